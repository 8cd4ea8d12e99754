/*
 * Maps enum codes of the sponsored-search domain to their descriptive data, all through extension
 * methods on the static partial CodeMaster class. For five enums, GetCodeItem switches over the
 * handled members and returns the matching CodeItem<T> held by that enum's companion Info type;
 * any other value throws ArgumentOutOfRangeException. IsDisable, defined for four of those enums,
 * calls GetCodeItem and reads the item's Disable flag, so it throws in the same cases. The
 * remaining enums get GetDisplayText instead, which indexes the companion Info type with the code
 * and returns the DisplayText of the result. The methods shown keep no state of their own.
 */
using System;

namespace CampaignEditor.Code
{
    /// <summary>
    /// コードに対するデータ項目を返すメソッド群。
    /// </summary>
    public static partial class CodeMaster
    {
        /// <summary>
        /// Resolves an operator code to its CodeItem with a plain switch, not a lookup table. Every
        /// case therefore has to name a member that exists on SharedCriterion_OperatorInfo. A C#
        /// switch statement is not checked for exhaustiveness, so if a member is added to the enum
        /// without a case here, passing it fails at run time with ArgumentOutOfRangeException
        /// rather than at compile time.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator code)
        {
            // The switch compares the enum's underlying integer value. A value cast from an
            // integer equal to Add's or Remove's number therefore takes that case, however the
            // value was produced.
            switch(code)
            {
            // The enum member and the Info member share a name. Every case in this file follows
            // that pairing, so a case is easy to check by eye against its return line.
            case CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator.Add:
                // Hands back whatever SharedCriterion_OperatorInfo.Add holds. This method does not
                // build or copy the item, so any change to that item's contents is seen by every
                // caller.
                return SponsoredSearch.SharedCriterion_OperatorInfo.Add;

            // Remove is the second and last handled operator; no case exists for any other value
            // of this enum.
            case CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator.Remove:
                // Returns the Remove entry from the same companion Info type, on the same terms as
                // the Add case above.
                return SponsoredSearch.SharedCriterion_OperatorInfo.Remove;

                // Reached by every value that matches neither case, such as an integer cast to the
                // enum that equals no handled member. The method has no fallback item, so the
                // caller either receives an item or sees this exception.
                default:
                    // The three-argument constructor takes the parameter name, the offending value
                    // (boxed and stored in ActualValue, which helps when logging the bad code) and
                    // a null message. With a null message the exception uses the framework's
                    // standard out-of-range text.
                    throw new ArgumentOutOfRangeException("code",code,null);
            }
        }
        /// <summary>
        /// Reports whether the code's item is flagged as disabled, and does no checking of its own.
        /// For a value GetCodeItem does not handle, the call throws ArgumentOutOfRangeException
        /// instead of returning false. Callers that want a false result for unknown codes must
        /// catch the exception or filter the codes first.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.TargetingIdea_CriterionType code) { return GetCodeItem(code).Disable; }
        /// <summary>
        /// Looks up the item for a targeting-idea criterion type. Keyword is the only value with a
        /// case, so passing any other value of this enum, even a defined one, throws.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.TargetingIdea_CriterionType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.TargetingIdea_CriterionType code)
        {
            // There is a single case followed by default. In effect this is an equality test
            // against Keyword, written as a switch so it has the same shape as the other lookups.
            switch(code)
            {
            // Keyword is the one value that returns an item. For example, IsDisable(Keyword)
            // reaches this case, takes TargetingIdea_CriterionTypeInfo.Keyword and returns its
            // Disable flag.
            case CampaignEditor.Code.SponsoredSearch.TargetingIdea_CriterionType.Keyword:
                // Returns the Keyword entry held by TargetingIdea_CriterionTypeInfo, under the
                // same naming pairing as the other cases.
                return SponsoredSearch.TargetingIdea_CriterionTypeInfo.Keyword;

                // Every value other than Keyword lands here, including values cast from integers.
                // IsDisable on such a value therefore throws rather than returning false.
                default:
                    // Raises the same exception shape as the other lookups: parameter name "code",
                    // the bad value as ActualValue, and the framework's default message.
                    throw new ArgumentOutOfRangeException("code",code,null);
            }
        }
        /// <summary>
        /// Reads the Disable flag of a closing reason's item. Because this goes through
        /// GetCodeItem, the call fails with ArgumentOutOfRangeException for any value other than
        /// None or UnusedList.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ClosingReason code) { return GetCodeItem(code).Disable; }
        /// <summary>
        /// Maps a closing reason to its item in ClosingReasonInfo. None is handled as an ordinary
        /// member and is not treated as missing data.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ClosingReason> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ClosingReason code)
        {
            // Two members are handled, and each returns the identically named entry in
            // ClosingReasonInfo.
            switch(code)
            {
            // None gets its own item and does not fall to default. A closing reason of None
            // therefore yields a usable CodeItem, not null and not an exception, and callers can
            // show or test it like any other reason.
            case CampaignEditor.Code.SponsoredSearch.ClosingReason.None:
                // Returns ClosingReasonInfo.None. Whether that item is disabled is decided by its
                // Disable flag, not by this switch.
                return SponsoredSearch.ClosingReasonInfo.None;

            // UnusedList is the only other handled closing reason.
            case CampaignEditor.Code.SponsoredSearch.ClosingReason.UnusedList:
                // Returns the UnusedList entry. After this case the switch handles nothing more,
                // so any further enum member would need its own case added before this lookup
                // accepts it.
                return SponsoredSearch.ClosingReasonInfo.UnusedList;

                // Any value that is neither None nor UnusedList, such as a casted integer, ends up
                // here.
                default:
                    // Throws the same out-of-range exception as the other lookups, carrying the
                    // failing value so callers can report which code was rejected.
                    throw new ArgumentOutOfRangeException("code",code,null);
            }
        }
        /// <summary>
        /// Reports the Disable flag of a webpage condition type's item. Any value outside the five
        /// handled by GetCodeItem makes this call throw.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.WebpageConditionType code) { return GetCodeItem(code).Disable; }
        /// <summary>
        /// Maps a webpage condition type to its CodeItem in WebpageConditionTypeInfo across five
        /// cases. This is the widest switch in the file, together with the TrademarkStatus lookup.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.WebpageConditionType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.WebpageConditionType code)
        {
            // The case order has no effect on the result. Each case compares one value and returns
            // at once, so cases can be reordered or added without changing the results of the
            // existing ones.
            switch(code)
            {
            // Url returns WebpageConditionTypeInfo.Url. For example,
            // IsDisable(WebpageConditionType.Url) evaluates WebpageConditionTypeInfo.Url.Disable.
            case CampaignEditor.Code.SponsoredSearch.WebpageConditionType.Url:
                // Returns the Url entry held by the companion Info type.
                return SponsoredSearch.WebpageConditionTypeInfo.Url;

            // PageTitle maps to the entry of the same name.
            case CampaignEditor.Code.SponsoredSearch.WebpageConditionType.PageTitle:
                // Returns WebpageConditionTypeInfo.PageTitle.
                return SponsoredSearch.WebpageConditionTypeInfo.PageTitle;

            // PageContent maps to the entry of the same name.
            case CampaignEditor.Code.SponsoredSearch.WebpageConditionType.PageContent:
                // Returns WebpageConditionTypeInfo.PageContent.
                return SponsoredSearch.WebpageConditionTypeInfo.PageContent;

            // CustomLabel is handled like the others. It returns its own item and is not grouped
            // with any other case.
            case CampaignEditor.Code.SponsoredSearch.WebpageConditionType.CustomLabel:
                // Returns WebpageConditionTypeInfo.CustomLabel.
                return SponsoredSearch.WebpageConditionTypeInfo.CustomLabel;

            // AllPages is an ordinary handled member here, and this lookup gives it no special
            // meaning. Any difference in behaviour comes from the data in its item.
            case CampaignEditor.Code.SponsoredSearch.WebpageConditionType.AllPages:
                // Returns WebpageConditionTypeInfo.AllPages, the last of the five handled
                // condition types.
                return SponsoredSearch.WebpageConditionTypeInfo.AllPages;

                // Values equal to none of the five handled members arrive here. This includes a
                // combination of two members' integer values if that sum matches no single member.
                default:
                    // Throws ArgumentOutOfRangeException with the same arguments as the other
                    // lookups. The spacing inside the call differs from the earlier ones, but the
                    // behaviour is identical.
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }
        /// <summary>
        /// Reports the Disable flag for a trademark status. As with the other IsDisable methods, an
        /// unhandled status throws from GetCodeItem instead of returning a default.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.TrademarkStatus code) { return GetCodeItem(code).Disable; }
        /// <summary>
        /// Maps each of the five handled trademark statuses to the item of the same name in
        /// TrademarkStatusInfo. Any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.TrademarkStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.TrademarkStatus code)
        {
            // Each case returns immediately, so no case falls through to the next, and C# forbids
            // implicit fall-through in any case.
            switch(code)
            {
            // NoRestriction returns its own item. For example,
            // IsDisable(TrademarkStatus.NoRestriction) evaluates
            // TrademarkStatusInfo.NoRestriction.Disable.
            case CampaignEditor.Code.SponsoredSearch.TrademarkStatus.NoRestriction:
                // Returns the NoRestriction entry from TrademarkStatusInfo.
                return SponsoredSearch.TrademarkStatusInfo.NoRestriction;

            // ConflictWithTrademark maps to the entry of the same name.
            case CampaignEditor.Code.SponsoredSearch.TrademarkStatus.ConflictWithTrademark:
                // Returns TrademarkStatusInfo.ConflictWithTrademark.
                return SponsoredSearch.TrademarkStatusInfo.ConflictWithTrademark;

            // ClaimInProgress maps to the entry of the same name. Tracing
            // IsDisable(TrademarkStatus.ClaimInProgress): the switch matches here, this line's
            // entry is returned, and IsDisable reads its Disable flag.
            case CampaignEditor.Code.SponsoredSearch.TrademarkStatus.ClaimInProgress:
                // Returns TrademarkStatusInfo.ClaimInProgress.
                return SponsoredSearch.TrademarkStatusInfo.ClaimInProgress;

            // DisapprovedClaim maps to the entry of the same name. It is kept separate from
            // DisapprovedReviewer below, so each can carry different item data.
            case CampaignEditor.Code.SponsoredSearch.TrademarkStatus.DisapprovedClaim:
                // Returns TrademarkStatusInfo.DisapprovedClaim.
                return SponsoredSearch.TrademarkStatusInfo.DisapprovedClaim;

            // DisapprovedReviewer is the fifth and last handled trademark status.
            case CampaignEditor.Code.SponsoredSearch.TrademarkStatus.DisapprovedReviewer:
                // Returns TrademarkStatusInfo.DisapprovedReviewer. No blank line separates it from
                // default, but that does not change control flow, because the return ends this
                // case.
                return SponsoredSearch.TrademarkStatusInfo.DisapprovedReviewer;
            // Every trademark status other than the five above arrives here, including integers
            // cast to TrademarkStatus that equal no handled member.
            default:
                // Raises ArgumentOutOfRangeException with parameter name "code", the failing value
                // as ActualValue and a null message, the same shape as every other lookup in this
                // class. The GetDisplayText methods that follow use a different route: they index
                // each companion Info type with the code instead of switching, so what they do for
                // an unknown code depends on that indexer, not on this class.
                throw new ArgumentOutOfRangeException("code", code, null);
            }
        }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.ComponentType code) { return SponsoredSearch.Common.ComponentTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.EntityShape code) { return SponsoredSearch.Common.EntityShapeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.EntityStatus code) { return SponsoredSearch.Common.EntityStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.BidMultiplierRate code) { return SponsoredSearch.Common.BidMultiplierRateInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.ErrorBit code) { return SponsoredSearch.Common.ErrorBitInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag code) { return SponsoredSearch.Common.AdvancedFlagInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit code) { return SponsoredSearch.Common.PropertyUnitInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.InputDevicePreference code) { return SponsoredSearch.Common.InputDevicePreferenceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.LengthCountType code) { return SponsoredSearch.Common.LengthCountTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.StructuredSnippetHeader code) { return SponsoredSearch.Common.StructuredSnippetHeaderInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.KeywordSelection code) { return SponsoredSearch.Common.KeywordSelectionInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.HelpUrl code) { return SponsoredSearch.Common.HelpUrlInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.EditPage code) { return SponsoredSearch.Common.EditPageInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Common.LocalTrademarkStatus code) { return SponsoredSearch.Common.LocalTrademarkStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign.InputBiddingStrategyType code) { return SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign.NetworkCoverage code) { return SponsoredSearch.Campaign.NetworkCoverageInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType code) { return SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AccountAuthType code) { return SponsoredSearch.AccountAuthTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AccountType code) { return SponsoredSearch.AccountTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse code) { return SponsoredSearch.AdGroupCriterionUseInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType code) { return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus code) { return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdType code) { return SponsoredSearch.AdTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ApprovalStatus code) { return SponsoredSearch.ApprovalStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AppStore code) { return SponsoredSearch.AppStoreInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AttributeType code) { return SponsoredSearch.AttributeTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly code) { return SponsoredSearch.BidChangesForRaisesOnlyInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason code) { return SponsoredSearch.BiddingStrategyFailedReasonInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BidMultiplierType code) { return SponsoredSearch.BidMultiplierTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BizAdminFlag code) { return SponsoredSearch.BizAdminFlagInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BizIdStatus code) { return SponsoredSearch.BizIdStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BizLanguage code) { return SponsoredSearch.BizLanguageInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod code) { return SponsoredSearch.BudgetDeliveryMethodInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.BudgetPeriod code) { return SponsoredSearch.BudgetPeriodInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse code) { return SponsoredSearch.CampaignCriterionUseInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType code) { return SponsoredSearch.CampaignFeedPlaceholderTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignServingStatus code) { return SponsoredSearch.CampaignServingStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.CampaignType code) { return SponsoredSearch.CampaignTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.CarrierName code) { return SponsoredSearch.CarrierNameInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility code) { return SponsoredSearch.ConversionOptimizerEligibilityInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.DayOfWeek code) { return SponsoredSearch.DayOfWeekInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.DeliveryStatus code) { return SponsoredSearch.DeliveryStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.DevicePlatform code) { return SponsoredSearch.DevicePlatformInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.DevicePreference code) { return SponsoredSearch.DevicePreferenceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.DictionaryLang code) { return SponsoredSearch.DictionaryLangInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ExcludedType code) { return SponsoredSearch.ExcludedTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField code) { return SponsoredSearch.FeedFolderPlaceholderFieldInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderType code) { return SponsoredSearch.FeedFolderPlaceholderTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField code) { return SponsoredSearch.FeedItemPlaceholderFieldInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType code) { return SponsoredSearch.FeedItemPlaceholderTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus code) { return SponsoredSearch.GeographicLocationStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.GeoTargetType code) { return SponsoredSearch.GeoTargetTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule code) { return SponsoredSearch.IsAllVisitorRuleInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule code) { return SponsoredSearch.IsDateSpecificRuleInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.IsNegativeBool code) { return SponsoredSearch.IsNegativeBoolInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.KeywordMatchType code) { return SponsoredSearch.KeywordMatchTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.LimitChargeType code) { return SponsoredSearch.LimitChargeTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.LogicalCondition code) { return SponsoredSearch.LogicalConditionInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.MarkupLanguageType code) { return SponsoredSearch.MarkupLanguageTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.MinuteOfHour code) { return SponsoredSearch.MinuteOfHourInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.NetworkCoverageType code) { return SponsoredSearch.NetworkCoverageTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.PlatformType code) { return SponsoredSearch.PlatformTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained code) { return SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore code) { return SponsoredSearch.RaiseBidWhenLowQualityScoreInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReachStorageStatus code) { return SponsoredSearch.ReachStorageStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportCompressType code) { return SponsoredSearch.ReportCompressTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportDateRangeType code) { return SponsoredSearch.ReportDateRangeTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode code) { return SponsoredSearch.ReportDownloadEncodeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat code) { return SponsoredSearch.ReportDownloadFormatInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted code) { return SponsoredSearch.ReportIncludeDeletedInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions code) { return SponsoredSearch.ReportIncludeZeroImpressionsInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportIntervalType code) { return SponsoredSearch.ReportIntervalTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportIsTemplate code) { return SponsoredSearch.ReportIsTemplateInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportJobStatus code) { return SponsoredSearch.ReportJobStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportLanguage code) { return SponsoredSearch.ReportLanguageInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportOperator code) { return SponsoredSearch.ReportOperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReportSortType code) { return SponsoredSearch.ReportSortTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.ReviewStatus code) { return SponsoredSearch.ReviewStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.RuleOperator code) { return SponsoredSearch.RuleOperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.RuleType code) { return SponsoredSearch.RuleTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.SearchParameterUse code) { return SponsoredSearch.SearchParameterUseInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.SettingType code) { return SponsoredSearch.SettingTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.SharedCriterionUse code) { return SponsoredSearch.SharedCriterionUseInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetAll code) { return SponsoredSearch.TargetAllInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetingStatus code) { return SponsoredSearch.TargetingStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetListOwner code) { return SponsoredSearch.TargetListOwnerInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetListType code) { return SponsoredSearch.TargetListTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetPositionType code) { return SponsoredSearch.TargetPositionTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.TargetType code) { return SponsoredSearch.TargetTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus code) { return SponsoredSearch.UrlApprovalStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.UrlRuleKey code) { return SponsoredSearch.UrlRuleKeyInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.UserStatus code) { return SponsoredSearch.UserStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AccountAuth_AccountStatus code) { return SponsoredSearch.AccountAuth_AccountStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AccountCompany_AccountStatus code) { return SponsoredSearch.AccountCompany_AccountStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Account_AccountStatus code) { return SponsoredSearch.Account_AccountStatusInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.Account_Operator code) { return SponsoredSearch.Account_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AccountShared_Operator code) { return SponsoredSearch.AccountShared_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupAd_Advanced code) { return SponsoredSearch.AdGroupAd_AdvancedInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupAd_IsRemove code) { return SponsoredSearch.AdGroupAd_IsRemoveInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupAd_Operator code) { return SponsoredSearch.AdGroupAd_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupBidMultiplier_Operator code) { return SponsoredSearch.AdGroupBidMultiplier_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Advanced code) { return SponsoredSearch.AdGroupCriterion_AdvancedInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_BiddingStrategySource code) { return SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_BidSource code) { return SponsoredSearch.AdGroupCriterion_BidSourceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_CriterionType code) { return SponsoredSearch.AdGroupCriterion_CriterionTypeInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_IsRemove code) { return SponsoredSearch.AdGroupCriterion_IsRemoveInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator code) { return SponsoredSearch.AdGroupCriterion_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator code) { return SponsoredSearch.AdGroupFeed_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator code) { return SponsoredSearch.AdGroupRetargetingList_OperatorInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource code) { return SponsoredSearch.AdGroup_BiddingStrategySourceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource code) { return SponsoredSearch.AdGroup_BidSourceInfo[code].DisplayText; }
        /// <summary>
        /// コードに対する表示文字列。
        /// </summary>
        public static string GetDisplayText(this CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType code) { return SponsoredSearch.AdGroup_CriterionTypeInfo[code].DisplayText; }
    }

}
