/*
 * Builds the SQLite statements that load feed item rows from an input sheet into a work table, map
 * each row to a new or existing feed item, and then write the result into FeedItemEntities. A
 * caller first runs GetCreateTableSQL, then fills the work table through one insert command that
 * is created once and re-bound per row by SetParametersForInsertManmaText. It then runs the step 3
 * command to fill ManmaCrossMap and the step 4 command to insert new items and overwrite changed
 * ones. Column positions are cached in instance fields on the first bound row, and placeholderType
 * is written into the generated SQL, so both shape every later statement built by the same
 * instance.
 */
namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    using CampaignEditor.Common;
    using CampaignEditor.DBAccess.DTO;
    using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// 下層要素が1件のグループを登録または再利用のためのデータ構成テーブル作成SQLビルダー
    /// 下層要素1件
    /// </summary>
    public class MLESqlBuilderForFeedItem : MLESqlBuilderBase
    {
        /// <summary>
        /// Name of the work table that sheet rows are loaded into; every statement in this class
        /// reads or writes it under this name, and ManmaTextKeys below names feedItemId as its key
        /// column.
        /// </summary>
        protected override string ManmaTextTable => "ManmaTextFeedItem";
        protected override string[] ManmaTextKeys => new[] { "feedItemId" };
        /// <summary>
        /// These default codes return empty strings; no SQL built in this class reads them.
        /// </summary>
        protected override string DefaultCampaignNameCode => string.Empty;
        protected override string DefaultAdGroupNameCode => string.Empty;
        protected override string DefaultQuickLinkTextCode => string.Empty;
        protected override string DefaultPhoneNumberCode => string.Empty;
        protected override string DefaultSharedListCode => "";

        /// <summary>
        /// Cached zero-based column positions in a sheet row. int.MinValue marks "not yet looked
        /// up"; after InitIDXVar each field holds the column's index, or -1 when that column was
        /// not selected.
        /// </summary>
        private int IDX_feedAttributeTextValue = int.MinValue;
        private int IDX_feedAttributeUrlValue = int.MinValue;
        private int IDX_feedAttributePhoneValue = int.MinValue;
        private int IDX_devicePreference = int.MinValue;
        /// <summary>
        /// The setter tests only this field for the int.MinValue sentinel, so all the positions are
        /// filled together on the first bound row.
        /// </summary>
        private int IDX_feedItemId = int.MinValue;
        private int IDX_startDate = int.MinValue;
        private int IDX_endDate = int.MinValue;
        private int IDX_scheduling = int.MinValue;
        /// <summary>
        /// Landing page, smartphone landing page and tracking URL positions feed the work table's
        /// feedAttributeAdvancedUrlValue, feedAttributeAdvancedMobileUrlValue and
        /// feedAttributeTrackingUrlValue columns.
        /// </summary>
        private int IDX_landingPageURL = int.MinValue;
        private int IDX_landingPageURLSmartPhone = int.MinValue;
        private int IDX_trackingURL = int.MinValue;
        private int IDX_customParameters = int.MinValue;
        /// <summary>
        /// The structured snippet positions are handed to a base helper instead of being read
        /// directly in the setter.
        /// </summary>
        private int IDX_feedAttributeStructuredSnippetHeader = int.MinValue;
        private int IDX_feedAttributeStructuredSnippetValues = int.MinValue;

        /// <summary>
        /// プレースホルダー種別
        /// </summary>
        public PlaceholderType placeholderType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MLESqlBuilderForFeedItem"/> class.
        /// </summary>
        /// <param name="useTextUpperEntity">文章上位要素を作成/利用するかどうか</param>
        /// <param name="createOnly">新規作成時のみ登録かどうか</param>
        /// <param name="functionKbn">MLEからの機能区分</param>
        /// <param name="_placeholderType">プレースホルダー種別</param>
        public MLESqlBuilderForFeedItem(
            bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, PlaceholderType _placeholderType) : base(useTextUpperEntity, createOnly, functionKbn)
        {
            // The placeholder type decides whether the text value is read from CalloutText instead
            // of QuickLinkText, and it is written as an integer literal into every new
            // FeedItemEntities row.
            placeholderType = _placeholderType;
        }

        /// <summary>
        /// インデックス文字列を初期化
        /// </summary>
        /// <param name="fixedColumnHeaderList">選択された列一覧</param>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // List.IndexOf matches the header text exactly and returns -1 for a column the user
            // did not select; the setter reads that -1 as "write NULL".
            IDX_feedAttributeTextValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.QuickLinkText);
            IDX_feedAttributeUrlValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.QuickLinkUrl);
            IDX_devicePreference = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.DevicePreference);
            IDX_feedItemId = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.FeedItemId);
            IDX_startDate = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.StartDate);
            IDX_endDate = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.EndDate);
            IDX_scheduling = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.DayofWeek_Hours);
            IDX_feedAttributePhoneValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.PhoneNumber);
            // コールアウトアセットの場合
            if (placeholderType == PlaceholderType.CALLOUTTEXT)
            {
                // For callout assets the text value comes from the CalloutText column, replacing
                // the QuickLinkText position found above; if CalloutText is absent the index
                // becomes -1 even when QuickLinkText is present.
                IDX_feedAttributeTextValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.CalloutText);
            }
            IDX_landingPageURL = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURL);
            IDX_landingPageURLSmartPhone = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURLSmartPhone);
            IDX_trackingURL = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.TrackingURL);
            IDX_customParameters = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.CustomParameters);
            IDX_feedAttributeStructuredSnippetHeader = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetHeader);
            IDX_feedAttributeStructuredSnippetValues = fixedColumnHeaderList.IndexOf(MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetValues);
        }

        /// <summary>
        /// 所定のSQLを作成
        /// </summary>
        /// <returns>作成したSQL</returns>
        public override string GetCreateTableSQL()
        {
            // Prepends the base class SQL, then drops and recreates the work table so each run
            // starts empty. The AUTOINCREMENT id is what ManmaCrossMap.manTxtId later points at,
            // txtRowIdx keeps the sheet row index, and the index on feedItemId serves the step 3
            // join against FeedItemEntities.
            return base.GetCreateTableSQL()
                + @"DROP TABLE IF EXISTS " + ManmaTextTable + @";
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  feedAttributeTextValue TEXT,
  feedAttributeUrlValue TEXT,
  feedAttributePhoneValue TEXT,
  devicePreference INT,
  feedItemId LONG,
  startDate TEXT,
  endDate TEXT,
  scheduling TEXT,
  feedAttributeAdvancedUrlValue TEXT,
  feedAttributeAdvancedMobileUrlValue TEXT,
  feedAttributeTrackingUrlValue TEXT,
  customParameters TEXT,
  txtRowIdx INT,
  feedAttributeStructuredSnippetHeader TEXT,
  feedAttributeStructuredSnippetValues TEXT
);
CREATE INDEX " + ManmaTextTable + @"_IX1
  on " + ManmaTextTable + @"(feedItemId);
";
        }

        /// <summary>
        /// 保存用テーブル挿入用のSQLコマンドを作成
        /// </summary>
        /// <param name="conn">DB接続クラスのオブジェクト</param>
        /// <returns>作成されたSQLコマンド</returns>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            // The command is built once and reused for every row: each parameter is created here
            // holding DBNull, and only its value is replaced per row.
            var cmd = conn.CreateCommand();
            // id is passed as NULL so SQLite assigns the next AUTOINCREMENT value. The structured
            // snippet values pass through the SQL function ConvertMultilineDisplayItem inside the
            // statement, so that function is applied at insert time, after the value is bound.
            cmd.CommandText = @"
INSERT INTO " + ManmaTextTable + @" (
  id 
, feedAttributeTextValue
, feedAttributeUrlValue
, feedAttributePhoneValue
, devicePreference
, feedItemId
, startDate
, endDate
, scheduling
, feedAttributeAdvancedUrlValue
, feedAttributeAdvancedMobileUrlValue
, feedAttributeTrackingUrlValue
, customParameters
, txtRowIdx
, feedAttributeStructuredSnippetHeader
, feedAttributeStructuredSnippetValues
)VALUES(
  NULL
, @feedAttributeTextValue
, @feedAttributeUrlValue
, @feedAttributePhoneValue
, @devicePreference
, @feedItemId
, @startDate
, @endDate
, @scheduling
, @feedAttributeAdvancedUrlValue
, @feedAttributeAdvancedMobileUrlValue
, @feedAttributeTrackingUrlValue
, @customParameters
, @txtRowIdx
, @feedAttributeStructuredSnippetHeader
, ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues)
);
";

            // Parameters are added in the same order as the VALUES list, and
            // SetParametersForInsertManmaText addresses the first thirteen by position 0 to 12, so
            // inserting or reordering one here shifts later values into the wrong columns.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@devicePreference", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedItemId", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@startDate", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@endDate", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@scheduling", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedUrlValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedMobileUrlValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeTrackingUrlValue", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@customParameters", System.DBNull.Value));
            // Position 12 receives the caller's row index unchanged.
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetHeader", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetValues", System.DBNull.Value));

            // Returned unexecuted; its values are bound per row by
            // SetParametersForInsertManmaText.
            return cmd;
        }

        /// <summary>
        /// SQLコマンドにパラメータをセット
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        /// <param name="row">対象行</param>
        /// <param name="fixedColumnHeaderList">列名一覧</param>
        /// <param name="txtRowIdx">入力行インデックス</param>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // インデックス初期化
            if (IDX_feedItemId == int.MinValue)
            {
                // Runs only on the first call for an instance, so header lists passed with later
                // rows are not re-read; one instance serves one header layout.
                InitIDXVar(fixedColumnHeaderList);
            }

            // Device preference becomes NULL when the column is absent or the cell is empty.
            Object deviceTargetDB = System.DBNull.Value;
            if (IDX_devicePreference != -1 && !string.IsNullOrEmpty(row[IDX_devicePreference]))
            {
                // Otherwise the cell text is used as a key into CacheDevicePreference, and the
                // work table stores the looked-up value rather than the sheet text.
                deviceTargetDB = CacheDevicePreference[row[IDX_devicePreference]];
            }

            // Start date becomes NULL when the column is absent or the cell is empty.
            Object startDateVal = System.DBNull.Value;
            if (IDX_startDate != -1 && !string.IsNullOrEmpty(row[IDX_startDate]))
            {
                // Parsed with the invariant culture and rewritten as eight digits, year then month
                // then day, so dates typed in different forms compare equal in step 4. A cell
                // Convert.ToDateTime cannot parse throws FormatException out of this method.
                startDateVal = Convert.ToDateTime(row[IDX_startDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");
            }

            Object endDateVal = System.DBNull.Value;
            if (IDX_endDate != -1 && !string.IsNullOrEmpty(row[IDX_endDate]))
            {
                // Same rule as the start date.
                endDateVal = Convert.ToDateTime(row[IDX_endDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");
            }

            // Text values copy the cell as it is, including an empty string; only an unselected
            // column yields NULL. Step 4 compares through IFNULL(...,''), so an empty cell and
            // NULL count as equal there.
            cmd.Parameters[0].Value = IDX_feedAttributeTextValue != -1 ? row[IDX_feedAttributeTextValue] : (object)System.DBNull.Value;
            cmd.Parameters[1].Value = IDX_feedAttributeUrlValue != -1 ? row[IDX_feedAttributeUrlValue] : (object)System.DBNull.Value;
            cmd.Parameters[2].Value = IDX_feedAttributePhoneValue != -1 ? row[IDX_feedAttributePhoneValue] : (object)System.DBNull.Value;
            // Already NULL or the mapped device value from above.
            cmd.Parameters[3].Value = deviceTargetDB;

            // An empty feed item id is stored as NULL rather than an empty string. In step 3 a
            // NULL never satisfies the join on feedItemId, so such a row is treated as new and
            // receives a generated id.
            if (IDX_feedItemId == -1 || string.IsNullOrEmpty(row[IDX_feedItemId]))
            {
                cmd.Parameters[4].Value = (object)System.DBNull.Value;
            }
            else
            {
                // The id is bound as text; the work table column is declared LONG, which gives it
                // NUMERIC affinity in SQLite, so a well-formed integer string is stored as an
                // integer.
                cmd.Parameters[4].Value = row[IDX_feedItemId];
            }

            // Already NULL or yyyyMMdd text from the date handling above.
            cmd.Parameters[5].Value = startDateVal;
            cmd.Parameters[6].Value = endDateVal;
            // Scheduling, the URL columns and custom parameters follow the text rule: the cell is
            // copied as it is, and NULL appears only when the column was not selected.
            cmd.Parameters[7].Value = IDX_scheduling != -1 ? row[IDX_scheduling] : (object)System.DBNull.Value;
            cmd.Parameters[8].Value = IDX_landingPageURL != -1 ? row[IDX_landingPageURL] : (object)System.DBNull.Value;
            cmd.Parameters[9].Value = IDX_landingPageURLSmartPhone != -1 ? row[IDX_landingPageURLSmartPhone] : (object)System.DBNull.Value;
            cmd.Parameters[10].Value = IDX_trackingURL != -1 ? row[IDX_trackingURL] : (object)System.DBNull.Value;
            cmd.Parameters[11].Value = IDX_customParameters != -1 ? row[IDX_customParameters] : (object)System.DBNull.Value;
            cmd.Parameters[12].Value = txtRowIdx;
            // The two structured snippet parameters are set through a base helper, which is given
            // the parameter name, the "@" prefix and the cached column index.
            SetParameterByInputValueForStructuredSnippet(cmd, "feedAttributeStructuredSnippetHeader", IDX_feedAttributeStructuredSnippetHeader, row, "@");
            SetParameterByInputValueForStructuredSnippet(cmd, "feedAttributeStructuredSnippetValues", IDX_feedAttributeStructuredSnippetValues, row, "@");
        }

        /// <summary>
        /// ステップ 3. データ構成テーブル作成 で必要な処理で利用するSQLコマンドを
        /// 作成
        /// </summary>
        /// <param name="conn">DB接続クラスのオブジェクト</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="defaultAdGroupName">デフォルトの広告グループ名</param>
        /// <param name="fixedColumnHeaderListWithoutIgnore">処理無視を除外した列名一覧 </param>
        /// <param name="selectedUnEditableColumnList">編集不可の列を取得するSQL</param>
        /// <returns>作成したSQLコマンド</returns>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            // Step 3 needs only @accountId; the statement is appended to the new command's empty
            // CommandText.
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // Adds one ManmaCrossMap row for each work-table row joined to FeedItemEntities.
            cmd.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity();

            return cmd;
        }

        /// <summary>
        /// ステップ 3. データ構成テーブル作成でManmaCrossMapテーブルのレコード登録用SQL
        /// </summary>
        /// <returns>作成したSQL</returns>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {
            // Each work-table row is LEFT JOINed to a FeedItemEntities row with the same
            // feedItemId, and rows whose shape is DELETED are excluded in the ON clause so they
            // never match. With a match, entityId is the existing feedItemId and createFlg is
            // UPDATE. Without one, entityId comes from SEQUENCE_FOR_MLE('FeedItemEntities') and
            // createFlg is NEW. For example, a sheet id that matches only a deleted item takes the
            // NEW path with a generated id, not the sheet id. The INSERT has no column list, so
            // the SELECT must follow ManmaCrossMap's column order.
            return @"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                NULL as id
	                                , @accountId as accountId
	                                , NULL as campaignId
	                                , mt.id as manTxtId
                                    , NULL as adGroupId
                                    , IFNULL(fi.feedItemId, SEQUENCE_FOR_MLE('FeedItemEntities')) AS entityId
                                    , CASE WHEN fi.id IS NULL THEN " + ((int)CrossMapCreateFlg.NEW) + @" ELSE " + ((int)CrossMapCreateFlg.UPDATE) + @" END AS createFlg
                                FROM " + ManmaTextTable + @" mt
	                            LEFT JOIN FeedItemEntities fi 
                                    ON mt.feedItemId = fi.feedItemId
		                            AND fi.shape <> " + (int)ComponentShape.DELETED + @"
;";
        }

        /// <summary>
        /// ステップ 4. データ構成テーブル反映 で必要な処理で利用するSQLコマンドを
        /// 作成
        /// </summary>
        /// <param name="conn">DB接続クラスのオブジェクト</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">列名一覧 </param>
        /// <returns>作成したSQLコマンド</returns>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Step 4 puts both statements into one command: the insert of NEW rows first, then the
            // conditional overwrite of UPDATE rows. Each statement filters on its own createFlg
            // value, so each map row is handled by only one of them.
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // Creates the FeedItemEntities rows for map rows flagged NEW.
            cmd.CommandText += GetInsertFeedItemEntitiesSQL();
            // May append an empty string, in which case only the insert runs.
            cmd.CommandText += GetReplaceFeedItemEntitiesSQL(fixedColumnHeaderList);

            return cmd;
        }

        /// <summary>
        /// ステップ 5. 入力シート更新 で必要な処理で利用するSQLコマンドを
        /// 作成
        /// </summary>
        /// <param name="conn">DB接続クラスのオブジェクト</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">列名一覧 </param>
        /// <returns>作成したSQLコマンド</returns>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // 文章上位要素を利用しているのでやることない
            return null;
        }

        /// <summary>
        /// ステップ 4. データ構成テーブル反映 で必要なクエリを取得、実行
        /// テーブル：FeedItemEntities
        /// </summary>
        /// <returns>作成したSQL</returns>
        private string GetInsertFeedItemEntitiesSQL()
        {
            // Inserts one FeedItemEntities row for each NEW map row, using the generated entityId
            // as feedItemId and taking the sheet values from the work table. Each such row starts
            // with approval STD_WAIT_EDIT, shape ADDED, status EDITED, errorBit Edited, NULL
            // review and download fields, and this builder's placeholderType as an integer
            // literal. The SELECT list is matched to the column list by position, so the two must
            // change together.
            return @"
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
    , trademarkStatus
    , invalidedTrademarks
)
SELECT 
	NULL AS id
	, map.accountId AS accountId
    , map.entityId AS feedItemId
    , " + (int)CampaignEditor.DBAccess.DTO.ApprovalStatus.STD_WAIT_EDIT + @"
    , NULL AS disapprovalReasonCodes
    , " + (int)placeholderType + @"
    , mt.feedAttributeTextValue
    , mt.feedAttributeUrlValue
    , mt.feedAttributePhoneValue
    , mt.devicePreference
    , mt.startDate
    , mt.endDate
    , mt.scheduling
	, NULL AS dlDate
	, " + (int)ComponentShape.ADDED + @" AS shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, NULL AS reflectedDate
	, NULL AS dlStartDate 
	, NULL AS dlEndDate 
	, 0 AS errorColumnInfo
	, " + (int)ErrorBit.Edited + @" AS errorbit
    , NULL AS feedItemTrackId
    , mt.feedAttributeAdvancedUrlValue
    , mt.feedAttributeAdvancedMobileUrlValue
    , mt.feedAttributeTrackingUrlValue
    , mt.customParameters
    , NULL AS advanced
    , NULL AS reviewFeedAttributeTextValue
    , NULL AS reviewFeedAttributeUrlValue
    , NULL AS reviewFeedAttributeAdvancedUrlValue
    , NULL AS reviewFeedAttributeAdvancedMobileUrlValue
    , NULL AS reviewFeedAttributeTrackingUrlValue
    , NULL AS reviewCustomParameters
    , NULL AS reviewFeedAttributePhoneValue
    , mt.feedAttributeStructuredSnippetHeader
    , mt.feedAttributeStructuredSnippetValues
    , NULL AS reviewFeedAttributeStructuredSnippetHeader
    , NULL AS reviewFeedAttributeStructuredSnippetValues
    , NULL AS trademarkStatus
    , NULL AS invalidedTrademarks

FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.NEW + @"
;";
        }

        /// <summary>
        /// ステップ 4. データ構成テーブル反映 で必要なクエリを取得、実行
        /// テーブル：FeedItemEntities
        /// </summary>
        /// <param name="fixedColumnHeaderList">列名一覧 </param>
        /// <returns>作成したSQL</returns>
        private string GetReplaceFeedItemEntitiesSQL(List<string> fixedColumnHeaderList)
        {
            // An empty result means no update statements are produced at all.
            var ret = string.Empty;

            // Each flag is true when the matching header was selected; only selected columns are
            // compared and overwritten, and every other column keeps its stored value.
            var hasFeedAttributeTextValue = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText);
            if (placeholderType == PlaceholderType.CALLOUTTEXT)
            {
                // For callout assets the text flag follows CalloutText, matching the choice made
                // in InitIDXVar.
                hasFeedAttributeTextValue = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText);
            }
            var hasFeedAttributeUrlValue = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl);
            var hasFeedAttributePhoneValue = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber);
            var hasDevicePreference = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference);
            var hasStartDate = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate);
            var hasEndDate = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate);
            var hasScheduling = fixedColumnHeaderList.Contains(MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours);
            var hasLandingPageURL = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURL);
            var hasLandingPageURLSmartPhone = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURLSmartPhone);
            var hasFeedAttributeTrackingUrlValue = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.TrackingURL);
            var hasCustomParameters = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.CustomParameters);
            var hasFeedAttributeStructuredSnippetHeader = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetHeader);
            // Structured snippet flags decide both the comparison and which side supplies the
            // value in the REPLACE below.
            var hasFeedAttributeStructuredSnippetValues = fixedColumnHeaderList.Contains(MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetValues);

            // 上書き条件作成
            var sub_sqlWhereChenck = new List<string>();
            if (hasFeedAttributeTextValue)
            {
                // Each selected column adds a "differs" test. IFNULL(...,'') makes NULL and an
                // empty string compare equal, so an empty cell over a NULL field is not counted as
                // a change.
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeTextValue,'') <> IFNULL(mt.feedAttributeTextValue,'')");
            }

            if (hasFeedAttributeUrlValue)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeUrlValue,'') <> IFNULL(mt.feedAttributeUrlValue,'')");
            }

            if (hasFeedAttributePhoneValue)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributePhoneValue,'') <> IFNULL(mt.feedAttributePhoneValue,'')");
            }

            if (hasDevicePreference)
            {
                // Device preference is compared after the mapping done in the setter, so the
                // stored value and the mapped sheet value are of the same kind.
                sub_sqlWhereChenck.Add("IFNULL(fi.devicePreference,'') <> IFNULL(mt.devicePreference,'')");
            }

            if (hasStartDate)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.startDate,'') <> IFNULL(mt.startDate,'')");
            }

            if (hasEndDate)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.endDate,'') <> IFNULL(mt.endDate,'')");
            }

            if (hasScheduling)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.scheduling,'') <> IFNULL(mt.scheduling,'')");
            }

            if (hasLandingPageURL)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeAdvancedUrlValue,'') <> IFNULL(mt.feedAttributeAdvancedUrlValue,'')");
            }

            if (hasLandingPageURLSmartPhone)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeAdvancedMobileUrlValue,'') <> IFNULL(mt.feedAttributeAdvancedMobileUrlValue,'')");
            }

            if (hasFeedAttributeTrackingUrlValue)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeTrackingUrlValue,'') <> IFNULL(mt.feedAttributeTrackingUrlValue,'')");
            }

            if (hasCustomParameters)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.customParameters,'') <> IFNULL(mt.customParameters,'')");
            }

            if (hasFeedAttributeStructuredSnippetHeader)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeStructuredSnippetHeader,'') <> IFNULL(mt.feedAttributeStructuredSnippetHeader,'')");
            }

            if (hasFeedAttributeStructuredSnippetValues)
            {
                sub_sqlWhereChenck.Add("IFNULL(fi.feedAttributeStructuredSnippetValues,'') <> IFNULL(mt.feedAttributeStructuredSnippetValues,'')");
            }

            // With no selected comparable column there is nothing to overwrite, so the Redo, Undo
            // and REPLACE statements are all left out.
            if (sub_sqlWhereChenck.Count <= 0)
            {
                return ret;
            }

            // REPLACE INTOの前に差分のあるデータをREDOテーブルから削除
            var where = string.Join(" OR ", sub_sqlWhereChenck);
            // The tests are joined with OR, so a row is rewritten when any selected column
            // differs. For example, with only StartDate and EndDate selected, a row whose two
            // dates both equal the work table's is left untouched, gets no Undo copy and loses no
            // Redo entry. The Redo deletion and Undo copy use the same where and joins as the
            // REPLACE and run before it, so the Undo copy holds the old values.
            ret += GetDeleteFeedItemEntitiesRedoSQL(where);

            // REPLACE INTOの前にデータ比較してUNDOテーブルに元テーブルの情報を残す
            ret += GetInsertFeedItemEntitiesUndoSQL(where);

            // 差分のあるデータを上書き
            ret += @"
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
    , " + (hasFeedAttributeTextValue ? "mt.feedAttributeTextValue" : "fi.feedAttributeTextValue") + @"
    , " + (hasFeedAttributeUrlValue ? "mt.feedAttributeUrlValue" : "fi.feedAttributeUrlValue") + @"
    , " + (hasFeedAttributePhoneValue ? "mt.feedAttributePhoneValue" : "fi.feedAttributePhoneValue") + @"
    , " + (hasDevicePreference ? "mt.devicePreference" : "fi.devicePreference") + @"
    , " + (hasStartDate ? "mt.startDate" : "fi.startDate") + @"
    , " + (hasEndDate ? "mt.endDate" : "fi.endDate") + @"
    , " + (hasScheduling ? "mt.scheduling" : "fi.scheduling") + @"
	, fi.dlDate
	, fi.shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, fi.reflectedDate
    , fi.dlStartDate
    , fi.dlEndDate
	, fi.errorColumnInfo
	, " + (int)ErrorBit.Edited + @" AS errorBit
	, fi.feedItemTrackId
    , " + (hasLandingPageURL ? "mt.feedAttributeAdvancedUrlValue" : "fi.feedAttributeAdvancedUrlValue") + @"
    , " + (hasLandingPageURLSmartPhone ? "mt.feedAttributeAdvancedMobileUrlValue" : "fi.feedAttributeAdvancedMobileUrlValue") + @"
    , " + (hasFeedAttributeTrackingUrlValue ? "mt.feedAttributeTrackingUrlValue" : "fi.feedAttributeTrackingUrlValue") + @"
    , " + (hasCustomParameters ? "mt.customParameters" : "fi.customParameters") + @"
    , fi.advanced
    , fi.reviewFeedAttributeTextValue
    , fi.reviewFeedAttributeUrlValue
    , fi.reviewFeedAttributeAdvancedUrlValue
    , fi.reviewFeedAttributeAdvancedMobileUrlValue
    , fi.reviewFeedAttributeTrackingUrlValue
    , fi.reviewCustomParameters
    , fi.reviewFeedAttributePhoneValue
    , " + (hasFeedAttributeStructuredSnippetHeader ? "mt.feedAttributeStructuredSnippetHeader" : "fi.feedAttributeStructuredSnippetHeader") + @"
    , " + (hasFeedAttributeStructuredSnippetValues ? "mt.feedAttributeStructuredSnippetValues" : "fi.feedAttributeStructuredSnippetValues") + @"
    , fi.reviewFeedAttributeStructuredSnippetHeader
    , fi.reviewFeedAttributeStructuredSnippetValues
    , fi.trademarkStatus
    , fi.invalidedTrademarks

FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN FeedItemEntities fi ON fi.feedItemId = map.entityid
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
;";
            // Returns three statements in this order: Redo delete, Undo insert, REPLACE. The
            // REPLACE keeps fi.id and every unselected column, sets status EDITED and errorBit
            // Edited, and takes the selected columns from the work table.
            return ret;
        }

        /// <summary>
        /// データ構成テーブル反映作業時、編集対象データをRedoテーブルから削除するSQL
        /// </summary>
        /// <param name="where">上書き条件</param>
        /// <returns>作成したSQL</returns>
        private string GetDeleteFeedItemEntitiesRedoSQL(string where)
        {
            // Deletes Redo entries whose id belongs to a FeedItemEntities row about to be
            // overwritten; the subquery repeats the REPLACE's joins and filter so both select the
            // same rows.
            return @"
DELETE FROM FeedItemEntitiesRedo
WHERE id in 
(	SELECT fi.id 
	FROM
		ManmaCrossMap map
		INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN FeedItemEntities fi ON fi.feedItemId = map.entityid
	WHERE 
		map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
);
";
        }

        /// <summary>
        /// データ構成テーブル反映作業時、編集対象データの元情報をUndoテーブルに保管するSQL
        /// </summary>
        /// <param name="where">上書き条件</param>
        /// <returns>作成したSQL</returns>
        private string GetInsertFeedItemEntitiesUndoSQL(string where)
        {
            // Copies every column of each row about to be overwritten into FeedItemEntitiesUndo,
            // with NULL as saveId. The insert has no column list, so the SELECT must follow the
            // Undo table's own column order, which differs from the FeedItemEntities column lists
            // above: startDate, endDate and scheduling come after errorColumnInfo here.
            return @"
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
        , fi.feedItemTrackId             AS feedItemTrackId
        , fi.feedAttributeAdvancedUrlValue              AS feedAttributeAdvancedUrlValue
        , fi.feedAttributeAdvancedMobileUrlValue    AS feedAttributeAdvancedMobileUrlValue
        , fi.feedAttributeTrackingUrlValue                 AS feedAttributeTrackingUrlValue
        , fi.customParameters            AS customParameters
        , fi.advanced                    AS advanced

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
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN FeedItemEntities fi ON fi.feedItemId = map.entityid
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
;
";
        }
    }
}
