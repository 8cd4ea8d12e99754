/*
 * Carries the campaign and ad group values that sit above an edited entity, as a flat bag of
 * settable properties with no logic. Amounts, bid limits, multipliers and dates are held as
 * strings, so nothing here parses them or checks their format. There is no constructor, so every
 * string starts as null and every bool as false.
 */
namespace CampaignEditor.DBAccess.DTO {
    public sealed class ParentEntityDTO {

        // みなし項目かどうか
        public bool HasDifferenceValuesCampaign { get; set; }
        public bool HasDifferenceValuesAdGroup { get; set; }

        /// <summary>
        /// Campaign IDs are strings here, unlike the long IDs used by the tree types.
        /// </summary>
        public string CampaignId { get; set; }
        public string CampaignName { get; set; }
        public string CampaignUserStatus { get; set; }
        public string CampaignStartDate { get; set; }
        public string CampaignEndDate { get; set; }
        public string CampaignAmount { get; set; }
        public string CampaignBiddingStrategyType { get; set; }
        public string CampaignBidCeiling { get; set; }
        public string CampaignBidMultiplier { get; set; }
        public string CampaignTabletBidMultiplier { get; set; }
        public string CampaignDesktopBidMultiplier { get; set; }
        public string CampaignBiddingStrategyName { get; set; }
        /// <summary>
        /// Unlike the neighbouring string members, these bools cannot be null, so an unset one
        /// reads as false.
        /// </summary>
        public bool CampaignRegion { get; set; }
        public bool CampaignSchedule { get; set; }
        public bool CampaignTargeting { get; set; }
        public string CampaignNetworkCoverageType { get; set; }
        public bool CampaignFeedQuickLink { get; set; }
        public bool CampaignFeedTel { get; set; }
        public bool CampaignFeedCalloutText { get; set; }
        public bool CampaignExceptKeyword { get; set; }
        public bool CampaignSharedSet { get; set; }
        public string CampaignType { get; set; }
        /// <summary>
        /// AppStore and AppId have no Campaign prefix but are grouped with the campaign values.
        /// </summary>
        public string AppStore { get; set; }
        public string AppId { get; set; }
        public string CampaignTrackingURL { get; set; }
        public string CampaignCustomParameters { get; set; }
        public string CampaignTargetAll { get; set; }
        public bool CampaignFeedCategoryTexts { get; set; }
        public string CampaignDeliveryMethod { get; set; }
        public string CampaignAdServingOptimizationStatus { get; set; }
        public string CampaignIncludedProvincesType { get; set; }
        public string CampaignExcludedProvincesType { get; set; }
        public string CampaignPageFeed { get; set; }
        public string CampaignLabelNames { get; set; }
        public string CampaignStandardBidCeiling { get; set; }
        public string CampaignTargetCpa { get; set; }
        public string CampaignTargetRoas { get; set; }

        /// <summary>
        /// The ad group values start here and mirror part of the campaign set, again with the ID
        /// held as a string.
        /// </summary>
        public string AdGroupId { get; set; }
        public string AdGroupName { get; set; }
        public string AdGroupUserStatus { get; set; }
        public string AdGroupKeywordMaxCpc { get; set; }
        public string AdGroupBiddingStrategyType { get; set; }
        public string AdGroupBidMultiplier { get; set; }
        public string AdGroupTabletBidMultiplier { get; set; }
        public string AdGroupDesktopBidMultiplier { get; set; }
        /// <summary>
        /// A plain flag set by whatever fills the DTO; no member here derives it from AdGroupId.
        /// </summary>
        public bool HasAdGroups { get; set; }
        /// <summary>
        /// A campaign value declared among the ad group members; its position carries no meaning in
        /// this class.
        /// </summary>
        public string CampaignServingStatus { get; set; }

        public string AdGroupBiddingStrategyName { get; set; }
        public string AdGroupLabelNames { get; set; }
        public bool AdGroupTargeting { get; set; }
        public bool AdGroupFeedQuickLink { get; set; }
        public bool AdGroupFeedTel { get; set; }
        public bool AdGroupFeedCalloutText { get; set; }
        public bool AdGroupExceptKeyword { get; set; }
        public string AdGroupTrackingURL { get; set; }
        public string AdGroupCustomParameters { get; set; }
        public string AdGroupTargetAll { get; set; }
        public string AdGroupAdServingOptimizationStatus { get; set; }
        public bool AdGroupFeedCategoryTexts { get; set; }
    }
}
