/*
 * Builds the SQLite statements that stage an ad customizer CSV import for one feed folder and
 * merge it into FeedItemAdCustomizer. SetParametersForInsertManmaText binds each file row into the
 * ManmaTextAdCustomizer staging table: it maps header positions once, converts lookup columns to
 * codes, and spreads unrecognised headers over twenty attribute slots. The step-3 command then
 * maps staged rows to campaigns, ad groups and, when a feed item key is in play, to existing feed
 * items in ManmaCrossMap. Rejected rows are recorded in ManmaTextNG and dropped from that map. The
 * step-4 command removes, or marks as deleted, folder items that the accepted rows no longer
 * cover, then inserts new items and rewrites only changed ones. The header index fields filled
 * during row binding, and KeyColumnId, are read by the later steps, so rows must be bound before
 * the step-3 command is built.
 */
using System.Data.SQLite;
using System.Collections.Generic;
using DB = CampaignEditor.DBAccess;
using System.Globalization;
using static CampaignEditor.Common.MultipleLowerAdCustomizerEditHead;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using ComponentShape = CampaignEditor.DBAccess.DTO.ComponentShape;
using ComponentStatus = CampaignEditor.DBAccess.DTO.ComponentStatus;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Holds per-import state: the target feed folder, the header-to-column map built from the
    /// first bound row, and a geographic lookup. No member here clears the header map, so it
    /// carries over to every later row and command of the same instance.
    /// </summary>
    public class MLESqlBuilderForAdCustomizer : MLESqlBuilderBase
    {

        #region constt

        private const int CNST_COLUMN_CNT = 20;

        #endregion
        /// <summary>
        /// FEEDフォルダ id
        /// </summary>
        private long _feedFolderId { get; set; }
        /// <summary>
        /// FEEDフォルダ名
        /// </summary>
        private string _feedFolderName { get; set; }
        /// <summary>
        /// The row with id 1 in this table supplies feedAttributeId1 to 20 for the step-4 inserts.
        /// Because the join is an inner join, if that row is absent no items are inserted or
        /// rewritten.
        /// </summary>
        protected string ManmaTextFeedAttributeIdTable { get { return "ManmaTextFeedAttributeId"; } }
        /// <summary>
        /// 入稿用テーブル名
        /// </summary>
        protected override String ManmaTextTable
        {
            // Staging table that GetCreateTableSQL recreates and that every step-3 and step-4
            // statement reads through the alias mt.
            get { return "ManmaTextAdCustomizer"; }
        }
        /// <summary>
        /// 入稿用テーブルキー名
        /// </summary>
        protected override String[] ManmaTextKeys
        {
            // Staging rows are keyed by their autoincrement id, which becomes manTxtId in
            // ManmaCrossMap and ManmaTextNG.
            get { return new String[] { "id" }; }
        }
        /// <summary>
        /// キャンペーン名のデフォルトコード
        /// </summary>
        protected override string DefaultCampaignNameCode { get { return String.Empty; } }
        /// <summary>
        /// 広告グループ名のデフォルトコード
        /// </summary>
        protected override string DefaultAdGroupNameCode { get { return String.Empty; } }
        /// <summary>
        /// 共有リスト名のデフォルトコード
        /// </summary>
        protected override string DefaultSharedListCode { get { return ""; } }

        /// <summary>
        /// キーカラムリスト
        /// </summary>
        private List<int> _KeyColumnId { get; set; }
        /// <summary>
        /// Only the count is read in this class: a non-empty list switches on key matching by feed
        /// item id in steps 3 and 4. It must be assigned before those commands are built, since
        /// Count is read without a null check.
        /// </summary>
        public List<int> KeyColumnId
        {
            get { return _KeyColumnId; }
            set { _KeyColumnId = value; }
        }
        #region 固定カラム列番号用の変数宣言

        /// <summary>列が見出しにないことを示す列番号 (IndexOf の見つからない値)</summary>
        private const int NONE = -1;

        /// <summary>
        /// Column positions of the fixed headers, filled by InitIDXVar. NONE means the header is
        /// absent, and the matching parameter is then bound as DBNull. IDX_targetingCampaignValue
        /// also serves as the flag that the mapping has not been built yet.
        /// </summary>
        int IDX_targetingCampaignValue = NONE;
        int IDX_targetingAdGroupValue = NONE;
        int IDX_targetingKeywordValue = NONE;
        int IDX_matchType = NONE;
        int IDX_provinceCode = NONE;
        int IDX_geoTargetingRestriction = NONE;
        int IDX_startDate = NONE;
        int IDX_endDate = NONE;
        int IDX_scheduling = NONE;
        int IDX_feedItemId = NONE;
        /// <summary>
        /// Slot i holds the file column that is copied into feedAttributeValue(i+1). Slots are
        /// filled left to right with the headers that InitIDXVar does not recognise.
        /// </summary>
        private int[] IDX_column;
        /// <summary>
        /// Turns the province text of a file row into the stored province code.
        /// </summary>
        DB.Data.DBConnectForGeographicLocationDataAccess geographicLocation;
        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="useTextUpperEntity"></param>
        /// <param name="createOnly"></param>
        /// <param name="functionKbn"></param>
        /// <param name="feedFolderId"></param>
        /// <param name="feedFolderName"></param>
        public MLESqlBuilderForAdCustomizer(bool useTextUpperEntity, bool createOnly,
            FUNCTION_KBN functionKbn, long feedFolderId, string feedFolderName)
            : base(useTextUpperEntity, createOnly, functionKbn)
        {
            // The folder id is pasted into the SQL text as a number, while the folder name is
            // bound later as the @feedFolderName parameter.
            _feedFolderId = feedFolderId;
            _feedFolderName = feedFolderName;
            // Resizing the null array creates a new 20-element array. Every slot is then set to
            // NONE, so unused attribute slots bind DBNull instead of the default 0, which would
            // copy file column 0.
            Array.Resize(ref this.IDX_column, CNST_COLUMN_CNT);
            for (int i = 0; i < CNST_COLUMN_CNT; i++)
            {
                this.IDX_column[i] = NONE;
            }
            geographicLocation = new DB.Data.DBConnectForGeographicLocationDataAccess();
        }

        #region 固定カラム列番号設定


        /// <summary>
        /// Maps header names to column positions, the last header included. With more than 20
        /// unmatched headers the attribute array overflows and this throws.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // Next free attribute slot. It advances only for unrecognised headers, so their order
            // in the file decides which slot each one gets.
            int attrIndex = 0;
            for (int idx = 0; idx < fixedColumnHeaderList.Count; idx++)
            {
                // Uses an exact, case-sensitive match against the fixed header names; a header
                // equal to none of them falls through to the attribute branch.
                if (fixedColumnHeaderList[idx].Equals(Const.NAME.targetingCampaignName))
                {
                    // If a fixed header appears twice, the later position overwrites the earlier
                    // one.
                    this.IDX_targetingCampaignValue = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.targetingAdGroupName))
                {
                    this.IDX_targetingAdGroupValue = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.targetingKeywordName))
                {
                    this.IDX_targetingKeywordValue = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.targetingKwMatchType))
                {
                    this.IDX_matchType = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.provinceCode))
                {
                    this.IDX_provinceCode = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.geoTargetingRestriction))
                {
                    this.IDX_geoTargetingRestriction = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.StartDate))
                {
                    this.IDX_startDate = idx;
                }

                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.EndDate))
                {
                    this.IDX_endDate = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.scheduling))
                {
                    this.IDX_scheduling = idx;
                }
                else if (fixedColumnHeaderList[idx].Equals(Const.NAME.feedItemId))
                {
                    this.IDX_feedItemId = idx;
                }
                else
                {
                    // Example: with headers [campaign, X, start date, Y], X at position 1 lands in
                    // slot 0 and Y at position 3 in slot 1, that is feedAttributeValue1 and
                    // feedAttributeValue2.
                    this.IDX_column[attrIndex] = idx;
                    attrIndex++;
                }

            }
        }
        #endregion


        public override string GetCreateTableSQL()
        {
            // The base DDL comes first so the shared staging tables exist. The ad customizer table
            // is then dropped and rebuilt on every call, which discards any rows staged earlier.
            string ddl = base.GetCreateTableSQL();
            // matchType, geoTargetingRestriction and feedItemId have INT affinity because they
            // hold code ids and keys. The two indexes serve the name joins against campaigns and
            // ad groups in step 3.
            ddl += @"DROP TABLE IF EXISTS " + ManmaTextTable + @";
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  feedAttributeValue1 TEXT,
  feedAttributeValue2 TEXT,
  feedAttributeValue3 TEXT,
  feedAttributeValue4 TEXT,
  feedAttributeValue5 TEXT,
  feedAttributeValue6 TEXT,
  feedAttributeValue7 TEXT,
  feedAttributeValue8 TEXT,
  feedAttributeValue9 TEXT,
  feedAttributeValue10 TEXT,
  feedAttributeValue11 TEXT,
  feedAttributeValue12 TEXT,
  feedAttributeValue13 TEXT,
  feedAttributeValue14 TEXT,
  feedAttributeValue15 TEXT,
  feedAttributeValue16 TEXT,
  feedAttributeValue17 TEXT,
  feedAttributeValue18 TEXT,
  feedAttributeValue19 TEXT,
  feedAttributeValue20 TEXT,
  targetingCampaign TEXT,
  targetingAdGroup TEXT,
  targetingKeyword TEXT,
  matchType INT,
  provinceCode TEXT,
  geoTargetingRestriction INT,
  startDate TEXT,
  endDate TEXT,
  scheduling TEXT,
  feedItemId INT,
  txtRowIdx INT
)
;
CREATE INDEX " + ManmaTextTable + @"_IX1
  on " + ManmaTextTable + @"(targetingCampaign);

CREATE INDEX " + ManmaTextTable + @"_IX2
  on " + ManmaTextTable + @"(targetingAdGroup);

";
            return ddl;
        }
        /// <summary>
        /// Prepares one reusable insert command. All parameters start as DBNull, and
        /// SetParametersForInsertManmaText overwrites them by ordinal for each row.
        /// </summary>
        internal override System.Data.SQLite.SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            SQLiteCommand cmd = conn.CreateCommand();
            // id is given as NULL so SQLite assigns the autoincrement key.
            cmd.CommandText = @"
INSERT INTO " + ManmaTextTable + @" (
  id 
, feedAttributeValue1
, feedAttributeValue2
, feedAttributeValue3
, feedAttributeValue4
, feedAttributeValue5
, feedAttributeValue6
, feedAttributeValue7
, feedAttributeValue8
, feedAttributeValue9
, feedAttributeValue10
, feedAttributeValue11
, feedAttributeValue12
, feedAttributeValue13
, feedAttributeValue14
, feedAttributeValue15
, feedAttributeValue16
, feedAttributeValue17
, feedAttributeValue18
, feedAttributeValue19
, feedAttributeValue20
, targetingCampaign
, targetingAdGroup
, targetingKeyword
, matchType
, provinceCode
, geoTargetingRestriction
, startDate
, endDate
, scheduling
, feedItemId
, txtRowIdx
)VALUES(
  NULL
, @feedAttributeValue1
, @feedAttributeValue2
, @feedAttributeValue3
, @feedAttributeValue4
, @feedAttributeValue5
, @feedAttributeValue6
, @feedAttributeValue7
, @feedAttributeValue8
, @feedAttributeValue9
, @feedAttributeValue10
, @feedAttributeValue11
, @feedAttributeValue12
, @feedAttributeValue13
, @feedAttributeValue14
, @feedAttributeValue15
, @feedAttributeValue16
, @feedAttributeValue17
, @feedAttributeValue18
, @feedAttributeValue19
, @feedAttributeValue20
, @targetingCampaign
, @targetingAdGroup
, @targetingKeyword
, @matchType
, @provinceCode
, @geoTargetingRestriction
, @startDate
, @endDate
, @scheduling
, @feedItemId
, @txtRowIdx
);
";
            #region 広告カスタマイザー固定カラム
            // The add order fixes ordinals 0 to 19 for the attribute slots.
            // SetParametersForInsertManmaText addresses parameters by position, so reordering
            // these lines changes which value lands in which column.
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue1", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue2", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue3", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue4", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue5", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue6", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue7", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue8", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue9", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue10", System.DBNull.Value));

            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue11", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue12", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue13", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue14", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue15", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue16", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue17", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue18", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue19", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeValue20", System.DBNull.Value));
            #endregion
            #region その他の項目
            // Ordinals 20 to 30 follow in this order, ending with @txtRowIdx at 20 + 10.
            cmd.Parameters.Add(new SQLiteParameter("@targetingCampaign", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@targetingAdGroup", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@targetingKeyword", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@matchType", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@provinceCode", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@geoTargetingRestriction", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@startDate", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@endDate", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@scheduling", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedItemId", System.DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", System.DBNull.Value));
            #endregion

            return cmd;
        }

        /// <summary>
        /// Binds one file row. row is indexed by header position, so it needs at least as many
        /// cells as the positions that were mapped.
        /// </summary>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // The mapping is built on the first call. If the campaign header is absent, the flag
            // never leaves NONE and the mapping is rebuilt on every row; the result is the same
            // each time because attrIndex restarts at 0.
            if (this.IDX_targetingCampaignValue == NONE)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            // Match type and geo restriction are stored as code-master ids, looked up by the file
            // text under their category keys. A missing column or empty cell leaves DBNull.
            var cm = DB.Data.DBConnectForCodeMasterDataAccess.CodeMaster;
            object matchTypeId = DBNull.Value;
            if (this.IDX_matchType != NONE && !String.IsNullOrEmpty(row[this.IDX_matchType]))
            {
                matchTypeId = cm.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row[this.IDX_matchType]);
            }
            object geoTargetingRestrictionId = DBNull.Value;
            if (this.IDX_geoTargetingRestriction != NONE && !String.IsNullOrEmpty(row[this.IDX_geoTargetingRestriction]))
            {
                geoTargetingRestrictionId = cm.GetCodeIdValue("FeedFolderService.GeoRestriction", row[this.IDX_geoTargetingRestriction]);
            }
            object provinceCode = DBNull.Value;
            if (this.IDX_provinceCode != NONE && !String.IsNullOrEmpty(row[this.IDX_provinceCode]))
            {
                // Province text is converted to a location code through the geographic lookup;
                // empty cells skip the lookup and stay DBNull.
                provinceCode = geographicLocation.GetGeographicLocationCode(row[this.IDX_provinceCode]);
            }
            object startDate = DBNull.Value;
            if (this.IDX_startDate != NONE && !String.IsNullOrEmpty(row[this.IDX_startDate]))
            {
                // The date is parsed with invariant culture and stored as an eight-digit
                // year-month-day string, so step 4 can compare it as text with stored dates.
                // Unparseable text makes Convert throw FormatException, which stops the row.
                startDate = Convert.ToDateTime(row[this.IDX_startDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");
            }
            object endDate = DBNull.Value;
            if (this.IDX_endDate != NONE && !String.IsNullOrEmpty(row[this.IDX_endDate]))
            {
                endDate = Convert.ToDateTime(row[this.IDX_endDate], DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd");
            }

            // Slot i goes to parameter i, that is feedAttributeValue(i+1); unused slots bind
            // DBNull.
            for (int i = 0; i < CNST_COLUMN_CNT; i++)
            {
                cmd.Parameters[i].Value = this.IDX_column[i] != NONE ? row[this.IDX_column[i]] : DBNull.Value;
            }
            // Fixed columns bind by ordinal from 20 upward. This order must follow the parameter
            // add order, not the column list in the INSERT text.
            cmd.Parameters[CNST_COLUMN_CNT].Value = this.IDX_targetingCampaignValue != NONE ? row[this.IDX_targetingCampaignValue] : DBNull.Value;
            cmd.Parameters[CNST_COLUMN_CNT + 1].Value = this.IDX_targetingAdGroupValue != NONE ? row[this.IDX_targetingAdGroupValue] : DBNull.Value;
            cmd.Parameters[CNST_COLUMN_CNT + 2].Value = this.IDX_targetingKeywordValue != NONE ? row[this.IDX_targetingKeywordValue] : DBNull.Value;
            cmd.Parameters[CNST_COLUMN_CNT + 3].Value = matchTypeId;
            cmd.Parameters[CNST_COLUMN_CNT + 4].Value = provinceCode;
            cmd.Parameters[CNST_COLUMN_CNT + 5].Value = geoTargetingRestrictionId;
            cmd.Parameters[CNST_COLUMN_CNT + 6].Value = startDate;
            cmd.Parameters[CNST_COLUMN_CNT + 7].Value = endDate;
            cmd.Parameters[CNST_COLUMN_CNT + 8].Value = this.IDX_scheduling != NONE ? row[this.IDX_scheduling] : DBNull.Value;
            // The key is bound as raw text; the INT affinity of the staging column decides how it
            // is stored.
            cmd.Parameters[CNST_COLUMN_CNT + 9].Value = this.IDX_feedItemId != NONE ? row[this.IDX_feedItemId] : DBNull.Value;
            // The source row index is kept so that rejected rows in ManmaTextNG can point back to
            // the file.
            cmd.Parameters[CNST_COLUMN_CNT + 10].Value = txtRowIdx;
        }

        /// <summary>
        /// Builds the mapping and validation script. IDX_feedItemId is set only once rows have been
        /// bound, so rows must be staged before this is called.
        /// </summary>
        internal override System.Data.SQLite.SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            string keyJoin = string.Empty;
            string keyCol1 = string.Empty;
            // Key matching needs both a non-empty KeyColumnId and a feed item id column in the
            // file. Otherwise keyJoin stays empty and every staged row is mapped as a new item.
            if (KeyColumnId.Count > 0 && IDX_feedItemId != NONE)
            {
                keyJoin = "fa.feedItemId = mt.feedItemId ";
                keyCol1 = "feedItemId";
            }
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            // These are the column names recorded in ManmaTextNG.columnName for each rejection
            // reason. @MultipleSettingKey carries the key column name and is referenced only when
            // key matching is on.
            cmd.Parameters.Add(new SQLiteParameter("@NotExistColNameCampaign", CampaignEditor.Common.AdCustomizerCsvImport.Const.NAME.TargetCampaignName));
            cmd.Parameters.Add(new SQLiteParameter("@NotExistColNameAdGroup", CampaignEditor.Common.AdCustomizerCsvImport.Const.NAME.TargetAdGroupName));
            cmd.Parameters.Add(new SQLiteParameter("@NotExistColNameFeedItem", CampaignEditor.Common.AdCustomizerCsvImport.Const.NAME.FeedItemId));
            cmd.Parameters.Add(new SQLiteParameter("@MultipleSettingKey", keyCol1));
            // The SQL is appended to the empty text of a fresh command, and the parameters added
            // above apply to every statement in the script.
            cmd.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity(keyJoin, keyCol1);
            return cmd;
        }

        /// <summary>
        /// 入稿用テーブル、入稿用クロスマップ 登録用SQLの作成
        /// </summary>
        /// <param name="keyJoin">広告カスタマイザのキー結合条件</param>
        /// <param name="keyCol1">キーのセットカラム名</param>
        /// <returns>SQL</returns>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity(string keyJoin, string keyCol1)
        {
            // Builds one script whose statements run in sequence. Each rejection insert into
            // ManmaTextNG is followed by a delete from ManmaCrossMap, so later checks and step 4
            // see only rows that are still mapped.
            string exitstUnEditableColumnSql = "";
            // Without key matching, each staged row gets a new entity id and createFlg NEW.
            // Campaigns and ad groups are matched by name, skipping deleted ones, and names with
            // no match leave NULL ids.
            if (CreateOnly || keyJoin == string.Empty)
            {
                exitstUnEditableColumnSql = @"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                NULL as id
	                                , @accountId as accountId
	                                , ca.campaignId as campaignId
	                                , mt.id as manTxtId
                                    , IFNULL(ag.adGroupId, NULL) as adGroupId
                                    , SEQUENCE_FOR_MLE('FeedItemAdCustomizer') AS entityId
                                    , " + (int)CrossMapCreateFlg.NEW + @" AS createFlg
                                FROM " + ManmaTextTable + @" mt
                                    LEFT JOIN CampaignEntities ca ON ca.campaignName = mt.targetingCampaign AND ca.shape <> " + (int)ComponentShape.DELETED + @"
                                    LEFT JOIN AdGroupEntities ag ON ca.campaignId = ag.campaignId AND ag.adGroupName = mt.targetingAdGroup AND ag.shape <> " + (int)ComponentShape.DELETED + @"
;";
            }
            else
            {
                // With key matching, each staged row joins any item in this folder with the same
                // feed item id, whatever its shape. A match keeps that id and gets UN_CHANGED; no
                // match takes its id from SEQUENCE_FOR_MLE and gets NEW. Several matching items
                // produce several map rows for one staged row. CreateOnly is false in this branch,
                // so the conditional pieces always take the IFNULL and CASE forms.
                exitstUnEditableColumnSql = @"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                NULL as id
	                                , @accountId as accountId
	                                , ca.campaignId as campaignId
	                                , mt.id as manTxtId
                                    , IFNULL(ag.adGroupId, NULL) as adGroupId
                                    , " + (CreateOnly ? "SEQUENCE_FOR_MLE('FeedItemAdCustomizer') AS entityId" : "IFNULL(fa.feedItemId, SEQUENCE_FOR_MLE('FeedItemAdCustomizer')) AS entityId") + @"
                                    , " + (CreateOnly ? ((int)CrossMapCreateFlg.NEW).ToString() :
                                    "CASE WHEN fa.feedItemId IS NULL THEN " + (int)CrossMapCreateFlg.NEW + @" 
                                                ELSE " + (int)CrossMapCreateFlg.UN_CHANGED + @" END") + @" AS createFlg
                                FROM " + ManmaTextTable + @" mt
                                    LEFT JOIN CampaignEntities ca ON ca.campaignName = mt.targetingCampaign AND ca.shape <> " + (int)ComponentShape.DELETED + @"
                                    LEFT JOIN AdGroupEntities ag ON ca.campaignId = ag.campaignId AND ag.adGroupName = mt.targetingAdGroup AND ag.shape <> " + (int)ComponentShape.DELETED + @"
                                    LEFT JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @") 
;";
            }
            #region メンテNG-CREATEONLY）キャンペーン名
            // A non-empty campaign name with no live campaign of that name is rejected. A NULL
            // name yields NULL in the <> '' test and is not flagged.
            exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.CAMPAIGN_UNKNOWN + @" as ngReason,
    @NotExistColNameCampaign as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
    LEFT JOIN CampaignEntities c ON c.campaignName = mt.targetingCampaign AND c.shape <> " + (int)ComponentShape.DELETED + @"
WHERE mt.targetingCampaign <> '' AND c.campaignId IS NULL 
;";
            #endregion

            #region 入稿用クロスレルションマップNG対象削除
            // Rows rejected for an unknown campaign leave the map here, before the ad group check
            // runs.
            exitstUnEditableColumnSql += @"
DELETE FROM ManmaCrossMap
WHERE
  manTxtId IN (
    SELECT manTxtId 
    FROM ManmaTextNG
    WHERE ngReason = " + (int)TextNgReason.CAMPAIGN_UNKNOWN + @"
    )
;";
            #endregion

            #region メンテNG-CREATEONLY）広告グループ名
            // The ad group is looked up under the matched campaign. So a row with an unknown
            // campaign and a non-empty ad group name is recorded here as well.
            exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.ADGROUP_UNKNOWN + @" as ngReason,
    @NotExistColNameAdGroup as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
    LEFT JOIN CampaignEntities c ON c.campaignName = mt.targetingCampaign AND c.shape <> " + (int)ComponentShape.DELETED + @"
    LEFT JOIN AdGroupEntities ag ON c.campaignId = ag.campaignId AND ag.adGroupName = mt.targetingAdGroup AND ag.shape <> " + (int)ComponentShape.DELETED + @"
WHERE mt.targetingAdGroup <> '' AND ag.adGroupId IS NULL 
;";
            #endregion

            #region 入稿用クロスレルションマップNG対象削除
            // Removes the map rows rejected for an unknown ad group.
            exitstUnEditableColumnSql += @"
DELETE FROM ManmaCrossMap
WHERE
  manTxtId IN (
    SELECT manTxtId 
    FROM ManmaTextNG
    WHERE ngReason = " + (int)TextNgReason.ADGROUP_UNKNOWN + @"
    )
;";
            #endregion

            #region フィードアイテムNG判定用
            // The feed item checks run only in key mode, since they join on keyJoin.
            if (keyJoin != string.Empty)
            {

                #region メンテNG-CREATEONLY）配信キーフィードアイテムのフィードアイテムが重複
                // A key counts as a duplicate when it appears on more than one staged row, or when
                // joining it with live items in the folder yields more than one pair; empty and
                // '0' keys are exempt. Example: key 7 on one staged row that matches two live
                // items gives a count of 2 and is rejected.
                exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.DUPLICATE + @" as ngReason,
    @MultipleSettingKey as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
WHERE
    mt." + keyCol1 + @" IS NOT NULL 
    AND mt." + keyCol1 + @" <> '' 
    AND mt." + keyCol1 + @" <> '0' 
    AND (
        mt." + keyCol1 + @" IN (
          SELECT mt." + keyCol1 + @" 
          FROM " + ManmaTextTable + @" mt
          GROUP BY mt." + keyCol1 + @" 
          HAVING COUNT(*) > 1
        )
        OR 
        mt." + keyCol1 + @" IN (
          SELECT mt." + keyCol1 + @" 
          FROM " + ManmaTextTable + @" mt
            INNER JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @") 
          WHERE fa.shape <> " + (int)ComponentShape.DELETED + @"
          GROUP BY mt." + keyCol1 + @" 
          HAVING COUNT(*) > 1
        )
    )
;";
                #endregion

                #region メンテNG-CREATEONLY）フィードアイテム存在しない
                // A non-empty, non-zero key with no live item in this folder is rejected. In key
                // mode, rows meant to create new items must therefore leave the key blank or zero.
                exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.FEEDITEM_UNKNOWN + @" as ngReason,
    @NotExistColNameFeedItem as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
    LEFT JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @" AND fa.shape <> " + (int)ComponentShape.DELETED + @") 
WHERE fa.feedFolderId IS NULL 
  AND mt." + keyCol1 + @" IS NOT NULL 
  AND mt." + keyCol1 + @" <> '' 
  AND mt." + keyCol1 + @" <> 0 
;";
                #endregion

                #region 入稿用クロスレルションマップNG対象削除
                // Both feed item reasons are removed from the map together.
                exitstUnEditableColumnSql += @"
DELETE FROM ManmaCrossMap
WHERE
  manTxtId IN (
    SELECT manTxtId 
    FROM ManmaTextNG
    WHERE ngReason IN (" + (int)TextNgReason.DUPLICATE + @", " + (int)TextNgReason.FEEDITEM_UNKNOWN + @" )
    )
;";
                #endregion

            }
            #endregion


            #region メンテNG-CREATEONLY）キーワード
            // Keyword and match type must be given together: a keyword without a match type, or a
            // match type without a keyword, is rejected.
            exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.INVALID_KEYWORD_TYPE + @" as ngReason,
    ' ' as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
WHERE (mt.targetingKeyword <> '' AND (mt.matchType == '' OR mt.matchType IS NULL)) 
  OR ((mt.targetingKeyword == '' OR mt.targetingKeyword IS NULL) AND mt.matchType <> '' )
;";
            #endregion

            #region 入稿用クロスレルションマップNG対象削除
            // Removes the map rows rejected for the keyword pairing.
            exitstUnEditableColumnSql += @"
DELETE FROM ManmaCrossMap
WHERE
  manTxtId IN (
    SELECT manTxtId 
    FROM ManmaTextNG
    WHERE ngReason = " + (int)TextNgReason.INVALID_KEYWORD_TYPE + @"
    )
;";
            #endregion

            #region 入稿NGERR-都道府県
            // A non-zero geo restriction requires a province code; a NULL restriction counts as 0
            // and passes.
            exitstUnEditableColumnSql += @"
INSERT INTO ManmaTextNG
SELECT DISTINCT
    null as id,
    " + (int)TextNgReason.INVALID_PROVINCE + @" as ngReason,
    ' ' as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt 
WHERE ifnull(mt.provinceCode,'') = '' AND ifnull(mt.geoTargetingRestriction, 0) <> 0 
;";
            #endregion

            #region 入稿用クロスレルションマップNG対象削除
            // Removes the map rows rejected for a missing province; after this the map holds only
            // accepted rows.
            exitstUnEditableColumnSql += @"
DELETE FROM ManmaCrossMap
WHERE
  manTxtId IN (
    SELECT manTxtId 
    FROM ManmaTextNG
    WHERE ngReason = " + (int)TextNgReason.INVALID_PROVINCE + @"
    )
;";
            #endregion

            // The script is only returned; the caller's command runs it.
            return exitstUnEditableColumnSql;
        }

        /// <summary>
        /// 各エンティティの登録用SQLを作成
        /// </summary>
        /// <param name="conn">Conn</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">固定カラムヘッダ一覧</param>
        /// <returns>登録用SQL</returns>
        internal override System.Data.SQLite.SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Builds the merge script, with the delete-and-mark pass first and the
            // insert-and-rewrite pass second, both in one command text.
            SQLiteCommand m_cmd = conn.CreateCommand();
            m_cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            m_cmd.Parameters.Add(new SQLiteParameter("@feedFolderName", _feedFolderName));

            // In this step, key mode is decided by KeyColumnId alone.
            string keyJoin = string.Empty;
            if (KeyColumnId.Count > 0)
            {
                keyJoin = "fa.feedItemId = mt.feedItemId ";
            }
            #region 項目一致
            // The attribute columns are always compared; the other fields are compared only when
            // their header is present in the file.
            bool containts_feedAttributeValue = true;
            bool containts_startDate = fixedColumnHeaderList.Contains(Const.NAME.StartDate);
            bool containts_endDate = fixedColumnHeaderList.Contains(Const.NAME.EndDate);
            bool containts_scheduling = fixedColumnHeaderList.Contains(Const.NAME.scheduling);
            bool containts_targetingCampaignId = fixedColumnHeaderList.Contains(Const.NAME.targetingCampaignName);
            bool containts_targetingAdGroupId = fixedColumnHeaderList.Contains(Const.NAME.targetingAdGroupName);
            bool containts_targetingKeyword = fixedColumnHeaderList.Contains(Const.NAME.targetingKeywordName);
            bool containts_matchType = fixedColumnHeaderList.Contains(Const.NAME.targetingKwMatchType);
            bool containts_provinceCode = fixedColumnHeaderList.Contains(Const.NAME.provinceCode);
            bool containts_geoTargetingRestriction = fixedColumnHeaderList.Contains(Const.NAME.geoTargetingRestriction);

            List<string> buildDiffWhereList = BuildDiffWhere(
                containts_feedAttributeValue,
                containts_startDate,
                containts_endDate,
                containts_scheduling,
                containts_targetingCampaignId,
                containts_targetingAdGroupId,
                containts_targetingKeyword,
                containts_matchType,
                containts_provinceCode,
                containts_geoTargetingRestriction);
            // Any one differing field marks a row as changed. Because the 20 attribute comparisons
            // are always present, this string is never empty here.
            string where = String.Join(" OR ", buildDiffWhereList);
            #endregion
            // データの削除（編集、形状変更してるものは削除したら同じものを登録する）
            m_cmd.CommandText += GetDeleteAdCustomizerSQL(keyJoin, where);
            // データの登録
            m_cmd.CommandText += GetInsertAdCustomizerSQL(keyJoin, where);

            return m_cmd;
        }

        internal override System.Data.SQLite.SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Ad customizers need no step-5 SQL, so null is returned in place of a command.
            return null;
        }
        #region 広告カスタマイザー Insert/Upsert/Delete
        /// <summary>
        /// 広告カスタマイザー
        /// </summary>
        /// <param name="keyJoin">キーワードキー</param>
        /// <param name="where">差分</param>
        /// <returns></returns>
        private string GetDeleteAdCustomizerSQL(string keyJoin, string where)
        {
            String exitstUnEditableColumnSql;
            // Without key matching, the folder's items are replaced wholesale. Never-uploaded
            // (ADDED) items are deleted outright, and all others are marked DELETED and EDITED, so
            // the insert pass then adds every accepted row as a new item.
            if (CreateOnly || keyJoin == string.Empty)
            {
                exitstUnEditableColumnSql = @"
DELETE FROM FeedItemAdCustomizer 
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape = " + (int)ComponentShape.ADDED + @"
;
UPDATE FeedItemAdCustomizer 
SET shape = " + (int)ComponentShape.DELETED + @"
  , status = " + (int)ComponentStatus.EDITED + @"
  , errorBit = " + (int)ErrorBit.None + @"
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape <> " + (int)ComponentShape.ADDED + @"
;";
            }
            else
            {
                // Key mode runs four statements in order. It marks as EDITED the changed ADDED
                // items joined to a NEW map row, then deletes ADDED items joined to no map row. It
                // marks as EDITED the changed non-ADDED items joined to an UN_CHANGED row, and
                // marks as DELETED the non-ADDED items joined to no map row. Only rows still in
                // ManmaCrossMap count, so an item whose only file row was rejected is removed as
                // well.
                exitstUnEditableColumnSql = @"
UPDATE FeedItemAdCustomizer 
SET status = " + (int)ComponentStatus.EDITED + @"
  , errorBit = " + (int)ErrorBit.None + @"
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape = " + (int)ComponentShape.ADDED + @"
  AND id in 
    (	SELECT fa.id 
	    FROM
		    ManmaCrossMap map
		    INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		    INNER JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @") 
	    WHERE 
		    map.createFlg = " + (int)CrossMapCreateFlg.NEW + @"
	        " + ((string.IsNullOrEmpty(where)) ? "" : @" AND (" + where + ")") + @"
    ) 
;
DELETE FROM FeedItemAdCustomizer 
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape = " + (int)ComponentShape.ADDED + @"
  AND id not in (
	    SELECT fa.id 
	    FROM
		    ManmaCrossMap map
		    INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		    INNER JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @") 
     )   
;
UPDATE FeedItemAdCustomizer 
SET status = " + (int)ComponentStatus.EDITED + @"
  , errorBit = " + (int)ErrorBit.None + @"
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape <> " + (int)ComponentShape.ADDED + @"
  AND id in 
    (	SELECT fa.id 
	    FROM
		    ManmaCrossMap map
		    INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		    INNER JOIN FeedItemAdCustomizer fa ON (" + keyJoin + @") 
	    WHERE 
		    map.createFlg = " + (int)CrossMapCreateFlg.UN_CHANGED + @"
	        " + ((string.IsNullOrEmpty(where)) ? "" : @" AND (" + where + ")") + @"
);
UPDATE FeedItemAdCustomizer 
SET shape = " + (int)ComponentShape.DELETED + @"
  , status = " + (int)ComponentStatus.EDITED + @"
  , errorBit = " + (int)ErrorBit.None + @"
WHERE accountId = @accountId
  AND feedFolderId = " + _feedFolderId.ToString() + @"
  AND shape <> " + (int)ComponentShape.ADDED + @"
  AND id not in (
	    SELECT fa.id 
	    FROM
		    ManmaCrossMap map
		    INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		    INNER JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND " + keyJoin + @") 
     )   
;";
            }
            return exitstUnEditableColumnSql;
        }
        /// <summary>
        /// 広告カスタマイザー
        /// 入稿用テーブルのデータで広告カスタマイザーへ同期
        /// </summary>
        /// <param name="keyJoin">キーワードキー</param>
        /// <param name="where">差分</param>
        /// <returns></returns>
        private string GetInsertAdCustomizerSQL(string keyJoin, string where)
        {
            // New items: each NEW map row becomes an ADDED, EDITED item with Pending approval, its
            // entity id as feedItemId, attribute ids from the row with id 1, a target ad group of
            // 0 when none matched, and keyword id 0. The folder id is the highest id among folders
            // with the given name. The aggregate always yields one row, so an unknown name gives a
            // NULL folder id rather than skipping the rows.
            string exitstUnEditableColumnSql = @"
INSERT INTO FeedItemAdCustomizer
(
    id
    , accountId
    , feedFolderId
    , feedItemId
    , approvalStatus
    , disapprovalReasonCodes
    , feedAttributeId1
    , feedAttributeValue1
    , feedAttributeId2
    , feedAttributeValue2
    , feedAttributeId3
    , feedAttributeValue3
    , feedAttributeId4
    , feedAttributeValue4
    , feedAttributeId5
    , feedAttributeValue5
    , feedAttributeId6
    , feedAttributeValue6
    , feedAttributeId7
    , feedAttributeValue7
    , feedAttributeId8
    , feedAttributeValue8
    , feedAttributeId9
    , feedAttributeValue9
    , feedAttributeId10
    , feedAttributeValue10
    , feedAttributeId11
    , feedAttributeValue11
    , feedAttributeId12
    , feedAttributeValue12
    , feedAttributeId13
    , feedAttributeValue13
    , feedAttributeId14
    , feedAttributeValue14
    , feedAttributeId15
    , feedAttributeValue15
    , feedAttributeId16
    , feedAttributeValue16
    , feedAttributeId17
    , feedAttributeValue17
    , feedAttributeId18
    , feedAttributeValue18
    , feedAttributeId19
    , feedAttributeValue19
    , feedAttributeId20
    , feedAttributeValue20
    , startDate
    , endDate
    , scheduling
    , targetingCampaignId
    , targetingAdGroupId
    , targetingKeywordId
    , targetingKeywordText
    , matchType
    , provinceCode
    , geoTargetingRestriction
    , shape
    , status
    , dlDate
    , reflectedDate
    , dlStartDate
    , dlEndDate
    , errorBit
)
SELECT 
	NULL AS id
	, map.accountId AS accountId
    , ff.feedFolderId 
    , map.entityId AS feedItemId
    , " + (int)CampaignEditor.DBAccess.DTO.ApprovalStatus.Pending + @"
    , NULL AS disapprovalReasonCodes
    , at.feedAttributeId1
    , mt.feedAttributeValue1
    , at.feedAttributeId2
    , mt.feedAttributeValue2
    , at.feedAttributeId3
    , mt.feedAttributeValue3
    , at.feedAttributeId4
    , mt.feedAttributeValue4
    , at.feedAttributeId5
    , mt.feedAttributeValue5
    , at.feedAttributeId6
    , mt.feedAttributeValue6
    , at.feedAttributeId7
    , mt.feedAttributeValue7
    , at.feedAttributeId8
    , mt.feedAttributeValue8
    , at.feedAttributeId9
    , mt.feedAttributeValue9
    , at.feedAttributeId10
    , mt.feedAttributeValue10
    , at.feedAttributeId11
    , mt.feedAttributeValue11
    , at.feedAttributeId12
    , mt.feedAttributeValue12
    , at.feedAttributeId13
    , mt.feedAttributeValue13
    , at.feedAttributeId14
    , mt.feedAttributeValue14
    , at.feedAttributeId15
    , mt.feedAttributeValue15
    , at.feedAttributeId16
    , mt.feedAttributeValue16
    , at.feedAttributeId17
    , mt.feedAttributeValue17
    , at.feedAttributeId18
    , mt.feedAttributeValue18
    , at.feedAttributeId19
    , mt.feedAttributeValue19
    , at.feedAttributeId20
    , mt.feedAttributeValue20
    , mt.startDate
    , mt.endDate
    , mt.scheduling
    , map.campaignId
    , IFNULL(map.adGroupId, 0)
    , 0
    , mt.targetingKeyword
    , mt.matchType
    , mt.provinceCode
    , mt.geoTargetingRestriction
	, " + (int)ComponentShape.ADDED + @" AS shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, NULL AS dlDate
	, NULL AS reflectedDate
	, NULL AS dlStartDate 
	, NULL AS dlEndDate 
	, " + (int)ErrorBit.None + @" AS errorbit
FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN (SELECT MAX(feedFolderId) AS feedFolderId FROM FeedFolder WHERE feedFolderName = @feedFolderName ) ff 
    INNER JOIN " + ManmaTextFeedAttributeIdTable + @" at ON at.id = 1
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.NEW + @"
;";
            // Changed existing items: REPLACE reuses fa.id, so SQLite removes the old row and
            // writes this one under the same id. The file supplies attributes, dates, scheduling
            // and targeting; approval state, attribute defaults, shape, download dates, keyword id
            // and track id are carried over from the old row. Only UN_CHANGED rows that differ in
            // a compared field are rewritten, so identical rows keep their stored state.
            exitstUnEditableColumnSql += @"
REPLACE INTO FeedItemAdCustomizer
(
    id
    , accountId
    , feedFolderId
    , feedItemId
    , approvalStatus
    , disapprovalReasonCodes
    , feedAttributeId1
    , feedAttributeValue1
    , feedAttributeValue1Default
    , feedAttributeId2
    , feedAttributeValue2
    , feedAttributeValue2Default
    , feedAttributeId3
    , feedAttributeValue3
    , feedAttributeValue3Default
    , feedAttributeId4
    , feedAttributeValue4
    , feedAttributeValue4Default
    , feedAttributeId5
    , feedAttributeValue5
    , feedAttributeValue5Default
    , feedAttributeId6
    , feedAttributeValue6
    , feedAttributeValue6Default
    , feedAttributeId7
    , feedAttributeValue7
    , feedAttributeValue7Default
    , feedAttributeId8
    , feedAttributeValue8
    , feedAttributeValue8Default
    , feedAttributeId9
    , feedAttributeValue9
    , feedAttributeValue9Default
    , feedAttributeId10
    , feedAttributeValue10
    , feedAttributeValue10Default
    , feedAttributeId11
    , feedAttributeValue11
    , feedAttributeValue11Default
    , feedAttributeId12
    , feedAttributeValue12
    , feedAttributeValue12Default
    , feedAttributeId13
    , feedAttributeValue13
    , feedAttributeValue13Default
    , feedAttributeId14
    , feedAttributeValue14
    , feedAttributeValue14Default
    , feedAttributeId15
    , feedAttributeValue15
    , feedAttributeValue15Default
    , feedAttributeId16
    , feedAttributeValue16
    , feedAttributeValue16Default
    , feedAttributeId17
    , feedAttributeValue17
    , feedAttributeValue17Default
    , feedAttributeId18
    , feedAttributeValue18
    , feedAttributeValue18Default
    , feedAttributeId19
    , feedAttributeValue19
    , feedAttributeValue19Default
    , feedAttributeId20
    , feedAttributeValue20
    , feedAttributeValue20Default
    , startDate
    , endDate
    , scheduling
    , targetingCampaignId
    , targetingAdGroupId
    , targetingKeywordId
    , targetingKeywordText
    , matchType
    , provinceCode
    , geoTargetingRestriction
    , shape
    , status
    , dlDate
    , reflectedDate
    , dlStartDate
    , dlEndDate
    , errorBit
    , feedItemTrackId 
)
SELECT 
	fa.id
	, fa.accountId AS accountId
    , ff.feedFolderId 
    , fa.feedItemId AS feedItemId
    , fa.approvalStatus
    , fa.disapprovalReasonCodes
    , at.feedAttributeId1
    , mt.feedAttributeValue1
    , fa.feedAttributeValue1Default
    , at.feedAttributeId2
    , mt.feedAttributeValue2
    , fa.feedAttributeValue2Default
    , at.feedAttributeId3
    , mt.feedAttributeValue3
    , fa.feedAttributeValue3Default
    , at.feedAttributeId4
    , mt.feedAttributeValue4
    , fa.feedAttributeValue4Default
    , at.feedAttributeId5
    , mt.feedAttributeValue5
    , fa.feedAttributeValue5Default
    , at.feedAttributeId6
    , mt.feedAttributeValue6
    , fa.feedAttributeValue6Default
    , at.feedAttributeId7
    , mt.feedAttributeValue7
    , fa.feedAttributeValue7Default
    , at.feedAttributeId8
    , mt.feedAttributeValue8
    , fa.feedAttributeValue8Default
    , at.feedAttributeId9
    , mt.feedAttributeValue9
    , fa.feedAttributeValue9Default
    , at.feedAttributeId10
    , mt.feedAttributeValue10
    , fa.feedAttributeValue10Default
    , at.feedAttributeId11
    , mt.feedAttributeValue11
    , fa.feedAttributeValue11Default
    , at.feedAttributeId12
    , mt.feedAttributeValue12
    , fa.feedAttributeValue12Default
    , at.feedAttributeId13
    , mt.feedAttributeValue13
    , fa.feedAttributeValue13Default
    , at.feedAttributeId14
    , mt.feedAttributeValue14
    , fa.feedAttributeValue14Default
    , at.feedAttributeId15
    , mt.feedAttributeValue15
    , fa.feedAttributeValue15Default
    , at.feedAttributeId16
    , mt.feedAttributeValue16
    , fa.feedAttributeValue16Default
    , at.feedAttributeId17
    , mt.feedAttributeValue17
    , fa.feedAttributeValue17Default
    , at.feedAttributeId18
    , mt.feedAttributeValue18
    , fa.feedAttributeValue18Default
    , at.feedAttributeId19
    , mt.feedAttributeValue19
    , fa.feedAttributeValue19Default
    , at.feedAttributeId20
    , mt.feedAttributeValue20
    , fa.feedAttributeValue20Default
    , mt.startDate
    , mt.endDate
    , mt.scheduling
    , map.campaignId
    , IFNULL(map.adGroupId, 0)
    , fa.targetingKeywordId
    , mt.targetingKeyword
    , mt.matchType
    , mt.provinceCode
    , mt.geoTargetingRestriction
	, fa.shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, fa.dlDate
	, fa.reflectedDate
	, fa.dlStartDate 
	, fa.dlEndDate 
	, " + (int)ErrorBit.None + @" AS errorbit
    , fa.feedItemTrackId
FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN (SELECT MAX(feedFolderId) AS feedFolderId FROM FeedFolder WHERE feedFolderName = @feedFolderName ) ff 
    INNER JOIN " + ManmaTextFeedAttributeIdTable + @" at ON at.id = 1
    INNER JOIN FeedItemAdCustomizer fa ON (fa.feedFolderId = " + _feedFolderId.ToString() + @" AND fa.feedItemId = map.entityId )
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.UN_CHANGED + @"
	" + ((string.IsNullOrEmpty(where)) ? "" : @" AND (" + where + ")") + @"
;";

            return exitstUnEditableColumnSql;
        }
        #endregion

        #region SQL生成補足処理
        /// <summary>
        /// データ差分条件生成
        /// </summary>
        /// <param name="containts_feedAttributeValue"></param>
        /// <param name="containts_startDate"></param>
        /// <param name="containts_endDate"></param>
        /// <param name="containts_scheduling"></param>
        /// <param name="containts_targetingCampaignId"></param>
        /// <param name="containts_targetingAdGroupId"></param>
        /// <param name="containts_targetingKeyword"></param>
        /// <param name="containts_matchType"></param>
        /// <param name="containts_provinceCode"></param>
        /// <param name="containts_geoTargetingRestriction"></param>
        /// <returns></returns>
        private List<string> BuildDiffWhere(
            bool containts_feedAttributeValue,
            bool containts_startDate,
            bool containts_endDate,
            bool containts_scheduling,
            bool containts_targetingCampaignId,
            bool containts_targetingAdGroupId,
            bool containts_targetingKeyword,
            bool containts_matchType,
            bool containts_provinceCode,
            bool containts_geoTargetingRestriction)
        {
            // Each entry is one NULL-tolerant inequality between the stored item (fa), the staged
            // row (mt) or the map (map), and the caller joins them with OR. IFNULL maps NULL to
            // '', so a NULL and an empty string count as equal.
            List<string> buildDiffWhere = new List<string>();

            // Always true from the only caller, so all twenty attribute pairs are compared on
            // every run.
            if (containts_feedAttributeValue)
            {
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue1 , '') <> IFNULL(mt.feedAttributeValue1 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue2 , '') <> IFNULL(mt.feedAttributeValue2 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue3 , '') <> IFNULL(mt.feedAttributeValue3 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue4 , '') <> IFNULL(mt.feedAttributeValue4 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue5 , '') <> IFNULL(mt.feedAttributeValue5 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue6 , '') <> IFNULL(mt.feedAttributeValue6 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue7 , '') <> IFNULL(mt.feedAttributeValue7 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue8 , '') <> IFNULL(mt.feedAttributeValue8 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue9 , '') <> IFNULL(mt.feedAttributeValue9 , '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue10, '') <> IFNULL(mt.feedAttributeValue10, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue11, '') <> IFNULL(mt.feedAttributeValue11, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue12, '') <> IFNULL(mt.feedAttributeValue12, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue13, '') <> IFNULL(mt.feedAttributeValue13, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue14, '') <> IFNULL(mt.feedAttributeValue14, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue15, '') <> IFNULL(mt.feedAttributeValue15, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue16, '') <> IFNULL(mt.feedAttributeValue16, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue17, '') <> IFNULL(mt.feedAttributeValue17, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue18, '') <> IFNULL(mt.feedAttributeValue18, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue19, '') <> IFNULL(mt.feedAttributeValue19, '')");
                buildDiffWhere.Add("IFNULL(fa.feedAttributeValue20, '') <> IFNULL(mt.feedAttributeValue20, '')");
            }
            if (containts_startDate)
            {
                // Both sides are eight-digit year-month-day text, so a plain string comparison
                // detects a changed date.
                buildDiffWhere.Add("IFNULL(fa.startDate,'') <> IFNULL(mt.startDate,'')");
            }
            if (containts_endDate)
            {
                // Stored end dates at or past the cutoff literal, or NULL, are treated as ''. A
                // blank end date in the file then matches an item whose end date is that far-off
                // value, and the item is not rewritten for it.
                buildDiffWhere.Add("CASE WHEN fa.endDate >= '20371230' OR fa.endDate IS NULL THEN '' ELSE fa.endDate END <> IFNULL(mt.endDate,'')");
            }
            if (containts_scheduling)
            {
                // The scheduling text is compared as stored, with no normalisation.
                buildDiffWhere.Add("IFNULL(fa.scheduling,'') <> IFNULL(mt.scheduling,'')");
            }
            if (containts_targetingCampaignId)
            {
                // Targeting is compared by id; map.campaignId is the campaign matched by name in
                // step 3.
                buildDiffWhere.Add("IFNULL(fa.targetingCampaignId,'') <> IFNULL(map.campaignId,'')");
            }
            if (containts_targetingAdGroupId)
            {
                // map.adGroupId is the ad group matched under that campaign in step 3.
                buildDiffWhere.Add("IFNULL(fa.targetingAdGroupId,'') <> IFNULL(map.adGroupId,'')");
            }
            if (containts_targetingKeyword)
            {
                // The stored keyword text is compared, not the keyword id.
                buildDiffWhere.Add("IFNULL(fa.targetingKeywordText,'') <> IFNULL(mt.targetingKeyword,'')");
            }
            if (containts_matchType)
            {
                // Both sides hold the code-master id written from the staging table, so ids are
                // compared, not the file text.
                buildDiffWhere.Add("IFNULL(fa.matchType,'') <> IFNULL(mt.matchType,'')");
            }
            if (containts_provinceCode)
            {
                // This compares the converted code that SetParametersForInsertManmaText wrote, not
                // the province text from the file.
                buildDiffWhere.Add("IFNULL(fa.provinceCode,'') <> IFNULL(mt.provinceCode,'')");
            }
            if (containts_geoTargetingRestriction)
            {
                // A stored 0 or NULL counts as ''. Example: stored 0 and a blank file value give
                // '' <> '', which is false, so the item is treated as unchanged.
                buildDiffWhere.Add("CASE WHEN fa.geoTargetingRestriction = 0 OR fa.geoTargetingRestriction IS NULL THEN '' ELSE fa.geoTargetingRestriction END <> IFNULL(mt.geoTargetingRestriction,'')");
            }

            // The entries are independent, since the caller joins them with OR.
            return buildDiffWhere;
        }
        #endregion
    }
}
