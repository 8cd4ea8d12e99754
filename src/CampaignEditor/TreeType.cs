namespace CampaignEditor
{
    /// <summary>
    /// TreeType
    /// </summary>
    public enum TreeType
    {
        ACCOUNT = 0,
        FEED_FOLDER = 1
    }
}
