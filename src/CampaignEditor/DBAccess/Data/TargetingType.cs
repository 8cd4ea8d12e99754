namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// CampaignTargetEntities の targetType 列の値 (004 TargetType: Location 0、Schedule 1)。
    /// </summary>
    public enum TargetingType
    {
        Schedule = CampaignEditor.Code.SponsoredSearch.TargetType.Schedule
    }
}
