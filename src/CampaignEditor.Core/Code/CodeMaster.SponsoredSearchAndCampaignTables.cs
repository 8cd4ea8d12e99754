/*
 * Keeps one shared value of each of many Code.SponsoredSearch types in static auto-properties of
 * the nested CodeMaster.SponsoredSearch class. Each value comes from that type's parameterless
 * constructor, called in a field initializer. Callers read the properties directly. The private
 * setters mean only code inside SponsoredSearch, including its nested types, can replace a value.
 * All the outer properties are built together when SponsoredSearch is first initialized, while the
 * nested Campaign class has its own initialization and its own three values, which Campaign.Reset
 * rebuilds.
 */
namespace CampaignEditor.Code
{
    public static partial class CodeMaster
    {
        public static partial class SponsoredSearch
        {
            /// <summary>
            /// Every property here and below is an auto-property whose hidden static backing field
            /// gets its value from the initializer. These initializers run during SponsoredSearch's
            /// type initialization, in the order written in this declaration, and always before the
            /// first read of any of its static fields. So the first read of any one property
            /// constructs every value in the class, not just the one asked for. Expect that cost at
            /// first use, and expect every constructor to run even if the caller never touches its
            /// property.
            /// </summary>
            public static Code.SponsoredSearch.AccountAuthTypeInfo AccountAuthTypeInfo { get; private set; } = new Code.SponsoredSearch.AccountAuthTypeInfo();
            /// <summary>
            /// If any constructor in these initializers throws, the runtime raises a
            /// TypeInitializationException. Every later use of SponsoredSearch then fails the same
            /// way for the life of the application domain, so one failing constructor blocks all
            /// the properties, not just its own. The language does not define initializer order
            /// across different partial declarations of the same class. A constructor here
            /// therefore cannot count on a property declared in another partial declaration already
            /// being set.
            /// </summary>
            public static Code.SponsoredSearch.AccountTypeInfo AccountTypeInfo { get; private set; } = new Code.SponsoredSearch.AccountTypeInfo();
            /// <summary>
            /// The type names carry a Code. prefix because inside CodeMaster.SponsoredSearch the
            /// simple name SponsoredSearch means this enclosing class. The prefix starts lookup
            /// from the namespace level, so the types are taken from Code.SponsoredSearch rather
            /// than searched among the members of this class. Dropping the prefix would change how
            /// every one of these type names resolves.
            /// </summary>
            public static Code.SponsoredSearch.AdGroupCriterionUseInfo AdGroupCriterionUseInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterionUseInfo();
            public static Code.SponsoredSearch.AdGroupFeedPlaceholderTypeInfo AdGroupFeedPlaceholderTypeInfo { get; private set; } = new Code.SponsoredSearch.AdGroupFeedPlaceholderTypeInfo();
            /// <summary>
            /// This name has an underscore like the names in the second group, yet it sits in the
            /// first group. The grouping has no effect on behavior: each property is independent,
            /// gets its own value, and is built at the same time as the rest.
            /// </summary>
            public static Code.SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo AdGroup_AdServingOptimizationStatusInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo();
            public static Code.SponsoredSearch.AdTypeInfo AdTypeInfo { get; private set; } = new Code.SponsoredSearch.AdTypeInfo();
            public static Code.SponsoredSearch.ApprovalStatusInfo ApprovalStatusInfo { get; private set; } = new Code.SponsoredSearch.ApprovalStatusInfo();
            public static Code.SponsoredSearch.AppStoreInfo AppStoreInfo { get; private set; } = new Code.SponsoredSearch.AppStoreInfo();
            public static Code.SponsoredSearch.AttributeTypeInfo AttributeTypeInfo { get; private set; } = new Code.SponsoredSearch.AttributeTypeInfo();
            public static Code.SponsoredSearch.BidChangesForRaisesOnlyInfo BidChangesForRaisesOnlyInfo { get; private set; } = new Code.SponsoredSearch.BidChangesForRaisesOnlyInfo();
            public static Code.SponsoredSearch.BiddingStrategyFailedReasonInfo BiddingStrategyFailedReasonInfo { get; private set; } = new Code.SponsoredSearch.BiddingStrategyFailedReasonInfo();
            public static Code.SponsoredSearch.BidMultiplierTypeInfo BidMultiplierTypeInfo { get; private set; } = new Code.SponsoredSearch.BidMultiplierTypeInfo();
            public static Code.SponsoredSearch.BizAdminFlagInfo BizAdminFlagInfo { get; private set; } = new Code.SponsoredSearch.BizAdminFlagInfo();
            public static Code.SponsoredSearch.BizIdStatusInfo BizIdStatusInfo { get; private set; } = new Code.SponsoredSearch.BizIdStatusInfo();
            public static Code.SponsoredSearch.BizLanguageInfo BizLanguageInfo { get; private set; } = new Code.SponsoredSearch.BizLanguageInfo();
            public static Code.SponsoredSearch.BudgetDeliveryMethodInfo BudgetDeliveryMethodInfo { get; private set; } = new Code.SponsoredSearch.BudgetDeliveryMethodInfo();
            public static Code.SponsoredSearch.BudgetPeriodInfo BudgetPeriodInfo { get; private set; } = new Code.SponsoredSearch.BudgetPeriodInfo();
            public static Code.SponsoredSearch.CampaignCriterionUseInfo CampaignCriterionUseInfo { get; private set; } = new Code.SponsoredSearch.CampaignCriterionUseInfo();
            public static Code.SponsoredSearch.CampaignFeedPlaceholderTypeInfo CampaignFeedPlaceholderTypeInfo { get; private set; } = new Code.SponsoredSearch.CampaignFeedPlaceholderTypeInfo();
            public static Code.SponsoredSearch.CampaignServingStatusInfo CampaignServingStatusInfo { get; private set; } = new Code.SponsoredSearch.CampaignServingStatusInfo();
            public static Code.SponsoredSearch.CampaignTypeInfo CampaignTypeInfo { get; private set; } = new Code.SponsoredSearch.CampaignTypeInfo();
            public static Code.SponsoredSearch.CarrierNameInfo CarrierNameInfo { get; private set; } = new Code.SponsoredSearch.CarrierNameInfo();
            public static Code.SponsoredSearch.ConversionOptimizerEligibilityInfo ConversionOptimizerEligibilityInfo { get; private set; } = new Code.SponsoredSearch.ConversionOptimizerEligibilityInfo();
            /// <summary>
            /// The type here is the one declared under Code.SponsoredSearch, reached through the
            /// Code. prefix, and not any day type from the base library.
            /// </summary>
            public static Code.SponsoredSearch.DayOfWeekInfo DayOfWeekInfo { get; private set; } = new Code.SponsoredSearch.DayOfWeekInfo();
            public static Code.SponsoredSearch.DeliveryStatusInfo DeliveryStatusInfo { get; private set; } = new Code.SponsoredSearch.DeliveryStatusInfo();
            public static Code.SponsoredSearch.DevicePlatformInfo DevicePlatformInfo { get; private set; } = new Code.SponsoredSearch.DevicePlatformInfo();
            public static Code.SponsoredSearch.DevicePreferenceInfo DevicePreferenceInfo { get; private set; } = new Code.SponsoredSearch.DevicePreferenceInfo();
            public static Code.SponsoredSearch.DictionaryLangInfo DictionaryLangInfo { get; private set; } = new Code.SponsoredSearch.DictionaryLangInfo();
            public static Code.SponsoredSearch.ExcludedTypeInfo ExcludedTypeInfo { get; private set; } = new Code.SponsoredSearch.ExcludedTypeInfo();
            public static Code.SponsoredSearch.FeedFolderPlaceholderFieldInfo FeedFolderPlaceholderFieldInfo { get; private set; } = new Code.SponsoredSearch.FeedFolderPlaceholderFieldInfo();
            public static Code.SponsoredSearch.FeedFolderPlaceholderTypeInfo FeedFolderPlaceholderTypeInfo { get; private set; } = new Code.SponsoredSearch.FeedFolderPlaceholderTypeInfo();
            public static Code.SponsoredSearch.FeedItemPlaceholderFieldInfo FeedItemPlaceholderFieldInfo { get; private set; } = new Code.SponsoredSearch.FeedItemPlaceholderFieldInfo();
            public static Code.SponsoredSearch.FeedItemPlaceholderTypeInfo FeedItemPlaceholderTypeInfo { get; private set; } = new Code.SponsoredSearch.FeedItemPlaceholderTypeInfo();
            public static Code.SponsoredSearch.GeographicLocationStatusInfo GeographicLocationStatusInfo { get; private set; } = new Code.SponsoredSearch.GeographicLocationStatusInfo();
            public static Code.SponsoredSearch.GeoTargetTypeInfo GeoTargetTypeInfo { get; private set; } = new Code.SponsoredSearch.GeoTargetTypeInfo();
            public static Code.SponsoredSearch.IsAllVisitorRuleInfo IsAllVisitorRuleInfo { get; private set; } = new Code.SponsoredSearch.IsAllVisitorRuleInfo();
            public static Code.SponsoredSearch.IsDateSpecificRuleInfo IsDateSpecificRuleInfo { get; private set; } = new Code.SponsoredSearch.IsDateSpecificRuleInfo();
            public static Code.SponsoredSearch.IsNegativeBoolInfo IsNegativeBoolInfo { get; private set; } = new Code.SponsoredSearch.IsNegativeBoolInfo();
            public static Code.SponsoredSearch.KeywordMatchTypeInfo KeywordMatchTypeInfo { get; private set; } = new Code.SponsoredSearch.KeywordMatchTypeInfo();
            public static Code.SponsoredSearch.LimitChargeTypeInfo LimitChargeTypeInfo { get; private set; } = new Code.SponsoredSearch.LimitChargeTypeInfo();
            public static Code.SponsoredSearch.LogicalConditionInfo LogicalConditionInfo { get; private set; } = new Code.SponsoredSearch.LogicalConditionInfo();
            public static Code.SponsoredSearch.MarkupLanguageTypeInfo MarkupLanguageTypeInfo { get; private set; } = new Code.SponsoredSearch.MarkupLanguageTypeInfo();
            public static Code.SponsoredSearch.MinuteOfHourInfo MinuteOfHourInfo { get; private set; } = new Code.SponsoredSearch.MinuteOfHourInfo();
            public static Code.SponsoredSearch.NetworkCoverageTypeInfo NetworkCoverageTypeInfo { get; private set; } = new Code.SponsoredSearch.NetworkCoverageTypeInfo();
            public static Code.SponsoredSearch.PlatformTypeInfo PlatformTypeInfo { get; private set; } = new Code.SponsoredSearch.PlatformTypeInfo();
            public static Code.SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo RaiseBidWhenBudgetConstrainedInfo { get; private set; } = new Code.SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo();
            public static Code.SponsoredSearch.RaiseBidWhenLowQualityScoreInfo RaiseBidWhenLowQualityScoreInfo { get; private set; } = new Code.SponsoredSearch.RaiseBidWhenLowQualityScoreInfo();
            public static Code.SponsoredSearch.ReachStorageStatusInfo ReachStorageStatusInfo { get; private set; } = new Code.SponsoredSearch.ReachStorageStatusInfo();
            public static Code.SponsoredSearch.ReportCompressTypeInfo ReportCompressTypeInfo { get; private set; } = new Code.SponsoredSearch.ReportCompressTypeInfo();
            public static Code.SponsoredSearch.ReportDateRangeTypeInfo ReportDateRangeTypeInfo { get; private set; } = new Code.SponsoredSearch.ReportDateRangeTypeInfo();
            public static Code.SponsoredSearch.ReportDownloadEncodeInfo ReportDownloadEncodeInfo { get; private set; } = new Code.SponsoredSearch.ReportDownloadEncodeInfo();
            public static Code.SponsoredSearch.ReportDownloadFormatInfo ReportDownloadFormatInfo { get; private set; } = new Code.SponsoredSearch.ReportDownloadFormatInfo();
            public static Code.SponsoredSearch.ReportIncludeDeletedInfo ReportIncludeDeletedInfo { get; private set; } = new Code.SponsoredSearch.ReportIncludeDeletedInfo();
            public static Code.SponsoredSearch.ReportIncludeZeroImpressionsInfo ReportIncludeZeroImpressionsInfo { get; private set; } = new Code.SponsoredSearch.ReportIncludeZeroImpressionsInfo();
            public static Code.SponsoredSearch.ReportIntervalTypeInfo ReportIntervalTypeInfo { get; private set; } = new Code.SponsoredSearch.ReportIntervalTypeInfo();
            public static Code.SponsoredSearch.ReportIsTemplateInfo ReportIsTemplateInfo { get; private set; } = new Code.SponsoredSearch.ReportIsTemplateInfo();
            public static Code.SponsoredSearch.ReportJobStatusInfo ReportJobStatusInfo { get; private set; } = new Code.SponsoredSearch.ReportJobStatusInfo();
            public static Code.SponsoredSearch.ReportLanguageInfo ReportLanguageInfo { get; private set; } = new Code.SponsoredSearch.ReportLanguageInfo();
            public static Code.SponsoredSearch.ReportOperatorInfo ReportOperatorInfo { get; private set; } = new Code.SponsoredSearch.ReportOperatorInfo();
            public static Code.SponsoredSearch.ReportSortTypeInfo ReportSortTypeInfo { get; private set; } = new Code.SponsoredSearch.ReportSortTypeInfo();
            public static Code.SponsoredSearch.ReviewStatusInfo ReviewStatusInfo { get; private set; } = new Code.SponsoredSearch.ReviewStatusInfo();
            public static Code.SponsoredSearch.RuleOperatorInfo RuleOperatorInfo { get; private set; } = new Code.SponsoredSearch.RuleOperatorInfo();
            public static Code.SponsoredSearch.RuleTypeInfo RuleTypeInfo { get; private set; } = new Code.SponsoredSearch.RuleTypeInfo();
            public static Code.SponsoredSearch.SearchParameterUseInfo SearchParameterUseInfo { get; private set; } = new Code.SponsoredSearch.SearchParameterUseInfo();
            public static Code.SponsoredSearch.SettingTypeInfo SettingTypeInfo { get; private set; } = new Code.SponsoredSearch.SettingTypeInfo();
            public static Code.SponsoredSearch.SharedCriterionUseInfo SharedCriterionUseInfo { get; private set; } = new Code.SponsoredSearch.SharedCriterionUseInfo();
            public static Code.SponsoredSearch.TargetAllInfo TargetAllInfo { get; private set; } = new Code.SponsoredSearch.TargetAllInfo();
            public static Code.SponsoredSearch.TargetingStatusInfo TargetingStatusInfo { get; private set; } = new Code.SponsoredSearch.TargetingStatusInfo();
            public static Code.SponsoredSearch.TargetListOwnerInfo TargetListOwnerInfo { get; private set; } = new Code.SponsoredSearch.TargetListOwnerInfo();
            public static Code.SponsoredSearch.TargetListTypeInfo TargetListTypeInfo { get; private set; } = new Code.SponsoredSearch.TargetListTypeInfo();
            public static Code.SponsoredSearch.TargetPositionTypeInfo TargetPositionTypeInfo { get; private set; } = new Code.SponsoredSearch.TargetPositionTypeInfo();
            public static Code.SponsoredSearch.TargetTypeInfo TargetTypeInfo { get; private set; } = new Code.SponsoredSearch.TargetTypeInfo();
            public static Code.SponsoredSearch.UrlApprovalStatusInfo UrlApprovalStatusInfo { get; private set; } = new Code.SponsoredSearch.UrlApprovalStatusInfo();
            public static Code.SponsoredSearch.UrlRuleKeyInfo UrlRuleKeyInfo { get; private set; } = new Code.SponsoredSearch.UrlRuleKeyInfo();
            public static Code.SponsoredSearch.UserStatusInfo UserStatusInfo { get; private set; } = new Code.SponsoredSearch.UserStatusInfo();

            /// <summary>
            /// The names in the second group join two parts with an underscore. Each property still
            /// holds its own value of its own type. For example, AdGroup_OperatorInfo,
            /// Campaign_OperatorInfo and Report_OperatorInfo never share state through these
            /// holders, even though their names end alike. Changing one type's constructor affects
            /// only the property that holds that type.
            /// </summary>
            public static Code.SponsoredSearch.AccountAuth_AccountStatusInfo AccountAuth_AccountStatusInfo { get; private set; } = new Code.SponsoredSearch.AccountAuth_AccountStatusInfo();
            public static Code.SponsoredSearch.AccountCompany_AccountStatusInfo AccountCompany_AccountStatusInfo { get; private set; } = new Code.SponsoredSearch.AccountCompany_AccountStatusInfo();
            public static Code.SponsoredSearch.Account_AccountStatusInfo Account_AccountStatusInfo { get; private set; } = new Code.SponsoredSearch.Account_AccountStatusInfo();
            public static Code.SponsoredSearch.Account_OperatorInfo Account_OperatorInfo { get; private set; } = new Code.SponsoredSearch.Account_OperatorInfo();
            public static Code.SponsoredSearch.AccountShared_OperatorInfo AccountShared_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AccountShared_OperatorInfo();
            public static Code.SponsoredSearch.AdGroupAd_AdvancedInfo AdGroupAd_AdvancedInfo { get; private set; } = new Code.SponsoredSearch.AdGroupAd_AdvancedInfo();
            public static Code.SponsoredSearch.AdGroupAd_IsRemoveInfo AdGroupAd_IsRemoveInfo { get; private set; } = new Code.SponsoredSearch.AdGroupAd_IsRemoveInfo();
            public static Code.SponsoredSearch.AdGroupAd_OperatorInfo AdGroupAd_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroupAd_OperatorInfo();
            public static Code.SponsoredSearch.AdGroupBidMultiplier_OperatorInfo AdGroupBidMultiplier_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroupBidMultiplier_OperatorInfo();
            public static Code.SponsoredSearch.AdGroupCriterion_AdvancedInfo AdGroupCriterion_AdvancedInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_AdvancedInfo();
            /// <summary>
            /// AdGroupCriterion_BiddingStrategySourceInfo and AdGroupCriterion_BidSourceInfo here
            /// mirror AdGroup_BiddingStrategySourceInfo and AdGroup_BidSourceInfo further down. All
            /// four are separate types with separate values, so a caller that switches from one to
            /// the other gets a different object.
            /// </summary>
            public static Code.SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo AdGroupCriterion_BiddingStrategySourceInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo();
            public static Code.SponsoredSearch.AdGroupCriterion_BidSourceInfo AdGroupCriterion_BidSourceInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_BidSourceInfo();
            public static Code.SponsoredSearch.AdGroupCriterion_CriterionTypeInfo AdGroupCriterion_CriterionTypeInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_CriterionTypeInfo();
            public static Code.SponsoredSearch.AdGroupCriterion_IsRemoveInfo AdGroupCriterion_IsRemoveInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_IsRemoveInfo();
            public static Code.SponsoredSearch.AdGroupCriterion_OperatorInfo AdGroupCriterion_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroupCriterion_OperatorInfo();
            public static Code.SponsoredSearch.AdGroupFeed_OperatorInfo AdGroupFeed_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroupFeed_OperatorInfo();
            public static Code.SponsoredSearch.AdGroupRetargetingList_OperatorInfo AdGroupRetargetingList_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroupRetargetingList_OperatorInfo();
            public static Code.SponsoredSearch.AdGroup_BiddingStrategySourceInfo AdGroup_BiddingStrategySourceInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_BiddingStrategySourceInfo();
            public static Code.SponsoredSearch.AdGroup_BidSourceInfo AdGroup_BidSourceInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_BidSourceInfo();
            public static Code.SponsoredSearch.AdGroup_CriterionTypeInfo AdGroup_CriterionTypeInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_CriterionTypeInfo();
            public static Code.SponsoredSearch.AdGroup_IsRemoveInfo AdGroup_IsRemoveInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_IsRemoveInfo();
            public static Code.SponsoredSearch.AdGroup_OperatorInfo AdGroup_OperatorInfo { get; private set; } = new Code.SponsoredSearch.AdGroup_OperatorInfo();
            /// <summary>
            /// BiddingStrategy_BiddingStrategyTypeInfo and Campaign_BiddingStrategyTypeInfo further
            /// down are distinct properties of distinct types. Replacing one, which only code
            /// inside SponsoredSearch can do, leaves the other as it was.
            /// </summary>
            public static Code.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo BiddingStrategy_BiddingStrategyTypeInfo { get; private set; } = new Code.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo();
            public static Code.SponsoredSearch.BiddingStrategy_OperatorInfo BiddingStrategy_OperatorInfo { get; private set; } = new Code.SponsoredSearch.BiddingStrategy_OperatorInfo();
            public static Code.SponsoredSearch.CampaignCriterion_CriterionTypeInfo CampaignCriterion_CriterionTypeInfo { get; private set; } = new Code.SponsoredSearch.CampaignCriterion_CriterionTypeInfo();
            public static Code.SponsoredSearch.CampaignCriterion_OperatorInfo CampaignCriterion_OperatorInfo { get; private set; } = new Code.SponsoredSearch.CampaignCriterion_OperatorInfo();
            public static Code.SponsoredSearch.CampaignFeed_OperatorInfo CampaignFeed_OperatorInfo { get; private set; } = new Code.SponsoredSearch.CampaignFeed_OperatorInfo();
            public static Code.SponsoredSearch.CampaignRetargetingList_OperatorInfo CampaignRetargetingList_OperatorInfo { get; private set; } = new Code.SponsoredSearch.CampaignRetargetingList_OperatorInfo();
            public static Code.SponsoredSearch.Campaign_BiddingStrategySourceInfo Campaign_BiddingStrategySourceInfo { get; private set; } = new Code.SponsoredSearch.Campaign_BiddingStrategySourceInfo();
            public static Code.SponsoredSearch.Campaign_BiddingStrategyTypeInfo Campaign_BiddingStrategyTypeInfo { get; private set; } = new Code.SponsoredSearch.Campaign_BiddingStrategyTypeInfo();
            public static Code.SponsoredSearch.Campaign_IsRemoveInfo Campaign_IsRemoveInfo { get; private set; } = new Code.SponsoredSearch.Campaign_IsRemoveInfo();
            public static Code.SponsoredSearch.Campaign_OperatorInfo Campaign_OperatorInfo { get; private set; } = new Code.SponsoredSearch.Campaign_OperatorInfo();
            public static Code.SponsoredSearch.CampaignSharedSet_OperatorInfo CampaignSharedSet_OperatorInfo { get; private set; } = new Code.SponsoredSearch.CampaignSharedSet_OperatorInfo();
            public static Code.SponsoredSearch.CampaignTarget_OperatorInfo CampaignTarget_OperatorInfo { get; private set; } = new Code.SponsoredSearch.CampaignTarget_OperatorInfo();
            public static Code.SponsoredSearch.FeedFolder_OperatorInfo FeedFolder_OperatorInfo { get; private set; } = new Code.SponsoredSearch.FeedFolder_OperatorInfo();
            public static Code.SponsoredSearch.FeedItem_AdvancedInfo FeedItem_AdvancedInfo { get; private set; } = new Code.SponsoredSearch.FeedItem_AdvancedInfo();
            public static Code.SponsoredSearch.FeedItem_IsRemoveInfo FeedItem_IsRemoveInfo { get; private set; } = new Code.SponsoredSearch.FeedItem_IsRemoveInfo();
            public static Code.SponsoredSearch.FeedItem_OperatorInfo FeedItem_OperatorInfo { get; private set; } = new Code.SponsoredSearch.FeedItem_OperatorInfo();
            public static Code.SponsoredSearch.ReportDefinition_OperatorInfo ReportDefinition_OperatorInfo { get; private set; } = new Code.SponsoredSearch.ReportDefinition_OperatorInfo();
            /// <summary>
            /// ReportDefinition_ReportTypeInfo and Report_ReportTypeInfo two lines down follow the
            /// same pattern: separate types, separate values, each built once during type
            /// initialization.
            /// </summary>
            public static Code.SponsoredSearch.ReportDefinition_ReportTypeInfo ReportDefinition_ReportTypeInfo { get; private set; } = new Code.SponsoredSearch.ReportDefinition_ReportTypeInfo();
            public static Code.SponsoredSearch.Report_OperatorInfo Report_OperatorInfo { get; private set; } = new Code.SponsoredSearch.Report_OperatorInfo();
            public static Code.SponsoredSearch.Report_ReportTypeInfo Report_ReportTypeInfo { get; private set; } = new Code.SponsoredSearch.Report_ReportTypeInfo();
            public static Code.SponsoredSearch.RetargetingList_OperatorInfo RetargetingList_OperatorInfo { get; private set; } = new Code.SponsoredSearch.RetargetingList_OperatorInfo();
            public static Code.SponsoredSearch.SharedCriterion_OperatorInfo SharedCriterion_OperatorInfo { get; private set; } = new Code.SponsoredSearch.SharedCriterion_OperatorInfo();
            public static Code.SponsoredSearch.TargetingIdea_CriterionTypeInfo TargetingIdea_CriterionTypeInfo { get; private set; } = new Code.SponsoredSearch.TargetingIdea_CriterionTypeInfo();

            /// <summary>
            /// The last three outer properties work the same way. Because they are declared last,
            /// their initializers run after all the others in this declaration. If one of their
            /// constructors throws, all the properties above are blocked as well, since a failed
            /// type initialization fails the whole class.
            /// </summary>
            public static Code.SponsoredSearch.ClosingReasonInfo ClosingReasonInfo { get; private set; } = new Code.SponsoredSearch.ClosingReasonInfo();
            public static Code.SponsoredSearch.WebpageConditionTypeInfo WebpageConditionTypeInfo { get; private set; } = new Code.SponsoredSearch.WebpageConditionTypeInfo();
            public static Code.SponsoredSearch.TrademarkStatusInfo TrademarkStatusInfo { get; private set; } = new Code.SponsoredSearch.TrademarkStatusInfo();

            /// <summary>
            /// Campaign is its own nested static class, so its type initialization runs separately.
            /// Reading SponsoredSearch properties does not construct the three values below, and
            /// using Campaign does not construct the outer ones. Its type names go through
            /// Code.SponsoredSearch.Campaign, which is a different scope from this class. This
            /// class is also named Campaign, so without the Code. prefix the names would resolve
            /// against this class itself.
            /// </summary>
            public static class Campaign
            {
                /// <summary>
                /// Calls the same parameterless constructors the initializers below use, so
                /// afterward the three properties hold new values built the same way as at first
                /// use. Anything that kept a previous value keeps what it kept; only later reads of
                /// the properties see the new ones. The SponsoredSearch properties above are left
                /// as they are. If Reset is the first use of Campaign, type initialization runs
                /// before its body, so each of the three types is constructed twice in that call.
                /// </summary>
                public static void Reset()
                {
                    // The three assignments run one after another with no lock. A reader on
                    // another thread between them can see the new InputBiddingStrategyTypeInfo
                    // next to the old NetworkCoverageInfo and NegativeGeoTargetTypeInfo. If this
                    // constructor throws, Reset stops here and all three keep their earlier
                    // values.
                    InputBiddingStrategyTypeInfo = new Code.SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo();
                    // If this constructor throws, InputBiddingStrategyTypeInfo already holds its
                    // new value while this property and the next keep their old ones, and Reset
                    // does not undo the first step. The type is the Campaign-level
                    // NetworkCoverageInfo, which is separate from the outer
                    // NetworkCoverageTypeInfo property.
                    NetworkCoverageInfo = new Code.SponsoredSearch.Campaign.NetworkCoverageInfo();
                    // Last step of the reset. Once it finishes, all three properties refer to
                    // values made by this call, in the same order as the declarations below.
                    NegativeGeoTargetTypeInfo = new Code.SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo();
                }
                /// <summary>
                /// The private setter means only code inside Campaign, here Reset, can assign this
                /// property. Reset and these initializers must stay in step: a property added here
                /// without a matching line in Reset keeps its first value across every reset.
                /// </summary>
                public static Code.SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo InputBiddingStrategyTypeInfo { get; private set; } = new Code.SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo();
                /// <summary>
                /// This initializer runs during Campaign's own type initialization. If this
                /// constructor throws there, every later use of Campaign, including Reset, fails
                /// with a TypeInitializationException.
                /// </summary>
                public static Code.SponsoredSearch.Campaign.NetworkCoverageInfo NetworkCoverageInfo { get; private set; } = new Code.SponsoredSearch.Campaign.NetworkCoverageInfo();
                /// <summary>
                /// Declared last and reset last. During type initialization, and during each Reset,
                /// it is constructed after the other two Campaign values.
                /// </summary>
                public static Code.SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo NegativeGeoTargetTypeInfo { get; private set; } = new Code.SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo();
            }
        }
    }
}
