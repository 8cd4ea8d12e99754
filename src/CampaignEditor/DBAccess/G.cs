/*
 * Holds the grid column names that paste operations use as keys for the ad group grid. Each
 * constant's value is exactly its own identifier, so a key string and its constant name always
 * match. Any change to a grid column name must be copied here by hand.
 */
namespace CampaignEditor.DBAccess
{
    /// <summary>
    /// 貼り付けで使う列のキー (グリッドの列名)。
    /// </summary>
    public static class G
    {
        /// <summary>広告グループのグリッドの列</summary>
        public static class KeyCol_AdGroup
        {
            public const string adGroupName = "adGroupName";
            public const string keywordMaxCpc = "keywordMaxCpc";
            public const string userStatus = "userStatus";
            public const string campaignName = "campaignName";
            public const string bidMultiplier = "bidMultiplier";
            public const string trackingUrl = "trackingUrl";
            public const string customParameters = "customParameters";
            public const string targetAllDisp = "targetAllDisp";
            /// <summary>
            /// Tablet and desktop multipliers are keys of their own, apart from the general
            /// bidMultiplier column.
            /// </summary>
            public const string tabletBidMultiplier = "tabletBidMultiplier";
            public const string desktopBidMultiplier = "desktopBidMultiplier";
            public const string adServingOptimizationStatusForAdGroup = "adServingOptimizationStatusForAdGroup";
            public const string labelNames = "labelNames";
        }
    }
}
