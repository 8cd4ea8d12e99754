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
        /// The executers pass the component set number (ComponentSetNo), so each group takes the number of
        /// the set whose table holds its columns; the two groups no table holds stay on bits no set uses.
        /// </summary>
        [Flags]
        public enum UndoRedoSetType
        {
            campaignAll = (int)DTO.ComponentSetNo.CAMPAIGN,
            campaignAppAll = (int)DTO.ComponentSetNo.CAMPAIGN,
            campaignNegativePlatformAll = (int)DTO.ComponentSetNo.AD_GROUP,
            networkAll = (int)DTO.ComponentSetNo.CAMPAIGN,
            adScheduleAll = (int)DTO.ComponentSetNo.CAMPAIGN,
            keywordAdgroupAll = (int)DTO.ComponentSetNo.AD_GROUP,
            keywordKeywordAll = (int)DTO.ComponentSetNo.KEYWORD,
            excludedkeywordAll = (int)DTO.ComponentSetNo.NEGATIVE,
            adAll = (int)DTO.ComponentSetNo.AD,
            responsiveSearchAdAll = (int)DTO.ComponentSetNo.AD,
            adTargetAll = (int)DTO.ComponentSetNo.CAMPAIGN_TARGET,
            sitelinkAll = (int)DTO.ComponentSetNo.FEEDITEM,
            callAll = (int)DTO.ComponentSetNo.FEEDITEM,
            feedItemAll = (int)DTO.ComponentSetNo.FEEDITEM,
            trademarkAll = (int)DTO.ComponentSetNo.AD,
            trademarkExactAll = (int)DTO.ComponentSetNo.FEEDITEM,
            targetListTargetAll = (int)DTO.ComponentSetNo.RETARGETING_RELATION,
            targetListTargetElementAll = 1 << 28,
            sharedSetTargetAll = (int)DTO.ComponentSetNo.ACCOUNT_SHARED,
            sharedCriterionAll = 1 << 29,
            FeedItemTargetAll = (int)DTO.ComponentSetNo.FEED_RELATION,
            advancedBidAdjustmentAll = (int)DTO.ComponentSetNo.CAMPAIGN,
            campaignLabelAll = (int)DTO.ComponentSetNo.LABEL,
            cmapaignSharedListAll = (int)DTO.ComponentSetNo.CAMPAIGN_SHARED_SET,
            customerNegativeTarget = (int)DTO.ComponentSetNo.PAGE_FEED_RELATION,
            pageFeedAll = (int)DTO.ComponentSetNo.PAGEFEED,
            pageFeedIDAll = (int)DTO.ComponentSetNo.CAMPAIGN,
        }
    }
}
