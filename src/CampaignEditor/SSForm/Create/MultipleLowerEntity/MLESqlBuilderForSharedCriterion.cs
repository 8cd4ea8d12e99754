using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Generates the staging SQL for the keywords of account shared lists (negative-keyword lists)
    /// when many rows are created at once. Written from its callers and modelled on
    /// MLESqlBuilderForCampaignSharedSet: each text row gives one row in the text table and one in
    /// the cross map (shared list id, criterion id); new keywords go to SharedCriterionEntities,
    /// and, when the text names the upper entity, unknown shared lists go to AccountSharedEntities.
    /// </summary>
    public class MLESqlBuilderForSharedCriterion : MLESqlBuilderForCriterionBase
    {
        protected override string ManmaTextTable { get { return "ManmaTextSharedCriterion"; } }
        protected override string[] ManmaTextKeys { get { return new string[] { "sharedListName", "text", "matchType" }; } }
        public static string CustomCrossMapTableName { get { return "CustomCrossMapSharedCriterion"; } }

        private int IDX_sharedListName = Int32.MinValue;
        private int IDX_text = Int32.MinValue;
        private int IDX_matchType = Int32.MinValue;

        public MLESqlBuilderForSharedCriterion(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn, false) { }

        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_sharedListName = fixedColumnHeaderList.IndexOf(MultipleLowerSharedCriterionEditHead.Const.NAME.SharedListName);
            IDX_text = fixedColumnHeaderList.IndexOf(MultipleLowerSharedCriterionEditHead.Const.NAME.Text);
            IDX_matchType = fixedColumnHeaderList.IndexOf(MultipleLowerSharedCriterionEditHead.Const.NAME.Matchtype);
        }

        public override string GetCreateTableSQL()
        {
            return base.GetCreateTableSQL() + GetCreateCustomCrossMapSQL(CustomCrossMapTableName, "manTxtId INTEGER", "sharedListId LONG") + $@"
CREATE TABLE
	{ManmaTextTable}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	sharedListName TEXT
,	text TEXT
,	matchType INT
,	txtRowIdx INT
);
CREATE INDEX {ManmaTextTable}_IX1 on {ManmaTextTable}(sharedListName);
";
        }

        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            return CreateInsertManmaTextCommand(conn, "sharedListName", "text", "matchType", "txtRowIdx");
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            if (IDX_sharedListName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }

            // 見出しが無い・空の共有リスト名は既定の共有リスト名、マッチタイプはコードマスタの表示値から
            cmd.Parameters[0].Value = IDX_sharedListName == -1 || string.IsNullOrEmpty(row[IDX_sharedListName]) ? DefaultSharedListName : row[IDX_sharedListName];
            cmd.Parameters[1].Value = IDX_text == -1 ? (object)DBNull.Value : row[IDX_text];
            cmd.Parameters[2].Value = GetCodeIdOrNull("SharedCriterionService.KeywordMatchType", row, IDX_matchType);
            cmd.Parameters[3].Value = txtRowIdx;
        }

        /// <summary>
        /// Maps each text row to its shared list (existing, or new in WorkAccountShared) and to an
        /// existing keyword of that list with the same text and match type, else a new criterion id.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultSharedListName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            if (this.UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertWorkWorkAccountSharedSQLForUseTextUpperEntitiy();
            }
            cmd.CommandText += $@"
INSERT INTO {CustomCrossMapTableName}
SELECT
	NULL AS id
,	@accountId AS accountId
,	mt.id AS manTxtId
,	sl.sharedListId AS sharedListId
,	IFNULL(sc.criterionId, SEQUENCE_FOR_MLE('SharedCriterionEntities')) AS entityId
,	{GetCrossMapCreateFlgSQL("sc.criterionId", CrossMapCreateFlg.UN_CHANGED)} AS createFlg
FROM
	{ManmaTextTable} AS mt
INNER JOIN (
	SELECT sharedListId, sharedListName FROM AccountSharedEntities WHERE shape <> {(int)ComponentShape.DELETED}
	UNION ALL
	SELECT sharedListId, sharedListName FROM WorkAccountShared
	) AS sl
ON
	mt.sharedListName = sl.sharedListName
LEFT JOIN
	SharedCriterionEntities AS sc
ON
	sc.sharedListId = sl.sharedListId
AND	sc.text = mt.text
AND	sc.matchType = mt.matchType
AND	sc.shape <> {(int)ComponentShape.DELETED}
;";
            return cmd;
        }

        /// <summary>
        /// New shared lists first (upper entity in the text), then the keywords marked new.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            if (this.UseTextUpperEntity)
            {
                cmd.CommandText += $@"
INSERT INTO AccountSharedEntities
SELECT
	NULL AS id
,	@accountId AS accountId
,	was.sharedListId
,	was.sharedListName
,	NULL AS dlDate
,	{(int)ComponentShape.ADDED} AS shape
,	{(int)ComponentStatus.EDITED} AS status
,	NULL AS reflectedDate
,	{(int)ErrorBit.Edited} AS errorBit
FROM
	WorkAccountShared AS was
;";
            }
            cmd.CommandText += $@"
INSERT INTO SharedCriterionEntities
SELECT
	NULL AS id
,	map.accountId
,	map.sharedListId
,	map.entityId AS criterionId
,	mt.text
,	mt.matchType
,	NULL AS dlDate
,	{(int)ComponentShape.ADDED} AS shape
,	{(int)ComponentStatus.EDITED} AS status
,	NULL AS reflectedDate
,	{(int)ErrorBit.Edited} AS errorBit" + GetNewCrossMapRowsSQL(CustomCrossMapTableName);
            return cmd;
        }
    }
}
