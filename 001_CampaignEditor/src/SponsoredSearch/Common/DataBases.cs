namespace CampaignEditor.SponsoredSearch.Common {
    /// <summary>
    /// Database kinds; Account and Common mirror the DataResource values used on the services.
    /// </summary>
    public enum DataBases
    {
        Account,
        Common,
        Static,
    }
}
