namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// FeedItems.placeholderType の値 (RepackFeedItemValues の type1～type4)。
    /// </summary>
    public enum ConstDBPlaceholderType
    {
        Location = 1,
        AndroidApp = 2,
        AdCustomizer = 3,
        SiteLinkExtention = 4,
    }

    /// <summary>
    /// FeedItems.approvalStatus の値。承認・制限付き承認・審査中・不承認は他の審査状況列と同じ値
    /// (1, 2, 4, 8)、停止は 16。
    /// </summary>
    public enum FeedItemApprovalStatus
    {
        APPROVED = 1,
        APPROVED_LIMITED = 2,
        UNDER_REVIEW = 4,
        DISAPPROVED = 8,
        DEACTIVATION = 16,
    }
}
