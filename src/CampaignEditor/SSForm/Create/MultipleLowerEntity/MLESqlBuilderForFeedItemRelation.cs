/*
 * Turns spreadsheet rows that link feed items (quick links, phone numbers, callout texts,
 * structured snippets) to campaigns or ad groups into SQLite staging rows, and then into SQL that
 * applies them. One reusable insert command takes each row, with column positions resolved from
 * the header on the first row. Step 3 gives unnamed items negative ids, stages changed items in
 * WorkFeedItem and records in ManmaCrossMap what each target should do. Step 4 reads those flags
 * to insert, rewrite or retire FeedItemEntities and FeedAssociations rows, saving undo rows first.
 * componentType and placeholderType, fixed at construction, shape every generated statement.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;


using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Instances keep column indexes between calls. Once SetParametersForInsertManmaText has
    /// resolved them from the first row, IDX_campaignName is never int.MinValue again, so later
    /// rows reuse the first layout even if they come with a different header list. componentType
    /// and placeholderType are read again by each SQL builder below whenever it is called.
    /// </summary>
    public class MLESqlBuilderForFeedItemRelation : MLESqlBuilderBase
    {
        /// <summary>
        /// int.MinValue marks "not yet resolved". After InitIDXVar runs, -1 means the column is
        /// missing from the sheet.
        /// </summary>
        private int IDX_campaignName = int.MinValue;
        /// <summary>
        /// Read only when componentType is AD_GROUP. In campaign mode the ad group cell is never
        /// looked at, even if the column exists in the sheet.
        /// </summary>
        private int IDX_adGroupName = int.MinValue;
        /// <summary>
        /// Holds the quick link text column or, for CALLOUTTEXT, the callout text column that
        /// InitIDXVar writes over it. Either way the value lands in the staging column
        /// feedAttributeTextValue.
        /// </summary>
        private int IDX_feedAttributeTextValue = int.MinValue;
        private int IDX_feedAttributeUrlValue = int.MinValue;
        /// <summary>
        /// Read only for CALLEXTENSION rows. For every other placeholder type the phone parameter
        /// is bound as null.
        /// </summary>
        private int IDX_feedAttributePhoneValue = int.MinValue;
        /// <summary>
        /// Consulted only for QUICKLINK, CALLOUTTEXT and STRUCTURED_SNIPPET. For CALLEXTENSION the
        /// staged devicePreference stays NULL whatever the sheet holds.
        /// </summary>
        private int IDX_devicePreference = int.MinValue;
        private int IDX_feedItemId = int.MinValue;
        private int IDX_startDate = int.MinValue;
        private int IDX_endDate = int.MinValue;
        /// <summary>
        /// Resolved from the DayofWeek_Hours header and copied to the staging row as raw text, with
        /// no parsing or checking.
        /// </summary>
        private int IDX_scheduling = int.MinValue;
        /// <summary>
        /// These four URL-related indexes are looked up under MultipleLowerKeywordEditHead header
        /// names in InitIDXVar. Each is copied as raw cell text, or NULL when its header is absent;
        /// no default ever replaces an empty cell.
        /// </summary>
        private int IDX_advancedUrl = int.MinValue;
        private int IDX_advancedMobileUrl = int.MinValue;
        private int IDX_trackingUrl = int.MinValue;
        private int IDX_customParameters = int.MinValue;
        /// <summary>
        /// The two structured snippet indexes are bound by parameter name through
        /// SetParameterByInputValueForStructuredSnippet, not by position like the others. The
        /// values column also passes through ConvertMultilineDisplayItem inside the insert SQL,
        /// while the header is stored as given.
        /// </summary>
        private int IDX_feedAttributeStructuredSnippetHeader = int.MinValue;
        private int IDX_feedAttributeStructuredSnippetValues = int.MinValue;


        // 親クラスにあるManmaTextTableをoverride
        protected override string ManmaTextTable => "ManmaTextFeedAssociations";

        /// <summary>
        /// The single empty key is passed through to the base class as shown.
        /// </summary>
        protected override string[] ManmaTextKeys => new string[] { "" };

        /// <summary>
        /// Supplies the code behind the campaign name used whenever a row's campaign cell is empty
        /// or the column is absent. The code depends only on placeholderType, so every such row in
        /// a run falls back to the same name.
        /// </summary>
        protected override string DefaultCampaignNameCode
        {
            get
            {
                // Unlisted placeholder types get an empty code.
                return this.placeholderType == PlaceholderType.QUICKLINK ? "DefaultCampaignNameForFeeditemRelationQuickLink" :
                     this.placeholderType == PlaceholderType.CALLEXTENSION ? "DefaultCampaignNameForFeeditemRelationPhone" :
                     this.placeholderType == PlaceholderType.CALLOUTTEXT ? "DefaultCampaignNameForFeeditemRelationCalloutText" :
                     this.placeholderType == PlaceholderType.STRUCTURED_SNIPPET ? "DefaultCampaignNameForFeeditemRelationStructuredSnippet" :
                     string.Empty;
            }
        }

        /// <summary>
        /// Same mapping as DefaultCampaignNameCode, here for the ad group fallback. It matters only
        /// in ad group mode, because adGroupName stays NULL in campaign mode.
        /// </summary>
        protected override string DefaultAdGroupNameCode
        {
            get
            {
                return this.placeholderType == PlaceholderType.QUICKLINK ? "DefaultAdGroupNameForFeeditemRelationQuickLink" :
                     this.placeholderType == PlaceholderType.CALLEXTENSION ? "DefaultAdGroupNameForFeeditemRelationPhone" :
                     this.placeholderType == PlaceholderType.CALLOUTTEXT ? "DefaultAdGroupNameForFeeditemRelationCalloutText" :
                     this.placeholderType == PlaceholderType.STRUCTURED_SNIPPET ? "DefaultAdGroupNameForFeeditemRelationStructuredSnippet" :
                     string.Empty;
            }
        }
        /// <summary>
        /// These four codes are returned whatever placeholderType is. Which fallback a row can
        /// actually use is decided by the type checks in SetParametersForInsertManmaText, so only
        /// one of them is in play for a given instance.
        /// </summary>
        protected override string DefaultQuickLinkTextCode => "DefaultQuickLinkTextForFeeditemRelationQuickLink";

        protected override string DefaultPhoneNumberCode => "DefaultPhoneNumberForFeeditemRelationPhone";

        protected override string DefaultCalloutTextCode => "DefaultCalloutTextForFeeditemRelationCalloutText";

        protected override string DefaultStructuredSnippetCode => "DefaultStructuredSnippetForFeeditemRelationStructuredSnippet";

        // 親クラスにあるDefaultSharedListCodeをoverride
        protected override string DefaultSharedListCode => "";


        /// <summary>
        /// 変更対象のコンポーネントタイプ（キャンペーン／広告グループ）
        /// </summary>
        public ComponentType componentType { get; set; }

        /// <summary>
        /// 変更対象のタイプ　
        /// </summary>
        public PlaceholderType placeholderType { get; set; }
        
        // campLvModeがtrueの場合はキャンペーン単位、falseの場合は広告グループ単位
        public MLESqlBuilderForFeedItemRelation(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, PlaceholderType _placeholderType, bool campLvMode) :
            base(useTextUpperEntity, createOnly, functionKbn)
        {
            // componentType is fixed at construction and baked into the insert SQL as a literal,
            // so changing it afterwards does not affect commands already built.
            if (campLvMode)
                componentType = ComponentType.Campaign;
            else
                componentType = ComponentType.AD_GROUP;

            // placeholderType stays publicly settable after construction. InitIDXVar, the
            // default-name codes and every SQL builder read it at the moment they run, so a change
            // takes effect on the next call and not on SQL already built.
            this.placeholderType = _placeholderType;
        }

        /// <summary>
        /// This runs once, on the first row. The column layout is assumed to stay the same for the
        /// rest of the run.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // List.IndexOf returns -1 when a header is missing. Every reader of these fields
            // checks for -1 before indexing into a row, so a missing column never causes an
            // out-of-range read.
            this.IDX_campaignName = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.CampaignName);
            // A header named differently in the sheet simply resolves to -1, and that column is
            // then treated as absent for the whole run.
            this.IDX_adGroupName = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.AdGroupName);
            this.IDX_feedAttributeTextValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText);
            this.IDX_feedAttributeUrlValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl);
            this.IDX_devicePreference = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference);
            // The feed item id column decides whether a row refers to an existing item or, when
            // the cell is empty or the column is absent, becomes a new item that AddNewFeedItemID
            // numbers later.
            this.IDX_feedItemId = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId);
            // Start and end dates are the only cells this class parses as dates. Device preference
            // goes through a cache lookup and the id through ParseLong; everything else is copied
            // as text.
            this.IDX_startDate = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate);
            this.IDX_endDate = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate);
            this.IDX_scheduling = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours);
            // Phone（追加）
            this.IDX_feedAttributePhoneValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber);
            // CalloutText（追加）
            if (this.placeholderType == PlaceholderType.CALLOUTTEXT) // PlaceholderTypeはCalloutTextの時
            {
                // 上書き
                this.IDX_feedAttributeTextValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.CalloutText);
            }


            // 広告文字列
            this.IDX_advancedUrl = fixedColumnHeaderList.IndexOf(MultipleLowerKeywordEditHead.Const.NAME.AdvancedUrl);
            this.IDX_advancedMobileUrl = fixedColumnHeaderList.IndexOf(MultipleLowerKeywordEditHead.Const.NAME.AdvancedMobileUrl);
            this.IDX_trackingUrl = fixedColumnHeaderList.IndexOf(MultipleLowerKeywordEditHead.Const.NAME.TrackingUrl);
            // Custom parameters are staged as raw text. The change check in
            // GetInsertWorkFeedItemSQL later compares them with FeedItemEntities.customParameters.
            this.IDX_customParameters = fixedColumnHeaderList.IndexOf(MultipleLowerKeywordEditHead.Const.NAME.CustomParameters);
            // Structured snippet headers are resolved for every placeholder type, not only
            // STRUCTURED_SNIPPET.
            this.IDX_feedAttributeStructuredSnippetHeader = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader);
            this.IDX_feedAttributeStructuredSnippetValues = fixedColumnHeaderList.IndexOf(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetValues);
        }

        /// <summary>
        /// 親クラスのGetCreateTableSQLをoverrideして作成したテーブルに子クラスから独自のSQLを追記
        /// </summary>
        /// <returns></returns>
        public override string GetCreateTableSQL()
        {
            // 親クラスGetCreateTableSQLから呼出し⇒その後下記の独自処理を呼出し
            return base.GetCreateTableSQL() + $@"DROP TABLE IF EXISTS {ManmaTextTable};
CREATE TABLE {ManmaTextTable}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  campaignName TEXT, 
  adGroupName TEXT, 
  feedAttributeTextValue TEXT,
  feedAttributeUrlValue TEXT,
  feedAttributePhoneValue TEXT,
  devicePreference INT,
  devicePlatform INT,
  feedItemId LONG,
  startDate TEXT,
  endDate TEXT,
  scheduling TEXT,
  componentType INT,
  advancedUrl TEXT,
  advancedMobileUrl TEXT,
  trackingUrl TEXT,
  customParameters TEXT,
  txtRowIdx INT,
  feedAttributeStructuredSnippetHeader TEXT,
  feedAttributeStructuredSnippetValues TEXT
);
CREATE INDEX {ManmaTextTable}_IX1
  on {ManmaTextTable}(campaignName);

CREATE INDEX {ManmaTextTable}_IX2
  on {ManmaTextTable}(adGroupName);

CREATE INDEX {ManmaTextTable}_IX3
  on {ManmaTextTable}(feedItemId);
";
        }

        /// <summary>
        /// 親クラスのCreateInsertCommandForManmaTextをoverrideしてManmaTextTableに入力する独自のSQLを作成し返す
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            // The VALUES list gives NULL for id so that AUTOINCREMENT assigns it, and it inlines
            // componentType as a literal. It passes the names through ConvertEntityName and the
            // snippet values through ConvertMultilineDisplayItem; those must exist as SQL
            // functions on conn or executing the command fails. Because componentType has no
            // parameter, the list below has 18 entries for 20 value slots.
            var cmd = conn.CreateCommand();
            // 親クラスで初期化されていたManmaTextTableを参照し変更
            cmd.CommandText = $@"
INSERT INTO {ManmaTextTable} (
  id 
, campaignName
, adGroupName
, feedAttributeTextValue
, feedAttributeUrlValue
, feedAttributePhoneValue
, devicePreference
, devicePlatform
, feedItemId
, startDate
, endDate
, scheduling
, componentType
, advancedUrl
, advancedMobileUrl
, trackingUrl
, customParameters
, txtRowIdx
, feedAttributeStructuredSnippetHeader
, feedAttributeStructuredSnippetValues
)VALUES(
  NULL
, ConvertEntityName(@campaignName)
, ConvertEntityName(@adGroupName)
, @feedAttributeTextValue
, @feedAttributeUrlValue
, @feedAttributePhoneValue
, @devicePreference
, @devicePlatform
, @feedItemId
, @startDate
, @endDate
, @scheduling
, {(int)componentType}
, @advancedUrl
, @advancedMobileUrl
, @trackingUrl
, @customParameters
, @txtRowIdx
, @feedAttributeStructuredSnippetHeader
, ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues)
);
";
            // Parameters are later set by position. The order here must match the indexes used in
            // SetParametersForInsertManmaText.
            cmd.Parameters.Add(new SQLiteParameter("@campaignName", DBNull.Value));
            // Position 1 stays null in campaign mode, since adGroupName is filled only for
            // AD_GROUP.
            cmd.Parameters.Add(new SQLiteParameter("@adGroupName", DBNull.Value));
            // Position 2 carries quick link text or callout text, whichever one placeholderType
            // selects.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", DBNull.Value));
            // Position 3 holds the URL cell text, or NULL when the header is absent. No default is
            // applied to it.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", DBNull.Value));
            // Position 4 holds the phone text or its default, and only for CALLEXTENSION.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", DBNull.Value));
            // Position 5 holds the value from the device preference cache, or NULL.
            cmd.Parameters.Add(new SQLiteParameter("@devicePreference", DBNull.Value));
            // Position 6 always receives the constant 2 from the row binding.
            cmd.Parameters.Add(new SQLiteParameter("@devicePlatform", DBNull.Value));
            // Position 7: a NULL here is what makes AddNewFeedItemID pick the row up later and
            // give it a negative id.
            cmd.Parameters.Add(new SQLiteParameter("@feedItemId", DBNull.Value));
            // Positions 8 and 9 hold yyyyMMdd text, so later IFNULL comparisons treat dates as
            // plain strings.
            cmd.Parameters.Add(new SQLiteParameter("@startDate", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@endDate", DBNull.Value));
            // From position 10 come scheduling and then the four URL-related cells, each copied as
            // raw text or NULL.
            cmd.Parameters.Add(new SQLiteParameter("@scheduling", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@advancedUrl", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@trackingUrl", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@customParameters", DBNull.Value));
            // Position 15 stores the sheet row number passed in as txtRowIdx.
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));
            // Positions 16 and 17 are not assigned by index. Their names are passed to
            // SetParameterByInputValueForStructuredSnippet with the "@" prefix.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetHeader", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetValues", DBNull.Value));
            // Returned with every slot NULL. SetParametersForInsertManmaText must bind a row
            // before each execution.
            return cmd;
        }

        /// <summary>
        /// デフォルト値の要否を判定する。
        /// </summary>
        /// <param name="IDX_feedTextValue"></param>
        /// <param name="row"></param>
        /// <param name="feedItemId"></param>
        /// <returns></returns>
        private bool IsDefaultTextValueUse(int IDX_feedTextValue, string[] row, object feedItemId)
        {
            // The default applies when the column is missing, or when the cell is empty and the
            // row names no existing item. An empty cell on an existing item is kept as empty.
            bool IsDefaultTextValueUse = false;
            // -1 comes from InitIDXVar when the header is absent. Checking it first keeps row from
            // being indexed with -1.
            if (IDX_feedTextValue == -1)
            {
                // A missing column always means the default, so the default is staged even for a
                // row that names an existing item.
                IsDefaultTextValueUse = true;
            }
            else
            {
                // feedItemId is the boxed value built in SetParametersForInsertManmaText, and
                // DBNull.Value is a single shared instance, so this reference comparison is true
                // only when no id was given. Example: column present, cell empty, id cell 123
                // gives false, so the caller keeps the empty cell as the value.
                if (string.IsNullOrEmpty(row[IDX_feedTextValue]) && feedItemId == DBNull.Value)
                {
                    IsDefaultTextValueUse = true;
                }
            }
            return IsDefaultTextValueUse;
        }

        /// <summary>
        /// 親クラスのSetParametersForInsertManmaTextをoverride
        /// ManamTextTableに入力するパラメータをセットする
        /// </summary>
        /// <param name="cmd">CreateInsertCommandForManmaTextで作成したManmaTextTableに対するWriteコマンド</param>
        /// <param name="row">Excelの入力データ</param>
        /// <param name="fixedColumnHeaderList">商材固有のフォーマットの各列を表す名前</param>
        /// <param name="txtRowIdx">テキスト対象のExcel行数で、親クラスから渡されるInsertCntと同じ</param>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // fixedColumnHeaderListから初期化
            if (this.IDX_campaignName == int.MinValue)
            {
                // fixedColumnHeaderListで各列名を参照し、各カラムのINDEXを取得
                InitIDXVar(fixedColumnHeaderList);
            }

            // 特定の広告アセットのみ存在する入力値を初期化
            // 該当のタイプが入力値を持っていない時は入力値を参照せずにDBNullで返す必要がある

            object devicePreference = DBNull.Value;
            // Only these types read device preference from the sheet; for the others it stays
            // NULL.
            if (this.placeholderType == PlaceholderType.QUICKLINK ||
                this.placeholderType == PlaceholderType.CALLOUTTEXT ||
                this.placeholderType == PlaceholderType.STRUCTURED_SNIPPET)
            { 
                // The cell text is used as a key into CacheDevicePreference. What gets staged is
                // the cache's value for that text, not the text itself.
                if (IDX_devicePreference != -1 && !string.IsNullOrEmpty(row[IDX_devicePreference]))
                {
                    // The indexer throws for a value that is not in the cache.
                    devicePreference = CacheDevicePreference[row[IDX_devicePreference]];
                }
            }


            // 以下の独自処理はFeedAssociationARDataRelatedToSitelinksから移し変え

            // devicePlatform=2＝指定なし
            int devicePlatform = 2;

            // startDateは入力漏れ無く且つ入力されている場合は変換result_yyyymmddで格納
            object startDate = DBNull.Value;
            // Dates are parsed with the invariant culture and stored as yyyyMMdd, for example
            // "2020/1/5" becomes "20200105". Text that cannot be parsed throws.
            if (IDX_startDate != -1 && !string.IsNullOrEmpty(row[IDX_startDate]))
                startDate = Convert.ToDateTime(row[IDX_startDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");

            // endDateは入力漏れ無く且つ入力されている場合は変換result_yyyymmddで格納
            object endDate = DBNull.Value;
            if (IDX_endDate != -1 && !string.IsNullOrEmpty(row[IDX_endDate]))
                endDate = Convert.ToDateTime(row[IDX_endDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");

            // feedItemIdは入力漏れ無く且つ入力されている場合は文字列（数値）から数値に変換
            object feedItemId = DBNull.Value;
            // An empty id stays NULL, so AddNewFeedItemID later gives the row a new negative id.
            if (IDX_feedItemId != -1 && !string.IsNullOrEmpty(row[IDX_feedItemId]))
                feedItemId = ParseLong(row[IDX_feedItemId]);

            // campaignNameは入力漏れかまたはIDX_campaignNameが-1の場合はDefaultCampaignNameを入力値として格納
            string CampaignName = IDX_campaignName == -1 || string.IsNullOrEmpty(row[IDX_campaignName]) ? DefaultCampaignName : row[IDX_campaignName];

            // componentTypeがAdGroupではない場合はadGroupNameは存在しないためnull
            string adGroupName = null;
            // In campaign mode adGroupName stays NULL. The campaign-mode joins never compare it.
            if (this.componentType == ComponentType.AD_GROUP)
            {
                // adGroupNameは入力漏れかまたはIDX_adGroupNameが-1の場合はDefaultAdGroupNameを入力値として格納
                adGroupName = IDX_adGroupName == -1 || string.IsNullOrEmpty(row[IDX_adGroupName]) ? DefaultAdGroupName : row[IDX_adGroupName];
            }

            //QuickLinkTextは入力漏れかまたはIDX_feedAttributeTextValueが-1の場合はDefaultQuickLinkTextに想定値を入れ格納
            //CalloutTextはQuickLinkTextと同様だが、デフォルト値が異なる
            string quickLinkText = null;

            // Callout text shares this variable and parameter, so both land in
            // feedAttributeTextValue.
            if (this.placeholderType == PlaceholderType.QUICKLINK) 
            {
                // Example: text column present, cell empty and no id gives DefaultQuickLinkText.
                // The same empty cell on a row with id 123 stages an empty string, which the
                // change check in step 3 then compares against the stored text.
                if (IsDefaultTextValueUse(IDX_feedAttributeTextValue, row, feedItemId))
                {
                    quickLinkText = DefaultQuickLinkText;
                }
                else
                {
                    // Reached only when IDX_feedAttributeTextValue is not -1, so the index points
                    // at a real column.
                    quickLinkText = row[IDX_feedAttributeTextValue];
                }
            }
            // This is a separate if, not an else-if. The two types exclude each other, so at most
            // one of these blocks assigns quickLinkText.
            if (this.placeholderType == PlaceholderType.CALLOUTTEXT) 
            {
                if (IsDefaultTextValueUse(IDX_feedAttributeTextValue, row, feedItemId))
                {
                    // Same rule as for quick links but with the callout fallback.
                    // IDX_feedAttributeTextValue points at the callout column here because
                    // InitIDXVar replaced it.
                    quickLinkText = DefaultCalloutText;
                }
                else
                {
                    // Kept even when empty if the row names an existing item. So an empty callout
                    // cell on such a row can replace the stored text with an empty string in step
                    // 4.
                    quickLinkText = row[IDX_feedAttributeTextValue];
                }
            }

            //phoneは入力漏れかまたはIDX_feedAttributePhoneValueが-1の場合はDefaultPhoneNumberに想定値を入れ格納
            string Phone = null;
            // Phone uses its own index with the same default rule. For the other types Phone stays
            // null.
            if (this.placeholderType == PlaceholderType.CALLEXTENSION) 
            {
                if (IsDefaultTextValueUse(IDX_feedAttributePhoneValue, row, feedItemId))
                {
                    // DefaultPhoneNumber is used when the column is missing, or when the cell is
                    // empty on a row with no id.
                    Phone = DefaultPhoneNumber;
                }
                else
                {
                    Phone = row[IDX_feedAttributePhoneValue];
                }
            }


            // 入力値の格納先INDEX
            //                          CampaignName
            cmd.Parameters[0].Value = CampaignName;
            //                             adGroupName
            cmd.Parameters[1].Value = adGroupName;
            //                             quickLinkText
            cmd.Parameters[2].Value = quickLinkText;
            //                             IDX_feedAttributeUrlValueは未入力だと-1の為条件分岐
            cmd.Parameters[3].Value = IDX_feedAttributeUrlValue == -1 ? (object)DBNull.Value : row[IDX_feedAttributeUrlValue];
            // This is NULL for every type but Phone.
            cmd.Parameters[4].Value = Phone;
            //                             devicePreference
            cmd.Parameters[5].Value = devicePreference;
            //                             devicePlatform
            cmd.Parameters[6].Value = devicePlatform;
            //                             feedItemId
            cmd.Parameters[7].Value = feedItemId;
            //                             startDate
            cmd.Parameters[8].Value = startDate;
            //                             endDate
            cmd.Parameters[9].Value = endDate;
            //                             scheduling 未入力だと-1の為条件分岐
            cmd.Parameters[10].Value = IDX_scheduling == -1 ? (object)DBNull.Value : row[IDX_scheduling];

            // 広告文字列
            //                             advancedUrl
            cmd.Parameters[11].Value = IDX_advancedUrl == -1 ? (object)DBNull.Value : row[IDX_advancedUrl];
            //                             advancedMobileUrl
            cmd.Parameters[12].Value = IDX_advancedMobileUrl == -1 ? (object)DBNull.Value : row[IDX_advancedMobileUrl];
            //                             trackingUrl
            cmd.Parameters[13].Value = IDX_trackingUrl == -1 ? (object)DBNull.Value : row[IDX_trackingUrl];
            //                             customParameters
            cmd.Parameters[14].Value = IDX_customParameters == -1 ? (object)DBNull.Value : row[IDX_customParameters];

            //                             テキスト対象のExcel行数
            cmd.Parameters[15].Value = txtRowIdx;

            //                             feedAttributeStructuredSnippetHeader
            SetParameterByInputValueForStructuredSnippet(cmd, "feedAttributeStructuredSnippetHeader", IDX_feedAttributeStructuredSnippetHeader, row, "@");
            //                             feedAttributeStructuredSnippetValues
            SetParameterByInputValueForStructuredSnippet(cmd, "feedAttributeStructuredSnippetValues", IDX_feedAttributeStructuredSnippetValues, row, "@");
        }

        /// <summary>
        /// Step3で行う独自のSQLを作成し返す。
        /// Step3は階層テーブルと影響テーブルを作成する機能
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="accountId"></param>
        /// <param name="defaultAdGroupName"></param>
        /// <param name="fixedColumnHeaderListWithoutIgnore"></param>
        /// <param name="selectedUnEditableColumnList"></param>
        /// <returns></returns>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            // コマンドを作成
            var command = conn.CreateCommand();
            // accountIdを対象に入れる
            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // 作成すべき新規フィードアイテムが有るか
            AddNewFeedItemID(conn);

            // Campaignの登録に使用するSQL
            if (this.UseTextUpperEntity)
            {
                // ManmaTextTableのCampaignNameをWorkCampaignに登録
                command.CommandText += GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
                // あれば(componentTypeがAdgroupならば)AdGroupも登録
                if (this.componentType == ComponentType.AD_GROUP)
                {
                    // AdGroupも同様に作成
                    command.CommandText += this.GetInsertWorkAdGroupSQLForUseTextUpperEntitiy();
                }
            }
            // use file
            else
            {
                // キャンペーンなら登録
                if (this.componentType == ComponentType.Campaign)
                {
                    // In campaign mode only campaigns are recorded and adGroupId stays NULL.
                    command.CommandText += this.GetInsertKakouCheckSQLForCampaign();
                }
                else
                {
                    // キャンペーン、広告グループ両方登録
                    command.CommandText += this.GetInsertKakouCheckSQL();
                    // In ad group mode both the KakouCheck and WorkAdGroup SQL run. @adGroupName
                    // is bound to the default name passed in.
                    command.CommandText += this.GetInsertWorkAdGroupSQL();
                    // 広告グループをdefaultAdGroupNameに登録
                    command.Parameters.Add(new SQLiteParameter("@adGroupName", defaultAdGroupName));
                }
            }
            // WorkFeedItemの登録に使用するSQL作成
            command.CommandText += GetInsertWorkFeedItemSQL(fixedColumnHeaderListWithoutIgnore);

            // 影響テーブルの登録に使用するSQL作成
            if (this.UseTextUpperEntity)
            {
                // 登録パターン
                command.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity();
                // 削除パターン
                command.CommandText += GetDeleteManmaCrossMapSQLForUseTextUpperEntity();
            }
            else
            {
                // 登録
                command.CommandText += GetInsertManmaCrossMapSQLForUseTree();
                // 削除
                command.CommandText += GetDeleteManmaCrossMapSQLForUseTree();
            }

            // The statements run in text order when the caller executes this command: the
            // target-table inserts, then WorkFeedItem, then the CrossMap insert pass, then the
            // delete pass. The delete pass reads the flags the insert pass has just written.
            // AddNewFeedItemID, by contrast, has already executed against the staging table while
            // this method ran.
            return command;
        }

        // CreateVariousCommandForStep3で使用するCampaign用のSQL
        private string GetInsertKakouCheckSQLForCampaign()
        {
            // The SELECT fills KakouCheck without a column list, so its five expressions must
            // follow the table's column order. Each campaign in ManmaCheck is marked UPDATE.
            return $@"
INSERT INTO KakouCheck
	SELECT
		NULL as id,
		mc.accountId,
		mc.campaignId,
        NULL as adGroupId,
		{(int)CrossMapCreateFlg.UPDATE} as createFlg
	FROM
		ManmaCheck mc
;
";
        }

        /// <summary>
        /// Text-upper mode: each staging row is tied to the campaign its names resolve to, and in
        /// ad group mode to the ad group as well. It is flagged by whether that target already
        /// links its feed item.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {

            // @accountId is the parameter that CreateVariousCommandForStep3 adds to the command.
            string sqlScript = $@"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                null as id
	                                , @accountId as accountId
	                                , c.campaignId as campaignId
	                                , mt.id as manTxtId";
            // A NULL adGroupId keeps the column count the same in both modes, because the INSERT
            // has no column list.
            if (this.componentType == ComponentType.Campaign)
            {
                sqlScript += ", null as adGroupId";
            }
            else
            {
                sqlScript += ", adg.adGroupId as adGroupId";
            }
            // entityId is the matched association's id, or NULL when the LEFT JOIN below finds
            // nothing.
            sqlScript += ", fa.id AS entityId";
            // No match means Create. A match on a deleted association is revived as Update. A live
            // match becomes Update in a create-only run and NoChangeError otherwise.
            sqlScript += $@",
                CASE WHEN fa.id IS NULL
                    THEN {(int)CrossMapCreateFlg.NEW} ELSE 
                        CASE WHEN fa.shape = {(int)ComponentShape.DELETED}
                        THEN {(int)CrossMapCreateFlg.UPDATE} ELSE {(int)(CreateOnly ? CrossMapCreateFlg.UPDATE : CrossMapCreateFlg.NO_CHANGE_ERROR)}
                        END
                    END AS createFlg ";
            // Staging rows whose campaign name resolves to no live or staged campaign drop out of
            // this INNER JOIN. They get no CrossMap row, so step 4 creates no association for
            // them.
            sqlScript = sqlScript + $@"
                        FROM " + ManmaTextTable + " mt";
            // Deleted campaigns are excluded. Because the two sources are combined with UNION ALL,
            // a name found both live and in WorkCampaign yields one CrossMap row per match.
            sqlScript += $@"
	                        INNER JOIN 
		                        (SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                        CampaignEntities
		                        WHERE
			                        shape <> {(int)ComponentShape.DELETED}
		                        UNION ALL
		                        SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                            WorkCampaign
		                        ) c ON mt.campaignName = c.campaignName";

            // The ad group join is added only in ad group mode. In campaign mode mt.adGroupName is
            // NULL and is never compared.
            if (this.componentType != ComponentType.Campaign)
            {
                // Ad groups are matched by name only within the resolved campaign, so equal ad
                // group names under different campaigns stay apart.
                sqlScript += $@"
                                INNER JOIN 
		                            (SELECT
			                            campaignId,
			                            adGroupName,
			                            adGroupId
		                            FROM
			                            AdGroupEntities
		                            WHERE
			                            shape <> {(int)ComponentShape.DELETED}
		                            UNION ALL
		                            SELECT
			                            campaignId,
			                            adGroupName,
			                            adGroupId
		                            FROM
			                             WorkAdGroup
		                            ) adg
                                        ON c.campaignId = adg.campaignId 
                                        AND mt.adGroupName = adg.adGroupName";
            }
            // A LEFT JOIN keeps sheet rows that match no association, so they become Create with a
            // NULL entityId.
            sqlScript += $@"
                                LEFT JOIN FeedAssociations fa 
                                    ON fa.campaignId = c.campaignId
                                    AND fa.componentType = {(int)componentType}";
            // In ad group mode the association must also sit on the resolved ad group. Campaign
            // mode matches on campaign, component type and feed item only.
            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                                AND fa.adGroupId = adg.adGroupId";
            }
            // Every staging row has a feedItemId by now, because AddNewFeedItemID filled each NULL
            // one before this SQL was built.
            sqlScript += $@"
                                AND fa.feedItemId = mt.feedItemId";
            // The statement ends here. The delete pass that follows in the step 3 script depends
            // on these rows being present.
            sqlScript += $@";";

            return sqlScript;
        }


        /// <summary>
        /// Text-upper removal pass. For each campaign or ad group named in the sheet, live
        /// associations of this placeholder type whose feed item no qualifying sheet row names are
        /// queued, and manTxtId points at one representative staging row.
        /// </summary>
        private string GetDeleteManmaCrossMapSQLForUseTextUpperEntity()
        {
            // campaignId and adGroupId come from the association itself, not from the staging row.
            string sqlScript = $@"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                null as id
	                                , @accountId as accountId
	                                , fa.campaignId as campaignId
	                                , mt.id as manTxtId";
            if (this.componentType == ComponentType.Campaign)
            {
                sqlScript += ", null as adGroupId";
            }
            else
            {
                sqlScript += ", fa.adGroupId as adGroupId";
            }
            sqlScript += ", fa.id AS entityId";
            // A create-only run replaces the set: live associations are marked ReplaceDelete and
            // the rest ReplaceNoChange. Otherwise unmatched associations are plain Delete.
            if (CreateOnly)
                sqlScript += $@", CASE WHEN fa.shape <> 1 THEN {(int)CrossMapCreateFlg.REPLACE_DELETE} ELSE {(int)CrossMapCreateFlg.REPLACE_NO_CHANGE} END AS createFlg";
            else
                sqlScript += $@", {(int)CrossMapCreateFlg.DELETE} AS createFlg";
            // Staging rows collapse to one per campaign and ad group name, keeping the highest id.
            // Example: rows 4, 7 and 9 all naming campaign X give one row with id 9, so an
            // association is queued for that target rather than once per sheet row.
            sqlScript = sqlScript + $@"
                        FROM (SELECT MAX(id) AS id ,campaignName, adGroupName FROM " + ManmaTextTable + " mt ";
            // This subquery reads the ManmaCrossMap rows written by the insert pass, so that pass
            // must come earlier in the same script.
            if (!CreateOnly)
            {
                // Outside create-only mode, only targets with at least one row that is not
                // NoChangeError are considered for deletes.
                sqlScript += $@"
                                WHERE EXISTS(SELECT * FROM ManmaCrossMap mc WHERE mc.manTxtId = mt.id AND mc.createFlg <> {(int)CrossMapCreateFlg.NO_CHANGE_ERROR})";
            }
            // GROUP BY puts NULL ad group names into one group, so in campaign mode all rows for
            // one campaign collapse to a single candidate.
            sqlScript += $@"
                                GROUP BY campaignName, adGroupName) mt";
            sqlScript += $@"
	                        INNER JOIN 
		                        (SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                        CampaignEntities
		                        WHERE
			                        shape <> {(int)ComponentShape.DELETED}
		                        UNION ALL
		                        SELECT
			                        campaignName,
			                        campaignId
		                        FROM
			                            WorkCampaign
		                        ) c ON mt.campaignName = c.campaignName";
            // In ad group mode, deleted ad groups are excluded and the name is resolved within the
            // campaign, exactly as in the insert pass.
            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                                INNER JOIN 
		                            (SELECT
			                            campaignId,
			                            adGroupName,
			                            adGroupId
		                            FROM
			                            AdGroupEntities
		                            WHERE
			                            shape <> {(int)ComponentShape.DELETED}
		                            UNION ALL
		                            SELECT
			                            campaignId,
			                            adGroupName,
			                            adGroupId
		                            FROM
			                             WorkAdGroup
		                            ) adg
                                        ON c.campaignId = adg.campaignId 
                                        AND mt.adGroupName = adg.adGroupName";

            }
            // Unlike the insert pass, this is an INNER JOIN filtered by placeholderType and by
            // live shape. Only existing links of this type that are not deleted are candidates.
            sqlScript += $@"
                            INNER JOIN FeedAssociations fa 
                                ON fa.campaignId = c.campaignId
                                AND fa.componentType = {(int)componentType}
                                AND fa.placeholderType = {(int)placeholderType}
                                AND fa.shape <> {(int)ComponentShape.DELETED}";

            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                            AND fa.adGroupId = adg.adGroupId";
            }
            // An association is kept if any sheet row for the same target names its feedItemId.
            // Only the rest are queued for removal.
            sqlScript += $@"
                        WHERE
                            NOT EXISTS (
                            SELECT * FROM {this.ManmaTextTable} mt2
                                LEFT JOIN ManmaCrossMap mc2 ON mc2.manTxtId = mt2.id
                            WHERE
                                mt2.campaignName = c.campaignName
                                AND mt2.componentType = {(int)componentType}";
            // mt2 is matched on the resolved target's names. adGroupName is compared only in ad
            // group mode.
            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                            AND mt2.adGroupName = adg.adGroupName";
            }
            // The feed item match is what spares an association: any qualifying staging row with
            // the same feedItemId keeps it.
            sqlScript += $@"
                            AND mt2.feedItemId = fa.feedItemId";
            // mc2 comes from a LEFT JOIN and may be NULL, and in SQL NULL <> x is not true. So
            // outside create-only mode, a sheet row without a CrossMap row does not protect the
            // association.
            if (!CreateOnly)
            {
                sqlScript += $@"
                            AND (mc2.createFlg <> {(int)CrossMapCreateFlg.NO_CHANGE_ERROR})";
            }
            sqlScript += $@");";

            return sqlScript;
        }

        /// <summary>
        /// Tree mode: the targets are the rows of KakouCheck, filled earlier in step 3, rather than
        /// names in the sheet.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTree()
        {
            // accountId and the target ids come from KakouCheck, so this pass does not use
            // @accountId. adGroupId is NULL for campaign-mode targets.
            string sqlScript = $@"
            INSERT INTO ManmaCrossMap
            SELECT 
	            null as id
	            , kc.accountId as accountId
	            , kc.campaignId as campaignId
	            , mt.id as manTxtId
                , kc.adGroupId as adGroupId";

            // entityId is the association matched for this target and feed item. It is NULL when
            // the LEFT JOIN finds none, which the CASE turns into NEW.
            sqlScript += ", fa.id AS entityId";
            sqlScript += $@",
                CASE WHEN fa.id IS NULL
                    THEN {(int)CrossMapCreateFlg.NEW} ELSE 
                        CASE WHEN fa.shape = {(int)ComponentShape.DELETED}
                        THEN {(int)CrossMapCreateFlg.UPDATE} ELSE {(int)(CreateOnly ? CrossMapCreateFlg.UPDATE : CrossMapCreateFlg.NO_CHANGE_ERROR)}
                        END
                    END AS createFlg ";
            // Every target in KakouCheck is paired with every sheet row, so each row applies to
            // every selected campaign or ad group.
            sqlScript = sqlScript + $@"
            FROM
	            KakouCheck kc
                CROSS JOIN " + ManmaTextTable + $@" mt
            ";
            // Example: two KakouCheck targets and three sheet rows give six CrossMap rows, each
            // flagged NEW, UPDATE or NoChangeError for its own target.
            sqlScript += $@"
                            LEFT JOIN FeedAssociations fa 
                                ON fa.campaignId = kc.campaignId
";
            // In campaign mode no ad group condition is added, so any association of this
            // component type on the campaign with that feed item matches.
            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                            AND fa.adGroupId = kc.adGroupId";
            }

            // componentType is part of the join. An association of the other component type with
            // the same feed item does not count as a match.
            sqlScript += $@"
                            AND fa.feedItemId = mt.feedItemId
                            AND fa.componentType = {(int)componentType}";

            sqlScript += $@";";

            return sqlScript;
        }


        /// <summary>
        /// Tree-mode removal pass. Live associations of this type on a KakouCheck target are queued
        /// when no staging row mapped to that same target, with a flag other than NoChangeError,
        /// names their feed item.
        /// </summary>
        private string GetDeleteManmaCrossMapSQLForUseTree()
        {
            string sqlScript = $@"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                null as id
	                                , @accountId as accountId
	                                , fa.campaignId as campaignId
	                                , fa.id as manTxtId";
            // As in the text-upper pass, campaign mode writes NULL for adGroupId to keep the
            // column count fixed.
            if (this.componentType == ComponentType.Campaign)
            {
                sqlScript += ", null as adGroupId";
            }
            else
            {
                sqlScript += ", fa.adGroupId as adGroupId";
            }
            sqlScript += ", fa.id AS entityId";
            // Step 4 reads these flags: GetDeleteFeedAssociationsSQLCreateOnly and
            // GetRemoveFeedAssociationsSQLCreateOnly each act on one of them.
            if (CreateOnly)
                sqlScript +=
                    $@",CASE WHEN fa.shape <> 1 THEN {(int)CrossMapCreateFlg.REPLACE_DELETE} ELSE {(int)CrossMapCreateFlg.REPLACE_NO_CHANGE} END AS createFlg";
            else
                sqlScript += $@", {(int)CrossMapCreateFlg.DELETE} AS createFlg";

            sqlScript += $@" FROM FeedAssociations fa
                          INNER JOIN KakouCheck kc2 
                            ON fa.campaignId = kc2.campaignId ";
            // In ad group mode the association must sit on the KakouCheck ad group. Campaign mode
            // matches by campaign only, together with componentType in the WHERE.
            if (this.componentType != ComponentType.Campaign)
            {
                sqlScript += $@"
                AND fa.adGroupId = kc2.adGroupId";
            }

            // The subquery names the staging table literally as ManmaTextFeedAssociations, the
            // same value ManmaTextTable returns. It ties sheet rows to the target through the
            // CrossMap rows the insert pass wrote, so that pass must run first.
            sqlScript += $@"
                        WHERE
                          fa.componentType = {(int)componentType} 
                          AND fa.placeholderType = {(int)placeholderType} 
                          AND fa.shape <> {(int)ComponentShape.DELETED} 
                          AND NOT EXISTS ( 
                            SELECT
                              * 
                            FROM ManmaTextFeedAssociations mt
                                LEFT JOIN ManmaCrossMap mc 
                                ON mc.manTxtId = mt.id
                            WHERE 
                              mc.campaignId = kc2.campaignId
                              AND mt.componentType = {(int)componentType}";
            // In create-only runs the insert pass writes UPDATE where it would otherwise write
            // NoChangeError. This filter then excludes nothing on the CrossMap side.
            sqlScript += $@"
                            {(componentType == ComponentType.Campaign ? "" : " AND mc.adGroupId = kc2.adGroupId")}
                            AND mc.createFlg <> {(int)CrossMapCreateFlg.NO_CHANGE_ERROR}
                            AND mt.feedItemId = fa.feedItemId)";
            return sqlScript;
        }

        /// <summary>
        /// Step4を選択したときに行うSQLを作成しInsert先がFeedAssociations&FeedItems
        /// Step4は商品固有レイアウト作成支援　－　元データ登録機能
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="accountId"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // コマンドを作成
            var command = conn.CreateCommand();
            // accountIdを対象に入れる
            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // 影響テーブルの登録に使用するSQL作成
            command.CommandText += GetInsertCampaignEntitiesSQL(CampaignType.ALL);
            // Entity inserts come first so the FeedAssociations steps can refer to campaigns, ad
            // groups and new items.
            command.CommandText += GetInsertAdGroupEntitiesSQL();
            // FeedItemEntities gets the new items before any association is touched.
            // GetInsertFeedAssociationsSQL later copies their negative feedItemIds from the
            // staging rows.
            command.CommandText += GetInsertFeedItemEntitiesSQL();

            // In a create-only run, matched associations not named in the sheet are handled before
            // the inserts: ReplaceDelete rows are flagged deleted and ReplaceNoChange rows are
            // removed outright. Undo is saved first so both can be reversed.
            if (CreateOnly)
            {
                // true selects the REPLACE_DELETE and REPLACE_NO_CHANGE mappings for the redo
                // clear and the undo save.
                command.CommandText += this.GetDeleteFeedAssociationsRedoSQL(true);
                // The undo copy is taken before the flagging and removal below, so it records the
                // associations as they were.
                command.CommandText += this.GetInsertFeedAssociationsUndoSQL(true);
                // Both this statement and the removal select by entityId from ManmaCrossMap, so
                // they act on the same associations whose earlier state was just saved.
                command.CommandText += this.GetDeleteFeedAssociationsSQLCreateOnly();
                command.CommandText += this.GetRemoveFeedAssociationsSQLCreateOnly();
            }

            // New associations are inserted after the removals, so the REPLACE below only touches
            // rows that were already there.
            command.CommandText += GetInsertFeedAssociationsSQL();
            // This block repeats the redo clear and undo save with false, covering UPDATE and
            // DELETE mappings. The two undo saves therefore touch separate flag sets.
            command.CommandText += this.GetUpperUpdateFeedAssociationsSQL();
            // Item edits come last and read WorkFeedItem, which step 3 filled.
            command.CommandText += this.GetReplaceFeedItemEntitiesSQL(fixedColumnHeaderList);
            // Nothing is applied until the caller executes the command; the statements then run in
            // the order appended above.
            return command;
        }

        /// <summary>
        /// Step5に実行するSQLを作成
        /// Step5は商品固有レイアウト作成支援　－　派生ファイル作成機能
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="accountId"></param>
        /// <param name="fixedColumnHeaderList"></param>
        /// <returns></returns>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            return null;
        }

        /// <summary>
        /// WorkFeedItemテーブルにInsert
        /// </summary>
        /// <param name="fixedColumnHeaderListWithoutIgnore">固定列の配列</param>
        /// <returns></returns>
        private string GetInsertWorkFeedItemSQL(List<string> fixedColumnHeaderListWithoutIgnore)
        {
            // Presence is tested against the header list passed in, not against cell values. For
            // CALLOUTTEXT the text flag is taken from the callout header instead.
            bool InputedQuickLinkText = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText);
            // For CalloutText
            if (this.placeholderType == PlaceholderType.CALLOUTTEXT)
                InputedQuickLinkText = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText);
            bool InputedQuickLinkUrl = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl);

            // For Phone
            bool InputedPhoneNumber = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber);

            // Presence of the device preference column is combined with the placeholder type below
            // before it counts as a change column.
            bool InputedDevicePreference = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference);
            bool InputedStartDate = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate);
            bool InputedEndDate = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate);
            bool InputedScheduling = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours);

            //広告文字列
            bool InputedAdvancedUrl = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl);
            bool InputedAdvancedMobileUrl = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl);
            bool InputedTrackingUrl = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.TrackingUrl);
            bool InputedCustomParameters = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.CustomParameters);
            bool InputedStructuredSnippetHeader = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader);
            // Example of the WHERE below: id 123 with only a start date column is staged only if
            // its stored startDate differs. Any negative id is always staged as NEW, and with no
            // compared columns an existing id is never staged. An id of 0 falls to the ELSE
            // branch, so it is staged and flagged UPDATE.
            bool InputedStructuredSnippetValues = fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetValues);

            // A comparison is added only for columns present in the sheet. A column the sheet does
            // not carry can never mark an item as changed. IFNULL makes NULL and '' count as
            // equal.
            var changeFlags = new List<string>();
            // QuickLinkTextが未入力ではない場合
            if (InputedQuickLinkText)
                changeFlags.Add("IFNULL(mt.feedAttributeTextValue,'') <> IFNULL(fi.feedAttributeTextValue,'')");

            // QuickLinkUrlが未入力ではない場合
            if (InputedQuickLinkUrl)
                changeFlags.Add("IFNULL(mt.feedAttributeUrlValue,'') <> IFNULL(fi.feedAttributeUrlValue,'')");

            // PhoneNumberが未入力ではない場合
            if (InputedPhoneNumber)
                changeFlags.Add("IFNULL(mt.feedAttributePhoneValue,'') <> IFNULL(fi.feedAttributePhoneValue,'')");

            // デバイス優先度を参照可能なプレースホルダーかつ入力されている場合
            if (InputedDevicePreference)
            {
                // Device preference only counts as a change for types that read it from the sheet.
                // For Phone it is always stored as NULL, so comparing it would flag every phone
                // item.
                if (placeholderType == PlaceholderType.QUICKLINK ||
                placeholderType == PlaceholderType.CALLOUTTEXT ||
                placeholderType == PlaceholderType.STRUCTURED_SNIPPET)
                {
                    changeFlags.Add("IFNULL(mt.devicePreference,'') <> IFNULL(fi.devicePreference,'')");
                }
            }

            //StartDateが未入力ではない場合
            if (InputedStartDate)
                changeFlags.Add("IFNULL(mt.startDate,'') <> IFNULL(fi.startDate,'')");

            // EndDateが未入力ではない場合
            if (InputedEndDate)
                changeFlags.Add("IFNULL(mt.endDate,'') <> IFNULL(fi.endDate,'')");

            // Schedulingが未入力ではない場合
            if (InputedScheduling)
                changeFlags.Add("IFNULL(mt.scheduling,'') <> IFNULL(fi.scheduling,'')");

            //宣伝文言
            //AdvancedUrlが未入力ではない場合
            if (InputedAdvancedUrl)
                changeFlags.Add("IFNULL(mt.advancedUrl,'') <> IFNULL(fi.feedAttributeAdvancedUrlValue,'')");

            //AdvancedMobileUrlが未入力ではない場合
            if (InputedAdvancedMobileUrl)
                changeFlags.Add("IFNULL(mt.advancedMobileUrl,'') <> IFNULL(fi.feedAttributeAdvancedMobileUrlValue,'')");

            //TrackingUrlが未入力ではない場合
            if (InputedTrackingUrl)
                changeFlags.Add("IFNULL(mt.trackingUrl,'') <> IFNULL(fi.feedAttributeTrackingUrlValue,'')");

            //CustomParametersが未入力ではない場合
            if (InputedCustomParameters)
                changeFlags.Add("IFNULL(mt.customParameters,'') <> IFNULL(fi.customParameters,'')");

            // StructuredSnippetHeaderが未入力ではない場合
            if (InputedStructuredSnippetHeader)
                changeFlags.Add("IFNULL(mt.feedAttributeStructuredSnippetHeader,'') <> IFNULL(fi.feedAttributeStructuredSnippetHeader,'')");

            // StructuredSnippetValuesが未入力ではない場合
            if (InputedStructuredSnippetValues)
                changeFlags.Add("IFNULL(mt.feedAttributeStructuredSnippetValues,'') <> IFNULL(fi.feedAttributeStructuredSnippetValues,'')");

            // Rows are grouped by feedItemId, so several sheet rows naming the same item become
            // one WorkFeedItem. MAX picks one value per column, for example the larger of two
            // differing texts.
            return string.Format($@"
INSERT INTO WorkFeedItem
(
    id,
    placeholderType,
    feedAttributeTextValue,
    feedAttributeUrlValue,
    feedAttributePhoneValue,
    devicePreference,
    startDate,
    endDate,
    scheduling,
    feedItemId,
    advancedUrl,
    advancedMobileUrl,
    trackingUrl,
    customParameters,
    createFlg,
    feedAttributeStructuredSnippetHeader,
    feedAttributeStructuredSnippetValues
)
SELECT 
    null as id,{(int)placeholderType} as placeholderType,
    MAX(mt.feedAttributeTextValue) as feedAttributeTextValue,
    MAX(mt.feedAttributeUrlValue) as feedAttributeUrlValue,
    MAX(mt.feedAttributePhoneValue) as feedAttributePhoneValue,
    MAX(mt.devicePreference) as devicePreference,
    MAX(mt.startDate) as startDate,
    MAX(mt.endDate) as endDate,
    MAX(mt.scheduling) as scheduling,
    mt.feedItemId,
    MAX(mt.advancedUrl) as advancedUrl,
    MAX(mt.advancedMobileUrl) as advancedMobileUrl,
    MAX(mt.trackingUrl) as trackingUrl,
    MAX(mt.customParameters) as customParameters,
    CASE WHEN mt.feedItemId < 0 THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UPDATE} END as createFlg,
    MAX(mt.feedAttributeStructuredSnippetHeader) as feedAttributeStructuredSnippetHeader,
    MAX(mt.feedAttributeStructuredSnippetValues) as feedAttributeStructuredSnippetValues
FROM
	{this.ManmaTextTable} mt
    LEFT JOIN FeedItemEntities fi ON mt.feedItemId = fi.feedItemId
WHERE 
    CASE WHEN mt.feedItemId > 0 THEN
        {(changeFlags.Count == 0 ? "0" : string.Join(" OR ", changeFlags))}
    ELSE
        1
    END
    = 1
GROUP BY mt.feedItemId
ORDER BY mt.feedItemId DESC
;");
        }

        // Step4でFeedItemEntitiesにWorkFeedItemを参照して新規のみ登録
        private string GetInsertFeedItemEntitiesSQL()
        {
            // Only items with createFlg Create, meaning negative feedItemId, are inserted. They
            // start available and flagged as added.
            return $@"
INSERT INTO FeedItemEntities
(
    id
    , accountId
    , feedItemId
    , approvalStatus
    , disapprovalReasonCodes
    , placeholderType
    , feedAttributeTextValue
    , feedAttributeUrlValue
    , feedAttributePhoneValue
    , devicePreference
    , startDate
    , endDate
    , scheduling
    , dlDate
    , shape
    , status
    , reflectedDate
    , dlStartDate
    , dlEndDate
    , errorColumnInfo
    , errorBit
    , feedItemTrackId
    , feedAttributeAdvancedUrlValue
    , feedAttributeAdvancedMobileUrlValue
    , feedAttributeTrackingUrlValue
    , customParameters
    , advanced
    , reviewFeedAttributeTextValue
    , reviewFeedAttributeUrlValue
    , reviewFeedAttributeAdvancedUrlValue
    , reviewFeedAttributeAdvancedMobileUrlValue
    , reviewFeedAttributeTrackingUrlValue
    , reviewCustomParameters
    , reviewFeedAttributePhoneValue
    , feedAttributeStructuredSnippetHeader
    , feedAttributeStructuredSnippetValues
    , reviewFeedAttributeStructuredSnippetHeader
    , reviewFeedAttributeStructuredSnippetValues
)
SELECT 
	NULL AS id
	, @accountId AS accountId
    , wf.feedItemId
    , {(int)CampaignEditor.DBAccess.DTO.ApprovalStatus.STD_WAIT_EDIT}
    , NULL AS disapprovalReasonCodes
    , wf.placeholderType
    , wf.feedAttributeTextValue
    , wf.feedAttributeUrlValue
    , wf.feedAttributePhoneValue
    , wf.devicePreference
    , wf.startDate
    , wf.endDate
    , wf.scheduling
	, NULL AS dlDate
	, {(int)ComponentShape.EXISTS} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, NULL AS reflectedDate
	, NULL AS dlStartDate 
	, NULL AS dlEndDate 
	, 0 AS errorColumnInfo
	, {(int)ErrorBit.Edited} AS errorbit
    , NULL AS feedItemTrackId
    , wf.advancedUrl
    , wf.advancedMobileUrl
    , wf.trackingUrl
    , wf.customParameters
    , NULL AS advanced
    , NULL AS reviewFeedAttributeTextValue
    , NULL AS reviewFeedAttributeUrlValue
    , NULL AS reviewFeedAttributeAdvancedUrlValue
    , NULL AS reviewFeedAttributeAdvancedMobileUrlValue
    , NULL AS reviewFeedAttributeTrackingUrlValue
    , NULL AS reviewCustomParameters
    , NULL AS reviewFeedAttributePhoneValue
    , wf.feedAttributeStructuredSnippetHeader
    , wf.feedAttributeStructuredSnippetValues
    , NULL AS reviewFeedAttributeStructuredSnippetHeader
    , NULL AS reviewFeedAttributeStructuredSnippetValues

FROM 
	WorkFeedItem wf
WHERE 
    wf.createFlg = {(int)CrossMapCreateFlg.NEW}
;";
        }

        /// <summary>
        /// Selects by entityId, so only associations that step 3 mapped with this flag are removed.
        /// </summary>
        private string GetRemoveFeedAssociationsSQLCreateOnly()
        {
            // This removal is permanent; its only record is the undo rows written beforehand.
            return $@"
DELETE FROM FeedAssociations WHERE id 
in(	SELECT mc.entityId FROM ManmaCrossMap mc WHERE mc.createFlg = {(int)CrossMapCreateFlg.REPLACE_NO_CHANGE});
    ";
        }

        // Step4でFeedAssociationsがInsert
        private string GetInsertFeedAssociationsSQL()
        {
            // Only Create mappings insert. The feedItemId comes from the staging row, so for new
            // items it is the negative id that AddNewFeedItemID assigned.
            return $@"
INSERT INTO FeedAssociations
SELECT
	NULL AS id
	, map.accountId AS accountId
	, map.campaignId AS campaignId
    , map.adGroupId AS adGroupId
	, mt.feedItemId AS feedItemId
	, {(int)componentType}
	, {(int)placeholderType}
	, NULL AS dlDate
	, {(int)ComponentShape.EXISTS} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, NULL AS reflectedDate
    , 0 AS errorColumnInfo
    , {(int)CampaignEditor.DBAccess.DTO.DevicePlatform.NONE} AS devicePlatform
	, {(int)ErrorBit.Edited} AS errorBit
FROM 
	ManmaCrossMap map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
;
";
        }

        /// <summary>
        /// 複数下位エンティティ(商品固有レイアウト)　Step4の上書き処理
        /// </summary>
        /// <returns></returns>
        private string GetDeleteFeedAssociationsSQLCreateOnly()
        {
            // Rows are only flagged as deleted, not removed, so the deletion can be synced later.
            return $@"
UPDATE FeedAssociations SET 
     shape = {(int)ComponentShape.DELETED}
    ,status = {(int)ComponentStatus.EDITED} 
    ,errorBit =  {(int)ErrorBit.Edited} 
WHERE id 
in(	SELECT mc.entityId FROM ManmaCrossMap mc WHERE mc.createFlg = {(int)CrossMapCreateFlg.REPLACE_DELETE});
    ";
        }

        //複数下位用のUpdate
        private string GetUpperUpdateFeedAssociationsSQL()
        {
            // Clears redo and saves undo for the UPDATE and DELETE mappings before the REPLACE
            // below rewrites those same rows, so undo holds their earlier values.
            string sqlScript = string.Empty;
            sqlScript += this.GetDeleteFeedAssociationsRedoSQL(false);
            // The false argument limits both statements to UPDATE and DELETE mappings, the same
            // set the REPLACE below joins on.
            sqlScript += this.GetInsertFeedAssociationsUndoSQL(false);

            // This REPLACE rewrites rows with map flags Update and Delete and marks them as added
            // for syncing, keeping their ids.
            sqlScript += $@"
REPLACE INTO FeedAssociations (
	id
	, accountId
	, campaignId
	, adGroupId
	, feedItemId
    , devicePlatform
	, componentType
	, placeholderType
	, dlDate
	, shape
	, status
	, reflectedDate
	, errorColumnInfo
	, errorBit
) 
SELECT 
	fa.id
	, fa.accountId
	, fa.campaignId
	, fa.adGroupId
	, fa.feedItemId
    , {(int)CampaignEditor.DBAccess.DTO.DevicePlatform.NONE}
	, fa.componentType
	, fa.placeholderType
	, fa.dlDate
    , CASE WHEN fa.shape = 2 THEN 0 ELSE fa.shape END 
	, {(int)ComponentStatus.EDITED} AS status
	, fa.reflectedDate
	, fa.errorColumnInfo
	, {(int)ErrorBit.Edited} AS errorBit
FROM 
	FeedAssociations fa 
INNER JOIN ManmaCrossMap map ON fa.id = map.entityId
                            AND map.createFlg IN
({(int)CrossMapCreateFlg.UPDATE}, {(int)CrossMapCreateFlg.DELETE})
    ;";
            // REPLACE keeps each association's id. status and errorBit are reset to the edited
            // values, and devicePlatform is rewritten as NONE.
            return sqlScript;
        }

        /// <summary>
        /// Redo rows are matched on the association id, so every redo row for a mapped association
        /// is dropped, whatever it held.
        /// </summary>
        private string GetDeleteFeedAssociationsRedoSQL(bool isReplaceDelete)
        {
            string sqlScript = string.Empty;
            // Redo is cleared and undo is saved before anything changes FeedAssociations, so both
            // must run first. The flag picks the replace flags for a create-only run and the
            // update and delete flags otherwise.
            sqlScript += $@"
DELETE FROM FeedAssociationsRedo 
WHERE id IN(
    SELECT fa.id FROM FeedAssociations fa
        INNER JOIN ManmaCrossMap map ON fa.id = map.entityId";
            if (isReplaceDelete)
            {
                sqlScript += $@"
                    AND map.createFlg IN ({(int)CrossMapCreateFlg.REPLACE_DELETE}, {(int)CrossMapCreateFlg.REPLACE_NO_CHANGE})";
            }
            else
            {
                sqlScript += $@"
                    AND map.createFlg IN ({(int)CrossMapCreateFlg.UPDATE}, {(int)CrossMapCreateFlg.DELETE})";
            }
            sqlScript += $@"
);";
            return sqlScript;
        }

        /// <summary>
        /// Copies each association that has a mapping in the chosen flag set into
        /// FeedAssociationsUndo as one batch.
        /// </summary>
        private string GetInsertFeedAssociationsUndoSQL(bool isReplaceDelete)
        {
            string sqlScript = string.Empty;
            // The saveId subquery does not depend on the outer row, so the whole batch shares one
            // saveId: the largest saved so far plus one, or 1 for an empty table. Example: an
            // existing maximum of 7 gives 8 to every row.
            sqlScript += $@"
INSERT INTO FeedAssociationsUndo
(
    saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , feedItemId
    , componentType
    , placeholderType
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorColumnInfo
    , devicePlatform
    , errorBit
)
SELECT 
    (SELECT ifnull(MAX(saveId), 0) + 1 FROM FeedAssociationsUndo) AS maxSaveId
    , fa.id
    , fa.accountId
    , fa.campaignId
    , fa.adGroupId
    , fa.feedItemId
    , fa.componentType
    , fa.placeholderType
    , fa.dlDate
    , fa.shape
    , fa.status
    , fa.reflectedDate
    , fa.errorColumnInfo
    , fa.devicePlatform
    , fa.errorBit
FROM
    FeedAssociations fa
INNER JOIN ManmaCrossMap map ON fa.id = map.entityId";
            // The flag selects the same mapping set as GetDeleteFeedAssociationsRedoSQL with the
            // same argument, so the redo clear and the undo save cover the same associations.
            if (isReplaceDelete)
            {
                sqlScript += $@"
            AND map.createFlg IN ({(int)CrossMapCreateFlg.REPLACE_DELETE}, {(int)CrossMapCreateFlg.REPLACE_NO_CHANGE})";
            }
            else
            {
                sqlScript += $@"
            AND map.createFlg IN ({(int)CrossMapCreateFlg.UPDATE}, {(int)CrossMapCreateFlg.DELETE})";
            }

            sqlScript += @"
;";
            return sqlScript;
        }

        // Step4で上記削除＆追加
        private string GetReplaceFeedItemEntitiesSQL(List<string> fixedColumnHeaderList)
        {
            // Returns an empty script when no item column is in the sheet, so step 4 then rewrites
            // no existing item at all.
            string sqlScript = string.Empty;

            // These flags decide both whether an item is rewritten and, per column, whether the
            // new value replaces the stored one. Columns missing from the sheet keep their stored
            // value.
            bool InputedQuickLinkText = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText);
            // For CalloutText
            if (this.placeholderType == PlaceholderType.CALLOUTTEXT)
                InputedQuickLinkText = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText);
            bool InputedQuickLinkUrl = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl);

            // For Phone
            bool InputedPhoneNumber = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber);

            bool InputedDevicePreference = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference);
            bool InputedStartDate = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate);
            bool InputedEndDate = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate);
            bool InputedScheduling = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours);
            //広告文言
            bool InputedAdvancedUrl = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl);
            bool InputedAdvancedMobileUrl = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl);
            bool InputedTrackingUrl = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.TrackingUrl);
            bool InputedCustomParameters = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.CustomParameters);
            // StructuredSnippet
            bool InputedStructuredSnippetHeader = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader);
            bool InputedStructuredSnippetValues = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetValues);

            // Each present column adds one comparison, and their OR becomes the filter shared by
            // the redo, undo and REPLACE statements. Unlike the WorkFeedItem check,
            // devicePreference is compared here for every placeholder type.
            var changeFlags = new List<string>();
            //入力されているQuickLinkTextが存在する場合
            if (InputedQuickLinkText)
                changeFlags.Add("IFNULL(fi.feedAttributeTextValue,'') <> IFNULL(wf.feedAttributeTextValue,'')");

            //入力されているQuickLinkUrlが存在する場合
            if (InputedQuickLinkUrl)
                changeFlags.Add("IFNULL(fi.feedAttributeUrlValue,'') <> IFNULL(wf.feedAttributeUrlValue,'')");

            // PhoneNumberが未入力ではない場合
            if (InputedPhoneNumber)
                changeFlags.Add("IFNULL(fi.feedAttributePhoneValue,'') <> IFNULL(wf.feedAttributePhoneValue,'')");

            //入力されているDevicePreferenceが存在する場合
            if (InputedDevicePreference)
                changeFlags.Add("IFNULL(fi.devicePreference,'') <> IFNULL(wf.devicePreference,'')");

            //入力されているStartDateが存在する場合
            if (InputedStartDate)
                changeFlags.Add("IFNULL(fi.startDate,'') <> IFNULL(wf.startDate,'')");

            //入力されているEndDateが存在する場合
            if (InputedEndDate)
                changeFlags.Add("IFNULL(fi.endDate,'') <> IFNULL(wf.endDate,'')");

            //入力されているSchedulingが存在する場合
            if (InputedScheduling)
                changeFlags.Add("IFNULL(fi.scheduling,'') <> IFNULL(wf.scheduling,'')");

            //入力されているAdvancedUrlが存在する場合
            if (InputedAdvancedUrl)
                changeFlags.Add("IFNULL(fi.feedAttributeAdvancedUrlValue,'') <> IFNULL(wf.advancedUrl,'')");

            //入力されているAdvancedMobileUrlが存在する場合
            if (InputedAdvancedMobileUrl)
                changeFlags.Add("IFNULL(fi.feedAttributeAdvancedMobileUrlValue,'') <> IFNULL(wf.advancedMobileUrl,'')");

            //入力されているTrackingUrlが存在する場合
            if (InputedTrackingUrl)
                changeFlags.Add("IFNULL(fi.feedAttributeTrackingUrlValue,'') <> IFNULL(wf.trackingUrl,'')");

            //入力されているCustomParametersが存在する場合
            if (InputedCustomParameters)
                changeFlags.Add("IFNULL(fi.customParameters,'') <> IFNULL(wf.customParameters,'')");

            //入力されているStructuredSnippetHeaderが存在する場合
            if (InputedStructuredSnippetHeader)
                changeFlags.Add("IFNULL(fi.feedAttributeStructuredSnippetHeader,'') <> IFNULL(wf.feedAttributeStructuredSnippetHeader,'')");
            //入力されているStructuredSnippetValuesが存在する場合
            if (InputedStructuredSnippetValues)
                changeFlags.Add("IFNULL(fi.feedAttributeStructuredSnippetValues,'') <> IFNULL(wf.feedAttributeStructuredSnippetValues,'')");

            //wihere条件が存在する場合
            if (changeFlags.Count > 0)
            {
                // Example: with text and URL columns present, the filter is "text differs OR URL
                // differs". An item whose URL alone changed is rewritten with both sheet values.
                string where = string.Join(" OR ", changeFlags);

                // Redo is cleared and undo is saved before the REPLACE, so the undo row holds the
                // values from before the rewrite. All three use the same filter so they cover the
                // same rows.
                sqlScript += GetDeleteFeedItemEntitiesRedoSQL(where);
                // The REPLACE below names its columns, so its SELECT must give values in that same
                // order. Each present column takes the WorkFeedItem value and each absent one
                // keeps the stored value.
                sqlScript += GetInsertFeedItemEntitiesUndoSQL(where);
                // REPLACE keeps fi.id, so the row is overwritten in place. The review and
                // trademark columns listed as NULL are cleared on every rewrite.
                sqlScript += $@"
REPLACE INTO FeedItemEntities (
    id
    , accountId
    , feedItemId
    , approvalStatus
    , disapprovalReasonCodes
    , placeholderType
    , feedAttributeTextValue
    , feedAttributeUrlValue
    , feedAttributePhoneValue
    , devicePreference
    , startDate
    , endDate
    , scheduling
    , dlDate
    , shape
    , status
    , reflectedDate
    , dlStartDate
    , dlEndDate
    , errorColumnInfo
    , errorBit
    , feedItemTrackId
    , feedAttributeAdvancedUrlValue
	, feedAttributeAdvancedMobileUrlValue
	, feedAttributeTrackingUrlValue
	, customParameters
    , advanced
    , reviewFeedAttributeTextValue
    , reviewFeedAttributeUrlValue
    , reviewFeedAttributeAdvancedUrlValue
    , reviewFeedAttributeAdvancedMobileUrlValue
    , reviewFeedAttributeTrackingUrlValue
    , reviewCustomParameters
    , reviewFeedAttributePhoneValue
    , feedAttributeStructuredSnippetHeader
    , feedAttributeStructuredSnippetValues
    , reviewFeedAttributeStructuredSnippetHeader
    , reviewFeedAttributeStructuredSnippetValues
    , trademarkStatus
    , invalidedTrademarks
) 
SELECT 
	fi.id
	, fi.accountId
    , fi.feedItemId
    , fi.approvalStatus
    , fi.disapprovalReasonCodes
    , fi.placeholderType
    , {(InputedQuickLinkText ? "wf.feedAttributeTextValue" : "fi.feedAttributeTextValue")}
    , {(InputedQuickLinkUrl ? "wf.feedAttributeUrlValue" : "fi.feedAttributeUrlValue")}
    , {(InputedPhoneNumber ? "wf.feedAttributePhoneValue" : "fi.feedAttributePhoneValue")}
    , {(InputedDevicePreference ? "wf.devicePreference" : "fi.devicePreference")}
    , {(InputedStartDate ? "wf.startDate" : "fi.startDate")}
    , {(InputedEndDate ? "wf.endDate" : "fi.endDate")}
    , {(InputedScheduling ? "wf.scheduling" : "fi.scheduling")}
	, fi.dlDate
	, fi.shape
	, {(int)ComponentStatus.EDITED} AS status
	, fi.reflectedDate
    , fi.dlStartDate
    , fi.dlEndDate
	, fi.errorColumnInfo
	, {(int)ErrorBit.Edited} AS errorBit
    , fi.feedItemTrackId
    , {(InputedAdvancedUrl ? "wf.advancedUrl" : "fi.feedAttributeAdvancedUrlValue")}
    , {(InputedAdvancedMobileUrl ? "wf.advancedMobileUrl" : "fi.feedAttributeAdvancedMobileUrlValue")}
    , {(InputedTrackingUrl ? "wf.trackingUrl" : "fi.feedAttributeTrackingUrlValue")}
    , {(InputedCustomParameters ? "wf.customParameters" : "fi.customParameters")}
    , fi.advanced
    , fi.reviewFeedAttributeTextValue
    , fi.reviewFeedAttributeUrlValue
    , fi.reviewFeedAttributeAdvancedUrlValue
    , fi.reviewFeedAttributeAdvancedMobileUrlValue
    , fi.reviewFeedAttributeTrackingUrlValue
    , fi.reviewCustomParameters
    , fi.reviewFeedAttributePhoneValue
    , {(InputedStructuredSnippetHeader ? "wf.feedAttributeStructuredSnippetHeader" : "fi.feedAttributeStructuredSnippetHeader")}
    , {(InputedStructuredSnippetValues ? "wf.feedAttributeStructuredSnippetValues" : "fi.feedAttributeStructuredSnippetValues")}
    , NULL AS reviewFeedAttributeStructuredSnippetHeader
    , NULL AS reviewFeedAttributeStructuredSnippetValues
    , NULL AS trademarkStatus
    , NULL AS invalidedTrademarks
FROM 
	WorkFeedItem wf
	INNER JOIN FeedItemEntities fi ON fi.feedItemId = wf.feedItemId
WHERE 
	wf.createFlg = {(int)CrossMapCreateFlg.UPDATE}
	    {(string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")")}
;";
            }
            // Empty when changeFlags was empty; otherwise it holds the redo clear, the undo save
            // and the REPLACE, in that order.
            return sqlScript;
        }

        /// <summary>
        /// Selects the same items as the REPLACE by using the same join and the same filter string.
        /// </summary>
        private string GetDeleteFeedItemEntitiesRedoSQL(string where)
        {
            return $@"
DELETE FROM FeedItemEntitiesRedo
WHERE id in 
(	SELECT fi.id 
	FROM
		WorkFeedItem wf
		INNER JOIN FeedItemEntities fi ON fi.feedItemId = wf.feedItemId
	WHERE 
		wf.createFlg = {(int)CrossMapCreateFlg.UPDATE}
	    {(string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")")}
);
";
        }

        /// <summary>
        /// The SELECT feeds an INSERT with no column list, so its order must follow the column
        /// order of FeedItemEntitiesUndo exactly, not that of FeedItemEntities. startDate comes
        /// after errorColumnInfo here.
        /// </summary>
        private string GetInsertFeedItemEntitiesUndoSQL(string where)
        {
            // Repeats the REPLACE's join and filter, so a row copied here is exactly one that will
            // be overwritten.
            return $@"
INSERT INTO FeedItemEntitiesUndo
SELECT 
        NULL AS saveId
        , fi.id                          AS id
        , fi.feedItemId                  AS feedItemId
        , fi.accountId                   AS accountId
        , fi.approvalStatus              AS approvalStatus
        , fi.disapprovalReasonCodes      AS disapprovalReasonCodes
        , fi.placeholderType             AS placeholderType
        , fi.feedAttributeTextValue      AS feedAttributeTextValue
        , fi.feedAttributeUrlValue       AS feedAttributeUrlValue
        , fi.feedAttributePhoneValue     AS feedAttributePhoneValue
        , fi.devicePreference            AS devicePreference

        , fi.dlDate                      AS dlDate
        , fi.shape                       AS shape
        , fi.status                      AS status
        , fi.reflectedDate               AS reflectedDate
        , fi.errorColumnInfo             AS errorColumnInfo
        , fi.startDate                   AS startDate
        , fi.endDate                     AS endDate
        , fi.scheduling                  AS scheduling
        , fi.dlStartDate                 AS dlStartDate
        , fi.dlEndDate                   AS dlEndDate
        , fi.errorBit                    AS errorBit
        , fi.feedItemTrackId AS feedItemTrackId
        , fi.feedAttributeAdvancedUrlValue AS feedAttributeAdvancedUrlValue
	    , fi.feedAttributeAdvancedMobileUrlValue AS feedAttributeAdvancedMobileUrlValue
	    , fi.feedAttributeTrackingUrlValue AS feedAttributeTrackingUrlValue
	    , fi.customParameters AS customParameters
        , fi.advanced AS advanced

        , fi.reviewFeedAttributeTextValue               AS reviewFeedAttributeTextValue
        , fi.reviewFeedAttributeUrlValue                AS reviewFeedAttributeUrlValue
        , fi.reviewFeedAttributeAdvancedUrlValue        AS reviewFeedAttributeAdvancedUrlValue
        , fi.reviewFeedAttributeAdvancedMobileUrlValue  AS reviewFeedAttributeAdvancedMobileUrlValue
        , fi.reviewFeedAttributeTrackingUrlValue        AS reviewFeedAttributeTrackingUrlValue
        , fi.reviewCustomParameters                     AS reviewCustomParameters
        , fi.reviewFeedAttributePhoneValue              AS reviewFeedAttributePhoneValue
        , fi.feedAttributeStructuredSnippetHeader       AS feedAttributeStructuredSnippetHeader
        , fi.feedAttributeStructuredSnippetValues       AS feedAttributeStructuredSnippetValues
        , fi.reviewFeedAttributeStructuredSnippetHeader AS reviewFeedAttributeStructuredSnippetHeader
        , fi.reviewFeedAttributeStructuredSnippetValues AS reviewFeedAttributeStructuredSnippetValues
        , fi.trademarkStatus AS trademarkStatus
        , fi.invalidedTrademarks AS invalidedTrademarks
FROM
	WorkFeedItem wf 
	INNER JOIN FeedItemEntities fi ON fi.feedItemId = wf.feedItemId
WHERE 
	wf.createFlg = {(int)CrossMapCreateFlg.UPDATE}
	    {(string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")")}
;
";
        }

        /// <summary>
        /// ManmaTextTableのfeedItemId未設定の行に対し、新規のfeedItemIdを発行する
        /// ・既存の最小のfeedItemIdから降順で採番する
        /// ・対象列の値が前の行と異なる場合にのみ新しい番号を発行し、同じ値の行には同じ番号を付与する
        /// </summary>
        /// <param name="conn"></param>
        private void AddNewFeedItemID(SQLiteConnection conn)
        {
            // New ids are handed out downwards from the smallest id already in FeedItemEntities.
            // Rows that match the previous row on every break column share one id, so identical
            // new links collapse into one item. Example: if the minimum is -3 and the sorted rows
            // are A, A, B, they get -4, -4 and -5.
            String[] preRow = null;
            // breakCols is spliced into both the SELECT list and the ORDER BY, so it must stay a
            // comma-separated list of staging-table columns. Each column becomes a reader ordinal
            // from 1 upward.
            string breakCols = null;
            // The break columns differ per placeholder type and must list the columns that make
            // two new items distinct for that type. The SELECT also sorts by them, so equal rows
            // end up next to each other; a column left out here merges rows that differ in it.
            if (placeholderType == PlaceholderType.QUICKLINK)
                breakCols = "feedAttributeTextValue, feedAttributeUrlValue, devicePreference, startDate, endDate, scheduling, advancedUrl, advancedMobileUrl, trackingUrl, customParameters ";
            else if (placeholderType == PlaceholderType.CALLEXTENSION)
                breakCols = "feedAttributePhoneValue, startDate, endDate, scheduling ";
            else if (placeholderType == PlaceholderType.STRUCTURED_SNIPPET)
                breakCols = "feedAttributeStructuredSnippetHeader, feedAttributeStructuredSnippetValues, devicePreference, startDate, endDate, scheduling ";
            else // for PlaceholderType.CALLOUTTEXT
                breakCols = "feedAttributeTextValue, devicePreference, startDate, endDate, scheduling ";
            // 最小のfeedItemIDを取得
            long feedItemId = new DBAccess.Data.DBAccess().getMinId(conn, "FeedItemEntities", 0);

            // cmd reads the rows that need ids and cmd2 writes the ids back, both on the same
            // connection.
            using (var cmd = conn.CreateCommand())
            using (var cmd2 = conn.CreateCommand())
            {
                cmd.CommandText = GetTargetSQLForAddNewFeedItemID(breakCols);
                cmd2.CommandText = GetUpdateSQLForAddNewFeedItemID();

                // The two parameters are created once and only their values are reset per row, so
                // one prepared UPDATE serves every row.
                var pFid = cmd2.Parameters.Add("@feedItemId", DbType.Int64);
                // The row id is read with GetInt32, which matches this Int32 parameter.
                var pid = cmd2.Parameters.Add("@id", DbType.Int32);

                // 新リンク（feedItemId未設定）の行を抽出
                using (var reader = cmd.ExecuteReader())
                {
                    // The reader stays open over ManmaTextTable while cmd2 updates the same table.
                    // Only rows whose feedItemId was NULL are selected, and each update touches
                    // just the row being read.
                    while (reader.Read())
                    {
                        // This has to run before preRow is replaced, because the comparison is
                        // against the previous row.
                        feedItemId = this.GetFixFeedItemID(feedItemId, preRow, reader);
                        // feedItemId starts at the value from getMinId and only moves down. Since
                        // the first row always breaks, no row ever receives that starting value
                        // itself.
                        pFid.Value = feedItemId;
                        // Ordinal 0 is the staging id because the target SELECT lists id first.
                        pid.Value = reader.GetInt32(0);
                        // One UPDATE runs per staging row, even when consecutive rows share an id.
                        cmd2.ExecuteNonQuery();
                        // Values are kept as strings, so DBNull and the empty string both compare
                        // as "". A row with NULL in a column and one with an empty string there
                        // therefore share an id.
                        preRow = this.GetPreRow(reader);
                    }
                }
            }
        }
        /// <summary>
        /// Copies every column of the current row as text, including index 0 (id). The array length
        /// therefore equals FieldCount and matches IsBreak's loop bound.
        /// </summary>
        private string[] GetPreRow(SQLiteDataReader reader)
        {
            var curRow = new String[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                curRow[i] = reader.GetValue(i).ToString();
            }
            return curRow;
        }

        /// <summary>
        /// feedItemID未設定の行を抽出するSQL
        /// </summary>
        /// <param name="breakCols"></param>
        /// <returns></returns>
        private string GetTargetSQLForAddNewFeedItemID(string breakCols)
        {
            // Column 0 must stay id: IsBreak skips index 0, and the caller reads the row id from
            // ordinal 0.
            return @"SELECT id, " + breakCols +
@"
FROM " + ManmaTextTable + $@" 
WHERE feedItemId IS NULL 
ORDER BY " + breakCols;
        }

        /// <summary>
        /// ManmaTextTableのfeedItemIdを更新するSQL
        /// </summary>
        /// <returns></returns>
        private string GetUpdateSQLForAddNewFeedItemID()
        {
            // Touches only feedItemId, so the break columns that the open reader is ordered by do
            // not change under it.
            return "UPDATE " + ManmaTextTable + @" SET feedItemId = @feedItemId WHERE id = @id";
        }

        /// <summary>
        /// Returns feedItemID unchanged when the row repeats the previous one, otherwise one lower.
        /// Example: -4 followed by a row with a different phone number gives -5.
        /// </summary>
        private long GetFixFeedItemID(long feedItemID, string[] preRow, SQLiteDataReader reader)
        {
            // A changed break column means a different item, so the next lower id is used.
            if (this.IsBreak(preRow, reader))
            {
                // This is always a decrement, so new ids stay negative and never collide with
                // existing ones. Later steps rely on the sign: in WorkFeedItem, feedItemId < 0
                // means create and > 0 means compare against the stored item.
                feedItemID--;
            }
            return feedItemID;
        }

        /// <summary>
        /// 前の行と値が異なり、新しいfeedItemIdを発行するかを判定
        /// </summary>
        /// <param name="preRow"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        private bool IsBreak(string[] preRow, SQLiteDataReader reader)
        {
            // With no previous row there is nothing to share an id with, so the first row always
            // takes a fresh id.
            if (preRow == null)
            {
                // 最初の行は無条件で発行
                return true;
            }
            // ret stays false only when every break column matches the text of the previous row.
            bool ret = false;

            // id列を除いて前の行と比較
            for (int i = 1; i < preRow.Length; i++)
            {
                // The first differing column ends the loop; which column differs makes no
                // difference to the result.
                if (preRow[i] != reader.GetValue(i).ToString())
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
    }
}
