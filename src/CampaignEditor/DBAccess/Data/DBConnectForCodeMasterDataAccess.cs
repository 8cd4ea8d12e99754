/*
 * Loads a code master table from the static SQLite database and answers lookups between group
 * codes, code IDs and display texts. Initialize builds the shared CodeMaster instance, whose
 * constructor loads the table into a static typed DataTable once and builds a per-instance
 * display-to-code dictionary for a single culture, then fills a static dictionary of disapproval
 * reason texts. The code-to-display lookups and the group dictionaries filter the cached table by
 * the instance's cultureInfo, while the reverse lookups use the dictionary built for the culture
 * chosen by Tools.IsEnglish at construction. GetTargetGroupCodeMaster and the CSV import mapping
 * methods query the database directly on each call and do not use the cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using CampaignEditor.DBAccess.Common;
using Yahoo.CampaignEditor.StyleCheck;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// Every SQLite connection opened here comes from CreateStaticDatabaseConnection, which is not
    /// defined in this class and so comes from the SSDbConnection base. The table-based instance
    /// lookups read cultureInfo.Name without a null check, so cultureInfo must be assigned before
    /// any of them is called.
    /// </summary>
    public sealed class DBConnectForCodeMasterDataAccess : SSDbConnection
    {
        /// <summary>
        /// コードマスター取得値の格納ディクショナリ
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> dictionary;

        /// <summary>
        /// 否認理由の格納ディクショナリ
        /// </summary>
        private static Dictionary<string, string> dicDisapprovalReasons;

        /// <summary>
        /// Its Name picks the culture rows for the table-based lookups. It is separate from the
        /// culture used to build the reverse dictionary, so the two sets of methods can answer in
        /// different languages if this is set differently from what Tools.IsEnglish implies.
        /// </summary>
        public CultureInfo cultureInfo;

        /// <summary>
        /// コードマスター（CachedQuery）
        /// </summary>
        public static DBConnectForCodeMasterDataAccess CodeMaster;

        /// <summary>
        /// Static cache of the whole code master table. The first constructor call fills it and
        /// later instances reuse it. The code-to-display lookups read it through the typed key
        /// finder and through Select filter expressions.
        /// </summary>
        private static StaticDbDataSet.CodeMasterDataTable lynksServiceCodeMaster;

        /// <summary>
        /// String constants passed as the groupCd argument to the lookups. Some values differ from
        /// their constant names; for example, the BiddingStrategy_ constants hold a
        /// "BiddingStrategyView." prefix. The stored string is what must match the table, not the
        /// constant's name.
        /// </summary>
        public class GroupCd
        {
            /// <summary>広告第一テキスト</summary>
            public const string ComponentShape = "ComponentShape";

            /// <summary>仮登録フラグ</summary>
            public const string ComponentStatus = "ComponentStatus";

            /// <summary>入札戦略タイプ</summary>
            public const string BiddingStrategyType = "BiddingStrategyType";

            /// <summary>入札戦略タイプ</summary>
            public const string BiddingStrategyType_Criterion = "BiddingStrategyType_Criterion";

            /// <summary>予算期間</summary>
            public const string BudgetPeriod = "BudgetPeriod";

            /// <summary>予算配信方法</summary>
            public const string BudgetDeliveryMethod = "BudgetDeliveryMethod";

            /// <summary>審査ステータス</summary>
            public const string ApprovalStatuses = "ApprovalStatuses";

            /// <summary>審査否認理由</summary>
            public const string DisapprovalReason = "DisapprovalReason";

            /// <summary>アカウント・アカウントタイプ</summary>
            public const string AccountService_AccountType = "AccountService.AccountType";

            /// <summary>アカウント・アカウントステータス</summary>
            public const string AccountService_AccountStatus = "AccountService.AccountStatus";

            /// <summary>アカウント・配信ステータス</summary>
            public const string AccountService_DeliveryStatus = "AccountService.DeliveryStatus";

            /// <summary>アカウント・上限チャージタイプ</summary>
            public const string AccountService_LimitChargeType = "AccountService.LimitChargeType";

            /// <summary>広告オフェーション区分</summary>
            public const string AccountService_Operator = "AccountService.Operator";

            /// <summary>広告文・ユーザーステータス</summary>
            public const string AdGroupAdService_UserStatus = "AdGroupAdService.UserStatus";

            /// <summary>広告文・審査ステータス</summary>
            public const string AdGroupAdService_ApprovalStatus = "AdGroupAdService.ApprovalStatus";

            /// <summary>広告文・広告タイプ</summary>
            public const string AdGroupAdService_AdType = "AdGroupAdService.AdType";

            /// <summary>広告文・マークアップ言語タイプ</summary>
            public const string AdGroupAdService_MarkupLanguageType = "AdGroupAdService.MarkupLanguageType";

            /// <summary>広告文・キャリア名</summary>
            public const string AdGroupAdService_CarrierName = "AdGroupAdService.CarrierName";

            /// <summary>広告文・オフェーション区分</summary>
            public const string AdGroupAdService_Operator = "AdGroupAdService.Operator";

            /// <summary>広告グループ基準・除外・キーワード・コンテンツ・プレースメント区分</summary>
            public const string AdGroupCriterionService_CriterionUse = "AdGroupCriterionService.CriterionUse";

            /// <summary>広告グループ基準・基準タイプ</summary>
            public const string AdGroupCriterionService_CriterionType = "AdGroupCriterionService.CriterionType";

            /// <summary>広告グループ基準・キーワード・プレースメントマッチタイプ</summary>
            public const string AdGroupCriterionService_KeywordMatchType = "AdGroupCriterionService.KeywordMatchType";

            /// <summary>広告グループ基準・ユーザーステータス</summary>
            public const string AdGroupCriterionService_UserStatus = "AdGroupCriterionService.UserStatus";

            /// <summary>広告グループ基準・審査ステータス</summary>
            public const string AdGroupCriterionService_ApprovalStatus = "AdGroupCriterionService.ApprovalStatus";

            /// <summary>広告グループ基準・入札戦略タイプ</summary>
            public const string AdGroupCriterionService_BiddingStrategyType = "AdGroupCriterionService.BiddingStrategyType";

            /// <summary>広告グループ基準・上限CPC・SharedSetタイプ</summary>
            public const string AdGroupCriterionService_BidSource = "AdGroupCriterionService.BidSource";

            /// <summary>広告グループ基準・オフェーション区分</summary>
            public const string AdGroupCriterionService_Operator = "AdGroupCriterionService.Operator";

            /// <summary>広告グループ・ユーザーステータス</summary>
            public const string AdGroupService_UserStatus = "AdGroupService.UserStatus";

            /// <summary>広告グループ・オフェーション区分</summary>
            public const string AdGroupService_Operator = "AdGroupService.Operator";

            /// <summary>キャンペーン・ユーザーステータス</summary>
            public const string CampaignService_UserStatus = "CampaignService.UserStatus";

            /// <summary>キャンペーン・配信ステータス</summary>
            public const string CampaignService_CampaignServingStatus = "CampaignService.CampaignServingStatus";

            /// <summary>キャンペーン・予算期間</summary>
            public const string CampaignService_BudgetPeriod = "CampaignService.BudgetPeriod";

            /// <summary>キャンペーン・予算配信方法</summary>
            public const string CampaignService_BudgetDeliveryMethod = "CampaignService.BudgetDeliveryMethod";

            /// <summary>キャンペーン・入札戦略タイプ</summary>
            public const string CampaignService_BiddingStrategyType = "CampaignService.BiddingStrategyType";

            /// <summary>キャンペーン・プラットフォームタイプ</summary>
            public const string CampaignService_PlatformType = "CampaignService.PlatformType";

            /// <summary>キャンペーン・モバイルプラットフォーム名</summary>
            public const string CampaignService_MobilePlatformName = "CampaignService.MobilePlatformName";

            /// <summary>キャンペーン・キャンペーンタイプ</summary>
            public const string CampaignService_CampaignType = "CampaignService.CampaignType";

            /// <summary>キャンペーン・設定ステータス</summary>
            public const string CampaignService_SettingType = "CampaignService.SettingType";

            /// <summary>キャンペーン・地域特定配信オプトインフラグ</summary>
            public const string CampaignService_OptInBool = "CampaignService.OptInBool";

            /// <summary>キャンペーン・対象配信エリアタイプ</summary>
            public const string CampaignService_GeoTargetType = "CampaignService.GeoTargetType";

            /// <summary>キャンペーン・対象配信エリアタイプ</summary>
            public const string CampaignService_NegativeGeoTargetType = "CampaignService.NegativeGeoTargetType";

            /// <summary>キャンペーン・オフェーション区分</summary>
            public const string CampaignService_Operator = "CampaignService.Operator";

            public const string CampaignService_TargetAll = "CampaignService.TargetAll";

            /// <summary>キャンペーン配信対象・ターゲットタイプ</summary>
            public const string CampaignTargetService_TargetType = "CampaignTargetService.TargetType";

            /// <summary>キャンペーン配信対象・GeolocationタイプCriterion</summary>
            public const string CampaignTargetService_GeoExcludedType = "CampaignTargetService.GeoExcludedType";

            public const string CampaignTargetService_NetworkCoverageType = "CampaignTargetService.NetworkCoverageType";

            public const string CampaignTargetService_DayOfWeek = "CampaignTargetService.DayOfWeek";

            public const string CampaignTargetService_MinuteOfHour = "CampaignTargetService.MinuteOfHour";

            /// <summary>キャンペーン配信対象・マイオフェーション区分</summary>
            public const string CampaignTargetService_Operator = "CampaignTargetService.Operator";

            /// <summary>辞書情報・広告審査否認理由の言語コード</summary>
            public const string DictionaryService_DisapprovalReasonLang = "DictionaryService.DisapprovalReasonLang";

            /// <summary>会員基準・キーワード・プレースメントマッチタイプ</summary>
            public const string SharedCriterionService_KeywordMatchType = "SharedCriterionService.KeywordMatchType";

            /// <summary>ステータスマスク＋ステータス</summary>
            public const string RowStatusMask_RowStatus = "RowStatusMask+RowStatus";

            // 都道府県コード
            public const string PrefecturalCode = "PrefecturalCode";

            public const string AreaCode = "AreaCode";

            // 都道府県別 除外フラグ
            public const string CampaignService_Unified = "CampaignService.Unified";

            public const string CampaignTargetService_PlatformType = "CampaignTargetService.PlatformType";

            public const string AdGroupAdService_DevicePreference = "AdGroupAdService.DevicePreference";

            public const string AdGroupAdService_AppStore = "AdGroupAdService.AppStore";

            public const string AdGroupBidMultiplierService_PlatformType = "AdGroupBidMultiplierService.PlatformType";

            /// <summary>
            /// The value starts with a lowercase letter. The reverse dictionary uses the default
            /// case-sensitive string comparer, so this must match the stored groupCd exactly for
            /// GetCodeIdValue or IsExists to find it.
            /// </summary>
            public const string HigherEntityDeleteStatus = "higherEntityDeleteStatus";

            public const string FeedItemService_DevicePreference = "FeedItemService.DevicePreference";

            // ユーザーステータス コード
            public const string UserStatus = "UserStatus";

            // 配信ネットワーク・リンクされたYoutubeチャンネルへの配信
            public const string AddTargetDistributionNetworkViewEntities_AdDistribution = "AddTargetDistributionNetworkViewEntities.AdDistribution";

            /// <summary>プラットフォームタイプ</summary>
            public const string DevicePlatform = "DevicePlatform";

            /// <summary>キャンペーン配信対象・配信ステータス</summary>
            public const string CampaignTargetService_TargetingStatus = "CampaignTargetService.TargetingStatus";

            /// <summary>広告グループ配信対象・配信ステータス</summary>
            public const string AdGroupRetargetingListService_ExcludedType = "AdGroupRetargetingListService.ExcludedType";

            /// <summary>広告グループ配信対象・廃止</summary>
            public const string AdGroupRetargetingListService_TargetAll = "AdGroupRetargetingListService.TargetAll";

            /// <summary>リターゲティングリスト・リスト状態</summary>
            public const string RetargetingListService_ReachStorageStatus = "RetargetingListService.ReachStorageStatus";

            /// <summary>リターゲティングリスト・廃止</summary>
            public const string RetargetingListService_IsAllVisitorRule = "RetargetingListService.IsAllVisitorRule";

            /// <summary>リターゲティングリスト・廃止</summary>
            public const string RetargetingListService_IsDateSpecificRule = "RetargetingListService.IsDateSpecificRule";

            /// <summary>リターゲティングリスト・廃止</summary>
            public const string RetargetingListService_UrlRuleKey = "RetargetingListService.UrlRuleKey";

            /// <summary>リターゲティングリスト・廃止</summary>
            public const string RetargetingListService_RuleOperator = "RetargetingListService.RuleOperator";

            /// <summary>リターゲティングリスト・論理演算子</summary>
            public const string RetargetingListService_LogicalCondition = "RetargetingListService.LogicalCondition";

            /// <summary>リターゲティングリスト・所有者</summary>
            public const string RetargetingListService_TargetListOwner = "RetargetingListService.TargetListOwner";

            public const string CampaignService_AppStore = "CampaignService.AppStore";

            public const string BiddingStrategy_BiddingStrategyType = "BiddingStrategyView.BiddingStrategyType";

            public const string BiddingStrategy_TargetPositionType = "BiddingStrategyView.TargetPositionType";

            public const string BiddingStrategy_BidChangesForRaisesOnly = "BiddingStrategyView.BidChangesForRaisesOnly";

            public const string BiddingStrategy_RaiseBidWhenBudgetConstrained = "BiddingStrategyView.RaiseBidWhenBudgetConstrained";

            public const string BiddingStrategy_RaiseBidWhenLowQualityScore = "BiddingStrategyView.RaiseBidWhenLowQualityScore";

            // URL審査ステータス
            public const string UrlApprovalStatuses = "UrlApprovalStatuses";

            // アドバンスド フラグ
            public const string AdvancedFlag = "AdvancedFlag";

            // 配信ネットワーク・全ての地域フラグ
            public const string AdGroupService_TargetAll = "AdGroupService.TargetAll";

            // よく見られる都道府県・会社所在地フラグ
            public const string FeedFolderService_GeoRestriction = "FeedFolderService.GeoRestriction";

            public const string AdGroupService_AdServingOptimizationStatus = "AdGroupService.AdServingOptimizationStatus";

            // カラム条件作成・比較演算子
            public const string WebpageService_WebpageCondition = "WebpageService.WebpageConditionOperand";

            public const string FeedItemService_StructuredSnippetHeader = "FeedItemService.StructuredSnippetHeader";

            // キャンペーン環境特化のための部品
            public const string CampaignViewEntities = "CampaignViewEntities";

            public const string AdGroupViewEntities = "AdGroupViewEntities";

            public const string AdGroupAdEntities = "AdGroupAdEntities";

            public const string AdGroupViewCriterion = "AdGroupViewCriterion";

            public const string NegativeCriterionViewEntities = "NegativeCriterionViewEntities";

            public const string FeedItemLinkViewEntities = "FeedItemLinkViewEntities";

            public const string FeedItemTelViewEntities = "FeedItemTelViewEntities";

            public const string FeedItemCalloutTextViewEntities = "FeedItemCalloutTextViewEntities";

            public const string FeedItemStructuredSnippetViewEntities = "FeedItemStructuredSnippetViewEntities";

            public const string QuickLinkTabView = "QuickLinkTabView";

            public const string PhoneTabView = "PhoneTabView";

            public const string CalloutTextTabView = "CalloutTextTabView";

            public const string StructuredSnippetTabView = "StructuredSnippetTabView";

            /// <summary>
            /// This and the three target constants after it hold longer view names than the
            /// constant names suggest, for example TargetDevice maps to "TargetDeviceViewEntities".
            /// </summary>
            public const string TargetDevice = "TargetDeviceViewEntities";

            public const string TargetNetwork = "TargetDistributionNetworkViewEntities";

            public const string TargetGeo = "TargetGeoViewEntities";

            public const string TargetDayofWeek = "TargetDayOfWeekAndTimeZoneViewEntities";

            public const string RetargetingListAssociationsView = "RetargetingListAssociationsView";

            public const string RetargetingListView = "RetargetingListView";

            public const string DynamicAdsView = "DynamicAdsView";

            public const string DynamicAdsListView = "DynamicAdsListView";

            public const string AccountSharedView = "AccountSharedViewEntities";

            public const string SharedCriterionView = "SharedCriterionViewEntities";

            public const string CampaignSharedSetView = "CampaignSharedSetViewEntities";

            public const string PageFeedViewEntities = "PageFeedViewEntities";

            public const string PageFeedAssociationsView = "PageFeedAssociationsView";

            public const string LabelViewEntities = "LabelViewEntities";

            public const string TargetValidationError = "TargetValidationError";

            public const string ErrorDataView = "ErrorDataView";

            public const string ErrorInformationView = "ErrorInformationView";

            public const string ReasonForExaminationDenialView = "ReasonForExaminationDenialView";
        }

        /// <summary>
        /// 主キー列取得SELECT文型
        /// </summary>
        private const string selectFormat = "groupCd='{0}' AND codeId='{1}' AND culture='{2}'";

        /// <summary>
        /// Filter expression for DataTable.Select. The group and culture are placed between single
        /// quotes as given, so a value that contains a quote character breaks the expression.
        /// </summary>
        private const string selectGroupFormat = "groupCd='{0}' AND culture='{1}'";

        // 見当たらない場合の文言
        public const string __NA__ = "__N/A__";

        /// <summary>
        /// Returned by the display lookup instead of __NA__ when nothing is found and
        /// cultureInfo.Name is exactly "ja-JP".
        /// </summary>
        public const string __NA_RETURN__ = "（該当なし）";

        /// <summary>
        /// Used both as a culture name stored in the table and as the value compared with
        /// cultureInfo.Name when choosing the not-found text.
        /// </summary>
        public const string JA_JP = "ja-JP";

        /// <summary>
        /// コードマスターと否認理由の辞書を初期化する
        /// </summary>
        public static void Initialize()
        {
            // Replaces the shared instance. The static table is not reloaded here if it already
            // has rows; only the reverse dictionary is rebuilt.
            CodeMaster = new DBConnectForCodeMasterDataAccess();
            // GetDisapprovalReasonsDescription reads the static dictionary this call creates, so
            // it fails with a null reference if it runs before Initialize or
            // InitDisapprovalReasons.
            InitDisapprovalReasons();
        }

        /// <summary>
        /// Private, so in this code the only way to get an instance is Initialize, which stores it
        /// in CodeMaster.
        /// </summary>
        private DBConnectForCodeMasterDataAccess()
        {
            // The code master table is static and shared; once loaded with rows, later instances
            // skip the reload, but each instance still builds its display-to-code dictionary.
            if (lynksServiceCodeMaster == null || lynksServiceCodeMaster.Rows.Count == 0)
            {
                using (var codeMasterTableAdapter = new StaticDbDataSetTableAdapters.CodeMasterTableAdapter())
                {
                    codeMasterTableAdapter.Connection = CreateStaticDatabaseConnection();
                    // The adapter and its connection are disposed when the using block ends. The
                    // returned DataTable keeps its rows in memory, so the static cache stays
                    // usable afterwards.
                    lynksServiceCodeMaster = codeMasterTableAdapter.GetData();
                }
            }

            // Groups skipped when building the reverse dictionary. They remain in the table, so
            // the display lookups and GetOperationErrorCode still find them. GetCodeIdValue,
            // GetCodeIdString and IsExists throw KeyNotFoundException for these groups because no
            // inner dictionary exists for them.
            var hashSet = new HashSet<string>()
                          {
                              "Constant",
                              "CsvColumnName",
                              "ServiceOperationCode_Service",
                              "FilterForm",
                              "ValidationError",
                              "Message"
                          };

            // The culture here comes from Tools.IsEnglish, not from cultureInfo, which is not read
            // during construction.
            var culture = (Tools.IsEnglish ? "en-US" : JA_JP);

            this.dictionary = new Dictionary<string, Dictionary<string, string>>();

            foreach (StaticDbDataSet.CodeMasterRow codeMasterRow
                in lynksServiceCodeMaster.Select(string.Format("culture = '{0}'", culture)))
            {
                if (hashSet.Contains(codeMasterRow.groupCd))
                {
                    continue;
                }

                if (!dictionary.ContainsKey(codeMasterRow.groupCd))
                {
                    // The inner dictionary for a group is created on that group's first row, so
                    // only groups with at least one row in this culture get an entry.
                    dictionary.Add(codeMasterRow.groupCd, new Dictionary<string, string>());
                }

                // The map goes from display text to code ID. When two codes in one group share a
                // display text, the first row returned by Select is kept and later ones are
                // ignored. For example, rows (G, "1", "On") and (G, "2", "On") produce G → {"On":
                // "1"}.
                if (!dictionary[codeMasterRow.groupCd].ContainsKey(codeMasterRow.displayValue))
                {
                    dictionary[codeMasterRow.groupCd].Add(codeMasterRow.displayValue, codeMasterRow.codeId);
                }
            }
        }

        /// <summary>属性名から表示名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示名</returns>
        public string GetDisplayValue(string groupCd, int codeId)
        {
            bool bDummy;
            // The found/not-found flag is discarded, so callers of this overload cannot tell a
            // real value from the fallback text.
            return _GetDisplayValue(groupCd, codeId.ToString(), out bDummy);
        }

        /// <summary>属性名から表示名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示名</returns>
        public string GetDisplayValue(string groupCd, int codeId, out bool isExists)
        {
            return _GetDisplayValue(groupCd, codeId.ToString(), out isExists);
        }

        /// <summary>属性名から表示名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示名</returns>
        public string GetDisplayValue(string groupCd, string codeId)
        {
            bool bDummy;
            return _GetDisplayValue(groupCd, codeId, out bDummy);
        }

        /// <summary>属性名から表示名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示名</returns>
        public string GetDisplayValue(string groupCd, string codeId, out bool isExists)
        {
            return _GetDisplayValue(groupCd, codeId, out isExists);
        }

        /// <summary>表示名から属性名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="displayValue">表示名</param>
        /// <returns>属性名</returns>
        public int GetCodeIdValue(string groupCd, string displayValue)
        {
            // Throws KeyNotFoundException for an unknown group or display text, and
            // FormatException if the stored code ID is not numeric.
            return Convert.ToInt32(this.dictionary[groupCd][displayValue]);
        }

        /// <summary>表示名から属性名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="displayValue">表示名</param>
        /// <returns>属性名</returns>
        public string GetCodeIdString(string groupCd, string displayValue)
        {
            // Same lookup as GetCodeIdValue, but it returns the stored code ID string without
            // converting it. An unknown group or display text still throws KeyNotFoundException.
            return this.dictionary[groupCd][displayValue];
        }

        /// <summary>
        /// Tries three lookups in order and returns the first hit, otherwise a fixed text. isExists
        /// becomes false only in that final case, so a hit on the group's __N/A__ row still reports
        /// true.
        /// </summary>
        private string _GetDisplayValue(string groupCd, string codeId, out bool isExists)
        {
            isExists = true;

            // 優先順位１：言語、グループ、CodeId
            var rsltLo = lynksServiceCodeMaster.FindBygroupCdcodeIdculture(groupCd, codeId, this.cultureInfo.Name);
            if (rsltLo != null)
            {
                return rsltLo.displayValue;
            }

            // 優先順位２：言語、グループ、CodeId（条件検索）
            var rowsGoto = lynksServiceCodeMaster.Select(string.Format(selectFormat, groupCd, codeId, this.cultureInfo.Name));
            // Runs the same three conditions as a filter expression and takes the display value of
            // the first matching row.
            if (rowsGoto.Count() > 0)
            {
                return rowsGoto[0][lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString();
            }

            // 優先順位３：言語、グループ、__N/A__
            rsltLo = lynksServiceCodeMaster.FindBygroupCdcodeIdculture(groupCd, __NA__, this.cultureInfo.Name);
            if (rsltLo != null)
            {
                return rsltLo.displayValue;
            }

            // NULLは受け付けてあげない
            // NoneLabelの場合は「（該当なし）」に変更する
            isExists = false;
            // Reached when no exact row and no __N/A__ row exist. ja-JP gets the Japanese "not
            // applicable" text, and every other culture gets the __N/A__ marker itself.
            return (this.cultureInfo.Name == JA_JP) ? __NA_RETURN__ : __NA__;
        }

        /// <summary>属性名から表示名を取得</summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">コードID</param>
        /// <returns>表示名</returns>
        public string GetOperationErrorCode(string groupCd, string codeId, string serviceCode, string operationCode, string errorCode)
        {
            // Collects the "service-operation-errorCode" text that is substituted into the message
            // format at the end.
            string buf = string.Empty;
            // サービス名
            var rows = lynksServiceCodeMaster.Select(string.Format(selectFormat, "ServiceOperationCode_Service", serviceCode, this.cultureInfo.Name));
            if (rows.Count() > 0)
            {
                buf += rows[0][lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString();
                buf += "-";
            }

            // オペレーション名
            rows = lynksServiceCodeMaster.Select(string.Format(selectFormat, "ServiceOperationCode_Operation", operationCode, this.cultureInfo.Name));
            if (rows.Count() > 0)
            {
                buf += rows[0][lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString();
                buf += "-";
            }

            // エラーコード
            buf += errorCode;

            // メッセージフォーマット
            rows = lynksServiceCodeMaster.Select(string.Format(selectFormat, groupCd, codeId, this.cultureInfo.Name));
            if (rows.Count() > 0)
            {
                // The stored display value serves as a composite format string with buf as {0}.
                // For example, "Error: {0}" becomes "Error: Campaign-Add-E1". A stored text with
                // other brace placeholders makes string.Format throw FormatException.
                return string.Format(rows[0][lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString(), buf);
            }

            // Returns null when the message row for groupCd and codeId is missing, even though buf
            // was already built.
            return null;
        }

        public StaticDbDataSet.CodeMasterDataTable GetTargetGroupCodeMaster(string _groupCd)
        {
            // Queries the database on every call and returns a new table, not a view of the static
            // cache, so changes to the returned rows do not affect other lookups.
            using (StaticDbDataSetTableAdapters.CodeMasterTableAdapter da = new StaticDbDataSetTableAdapters.CodeMasterTableAdapter())
            using (SQLiteConnection connection = da.Connection = CreateStaticDatabaseConnection())
            {
                try
                {
                    // The connection is opened explicitly and closed in finally. The using
                    // statements also dispose it if GetDataByGoupCode throws.
                    da.Connection.Open();
                    StaticDbDataSet.CodeMasterDataTable dt = da.GetDataByGoupCode(_groupCd, this.cultureInfo.Name);
                    return dt;
                }
                finally
                {
                    if (da.Connection.State == System.Data.ConnectionState.Open)
                    {
                        da.Connection.Close();
                    }
                }
            }
        }

        public Dictionary<string, string> GetDictionaryGroupCodeMaster(string groupCd)
        {
            // Maps code ID to display text in the order Select returns the rows, with no sort
            // given. Returns null rather than an empty dictionary when the group has no rows in
            // this culture. A repeated code ID within the group makes Add throw ArgumentException.
            var rows = lynksServiceCodeMaster.Select(string.Format(selectGroupFormat, groupCd, this.cultureInfo.Name));

            if (rows.Any())
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                foreach (StaticDbDataSet.CodeMasterRow dr in rows)
                {
                    dic.Add(dr[lynksServiceCodeMaster.codeIdColumn.Ordinal].ToString(),
                        dr[lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString());
                }

                return dic;
            }

            return null;
        }

        public Dictionary<string, string> GetDictionaryGroupCodeMasterSortOrder(string groupCd)
        {
            // Same mapping as GetDictionaryGroupCodeMaster, but the rows are read in ascending
            // sortOrder before they are added. Returns null when nothing matches.
            var rows = lynksServiceCodeMaster.Select(string.Format(selectGroupFormat, groupCd, this.cultureInfo.Name), "sortOrder ASC");

            if (!rows.Any())
            {
                return null;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();

            foreach (DataRow dr in rows)
            {
                dic.Add(dr[lynksServiceCodeMaster.codeIdColumn.Ordinal].ToString(),
                    dr[lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString());
            }

            return dic;
        }
        /// <summary>
        /// Reverse of GetDictionaryGroupCodeMaster, built from the table for cultureInfo rather
        /// than from the constructor's dictionary. Unlike the constructor, a repeated display text
        /// in the group throws ArgumentException here instead of keeping the first row.
        /// </summary>
        public Dictionary<string, int> GetDictionaryGroupCodeMasterValueIntoKey(string groupCd)
        {
            var rows = lynksServiceCodeMaster.Select(string.Format(selectGroupFormat, groupCd, this.cultureInfo.Name));

            if (rows.Any())
            {
                Dictionary<string, int> dic = new Dictionary<string, int>();

                foreach (StaticDbDataSet.CodeMasterRow dr in rows)
                {
                    // Convert.ToInt32 throws FormatException when a code ID in the group is not
                    // numeric.
                    dic.Add(dr[lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString(), Convert.ToInt32(dr[lynksServiceCodeMaster.codeIdColumn.Ordinal]));
                }

                return dic;
            }

            return null;
        }

        public List<string> GetDisplayValueListFromCodeMasterByGroupCd(string groupCd, string sort = "sortOrder")
        {
            // When the group has no rows, this returns null and the next line throws. Callers must
            // pass a group that exists for the current culture.
            var display = this.GetDictionaryGroupCodeMaster(groupCd, sort);
            var ret = display.Values.ToList();
            return ret;
        }

        public Dictionary<string, string> GetDictionaryGroupCodeMaster(string groupCd, string sort)
        {
            // sort is passed as the Select sort expression, for example "sortOrder DESC". It must
            // name existing columns, or Select throws.
            var rows = lynksServiceCodeMaster.Select(string.Format(selectGroupFormat, groupCd, this.cultureInfo.Name), sort);

            if (rows.Any())
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                foreach (StaticDbDataSet.CodeMasterRow dr in rows)
                {
                    dic.Add(dr[lynksServiceCodeMaster.codeIdColumn.Ordinal].ToString(),
                        dr[lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString());
                }

                return dic;
            }

            return null;
        }

        public bool IsExists(string groupCd, string displayValue, out int codeId)
        {
            // An unknown group throws KeyNotFoundException rather than returning false. Only an
            // unknown display text within a known group takes the false branch.
            if (this.dictionary[groupCd].ContainsKey(displayValue))
            {
                codeId = Convert.ToInt32(this.dictionary[groupCd][displayValue]);
                return true;
            }
            else
            {
                // int.MinValue marks "not found" in codeId, so a stored code ID equal to that
                // value cannot be told apart from a miss.
                codeId = int.MinValue;
                return false;
            }
        }

        public bool IsExists(string groupCd, string displayValue)
        {
            // Null arguments return false, but a non-null group that has no inner dictionary still
            // throws KeyNotFoundException on the next line.
            if (groupCd == null || displayValue == null)
            {
                return false;
            }

            return this.dictionary[groupCd].ContainsKey(displayValue);
        }

        /// <summary>
        /// コードマスター値の頭に区分文字列を付けて、連結した文字列を取得
        /// </summary>
        /// <param name="groupCd">コードマスターから参照するグループコード</param>
        /// <returns>（例）"Flag:True|Flag:False|True|False"</returns>
        public string GetComboboxDisplayValue(string groupCd)
        {
            var sb = new StringBuilder();
            // Rows are read in sortOrder, so the joined text keeps the display order used by the
            // combo box.
            var rows = lynksServiceCodeMaster.Select(string.Format(selectGroupFormat, groupCd, this.cultureInfo.Name), "sortOrder");

            if (rows.Count() > 0)
            {
                foreach (var lynksServiceCodeMasterRow in rows)
                {
                    // The separator is added only before the second and later values. For example,
                    // display values "A", "B" and "C" give "A|B|C", with no trailing bar.
                    if (sb.Length > 0)
                    {
                        sb.Append('|');
                    }

                    sb.Append(lynksServiceCodeMasterRow[lynksServiceCodeMaster.displayValueColumn.Ordinal].ToString());
                }

                // "Flag:True|Flag:False|True|False"
                return sb.ToString();
            }

            // Returns an empty string, not null, when the group has no rows, unlike the dictionary
            // methods above.
            return string.Empty;
        }

        #region graph_000026

        /// <summary>
        /// 否認理由コードと否認理由の対応表
        /// </summary>
        /// <param name="reasonCode">否認理由コード</param>
        /// <returns>否認理由</returns>
        public static string GetDisapprovalReasonsDescription(string reasonCode)
        {
            string reasonDescription = string.Empty;

            // Throws NullReferenceException before InitDisapprovalReasons has run, and
            // ArgumentNullException for a null reasonCode.
            if (dicDisapprovalReasons.ContainsKey(reasonCode))
            {
                reasonDescription = dicDisapprovalReasons[reasonCode];
            }
            else
            {
                //'審査否認コンポーネントを確認するには、ファイルメニューから「各種データの取得」を行ってください。
                reasonDescription = Tools.IsEnglish ?
                    "Select \"Download All Sorts of Data\" from 'File' menu to review rejected components." :
                    "審査否認コンポーネントを確認するには、ファイルメニューから「各種データの取得」を行ってください。";
            }

            return reasonDescription;
        }

        /// <summary>
        /// 否認理由の辞書を作成する
        /// </summary>
        public static void InitDisapprovalReasons()
        {
            // Each call replaces the dictionary instead of merging into it, so reasons loaded
            // earlier for another culture are dropped.
            dicDisapprovalReasons = new Dictionary<string, string>();

            // 否認理由マスターデータから取得した否認理由を辞書に持たせる
            string languageCd = Tools.IsEnglish ? "en-US" : DBConnectForCodeMasterDataAccess.JA_JP;

            using (SQLiteConnection connection = DBConnectForCodeMasterDataAccess.CreateStaticDatabaseConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();

                command.CommandText = "SELECT disapprovalReasonCode, description " +
                                        "FROM DisapprovalReasons " +
                                        "WHERE culture = @culture " +
                                        "ORDER BY disapprovalReasonCode";

                // The culture is passed as a parameter, not built into the SQL text.
                command.Parameters.Add("@culture", DbType.String).Value = languageCd;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Add throws ArgumentException if one code appears twice for the culture.
                        // A NULL column value becomes an empty string through DBNull's ToString.
                        dicDisapprovalReasons.Add(reader.GetValue(0).ToString(), reader.GetValue(1).ToString());
                    }
                }
            }
        }
        #endregion

        #region CampaignEditorMarketing_000079

        /// <summary>
        /// CSVインポート用のマッピング情報を取得する
        /// </summary>
        /// <returns>
        /// key：グループコード
        /// value：(key：CSVファイル上のEnum値、value：LDBでのEnum値)
        /// </returns>
        public static Dictionary<string, Dictionary<string, string>> GetCsvImportEnumMapping()
        {
            Dictionary<string, Dictionary<string, string>> rets = new Dictionary<string, Dictionary<string, string>>();

            // The column name is built into the SQL text. It is always one of these two fixed
            // names, chosen by Tools.IsEnglish.
            string replaceField = Tools.IsEnglish ? "replace_en" : "replace_jp";

            using (SQLiteConnection sqliteConnection = CreateStaticDatabaseConnection())
            using (SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand())
            {
                sqliteConnection.Open();
                // Rows come ordered by group and code ID, so each group's keys are added in code
                // ID order.
                sqliteCommand.CommandText = "SELECT groupCd, searchValue, " + replaceField + " FROM CsvImportEnumMapping ORDER BY groupCd, codeId;";

                using (SQLiteDataReader sqliteReader = sqliteCommand.ExecuteReader())
                {
                    while (sqliteReader.Read())
                    {
                        string groupCd = sqliteReader.GetValue(0).ToString();
                        string searchValue = sqliteReader.GetValue(1).ToString();
                        string replaceValue = sqliteReader.GetValue(2).ToString();

                        Dictionary<string, string> keyValue = null;

                        // The group entry is created before searchValue is parsed, so a group
                        // whose only row has an empty searchValue still appears with an empty
                        // inner dictionary.
                        if (rets.ContainsKey(groupCd))
                        {
                            keyValue = rets[groupCd];
                        }
                        else
                        {
                            keyValue = new Dictionary<string, string>();
                            rets.Add(groupCd, keyValue);
                        }

                        // SQLite上のサーチバリュー値はCrmPlatformで指定できる文字列のため、
                        // 好きな文字列指定ができない。"A, B, C・・・、"といった複数文字列も指定可能なため、それも考慮する。
                        byte[] buffBytes = System.Text.Encoding.GetEncoding(932).GetBytes(searchValue);

                        // The continue statement below leaves both using blocks, so the stream and
                        // parser are disposed before the next database row is read.
                        using (MemoryStream memStream = new MemoryStream(buffBytes))
                        using (TextFieldParser txtParser = new TextFieldParser(memStream, System.Text.Encoding.GetEncoding(932)))
                        {
                            txtParser.TextFieldType = FieldType.Delimited;
                            // Comma-delimited parsing lets one searchValue list several CSV
                            // values. For example, "A,B" with replace value "X" adds A → X and B →
                            // X. TextFieldParser treats quoted fields as enclosed by default, so a
                            // comma inside quotes stays within one field.
                            txtParser.SetDelimiters(",");

                            // 値がnullの場合(カラムの配列が長さゼロの場合)は無視
                            string[] buffCulumns = txtParser.ReadFields();
                            // ReadFields returns null when there is no data to read, for example
                            // for an empty searchValue, and that row is then skipped.
                            if (buffCulumns == null)
                            {
                                continue;
                            }

                            foreach (string buffCulumn in buffCulumns)
                            {
                                // A value that already exists in the group, from this row or an
                                // earlier one, makes Add throw ArgumentException, which aborts the
                                // whole mapping load.
                                keyValue.Add(buffCulumn, replaceValue);
                            }
                        }
                    }
                }
            }
            return rets;
        }

        /// <summary>
        /// CSVインポート・エクスポートの言語置換を元に戻す処理時に使用する、
        /// 業務ソフト上の値=SearchValueの値を取得する
        /// </summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">codmePlatform上の数値</param>
        /// <returns>業務ソフトでのview表示値</returns>
        public static string GetCsvImportEnumMappingSearchValue(string groupCd, string codeId)
        {
            string buffCodeId = string.Empty;

            using (SQLiteConnection sqliteConnection = CreateStaticDatabaseConnection())
            using (SQLiteCommand sqliteCommand = sqliteConnection.CreateCommand())
            {
                sqliteConnection.Open();
                // Group and code are passed as parameters. ExecuteScalar returns the first column
                // of the first row if several rows match.
                sqliteCommand.CommandText = "SELECT searchValue FROM CsvImportEnumMapping WHERE groupCd = @groupCd AND codeId = @codeId;";
                sqliteCommand.Parameters.Add("@groupCd", DbType.String).Value = groupCd;
                sqliteCommand.Parameters.Add("@codeId", DbType.String).Value = codeId;

                // The result is null when no row matches. A stored NULL returns DBNull, and
                // casting that to string throws InvalidCastException.
                buffCodeId = (string)sqliteCommand.ExecuteScalar();
            }

            return buffCodeId;
        }

        /// <summary>
        /// CSVインポート・エクスポートの言語置換を元に戻す処理時に使用する、
        /// 業務ソフト上の値=SearchValueの値を取得する（複数言語対応）
        /// </summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">codmePlatform上の数値</param>
        /// <returns>業務ソフトでのview表示値</returns>
        public static List<string> GetCsvImportEnumMappingSearchValueList(string groupCd, string codeId)
        {
            List<string> retList = new List<string>();

            string retString = GetCsvImportEnumMappingSearchValue(groupCd, codeId);

            if (!string.IsNullOrEmpty(retString))
            {
                // This is a plain split on commas, with no quote handling and no trimming, unlike
                // GetCsvImportEnumMapping. For example, "A, B" yields "A" and " B", and a quoted
                // field containing a comma is split apart.
                foreach (string tmp in retString.Split(','))
                {
                    retList.Add(tmp);
                }
            }

            // Returns an empty list, never null, when the lookup returns nothing or an empty
            // string.
            return retList;
        }
        #endregion
    }
}
