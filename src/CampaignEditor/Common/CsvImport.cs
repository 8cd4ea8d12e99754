/*
 * Supplies the display strings used by the CSV import: entity and column labels, status labels,
 * default target names, ad-type and network-coverage labels, and the reasons shown for rejected
 * rows. Each value is a static property. On its first read it asks
 * CodeMasterDisplayValue.core.GetDisplayValue for text by group and key, stores the result in its
 * own static field, and returns that field on later reads. No call order is needed between
 * properties. Every lookup goes through the shared core instance, so that instance must be ready
 * before any property is read. VALUE also holds two plain public fields with fixed values that
 * involve no lookup.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// CSVインポートに関する定数
    /// </summary>
    public class CsvImport
    {
        /// <summary>
        /// 定数管理
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 表示文字列を管理するクラス
            /// </summary>
            public class NAME
            {
                /// <summary> ステータス、削除済みのステータス表示文字列 </summary>
                private static string _UserStatusRemoved;
                /// <summary> コンポーネントタイプ（ヘッダー表示用） </summary>
                private static string _BulkComponentType;
                /// <summary> エラーメッセージ欄のカラム名 </summary>
                private static string _ErrorMessageColName;
                /// <summary> CSVに含まれるカラム名一覧（row.stherItemはデータ部分のみ取得するので不要） </summary>
                private static string _EntityDataItems;
                /// <summary> 入力エンティティ不明 </summary>
                private static string _EntityUnknown;
                /// <summary> インポートしない </summary>
                private static string _IgnoreImport;
                /// <summary> スキップする </summary>
                private static string _SkipImport;
                /// <summary> キャンペーン</summary>
                private static string _ColNameCampaign;
                /// <summary> 広告グループ</summary>
                private static string _ColNameAdGroup;
                /// <summary> 広告文</summary>
                private static string _ColNameAd;
                /// <summary> キーワード </summary>
                private static string _ColNameKeyword;
                /// <summary> 除外キーワード(キャンペーン) </summary>
                private static string _ColNameCampaignNegativeKeyword;
                /// <summary> 除外キーワード(広告グループ) </summary>
                private static string _ColNameAdGroupNegativeKeyword;
                /// <summary> エラーが発生せずにインポートされたデータに表示される</summary>
                private static string _ColNameImportOK;
                /// <summary> エラーが発生してインポートされなかったデータに表示される</summary>
                private static string _ColNameImportNG;
                /// <summary> 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（キャンペーン）</summary>
                private static string _DefaultCampaignName;
                /// <summary> 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（広告グループ） </summary>
                private static string _DefaultAdGroupName;
                /// <summary> 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（共有リスト） </summary>
                private static string _DefaultSharedListName;
                /// <summary> 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（クリック誘導文 共有ライブラリ）</summary>
                private static string _DefaultCalloutTextName;
                /// <summary> ステータス、一時停止中のステータス表示文字列 </summary>
                private static string _UserStatusPaused;
                /// <summary>フィードアイテム（クイック リンク 拡張）</summary>
                private static string _ColNameFeedItemQuickLink;
                /// <summary>フィードアイテム（電話番号拡張）</summary>
                private static string _ColNameFeedItemPhone;
                /// <summary>フィードアイテム（クリック誘導文 共有ライブラリ）</summary>
                private static string _ColNameFeedItemCalloutText;
                /// <summary>フィードアイテム（構造化スニペット 拡張）</summary>
                private static string _ColNameFeedItemStructuredSnippet;
                /// <summary>共有対象（キーワード）</summary>
                private static string _ColNameSharedCriterion;
                /// <summary>ターゲットのターゲット地域</summary>
                private static string _ColNameCampaignTargetLocation;
                /// <summary>ターゲットのスケジュール</summary>
                private static string _ColNameCampaignTargetSchedule;
                /// <summary>キャンペーン（フィードアイテム（クイック リンク 拡張））</summary>
                private static string _ColNameCampaignFeedItemQuickLink;
                /// <summary>広告グループ（フィードアイテム（クイック リンク 拡張））</summary>
                private static string _ColNameAdGroupFeedItemQuickLink;
                /// <summary>キャンペーン（フィードアイテム（電話番号拡張））</summary>
                private static string _ColNameCampaignFeedItemPhone;
                /// <summary>広告グループ（フィードアイテム（電話番号拡張））</summary>
                private static string _ColNameAdGroupFeedItemPhone;
                /// <summary>キャンペーン（フィードアイテム（クリック誘導文 共有ライブラリ））</summary>
                private static string _ColNameCampaignFeedItemCalloutText;
                /// <summary>広告グループ（フィードアイテム（クリック誘導文 共有ライブラリ））</summary>
                private static string _ColNameAdGroupFeedItemCalloutText;
                /// <summary>フィードアイテム（構造化スニペット）</summary>
                private static string _ColNameCampaignFeedItemStructuredSnippet;
                /// <summary>広告グループ（フィードアイテム（構造化スニペット 拡張））</summary>
                private static string _ColNameAdGroupFeedItemStructuredSnippet;
                /// <summary>キャンペーン（リターゲティングの関連付け）</summary>
                private static string _ColNameCampaignRetargetingRelation;
                /// <summary>広告グループ（リターゲティングの関連付け）</summary>
                private static string _ColNameAdGroupRetargetingRelation;
                /// <summary>キャンペーン（共有リストの設定）</summary>
                private static string _ColNameCampaignSharedSet;
                /// <summary>キャンペーン（フィードアイテム（ページインフィード））</summary>
                private static string _ColNameCampaignPageFeedRelation;
                /// <summary>広告グループ（フィードアイテム（ページインフィード））</summary>
                private static string _ColNameAdGroupPageFeedRelation;
                /// <summary>ラベル</summary>
                private static string _ColNameLabel;

                #region プロパティ ステータス、削除済みのステータス表示文字列
                /// <summary>
                /// プロパティ ステータス、削除済みのステータス表示文字列
                /// </summary>
                public static string UserStatusRemoved
                {
                    // Reads group "CsvImport", key "UserStatusRemoved", on first use. The
                    // assignment inside ?? stores the looked-up text and returns it in one step.
                    // If the lookup yields null, the field stays null and the next read queries
                    // again, so a missing entry is looked up on every access.
                    get { return _UserStatusRemoved ?? (_UserStatusRemoved = CodeMasterDisplayValue.core.GetDisplayValue("CsvImport", "UserStatusRemoved")); }
                }
                #endregion プロパティ ステータス、削除済みのステータス表示文字列

                #region プロパティ コンポーネントタイプ（ヘッダー表示用）
                /// <summary>
                /// プロパティ コンポーネントタイプ（ヘッダー表示用）
                /// </summary>
                public static string BulkComponentType
                {
                    // Uses group "CsvImportColHeadParent" and key "CsvImportComponentType", so the
                    // key differs from the property name. A search of the display-value data for
                    // "BulkComponentType" will not find this entry.
                    get { return _BulkComponentType ?? (_BulkComponentType = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHeadParent", "CsvImportComponentType")); }
                }
                #endregion プロパティ コンポーネントタイプ（ヘッダー表示用）

                #region プロパティ エラーメッセージ欄のカラム名
                /// <summary>
                /// プロパティ エラーメッセージ欄のカラム名
                /// </summary>
                public static string ErrorMessageColName
                {
                    // Looked up under group "CsvColumnName" with key "errorMessage", which starts
                    // lower-case unlike the other keys in this class. Once cached, later reads
                    // return the same string reference without another lookup.
                    get { return _ErrorMessageColName ?? (_ErrorMessageColName = CodeMasterDisplayValue.core.GetDisplayValue("CsvColumnName", "errorMessage")); }

                }
                #endregion プロパティ エラーメッセージ欄のカラム名

                #region プロパティ CSVに含まれるカラム名一覧
                /// <summary>
                /// プロパティ CSVに含まれるカラム名一覧
                /// </summary>
                public static string EntityDataItems
                {
                    // Returns a single string from group "CsvImportConst". This getter does not
                    // split or parse it into separate column names; it only fetches and caches the
                    // text.
                    get { return _EntityDataItems ?? (_EntityDataItems = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "EntityDataItems")); }
                }
                #endregion プロパティ CSVに含まれるカラム名一覧

                #region プロパティ 入力エンティティ不明
                /// <summary>
                /// プロパティ 入力エンティティ不明
                /// </summary>
                public static string EntityUnknown
                {
                    // Cached separately from MESSAGE.TextNgReason_ENTITY_UNKNOWN, which reads
                    // message key W0165. The two strings come from different entries and need not
                    // match.
                    get { return _EntityUnknown ?? (_EntityUnknown = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "EntityUnknown")); }

                }
                #endregion プロパティ 入力エンティティ不明

                #region プロパティ インポートしない
                /// <summary>
                /// プロパティ インポートしない
                /// </summary>
                public static string IgnoreImport
                {
                    // Group "CsvImportColHead", key "IgnoreImport". The value is kept for the life
                    // of the process, so a change to the display-value source after the first read
                    // is not seen here.
                    get { return _IgnoreImport ?? (_IgnoreImport = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "IgnoreImport")); }
                }
                #endregion プロパティ インポートしない

                #region プロパティ スキップする
                /// <summary>
                /// プロパティ スキップする
                /// </summary>
                public static string SkipImport
                {
                    // Same group as IgnoreImport but with its own key and field. The two labels
                    // are fetched and cached independently, and comparing them only compares
                    // whatever text the source holds.
                    get { return _SkipImport ?? (_SkipImport = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "SkipImport")); }
                }
                #endregion プロパティ スキップする

                #region プロパティ キャンペーン
                /// <summary>
                /// プロパティ キャンペーン
                /// </summary>
                public static string ColNameCampaign
                {
                    // Group "CsvImportConst" with a key equal to the property name. The same rule
                    // holds for every ColName property below, so renaming a property does not
                    // change the key it reads.
                    get { return _ColNameCampaign ?? (_ColNameCampaign = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaign")); }
                }
                #endregion プロパティ キャンペーン

                #region プロパティ 広告グループ
                /// <summary>
                /// プロパティ 広告グループ
                /// </summary>
                public static string ColNameAdGroup
                {
                    // Same fetch-once pattern. A null from the lookup is not kept, so a missing
                    // entry causes a new lookup on every read rather than a cached null.
                    get { return _ColNameAdGroup ?? (_ColNameAdGroup = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroup")); }
                }
                #endregion プロパティ 広告グループ

                #region プロパティ 広告文
                /// <summary>
                /// プロパティ 広告文
                /// </summary>
                public static string ColNameAd
                {
                    // Key "ColNameAd". The getter has no fallback text, so callers get whatever
                    // GetDisplayValue returns for this entry on the first non-null read.
                    get { return _ColNameAd ?? (_ColNameAd = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAd")); }
                }
                #endregion プロパティ 広告文

                #region プロパティ キーワード
                /// <summary>
                /// プロパティ キーワード
                /// </summary>
                public static string ColNameKeyword
                {
                    // Keyword entity label. It is separate from ColNameSharedCriterion and from
                    // the two negative-keyword labels; each of these has its own key and its own
                    // cached field.
                    get { return _ColNameKeyword ?? (_ColNameKeyword = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameKeyword")); }
                }
                #endregion プロパティ キーワード

                #region プロパティ 除外キーワード(キャンペーン)
                /// <summary>
                /// プロパティ 除外キーワード(キャンペーン)
                /// </summary>
                public static string ColNameCampaignNegativeKeyword
                {
                    // Campaign-level negative-keyword label. This one and the ad-group variant
                    // below read distinct keys, so the two levels get separate texts and separate
                    // cached fields.
                    get { return _ColNameCampaignNegativeKeyword ?? (_ColNameCampaignNegativeKeyword = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignNegativeKeyword")); }
                }
                #endregion プロパティ 除外キーワード(キャンペーン)

                #region プロパティ 除外キーワード(広告グループ)
                /// <summary>
                /// プロパティ 除外キーワード(広告グループ)
                /// </summary>
                public static string ColNameAdGroupNegativeKeyword
                {
                    // Ad-group-level counterpart of the property above. It is fetched with key
                    // "ColNameAdGroupNegativeKeyword" and stored in its own field on first read.
                    get { return _ColNameAdGroupNegativeKeyword ?? (_ColNameAdGroupNegativeKeyword = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupNegativeKeyword")); }
                }
                #endregion プロパティ 除外キーワード(広告グループ)
                #region プロパティ エラーが発生せずにインポートされたデータに表示される
                /// <summary>
                /// プロパティ エラーが発生せずにインポートされたデータに表示される
                /// </summary>
                public static string ColNameImportOK
                {
                    // Text marking a row that was imported without error. It pairs with
                    // ColNameImportNG, and both are fetched from group "CsvImportConst" the first
                    // time each is read.
                    get { return _ColNameImportOK ?? (_ColNameImportOK = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameImportOK")); }
                }
                #endregion プロパティ エラーが発生せずにインポートされたデータに表示される

                #region プロパティ エラーが発生してインポートされなかったデータに表示される
                /// <summary>
                /// プロパティ エラーが発生してインポートされなかったデータに表示される
                /// </summary>
                public static string ColNameImportNG
                {
                    // Text marking a row that failed to import. Once the field is non-null it is
                    // returned unchanged, so the text stays fixed for the rest of the process.
                    get { return _ColNameImportNG ?? (_ColNameImportNG = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameImportNG")); }
                }
                #endregion プロパティ エラーが発生してインポートされなかったデータに表示される

                #region プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（キャンペーン）
                /// <summary>
                /// プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（キャンペーン）
                /// </summary>
                public static string DefaultCampaignName
                {
                    // Fallback campaign name from group "CsvImportConst".
                    // RelatedKeywordsConst.Const.NAME.DefaultCampaignName uses the same key but
                    // reads group "RelatedKeywordsConst", so the two defaults are separate entries
                    // with separate caches.
                    get { return _DefaultCampaignName ?? (_DefaultCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "DefaultCampaignName")); }
                }
                #endregion プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（キャンペーン）

                #region プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（広告グループ）
                /// <summary>
                /// プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（広告グループ）
                /// </summary>
                public static string DefaultAdGroupName
                {
                    // Fallback ad-group name, key "DefaultAdGroupName" in group "CsvImportConst".
                    // Like the campaign default, it is distinct from the RelatedKeywordsConst
                    // entry that has the same key under another group.
                    get { return _DefaultAdGroupName ?? (_DefaultAdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "DefaultAdGroupName")); }
                }
                #endregion プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（広告グループ）
                #region プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（共有リスト）
                /// <summary>
                /// プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（共有リスト）
                /// </summary>
                public static string DefaultSharedListName
                {
                    // Fallback shared-list name. The getter only reads and caches the text; it
                    // does not check the name against existing lists or alter it.
                    get { return _DefaultSharedListName ?? (_DefaultSharedListName = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "DefaultSharedListName")); }
                }
                #endregion プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（共有リスト）

                #region 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（クリック誘導文 共有ライブラリ）
                /// <summary>
                /// プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（クリック誘導文 共有ライブラリ）
                /// </summary>
                public static string DefaultCalloutTextName
                {
                    // Fallback name for the callout-text shared library. It is read from key
                    // "DefaultCalloutTextName" on first use and reused afterwards.
                    get { return _DefaultCalloutTextName ?? (_DefaultCalloutTextName = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "DefaultCalloutTextName")); }
                }
                #endregion プロパティ 書き込む名前がインポートファイルに指定されていない場合の書き込み先の名前（クリック誘導文 共有ライブラリ）

                #region ステータス、一時停止中のステータス表示文字列
                /// <summary>
                /// プロパティ ステータス、一時停止中のステータス表示文字列
                /// </summary>
                public static string UserStatusPaused
                {
                    // Paused-status label from group "CsvImport", the same group as
                    // UserStatusRemoved. Each of the two statuses has its own key and its own
                    // cached field.
                    get { return _UserStatusPaused ?? (_UserStatusPaused = CodeMasterDisplayValue.core.GetDisplayValue("CsvImport", "UserStatusPaused")); }
                }
                #endregion プロパティ ステータス、一時停止中のステータス表示文字列

                #region プロパティ フィードアイテム（クイック リンク 拡張）
                /// <summary>
                /// プロパティ フィードアイテム（クイック リンク 拡張）
                /// </summary>
                public static string ColNameFeedItemQuickLink
                {
                    // Label for the quick-link feed item itself. It is distinct from
                    // ColNameCampaignFeedItemQuickLink and ColNameAdGroupFeedItemQuickLink, which
                    // use their own keys and fields.
                    get { return _ColNameFeedItemQuickLink ?? (_ColNameFeedItemQuickLink = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameFeedItemQuickLink")); }
                }
                #endregion プロパティ フィードアイテム（クイック リンク 拡張）
                #region プロパティ フィードアイテム（電話番号拡張）
                /// <summary>
                /// プロパティ フィードアイテム（電話番号拡張）
                /// </summary>
                public static string ColNameFeedItemPhone
                {
                    // Phone feed-item label, fetched once by key "ColNameFeedItemPhone". The
                    // campaign-level and ad-group-level phone labels further down are separate
                    // entries.
                    get { return _ColNameFeedItemPhone ?? (_ColNameFeedItemPhone = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameFeedItemPhone")); }
                }
                #endregion プロパティ フィードアイテム（電話番号拡張）
                #region プロパティ フィードアイテム（クリック誘導文 共有ライブラリ）
                /// <summary>
                /// プロパティ フィードアイテム（クリック誘導文 共有ライブラリ）
                /// </summary>
                public static string ColNameFeedItemCalloutText
                {
                    // Callout-text feed-item label. Apart from the group, it shares nothing with
                    // DefaultCalloutTextName: each has its own key and its own cached field.
                    get { return _ColNameFeedItemCalloutText ?? (_ColNameFeedItemCalloutText = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameFeedItemCalloutText")); }
                }
                #endregion プロパティ フィードアイテム（クリック誘導文 共有ライブラリ）
                #region プロパティ 共有対象（キーワード）
                /// <summary>
                /// プロパティ 共有対象（キーワード）
                /// </summary>
                public static string ColNameSharedCriterion
                {
                    // Shared-criterion label, read from key "ColNameSharedCriterion" in group
                    // "CsvImportConst" and kept after the first non-null result.
                    get { return _ColNameSharedCriterion ?? (_ColNameSharedCriterion = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameSharedCriterion")); }
                }
                #endregion プロパティ 共有対象（キーワード）
                #region プロパティ ターゲットのターゲット地域
                /// <summary>
                /// プロパティ ターゲットのターゲット地域
                /// </summary>
                public static string ColNameCampaignTargetLocation
                {
                    // Campaign target-location label. The rejection text for a bad prefecture
                    // lives in MESSAGE.TextNgReason_INVALID_PROVINCE and is a separate lookup.
                    get { return _ColNameCampaignTargetLocation ?? (_ColNameCampaignTargetLocation = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignTargetLocation")); }
                }
                #endregion プロパティ ターゲットのターゲット地域
                #region プロパティ ターゲットのスケジュール
                /// <summary>
                /// プロパティ ターゲットのスケジュール
                /// </summary>
                public static string ColNameCampaignTargetSchedule
                {
                    // Campaign target-schedule label. The matching rejection reason,
                    // MESSAGE.TextNgReason_ILLEGAL_SCHEDULE, is read from the "ValidationError"
                    // group, not from "Message".
                    get { return _ColNameCampaignTargetSchedule ?? (_ColNameCampaignTargetSchedule = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignTargetSchedule")); }
                }
                #endregion プロパティ ターゲットのスケジュール
                #region プロパティ キャンペーン（フィードアイテム（クイック リンク 拡張））
                /// <summary>
                /// プロパティ キャンペーン（フィードアイテム（クイック リンク 拡張））
                /// </summary>
                public static string ColNameCampaignFeedItemQuickLink
                {
                    // Campaign-level quick-link label. Under the lazy pattern, the first reader
                    // triggers the lookup and all later readers share the stored string.
                    get { return _ColNameCampaignFeedItemQuickLink ?? (_ColNameCampaignFeedItemQuickLink = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignFeedItemQuickLink")); }
                }
                #endregion プロパティ キャンペーン（フィードアイテム（クイック リンク 拡張））
                #region プロパティ 広告グループ（フィードアイテム（クイック リンク 拡張））
                /// <summary>
                /// プロパティ 広告グループ（フィードアイテム（クイック リンク 拡張））
                /// </summary>
                public static string ColNameAdGroupFeedItemQuickLink
                {
                    // Ad-group-level quick-link label with key "ColNameAdGroupFeedItemQuickLink".
                    // No part of this value is derived from the campaign-level label.
                    get { return _ColNameAdGroupFeedItemQuickLink ?? (_ColNameAdGroupFeedItemQuickLink = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupFeedItemQuickLink")); }
                }
                #endregion プロパティ 広告グループ（フィードアイテム（クイック リンク 拡張））
                #region プロパティ キャンペーン（フィードアイテム（電話番号拡張））
                /// <summary>
                /// プロパティ キャンペーン（フィードアイテム（電話番号拡張））
                /// </summary>
                public static string ColNameCampaignFeedItemPhone
                {
                    // Campaign-level phone label, read once from group "CsvImportConst" and kept
                    // in its own private field.
                    get { return _ColNameCampaignFeedItemPhone ?? (_ColNameCampaignFeedItemPhone = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignFeedItemPhone")); }
                }
                #endregion プロパティ キャンペーン（フィードアイテム（電話番号拡張））
                #region プロパティ 広告グループ（フィードアイテム（電話番号拡張））
                /// <summary>
                /// プロパティ 広告グループ（フィードアイテム（電話番号拡張））
                /// </summary>
                public static string ColNameAdGroupFeedItemPhone
                {
                    // Ad-group-level phone label. A null lookup result leaves
                    // _ColNameAdGroupFeedItemPhone null, so the getter tries again on the next
                    // read.
                    get { return _ColNameAdGroupFeedItemPhone ?? (_ColNameAdGroupFeedItemPhone = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupFeedItemPhone")); }
                }
                #endregion プロパティ 広告グループ（フィードアイテム（電話番号拡張））
                #region プロパティ キャンペーン（フィードアイテム（クリック誘導文 共有ライブラリ））
                /// <summary>
                /// プロパティ キャンペーン（フィードアイテム（クリック誘導文 共有ライブラリ））
                /// </summary>
                public static string ColNameCampaignFeedItemCalloutText
                {
                    // Campaign-level callout-text label, cached in
                    // _ColNameCampaignFeedItemCalloutText after the first non-null read.
                    get { return _ColNameCampaignFeedItemCalloutText ?? (_ColNameCampaignFeedItemCalloutText = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignFeedItemCalloutText")); }
                }
                #endregion プロパティ キャンペーン（フィードアイテム（クリック誘導文 共有ライブラリ））
                #region プロパティ 広告グループ（フィードアイテム（クリック誘導文 共有ライブラリ））
                /// <summary>
                /// プロパティ 広告グループ（フィードアイテム（クリック誘導文 共有ライブラリ））
                /// </summary>
                public static string ColNameAdGroupFeedItemCalloutText
                {
                    // Ad-group-level callout-text label. Its field is private, so this getter is
                    // the only way the field is read or filled.
                    get { return _ColNameAdGroupFeedItemCalloutText ?? (_ColNameAdGroupFeedItemCalloutText = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupFeedItemCalloutText")); }
                }
                #endregion プロパティ 広告グループ（フィードアイテム（クリック誘導文 共有ライブラリ））
                #region プロパティ キャンペーン（リターゲティングの関連付け）
                /// <summary>
                /// プロパティ キャンペーン（リターゲティングの関連付け）
                /// </summary>
                public static string ColNameCampaignRetargetingRelation
                {
                    // Campaign-level retargeting-link label, key
                    // "ColNameCampaignRetargetingRelation", fetched on first access.
                    get { return _ColNameCampaignRetargetingRelation ?? (_ColNameCampaignRetargetingRelation = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignRetargetingRelation")); }
                }
                #endregion プロパティ キャンペーン（リターゲティングの関連付け）
                #region プロパティ 広告グループ（リターゲティングの関連付け）
                /// <summary>
                /// プロパティ 広告グループ（リターゲティングの関連付け）
                /// </summary>
                public static string ColNameAdGroupRetargetingRelation
                {
                    // Ad-group-level retargeting-link label. Its field is filled independently of
                    // the campaign-level one, so reading one property does not load the other.
                    get { return _ColNameAdGroupRetargetingRelation ?? (_ColNameAdGroupRetargetingRelation = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupRetargetingRelation")); }
                }
                #endregion プロパティ 広告グループ（リターゲティングの関連付け）
                #region プロパティ キャンペーン（共有リストの設定）
                /// <summary>
                /// プロパティ キャンペーン（共有リストの設定）
                /// </summary>
                public static string ColNameCampaignSharedSet
                {
                    // Entity label for the campaign shared-set setting. The fallback list name
                    // comes from DefaultSharedListName, which is a separate key.
                    get { return _ColNameCampaignSharedSet ?? (_ColNameCampaignSharedSet = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignSharedSet")); }
                }
                #endregion プロパティ キャンペーン（共有リストの設定）
                #region プロパティ フィードアイテム（構造化スニペット 拡張）
                /// <summary>
                /// プロパティ フィードアイテム（構造化スニペット 拡張）
                /// </summary>
                public static string ColNameFeedItemStructuredSnippet
                {
                    // Structured-snippet feed-item label. The region markers around this property
                    // and the next two carry the same title, but each getter reads a different
                    // key.
                    get { return _ColNameFeedItemStructuredSnippet ?? (_ColNameFeedItemStructuredSnippet = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameFeedItemStructuredSnippet")); }
                }
                #endregion プロパティ フィードアイテム（構造化スニペット 拡張）

                #region プロパティ フィードアイテム（構造化スニペット 拡張）
                /// <summary>
                /// プロパティ フィードアイテム（構造化スニペット）
                /// </summary>
                public static string ColNameCampaignFeedItemStructuredSnippet
                {
                    // Campaign-level structured-snippet label, key
                    // "ColNameCampaignFeedItemStructuredSnippet", fetched on first read.
                    get { return _ColNameCampaignFeedItemStructuredSnippet ?? (_ColNameCampaignFeedItemStructuredSnippet = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignFeedItemStructuredSnippet")); }
                }
                #endregion プロパティ フィードアイテム（構造化スニペット 拡張）

                #region プロパティ フィードアイテム（構造化スニペット 拡張）
                /// <summary>
                /// プロパティ フィードアイテム（構造化スニペット）（拡張）
                /// </summary>
                public static string ColNameAdGroupFeedItemStructuredSnippet
                {
                    // Ad-group-level structured-snippet label. No getter here takes a lock, so
                    // concurrent first reads may each call GetDisplayValue, and the last
                    // assignment is the one kept.
                    get { return _ColNameAdGroupFeedItemStructuredSnippet ?? (_ColNameAdGroupFeedItemStructuredSnippet = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupFeedItemStructuredSnippet")); }
                }
                #endregion プロパティ フィードアイテム（構造化スニペット 拡張）

                #region プロパティ キャンペーン（フィードアイテム（ページインフィード））
                /// <summary>
                /// プロパティ キャンペーン（フィードアイテム（ページインフィード））
                /// </summary>
                public static string ColNameCampaignPageFeedRelation
                {
                    // Campaign-level page-feed link label, read once from key
                    // "ColNameCampaignPageFeedRelation".
                    get { return _ColNameCampaignPageFeedRelation ?? (_ColNameCampaignPageFeedRelation = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameCampaignPageFeedRelation")); }
                }
                #endregion プロパティ キャンペーン（フィードアイテム（ページインフィード））

                #region プロパティ 広告グループ（フィードアイテム（ページインフィード））
                /// <summary>
                /// プロパティ 広告グループ（フィードアイテム（ページインフィード））
                /// </summary>
                public static string ColNameAdGroupPageFeedRelation
                {
                    // Ad-group-level page-feed link label, kept in its own private field after the
                    // first read.
                    get { return _ColNameAdGroupPageFeedRelation ?? (_ColNameAdGroupPageFeedRelation = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdGroupPageFeedRelation")); }
                }
                #endregion プロパティ 広告グループ（フィードアイテム（ページインフィード））

                /// <summary>
                /// プロパティ ラベル
                /// </summary>
                public static string ColNameLabel
                {
                    // Last of the NAME labels. It follows the same convention as the other ColName
                    // properties: group "CsvImportConst" with a key equal to the property name.
                    get { return _ColNameLabel ?? (_ColNameLabel = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameLabel")); }
                }
            }

            /// <summary>
            /// 表示文字列を管理するクラス
            /// </summary>
            public class VALUE
            {
                /// <summary> テキスト広告 </summary>
                private static string _AdTypeText;
                /// <summary> アプリ広告 </summary>
                private static string _AdTypeApp;
                /// <summary> 拡張テキスト広告 </summary>
                private static string _AdTypeExText;
                /// <summary> 検索となる</summary>
                private static string _CampaignTargetService_NetworkCoverageType_SearchOnly;
                /// <summary>なし</summary>
                private static string _DevicePreference_None;
                /// <summary>すべての広告の配信ネットワーク</summary>
                private static string _CampaignTargetService_NetworkCoverageType_AllAdDistribution;
                #region プロパティ テキスト広告
                /// <summary>
                /// プロパティ テキスト広告
                /// </summary>
                public static string AdTypeText
                {
                    // Ad-type text for code "2" in group "AdGroupAdService.AdType". Codes are
                    // passed as strings, so they must match the stored key text exactly; for
                    // example, "2" and "02" are different keys.
                    get { return _AdTypeText ?? (_AdTypeText = CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.AdType", "2")); }
                }
                #endregion プロパティ テキスト広告

                #region プロパティ AdTypeApp （アプリ広告）
                /// <summary>
                /// Read-only ad-type text. Like AdTypeText and AdTypeExText it has no setter, and
                /// its field is private, so callers cannot replace the cached value.
                /// </summary>
                public static string AdTypeApp
                {
                    // Uses code "8" in the same group as AdTypeText. Each ad-type code has its own
                    // cached field.
                    get { return _AdTypeApp ?? (_AdTypeApp = CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.AdType", "8")); }
                }
                #endregion プロパティ AdTypeApp （アプリ広告）

                #region プロパティ 拡張テキスト（拡張テキスト広告）
                /// <summary>
                /// Read-only ad-type text for the extended text ad.
                /// </summary>
                public static string AdTypeExText
                {
                    // Code "16" in group "AdGroupAdService.AdType". The lookup runs only until it
                    // first returns a non-null value.
                    get { return _AdTypeExText ?? (_AdTypeExText = CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.AdType", "16")); }
                }
                #endregion プロパティ 拡張テキスト（拡張テキスト広告）

                #region プロパティ 検索のみ
                /// <summary>
                /// Read-only network-coverage text for the search-only option.
                /// </summary>
                public static string CampaignTargetService_NetworkCoverageType_SearchOnly
                {
                    // Code "0" in group "CampaignTargetService.NetworkCoverageType".
                    // CampaignTargetService_NetworkCoverageType_AllAdDistribution reads code "1"
                    // from the same group.
                    get { return _CampaignTargetService_NetworkCoverageType_SearchOnly ?? (_CampaignTargetService_NetworkCoverageType_SearchOnly = CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.NetworkCoverageType", "0")); }
                }
                #endregion プロパティ 検索のみ

                #region プロパティ DevicePreference_None
                /// プロパティ DevicePreference_None
                public static string DevicePreference_None
                {
                    // Code "0" in group "AdGroupAdService.DevicePreference". The same code string
                    // in another group, such as NetworkCoverageType above, names an unrelated
                    // entry, so group and key must always be read as a pair.
                    get { return _DevicePreference_None ?? (_DevicePreference_None = CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.DevicePreference","0")); }

                }
                #endregion プロパティ DevicePreference_None

                #region プロパティ すべての広告の配信ネットワーク
                /// <summary>
                /// Read-only network-coverage text for all ad distribution networks.
                /// </summary>
                public static string CampaignTargetService_NetworkCoverageType_AllAdDistribution
                {
                    // Code "1" in group "CampaignTargetService.NetworkCoverageType", the sibling
                    // of the search-only code "0". It is cached in its own field after the first
                    // read.
                    get { return _CampaignTargetService_NetworkCoverageType_AllAdDistribution??(_CampaignTargetService_NetworkCoverageType_AllAdDistribution = CodeMasterDisplayValue.core.GetDisplayValue("CampaignTargetService.NetworkCoverageType","1")); }

                }
                #endregion プロパティ すべての広告の配信ネットワーク


                /// <summary> ステータスUserStatusRemoved 値 </summary>
                public static int UserStatusRemovedValue = -1;
                /// <summary> CSV上で「値無し」を表現するための文字列 </summary>
                public static string CsvEmptyValue = "[]";
            }

            /// <summary>
            /// メッセージ情報
            /// </summary>
            public class MESSAGE
            {
                #region 変数
                /// <summary>対応する表示結果のないデータで、表示対象外（黒字）　</summary>
                public static string _TextNgReason_ENUM_LEN_TYPE;
                /// <summary>重複（エンティティ内） </summary>
                public static string _TextNgReason_DUPLICATE;
                /// <summary>編集できない情報      </summary>
                public static string _TextNgReason_UNEDITABLE;
                /// <summary>入力エンティティ不明   </summary>
                public static string _TextNgReason_ENTITY_UNKNOWN;
                /// <summary>キャンペーン不明       </summary>
                public static string _TextNgReason_CAMPAIGN_UNKNOWN;
                /// <summary>広告グループ不明       </summary>
                public static string _TextNgReason_ADGROUP_UNKNOWN;
                /// <summary>フィードアイテム不明    </summary>
                public static string _TextNgReason_FEEDITEM_UNKNOWN;
                /// <summary> 無効な都道府県 </summary>
                public static string _TextNgReason_INVALID_PROVINCE;
                /// <summary> 値は使用不可   </summary>
                public static string _TextNgReason_TEXT_NOUSE;
                /// <summary> 文字数エラー   </summary>
                public static string _TextNgReason_TEXT_LEN;
                /// <summary> 値は使用不可   </summary>
                public static string _TextNgReason_NUM_UNUSE;
                /// <summary> 値は使用不可   </summary>
                public static string _TextNgReason_PRICE_UNUSE;
                /// <summary> マイナス値不可 </summary>
                public static string _TextNgReason_PRICE_NOMINUS;
                /// <summary>　値のフォーマット不正　</summary>
                public static string _TextNgReason_PRICE_UNFORMATED;
                /// <summary>　金額の下限を下回っている　</summary>
                public static string _TextNgReason_PRICE_UNDERPERIOD;
                /// <summary> 値は使用不可　</summary>
                public static string _TextNgReason_DATE_NOUSE;
                /// <summary>無効なスケジュール</summary>
                public static string _TextNgReason_ILLEGAL_SCHEDULE;
                /// <summary> 選択できないキーワードタイプを指定　</summary>
                public static string _TextNgReason_INVALID_KEYWORD_TYPE;
                /// <summary>指定したIDは使用不可 </summary>
                public static string _TextNgReason_ID_UNUSE;
                /// <summary>文字数エラー（全角2文字以上25文字以内）</summary>
                public static string _TextNgReason_TEXT_LEN2;
                /// <summary>値が選択肢の範囲外</summary>
                private static string _TextNgReason_ENUM_LEN_TYPE_ONE;
                /// <summary>値が選択肢の範囲外</summary>
                private static string _TextNgReason_ENUM_LEN_TYPE_DOUBLE;
                /// <summary>値が選択肢の範囲外</summary>
                private static string _TextNgReason_ENUM_LEN_TYPE_LOCATION;
                #endregion 変数

                #region プロパティ 対応する表示結果のないデータで、表示対象外（黒字）　
                /// <summary> 
                /// プロパティ 対応する表示結果のないデータで、表示対象外（黒字）　
                /// </summary>
                public static string TextNgReason_ENUM_LEN_TYPE
                {
                    // Group "Message", key W0153. The backing field is public, so code outside
                    // this class can preset it to override the lookup, or set it back to null to
                    // force a fresh one.
                    get { return _TextNgReason_ENUM_LEN_TYPE ?? (_TextNgReason_ENUM_LEN_TYPE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0153")); }
                }
                #endregion プロパティ 対応する表示結果のないデータで、表示対象外（黒字）　

                #region プロパティ 重複（エンティティ内）
                /// <summary> 
                /// プロパティ 重複（エンティティ内）
                /// </summary>
                public static string TextNgReason_DUPLICATE
                {
                    // Duplicate-within-entity reason, key W0154. The string is returned as stored;
                    // this getter fills in no formatting arguments.
                    get { return _TextNgReason_DUPLICATE ?? (_TextNgReason_DUPLICATE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0154")); }
                }
                #endregion プロパティ 重複（エンティティ内）

                #region プロパティ 編集できない情報      
                /// <summary> 
                /// プロパティ 編集できない情報
                /// </summary>
                public static string TextNgReason_UNEDITABLE
                {
                    // Uneditable-data reason, key W0155, fetched on first read and held in a
                    // public field.
                    get { return _TextNgReason_UNEDITABLE ?? (_TextNgReason_UNEDITABLE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0155")); }
                }
                #endregion プロパティ 編集できない情報　   

                #region プロパティ 入力エンティティ不明  
                /// <summary> 
                /// プロパティ 入力エンティティ不明  
                /// </summary>
                public static string TextNgReason_ENTITY_UNKNOWN
                {
                    // Unknown-entity reason, key W0165. This message entry differs from
                    // NAME.EntityUnknown, which reads group "CsvImportConst".
                    get { return _TextNgReason_ENTITY_UNKNOWN ?? (_TextNgReason_ENTITY_UNKNOWN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0165")); }
                }
                #endregion プロパティ 入力エンティティ不明  

                #region プロパティ キャンペーン不明      
                /// <summary> 
                /// プロパティ キャンペーン不明      
                /// </summary>
                public static string TextNgReason_CAMPAIGN_UNKNOWN
                {
                    // Unknown-campaign reason, key W0206, cached after the first non-null read.
                    get { return _TextNgReason_CAMPAIGN_UNKNOWN ?? (_TextNgReason_CAMPAIGN_UNKNOWN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0206")); }
                }
                #endregion プロパティ キャンペーン不明      

                #region プロパティ 広告グループ不明      
                /// <summary> 
                /// プロパティ 広告グループ不明      
                /// </summary>
                public static string TextNgReason_ADGROUP_UNKNOWN
                {
                    // Unknown-ad-group reason, key W0207. The message keys in this class are not
                    // in numeric order (for example, W0169 comes next), so find an entry by its
                    // key, not by its position.
                    get { return _TextNgReason_ADGROUP_UNKNOWN ?? (_TextNgReason_ADGROUP_UNKNOWN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0207")); }
                }
                #endregion プロパティ 広告グループ不明      

                #region プロパティ フィードアイテム不明   
                /// <summary> 
                /// プロパティ フィードアイテム不明   
                /// </summary>
                public static string TextNgReason_FEEDITEM_UNKNOWN
                {
                    // Unknown-feed-item reason, key W0169, read once and then kept.
                    get { return _TextNgReason_FEEDITEM_UNKNOWN ?? (_TextNgReason_FEEDITEM_UNKNOWN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0169")); }
                }
                #endregion プロパティ フィードアイテム不明   

                #region プロパティ 無効な都道府県
                /// <summary> 
                /// プロパティ 無効な都道府県
                /// </summary>
                public static string TextNgReason_INVALID_PROVINCE
                {
                    // Invalid-prefecture reason, key W0270, read once and kept in a public field.
                    get { return _TextNgReason_INVALID_PROVINCE ?? (_TextNgReason_INVALID_PROVINCE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0270")); }

                }
                #endregion プロパティ 無効な都道府県

                #region プロパティ 値は使用不可 
                /// <summary> 
                /// プロパティ 値は使用不可 
                /// </summary>
                public static string TextNgReason_TEXT_NOUSE
                {
                    // Not-usable reason for text, key W0208. TextNgReason_NUM_UNUSE,
                    // TextNgReason_PRICE_UNUSE and TextNgReason_DATE_NOUSE share the same summary
                    // but read W0210, W0211 and W0160, so each can hold different text.
                    get { return _TextNgReason_TEXT_NOUSE ?? (_TextNgReason_TEXT_NOUSE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0208")); }

                }
                #endregion プロパティ 値は使用不可 

                #region プロパティ 文字数エラー   
                /// <summary> 
                /// プロパティ 文字数エラー   
                /// </summary>
                public static string TextNgReason_TEXT_LEN
                {
                    // Length-error reason, key W0209. TextNgReason_TEXT_LEN2 reads W0256 for a
                    // separate length rule and has its own cache.
                    get { return _TextNgReason_TEXT_LEN ?? (_TextNgReason_TEXT_LEN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0209")); }
                }
                #endregion プロパティ 文字数エラー   

                #region プロパティ 値は使用不可  
                /// <summary> 
                /// プロパティ 値は使用不可  
                /// </summary>
                public static string TextNgReason_NUM_UNUSE
                {
                    // Not-usable reason for numbers, key W0210.
                    get { return _TextNgReason_NUM_UNUSE ?? (_TextNgReason_NUM_UNUSE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0210")); }
                }
                #endregion プロパティ 値は使用不可  

                #region プロパティ 値は使用不可  
                /// <summary> 
                /// プロパティ 値は使用不可  
                /// </summary>
                public static string TextNgReason_PRICE_UNUSE
                {
                    // Not-usable reason for prices, key W0211.
                    get { return _TextNgReason_PRICE_UNUSE ?? (_TextNgReason_PRICE_UNUSE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0211")); }
                }
                #endregion プロパティ 値は使用不可  

                #region プロパティ マイナス値不可
                /// <summary> 
                /// プロパティ マイナス値不可
                /// </summary>
                public static string TextNgReason_PRICE_NOMINUS
                {
                    // Negative-price reason, key W0212. The getter only returns text; it checks no
                    // value itself.
                    get { return _TextNgReason_PRICE_NOMINUS ?? (_TextNgReason_PRICE_NOMINUS = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0212")); }
                }
                #endregion プロパティ マイナス値不可

                #region プロパティ 値のフォーマット不正　
                /// <summary> 
                /// プロパティ 値のフォーマット不正　
                /// </summary>
                public static string TextNgReason_PRICE_UNFORMATED
                {
                    // Bad-format reason for prices, key W0213.
                    get { return _TextNgReason_PRICE_UNFORMATED ?? (_TextNgReason_PRICE_UNFORMATED = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0213")); }
                }
                #endregion プロパティ 値のフォーマット不正　

                #region プロパティ 金額の下限を下回っている　
                /// <summary> 
                /// プロパティ 金額の下限を下回っている　
                /// </summary>
                public static string TextNgReason_PRICE_UNDERPERIOD
                {
                    // Below-minimum price reason, key W0214, the last of the run W0208 to W0214
                    // used by the value reasons above.
                    get { return _TextNgReason_PRICE_UNDERPERIOD ?? (_TextNgReason_PRICE_UNDERPERIOD = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0214")); }
                }
                #endregion プロパティ 金額の下限を下回っている　

                #region プロパティ 値は使用不可　
                /// <summary> 
                /// プロパティ 値は使用不可　
                /// </summary>
                public static string TextNgReason_DATE_NOUSE
                {
                    // Not-usable reason for dates. Its key, W0160, lies outside the W0208 to W0214
                    // run used by the other value reasons.
                    get { return _TextNgReason_DATE_NOUSE ?? (_TextNgReason_DATE_NOUSE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0160")); }
                }
                #endregion プロパティ 値は使用不可　

                #region プロパティ 無効なスケジュール
                /// <summary> 
                /// プロパティ 無効なスケジュール
                /// </summary>
                public static string TextNgReason_ILLEGAL_SCHEDULE
                {
                    // Unlike the other reasons, this reads group "ValidationError" with key
                    // "V00454", so a lookup under "Message" with that key would not find it.
                    get { return _TextNgReason_ILLEGAL_SCHEDULE ?? (_TextNgReason_ILLEGAL_SCHEDULE = CodeMasterDisplayValue.core.GetDisplayValue("ValidationError", "V00454")); }
                }
                #endregion プロパティ 無効なスケジュール

                #region プロパティ 選択できないキーワードタイプを指定　
                /// <summary> 
                /// プロパティ 選択できないキーワードタイプを指定　
                /// </summary>
                public static string TextNgReason_INVALID_KEYWORD_TYPE
                {
                    // Invalid-keyword-type reason, key W0216.
                    get { return _TextNgReason_INVALID_KEYWORD_TYPE ?? (_TextNgReason_INVALID_KEYWORD_TYPE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0216")); }
                }
                #endregion プロパティ 選択できないキーワードタイプを指定　

                #region プロパティ 指定したIDは使用不可 
                /// <summary> 
                /// プロパティ 指定したIDは使用不可 
                /// </summary>
                public static string TextNgReason_ID_UNUSE
                {
                    // Unusable-ID reason, key W0111.
                    get { return _TextNgReason_ID_UNUSE ?? (_TextNgReason_ID_UNUSE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0111")); }
                }
                #endregion プロパティ 指定したIDは使用不可 

                #region プロパティ 文字数エラー
                /// <summary> 
                /// プロパティ  文字数エラー（全角2文字以上25文字以内）
                /// </summary>
                public static string TextNgReason_TEXT_LEN2
                {
                    // Second length-error reason, key W0256, kept separate from
                    // TextNgReason_TEXT_LEN.
                    get { return _TextNgReason_TEXT_LEN2 ?? (_TextNgReason_TEXT_LEN2 = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0256")); }
                }
                #endregion プロパティ 文字数エラー（全角2文字以上25文字以内）

                #region プロパティ TextNgReason_ENUM_LEN_TYPE_ONE
                /// <summary> 
                /// プロパティ TextNgReason_ENUM_LEN_TYPE_ONE
                /// </summary>
                public static string TextNgReason_ENUM_LEN_TYPE_ONE
                {
                    // Out-of-range choice reason, key W0300. Unlike the public fields above, its
                    // backing field is private, so only this getter can set it.
                    get { return _TextNgReason_ENUM_LEN_TYPE_ONE ?? (_TextNgReason_ENUM_LEN_TYPE_ONE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0300")); }
                }
                #endregion プロパティ TextNgReason_ENUM_LEN_TYPE_ONE

                #region プロパティ TextNgReason_ENUM_LEN_TYPE_DOUBLE
                /// <summary> 
                /// プロパティ TextNgReason_ENUM_LEN_TYPE_DOUBLE
                /// </summary>
                public static string TextNgReason_ENUM_LEN_TYPE_DOUBLE
                {
                    // Key W0301, one of three out-of-range reasons (W0300, W0301, W0302) that
                    // share a summary but are separate entries with separate caches.
                    get { return _TextNgReason_ENUM_LEN_TYPE_DOUBLE ?? (_TextNgReason_ENUM_LEN_TYPE_DOUBLE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0301")); }
                }
                #endregion プロパティ TextNgReason_ENUM_LEN_TYPE_DOUBLE

                #region プロパティ TextNgReason_ENUM_LEN_TYPE_LOCATION
                /// <summary> 
                /// プロパティ TextNgReason_ENUM_LEN_TYPE_LOCATION
                /// </summary>
                public static string TextNgReason_ENUM_LEN_TYPE_LOCATION
                {
                    // Key W0302, the location variant among the three out-of-range reasons. Like
                    // the other two, its field is private.
                    get { return _TextNgReason_ENUM_LEN_TYPE_LOCATION ?? (_TextNgReason_ENUM_LEN_TYPE_LOCATION = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0302")); }
                }
                #endregion プロパティ TextNgReason_ENUM_LEN_TYPE_LOCATION
            }
        }
    }
}
