using System;

namespace CampaignEditor.DBAccess
{
    /// <summary>
    /// テーブル定義。
    /// </summary>
    public static class TableDefinition
    {
        /// <summary>
        /// Undo/Redo で行を戻すときに写す列の組。ビットの和で複数を指定する。
        /// </summary>
        [Flags]
        public enum UndoRedoSetType
        {
            campaignAll = 1 << 0,
            campaignAppAll = 1 << 1,
            campaignNegativePlatformAll = 1 << 2,
            networkAll = 1 << 3,
            adScheduleAll = 1 << 4,
            keywordAdgroupAll = 1 << 5,
            keywordKeywordAll = 1 << 6,
            excludedkeywordAll = 1 << 7,
            adAll = 1 << 8,
            responsiveSearchAdAll = 1 << 9,
            adTargetAll = 1 << 10,
            sitelinkAll = 1 << 11,
            callAll = 1 << 12,
            feedItemAll = 1 << 13,
            trademarkAll = 1 << 14,
            trademarkExactAll = 1 << 15,
            targetListTargetAll = 1 << 16,
            targetListTargetElementAll = 1 << 17,
            sharedSetTargetAll = 1 << 18,
            sharedCriterionAll = 1 << 19,
            FeedItemTargetAll = 1 << 20,
            advancedBidAdjustmentAll = 1 << 21,
            campaignLabelAll = 1 << 22,
            cmapaignSharedListAll = 1 << 23,
            customerNegativeTarget = 1 << 24,
            pageFeedAll = 1 << 25,
            pageFeedIDAll = 1 << 26,
        }
    }
}
