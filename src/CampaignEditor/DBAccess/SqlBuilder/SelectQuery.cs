/*
 * Builds SQL SELECT statements for a query over joined tables. It also supplies factory methods
 * that wrap columns in SQL expressions, turning stored codes, dates, flags and deletion states
 * into display text. Callers set IdColumn and fill the tables, relations, select columns, filters,
 * sorts and search condition, then call ToSql with a SqlType. ToSql clears its per-build column
 * sets and writes the SELECT, WHERE and ORDER BY parts; the select and sort builders record the
 * columns they touch. FROM is built last and joins only the tables that those columns and the
 * relation rules require. Free-word search items become nested AND/OR criteria through a fixed map
 * from condition type to column names.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.Data;

    /// <summary>
    /// The query is also a TableExpression, so it can stand as a table inside another query. Its
    /// Columns are the combined columns of its tables. When Parent is set, its SQL is written as a
    /// parenthesized subquery followed by its alias.
    /// </summary>
    internal sealed class SelectQuery : TableExpression
    {
        #region Constants

        /// <summary>
        /// 文字列の日付形式を指定形式に変換する為のフォーマッタ。
        /// </summary>
        public const string dateFormatter = "REPLACE(DATE(SUBSTR({0}, 1, 4) || '-' || SUBSTR({0}, 5, 2) || '-' || SUBSTR({0}, 7, 2)), '-', '/')";

        /// <summary>
        /// 検索条件が無い場合の初期値。
        /// </summary>
        private static readonly SearchConditionDTO defaultSearchCondition = SearchConditionDTO.CreateDefaultCondition();

        /// <summary>
        /// 状態の判別の為のフォーマッタ。
        /// </summary>
        private static readonly string shapeFormatter = string.Format(
            @"CASE {{0}}
WHEN 0 THEN
    CASE {{1}}
    WHEN 0 THEN '{0}'
    ELSE CASE WHEN {{2}} & 1 = 1 THEN '{1}' ELSE '' END
    END
WHEN 1 THEN '{2}'
WHEN 2 THEN '{3}'
ELSE '{0}'
END",
             DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentShape", 0),
             DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentShape", 3),
             DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentShape", 1),
             DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentShape", 2));

        /// <summary>
        /// キャンペーンの削除状態の文字列。
        /// </summary>
        public static readonly string CampaignDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 1).Replace("'", "''");

        /// <summary>
        /// 広告グループの削除状態の文字列。
        /// </summary>
        public static readonly string AdGroupDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 2).Replace("'", "''");

        /// <summary>
        /// 広告表示オプションの削除状態の文字列。
        /// </summary>
        public static readonly string FeedItemDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 4).Replace("'", "''");

        /// <summary>
        /// ターゲットリストの削除状態の文字列。
        /// </summary>
        public static readonly string TargetListDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 8).Replace("'", "''");

        /// <summary>
        /// キーワード共有リストの削除状態の文字列。
        /// </summary>
        public static readonly string AccountSharedDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 16).Replace("'", "''");

        /// <summary>
        /// データ自動挿入リストの削除状態の文字列。
        /// </summary>
        public static readonly string FeedFolderDeleted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("higherEntityDeleteStatus", 32).Replace("'", "''");

        /// <summary>
        /// なしの携帯キャリア名。
        /// </summary>
        public static readonly string CarrierNameNone = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.CarrierName", 0).Replace("'", "''");

        /// <summary>
        /// ドコモの携帯キャリア名。
        /// </summary>
        public static readonly string CarrierNameDocomo = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.CarrierName", 1).Replace("'", "''");

        /// <summary>
        /// KDDIの携帯キャリア名。
        /// </summary>
        public static readonly string CarrierNameKddi = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.CarrierName", 2).Replace("'", "''");

        /// <summary>
        /// ソフトバンクの携帯キャリア名。
        /// </summary>
        public static readonly string CarrierNameSoftBank = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.CarrierName", 4).Replace("'", "''");

        /// <summary>
        /// ドコモ、KDDI、ソフトバンクの携帯キャリア名。
        /// </summary>
        public static readonly string CarrierNameAll = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdService.CarrierName", 8).Replace("'", "''");

        /// <summary>
        /// 携帯キャリア名デコーダー。
        /// </summary>
        private static readonly string carrierNameDecoder = string.Format(
            @"CASE {{0}} WHEN 0 THEN '{0}' WHEN 1 THEN '{1}' WHEN 2 THEN '{2}' WHEN 3 THEN '{1},{2}' WHEN 4 THEN '{3}' WHEN 5 THEN '{1},{3}' WHEN 6 THEN '{2},{3}' WHEN 7 THEN '{1},{2},{3}' WHEN 8 THEN '{4}' END",
            CarrierNameNone, CarrierNameDocomo, CarrierNameKddi, CarrierNameSoftBank, CarrierNameAll);

        /// <summary>
        /// キャンペーンの状態
        /// </summary>
        public static readonly string CampaignUserStatus = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "CampaignUserStatus").Replace("'", "''");

        /// <summary>
        /// 広告グループの状態
        /// </summary>
        public static readonly string AdGroupUserStatus = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "AdGroupUserStatus").Replace("'", "''");

        /// <summary>
        /// キャンペーンの予算開始前
        /// </summary>
        public static readonly string CampaignStartDateUnder = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "CampaignStartDateUnder").Replace("'", "''");

        /// <summary>
        /// キャンペーンの予算開始後
        /// </summary>
        public static readonly string CampaignEndDateOver = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "CampaignEndDateOver").Replace("'", "''");

        /// <summary>
        /// 広告グループが配信対象外・配信対象外(全データ)
        /// </summary>
        public static readonly string AdGroupUnderData1 = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataAll").Replace("'", "''");

        /// <summary>
        /// 広告グループが配信対象外・配信対象外(キーワードのみ)
        /// </summary>
        public static readonly string AdGroupUnderData2 = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataKeyword").Replace("'", "''");

        /// <summary>
        /// 広告グループが配信対象外・配信対象外(広告のみ)
        /// </summary>
        public static readonly string AdGroupUnderData3 = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataAD").Replace("'", "''");

        /// <summary>
        /// 全データ削除
        /// </summary>
        public static readonly string AllDeleteStatus = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "AllDeleteStatus").Replace("'", "''");

        /// <summary>
        /// 配信対象非連動中
        /// </summary>
        public static readonly string NotUnderTargeting = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "NotUnderTargeting").Replace("'", "''");

        /// <summary>
        /// 配信規制登録済
        /// </summary>
        public static readonly string RestrictedUnsubscribe = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DisplayStatus", "RestrictedUnsubscribe").Replace("'", "''");

        /// <summary>
        /// 配信規制対象あり
        /// </summary>
        public static readonly string Restricted = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("TrademarkStatusEnum", "restricted").Replace("'", "''");

        /// <summary>
        /// 配信規制対象なし
        /// </summary>
        public static readonly string NoRestriction = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("TrademarkStatusEnum", "noRestriction").Replace("'", "''");

        /// <summary>
        /// カラムリスト変換用DICTIONARY。
        /// </summary>
        private static readonly IDictionary<SearchConditionType, string[]> columnNamesConverter
            = new Dictionary<SearchConditionType, string[]>
                {
                    // キャンペーン
                    { SearchConditionType.USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.CAMPAIGN_NAME, new string[] { "campaignName" } },
                    { SearchConditionType.CAMPAIGN_USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.CAMPAIGN_ID, new string[] { "campaignId" } },
                    { SearchConditionType.CAMPAIGN_SERVSTATUS, new string[] { "servingStatus" } },
                    { SearchConditionType.CAMPAIGN_STDATE, new string[] { "startDate" } },
                    { SearchConditionType.CAMPAIGN_EDDATE, new string[] { "endDate" } },
                    { SearchConditionType.CAMPAIGN_YOSAN, new string[] { "amount" } },
                    { SearchConditionType.CAMPAIGN_BIDTYPE, new string[] { "biddingStrategyType" } },
                    { SearchConditionType.CAMPAIGN_AUTOBIDNAME, new string[] { "biddingStrategyName" } },
                    { SearchConditionType.CAMPAIGN_METHOD, new string[] { "deliveryMethod" } },
                    { SearchConditionType.CAMPAIGN_BIDCEIL, new string[] { "bidCeiling" } },
                    { SearchConditionType.CAMPAIGN_SM, new string[] { "bidMultiplier" } },
                    { SearchConditionType.CAMPAIGN_COVTYPE, new string[] { "networkCoverageType" } },
                    { SearchConditionType.CAMPAIGN_ADSERVOPTI, new string[] { "adServingOptimizationStatus" } },
                    { SearchConditionType.CAMPAIGN_POS_GEOTARGET, new string[] { "positiveGeoTargetType" } },
                    { SearchConditionType.CAMPAIGN_NEG_GEOTARGET, new string[] { "negativeGeoTargetType" } },
                    { SearchConditionType.CAMPAIGN_PLATARGET, new string[] { "devicePlatform" } },
                    { SearchConditionType.CAMPAIGN_TYPE, new string[] { "campaignType" } },
                    { SearchConditionType.CAMPAIGN_TRACK_ID, new string[] { "campaignTrackId" } },
                    // 広告グループ
                    { SearchConditionType.AD_GROUP_NAME, new string[] { "adGroupName" } },
                    { SearchConditionType.AD_GROUP_ID, new string[] { "adGroupId" } },
                    { SearchConditionType.AD_GROUP_USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.AD_GROUP_MAXCPC, new string[] { "keywordMaxCpc" } },
                    { SearchConditionType.AD_GROUP_BIDTYPE, new string[] { "biddingStrategyType" } },
                    { SearchConditionType.ADGROUP_AUTOBIDNAME, new string[] { "biddingStrategyName" } },
                    { SearchConditionType.AD_GROUP_SM, new string[] { "bidMultiplier" } },
                    { SearchConditionType.AD_GROUP_PLATARGET, new string[] { "devicePlatform" } },
                    { SearchConditionType.ADGROUP_TRACK_ID, new string[] { "adGroupTrackId" } },
                    // 広告
                    { SearchConditionType.AD_NAME, new string[] { "adName" } },
                    { SearchConditionType.AD_ID, new string[] { "adId" } },
                    { SearchConditionType.AD_USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.AD_TITLE, new string[] { "headline" } },
                    { SearchConditionType.AD_TYPE, new string[] { "typeCD" } },
                    { SearchConditionType.AD_DESCRIPTION1, new string[] { "description1" } },
                    { SearchConditionType.AD_DESCRIPTION2, new string[] { "description2" } },
                    { SearchConditionType.DISPLAY_URL, new string[] { "displayUrl" } },
                    { SearchConditionType.URL, new string[] { "url" } },
                    { SearchConditionType.AD_APSTATUS, new string[] { "approvalStatus" } },
                    { SearchConditionType.AD_PRI_DEV, new string[] { "devicePreference" } },
                    { SearchConditionType.AD_OS, new string[] { "appStoreCD" } },
                    { SearchConditionType.AD_APP_ID, new string[] { "appId" } },
                    { SearchConditionType.AD_REPUDIATION, new string[] { "disapprovalReasonCodes" } },
                    { SearchConditionType.AD_TRACK_ID, new string[] { "adTrackId" } },
                    { SearchConditionType.AD_TITLE1, new string[] { "headline1" } },
                    { SearchConditionType.AD_TITLE2, new string[] { "headline2" } },
                    { SearchConditionType.AD_DESCRIPTION, new string[] { "description" } },
                    { SearchConditionType.AD_PATH1, new string[] { "path1" } },
                    { SearchConditionType.AD_PATH2, new string[] { "path2" } },
                    // キーワード
                    { SearchConditionType.CRITERION_KEYWORD, new string[] { "text" } },
                    { SearchConditionType.CRITERION_ID, new string[] { "criterionId" } },
                    { SearchConditionType.CRITERIA_USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.CRITERION_BID, new string[] { "maxCpc" } },
                    { SearchConditionType.CRITERIA_APSTATUS, new string[] { "approvalStatus" } },
                    { SearchConditionType.CUSTOM_URL, new string[] { "destinationUrl" } },
                    { SearchConditionType.CRITERIA_REVIEW_DESTINATION_URL, new string[] { "reviewDestinationUrl" } },
                    { SearchConditionType.KEYWORD_MATCH_TYPE, new string[] { "matchtype" } },
                    { SearchConditionType.CRITERIA_REPUDIATION, new string[] { "disapprovalReasonCodes" } },
                    { SearchConditionType.CRITERIA_TRACK_ID, new string[] { "criterionTrackId" } },
                    // 広告表示オプション
                    { SearchConditionType.QUICK_LINK_OPTION, new string[] { "feedAttributeTextValue" } },
                    { SearchConditionType.REVIEW_QUICK_LINK_OPTION, new string[] { "reviewFeedAttributeTextValue" } },
                    { SearchConditionType.QUICK_LINK_URL, new string[] { "feedAttributeUrlValue" } },
                    { SearchConditionType.REVIEW_QUICK_LINK_URL, new string[] { "reviewFeedAttributeUrlValue" } },
                    { SearchConditionType.OPTION_PRI_DEV, new string[] { "devicePreference" } },
                    { SearchConditionType.OPTION_TEL, new string[] { "feedAttributePhoneValue" } },
                    { SearchConditionType.OPTION_REVIEW_TEL, new string[] { "reviewFeedAttributePhoneValue" } },
                    { SearchConditionType.CALLOUT_TEXT_OPTION, new string[] { "feedAttributeTextValue" } },
                    { SearchConditionType.REVIEW_CALLOUT_TEXT_OPTION, new string[] { "reviewFeedAttributeTextValue" } },
                    { SearchConditionType.OPTION_STDATE, new string[] { "startDate" } },
                    { SearchConditionType.OPTION_EDDATE, new string[] { "endDate" } },
                    { SearchConditionType.OPTION_WEEKTIME, new string[] { "scheduling" } },
                    { SearchConditionType.OPTION_APSTATUS, new string[] { "approvalStatus" } },
                    { SearchConditionType.OPTION_REPUDIATION, new string[] { "disapprovalReasonCodes" } },
                    { SearchConditionType.OPTION_ID, new string[] { "feedItemId" } },
                    { SearchConditionType.OPTION_TRACK_ID, new string[] { "feedItemTrackId" } },
                    // ターゲットリスト
                    { SearchConditionType.TARGET_TOWN, new string[] { "fullName" } },
                    { SearchConditionType.TARGET_USERSTATUS, new string[] { "excluded" } },
                    { SearchConditionType.TARGET_BITMULTI, new string[] { "bidMultiplier" } },
                    { SearchConditionType.TARGET_WEEKDAY, new string[] { "dayOfWeek" } },
                    { SearchConditionType.TARGET_START_TIME, new string[] { "startTime" } },
                    { SearchConditionType.TARGET_END_TIME, new string[] { "endTime" } },
                    { SearchConditionType.TARGET_REACH, new string[] { "reach" } },
                    { SearchConditionType.TARGET_REACH_SPAN, new string[] { "reachStorageSpan" } },
                    { SearchConditionType.TARGET_LIST_ID, new string[] { "targetListId" } },
                    { SearchConditionType.TARGET_LIST_NAME, new string[] { "targetListName" } },
                    { SearchConditionType.TARGET_LIST_DETAILS, new string[] { "targetListDetails" } },
                    { SearchConditionType.TARGET_LIST_DESCRIPTION, new string[] { "targetListDescription" } },
                    { SearchConditionType.TARGET_LIST_TYPE, new string[] { "targetListType" } },
                    { SearchConditionType.TARGET_REACH_STATUS, new string[] { "reachStorageStatus" } },
                    { SearchConditionType.TARGET_ALL, new string[] { "targetAll" } },
                    { SearchConditionType.TARGET_STDATE, new string[] { "startDate" } },
                    { SearchConditionType.TARGET_EDDATE, new string[] { "endDate" } },
                    { SearchConditionType.TARGET_STORAGE_ACTIVATED, new string[] { "storageActivated" } },
                    { SearchConditionType.TARGET_LIST_ITEMS, new string[] { "listSettingItems" } },
                    { SearchConditionType.TARGET_ISDATE_SPECIFIC, new string[] { "isDateSpecific" } },
                    { SearchConditionType.TARGET_CONCAT_ALLRULE, new string[] { "concatAllRuleValue" } },
                    { SearchConditionType.TARGET_TRACK_ID, new string[] { "targetListTrackId" } },
                    { SearchConditionType.RETARGETING_TRACK_ID, new string[] { "retargetingTrackId" } },
                    { SearchConditionType.PRE_UPLOAD, new string[] { "status" } },
                    { SearchConditionType.DUPLICATION_KEYWORD, new string[] { "DuplicationKeyword" } },
                    { SearchConditionType.ERROR_STATUS, new string[] { "status" } },
                    { SearchConditionType.DISAPPROVED, new string[] { "approvalStatus", "urlApprovalStatus" } },
                    { SearchConditionType.RESTRICTED, new string[] { "trademarkStatusValue" } },
                    { SearchConditionType.ACCOUNT_NAME, new string[] { "account" } },
                    { SearchConditionType.ACCOUNT_ISVALID, new string[] { "isValid" } },
                    { SearchConditionType.ACCOUNT_STATUS, new string[] { "status" } },
                    { SearchConditionType.LANDING_PAGE_URL, new string[] { "advancedUrl" } },
                    { SearchConditionType.LANDING_PAGE_URL_SMARTPHONE, new string[] { "advancedMobileUrl" } },
                    { SearchConditionType.TRACKING_URL, new string[] { "trackingUrl" } },
                    { SearchConditionType.OPTION_LANDING_PAGE_URL, new string[] { "feedAttributeAdvancedUrlValue" } },
                    { SearchConditionType.OPTION_LANDING_PAGE_URL_SMARTPHONE, new string[] { "feedAttributeAdvancedMobileUrlValue" } },
                    { SearchConditionType.OPTION_TRACKING_URL, new string[] { "feedAttributeTrackingUrlValue" } },
                    { SearchConditionType.CUSTOM_PARAMETERS, new string[] { "customParameters" } },
                    { SearchConditionType.REVIEW_LANDING_PAGE_URL, new string[] { "reviewAdvancedUrl" } },
                    { SearchConditionType.REVIEW_LANDING_PAGE_URL_SMARTPHONE, new string[] { "reviewAdvancedMobileUrl" } },
                    { SearchConditionType.REVIEW_TRACKING_URL, new string[] { "reviewTrackingUrl" } },
                    { SearchConditionType.OPTION_REVIEW_LANDING_PAGE_URL, new string[] { "reviewFeedAttributeAdvancedUrlValue" } },
                    { SearchConditionType.OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE, new string[] { "reviewFeedAttributeAdvancedMobileUrlValue" } },
                    { SearchConditionType.OPTION_REVIEW_TRACKING_URL, new string[] { "reviewFeedAttributeTrackingUrlValue" } },
                    { SearchConditionType.REVIEW_CUSTOM_PARAMETERS, new string[] { "reviewCustomParameters" } },
                    { SearchConditionType.APPROVAL_STATUS, new string[] { "urlApprovalStatus" } },
                    { SearchConditionType.ADVANCED_FLAG, new string[] { "advanced" } },
                    { SearchConditionType.REJECTED_REASON_CODE, new string[] { "disapprovalReasonCodes" } },
                    { SearchConditionType.BIDDING_STRATEGY_NAME, new string[] { "biddingStrategyName" } },
                    { SearchConditionType.BIDDING_STRATEGY_TYPE, new string[] { "biddingStrategyType" } },
                    { SearchConditionType.BID_TARGET_POSITION, new string[] { "targetPositionType" } },
                    { SearchConditionType.BID_MULTIPLIER, new string[] { "bidMultiplier" } },
                    { SearchConditionType.BID_CHANGES_FOR_RAISES, new string[] { "bidChangesForRaisesOnly" } },
                    { SearchConditionType.BID_RAISE_BUDGET_CONST, new string[] { "raiseBidWhenBudgetConstrained" } },
                    { SearchConditionType.BID_RAISE_ROW_QUALITY, new string[] { "raiseBidWhenLowQualityScore" } },
                    { SearchConditionType.BID_TARGET_ROAS, new string[] { "targetRoas" } },
                    { SearchConditionType.BID_TARGET_CPA, new string[] { "targetCpa" } },
                    { SearchConditionType.BID_CEILING, new string[] { "bidCeiling" } },
                    { SearchConditionType.BID_FLOOR, new string[] { "bidFloor" } },
                    { SearchConditionType.SPEND_TARGET, new string[] { "spendTarget" } },
                    { SearchConditionType.BIDDING_STRATEGY_ID, new string[] { "biddingStrategyId" } },
                    { SearchConditionType.SHARED_LIST_NAME, new string[] { "sharedListName" } },
                    { SearchConditionType.SHARED_LIST_ID, new string[] { "sharedListId" } },
                    { SearchConditionType.BID_MULTIPLIER_TB, new string[] { "tabletBidMultiplier" } },
                    { SearchConditionType.BID_MULTIPLIER_PC, new string[] { "desktopBidMultiplier" } },
                    { SearchConditionType.TARGET_LIST_OWNER, new string[] { "owner" } },
                    { SearchConditionType.CAMPAIGN_TARGET_ALL, new string[] { "targetAll" } },
                    { SearchConditionType.AD_GROUP_TARGET_ALL, new string[] { "targetAll" } },
                    { SearchConditionType.AD_GROUP_ADROTATIONMODE, new string[] { "adServingOptimizationStatus" } },
                    { SearchConditionType.STRUCTURED_SNIPPET_HEADER, new string[] { "feedAttributeStructuredSnippetHeader" } },
                    { SearchConditionType.STRUCTURED_SNIPPET_VALUES, new string[] { "feedAttributeStructuredSnippetValues" } },
                    { SearchConditionType.REVIEW_STRUCTURED_SNIPPET_HEADER, new string[] { "reviewFeedAttributeStructuredSnippetHeader" } },
                    { SearchConditionType.REVIEW_STRUCTURED_SNIPPET_VALUES, new string[] { "reviewFeedAttributeStructuredSnippetValues" } },
                    { SearchConditionType.TARGET_CLOSING_REASON, new string[] { "closingReason" } },
                    { SearchConditionType.PAGEFEED_NAME, new string[] { "pageFeedName" } },
                    { SearchConditionType.PAGEFEED_REPRESENTATIVE_URL, new string[] { "representativeUrl" } },
                    { SearchConditionType.PAGEFEED_APSTATUS, new string[] { "approvalStatus" } },
                    { SearchConditionType.PAGEFEED_REPUDIATION, new string[] { "disapprovalReasonCodes" } },
                    { SearchConditionType.PAGEFEED_ID, new string[] { "pageFeedId" } },
                    { SearchConditionType.PAGEFEED_TRACK_ID, new string[] { "pageFeedTrackId" } },
                    { SearchConditionType.PAGEFEED_EXCLUDED_TYPE, new string[] { "excluded" } },
                    { SearchConditionType.PAGEFEED_USER_STATUS, new string[] { "userStatus" } },
                    { SearchConditionType.PAGEFEED_MAXCPC, new string[] { "maxCpc" } },
                    { SearchConditionType.PAGEFEED_OPERAND1, new string[] { "operand1" } },
                    { SearchConditionType.PAGEFEED_OPERAND2, new string[] { "operand2" } },
                    { SearchConditionType.PAGEFEED_OPERAND3, new string[] { "operand3" } },
                    { SearchConditionType.PAGEFEED_ARGUMENT1, new string[] { "argument1" } },
                    { SearchConditionType.PAGEFEED_ARGUMENT2, new string[] { "argument2" } },
                    { SearchConditionType.PAGEFEED_ARGUMENT3, new string[] { "argument3" } },
                    { SearchConditionType.PAGEFEED_CRITERION_ID, new string[] { "criterionId" } },
                    { SearchConditionType.PAGEFEED_CRITERION_TRACK_ID, new string[] { "criterionTrackId" } },
                    { SearchConditionType.CAMPAIGN_PAGEFEEDS, new string[] { "pageFeedIds" } },
                    { SearchConditionType.LABEL_NAME, new string[] { "labelName" } },
                    { SearchConditionType.LABEL_COLOR, new string[] { "labelColor" } },
                    { SearchConditionType.LABEL_DESCRIPTION, new string[] { "labelDescription" } },
                    { SearchConditionType.LABEL_NAMES, new string[] { "labelNames" } },
                    { SearchConditionType.CAMPAIGN_STANDARD_BID_CEILING, new string[] { "standardBidCeiling" } },
                    { SearchConditionType.CAMPAIGN_TARGET_CPA, new string[] { "targetCpa" } },
                    { SearchConditionType.CAMPAIGN_TARGET_ROAS, new string[] { "targetRoas" } },
                    { SearchConditionType.TRADEMARK_STATUS, new string[] { "trademarkStatus" } },
                };

        #endregion

        /// <summary>
        /// This object is created once per instance and is readonly, so GetHashCode returns the
        /// same value for the whole life of the query.
        /// </summary>
        private readonly object hashObject;

        /// <summary>
        /// This is set by the private constructor or the Parent setter. When it is non-null, ToSql
        /// emits "(...) alias" instead of a statement ending in a semicolon.
        /// </summary>
        private SelectQuery parent;
        /// <summary>
        /// This is the alias upper-cased once with the invariant culture. Id returns it.
        /// </summary>
        private readonly string id;
        /// <summary>
        /// This keeps the caller's spelling. Both Name and Alias return it unchanged.
        /// </summary>
        private readonly string alias;
        /// <summary>
        /// The order of this collection decides the order in which BuildFromClause writes tables,
        /// and its combined columns back the Columns property.
        /// </summary>
        private readonly TableCollection tables;
        /// <summary>
        /// Parent/child links between tables. They supply the ON key pairs, the IsNullable flag
        /// that chooses LEFT JOIN, and the parent and child lookups that the join planner follows.
        /// </summary>
        private readonly RelationCollection relations;

        /// <summary>
        /// This set is cleared at the start of every ToSql, so columns added through RequireColumns
        /// before a build do not survive into it. The select and sort builders fill it, and
        /// BuildFromClause turns its tables into the join list.
        /// </summary>
        private readonly ISet<Column> requireColumns;
        /// <summary>
        /// Of the four AND sets that BuildWhereClause combines, only this one and additionalFilter
        /// are validated before the SQL is written.
        /// </summary>
        private readonly CriterionSet defaultFilter;
        private readonly CriterionSet additionalFilter;
        /// <summary>
        /// This is ANDed after the default and additional filters, with no Validate check.
        /// </summary>
        private readonly CriterionSet userFilter;
        /// <summary>
        /// This is ANDed last, after the user search criterion built from searchCondition.
        /// </summary>
        private readonly CriterionSet gridFilter;
        /// <summary>
        /// This starts as the shared default condition instance. CreateUserSearchCriterion writes
        /// NoUse flags onto the free items of whichever condition object is held here.
        /// </summary>
        private SearchConditionDTO searchCondition;
        /// <summary>
        /// This is used for Normal and IdOnly builds, after gridSort, so its entries only break
        /// ties left by the grid's order.
        /// </summary>
        private readonly Sort defaultSort;
        /// <summary>
        /// Grid sort entries come first in ORDER BY, so they take priority over defaultSort.
        /// </summary>
        private readonly Sort gridSort;

        /// <summary>
        /// These are the output columns in insertion order. Its Add method rejects duplicate
        /// aliases and swaps in this query's own column instance for each accepted column.
        /// </summary>
        private readonly ColumnCollection selectColumns;
        /// <summary>
        /// These are the columns that the last BuildSelectClause actually wrote. A Distinct ORDER
        /// BY reads this set, so the select clause must be built before the sort clause.
        /// </summary>
        private readonly ISet<Column> selectedColumns;
        /// <summary>
        /// This array is kept sorted by the ExludeColumns setter, because BuildSelectClause looks
        /// columns up in it with Array.BinarySearch.
        /// </summary>
        private Column[] exludeColumns;

        /// <summary>
        /// This is null until set. MainTable, CountOnly, IdOnly and the find types all dereference
        /// it, so it must be set before those are used.
        /// </summary>
        private Column idColumn;

        /// <summary>
        /// Setting Parent after construction switches ToSql between the top-level form and the
        /// subquery form.
        /// </summary>
        public override SelectQuery Parent { get { return this.parent; } set { this.parent = value; } }

        /// <summary>
        /// The database is always looked up by the name MAIN, whichever tables the query holds.
        /// Tables from other databases are registered separately during ToSql.
        /// </summary>
        public override Database Database { get { return CampaignEditor.DBAccess.SqlBuilder.Database.Get("MAIN"); } }

        public TableCollection Tables { get { return this.tables; } }

        /// <summary>
        /// These are the columns of every listed table, not the select list. Contains, CreateAlias
        /// and the alias lookups in the IdColumn setter and in Add all search here.
        /// </summary>
        public override ColumnCollection Columns { get { return this.tables.Columns; } }

        /// <summary>
        /// This is the output list. BuildSelectClause checks requested names against it and walks
        /// it in order to write the select list.
        /// </summary>
        public override ColumnCollection SelectColumns { get { return this.selectColumns; } }

        public RelationCollection Relations { get { return this.relations; } }

        /// <summary>
        /// Internal access is enough, because only the builder and its own assembly add rows of the
        /// default conditions.
        /// </summary>
        internal CriterionSet DefaultFilter { get { return this.defaultFilter; } }

        internal CriterionSet AdditionalFilter { get { return this.additionalFilter; } }

        /// <summary>
        /// This is combined into WHERE after the default and additional filters.
        /// </summary>
        public CriterionSet UserFilter { get { return this.userFilter; } }

        /// <summary>
        /// This is combined into WHERE after the user search criterion.
        /// </summary>
        public CriterionSet GridFilter { get { return this.gridFilter; } }

        /// <summary>
        /// Assigning null restores the shared default condition, so the field is never null.
        /// </summary>
        public SearchConditionDTO SearchCondition { get { return this.searchCondition; } set { this.searchCondition = value ?? defaultSearchCondition; } }

        /// <summary>
        /// Entries here are appended to ORDER BY after gridSort's entries.
        /// </summary>
        internal Sort DefaultSort { get { return this.defaultSort; } }

        /// <summary>
        /// Entries here lead the ORDER BY for Normal and IdOnly builds.
        /// </summary>
        public Sort GridSort { get { return this.gridSort; } }

        /// <summary>
        /// This returns the live set, so a caller's additions last only until the next ToSql clears
        /// it.
        /// </summary>
        public ISet<Column> RequireColumns { get { return this.requireColumns; } }

        /// <summary>
        /// The getter returns a copy, so callers cannot unsort the array that BinarySearch relies
        /// on.
        /// </summary>
        public Column[] ExludeColumns { get { return (Column[])this.exludeColumns.Clone(); } set { this.exludeColumns = value ?? new Column[0]; Array.Sort(this.exludeColumns); } }

        /// <summary>
        /// The table of this column becomes MainTable. That decides which search rules
        /// CreateUserSearchCriterion applies and which table the count and find queries key on.
        /// </summary>
        public Column IdColumn
        {
            get { return this.idColumn; }
            // The query's own expression columns, and columns of its own subqueries, are taken as
            // they are. Any other column must belong to a listed table and is resolved by alias to
            // this query's column.
            set
            {
                // A null value throws NullReferenceException here, because value.Type is read
                // before any check.
                if ((value.Type == ColumnType.Expression && value.Table == this) ||
                    (value.Type != ColumnType.Expression && value.Table.Parent == this))
                {
                    this.idColumn = value;
                    return;
                }

                // A column whose table is not in this query's Tables throws ArgumentException, and
                // the message carries the column's alias.
                if (this.Tables.Contains(value.Table) == false)
                {
                    throw new ArgumentException(string.Format("指定されたカラム({0})が存在しません。", value.Alias));
                }

                // The alias lookup in Columns means the stored id column is the instance held by
                // this query's tables, which may differ from the object passed in.
                this.idColumn = this.Columns[value.Alias];
            }
        }

        /// <summary>
        /// This passes every argument unchanged to the Column base constructor, giving the factory
        /// methods a concrete column type owned by this query.
        /// </summary>
        private sealed class _Column : Column
        {
            /// <summary>
            /// By default the type is a plain column. The factory methods pass Alias or Expression
            /// along with the columns the new column depends on.
            /// </summary>
            public _Column(TableExpression table, string alias, string expression, ColumnType type = ColumnType.Column, params Column[] requireColumns)
                : base(table, alias, expression, type, requireColumns)
            {
            }
        }

        /// <summary>
        /// This is the select-list collection. It keeps one entry per alias and stores only columns
        /// that resolve to this query.
        /// </summary>
        private sealed class _ColumnCollection : ColumnCollection
        {
            /// <summary>
            /// The owning query. Add uses it to test a column's ownership and to resolve it by
            /// alias.
            /// </summary>
            private readonly SelectQuery selectQuery;

            public _ColumnCollection(SelectQuery selectQuery)
            {
                this.selectQuery = selectQuery;
            }

            /// <summary>
            /// It is always writable, so callers can keep adding output columns after construction.
            /// </summary>
            public override bool IsReadOnly { get { return false; } }

            /// <summary>
            /// This exposes the owning query to the base collection.
            /// </summary>
            protected override TableExpression TableExpression { get { return this.selectQuery; } }

            /// <summary>
            /// A column is stored as it is when it belongs to this query. Otherwise it is replaced
            /// by the same-aliased column of a listed table, and any other column throws.
            /// </summary>
            public override void Add(Column column)
            {
                // Aliases are unique within the select list, so adding one twice throws.
                if (this.Contains(column.Alias))
                {
                    throw new DuplicateNameException(string.Format("同一のエイリアス({0})を持つカラムがすでに存在しています。", column.Alias));
                }

                // This is the same ownership test as the IdColumn setter, so select columns and
                // the id column follow one rule.
                if ((column.Type == ColumnType.Expression && column.Table == this.selectQuery) ||
                    (column.Type != ColumnType.Expression && column.Table.Parent == this.selectQuery))
                {
                    this.columns.Add(column);
                    return;
                }

                // The table must be listed in this query. A column from an unrelated table throws
                // ArgumentException instead of being added.
                if (this.selectQuery.Tables.Contains(column.Table) == false)
                {
                    throw new ArgumentException(string.Format("指定されたカラム({0})が存在しません。", column.Alias));
                }

                // This stores the query's own instance, found by alias, so later BinarySearch and
                // set lookups compare against the same objects that Columns hands out.
                this.columns.Add(this.selectQuery.Columns[column.Alias]);
            }
        }

        /// <summary>
        /// This binds the table collection to this query through the base constructor and adds no
        /// behaviour of its own.
        /// </summary>
        private sealed class _TableCollection : TableCollection
        {
            public _TableCollection(SelectQuery selectQuery)
                : base(selectQuery)
            {
            }
        }

        /// <summary>
        /// This binds the relation collection to this query. Relation lookups in the FROM builder
        /// go through it.
        /// </summary>
        private sealed class _RelationCollection : RelationCollection
        {
            public _RelationCollection(SelectQuery selectQuery)
                : base(selectQuery)
            {
            }
        }

        /// <summary>
        /// Both sort lists are of this type, each bound to this query.
        /// </summary>
        private sealed class _Sort : Sort
        {
            public _Sort(SelectQuery selectQuery)
                : base(selectQuery)
            {
            }
        }

        /// <summary>
        /// alias must not be null, since ToUpperInvariant is called on it. Every collection starts
        /// empty, the search condition is the shared default, and IdColumn is null until set.
        /// </summary>
        public SelectQuery(string alias)
        {
            this.hashObject = new object();
            this.parent = null;
            // Id is the upper-cased alias and is used for comparisons that ignore case. Name and
            // Alias keep the original spelling.
            this.id = alias.ToUpperInvariant();
            this.alias = alias;
            this.tables = new _TableCollection(this);
            this.relations = new _RelationCollection(this);
            this.requireColumns = new HashSet<Column>();
            this.defaultFilter = new CriterionSet(LogicalOperation.And);
            this.additionalFilter = new CriterionSet(LogicalOperation.And);
            this.userFilter = new CriterionSet(LogicalOperation.And);
            this.gridFilter = new CriterionSet(LogicalOperation.And);
            this.searchCondition = defaultSearchCondition;
            this.defaultSort = new _Sort(this);
            this.gridSort = new _Sort(this);
            this.selectColumns = new _ColumnCollection(this);
            this.selectedColumns = new HashSet<Column>();
            this.exludeColumns = new Column[0];
            this.idColumn = null;
        }

        /// <summary>
        /// This differs from the public constructor only by setting parent, which makes ToSql write
        /// this query as a parenthesized subquery named by alias.
        /// </summary>
        private SelectQuery(SelectQuery selectQuery, string alias)
        {
            this.hashObject = new object();
            this.parent = selectQuery;
            this.id = alias.ToUpperInvariant();
            this.alias = alias;
            this.tables = new _TableCollection(this);
            this.relations = new _RelationCollection(this);
            this.requireColumns = new HashSet<Column>();
            this.defaultFilter = new CriterionSet(LogicalOperation.And);
            this.additionalFilter = new CriterionSet(LogicalOperation.And);
            this.userFilter = new CriterionSet(LogicalOperation.And);
            this.gridFilter = new CriterionSet(LogicalOperation.And);
            this.searchCondition = defaultSearchCondition;
            this.defaultSort = new _Sort(this);
            this.gridSort = new _Sort(this);
            this.selectColumns = new _ColumnCollection(this);
            this.selectedColumns = new HashSet<Column>();
            this.exludeColumns = new Column[0];
            this.idColumn = null;
        }

        public override Column CreateAlias(string alias, string expression)
        {
            // An alias column depends on the column named by expression, which must already exist
            // in Columns.
            return new _Column(this, alias, expression, ColumnType.Alias, this.Columns[expression]);
        }

        /// <summary>
        /// The expression text is placed in the SQL verbatim. requireColumns is what lets
        /// BuildFromClause join the tables it reads once the column is selected or sorted on.
        /// </summary>
        public Column CreateExpression(string alias, string expression, params Column[] requireColumns)
        {
            return new _Column(this, alias, expression, ColumnType.Expression, requireColumns);
        }

        public Column CreateFormatDateExpression(string alias, Column column)
        {
            // dateFormatter uses its placeholder three times, and each is replaced by the column's
            // SQL. Text in yyyyMMdd form is cut into yyyy-MM-dd, passed through DATE, and its
            // dashes become slashes, giving yyyy/MM/dd.
            return this.CreateExpression(alias, string.Format(dateFormatter, column.ToString(false, true)), column);
        }

        public Column CreateCarrierNameDecodeExpression(string alias, Column mobileCarriers)
        {
            if (mobileCarriers == null)
            {
                throw new ArgumentNullException("mobileCarriers が null です。");
            }

            // carrierNameDecoder maps the bit mask 0 to 8 to carrier labels: bit 1 is the first
            // carrier, 2 the second, 4 the third, and 8 the all-carriers label. For example, mask
            // 5 (1+4) yields the first and third names joined by a comma. A mask outside 0 to 8
            // matches no WHEN, and a CASE with no ELSE yields NULL.
            return this.CreateExpression(alias, string.Format(carrierNameDecoder, mobileCarriers.ToString(false, true)), mobileCarriers);
        }

        public Column CreateFormatShepeExpression(string alias, Column shape, Column status, Column errorBit)
        {
            if (shape == null)
            {
                throw new ArgumentNullException("shape が null です。");
            }

            if (status == null)
            {
                throw new ArgumentNullException("status が null です。");
            }

            if (errorBit == null)
            {
                throw new ArgumentNullException("errorBit が null です。");
            }

            // shapeFormatter is filled with the shape, status and errorBit SQL. Shape 1 and shape
            // 2 show their own labels. Shape 0 with status 0 shows the label for key 0. Shape 0
            // with any other status shows the key-3 label when bit 1 of errorBit is set, and an
            // empty string otherwise. Any other shape falls back to the key-0 label.
            return this.CreateExpression(
                alias,
                string.Format(shapeFormatter, shape.ToString(false, true), status.ToString(false, true), errorBit.ToString(false, true)),
                shape,
                status,
                errorBit);
        }

        /// <summary>
        /// Example: idColumns campaign id and ad group id, with myid an ad id. The CASE is:
        /// campaign deleted, ad group deleted, ad deleted, ad not reviewed, campaign paused, ad
        /// group paused, campaign not started, campaign ended, trademark restricted, and ELSE the
        /// status column. The result depends on statusColumn and idColumns, so selecting it joins
        /// their tables.
        /// </summary>
        public Column CreateFormatStatusExpression(string alias, Column statusColumn, Column myid, params Column[] idColumns)
        {
            if (statusColumn == null)
            {
                throw new ArgumentNullException("statusColumn が null です。");
            }

            if (idColumns == null)
            {
                throw new ArgumentNullException("idColumns が null です。");
            }

            // The CASE text is assembled here piece by piece. Each WHEN guards with "id IS NOT
            // NULL", so a table left out by a LEFT JOIN never triggers its branch.
            StringBuilder expression = new StringBuilder();

            // The CASE branches are tested in order and the first match wins. The priority is: a
            // higher entity deleted, this row deleted, this row not reviewed, a higher entity
            // paused, the ad group has no servable data, the page feed is not linked, the campaign
            // has not started or has ended, trademark restricted, and otherwise the raw status
            // column.
            expression.Append("CASE ");

            // 削除状態判定時.mainデータか配下データの何れかのshape=2(削除状態)であるか調査をする。
            foreach (Column column in idColumns)
            {
                // One WHEN is written per id column, in the order the caller passes them, so an
                // earlier column's deletion label wins over a later one.
                expression.Append("WHEN ");
                column.ToSql(expression, false, true);
                expression.Append(" IS NOT NULL AND ");
                column.Table["shape"].ToSql(expression, false, true);
                // shape = REMOVED on the owner of each id column is checked first. That way a
                // deleted parent is reported even when the row itself would match a later branch.
                expression.AppendFormat(" = {0} THEN '", (int)Shape.REMOVED);
                // The table name is compared upper-cased, so it matches whatever case the table
                // was registered with.
                switch (column.Table.Name.ToUpperInvariant())
                {
                case "CAMPAIGNENTITIES":
                    // The display labels were quote-doubled when loaded, so a label containing an
                    // apostrophe stays inside its SQL string literal.
                    expression.Append(CampaignDeleted);
                    break;
                case "ADGROUPENTITIES":
                    expression.Append(AdGroupDeleted);
                    break;
                case "FEEDITEMENTITIES":
                    expression.Append(FeedItemDeleted);
                    break;
                case "RETARGETINGLISTENTITIES":
                    expression.Append(TargetListDeleted);
                    break;
                case "ACCOUNTSHAREDENTITIES":
                    expression.Append(AccountSharedDeleted);
                    break;
                case "FEEDFOLDER":
                    expression.Append(FeedFolderDeleted);
                    break;
                default:
                    // A table outside these six aborts the whole build with ArgumentException, and
                    // no partial expression is returned.
                    throw new ArgumentException("idColumns にキャンペーン・広告グループ・広告表示オプション・キーワード共有リスト・データ自動挿入リスト以外のテーブルのカラムが指定されています。");
                }

                expression.Append("' ");
            }

            // Once no higher entity is deleted, a deleted row of myid's own table shows the
            // all-deleted label.
            expression.Append("WHEN ");
            myid.ToSql(expression, false, true);
            expression.Append(" IS NOT NULL AND ");
            myid.Table["shape"].ToSql(expression, false, true);
            expression.AppendFormat(" = {0} THEN '", (int)Shape.REMOVED);
            expression.Append(AllDeleteStatus);
            expression.Append("' ");

            // 削除状態でない時かつmainデータか配下データの何れかのstatus=3（審査対象外）、4（審査対象外再入札）の調査をする。
            expression.Append("WHEN ");
            myid.ToSql(expression, false, true);
            expression.Append(" IS NOT NULL AND (");
            myid.Table["status"].ToSql(expression, false, true);
            expression.AppendFormat(" = {0} OR ", (int)Status.NOTREVIEWED);
            myid.Table["status"].ToSql(expression, false, true);
            // A not-reviewed or not-reviewed-rebid row shows its own status text. This branch
            // comes before the pause and date checks, so those never override it.
            expression.AppendFormat(" = {0}) THEN ", (int)Status.NOTREVIEWED_REBIDDED);
            // The THEN writes the status column's SQL, not a quoted label, so the row shows its
            // stored status text.
            statusColumn.ToSql(expression, false, true);
            expression.Append(" ");

            // 配下が停止中かどうか調査する
            foreach (Column idColumn in idColumns)
            {
                // Tables without a userStatus column are skipped here. A table that has one and is
                // neither a campaign nor an ad group throws.
                Column userStatusColumn = idColumn.Table["userStatus"];

                if (userStatusColumn != null)
                {
                    expression.Append("WHEN ");
                    idColumn.ToSql(expression, false, true);
                    expression.Append(" IS NOT NULL AND ");
                    userStatusColumn.ToSql(expression, false, true);
                    expression.AppendFormat(" = {0} THEN '", (int)UserStatus.PAUSED);
                    // Only campaign and ad group tables may carry userStatus here. Any other id
                    // table that has that column throws, even if it passed the deletion switch
                    // above.
                    switch (idColumn.Table.Name.ToUpperInvariant())
                    {
                    case "CAMPAIGNENTITIES":
                        expression.Append(CampaignUserStatus);
                        break;
                    case "ADGROUPENTITIES":
                        expression.Append(AdGroupUserStatus);
                        break;
                    default:
                        throw new ArgumentException("idColumns にキャンペーン・広告グループ・広告表示オプション以外のテーブルのカラムが指定されています。");
                    }

                    expression.Append("' ");
                }
            }

            // 広告グループのみ配信対象外の判定を行う
            if (myid.Table.Name.ToUpperInvariant() == "ADGROUPENTITIES")
            {
                expression.Append("WHEN ");
                myid.ToSql(expression, false, true);
                expression.Append(" IS NOT NULL THEN ");
                expression.Append("(CASE ");

                // キーワードと広告に有効データがなかった場合、配信対象外（全データ）となる
                expression.Append("(CASE ");
                expression.Append("WHEN ");
                expression.Append("EXISTS ");
                expression.Append("(SELECT *  ");
                expression.Append("FROM AdGroupAdEntities ad ");
                expression.Append("WHERE  ");
                // adGroupId is read from myid's own table, so the EXISTS is correlated with the ad
                // group row currently being evaluated.
                myid.Table["adGroupId"].ToSql(expression, false, true);
                expression.AppendFormat(" = ad.adGroupId AND ");
                expression.Append(string.Format("ad.userStatus = {0} AND ", (int)UserStatus.ACTIVE)); // 配信設定が「有効」
                expression.Append(string.Format("(ad.approvalStatus != {0} AND ad.approvalStatus !=  {1}) AND ", (int)ApprovalStatus.PRE_DISAPPROVED, (int)ApprovalStatus.POST_DISAPPROVED)); // 審査結果が「却下」以外
                expression.Append(string.Format("ad.shape != {0}) ", (int)Shape.REMOVED)); // 状態が「削除」以外
                // An active, non-rejected, non-deleted ad contributes 1 to the sum.
                expression.Append("THEN 1 ");
                expression.Append("ELSE 0 ");
                expression.Append("END) ");

                expression.Append("+ ");

                expression.Append("(CASE ");
                expression.Append("WHEN ");
                // The alias c must name the campaign table in the surrounding query. This SQL
                // refers to it directly rather than through a Column.
                expression.Append(string.Format("c.campaignType = {0} OR ", (int)CampaignType.PAGEFEED)); // キャンペーン種別がターゲット連動型の場合は無条件で満たす
                expression.Append("EXISTS ");
                expression.Append("(SELECT *  ");
                expression.Append("FROM AdGroupCriterionEntities adc ");
                expression.Append("WHERE  ");
                myid.Table["adGroupId"].ToSql(expression, false, true);
                expression.AppendFormat(" = adc.adGroupId AND ");
                expression.Append(string.Format("adc.userStatus = {0} AND ", (int)UserStatus.ACTIVE)); // 配信設定が「有効」
                expression.Append(string.Format("(adc.approvalStatus != {0} AND adc.approvalStatus !=  {1}) AND ", (int)ApprovalStatus.PRE_DISAPPROVED, (int)ApprovalStatus.POST_DISAPPROVED)); // 審査結果が「却下」以外
                expression.Append(string.Format("adc.shape != {0}) ", (int)Shape.REMOVED)); // 状態が「削除」以外
                // An active, non-rejected, non-deleted keyword, or a page-feed campaign,
                // contributes 2.
                expression.Append("THEN 2 ");
                expression.Append("ELSE 0 ");
                expression.Append("END) ");

                // The sum decodes as follows. 0 means neither ads nor keywords qualify and shows
                // the all-data label. 1 means ads only, so keywords are missing. 2 means keywords
                // only, so ads are missing. 3 falls to ELSE and the remaining checks.
                expression.Append("WHEN 0 ");
                expression.Append("THEN '" + AdGroupUnderData1 + "' ");
                expression.Append("WHEN 1 ");
                expression.Append("THEN '" + AdGroupUnderData2 + "' ");
                expression.Append("WHEN 2 ");
                expression.Append("THEN '" + AdGroupUnderData3 + "' ");

                // キャンペーンと広告グループに有効データが有った場合、キャンペーン種別がターゲット連動型だった場合は、配信対象連動チェックを行う
                // 配信対象非連動だった場合は配信対象外(配信対象非連動中)の文字列を返却する
                expression.Append("ELSE ");
                // The nested CASE opened after ELSE takes the following WHEN branches. It is
                // closed, together with the outer one, just before the final END.
                expression.Append("(CASE ");
            }

            // The same ad-group test as above, so these WHENs are written into the nested CASE
            // opened after ELSE.
            if (myid.Table.Name.ToUpperInvariant() == "ADGROUPENTITIES")
            {
                // ターゲット連動型のみここに入る
                expression.Append("WHEN ");
                myid.ToSql(expression, false, true);
                expression.Append(" IS NOT NULL AND ");
                // This branch is reached only after the sum was 3. It reports page-feed campaigns
                // whose ad group has no non-deleted PageFeedAssociations row.
                expression.Append(string.Format("c.campaignType = {0} AND ", (int)CampaignType.PAGEFEED)); // キャンペーン種別がターゲット連動型の場合は、広告グループ配下にあるオーバーライドリンクを判定
                // NOT EXISTS is true when every association row for the ad group is deleted or
                // there is none at all.
                expression.Append("NOT EXISTS ");
                expression.Append("(SELECT *  ");
                expression.Append("FROM PageFeedAssociations pfa ");
                expression.Append("WHERE  ");
                myid.Table["adGroupId"].ToSql(expression, false, true);
                expression.AppendFormat(" = pfa.adGroupId AND ");
                expression.Append(string.Format("pfa.shape != {0}) ", (int)Shape.REMOVED)); //オーバーライドリンクが削除状態以外のデータを見つける
                expression.Append("THEN '");
                expression.Append(NotUnderTargeting);
                expression.Append("' ");
            }

            //　キャンペーンのみ予算開始前・予算終了後を調査する。
            foreach (Column idColumn in idColumns)
            {
                Column startDateColumn = idColumn.Table["startDate"];

                // Only campaign tables get the start and end checks, so the default branch of the
                // switch below cannot be reached from this loop.
                if (startDateColumn != null && idColumn.Table.Name.ToUpperInvariant() == "CAMPAIGNENTITIES")
                {
                    // Each campaign id column adds its own not-started WHEN. These come after the
                    // pause branches, so a paused campaign shows the pause label even before its
                    // start date.
                    expression.Append("WHEN ");
                    idColumn.ToSql(expression, false, true);
                    expression.Append(" IS NOT NULL AND ");
                    startDateColumn.ToSql(expression, false, true);
                    // The dates are compared as yyyyMMdd text, which orders like the dates
                    // themselves. Today's date is fixed when the SQL text is built, not when the
                    // query runs, so a cached statement keeps using the old day.
                    expression.AppendFormat(" > '" + DateTime.Now.ToString("yyyyMMdd") + "' THEN '");
                    switch (idColumn.Table.Name.ToUpperInvariant())
                    {
                    case "CAMPAIGNENTITIES":
                        expression.Append(CampaignStartDateUnder);
                        break;
                    default:
                        throw new ArgumentException("idColumns にキャンペーン・広告グループ・広告表示オプション以外のテーブルのカラムが指定されています。");
                    }

                    expression.Append("' ");
                }
            }

            foreach (Column idColumn in idColumns)
            {
                Column endDateColumn = idColumn.Table["endDate"];

                // This mirrors the start-date loop with endDate and "<". For example, when today's
                // yyyyMMdd text sorts after the stored endDate, the ended label is shown.
                if (endDateColumn != null && idColumn.Table.Name.ToUpperInvariant() == "CAMPAIGNENTITIES")
                {
                    expression.Append("WHEN ");
                    idColumn.ToSql(expression, false, true);
                    expression.Append(" IS NOT NULL AND ");
                    endDateColumn.ToSql(expression, false, true);
                    // Today's date is formatted here too, so a build that runs across midnight
                    // could compare start and end against different days.
                    expression.AppendFormat(" < '" + DateTime.Now.ToString("yyyyMMdd") + "' THEN '");
                    switch (idColumn.Table.Name.ToUpperInvariant())
                    {
                    case "CAMPAIGNENTITIES":
                        expression.Append(CampaignEndDateOver);
                        break;
                    default:
                        throw new ArgumentException("idColumns にキャンペーン・広告グループ・広告表示オプション・ターゲットリスト以外のテーブルのカラムが指定されています。");
                    }

                    expression.Append("' ");
                }
            }

            // The trademark branch is added only for ads and feed items. It reads an unqualified
            // trademarkStatus column, so exactly one joined table may expose that name.
            if (myid.Table.Name.ToUpperInvariant() == "ADGROUPADENTITIES" || myid.Table.Name.ToUpperInvariant() == "FEEDITEMENTITIES")
            {
                // A row with RESTRICTED status shows the registered-restriction label, unless any
                // earlier branch has already matched.
                expression.Append("WHEN ");
                myid.ToSql(expression, false, true);
                expression.Append(" IS NOT NULL AND ");
                expression.Append("trademarkStatus ");
                expression.Append(string.Format(" = {0} THEN '", (int)TrademarkStatus.RESTRICTED));
                expression.Append(RestrictedUnsubscribe);
                expression.Append("' ");
            }

            // When no branch matches, the raw status column is shown.
            expression.Append("ELSE ");
            statusColumn.ToSql(expression, false, true);

            // This closes the ad-group nesting: the inner CASE, the parenthesis, the CASE over the
            // sum, and its parenthesis. The closing END that follows then ends the outermost CASE.
            if (myid.Table.Name.ToUpperInvariant() == "ADGROUPENTITIES")
            {
                expression.Append(" END");
                expression.Append(") END) ");
            }

            expression.Append(" END");

            // The status column is listed first among the required columns, so its table is joined
            // even when no id column comes from that table.
            Column[] tempIdColumns = new Column[idColumns.Length + 1];
            tempIdColumns[0] = statusColumn;
            idColumns.CopyTo(tempIdColumns, 1);

            return this.CreateExpression(alias, expression.ToString(), tempIdColumns);
        }

        /// <summary>
        /// The result is meant for partial matching against the pipe-wrapped search values that
        /// CreateUserSearchCriterion builds for the reason-code condition types.
        /// </summary>
        public Column CreateFormatDisapprovalReasonCodesExpression(string alias, Column disapprovalReasonCodesColumn)
        {
            if (disapprovalReasonCodesColumn == null)
            {
                throw new ArgumentNullException("disapprovalReasonCodesColumn が null です。");
            }

            StringBuilder expression = new StringBuilder();

            // NULL stays NULL. Otherwise the code list is wrapped in pipes, so "A|B" becomes
            // "|A|B|". A partial match on "|A|" can then only hit a whole code, never part of
            // another code.
            expression.Append("CASE WHEN ");
            disapprovalReasonCodesColumn.ToSql(expression, false, true);
            expression.Append(" IS NULL THEN NULL ELSE '|' || ");
            disapprovalReasonCodesColumn.ToSql(expression, false, true);
            expression.Append(" || '|' END");

            // Only the reason-code column is listed as required, so its table is joined when this
            // expression is used.
            return this.CreateExpression(alias, expression.ToString(), disapprovalReasonCodesColumn);
        }

        /// <summary>
        /// Its dependency is the column passed in, so selecting the expression joins that column's
        /// table, while the SQL itself reads the unqualified names.
        /// </summary>
        public Column CreateFormatTrademarkStatusExpression(string alias, Column trademarkStatus)
        {
            StringBuilder expression = new StringBuilder();

            // The expression reads unqualified trademarkStatus and invalidedTrademarks columns,
            // not the column passed in. Restricted rows show the label followed by the
            // pipe-separated trademarks as quoted, comma-joined text.
            expression.Append("CASE WHEN ");
            expression.Append("trademarkStatus ");
            expression.Append(string.Format(" = {0} THEN ", (int)TrademarkStatus.NO_RESTRICTION));
            // The labels are quote-doubled at load time, so an apostrophe in a label cannot end
            // the literal early.
            expression.Append(" '" + NoRestriction + "' ");
            expression.Append("ELSE ");
            expression.Append(" '" + Restricted + "' ");
            // Each "|" in the trademark list becomes "\",\"", and the whole list is wrapped in
            // quotes. For example, a|b becomes "a","b".
            expression.Append(" || '\"' || REPLACE(invalidedTrademarks, '|', '\",\"') || '\"' ");
            expression.Append("END");

            return this.CreateExpression(alias, expression.ToString(), trademarkStatus);
        }

        /// <summary>
        /// The result is a bit sum with one bit per deleted higher entity: 1 campaign, 2 ad group,
        /// 4 feed item, 8 target list, 16 shared list, 32 feed folder. For example, a deleted
        /// campaign and a deleted ad group give 3. The bit values match the
        /// higherEntityDeleteStatus keys read above.
        /// </summary>
        public Column CreateHigherEntityDeleteStatusExpression(string alias, params Column[] idColumns)
        {
            if (idColumns == null)
            {
                throw new ArgumentNullException("idColumns が null です。");
            }

            // An empty list would produce an empty expression, so it is rejected.
            if (idColumns.Length == 0)
            {
                throw new ArgumentException("idColumns が指定されていません。");
            }

            StringBuilder expression = new StringBuilder();

            // Each id column adds one CASE term. The terms are joined with " + ", so the SQL sums
            // them row by row.
            foreach (Column idColumn in idColumns)
            {
                // A separator goes before every term but the first. For example, two columns give
                // "CASE ... END + CASE ... END".
                if (expression.Length > 0)
                {
                    expression.Append(" + ");
                }

                expression.Append("CASE WHEN ");
                idColumn.ToSql(expression, false, true);
                expression.Append(" IS NOT NULL AND ");
                idColumn.Table["shape"].ToSql(expression, false, true);
                expression.AppendFormat(" = {0} THEN ", (int)Shape.REMOVED);

                // A table outside the six named ones throws, and no partial expression is
                // returned.
                switch (idColumn.Table.Name.ToUpperInvariant())
                {
                case "CAMPAIGNENTITIES":
                    expression.Append("1");
                    break;
                case "ADGROUPENTITIES":
                    expression.Append("2");
                    break;
                case "FEEDITEMENTITIES":
                    expression.Append("4");
                    break;
                case "RETARGETINGLISTENTITIES":
                    expression.Append("8");
                    break;
                case "ACCOUNTSHAREDENTITIES":
                    expression.Append("16");
                    break;
                case "FEEDFOLDER":
                    expression.Append("32");
                    break;
                default:
                    throw new ArgumentException("idColumns にキャンペーン・広告グループ・広告表示オプション・ターゲットリスト・キーワード共有リスト・データ自動挿入リスト以外のテーブルのカラムが指定されています。");
                }

                // A missing id, from a LEFT JOIN with no match, or a non-deleted shape contributes
                // 0.
                expression.Append(" ELSE 0 END");
            }

            // All id columns become dependencies, so each of their tables is joined when this
            // expression is selected.
            return this.CreateExpression(alias, expression.ToString(), idColumns);
        }

        /// <summary>
        /// This searches the combined columns of the listed tables by alias, not the select list.
        /// </summary>
        public override bool Contains(string alias)
        {
            return this.Columns.Contains(alias);
        }

        /// <summary>
        /// This is the upper-cased alias, fixed at construction.
        /// </summary>
        public override string Id { get { return this.id; } }

        /// <summary>
        /// Name and Alias both return the caller's original spelling, so a subquery's name in the
        /// table-name switches is its alias.
        /// </summary>
        public override string Name { get { return this.alias; } }

        public override string Alias { get { return this.alias; } }

        /// <summary>
        /// MainTable is the table of IdColumn, so IdColumn must be set before searching or
        /// building.
        /// </summary>
        public TableExpression MainTable { get { return this.IdColumn.Table; } }

        /// <summary>
        /// This adds the columns that the given column lists as dependencies. The column itself is
        /// added only if it appears in its own RequireColumns.
        /// </summary>
        internal void AddRequireColumns(Column columns)
        {
            foreach (Column column in columns.RequireColumns)
            {
                this.requireColumns.Add(column);
            }
        }

        /// <summary>
        /// selectColumnNames limits the output to the named select columns. Null or empty means all
        /// columns except the excluded ones.
        /// </summary>
        private void BuildSelectClause(StringBuilder selectClause, SqlType sqlType, string[] selectColumnNames)
        {
            selectClause.Append("SELECT ");

            // Normal and the two find types add DISTINCT and then list columns. Distinct also
            // folds NULLs below. CountOnly and IdOnly finish their select list inside this switch
            // and return.
            switch (sqlType)
            {
            case SqlType.Normal:
            case SqlType.FindById:
            case SqlType.FindByIds:
                selectClause.Append("DISTINCT ");
                break;
            case SqlType.CountOnly:
                // This returns before name validation, so requested column names and exclusions
                // have no effect on a count.
                selectClause.Append("COUNT(*) rec_cnt");
                // The count query selects no columns, so the id column is required explicitly.
                // This keeps the main table in the FROM clause.
                this.RequireColumns.Add(this.IdColumn);
                return;
            case SqlType.IdOnly:
                selectClause.Append("DISTINCT ");
                // Only the id column is output, and the requested names and exclusions are ignored
                // for this type.
                this.idColumn.ToSql(selectClause, true, true);
                // The id-only query also needs the id column's table joined, even though no other
                // select column is emitted.
                this.RequireColumns.Add(this.IdColumn);
                return;
            case SqlType.Distinct:
                selectClause.Append("DISTINCT ");
                break;
            }

            // A null list is treated as empty. With a list, any name missing from SelectColumns
            // throws before anything is written.
            if (selectColumnNames == null)
            {
                selectColumnNames = new string[0];
            }
            else
            {
                foreach (string name in selectColumnNames)
                {
                    if (this.SelectColumns.Contains(name) == false)
                    {
                        throw new ArgumentException(string.Format("指定されたカラム({0})が存在しません。", name));
                    }
                }
            }

            // Requested names are upper-cased and sorted so they can be binary-searched against
            // Column.Id, which is compared upper-case. For example, a request for "campaignName"
            // matches a column whose Id is "CAMPAIGNNAME". An empty request list means every
            // non-excluded select column is output.
            var selectColumnNameList = selectColumnNames.Select(c => new { Name = c, Id = c.ToUpperInvariant() })
                                                        .OrderBy(a => a.Id)
                                                        .Select(a => a.Id)
                                                        .ToArray();

            // Columns are written in SelectColumns order, not in the order the names were
            // requested.
            foreach (Column column in this.SelectColumns)
            {
                // Array.BinarySearch needs exludeColumns to be sorted. The ExludeColumns setter
                // sorts on every assignment, so assign a new array rather than changing the one
                // held here.
                if (Array.BinarySearch(this.exludeColumns, column) < 0)
                {
                    // With a request list, a column is output only when its upper-cased Id is
                    // among the requested names.
                    if (selectColumnNames.Length == 0 || Array.BinarySearch(selectColumnNameList, column.Id) >= 0)
                    {
                        if (Array.BinarySearch(this.exludeColumns, column) < 0 || (selectColumnNames.Length != 0 && Array.BinarySearch(selectColumnNameList, column.Id) >= 0))
                        {
                            this.selectedColumns.Add(column);
                            // A selected column's dependencies go into requireColumns so their
                            // tables are joined when the FROM clause is built.
                            this.AddRequireColumns(column);
                            if (sqlType == SqlType.Distinct)
                            {
                                // In Distinct mode, NULL is folded to '' so NULL and empty text
                                // collapse into one distinct row. Then ORDER BY sorts on the raw
                                // columns.
                                selectClause.Append("IFNULL(");
                                column.ToSql(selectClause, false, true);
                                selectClause.Append(", '') ");
                                selectClause.Append(column.Alias);
                            }
                            else
                            {
                                // Non-Distinct types write the column through its own SQL form,
                                // with no IFNULL wrapping.
                                column.ToSql(selectClause, true, true);
                            }

                            // Every output column is followed by ", ". For example, two columns
                            // give "a, b, ", which the Remove below trims to "a, b".
                            selectClause.Append(", ");
                        }
                    }
                }
            }

            // This drops the trailing ", " left by the loop. Each emitted column adds exactly one
            // separator.
            selectClause.Remove(selectClause.Length - 2, 2);
        }

        /// <summary>
        /// The recursion ends because a table is appended to outputs before its parents and
        /// children are visited, and any table already there is skipped.
        /// </summary>
        private void RegisterParentTable(TableExpression table, IList<TableExpression> outputs, ISet<TableExpression> requireTables)
        {
            // This returns null for a root table, and the method then adds nothing.
            TableExpression parent = this.Relations.GetParentTable(table);

            // A table's parent is always joined, because a child can only be joined ON its parent.
            // The parent's mandatory children are added too.
            if (parent != null && outputs.Contains(parent) == false)
            {
                outputs.Add(parent);

                // Parents are walked up to the root, and each ancestor's mandatory children are
                // also added.
                this.RegisterParentTable(parent, outputs, requireTables);
                this.RegisterChildTables(parent, outputs, requireTables);
            }
        }

        /// <summary>
        /// requireTables holds the tables that required columns belong to. outputs holds every
        /// table the FROM clause will contain.
        /// </summary>
        private void RegisterChildTables(TableExpression table, IList<TableExpression> outputs, ISet<TableExpression> requireTables)
        {
            foreach (TableExpression child in this.Relations.GetChildTables(table))
            {
                // A child is pulled in when a column needs it or when its relation is not
                // nullable. An inner join can drop parent rows, so leaving out a mandatory child
                // would change the result rows even though none of its columns are read.
                if (outputs.Contains(child) == false && (requireTables.Contains(child) || this.Relations.GetRelation(table, child).IsNullable == false))
                {
                    // A child added here also brings in its own parent chain and mandatory
                    // descendants through the two recursive calls.
                    outputs.Add(child);

                    this.RegisterParentTable(child, outputs, requireTables);
                    this.RegisterChildTables(child, outputs, requireTables);
                }
            }
        }

        /// <summary>
        /// Example: Tables A, B, C, with A→B nullable and A→C not nullable, and only B's columns
        /// required. B pulls in its parent A, and A pulls in its mandatory child C. The output is
        /// A, then LEFT JOIN B ON its keys, then JOIN C ON its keys.
        /// </summary>
        private void BuildFromClause(StringBuilder fromClause, SqlBuildHelper sqlInfo)
        {
            fromClause.Append(" FROM ");

            HashSet<TableExpression> requireTables = new HashSet<TableExpression>();
            // When nothing asked for specific columns, every table is treated as required, so the
            // FROM clause joins all of them.
            if (this.requireColumns.Count > 0)
            {
                foreach (Column column in this.requireColumns)
                {
                    requireTables.Add(column.Table);
                }
            }
            else
            {
                foreach (TableExpression table in this.Tables)
                {
                    requireTables.Add(table);
                }
            }

            // A table can be appended twice when recursion has already added it. That does not
            // matter, because this list is only checked with Contains.
            List<TableExpression> dependTables = new List<TableExpression>();
            // The recursive calls read requireTables but do not change it, so enumerating the set
            // here is stable.
            foreach (TableExpression table in requireTables)
            {
                dependTables.Add(table);

                this.RegisterParentTable(table, dependTables, requireTables);
                this.RegisterChildTables(table, dependTables, requireTables);
            }

            // This tracks tables already written, so a parent emitted ahead of its child is not
            // written a second time.
            HashSet<TableExpression> registedTables = new HashSet<TableExpression>();

            // Output follows the order of this.Tables, not dependTables. A child listed before its
            // parent still works because the parent is emitted just before the JOIN.
            foreach (TableExpression table in this.Tables)
            {
                if (dependTables.Contains(table) && registedTables.Contains(table) == false)
                {
                    registedTables.Add(table);

                    TableExpression parent = this.Relations.GetParentTable(table);

                    if (parent == null)
                    {
                        // A second table with no parent is added as a comma (cross) join. The
                        // first root table gets no separator.
                        if (registedTables.Count > 1)
                        {
                            fromClause.Append(", ");
                        }
                        table.ToSql(sqlInfo, fromClause);
                    }
                    else
                    {
                        // The parent is written here when it has not appeared yet. registedTables
                        // then counts it, which affects the comma test for later root tables.
                        if (registedTables.Contains(parent) == false)
                        {
                            registedTables.Add(parent);
                            parent.ToSql(sqlInfo, fromClause);
                        }

                        // The relation gives the JOIN type, the key column pairs and an extra
                        // criterion.
                        Relation relation = this.Relations.GetRelation(parent, table);

                        // Nullable relations become LEFT JOINs, so parent rows with no matching
                        // child are kept.
                        if (relation.IsNullable)
                        {
                            fromClause.Append(" LEFT");
                        }
                        fromClause.Append(" JOIN ");
                        table.ToSql(sqlInfo, fromClause);
                        fromClause.Append(" ON ");

                        Column[] parentTableColumns = relation.ParentTableColumns;
                        Column[] childTableColumns = relation.ChildTableColumns;

                        // Key pairs are matched by index, so ParentTableColumns and
                        // ChildTableColumns must have the same length and order.
                        for (int i = 0; i < parentTableColumns.Length; i++)
                        {
                            parentTableColumns[i].ToSql(fromClause, false, true);
                            fromClause.Append(" = ");
                            childTableColumns[i].ToSql(fromClause, false, true);
                            fromClause.AppendFormat(" AND ");
                        }

                        // The relation's own criterion is appended after the key pairs, and its
                        // return value tells whether it wrote anything.
                        if (relation.Criterion.ToSql(sqlInfo, fromClause) == false)
                        {
                            // Each key pair ends with " AND ". When the relation's own criterion
                            // writes nothing, the last five characters, " AND ", are removed
                            // again.
                            fromClause.Remove(fromClause.Length - 5, 5);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FindById and FindByIds return early with only the id test. Every other type builds the
        /// combined filter below.
        /// </summary>
        private void BuildWhereClause(StringBuilder whereClause, SqlType sqlType, SqlBuildHelper sqlInfo)
        {
            switch (sqlType)
            {
                case SqlType.FindById:
                    try
                    {
                        // Parameters written between BeginAddIdParameter and EndAddIdParameter are
                        // marked as id parameters in sqlInfo.
                        sqlInfo.BeginAddIdParameter();

                        whereClause.Append(" WHERE ");
                        // FindById compares the id column with one id parameter. Filters, search
                        // conditions and ORDER BY are all skipped for this type.
                        new OperatorCriterion(this.IdColumn, Operator.Equal, 0).ToSql(sqlInfo, whereClause);
                    }
                    finally
                    {
                        sqlInfo.EndAddIdParameter();
                    }
                    return;
                case SqlType.FindByIds:
                    try
                    {
                        sqlInfo.BeginAddIdParameter();

                        whereClause.Append(" WHERE ");
                        // The IN list is built from a 500-element array, so the statement always
                        // holds 500 id parameters. The Begin/EndAddIdParameter pair marks them as
                        // id parameters, and the finally block closes that mode even if building
                        // throws.
                        new OperatorCriterion(this.IdColumn, Operator.Contains, new long[500]).ToSql(sqlInfo, whereClause);
                    }
                    finally
                    {
                        sqlInfo.EndAddIdParameter();
                    }
                    return;
            }

            // Only the default and additional filters are validated. An invalid one aborts the
            // build instead of producing SQL.
            if (this.defaultFilter.Validate(this) == false || this.additionalFilter.Validate(this) == false)
            {
                // An invalid default or additional filter throws a plain Exception, and no SQL is
                // produced.
                throw new Exception("クエリの検索条件が無効です。");
            }

            // All filter groups are ANDed in this order. " WHERE " is inserted only when at least
            // one of them wrote SQL, so an unfiltered query has no WHERE.
            if (new AndCriterion(
                    this.defaultFilter,
                    this.additionalFilter,
                    this.userFilter,
                    this.CreateUserSearchCriterion(),
                    this.gridFilter).ToSql(sqlInfo, whereClause))
            {
                // Inserting at index 0 prefixes " WHERE " only after the criteria have written
                // their SQL.
                whereClause.Insert(0, " WHERE ");
            }
        }

        /// <summary>
        /// CountOnly and the two find types get no ORDER BY at all.
        /// </summary>
        private void BuildOrderByClause(StringBuilder orderByClause, SqlType sqlType)
        {
            switch (sqlType)
            {
            case SqlType.CountOnly:
            case SqlType.FindById:
            case SqlType.FindByIds:
                return;
            }

            orderByClause.Append(" ORDER BY");

            int sortCount = 0;

            switch (sqlType)
            {
            case SqlType.Normal:
            case SqlType.IdOnly:
                {
                    // グリッドで指定されたソート条件を優先
                    foreach (SortInfo sortInfo in this.gridSort.Concat(this.defaultSort))
                    {
                        // Sort columns are registered as required, so a table used only for
                        // sorting is still joined by BuildFromClause.
                        this.AddRequireColumns(sortInfo.Column);

                        orderByClause.Append(" ");
                        // Example: gridSort holds X descending and defaultSort holds Y. The text
                        // becomes " ORDER BY X DESC, Y," and the trailing comma is trimmed below.
                        sortInfo.Column.ToSql(orderByClause, false, true);
                        if (sortInfo.Direction == SortDirection.Descending)
                        {
                            orderByClause.Append(" DESC");
                        }
                        orderByClause.Append(",");

                        sortCount++;
                    }
                }
                break;
            case SqlType.Distinct:
                {
                    // Distinct queries sort by every output column, in the order the SELECT
                    // builder met them.
                    foreach (Column sortColumn in this.selectedColumns)
                    {
                        orderByClause.Append(" ");
                        // Sort columns here are already in requireColumns from the select builder,
                        // so they are not added again.
                        sortColumn.ToSql(orderByClause, false, true);
                        orderByClause.Append(",");

                        sortCount++;
                    }
                }
                break;
            }

            // This strips the trailing comma. If nothing was appended, it cuts the last letter of
            // " ORDER BY" instead, and the clear below then removes the clause entirely.
            orderByClause.Remove(orderByClause.Length - 1, 1);

            if (sortCount == 0)
            {
                // When no sort entries were written, the clause becomes empty, so the statement
                // has no ORDER BY.
                orderByClause.Clear();
            }
        }

        /// <summary>
        /// sqlType picks the select form, the WHERE form and whether ORDER BY is written.
        /// selectColumns limits the output to the named select columns.
        /// </summary>
        public string ToSql(SqlBuildHelper sqlInfo, SqlType sqlType, params string[] selectColumns)
        {
            // selectedColumns and requireColumns are instance state that each ToSql call rebuilds.
            // Two builds on the same instance at the same time would mix their column sets.
            this.selectedColumns.Clear();
            this.requireColumns.Clear();

            StringBuilder selectClause = new StringBuilder(256);
            // The select clause comes first because it fills selectedColumns, and the Distinct
            // ORDER BY reads that set.
            this.BuildSelectClause(selectClause, sqlType, selectColumns);

            StringBuilder whereClause = new StringBuilder(256);
            // The WHERE clause may throw on an invalid default or additional filter. Nothing has
            // been returned at that point, so no partial SQL escapes.
            this.BuildWhereClause(whereClause, sqlType, sqlInfo);

            StringBuilder sortClause = new StringBuilder(256);
            this.BuildOrderByClause(sortClause, sqlType);

            StringBuilder fromClause = new StringBuilder(256);
            // The FROM clause is built last on purpose. The SELECT, WHERE and ORDER BY builders
            // fill requireColumns, and that set decides which tables get joined. If this call
            // moved above them, tables needed only by a filter or a sort would be left out of the
            // join.
            this.BuildFromClause(fromClause, sqlInfo);

            // クエリ内で使用している全てのテーブルのデータベースをsqlInfoに追加する
            foreach (Column column in this.requireColumns)
            {
                // Every database that owns a required column's table is registered with sqlInfo,
                // so tables outside MAIN can be attached.
                sqlInfo.AddDatabase(column.Table.Database);
            }

            // The initial capacity is the sum of the four builders' capacities, so the joined text
            // normally fits without regrowth.
            StringBuilder sqlText = new StringBuilder(selectClause.Capacity + fromClause.Capacity + whereClause.Capacity + sortClause.Capacity);
            // A query with a parent is written as a parenthesized subquery followed by its alias.
            // A top-level query ends with ";".
            if (this.Parent != null)
            {
                sqlText.Append("(");
            }

            // The parts are joined as SELECT, FROM, WHERE, ORDER BY, regardless of the order they
            // were built in.
            sqlText.Append(selectClause.ToString());
            sqlText.Append(fromClause.ToString());
            sqlText.Append(whereClause.ToString());
            sqlText.Append(sortClause.ToString());

            if (this.Parent != null)
            {
                sqlText.Append(") ");
                // The alias follows the closing parenthesis, so the outer query can refer to this
                // subquery's columns by that name.
                sqlText.Append(this.Alias);
            }
            else
            {
                sqlText.Append(";");
            }

            return sqlText.ToString();
        }

        /// <summary>
        /// The result is a single equality test, or NullCriterion, which writes no condition.
        /// </summary>
        private static Criterion CreateUserStatusCriterion(Column column, UserStatuses userStatus)
        {
            // Statuses other than ACTIVE or PAUSED add no condition.
            switch (userStatus)
            {
                case UserStatuses.ACTIVE:
                    return new OperatorCriterion(column, Operator.Equal, (int)UserStatus.ACTIVE);
                case UserStatuses.PAUSED:
                    return new OperatorCriterion(column, Operator.Equal, (int)UserStatus.PAUSED);
                default:
                    return NullCriterion.Criterion;
            }
        }

        /// <summary>
        /// For example, APPROVED combined with REVIEW gives one HasAnyFlag test on their combined
        /// bits.
        /// </summary>
        private static Criterion CreateApprovalStatusCriterion(Column column, ApprovalStatuses approvalStatus)
        {
            // Selecting every approval state, or none (a condition that sets no box), means no filter,
            // because HasFlag requires all of them. A partial selection matches rows sharing any bit.
            if (approvalStatus == 0 || approvalStatus.HasFlag(
                ApprovalStatuses.APPROVED |
                ApprovalStatuses.APPROVED_WITH_REVIEW |
                ApprovalStatuses.REVIEW |
                ApprovalStatuses.PRE_DISAPPROVED |
                ApprovalStatuses.POST_DISAPPROVED))
            {
                return NullCriterion.Criterion;
            }

            return new OperatorCriterion(column, Operator.HasAnyFlag, (int)approvalStatus);
        }

        /// <summary>
        /// This follows the approval rule: no type chosen, or all of EXACT, PHRASE and BROAD
        /// chosen, adds no filter. Any other mask matches rows that share a bit.
        /// </summary>
        private static Criterion CreateMatchTypeCriterion(Column column, KeywordMatchTypes matchType)
        {
            if (matchType == 0 || matchType.HasFlag(
                KeywordMatchTypes.EXACT |
                KeywordMatchTypes.PHRASE |
                KeywordMatchTypes.BROAD))
            {
                return NullCriterion.Criterion;
            }

            return new OperatorCriterion(column, Operator.HasAnyFlag, (int)matchType);
        }

        private static Criterion CreateMobileCarriersCriterion(Column column, CarrierNames mobileCarriers)
        {
            // ALL adds no filter. Any other mask matches rows sharing at least one carrier bit.
            if (mobileCarriers == CarrierNames.ALL)
            {
                return NullCriterion.Criterion;
            }

            return new OperatorCriterion(column, Operator.HasAnyFlag, (int)mobileCarriers);
        }

        /// <summary>
        /// Unlike the other flag helpers, 0 is not treated specially here: it fails the all-flags
        /// test and reaches HasAnyFlag with 0.
        /// </summary>
        private static Criterion CreateMobileAdTypeCriterion(Column column, AdTypes type)
        {
            if (type.HasFlag(
                    AdTypes.TEXT_AD |
                    AdTypes.TEXT_AD2 |
                    AdTypes.MOBILE_AD |
                    AdTypes.APP_AD))
            {
                return NullCriterion.Criterion;
            }

            return new OperatorCriterion(column, Operator.HasAnyFlag, (int)type);
        }

        /// <summary>
        /// The lookup order is: non-alias select columns, then the main table, then every table in
        /// order. When onlyMainTable is set, the search stops after the main table.
        /// </summary>
        private Column FindColumn(string columnName, bool onlyMainTable = false)
        {
            // 集計用カラムと集計用カラムの依存先カラムは除外する
            Column column = this.SelectColumns[columnName];
            if (column != null && column.Type != ColumnType.Alias)
            {
                return column;
            }

            // メインのテーブルにカラムがあるかチェックする
            column = this.MainTable[columnName];
            if (column != null || onlyMainTable)
            {
                return column;
            }

            // 各テーブルにカラムがあるかチェックする
            foreach (TableExpression table in this.Tables)
            {
                column = table[columnName];
                if (column != null)
                {
                    return column;
                }
            }

            return column;
        }

        /// <summary>
        /// The result ANDs the component target, the keyword and ad list filters, and the free-word
        /// conditions. BuildWhereClause places it between the user filter and the grid filter.
        /// </summary>
        private CriterionSet CreateUserSearchCriterion()
        {
            CriterionSet userCriterion = new CriterionSet(LogicalOperation.And);

            // 検索対象追加
            switch (this.searchCondition.Target)
            {
            case SearchTarget.SELECTED_COMPONENT:
                {
                    // A null component adds no condition, even when the target is
                    // SELECTED_COMPONENT.
                    if (this.searchCondition.Component != null)
                    {
                        // Each id restricts the result only when the main table has that column,
                        // so selecting a component does not filter unrelated tables.
                        if (this.searchCondition.Component.CampaignID.HasValue && this.MainTable["campaignId"] != null)
                        {
                            userCriterion.Add(this.MainTable["campaignId"], Operator.Equal, this.searchCondition.Component.CampaignID);
                        }

                        if (this.searchCondition.Component.AdGroupID.HasValue && this.MainTable["adGroupID"] != null)
                        {
                            userCriterion.Add(this.MainTable["adGroupID"], Operator.Equal, this.searchCondition.Component.AdGroupID);
                        }

                        if (this.searchCondition.Component.FeedFolderID.HasValue && this.MainTable["feedFolderId"] != null)
                        {
                            userCriterion.Add(this.MainTable["feedFolderId"], Operator.Equal, this.searchCondition.Component.FeedFolderID);
                        }
                    }
                }
                break;
            case SearchTarget.COMPONENT_NAME:
                {
                    Column column;

                    // Other target types add no name condition. A name condition is also dropped
                    // when no select column or table has the matching column.
                    switch (this.searchCondition.TargetType)
                    {
                    case ComponentType.CAMPAIGN:
                        if ((column = this.FindColumn("campaignName")) != null)
                        {
                            userCriterion.Add(column, Operator.PartialMatch, this.searchCondition.TargetComponentName);
                        }
                        break;
                    case ComponentType.AD_GROUP:
                        if ((column = this.FindColumn("adGroupName")) != null)
                        {
                            userCriterion.Add(column, Operator.PartialMatch, this.searchCondition.TargetComponentName);
                        }
                        break;
                    case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                        if ((column = this.FindColumn("feedFolderName")) != null)
                        {
                            userCriterion.Add(column, Operator.PartialMatch, this.searchCondition.TargetComponentName);
                        }
                        break;
                    }
                }
                break;
            }

            // マッチタイプ・配信状況・審査状況条件追加（検索画面のキーワード絞り込み条件、キーワード一覧のみ）
            Column matchTypeColumn = this.FindColumn("matchType", true);
            // The main-table name is compared with exact case here, unlike the upper-cased
            // comparisons in the status builders.
            if (matchTypeColumn != null && this.MainTable.Name == "AdGroupCriterionEntities")
            {
                userCriterion.Add(CreateMatchTypeCriterion(matchTypeColumn, this.searchCondition.CriterionExemptKeywordMatchTypes));
                userCriterion.Add(CreateUserStatusCriterion(this.MainTable["userStatus"], this.searchCondition.CriterionExemptUserStatus));
                userCriterion.Add(CreateApprovalStatusCriterion(this.MainTable["approvalStatus"], this.searchCondition.CriterioniExemptApprovalStatues));
            }

            // 配信状況・審査状況条件追加（検索画面の広告絞り込み条件、広告一覧のみ）
            if (this.MainTable.Name == "AdGroupAdEntities")
            {
                userCriterion.Add(CreateUserStatusCriterion(this.MainTable["userStatus"], this.searchCondition.AdExemptUserStatuses));
                userCriterion.Add(CreateApprovalStatusCriterion(this.MainTable["approvalStatus"], this.searchCondition.AdExemptApprovalStatuses));
            }

            // フリーワード検索条件取得
            int logicalOperationState = 0;
            CriterionSet orCriterionSet = null;

            List<Column> createColumns = new List<Column>();

            // Items are visited in list order. That order matters, because OPERATOR items open and
            // close OR groups around the items between them.
            foreach (SearchConditionFreeItemDTO item in this.searchCondition.FreeItems)
            {
                if (item.Type == SearchConditionType.DUPLICATION_KEYWORD && item.Text == "")
                {
                    // NoUse is written onto the condition's own item, so the flag stays on the DTO
                    // after this build.
                    item.NoUse = true;
                    continue;
                }

                switch (item.Type)
                {
                case SearchConditionType.OPERATOR:
                    {
                        // START opens an OR group. Any other OPERATOR text closes it, and
                        // conditions read in between are ORed together as one term of the AND.
                        if (item.Text == "START")
                        {
                            logicalOperationState = 1; // 条件作成中にする
                            orCriterionSet = new CriterionSet(LogicalOperation.Or);
                        }
                        else
                        {
                            logicalOperationState = 0;
                            // The finished OR group is added as one term of the outer AND.
                            userCriterion.Add(orCriterionSet);
                        }
                    }
                    break;
                default:
                    {
                        // The columns of one condition are found through FindColumn. Conditions
                        // whose columns exist in none of the tables are flagged NoUse and skipped.
                        createColumns.Clear();
                        // A type missing from columnNamesConverter throws KeyNotFoundException.
                        // DISAPPROVED maps to two columns, and any that FindColumn resolves are
                        // ORed.
                        createColumns.AddRange(
                        columnNamesConverter[item.Type]
                        .Select(cn => new { ColumnName = cn, Column = this.FindColumn(cn) })
                        .Where(a => a.Column != null)
                        .Select(a => a.Column));

                        if (createColumns.Count == 0)
                        {
                            item.NoUse = true;
                            continue;
                        }

                        // Items already flagged NoUse, by this build or an earlier one, are
                        // skipped.
                        if (item.NoUse == false)
                        {
                            LogicalOperation logicalOperation = LogicalOperation.And;
                            Operator op = Operator.Equal;

                            // An operator not listed below keeps the defaults of Equal with AND.
                            switch (item.Operator)
                            {
                            case ComparingOperator.CONTAINS_ALL:
                                op = Operator.PartialMatch;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.CONTAINS_PART:
                                op = Operator.PartialMatch;
                                logicalOperation = LogicalOperation.Or;
                                break;
                            case ComparingOperator.EQUAL:
                                op = Operator.Equal;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.GREATER_THAN:
                                op = Operator.GreaterThan;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.GREATER_THAN_EQUAL:
                                op = Operator.GreaterEqual;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.LESS_THAN:
                                op = Operator.LessThan;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.LESS_THAN_EQUAL:
                                op = Operator.LessEqual;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.NOT_CONTAINS:
                                op = Operator.NotPartialMatch;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.NOT_EQUAL:
                                op = Operator.NotEqual;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.IS_NULL:
                                op = Operator.IsNull;
                                logicalOperation = LogicalOperation.And;
                                break;
                            case ComparingOperator.IS_NOT_NULL:
                                op = Operator.IsNotNull;
                                logicalOperation = LogicalOperation.And;
                                break;
                            }

                            // Each line of the text is one value, with duplicates removed. An
                            // empty text still yields one empty value.
                            string[] wordList = item.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Distinct().ToArray();

                            CriterionSet valueCriterionSet = new CriterionSet(LogicalOperation.Or);

                            // Equality with several values collapses into one IN test per column.
                            if (op == Operator.Equal && wordList.Length > 1)
                            {
                                foreach (Column column in createColumns)
                                {
                                    valueCriterionSet.Add(column, Operator.Contains, wordList);
                                }
                            }
                            else
                            {
                                foreach (Column column in createColumns)
                                {
                                    // CONTAINS_PART ORs the values within a column and every other
                                    // operator ANDs them. The columns of one condition are always
                                    // ORed together.
                                    CriterionSet valueListCriterionSet = new CriterionSet(logicalOperation);
                                    foreach (string value in wordList)
                                    {
                                        string valueString;

                                        if (item.Operator == ComparingOperator.CONTAINS_ALL
                                            && (item.Type == SearchConditionType.AD_REPUDIATION
                                            || item.Type == SearchConditionType.CRITERIA_REPUDIATION
                                            || item.Type == SearchConditionType.OPTION_REPUDIATION
                                            || item.Type == SearchConditionType.REJECTED_REASON_CODE))
                                        {
                                            // This pairs with the pipe wrapping of the reason-code
                                            // column. A search for "1,2" becomes "|1|2|", so it
                                            // matches only as a whole run of codes.
                                            valueString = "|" + value.Replace(",", "|") + "|";

                                            valueListCriterionSet.Add(column, op, valueString);

                                            continue;
                                        }

                                        if (item.Operator != ComparingOperator.CONTAINS_ALL
                                            && (item.Type == SearchConditionType.AD_REPUDIATION
                                            || item.Type == SearchConditionType.CRITERIA_REPUDIATION
                                            || item.Type == SearchConditionType.OPTION_REPUDIATION
                                            || item.Type == SearchConditionType.REJECTED_REASON_CODE))
                                        {
                                            // For other operators on reason codes, the commas
                                            // become pipes without the outer pipes. For example,
                                            // "1,2" becomes "1|2".
                                            valueString = value.Replace(",", "|");

                                            valueListCriterionSet.Add(column, op, valueString);

                                            continue;
                                        }

                                        int result;

                                        // Condition types numbered between INTEGER_BASE and
                                        // TRACK_ID_BASE compare as numbers when the value parses
                                        // as int. Values that do not parse are compared as text.
                                        if ((int)item.Type > (int)SearchConditionType.INTEGER_BASE
                                            && (int)item.Type < (int)SearchConditionType.TRACK_ID_BASE
                                            && string.IsNullOrEmpty(value) == false
                                            && int.TryParse(value, out result))
                                        {
                                            // The value has already parsed as int. For example,
                                            // "123" is compared as the number 123, while
                                            // "3000000000" fails TryParse and is compared as text.
                                            valueListCriterionSet.Add(column, op, Convert.ToInt64(value));
                                        }
                                        else
                                        {
                                            valueListCriterionSet.Add(column, op, value);
                                        }

                                    }

                                    valueCriterionSet.Add(valueListCriterionSet);
                                }
                            }

                            // Inside an open OR group, the condition joins the group rather than
                            // the outer AND.
                            if (logicalOperationState == 1)
                            {
                                orCriterionSet.Add(valueCriterionSet);
                            }
                            else
                            {
                                userCriterion.Add(valueCriterionSet);
                            }

                            createColumns.Clear();
                        }
                    }
                    break;
                }
            }

            return userCriterion;
        }

        /// <summary>
        /// This embeds the Normal form, which has DISTINCT, all select columns and ORDER BY. A
        /// child query therefore appears as "(...) alias".
        /// </summary>
        public override void ToSql(SqlBuildHelper sqlInfo, StringBuilder sqlText)
        {
            sqlText.Append(this.ToSql(sqlInfo, SqlType.Normal));
        }

        public override bool Equals(object obj)
        {
            // Equality is by reference, and the hash comes from a private object, so two queries
            // with identical SQL are still distinct keys.
            return this == obj;
        }

        /// <summary>
        /// Reference-equal queries share one hashObject, so the hash agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.hashObject.GetHashCode();
        }
    }
}
