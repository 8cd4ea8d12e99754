/*
 * Defines [Flags] enums whose members each stand for one column of campaigns, feed items, excluded
 * keywords or campaign shared sets that a bulk edit should apply. A caller combines members with |
 * and tests them with & or HasFlag, so one value can select any subset of a table's columns. For
 * example, CampaignColumnCampaignName | CampaignColumnAmount is 1 + 32 = 33, and 33 &
 * CampaignColumnAmount is non-zero.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 一括編集で変更を反映する列 (ビットの和で指定)。ビットは ColModify が列を比べる順。
    /// </summary>
    [Flags]
    public enum CampaignColumnType : long
    {
        /// <summary>
        /// Each member is a distinct power of two, so no two columns share a bit and a combined
        /// value can always be split back into its columns.
        /// </summary>
        CampaignColumnCampaignName = 1L << 0,
        CampaignColumnUserStatus = 1L << 1,
        CampaignColumnServingStatus = 1L << 2,
        CampaignColumnStartDate = 1L << 3,
        CampaignColumnEndDate = 1L << 4,
        CampaignColumnAmount = 1L << 5,
        CampaignColumnBiddingStrategyType = 1L << 6,
        CampaignColumnDeliveryMethod = 1L << 7,
        CampaignColumnBidCeiling = 1L << 8,
        CampaignColumnBidMultiplier = 1L << 9,
        CampaignColumnNetworkCoverageType = 1L << 10,
        CampaignColumnAdServingOptimizationStatus = 1L << 11,
        CampaignColumnPositiveGeoTargetType = 1L << 12,
        CampaignColumnNegativeGeoTargetType = 1L << 13,
        CampaignColumnHasLocation = 1L << 14,
        CampaignColumnHasSchedule = 1L << 15,
        CampaignColumnHasFeedQuickLink = 1L << 16,
        CampaignColumnHasFeedTel = 1L << 17,
        CampaignColumnHasExceptKeyword = 1L << 18,
        CampaignColumnCampaignType = 1L << 19,
        CampaignColumnAppStore = 1L << 20,
        CampaignColumnAppId = 1L << 21,
        CampaignColumnTrackingURL = 1L << 22,
        CampaignColumnCustomParameters = 1L << 23,
        CampaignColumnBiddingStrategyName = 1L << 24,
        CampaignColumnTabletBidMultiplier = 1L << 25,
        CampaignColumnDesktopBidMultiplier = 1L << 26,
        CampaignColumnTargetAll = 1L << 27,
        CampaignColumnPageFeed = 1L << 28,
        CampaignColumnLabelNames = 1L << 29,
        CampaignColumnHasSharedSet = 1L << 30,
        /// <summary>
        /// As a long this is 2147483648, which is positive; the same shift on an int would give a
        /// negative value.
        /// </summary>
        CampaignColumnHasPageFeed = 1L << 31,
        /// <summary>
        /// The 1L shifts keep the arithmetic in long. With an int, 1 &lt;&lt; 32 shifts by 32 mod
        /// 32 and gives 1, which would collide with CampaignColumnCampaignName. Bits 32 to 37 fit
        /// only because this enum has a long base type.
        /// </summary>
        CampaignColumnHasFeedStructuredSnippet = 1L << 32,
        CampaignColumnHasFeedCalloutText = 1L << 33,
        CampaignColumnHasTargeting = 1L << 34,
        CampaignColumnStandardBidCeiling = 1L << 35,
        CampaignColumnTargetCpa = 1L << 36,
        CampaignColumnTargetRoas = 1L << 37,
    }

    /// <summary>
    /// 一括編集で変更を反映する列 (ビットの和で指定)。ビットは ColModify が列を比べる順。
    /// </summary>
    [Flags]
    public enum FeedItemColumnType
    {
        /// <summary>
        /// This enum keeps the default int base type and uses bits 0 to 14, so new members stay
        /// positive only up to bit 30.
        /// </summary>
        FeedItemColumnFeedAttributeTextValue = 1 << 0,
        FeedItemColumnFeedAttributeUrlValue = 1 << 1,
        FeedItemColumnFeedAttributePhoneValue = 1 << 2,
        FeedItemColumnStartDate = 1 << 3,
        FeedItemColumnEndDate = 1 << 4,
        FeedItemColumnScheduling = 1 << 5,
        FeedItemColumnDevicePreference = 1 << 6,
        FeedItemColumnRelationCampaignCount = 1 << 7,
        FeedItemColumnRelationAdGroupCount = 1 << 8,
        FeedItemColumnFeedItemId = 1 << 9,
        FeedItemColumnLandingPageUrl = 1 << 10,
        FeedItemColumnLandingPageUrlSmartPhone = 1 << 11,
        FeedItemColumnTrackingURL = 1 << 12,
        FeedItemColumnCustomParameters = 1 << 13,
        FeedItemColumnFeedAttributeStructuredSnippetHeader = 1 << 14,
    }

    /// <summary>
    /// 一括編集で変更を反映する列 (ビットの和で指定)。ビットは ColModify が列を比べる順。
    /// </summary>
    [Flags]
    public enum ExceptKeywordColumnType
    {
        /// <summary>
        /// Both columns together give 1 + 2 = 3.
        /// </summary>
        ExceptKeywordColumnText = 1 << 0,
        ExceptKeywordColumnMatchType = 1 << 1,
    }

    /// <summary>
    /// 一括編集で変更を反映する列 (ビットの和で指定)。ビットは ColModify が列を比べる順。
    /// </summary>
    [Flags]
    public enum CampaignSharedSetColumnType
    {
        CampaignSharedSetColumnSharedListId = 1 << 0,
        CampaignSharedSetColumnListKeywordSample = 1 << 1,
    }
}
