namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// A row of RetargetingListRuleGroup (a rule list's conditions); the property names are the
    /// table's column names.
    /// </summary>
    public sealed class RetargetingListRuleSubDTO
    {
        public long targetListId { get; set; }
        public long ruleGroupId { get; set; }
    }
}
