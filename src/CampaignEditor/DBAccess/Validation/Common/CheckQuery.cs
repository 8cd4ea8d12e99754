namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// チェック用クエリの列定義
    /// </summary>
    public static class CheckQuery
    {
        /// <summary>
        /// FeedAssociations の件数チェッククエリ（FeedEntitiesCheck.CheckCountQuery）の SELECT 列順
        /// </summary>
        public enum FeedItemOptimizaCondition
        {
            ACCOUNT_ID = 0,
            CAMPAIGN_ID = 1,
            AD_GROUP_ID = 2,
            FEED_ITEM_ID = 3,
            ROW_ID = 4,
        }
    }
}
