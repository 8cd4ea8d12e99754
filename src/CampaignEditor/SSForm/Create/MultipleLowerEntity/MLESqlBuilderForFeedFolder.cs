/*
 * Stages bulk-entered feed attributes for one feed folder whose id and name come from the
 * constructor. Each pasted row is bound by SetParametersForInsertManmaText into the text table,
 * with column positions looked up from the header list on the first row. Step 3 maps every text
 * row to an attribute id and a folder id in ManmaCrossMap, drawing new ids from SEQUENCE_FOR_MLE
 * where no matching FeedFolder row exists. Step 4 writes the Create rows into FeedFolder and
 * records the attribute ids of text rows 1 to 20, and step 5 deletes attribute errors for the
 * folder. The steps must run in this order because each one reads the tables the one before it
 * filled.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Generates the staging SQL that adds attributes to a single feed folder. The folder id and
    /// name are fixed per builder instance.
    /// </summary>
    public class MLESqlBuilderForFeedFolder : MLESqlBuilderBase
    {
        /// <summary>
        /// Holds at most one row (id 1) that lists the attribute ids for text rows 1 to 20.
        /// Positions with no row are 0.
        /// </summary>
        protected string ManmaTextFeedAttributeIdTable { get { return "ManmaTextFeedAttributeId"; } }
        protected override string ManmaTextTable { get { return "ManmaTextFeedFolder"; } }
        /// <summary>
        /// The two keys are the same columns that the text table's IX1 index covers.
        /// </summary>
        protected override string[] ManmaTextKeys { get { return new string[] { "feedFolderName", "feedAttributeName" }; } }
        /// <summary>
        /// These three codes are empty because this builder has no default campaign, ad group or
        /// shared list name; absent cells are stored as NULL instead.
        /// </summary>
        protected override string DefaultCampaignNameCode { get { return string.Empty; } }
        protected override string DefaultAdGroupNameCode { get { return string.Empty; } }
        protected override string DefaultSharedListCode { get { return ""; } }

        /// <summary>
        /// Int32.MinValue means the header positions have not been looked up yet, and -1 means the
        /// column is absent from the header list.
        /// </summary>
        private int IDX_columnId = Int32.MinValue;
        private int IDX_feedFolderId = Int32.MinValue;
        private int IDX_feedAttributeNameValue = Int32.MinValue;
        private int IDX_placeholderFieldValue = Int32.MinValue;
        /// <summary>
        /// Fixed for the builder's lifetime. It is bound into each text row by the setter and into
        /// the error delete in step 5.
        /// </summary>
        private long _feedFolderId;
        /// <summary>
        /// Bound once, when the insert command is created, so every text row from this builder
        /// carries the same folder name.
        /// </summary>
        private string _feedFolderName;

        public MLESqlBuilderForFeedFolder(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, long feedFolderId, string feedFolderName) : base(useTextUpperEntity,createOnly, functionKbn) { _feedFolderId = feedFolderId; _feedFolderName = feedFolderName; }

        /// <summary>
        /// IndexOf returns -1 for a header name that is not in the list. The positions are cached
        /// for the instance, so a builder should serve only one header layout.
        /// </summary>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_columnId = fixedColumnHeaderList.IndexOf(MultipleLowerFeedFolderEditHead.Const.NAME.columnId);
            IDX_feedFolderId = fixedColumnHeaderList.IndexOf(MultipleLowerFeedFolderEditHead.Const.NAME.feedFolderId);
            IDX_feedAttributeNameValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedFolderEditHead.Const.NAME.feedAttributeName);
            IDX_placeholderFieldValue = fixedColumnHeaderList.IndexOf(MultipleLowerFeedFolderEditHead.Const.NAME.placeholderField);
        }
        /// <summary>
        /// The base tables come first in the script, then the text table and its index, then the
        /// attribute id table.
        /// </summary>
        public override string GetCreateTableSQL()
        {
            // Both tables are dropped and recreated, so the script can run against a database that
            // already holds them.
            return base.GetCreateTableSQL() + $@"DROP TABLE IF EXISTS {ManmaTextTable};
CREATE TABLE {ManmaTextTable}(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  columnId INT,
  feedFolderId LONG,
  feedFolderName TEXT,
  feedAttributeName TEXT,
  placeholderField INT, 
  txtRowIdx INT
);
CREATE INDEX {ManmaTextTable}_IX1
  on {ManmaTextTable}(feedFolderName, feedAttributeName);" +
    $@"DROP TABLE IF EXISTS {ManmaTextFeedAttributeIdTable};
            CREATE TABLE {ManmaTextFeedAttributeIdTable}(
              id INTEGER PRIMARY KEY not null, 
              feedAttributeId1,
              feedAttributeId2,
              feedAttributeId3,
              feedAttributeId4,
              feedAttributeId5,
              feedAttributeId6,
              feedAttributeId7,
              feedAttributeId8,
              feedAttributeId9,
              feedAttributeId10,
              feedAttributeId11,
              feedAttributeId12,
              feedAttributeId13,
              feedAttributeId14,
              feedAttributeId15,
              feedAttributeId16,
              feedAttributeId17,
              feedAttributeId18,
              feedAttributeId19,
              feedAttributeId20
            );";
           
        }

        /// <summary>
        /// SetParametersForInsertManmaText writes indexes 0 to 4 by position. feedFolderName is
        /// added last and is bound only here, from the constructor value.
        /// </summary>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText =
$@"
            INSERT INTO {ManmaTextTable} (
              id 
            , columnId
            , feedFolderId
            , feedFolderName
            , feedAttributeName
            , placeholderField
            , txtRowIdx
            )VALUES(
              NULL
            , @columnId
            , @feedFolderId
            , @feedFolderName
            , @feedAttributeName
            , @placeholderField
            , @txtRowIdx                  
            );
            ";
            cmd.Parameters.Add(new SQLiteParameter("@columnId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedFolderId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@feedAttributeName", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@placeholderField", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));
            // System.Data.SQLite binds named parameters by name, so adding this one sixth does not
            // affect the SQL; it only keeps indexes 0 to 4 free for the setter.
            cmd.Parameters.Add(new SQLiteParameter("@feedFolderName", (object)_feedFolderName));
            return cmd;
        }
        /// <summary>
        /// Cell text is stored as it is. columnId and placeholderField are INT columns, so SQLite's
        /// type affinity stores numeric text as integers. The row must be at least as long as the
        /// largest header position.
        /// </summary>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // InitIDXVar sets all four positions together, so testing one of them is enough to
            // know the lookup has run.
            if (IDX_columnId == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            // Absent columns are stored as NULL, not as a default.
            cmd.Parameters[0].Value = (IDX_columnId != -1 ? row[this.IDX_columnId] : (object)DBNull.Value);
            // A folder id of 0 is stored as NULL. Step 3 then draws a new folder id from the
            // sequence.
            cmd.Parameters[1].Value = (_feedFolderId != 0 ? _feedFolderId.ToString() : (object)DBNull.Value);
            // An absent attribute name is stored as NULL. NULL never matches in the step 3 join,
            // so such a row always gets a new attribute id and is marked Create.
            cmd.Parameters[2].Value = (IDX_feedAttributeNameValue != -1 ? row[this.IDX_feedAttributeNameValue] : (object)DBNull.Value);
            // Step 4 turns NotSet into None and skips rows whose value is Max or above.
            cmd.Parameters[3].Value =(IDX_placeholderFieldValue != -1 ? row[this.IDX_placeholderFieldValue] : (object)DBNull.Value);
            // Keeps the row's position in the pasted text.
            cmd.Parameters[4].Value = txtRowIdx;
        }

        /// <summary>
        /// Step 3 only builds the cross map. The same statement runs whether or not the upper
        /// entity comes from the text.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = conn.CreateCommand();
            // Bound once for the whole statement; the cross-map insert stores it in each map row.
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            cmd.CommandText += this.GetInsertManmaCrossMapSQLForUseTextUpperEntity();
            return cmd;
        }

        /// <summary>
        /// One map row per text row. adGroupId carries the attribute id, and entityId carries the
        /// folder id. An attribute name not found in the folder gets a new id and is marked Create.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {
            // ManmaCrossMap's columns are reused here and campaignId stays NULL. For example, text
            // row 3 in folder 500 naming an existing attribute with id 42 gives adGroupId 42,
            // entityId 500 and a flag other than Create. A row whose folder id is NULL never
            // matches a FeedFolder row, so it gets new ids from the sequence.
            return
$@"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                NULL as id
	                                , @accountId as accountId
	                                , NULL as campaignId
	                                , mt.id as manTxtId
                                    , IFNULL(fa.feedAttributeId,  SEQUENCE_FOR_MLE('feedAttributeId')) as adGroupId
                                    , IFNULL(mt.feedFolderId, SEQUENCE_FOR_MLE('FeedFolder')) AS entityId
                                    , CASE WHEN fa.id IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE 9 END AS createFlg
                                FROM {ManmaTextTable} mt
	                            LEFT JOIN FeedFolder fa 
                                    ON mt.feedFolderId = fa.feedFolderId AND mt.feedAttributeName = fa.feedAttributeName
;";
        }
        /// <summary>
        /// The FeedFolder rows must be inserted before the id table is filled. Both read the
        /// ManmaCrossMap built in step 3.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            // The FeedFolder insert comes first, so the id table is filled only after the new
            // attribute rows have been written.
            cmd.CommandText += this.GetInsertFeedFolderSQL();
            cmd.CommandText += this.GetInsertManmaTextFeedAttributeIdTableSQL();
            return cmd;
        }
        /// <summary>
        /// Clears attribute errors for this folder after creation, so errors from earlier runs do
        /// not remain.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();
            // The constructor value is bound here, not an id drawn from the sequence in step 3.
            cmd.Parameters.Add(new SQLiteParameter("@feedFolderId", _feedFolderId));
            cmd.CommandText += this.GetDeleteDynamicAdsErrorSQL();
            return cmd;
        }

        /// <summary>
        /// Inserts Create rows, then marks existing ones as changed.
        /// </summary>
        private string GetInsertFeedFolderSQL()
        {
            // Every inserted row takes the largest entityId in the map as its folder id, so all
            // new attributes land in one folder. For example, entityIds 500 and 500 give 500.
            // columnNo takes the text row id. A NULL placeholderField fails the < comparison, so
            // that row is not inserted.
            return
$@"
INSERT INTO FeedFolder
(
    id
    , accountId
    , feedFolderId
    , feedFolderName
    , feedAttributeId
    , feedAttributeName
    , placeholderField
    , columnNo
    , shape
    , status
    , dlDate
    , reflectedDate
    , errorBit
)
SELECT 
	NULL AS id
	, map.accountId AS accountId
    , mcTop.maxEntityId AS feedFolderId
    , mt.feedFolderName
    , map.adGroupId
    , mt.feedAttributeName
    , CASE WHEN mt.placeholderField = {(int)FeedPlaceholderAttribute.NotSet} THEN {(int)FeedPlaceholderAttribute.None} 
	  ELSE mt.placeholderField END
    , map.manTxtId
	, {(int)ComponentShape.ADDED} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, NULL AS dlDate
	, NULL AS reflectedDate
	, {(int)ErrorBit.None} AS errorbit
FROM 
	ManmaCrossMap map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
	INNER JOIN (SELECT MAX(entityId) maxEntityId FROM ManmaCrossMap) mcTop
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
    AND mt.placeholderField < {(int)FeedPlaceholderAttribute.Max}
;
UPDATE FeedFolder
SET status = CASE WHEN feedFolderId < 0 THEN {(int)ComponentStatus.EDITED}
  ELSE {(int)ComponentStatus.EDITED} END
WHERE feedFolderId IN 
(SELECT entityId 
 FROM ManmaCrossMap
 WHERE createFlg <> {(int)CrossMapCreateFlg.NEW}
 AND status = {(int)ComponentStatus.NORMAL}
);";
        }

        /// <summary>
        /// The table is cleared and refilled with a single row, so it only reflects the current
        /// run. manTxtId 1 to 20 relies on the text ids starting at 1 in a freshly created table.
        /// </summary>
        private string GetInsertManmaTextFeedAttributeIdTableSQL()
        {
            // Each column takes the map's adGroupId (the attribute id) for one text id, or 0 when
            // there is none. For example, text ids 1 to 3 mapped to attributes 42, 43 and 90 give
            // feedAttributeId1 to feedAttributeId3 = 42, 43 and 90, and feedAttributeId4 to
            // feedAttributeId20 = 0. Text rows after the twentieth are not recorded.
            return $@"
                DELETE FROM {ManmaTextFeedAttributeIdTable}; 
                INSERT INTO {ManmaTextFeedAttributeIdTable} 
                SELECT 
	                1 as id
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  1) , 0) AS feedAttributeId1
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  2) , 0) AS feedAttributeId2
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  3) , 0) AS feedAttributeId3
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  4) , 0) AS feedAttributeId4
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  5) , 0) AS feedAttributeId5
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  6) , 0) AS feedAttributeId6
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  7) , 0) AS feedAttributeId7
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  8) , 0) AS feedAttributeId8
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId =  9) , 0) AS feedAttributeId9
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 10) , 0) AS feedAttributeId10
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 11) , 0) AS feedAttributeId11
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 12) , 0) AS feedAttributeId12
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 13) , 0) AS feedAttributeId13
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 14) , 0) AS feedAttributeId14
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 15) , 0) AS feedAttributeId15
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 16) , 0) AS feedAttributeId16
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 17) , 0) AS feedAttributeId17
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 18) , 0) AS feedAttributeId18
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 19) , 0) AS feedAttributeId19
                    , IFNULL((SELECT adGroupId FROM ManmaCrossMap WHERE manTxtId = 20) , 0) AS feedAttributeId20
;";
        }

        /// <summary>
        /// Only the FeedAttributeError and CreateFeedAttributeError components are deleted. Other
        /// errors on the folder are kept.
        /// </summary>
        private string GetDeleteDynamicAdsErrorSQL()
        {
            // The delete uses the @feedFolderId parameter that step 5 binds. Rows for other
            // folders and other error components are left in place.
            return
$@"
DELETE FROM ErrorInfomation
WHERE 
	feedFolderId = @feedFolderId
    AND component IN ( {(int)ErrorComponent.FeedAttributeError} , {(int)ErrorComponent.CreateFeedAttributeError})
;";
            
        }
    }
}
