namespace CampaignEditor.SponsoredSearch.Common {
    /// <summary>
    /// Database kinds; AccountDB and CommonDB mirror the DataResource values used on the services.
    /// </summary>
    public enum DataBases
    {
        AccountDB,
        CommonDB,
        StaticDB,
    }
}
