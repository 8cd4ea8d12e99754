/*
 * Stages imported rows that pair a shared list name with a campaign name in SQLite work tables,
 * then turns them into campaign shared set links. The base builder runs the steps in order. The
 * table SQL is created first. Each text row is inserted with the command from
 * CreateInsertCommandForManmaText, filled by SetParametersForInsertManmaText. Step 3 resolves
 * names into ids in the cross map table, and step 4 writes links for the cross map rows marked
 * NEW. Column indexes found on the first inserted row are kept in fields and reused for every
 * later row of the same instance.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using CampaignEditor.UI.Common;
using static CampaignEditor.Common.CsvImport;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class MLESqlBuilderForCampaignSharedSet : MLESqlBuilderBase
    {
        protected override string ManmaTextTable { get { return "ManmaTextCampaignSharedSet"; } }
        protected override string[] ManmaTextKeys { get { return new string[] { "sharedListName" }; } }
        protected override string DefaultCampaignNameCode { get { return "DefaultCampaignNameForCampaignSharedSet"; } }
        protected override string DefaultAdGroupNameCode { get { return ""; } }
        protected override string DefaultSharedListCode { get { return ""; } }
        public static string CustomCrossMapTableName { get { return "CustomCrossMapShared"; } }
        /// <summary>
        /// Int32.MinValue means the header position has not been looked up yet. A value of -1 means
        /// the header is absent, so the default name is used instead.
        /// </summary>
        private int IDX_sharedListName = Int32.MinValue;
        private int IDX_campaignName = Int32.MinValue;

        public MLESqlBuilderForCampaignSharedSet(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn) { }

        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_sharedListName = fixedColumnHeaderList.IndexOf(MultipleLowerCampaignSharedSetEditHead.Const.NAME.SharedListName);
            IDX_campaignName = fixedColumnHeaderList.IndexOf(MultipleLowerCampaignSharedSetEditHead.Const.NAME.CampaignName);
        }
        /// <summary>
        /// The cross map and text table statements are appended after the base table SQL, so the
        /// returned string runs as one batch of several statements.
        /// </summary>
        public override string GetCreateTableSQL()
        {
            var ret = string.Empty + base.GetCreateTableSQL();
            ret += this.GetCreateTableSQLForCustomCrossMap();
            ret += this.GetCreateTableSQLForManmaTextTable();
        
            return ret;
        }
        /// <summary>
        /// Holds one row per imported text line. The insert in this builder never sets adGroupName,
        /// so it stays NULL. The two indexes back the name joins made in step 3.
        /// </summary>
        private string GetCreateTableSQLForManmaTextTable()
        {
            return $@"
CREATE TABLE
	{ManmaTextTable}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	sharedListName TEXT
,	campaignName TEXT
,	txtRowIdx INT
,   adGroupName TEXT default NULL
);
CREATE INDEX
	{ManmaTextTable}_IX1
on
	{ManmaTextTable}(sharedListName);

CREATE INDEX
	{ManmaTextTable}_IX2
on
	{ManmaTextTable}(campaignName);
";
        }
        /// <summary>
        /// Maps each text row to its resolved account, shared list and campaign ids, and createFlg
        /// records whether the link must be created. The index on manTxtId serves the join back to
        /// the text table in step 4.
        /// </summary>
        private string GetCreateTableSQLForCustomCrossMap()
        {
            var ret = string.Empty;
            ret += $@"
CREATE TABLE
{CustomCrossMapTableName}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	accountId LONG
,	manTxtId INTEGER
,	sharedListId LONG
,	campaignId LONG
,	entityId LONG
,	createFlg INT
);";

            ret += $@"
CREATE INDEX
	{CustomCrossMapTableName}_IX1
on
	{CustomCrossMapTableName}(manTxtId);
";
            return ret;
        }

        /// <summary>
        /// The parameters start as DBNull and are set for each row. Their order fixes the positions
        /// 0 to 2 used by SetParametersForInsertManmaText.
        /// </summary>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = $@"
INSERT INTO
	{ManmaTextTable} (
	id
,	sharedListName
,	campaignName
,	txtRowIdx
) VALUES
(
	NULL
,	@sharedListName
,	@campaignName
,	@txtRowIdx     
);
";
            cmd.Parameters.Add(new SQLiteParameter("@sharedListName", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@campaignName", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@txtRowIdx", DBNull.Value));

            return cmd;
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // Indexes are looked up once per instance, from the first row's header list, and later
            // calls reuse them even if a different list is passed. IndexOf yields -1 for a missing
            // header, which never equals the sentinel, so the lookup does not repeat.
            if (IDX_sharedListName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }

            var campaignService = DBConnectForCodeMasterDataAccess.CodeMaster;

            // A missing column, or a null or empty cell, falls back to the default name. For
            // example, if the shared list header sits at position 2, a row whose third cell is
            // empty stores DefaultSharedListName, while a cell of ListA stores ListA.
            var sharedListName = IDX_sharedListName == -1 || string.IsNullOrEmpty(row[IDX_sharedListName]) ? DefaultSharedListName : row[IDX_sharedListName];
            var campaignName = IDX_campaignName == -1 || string.IsNullOrEmpty(row[IDX_campaignName]) ? DefaultCampaignName : row[IDX_campaignName];

            cmd.Parameters[0].Value = sharedListName;
            cmd.Parameters[1].Value = campaignName;
            cmd.Parameters[2].Value = txtRowIdx;
        }

        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultSharedListName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            if (this.UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
            }
            if (this.UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity();
                cmd.CommandText += GetInsertDeleteCrossMapSQL();
                cmd.CommandText += DeleteWorkCampaignSQLForTragetNoneParent();
            }
            else
            {
                cmd.CommandText += GetInsertManmaCrossMapSQLForUseTree();
            }
            return cmd;
        }

        /// <summary>
        /// Only text rows whose shared list name matches a non-deleted shared list of this account
        /// produce a cross map row, since that join is INNER. The campaign is matched by name
        /// against live CampaignEntities and WorkCampaign through UNION ALL, so a name found in
        /// both yields two rows. When neither matches, campaignId takes a value from
        /// SEQUENCE_FOR_MLE('CampaignEntities').
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {
            var ret = string.Empty;
            ret += $@"
INSERT INTO
    {CustomCrossMapTableName}
(
	id
,	accountId
,	manTxtId
,	sharedListId
,	campaignId
,	entityId
,	createFlg    
)
SELECT 
	null AS id
,	@accountId AS accountId
,	mt.id AS manTxtId
,	ase.sharedListId AS sharedListId
,	IFNULL(c.campaignId, SEQUENCE_FOR_MLE('CampaignEntities')) AS campaignId
,	NULL AS entityId";
            // In create-only mode every row is NEW. Otherwise a row is NEW only when no live link
            // exists between the resolved campaign and shared list, and UN_CHANGED when one does.
            if (this.CreateOnly)
            {
                ret += $@",	{(int)CrossMapCreateFlg.NEW} AS createFlg";
            }
            else
            {
                ret += $@",	CASE WHEN csse.sharedListId IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UN_CHANGED} END AS createFlg";
            }
            ret += $@"
FROM
	{ManmaTextTable} AS mt
INNER JOIN
	AccountSharedEntities AS ase
ON
	ase.shape <> {(int)ComponentShape.DELETED}
AND	ase.accountId = @accountId
AND mt.sharedListName = ase.sharedListName
LEFT JOIN (
	SELECT
		campaignName
	,	campaignId
	FROM
		CampaignEntities
	WHERE
		shape <> {(int)ComponentShape.DELETED}
	UNION ALL
	SELECT
		campaignName
	,	campaignId
	FROM
		WorkCampaign
	) AS c
ON
	mt.campaignName = c.campaignName
";
            // This join feeds the csse test in createFlg, so it is added exactly when that CASE is
            // used. Without it, csse would be undefined in the statement.
            if (this.CreateOnly == false)
            {
                ret += $@"
LEFT JOIN
    CampaignSharedSetEntities AS csse
ON
    c.campaignId = csse.campaignId
AND ase.sharedListId = csse.sharedListId
AND csse.shape <> {(int)ComponentShape.DELETED}";
            }
            ret += @"
;";
            return ret;
        }

        /// <summary>
        /// Records each text row that names a campaign whose userStatus is the removed value,
        /// together with any live shared list link found for it. The INSERT has no column list, so
        /// the selected order must match the column order of DeleteCrossMap. createFlg is NEW for a
        /// negative link id, 2 when no live link exists, and UN_CHANGED otherwise.
        /// </summary>
        private string GetInsertDeleteCrossMapSQL()
        {
            var ret = string.Empty;
            ret += $@"
INSERT INTO
	DeleteCrossMap
SELECT 
	null AS id
,	@accountId AS accountId
,	IFNULL(ce.campaignId, SEQUENCE_FOR_MLE('CampaignEntities')) AS campaignId
,	mt.id AS manTxtId
,	NULL AS adGroupId
,	csse.sharedListId AS sharedListId
,	NULL AS entityId
,	CASE
		WHEN csse.sharedListId < 0 THEN {(int)CrossMapCreateFlg.NEW} 
		WHEN csse.sharedListId IS NULL THEN 2
		ELSE {(int)CrossMapCreateFlg.UN_CHANGED}
	END AS createFlg
FROM
	{ManmaTextTable} AS mt

INNER JOIN 
	CampaignEntities AS ce
ON
	mt.campaignName = ce.campaignName
AND ce.shape <> {(int)ComponentShape.DELETED}

LEFT JOIN
    AccountSharedEntities AS ase
ON
    mt.sharedListName = ase.sharedListName
AND ase.shape <> {(int)ComponentShape.DELETED}

LEFT JOIN
    CampaignSharedSetEntities AS csse
ON
    ase.sharedListId = csse.sharedListId
AND ce.campaignId = csse.campaignId
AND csse.shape <> {(int)ComponentShape.DELETED}

WHERE
	ce.userStatus = {CampaignEditor.Common.CsvImport.Const.VALUE.UserStatusRemovedValue};";

            return ret;
        }

        /// <summary>
        /// Pairs every ManmaCheck row with every text row whose shared list name matches a
        /// non-deleted shared list, taking account and campaign from ManmaCheck. For example, 2
        /// ManmaCheck rows and 3 matching text rows give 6 cross map rows. The INSERT has no column
        /// list, so the select order follows the CREATE TABLE order of the cross map table.
        /// </summary>
        private string GetInsertManmaCrossMapSQLForUseTree()
        {
            var ret = string.Empty;
            ret += $@"
INSERT INTO
    {CustomCrossMapTableName}
SELECT 
	null AS id
,	mc.accountId AS accountId
,	mt.id AS manTxtId
,	ase.sharedListId
,   IFNULL(mc.campaignId, SEQUENCE_FOR_MLE('CampaignEntities')) AS campaignId
,	NULL AS entityId";
            if (this.CreateOnly)
            {
                ret += $@",	{(int)CrossMapCreateFlg.NEW} AS createFlg";
            }
            else
            {
                ret += $@",	CASE WHEN csse.sharedListId IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UN_CHANGED} END AS createFlg";
            }
            ret += $@"
FROM
	ManmaCheck AS mc
CROSS JOIN
	{ManmaTextTable} mt
INNER JOIN
	AccountSharedEntities AS ase
ON
	ase.shape <> {(int)ComponentShape.DELETED}
AND mt.sharedListName = ase.sharedListName";
            // As in the text path, this join exists only for the createFlg CASE that reads csse.
            if (this.CreateOnly == false)
            {
                ret += $@"
LEFT JOIN
	CampaignSharedSetEntities AS csse
ON
	ase.sharedListId = csse.sharedListId
AND	mc.campaignId = csse.campaignId
AND	csse.shape <> {(int)ComponentShape.DELETED}";
            }
            ret += @";";

            return ret;
        }

        /// <summary>
        /// The base class's standard campaign entities statement runs first in the same command,
        /// ahead of the link insert.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            cmd.CommandText += GetInsertCampaignEntitiesSQL(CampaignType.STANDARD);
            // DISTINCT collapses text rows that resolve to the same account, list and campaign, so
            // two lines naming one pair give a single link. The outer SELECT puts NULL for id
            // ahead of the subquery columns, so the subquery order must match
            // CampaignSharedSetEntities. New links get shape ADDED, status EDITED and errorBit
            // Edited.
            cmd.CommandText += $@"
INSERT INTO
	CampaignSharedSetEntities
SELECT
	NULL AS id
,   *
FROM
(  SELECT DISTINCT
 	map.accountId AS accountId
,	map.sharedListId AS sharedListId
,	map.campaignId AS campaignId
,	NULL AS dlDate
,	{(int)ComponentShape.ADDED} AS shape
,	{(int)ComponentStatus.EDITED} AS status
,	NULL AS reflectedDate
,	{(int)ErrorBit.Edited} AS errorBit
FROM 
	{CustomCrossMapTableName} map
INNER JOIN
	{ManmaTextTable} AS mt
ON
	mt.id = map.manTxtId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
) lst ;
";
            return cmd;
        }

        /// <summary>
        /// This entity type has no step 5 work, so the method returns null instead of a command.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            return null;
        }
    }
}
