namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// A row of RetargetingListLogicalGroup (a logical list's combined lists); the property names
    /// are the table's column names.
    /// </summary>
    public sealed class RetargetingListExclusionSubDTO
    {
        public long targetListId { get; set; }
        public long logicalGroupId { get; set; }
    }
}
