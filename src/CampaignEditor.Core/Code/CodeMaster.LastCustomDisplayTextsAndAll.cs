/*
 * Maps coded values to their custom display text, and lists the code tables those texts come from.
 * Each GetCustomDisplayText overload is an extension method on one code type. It indexes the
 * matching static Info list on SponsoredSearch with the value and reads CustomDisplayText from the
 * item it gets back. The All property returns those Info lists, and many more, typed as
 * IReadOnlyCodeItemList<ICodeItem>, so callers can walk every list generically. Both parts share
 * only the static Info members and keep no state of their own.
 */
using System.Collections.Generic;
using System.Collections;

namespace CampaignEditor.Code
{
	public static partial class CodeMaster
	{
		/// <summary>
		/// The result comes from the AdGroupFeed_OperatorInfo indexer, which maps the code to its
		/// item; that indexer alone decides what happens for a value with no entry, such as a cast
		/// from an undefined number. Because of the this modifier, callers write
		/// code.GetCustomDisplayText() as if it were a member of the code type.
		/// </summary>
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator code) { return SponsoredSearch.AdGroupFeed_OperatorInfo[code].CustomDisplayText; }
		/// <summary>
		/// Every overload in this run has the same one-line shape and differs only in its parameter
		/// type and the Info list it reads. Overloads are chosen by the static type of the
		/// argument, so a code type without its own overload here gets no GetCustomDisplayText from
		/// this file.
		/// </summary>
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator code) { return SponsoredSearch.AdGroupRetargetingList_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource code) { return SponsoredSearch.AdGroup_BiddingStrategySourceInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource code) { return SponsoredSearch.AdGroup_BidSourceInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType code) { return SponsoredSearch.AdGroup_CriterionTypeInfo[code].CustomDisplayText; }
		/// <summary>
		/// The IsRemove codes are separate types for each entity. An AdGroup_IsRemove value and a
		/// Campaign_IsRemove value therefore resolve through their own lists, even when their
		/// underlying numbers are equal.
		/// </summary>
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove code) { return SponsoredSearch.AdGroup_IsRemoveInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_Operator code) { return SponsoredSearch.AdGroup_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType code) { return SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator code) { return SponsoredSearch.BiddingStrategy_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_CriterionType code) { return SponsoredSearch.CampaignCriterion_CriterionTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator code) { return SponsoredSearch.CampaignCriterion_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignFeed_Operator code) { return SponsoredSearch.CampaignFeed_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator code) { return SponsoredSearch.CampaignRetargetingList_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategySource code) { return SponsoredSearch.Campaign_BiddingStrategySourceInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType code) { return SponsoredSearch.Campaign_BiddingStrategyTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove code) { return SponsoredSearch.Campaign_IsRemoveInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign_Operator code) { return SponsoredSearch.Campaign_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator code) { return SponsoredSearch.CampaignSharedSet_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator code) { return SponsoredSearch.CampaignTarget_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator code) { return SponsoredSearch.FeedFolder_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced code) { return SponsoredSearch.FeedItem_AdvancedInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove code) { return SponsoredSearch.FeedItem_IsRemoveInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedItem_Operator code) { return SponsoredSearch.FeedItem_OperatorInfo[code].CustomDisplayText; }
		/// <summary>
		/// ReportDefinition_ and Report_ keep separate Operator and ReportType lists. A report
		/// type's text comes from whichever list its own type is bound to, so the two lists can
		/// show different text for the same kind of value.
		/// </summary>
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator code) { return SponsoredSearch.ReportDefinition_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType code) { return SponsoredSearch.ReportDefinition_ReportTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Report_Operator code) { return SponsoredSearch.Report_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.Report_ReportType code) { return SponsoredSearch.Report_ReportTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator code) { return SponsoredSearch.RetargetingList_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator code) { return SponsoredSearch.SharedCriterion_OperatorInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetingIdea_CriterionType code) { return SponsoredSearch.TargetingIdea_CriterionTypeInfo[code].CustomDisplayText; }
		/// <summary>
		/// ClosingReason, WebpageConditionType and TrademarkStatus come after the prefixed types,
		/// both here and at the end of All, which keeps the two sequences in step.
		/// </summary>
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.ClosingReason code) { return SponsoredSearch.ClosingReasonInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.WebpageConditionType code) { return SponsoredSearch.WebpageConditionTypeInfo[code].CustomDisplayText; }
		public static string GetCustomDisplayText(this CampaignEditor.Code.SponsoredSearch.TrademarkStatus code) { return SponsoredSearch.TrademarkStatusInfo[code].CustomDisplayText; }

		/// <summary>
		/// The getter is a C# iterator, so nothing is built in advance. Each foreach starts a fresh
		/// pass and reads each static Info member only when that yield is reached. The 140 lists
		/// come out in a fixed order, so code that relies on position, such as taking the first
		/// list or the nth list, depends on the order written here.
		/// </summary>
		public static IEnumerable<IReadOnlyCodeItemList<ICodeItem>> All
		{
			// Each yielded member must convert to IReadOnlyCodeItemList<ICodeItem>. An Info list
			// whose type does not allow that conversion, either directly or through covariance of
			// the interface, would not compile here.
			get
			{
				// The nested Common and Campaign groups come first, and they are interleaved
				// rather than kept apart. The two Campaign pairs sit between Common entries:
				// InputBiddingStrategyType and NetworkCoverage follow BidMultiplierRate, and
				// NegativeGeoTargetType follows LengthCountType.
				yield return SponsoredSearch.Common.ComponentTypeInfo;
				yield return SponsoredSearch.Common.EntityShapeInfo;
				yield return SponsoredSearch.Common.EntityStatusInfo;
				yield return SponsoredSearch.Common.BidMultiplierRateInfo;
				yield return SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo;
				yield return SponsoredSearch.Campaign.NetworkCoverageInfo;
				yield return SponsoredSearch.Common.ErrorBitInfo;
				yield return SponsoredSearch.Common.AdvancedFlagInfo;
				yield return SponsoredSearch.Common.PropertyUnitInfo;
				yield return SponsoredSearch.Common.InputDevicePreferenceInfo;
				yield return SponsoredSearch.Common.LengthCountTypeInfo;
				yield return SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo;
				yield return SponsoredSearch.Common.StructuredSnippetHeaderInfo;
				yield return SponsoredSearch.Common.KeywordSelectionInfo;
				yield return SponsoredSearch.Common.HelpUrlInfo;
				yield return SponsoredSearch.Common.EditPageInfo;
				yield return SponsoredSearch.Common.LocalTrademarkStatusInfo;
				// From here on, the lists are direct members of SponsoredSearch rather than of a
				// nested group. The plain names run through UserStatusInfo, and the
				// entity-prefixed names follow after them.
				yield return SponsoredSearch.AccountAuthTypeInfo;
				yield return SponsoredSearch.AccountTypeInfo;
				yield return SponsoredSearch.AdGroupCriterionUseInfo;
				yield return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo;
				yield return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo;
				yield return SponsoredSearch.AdTypeInfo;
				yield return SponsoredSearch.ApprovalStatusInfo;
				yield return SponsoredSearch.AppStoreInfo;
				yield return SponsoredSearch.AttributeTypeInfo;
				yield return SponsoredSearch.BidChangesForRaisesOnlyInfo;
				yield return SponsoredSearch.BiddingStrategyFailedReasonInfo;
				yield return SponsoredSearch.BidMultiplierTypeInfo;
				yield return SponsoredSearch.BizAdminFlagInfo;
				yield return SponsoredSearch.BizIdStatusInfo;
				yield return SponsoredSearch.BizLanguageInfo;
				yield return SponsoredSearch.BudgetDeliveryMethodInfo;
				yield return SponsoredSearch.BudgetPeriodInfo;
				yield return SponsoredSearch.CampaignCriterionUseInfo;
				yield return SponsoredSearch.CampaignFeedPlaceholderTypeInfo;
				yield return SponsoredSearch.CampaignServingStatusInfo;
				yield return SponsoredSearch.CampaignTypeInfo;
				yield return SponsoredSearch.CarrierNameInfo;
				yield return SponsoredSearch.ConversionOptimizerEligibilityInfo;
				yield return SponsoredSearch.DayOfWeekInfo;
				yield return SponsoredSearch.DeliveryStatusInfo;
				yield return SponsoredSearch.DevicePlatformInfo;
				yield return SponsoredSearch.DevicePreferenceInfo;
				yield return SponsoredSearch.DictionaryLangInfo;
				yield return SponsoredSearch.ExcludedTypeInfo;
				yield return SponsoredSearch.FeedFolderPlaceholderFieldInfo;
				yield return SponsoredSearch.FeedFolderPlaceholderTypeInfo;
				yield return SponsoredSearch.FeedItemPlaceholderFieldInfo;
				yield return SponsoredSearch.FeedItemPlaceholderTypeInfo;
				yield return SponsoredSearch.GeographicLocationStatusInfo;
				yield return SponsoredSearch.GeoTargetTypeInfo;
				yield return SponsoredSearch.IsAllVisitorRuleInfo;
				yield return SponsoredSearch.IsDateSpecificRuleInfo;
				yield return SponsoredSearch.IsNegativeBoolInfo;
				yield return SponsoredSearch.KeywordMatchTypeInfo;
				yield return SponsoredSearch.LimitChargeTypeInfo;
				yield return SponsoredSearch.LogicalConditionInfo;
				yield return SponsoredSearch.MarkupLanguageTypeInfo;
				yield return SponsoredSearch.MinuteOfHourInfo;
				yield return SponsoredSearch.NetworkCoverageTypeInfo;
				yield return SponsoredSearch.PlatformTypeInfo;
				yield return SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo;
				yield return SponsoredSearch.RaiseBidWhenLowQualityScoreInfo;
				yield return SponsoredSearch.ReachStorageStatusInfo;
				yield return SponsoredSearch.ReportCompressTypeInfo;
				yield return SponsoredSearch.ReportDateRangeTypeInfo;
				yield return SponsoredSearch.ReportDownloadEncodeInfo;
				yield return SponsoredSearch.ReportDownloadFormatInfo;
				yield return SponsoredSearch.ReportIncludeDeletedInfo;
				yield return SponsoredSearch.ReportIncludeZeroImpressionsInfo;
				yield return SponsoredSearch.ReportIntervalTypeInfo;
				yield return SponsoredSearch.ReportIsTemplateInfo;
				yield return SponsoredSearch.ReportJobStatusInfo;
				yield return SponsoredSearch.ReportLanguageInfo;
				yield return SponsoredSearch.ReportOperatorInfo;
				yield return SponsoredSearch.ReportSortTypeInfo;
				yield return SponsoredSearch.ReviewStatusInfo;
				yield return SponsoredSearch.RuleOperatorInfo;
				yield return SponsoredSearch.RuleTypeInfo;
				yield return SponsoredSearch.SearchParameterUseInfo;
				yield return SponsoredSearch.SettingTypeInfo;
				yield return SponsoredSearch.SharedCriterionUseInfo;
				yield return SponsoredSearch.TargetAllInfo;
				yield return SponsoredSearch.TargetingStatusInfo;
				yield return SponsoredSearch.TargetListOwnerInfo;
				yield return SponsoredSearch.TargetListTypeInfo;
				yield return SponsoredSearch.TargetPositionTypeInfo;
				yield return SponsoredSearch.TargetTypeInfo;
				yield return SponsoredSearch.UrlApprovalStatusInfo;
				yield return SponsoredSearch.UrlRuleKeyInfo;
				yield return SponsoredSearch.UserStatusInfo;
				// The Entity_Field lists start here. AccountAuth_, AccountCompany_ and Account_
				// each have their own AccountStatus list, so a status value's items come from the
				// list for its own entity type.
				yield return SponsoredSearch.AccountAuth_AccountStatusInfo;
				yield return SponsoredSearch.AccountCompany_AccountStatusInfo;
				yield return SponsoredSearch.Account_AccountStatusInfo;
				yield return SponsoredSearch.Account_OperatorInfo;
				yield return SponsoredSearch.AccountShared_OperatorInfo;
				yield return SponsoredSearch.AdGroupAd_AdvancedInfo;
				yield return SponsoredSearch.AdGroupAd_IsRemoveInfo;
				yield return SponsoredSearch.AdGroupAd_OperatorInfo;
				yield return SponsoredSearch.AdGroupBidMultiplier_OperatorInfo;
				yield return SponsoredSearch.AdGroupCriterion_AdvancedInfo;
				yield return SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo;
				yield return SponsoredSearch.AdGroupCriterion_BidSourceInfo;
				yield return SponsoredSearch.AdGroupCriterion_CriterionTypeInfo;
				yield return SponsoredSearch.AdGroupCriterion_IsRemoveInfo;
				yield return SponsoredSearch.AdGroupCriterion_OperatorInfo;
				// From this entry to the end, the 33 lists match, one for one and in the same
				// order, the lists read by the GetCustomDisplayText overloads above. Comparing the
				// two sequences is a quick way to confirm that a code type has both its overload
				// and its entry in All.
				yield return SponsoredSearch.AdGroupFeed_OperatorInfo;
				yield return SponsoredSearch.AdGroupRetargetingList_OperatorInfo;
				yield return SponsoredSearch.AdGroup_BiddingStrategySourceInfo;
				yield return SponsoredSearch.AdGroup_BidSourceInfo;
				yield return SponsoredSearch.AdGroup_CriterionTypeInfo;
				yield return SponsoredSearch.AdGroup_IsRemoveInfo;
				yield return SponsoredSearch.AdGroup_OperatorInfo;
				yield return SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo;
				yield return SponsoredSearch.BiddingStrategy_OperatorInfo;
				yield return SponsoredSearch.CampaignCriterion_CriterionTypeInfo;
				yield return SponsoredSearch.CampaignCriterion_OperatorInfo;
				yield return SponsoredSearch.CampaignFeed_OperatorInfo;
				yield return SponsoredSearch.CampaignRetargetingList_OperatorInfo;
				yield return SponsoredSearch.Campaign_BiddingStrategySourceInfo;
				yield return SponsoredSearch.Campaign_BiddingStrategyTypeInfo;
				yield return SponsoredSearch.Campaign_IsRemoveInfo;
				yield return SponsoredSearch.Campaign_OperatorInfo;
				yield return SponsoredSearch.CampaignSharedSet_OperatorInfo;
				yield return SponsoredSearch.CampaignTarget_OperatorInfo;
				yield return SponsoredSearch.FeedFolder_OperatorInfo;
				yield return SponsoredSearch.FeedItem_AdvancedInfo;
				yield return SponsoredSearch.FeedItem_IsRemoveInfo;
				yield return SponsoredSearch.FeedItem_OperatorInfo;
				yield return SponsoredSearch.ReportDefinition_OperatorInfo;
				yield return SponsoredSearch.ReportDefinition_ReportTypeInfo;
				yield return SponsoredSearch.Report_OperatorInfo;
				yield return SponsoredSearch.Report_ReportTypeInfo;
				yield return SponsoredSearch.RetargetingList_OperatorInfo;
				yield return SponsoredSearch.SharedCriterion_OperatorInfo;
				yield return SponsoredSearch.TargetingIdea_CriterionTypeInfo;
				yield return SponsoredSearch.ClosingReasonInfo;
				yield return SponsoredSearch.WebpageConditionTypeInfo;
				// After the last yield the iterator finishes, so All is finite and can be counted
				// or turned into a list with ToList. Any list left out of this sequence is never
				// reached by code that finds lists only through All.
				yield return SponsoredSearch.TrademarkStatusInfo;
			}
		}
	}
}
