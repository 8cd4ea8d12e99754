/*
 * Turns a code enum value into its label by using the value as the key into a per-enum table named
 * after the enum with an Info suffix, then reading one text member of the entry it gets back.
 * Every method is a one-line extension on a distinct enum type, so callers write
 * value.GetDisplayText() or value.GetCustomDisplayText() and the compiler picks the overload by
 * the value's exact type. The methods keep no state of their own and need no call order; they only
 * read the tables, and any failure in a lookup passes straight through to the caller.
 */
namespace CampaignEditor.Code
{
    public static partial class CodeMaster
    {
        /// <summary>
        /// GetDisplayText overloads (lines 11 to 65) read DisplayText from the looked-up entry, as
        /// the overloads in CodeMaster.LastCodeItemsAndDisplayTexts.cs do.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.AdGroup_IsRemove code) { return CodeMaster.SponsoredSearch.AdGroup_IsRemoveInfo[code].DisplayText; }
        /// <summary>
        /// Operator codes for different entities are separate enum types with separate tables, so
        /// the same operator name can be worded differently per entity; do not merge them into one
        /// lookup.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.AdGroup_Operator code) { return CodeMaster.SponsoredSearch.AdGroup_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// Bidding strategy types appear in several enums (here, the campaign ones and
        /// InputBiddingStrategyType); each reads only its own table, so text changed in one does
        /// not carry over to the others.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType code) { return CodeMaster.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo[code].DisplayText; }
        /// <summary>
        /// Every method here has this shape: index the table named after the enum plus Info with
        /// the value, then read one text member. Traced: a BiddingStrategy_Operator value v returns
        /// BiddingStrategy_OperatorInfo[v].DisplayText, and nothing checks first that v is a named
        /// member.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.BiddingStrategy_Operator code) { return CodeMaster.SponsoredSearch.BiddingStrategy_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// The parameter is this exact enum type, so an int or another criterion-type enum binds
        /// here only through an explicit cast; a cast of an undefined number still compiles, and
        /// that number goes to the table unchanged.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignCriterion_CriterionType code) { return CodeMaster.SponsoredSearch.CampaignCriterion_CriterionTypeInfo[code].DisplayText; }
        /// <summary>
        /// The this modifier makes value.GetDisplayText() and CodeMaster.GetDisplayText(value) the
        /// same call; it also requires CodeMaster to stay a static, non-generic, top-level class,
        /// or none of these methods compile as extensions.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignCriterion_Operator code) { return CodeMaster.SponsoredSearch.CampaignCriterion_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// The string comes back exactly as the entry holds it, with no trimming, formatting or
        /// fallback text, so an entry whose DisplayText is null or empty shows as null or empty.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignFeed_Operator code) { return CodeMaster.SponsoredSearch.CampaignFeed_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// The compiler does not link this enum to its table: a member added to
        /// CampaignRetargetingList_Operator compiles at once, and its label only works after a
        /// matching entry is added to CampaignRetargetingList_OperatorInfo.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignRetargetingList_Operator code) { return CodeMaster.SponsoredSearch.CampaignRetargetingList_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// Campaign_BiddingStrategySource and AdGroupCriterion_BiddingStrategySource are distinct
        /// enums with distinct tables; keep their display texts in step by hand if they are meant
        /// to match.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.Campaign_BiddingStrategySource code) { return CodeMaster.SponsoredSearch.Campaign_BiddingStrategySourceInfo[code].DisplayText; }
        /// <summary>
        /// Reads DisplayText, as BiddingStrategy_BiddingStrategyType does, while
        /// Campaign.InputBiddingStrategyType further down reads CustomDisplayText from a table one
        /// group deeper; code that shows all three must call the method each one actually has.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.Campaign_BiddingStrategyType code) { return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo[code].DisplayText; }
        /// <summary>
        /// The IsRemove enums for ad groups, campaigns, feed items, ads and criteria each map
        /// through their own table, so the text shown for removal can differ by entity.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.Campaign_IsRemove code) { return CodeMaster.SponsoredSearch.Campaign_IsRemoveInfo[code].DisplayText; }
        /// <summary>
        /// An explicit cast between operator enums keeps the underlying number, not the member
        /// name, so passing (Campaign_Operator)someAdGroupOperator here looks up whatever
        /// Campaign_OperatorInfo holds for that number, which may be a different operator or no
        /// entry at all.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.Campaign_Operator code) { return CodeMaster.SponsoredSearch.Campaign_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// Caches nothing: each call reads the table afresh, so the text returned is whatever the
        /// entry holds at the moment of the call.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignSharedSet_Operator code) { return CodeMaster.SponsoredSearch.CampaignSharedSet_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// The key is the enum value itself, so two members declared with the same underlying
        /// number are equal keys and always get the same entry and the same label.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.CampaignTarget_Operator code) { return CodeMaster.SponsoredSearch.CampaignTarget_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// default(FeedFolder_Operator), as held by an unset field or a new array slot, is the
        /// number zero and is looked up like any other key, whether or not zero is a named member.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.FeedFolder_Operator code) { return CodeMaster.SponsoredSearch.FeedFolder_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// FeedItem_Advanced goes through DisplayText, while AdGroupAd_Advanced and
        /// AdGroupCriterion_Advanced use CustomDisplayText; the two accessors are not
        /// interchangeable across these enums.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.FeedItem_Advanced code) { return CodeMaster.SponsoredSearch.FeedItem_AdvancedInfo[code].DisplayText; }
        /// <summary>
        /// Reads DisplayText, while AdGroupAd_IsRemove and AdGroupCriterion_IsRemove near the end
        /// read CustomDisplayText; moving a removal column from one of these enums to another also
        /// changes which text member supplies its label.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.FeedItem_IsRemove code) { return CodeMaster.SponsoredSearch.FeedItem_IsRemoveInfo[code].DisplayText; }
        /// <summary>
        /// Needs no null check: an enum parameter is a value type, so a call always carries some
        /// number, and only the table decides whether that number is known.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.FeedItem_Operator code) { return CodeMaster.SponsoredSearch.FeedItem_OperatorInfo[code].DisplayText; }
        public static string GetDisplayText(this Code.SponsoredSearch.ReportDefinition_Operator code) { return CodeMaster.SponsoredSearch.ReportDefinition_OperatorInfo[code].DisplayText; }
        public static string GetDisplayText(this Code.SponsoredSearch.ReportDefinition_ReportType code) { return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo[code].DisplayText; }
        public static string GetDisplayText(this Code.SponsoredSearch.Report_Operator code) { return CodeMaster.SponsoredSearch.Report_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// Report_ReportType and ReportDefinition_ReportType are different enum types, so a value
        /// of one does not bind to the other's overload; converting takes an explicit cast on the
        /// underlying number, which matches entries by number, not by name.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.Report_ReportType code) { return CodeMaster.SponsoredSearch.Report_ReportTypeInfo[code].DisplayText; }
        public static string GetDisplayText(this Code.SponsoredSearch.RetargetingList_Operator code) { return CodeMaster.SponsoredSearch.RetargetingList_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// SharedCriterion_Operator reads DisplayText here, while the SharedCriterionUse enum
        /// further down reads CustomDisplayText from its own table.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.SharedCriterion_Operator code) { return CodeMaster.SponsoredSearch.SharedCriterion_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// Only GetDisplayText is declared for TargetingIdea_CriterionType among these methods, so
        /// value.GetCustomDisplayText() on it finds no overload in this class.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.TargetingIdea_CriterionType code) { return CodeMaster.SponsoredSearch.TargetingIdea_CriterionTypeInfo[code].DisplayText; }
        /// <summary>
        /// ClosingReason, WebpageConditionType and TrademarkStatus sit directly under
        /// SponsoredSearch but still use the DisplayText form, unlike LocalTrademarkStatus,
        /// which uses CustomDisplayText.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.ClosingReason code) { return CodeMaster.SponsoredSearch.ClosingReasonInfo[code].DisplayText; }
        /// <summary>
        /// A value the table lacks is not handled here; whatever the indexer does on a miss reaches
        /// the caller unchanged.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.WebpageConditionType code) { return CodeMaster.SponsoredSearch.WebpageConditionTypeInfo[code].DisplayText; }
        /// <summary>
        /// TrademarkStatus and Common.LocalTrademarkStatus share no table, so showing both side by
        /// side takes GetDisplayText on one and GetCustomDisplayText on the other.
        /// </summary>
        public static string GetDisplayText(this Code.SponsoredSearch.TrademarkStatus code) { return CodeMaster.SponsoredSearch.TrademarkStatusInfo[code].DisplayText; }
        /// <summary>
        /// GetCustomDisplayText overloads (lines 37 to 143) read CustomDisplayText straight from
        /// the indexed entry with no cast, so these tables must be typed with an entry type that
        /// exposes that member.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.ComponentType code) { return CodeMaster.SponsoredSearch.Common.ComponentTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// Tables for enums in the Common group sit under CodeMaster.SponsoredSearch.Common,
        /// mirroring the enum's own path; moving an enum to another group means moving its table
        /// and rewriting this path as well.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.EntityShape code) { return CodeMaster.SponsoredSearch.Common.EntityShapeInfo[code].CustomDisplayText; }
        /// <summary>
        /// If the indexer returned a null entry, reading CustomDisplayText would throw
        /// NullReferenceException, since nothing here checks the entry before using it.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.EntityStatus code) { return CodeMaster.SponsoredSearch.Common.EntityStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// BidMultiplierRate is looked up as a coded value like the others, so only the rates that
        /// have table entries can be displayed; any other value fails the lookup.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.BidMultiplierRate code) { return CodeMaster.SponsoredSearch.Common.BidMultiplierRateInfo[code].CustomDisplayText; }
        /// <summary>
        /// ErrorBit is looked up as a single key. A value that combines several bits is only found
        /// if that exact combination has its own entry.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.ErrorBit code) { return CodeMaster.SponsoredSearch.Common.ErrorBitInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdvancedFlag follows the same single-key rule: combined values need their own table
        /// entry or the lookup fails.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.AdvancedFlag code) { return CodeMaster.SponsoredSearch.Common.AdvancedFlagInfo[code].CustomDisplayText; }
        /// <summary>
        /// Binds only when the value's compile-time type is PropertyUnit; a value held as
        /// System.Enum or object must be cast back first, and a dynamic receiver does not find
        /// extension methods at all.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.PropertyUnit code) { return CodeMaster.SponsoredSearch.Common.PropertyUnitInfo[code].CustomDisplayText; }
        /// <summary>
        /// InputDevicePreference and DevicePreference further down are unrelated enum types with
        /// separate tables, so a value cannot move between their overloads without an explicit
        /// cast.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.InputDevicePreference code) { return CodeMaster.SponsoredSearch.Common.InputDevicePreferenceInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.LengthCountType code) { return CodeMaster.SponsoredSearch.Common.LengthCountTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.StructuredSnippetHeader code) { return CodeMaster.SponsoredSearch.Common.StructuredSnippetHeaderInfo[code].CustomDisplayText; }
        /// <summary>
        /// No overload takes a nullable KeywordSelection; a KeywordSelection? has to be unwrapped
        /// with .Value or a ?? default before this can be called on it.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.KeywordSelection code) { return CodeMaster.SponsoredSearch.Common.KeywordSelectionInfo[code].CustomDisplayText; }
        /// <summary>
        /// HelpUrl and EditPage go through the same CustomDisplayText lookup, so what is returned
        /// is whatever text their tables hold for the key, not something built here.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.HelpUrl code) { return CodeMaster.SponsoredSearch.Common.HelpUrlInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.EditPage code) { return CodeMaster.SponsoredSearch.Common.EditPageInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Common.LocalTrademarkStatus code) { return CodeMaster.SponsoredSearch.Common.LocalTrademarkStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// Nested groups such as SponsoredSearch.Campaign hold their own tables; NetworkCoverage
        /// here is a different enum from SponsoredSearch.NetworkCoverageType further down, and each
        /// needs its own entries.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Campaign.InputBiddingStrategyType code) { return CodeMaster.SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Campaign.NetworkCoverage code) { return CodeMaster.SponsoredSearch.Campaign.NetworkCoverageInfo[code].CustomDisplayText; }
        /// <summary>
        /// NegativeGeoTargetType sits under the Campaign group while GeoTargetType sits directly
        /// under SponsoredSearch; each resolves to its own table, one group level apart.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Campaign.NegativeGeoTargetType code) { return CodeMaster.SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// AccountAuthType and AccountType are separate enums; a label entered for one is never
        /// found through the other's table.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AccountAuthType code) { return CodeMaster.SponsoredSearch.AccountAuthTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AccountType code) { return CodeMaster.SponsoredSearch.AccountTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// The Use enums (AdGroupCriterionUse, CampaignCriterionUse, SharedCriterionUse,
        /// SearchParameterUse) each read CustomDisplayText from their own table, and none shares
        /// entries with another.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterionUse code) { return CodeMaster.SponsoredSearch.AdGroupCriterionUseInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupFeedPlaceholderType code) { return CodeMaster.SponsoredSearch.AdGroupFeedPlaceholderTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdGroup_AdServingOptimizationStatus has an underscore name like the entity-scoped enums
        /// near the end yet sits among the plain names; its table still follows the rule of enum
        /// name plus Info.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus code) { return CodeMaster.SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdType code) { return CodeMaster.SponsoredSearch.AdTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// ApprovalStatus and UrlApprovalStatus further down are separate enums and tables, so each
        /// status set carries its own labels.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ApprovalStatus code) { return CodeMaster.SponsoredSearch.ApprovalStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AppStore code) { return CodeMaster.SponsoredSearch.AppStoreInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AttributeType code) { return CodeMaster.SponsoredSearch.AttributeTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// BidChangesForRaisesOnly, RaiseBidWhenBudgetConstrained and RaiseBidWhenLowQualityScore
        /// are each their own enum, so each needs its own complete set of entries for every value
        /// it can hold.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BidChangesForRaisesOnly code) { return CodeMaster.SponsoredSearch.BidChangesForRaisesOnlyInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BiddingStrategyFailedReason code) { return CodeMaster.SponsoredSearch.BiddingStrategyFailedReasonInfo[code].CustomDisplayText; }
        /// <summary>
        /// BidMultiplierType is a different enum from Common.BidMultiplierRate; one reads the table
        /// here, the other the Common table, and neither value binds to the other's overload.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BidMultiplierType code) { return CodeMaster.SponsoredSearch.BidMultiplierTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BizAdminFlag code) { return CodeMaster.SponsoredSearch.BizAdminFlagInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BizIdStatus code) { return CodeMaster.SponsoredSearch.BizIdStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BizLanguage code) { return CodeMaster.SponsoredSearch.BizLanguageInfo[code].CustomDisplayText; }
        /// <summary>
        /// Each call does one table lookup and one member read, nothing more; no value is computed
        /// or combined here.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BudgetDeliveryMethod code) { return CodeMaster.SponsoredSearch.BudgetDeliveryMethodInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.BudgetPeriod code) { return CodeMaster.SponsoredSearch.BudgetPeriodInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.CampaignCriterionUse code) { return CodeMaster.SponsoredSearch.CampaignCriterionUseInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.CampaignFeedPlaceholderType code) { return CodeMaster.SponsoredSearch.CampaignFeedPlaceholderTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// CampaignServingStatus and DeliveryStatus are separate enums with separate tables, so a
        /// status name found in both can carry different wording in each.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.CampaignServingStatus code) { return CodeMaster.SponsoredSearch.CampaignServingStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.CampaignType code) { return CodeMaster.SponsoredSearch.CampaignTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.CarrierName code) { return CodeMaster.SponsoredSearch.CarrierNameInfo[code].CustomDisplayText; }
        /// <summary>
        /// Only the string is returned, never the entry itself, so a caller that needs another
        /// field of the entry cannot get it through these methods.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ConversionOptimizerEligibility code) { return CodeMaster.SponsoredSearch.ConversionOptimizerEligibilityInfo[code].CustomDisplayText; }
        /// <summary>
        /// SponsoredSearch.DayOfWeek is the code type for this tool, not System.DayOfWeek; passing
        /// the framework enum does not reach this overload.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.DayOfWeek code) { return CodeMaster.SponsoredSearch.DayOfWeekInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.DeliveryStatus code) { return CodeMaster.SponsoredSearch.DeliveryStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// DevicePlatform, DevicePreference and PlatformType are three separate enums; the overload
        /// is chosen by the type the value actually has, not by what it stands for.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.DevicePlatform code) { return CodeMaster.SponsoredSearch.DevicePlatformInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.DevicePreference code) { return CodeMaster.SponsoredSearch.DevicePreferenceInfo[code].CustomDisplayText; }
        /// <summary>
        /// DictionaryLang and ReportLanguage are separate enums with separate tables, so a language
        /// present in both can be labelled differently in each.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.DictionaryLang code) { return CodeMaster.SponsoredSearch.DictionaryLangInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ExcludedType code) { return CodeMaster.SponsoredSearch.ExcludedTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// The placeholder enums come in pairs for folders and items
        /// (FeedFolderPlaceholderField/Type, FeedItemPlaceholderField/Type) plus
        /// AdGroupFeedPlaceholderType and CampaignFeedPlaceholderType; all are distinct types with
        /// their own tables, so a new placeholder needs an entry in each table whose enum gains it.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.FeedFolderPlaceholderField code) { return CodeMaster.SponsoredSearch.FeedFolderPlaceholderFieldInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.FeedFolderPlaceholderType code) { return CodeMaster.SponsoredSearch.FeedFolderPlaceholderTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.FeedItemPlaceholderField code) { return CodeMaster.SponsoredSearch.FeedItemPlaceholderFieldInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.FeedItemPlaceholderType code) { return CodeMaster.SponsoredSearch.FeedItemPlaceholderTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.GeographicLocationStatus code) { return CodeMaster.SponsoredSearch.GeographicLocationStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.GeoTargetType code) { return CodeMaster.SponsoredSearch.GeoTargetTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.IsAllVisitorRule code) { return CodeMaster.SponsoredSearch.IsAllVisitorRuleInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.IsDateSpecificRule code) { return CodeMaster.SponsoredSearch.IsDateSpecificRuleInfo[code].CustomDisplayText; }
        /// <summary>
        /// Even an enum with few members goes through its table like the rest; this method has no
        /// built-in mapping from its numbers to text.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.IsNegativeBool code) { return CodeMaster.SponsoredSearch.IsNegativeBoolInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.KeywordMatchType code) { return CodeMaster.SponsoredSearch.KeywordMatchTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.LimitChargeType code) { return CodeMaster.SponsoredSearch.LimitChargeTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// LogicalCondition and RuleOperator further down are separate enums; each is indexed only
        /// in its own table.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.LogicalCondition code) { return CodeMaster.SponsoredSearch.LogicalConditionInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.MarkupLanguageType code) { return CodeMaster.SponsoredSearch.MarkupLanguageTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// MinuteOfHour is also a coded enum, so only minute values with table entries can be
        /// shown.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.MinuteOfHour code) { return CodeMaster.SponsoredSearch.MinuteOfHourInfo[code].CustomDisplayText; }
        /// <summary>
        /// NetworkCoverageType is read from CodeMaster.SponsoredSearch directly, not from the
        /// Campaign group where the table for Campaign.NetworkCoverage sits.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.NetworkCoverageType code) { return CodeMaster.SponsoredSearch.NetworkCoverageTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.PlatformType code) { return CodeMaster.SponsoredSearch.PlatformTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.RaiseBidWhenBudgetConstrained code) { return CodeMaster.SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.RaiseBidWhenLowQualityScore code) { return CodeMaster.SponsoredSearch.RaiseBidWhenLowQualityScoreInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReachStorageStatus code) { return CodeMaster.SponsoredSearch.ReachStorageStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// ReportCompressType is separate from the download encode and format enums below; each has
        /// its own table, so a compression option needs an entry here alone.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportCompressType code) { return CodeMaster.SponsoredSearch.ReportCompressTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// The report settings (date range, download encode and format, interval, sort, language
        /// and similar) each have one table. A new option added to the enum needs a matching entry
        /// or showing it will fail.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportDateRangeType code) { return CodeMaster.SponsoredSearch.ReportDateRangeTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// ReportDownloadEncode and ReportDownloadFormat are two enums, not one; callers show them
        /// with two separate calls, one per enum.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportDownloadEncode code) { return CodeMaster.SponsoredSearch.ReportDownloadEncodeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportDownloadFormat code) { return CodeMaster.SponsoredSearch.ReportDownloadFormatInfo[code].CustomDisplayText; }
        /// <summary>
        /// ReportIncludeDeleted and ReportIncludeZeroImpressions are separate enums, so matching
        /// wording must be entered in both tables if the two should read alike.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportIncludeDeleted code) { return CodeMaster.SponsoredSearch.ReportIncludeDeletedInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportIncludeZeroImpressions code) { return CodeMaster.SponsoredSearch.ReportIncludeZeroImpressionsInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportIntervalType code) { return CodeMaster.SponsoredSearch.ReportIntervalTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportIsTemplate code) { return CodeMaster.SponsoredSearch.ReportIsTemplateInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportJobStatus code) { return CodeMaster.SponsoredSearch.ReportJobStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportLanguage code) { return CodeMaster.SponsoredSearch.ReportLanguageInfo[code].CustomDisplayText; }
        /// <summary>
        /// ReportOperator is a separate enum from Report_Operator and ReportDefinition_Operator,
        /// which take the DisplayText path above; each reads a different table through a different
        /// member.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportOperator code) { return CodeMaster.SponsoredSearch.ReportOperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReportSortType code) { return CodeMaster.SponsoredSearch.ReportSortTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.ReviewStatus code) { return CodeMaster.SponsoredSearch.ReviewStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.RuleOperator code) { return CodeMaster.SponsoredSearch.RuleOperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.RuleType code) { return CodeMaster.SponsoredSearch.RuleTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.SearchParameterUse code) { return CodeMaster.SponsoredSearch.SearchParameterUseInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.SettingType code) { return CodeMaster.SponsoredSearch.SettingTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.SharedCriterionUse code) { return CodeMaster.SponsoredSearch.SharedCriterionUseInfo[code].CustomDisplayText; }
        /// <summary>
        /// The Target enums (TargetAll, TargetingStatus, TargetListOwner, TargetListType,
        /// TargetPositionType, TargetType) are each keyed into their own table, and none of them is
        /// the same type as CampaignTarget_Operator or TargetingIdea_CriterionType above.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetAll code) { return CodeMaster.SponsoredSearch.TargetAllInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetingStatus code) { return CodeMaster.SponsoredSearch.TargetingStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetListOwner code) { return CodeMaster.SponsoredSearch.TargetListOwnerInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetListType code) { return CodeMaster.SponsoredSearch.TargetListTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetPositionType code) { return CodeMaster.SponsoredSearch.TargetPositionTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.TargetType code) { return CodeMaster.SponsoredSearch.TargetTypeInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.UrlApprovalStatus code) { return CodeMaster.SponsoredSearch.UrlApprovalStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.UrlRuleKey code) { return CodeMaster.SponsoredSearch.UrlRuleKeyInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.UserStatus code) { return CodeMaster.SponsoredSearch.UserStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// The account status enums for AccountAuth, AccountCompany and Account are separate types,
        /// so the same status can be worded differently depending on which account record it comes
        /// from.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AccountAuth_AccountStatus code) { return CodeMaster.SponsoredSearch.AccountAuth_AccountStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// Moving a status between account records needs an explicit cast on the number, which then
        /// hits the other table's entry for that number, not one matched by member name.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AccountCompany_AccountStatus code) { return CodeMaster.SponsoredSearch.AccountCompany_AccountStatusInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Account_AccountStatus code) { return CodeMaster.SponsoredSearch.Account_AccountStatusInfo[code].CustomDisplayText; }
        /// <summary>
        /// Account_Operator and AccountShared_Operator read CustomDisplayText, while most entity
        /// operator enums above, such as Campaign_Operator, read DisplayText; the member each table
        /// is read through has to match what its entries carry.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.Account_Operator code) { return CodeMaster.SponsoredSearch.Account_OperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AccountShared_Operator code) { return CodeMaster.SponsoredSearch.AccountShared_OperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupAd_Advanced code) { return CodeMaster.SponsoredSearch.AdGroupAd_AdvancedInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupAd_IsRemove code) { return CodeMaster.SponsoredSearch.AdGroupAd_IsRemoveInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdGroupAd_Operator, AdGroupBidMultiplier_Operator and AdGroupCriterion_Operator read
        /// CustomDisplayText, yet AdGroup_Operator at the top reads DisplayText; code that labels
        /// operators across entities has to call whichever method each enum has, since neither name
        /// exists for all of them.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupAd_Operator code) { return CodeMaster.SponsoredSearch.AdGroupAd_OperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupBidMultiplier_Operator code) { return CodeMaster.SponsoredSearch.AdGroupBidMultiplier_OperatorInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_Advanced code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_AdvancedInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdGroupCriterion_BiddingStrategySource and AdGroupCriterion_BidSource are two enums on
        /// the same entity with two tables; a value of one never finds the other's labels.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_BiddingStrategySource code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo[code].CustomDisplayText; }
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_BidSource code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_BidSourceInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdGroupCriterion_CriterionType reads CustomDisplayText, while
        /// CampaignCriterion_CriterionType and TargetingIdea_CriterionType use DisplayText,
        /// so keep to the accessor each enum already uses when adding members.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_CriterionType code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_CriterionTypeInfo[code].CustomDisplayText; }
        /// <summary>
        /// AdGroupCriterion_IsRemove reads CustomDisplayText, so calling GetDisplayText on it finds
        /// no overload here, unlike AdGroup_IsRemove and Campaign_IsRemove.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_IsRemove code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_IsRemoveInfo[code].CustomDisplayText; }
        /// <summary>
        /// A new enum is added with one more line of this form: its exact type as the this
        /// parameter, its table named after it with Info, and the one text member its entries are
        /// read through.
        /// </summary>
        public static string GetCustomDisplayText(this Code.SponsoredSearch.AdGroupCriterion_Operator code) { return CodeMaster.SponsoredSearch.AdGroupCriterion_OperatorInfo[code].CustomDisplayText; }
    }
}
