namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// FeedItems.placeholderType の値 (RepackFeedItemValues の type1～type4)。グリッドの SQL (FeedItem) と DeepCopy が読む
    /// 0 クイックリンク、1 電話番号、2 テキスト補足、3 カテゴリ補足 に、各 type のアップロードが書く項目で合わせる (推定)。
    /// </summary>
    public enum ConstDBPlaceholderType
    {
        Location = 0,
        AndroidApp = 1,
        AdCustomizer = 2,
        SiteLinkExtention = 3,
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
