/*
 * Converts the code values stored in the database into the display text of the code master, and
 * converts display text back into codes, for the bulk-edit panel. Every public getter passes a
 * code-master group name to ToValue, ToKey or ValueList. Those helpers fetch that group's
 * dictionary again on each call, so they see the current code master. Shared-list names and
 * bidding-strategy names come from two static ID→name dictionaries instead. These stay empty, so
 * their lookups return null, until the screen registers them through SetSharedListName and
 * SetBiddingStrategyName.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess.Data;
using GroupCd = CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.GroupCd;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集パネルの値変換。DB に持つコード値(文字列)とコードマスタの表示値を相互に変換する。
    /// null は「複数の値」を表すので、どちら向きでも null のまま返す。コードマスタに無い値はそのまま返す。
    /// 共有リスト名と入札戦略名は、画面が Set～ で渡した ID→名前 の一覧で変換する。
    /// </summary>
    internal static class ValueConverter
    {
        /// <summary>
        /// Starts empty, so GetSharedListNameValue and GetSharedListNameKey return null and
        /// GetSharedListNameList returns an empty array until SetSharedListName replaces this
        /// reference.
        /// </summary>
        private static Dictionary<string, string> sharedListNames = new Dictionary<string, string>();
        /// <summary>
        /// Starts empty in the same way. SetBiddingStrategyName swaps in a new dictionary rather
        /// than adding to this one, so each call fully replaces the earlier set of names.
        /// </summary>
        private static Dictionary<string, string> biddingStrategyNames = new Dictionary<string, string>();

        private static DBConnectForCodeMasterDataAccess CodeMaster
        {
            // Reads the static instance on every access instead of caching it, so every conversion
            // goes through whatever instance DBConnectForCodeMasterDataAccess holds at that
            // moment.
            get { return DBConnectForCodeMasterDataAccess.CodeMaster; }
        }

        /// <summary>グループのコード→表示値(表示順)。未登録のグループは空</summary>
        private static Dictionary<string, string> Group(string groupCd)
        {
            // A null result becomes an empty dictionary, so an unknown group needs no special case
            // in the callers. ToValue and ToKey then echo their input, and ValueList returns an
            // empty array.
            return CodeMaster.GetDictionaryGroupCodeMasterSortOrder(groupCd) ?? new Dictionary<string, string>();
        }

        private static string ToValue(string groupCd, string key)
        {
            // Both null and the empty string return unchanged before any lookup. A null ("multiple
            // values") therefore stays null, and the code master is not queried for it.
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }
            string value;
            // A hit returns the display text and a miss returns the code itself. For example, if
            // the group maps "A" to "X", then "A" gives "X", while an unregistered "B" gives "B",
            // so a value outside the code master still shows as the raw code.
            return Group(groupCd).TryGetValue(key, out value) ? value : key;
        }

        private static string ToKey(string groupCd, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Reverse lookup by a linear scan over the group's pairs, fetched fresh on each call.
            // If two codes share the same display text, the first pair the enumeration yields
            // wins, so the other code can never come back from this method.
            foreach (var pair in Group(groupCd))
            {
                if (pair.Value == value)
                {
                    return pair.Key;
                }
            }
            // A display text that matches nothing returns as it is. Text typed into the panel that
            // is not in the code master is therefore passed on as if it were a code.
            return value;
        }

        private static string[] ValueList(string groupCd)
        {
            // Returns the display texts in the order of the dictionary from
            // GetDictionaryGroupCodeMasterSortOrder. A group with no entries yields an empty
            // array, not null.
            return Group(groupCd).Values.ToArray();
        }

        private static string Lookup(Dictionary<string, string> names, string id)
        {
            string name;
            // The null check is needed because TryGetValue throws on a null key. Unlike ToValue,
            // an unregistered ID gives null, not the ID itself, so callers cannot tell an unknown
            // ID from the multiple-values case.
            return id != null && names.TryGetValue(id, out name) ? name : null;
        }

        /// <summary>選択行の値が異なるときに表示する文字列</summary>
        internal static string GetIsMultipleValue()
        {
            // Both the group and the code are fixed strings. The result is only as good as the
            // code master row with this group and code.
            return CodeMaster.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
        }

        /// <summary>地域ターゲットの設定の有無の表示値(コードマスタ MultipleLowerEntityEdit の RegionSet / RegionNotSet)</summary>
        internal static string GetRegionEmpty(bool isSet)
        {
            // The flag only chooses which of the two codes is looked up. The text itself comes
            // entirely from the code master.
            return CodeMaster.GetDisplayValue("MultipleLowerEntityEdit", isSet ? "RegionSet" : "RegionNotSet");
        }

        /// <summary>曜日・時間帯ターゲットの設定の有無の表示値(コードマスタ MultipleLowerEntityEdit の ScheduleSet / ScheduleNotSet)</summary>
        internal static string GetScheduleEmpty(bool isSet)
        {
            // Follows the same pattern as GetRegionEmpty, using the schedule codes of the same
            // group.
            return CodeMaster.GetDisplayValue("MultipleLowerEntityEdit", isSet ? "ScheduleSet" : "ScheduleNotSet");
        }

        /// <summary>配信ネットワークの表示値。空のときは空文字</summary>
        internal static string GetNetworkCoverageTypeEmpty(string key)
        {
            // The check is stricter than in ToValue. A null key gives string.Empty here, not null.
            // For example, null → "", while "" → "" either way, so this getter never returns null
            // for a missing key.
            return string.IsNullOrEmpty(key) ? string.Empty : ToValue(GroupCd.CampaignTargetService_NetworkCoverageType, key);
        }

        /// <summary>
        /// From here on, each getter is a one-line wrapper that fixes the group. A Value/Key pair
        /// with the same group converts in both directions, and a ValueList getter supplies the
        /// choices for the same group.
        /// </summary>
        internal static string GetUserStatusValue(string key) { return ToValue(GroupCd.UserStatus, key); }
        internal static string GetUserStatusKey(string value) { return ToKey(GroupCd.UserStatus, value); }
        internal static string[] GetUserStatusValueList() { return ValueList(GroupCd.UserStatus); }
        internal static string GetMatchTypeValue(string key) { return ToValue(GroupCd.AdGroupCriterionService_KeywordMatchType, key); }
        internal static string GetMatchTypeKey(string value) { return ToKey(GroupCd.AdGroupCriterionService_KeywordMatchType, value); }
        internal static string[] GetMatchTypeValueList() { return ValueList(GroupCd.AdGroupCriterionService_KeywordMatchType); }
        internal static string GetTargetAllValue(string key) { return ToValue(GroupCd.AdGroupService_TargetAll, key); }
        internal static string GetTargetAllKey(string value) { return ToKey(GroupCd.AdGroupService_TargetAll, value); }
        internal static string[] GetTargetAllValueList() { return ValueList(GroupCd.AdGroupService_TargetAll); }
        internal static string GetCampaignTargetAllValue(string key) { return ToValue(GroupCd.CampaignService_TargetAll, key); }
        /// <summary>
        /// This group has only this display converter here, with no matching Key converter.
        /// </summary>
        internal static string GetCampaignTypeValue(string key) { return ToValue(GroupCd.CampaignService_CampaignType, key); }
        internal static string GetCampaignTypeKey(string value) { return ToKey(GroupCd.CampaignService_CampaignType, value); }
        internal static string GetCampaignServingStatusValue(string key) { return ToValue(GroupCd.CampaignService_CampaignServingStatus, key); }
        internal static string GetCampaignServingStatusKey(string value) { return ToKey(GroupCd.CampaignService_CampaignServingStatus, value); }
        internal static string GetCampaignPositiveGeoTargetTypeValue(string key) { return ToValue(GroupCd.CampaignService_GeoTargetType, key); }
        internal static string GetCampaignPositiveGeoTargetTypeKey(string value) { return ToKey(GroupCd.CampaignService_GeoTargetType, value); }
        internal static string GetCampaignNegativeGeoTargetTypeValue(string key) { return ToValue(GroupCd.CampaignService_NegativeGeoTargetType, key); }
        internal static string GetCampaignNegativeGeoTargetTypeKey(string value) { return ToKey(GroupCd.CampaignService_NegativeGeoTargetType, value); }
        internal static string GetCampaignBudgetDeliveryMethodValue(string key) { return ToValue(GroupCd.CampaignService_BudgetDeliveryMethod, key); }
        internal static string GetCampaignBudgetDeliveryMethodKey(string value) { return ToKey(GroupCd.CampaignService_BudgetDeliveryMethod, value); }
        /// <summary>
        /// This uses GroupCd.BiddingStrategyType, the same group as the ad-group converters. It
        /// differs from BiddingStrategy_BiddingStrategyType, which the portfolio bidding-strategy
        /// getters use.
        /// </summary>
        internal static string GetCampaignBiddingStrategyTypeValue(string key) { return ToValue(GroupCd.BiddingStrategyType, key); }
        /// <summary>
        /// The group is given as a string literal rather than a GroupCd constant. It must match the
        /// group name in the code master exactly, or every conversion falls back to echoing the
        /// input.
        /// </summary>
        internal static string GetCampaignAdServingOptimizationStatusValue(string key) { return ToValue("CampaignService.AdServingOptimizationStatus", key); }
        internal static string GetCampaignAdServingOptimizationStatusKey(string value) { return ToKey("CampaignService.AdServingOptimizationStatus", value); }
        internal static string GetCampaignNetworkCoverageTypeValue(string key) { return ToValue(GroupCd.CampaignTargetService_NetworkCoverageType, key); }
        internal static string GetCampaignNetworkCoverageTypeKey(string value) { return ToKey(GroupCd.CampaignTargetService_NetworkCoverageType, value); }
        internal static string GetCampaignAppStoreValue(string key) { return ToValue(GroupCd.CampaignService_AppStore, key); }
        internal static string GetCampaignAppStoreKey(string value) { return ToKey(GroupCd.CampaignService_AppStore, value); }
        internal static string GetAppStoreValue(string key) { return ToValue(GroupCd.AdGroupAdService_AppStore, key); }
        internal static string GetAppStoreKey(string value) { return ToKey(GroupCd.AdGroupAdService_AppStore, value); }
        internal static string GetAdTypeValue(string key) { return ToValue(GroupCd.AdGroupAdService_AdType, key); }
        internal static string GetAdTypeKey(string value) { return ToKey(GroupCd.AdGroupAdService_AdType, value); }
        internal static string GetAdGroupBiddingStrategyTypeValue(string key) { return ToValue(GroupCd.BiddingStrategyType, key); }
        internal static string GetAdGroupBiddingStrategyTypeKey(string value) { return ToKey(GroupCd.BiddingStrategyType, value); }
        internal static string GetAdGroupAdServingOptimizationStatusValue(string key) { return ToValue(GroupCd.AdGroupService_AdServingOptimizationStatus, key); }
        internal static string GetAdGroupAdServingOptimizationStatusKey(string value) { return ToKey(GroupCd.AdGroupService_AdServingOptimizationStatus, value); }
        internal static string[] GetAdGroupAdServingOptimizationStatusValueList() { return ValueList(GroupCd.AdGroupService_AdServingOptimizationStatus); }
        /// <summary>
        /// This group is separate from GroupCd.BiddingStrategyType. Code and display pairs can
        /// differ between the two, so a value converted with one should not be converted back with
        /// the other.
        /// </summary>
        internal static string GetBiddingStrategyTypeValue(string key) { return ToValue(GroupCd.BiddingStrategy_BiddingStrategyType, key); }
        internal static string GetBiddingStrategyTypeKey(string value) { return ToKey(GroupCd.BiddingStrategy_BiddingStrategyType, value); }
        internal static string GetTargetPositionTypeValue(string key) { return ToValue(GroupCd.BiddingStrategy_TargetPositionType, key); }
        internal static string GetTargetPositionTypeKey(string value) { return ToKey(GroupCd.BiddingStrategy_TargetPositionType, value); }
        internal static string GetBidChangesForRaisesOnlyValue(string key) { return ToValue(GroupCd.BiddingStrategy_BidChangesForRaisesOnly, key); }
        internal static string GetBidChangesForRaisesOnlyKey(string value) { return ToKey(GroupCd.BiddingStrategy_BidChangesForRaisesOnly, value); }
        internal static string GetRaiseBidWhenBudgetConstrainedValue(string key) { return ToValue(GroupCd.BiddingStrategy_RaiseBidWhenBudgetConstrained, key); }
        internal static string GetRaiseBidWhenBudgetConstrainedKey(string value) { return ToKey(GroupCd.BiddingStrategy_RaiseBidWhenBudgetConstrained, value); }
        internal static string GetRaiseBidWhenLowQualityScoreValue(string key) { return ToValue(GroupCd.BiddingStrategy_RaiseBidWhenLowQualityScore, key); }
        internal static string GetRaiseBidWhenLowQualityScoreKey(string value) { return ToKey(GroupCd.BiddingStrategy_RaiseBidWhenLowQualityScore, value); }
        internal static string GetDayOfWeekValue(string key) { return ToValue(GroupCd.CampaignTargetService_DayOfWeek, key); }
        internal static string GetDayOfWeekKey(string value) { return ToKey(GroupCd.CampaignTargetService_DayOfWeek, value); }
        internal static string GetMinuteValue(string key) { return ToValue(GroupCd.CampaignTargetService_MinuteOfHour, key); }
        internal static string GetMinuteKey(string value) { return ToKey(GroupCd.CampaignTargetService_MinuteOfHour, value); }
        internal static string GetDevicePreferenceValue(string key) { return ToValue(GroupCd.FeedItemService_DevicePreference, key); }
        internal static string GetDevicePreferenceKey(string value) { return ToKey(GroupCd.FeedItemService_DevicePreference, value); }
        internal static string[] GetDevicePreferenceValueList() { return ValueList(GroupCd.FeedItemService_DevicePreference); }
        /// <summary>
        /// This is a literal group name like the one above. All three device-platform getters
        /// depend on a code-master group named exactly "devicePlatform".
        /// </summary>
        internal static string GetDevicePlatformValue(string key) { return ToValue("devicePlatform", key); }
        internal static string GetDevicePlatformKey(string value) { return ToKey("devicePlatform", value); }
        internal static string[] GetDevicePlatformValueList() { return ValueList("devicePlatform"); }
        internal static string GetExcludedTypeValue(string key) { return ToValue(GroupCd.AdGroupRetargetingListService_ExcludedType, key); }
        internal static string GetExcludedTypeKey(string value) { return ToKey(GroupCd.AdGroupRetargetingListService_ExcludedType, value); }
        internal static string[] GetExcludedTypeValueList() { return ValueList(GroupCd.AdGroupRetargetingListService_ExcludedType); }
        internal static string GetOperandValue(string key) { return ToValue(GroupCd.WebpageService_WebpageCondition, key); }
        internal static string GetOperandKey(string value) { return ToKey(GroupCd.WebpageService_WebpageCondition, value); }
        internal static string[] GetOperandValueList() { return ValueList(GroupCd.WebpageService_WebpageCondition); }
        internal static string GetTargetingStatusValue(string key) { return ToValue(GroupCd.CampaignTargetService_TargetingStatus, key); }
        internal static string GetTargetingStatusKey(string value) { return ToKey(GroupCd.CampaignTargetService_TargetingStatus, value); }
        internal static string GetIsAllVisitorValue(string key) { return ToValue(GroupCd.RetargetingListService_IsAllVisitorRule, key); }
        internal static string GetIsAllVisitorKey(string value) { return ToKey(GroupCd.RetargetingListService_IsAllVisitorRule, value); }
        internal static string GetIsDateSpecificValue(string key) { return ToValue(GroupCd.RetargetingListService_IsDateSpecificRule, key); }
        internal static string GetIsDateSpecificKey(string value) { return ToKey(GroupCd.RetargetingListService_IsDateSpecificRule, value); }
        internal static string GetReachStorageStatusValue(string key) { return ToValue(GroupCd.RetargetingListService_ReachStorageStatus, key); }
        internal static string GetReachStorageStatusKey(string value) { return ToKey(GroupCd.RetargetingListService_ReachStorageStatus, value); }
        internal static string[] GetReachStorageStatusValueList() { return ValueList(GroupCd.RetargetingListService_ReachStorageStatus); }
        /// <summary>
        /// Both retargeting-list target-type converters use a literal group name, as do the
        /// closing-reason converters below.
        /// </summary>
        internal static string GetTargetListTypeValue(string key) { return ToValue("RetargetingListService.TargetListType", key); }
        internal static string GetTargetListTypeKey(string value) { return ToKey("RetargetingListService.TargetListType", value); }
        internal static string GetTargetListClosingReasonValue(string key) { return ToValue("RetargetingListService.ClosingReason", key); }
        internal static string GetTargetListClosingReasonKey(string value) { return ToKey("RetargetingListService.ClosingReason", value); }
        internal static string GetTargetListOwnerValue(string key) { return ToValue(GroupCd.RetargetingListService_TargetListOwner, key); }
        internal static string GetTargetListOwnerKey(string value) { return ToKey(GroupCd.RetargetingListService_TargetListOwner, value); }
        internal static string[] GetTargetListOwnerValueList() { return ValueList(GroupCd.RetargetingListService_TargetListOwner); }
        internal static string GetRuleOperatorValue(string key) { return ToValue(GroupCd.RetargetingListService_RuleOperator, key); }
        internal static string GetRuleOperatorKey(string value) { return ToKey(GroupCd.RetargetingListService_RuleOperator, value); }
        internal static string[] GetRuleOperatorValueList() { return ValueList(GroupCd.RetargetingListService_RuleOperator); }
        /// <summary>
        /// Only the reverse direction exists for this literal group, so a rule-type display text
        /// can be turned into a code but not the other way round here.
        /// </summary>
        internal static string GetRuleTypeKey(string value) { return ToKey("RetargetingListService.RuleType", value); }
        internal static string GetUrlKeyValue(string key) { return ToValue(GroupCd.RetargetingListService_UrlRuleKey, key); }
        internal static string GetUrlKeyKey(string value) { return ToKey(GroupCd.RetargetingListService_UrlRuleKey, value); }
        internal static string[] GetUrlKeyValueList() { return ValueList(GroupCd.RetargetingListService_UrlRuleKey); }
        internal static string GetLogicalConditionValue(string key) { return ToValue(GroupCd.RetargetingListService_LogicalCondition, key); }
        internal static string GetLogicalConditionKey(string value) { return ToKey(GroupCd.RetargetingListService_LogicalCondition, value); }
        internal static string[] GetLogicalConditionValueList() { return ValueList(GroupCd.RetargetingListService_LogicalCondition); }

        /// <summary>
        /// This converts a code to display text like the other Value getters, despite the missing
        /// "Value" suffix. The next line is its reverse.
        /// </summary>
        internal static string GetStructuredSnippetHeader(string key) { return ToValue(GroupCd.FeedItemService_StructuredSnippetHeader, key); }
        internal static string GetStructuredSnippetHeaderKey(string value) { return ToKey(GroupCd.FeedItemService_StructuredSnippetHeader, value); }
        internal static string[] GetStructuredSnippetHeaderList() { return ValueList(GroupCd.FeedItemService_StructuredSnippetHeader); }
        /// <summary>
        /// This lists the display texts of BiddingStrategy_BiddingStrategyType. It does not list
        /// the GroupCd.BiddingStrategyType group used by GetCampaignBiddingStrategyTypeValue.
        /// </summary>
        internal static string[] GetBiddingStrategyTypeList() { return ValueList(GroupCd.BiddingStrategy_BiddingStrategyType); }

        /// <summary>口座の共有リスト(ID→名前)を登録する</summary>
        internal static void SetSharedListName(Dictionary<string, string> names)
        {
            // Takes a copy, so later changes to the caller's dictionary do not reach the
            // converter. The Dictionary copy constructor throws ArgumentNullException on null, and
            // if that happens the previous names stay in place.
            sharedListNames = new Dictionary<string, string>(names);
        }

        /// <summary>
        /// Goes through Lookup, so a null ID or an ID that is not registered returns null.
        /// </summary>
        internal static string GetSharedListNameValue(string sharedListId) { return Lookup(sharedListNames, sharedListId); }

        internal static string GetSharedListNameKey(string name)
        {
            // When nothing matches, FirstOrDefault yields a default pair whose Key is null. An
            // unknown name therefore returns null, whereas ToKey would return the name itself. If
            // two lists share a name, the first pair enumerated wins.
            return name == null ? null : sharedListNames.FirstOrDefault(pair => pair.Value == name).Key;
        }

        /// <summary>
        /// Returns the names in the dictionary's enumeration order, which is built from the
        /// dictionary passed to SetSharedListName. The array is empty before that call.
        /// </summary>
        internal static string[] GetSharedListNameList() { return sharedListNames.Values.ToArray(); }

        /// <summary>入札戦略(ID→名前)を登録する</summary>
        internal static void SetBiddingStrategyName(Dictionary<string, string> names)
        {
            // Works like SetSharedListName: the copy replaces the whole earlier set, and null
            // input throws without changing the current names.
            biddingStrategyNames = new Dictionary<string, string>(names);
        }

        /// <summary>
        /// Returns null for a null ID and for any ID missing from the last registered set.
        /// </summary>
        internal static string GetBiddingStrategyNameValue(string biddingStrategyId) { return Lookup(biddingStrategyNames, biddingStrategyId); }

        internal static string GetBiddingStrategyNameKey(string name)
        {
            // Reverse lookup by name with the same rules as GetSharedListNameKey: null when
            // nothing matches, and the first pair enumerated when names repeat.
            return name == null ? null : biddingStrategyNames.FirstOrDefault(pair => pair.Value == name).Key;
        }

        /// <summary>上位(キャンペーン・広告グループ)の入札戦略名</summary>
        internal static string GetParentsBiddingStrategyNameValue(string biddingStrategyId) { return Lookup(biddingStrategyNames, biddingStrategyId); }
    }
}
