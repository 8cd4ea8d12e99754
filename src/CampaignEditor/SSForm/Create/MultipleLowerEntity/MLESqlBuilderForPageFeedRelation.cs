using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using PageFeedConst = CampaignEditor.Common.MultipleLowerPageFeedRelatonEditHead.Const;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Generates the staging SQL that sets page feed (web page) conditions on campaigns
    /// (campLvMode) or ad groups when many rows are created at once. Written from its callers and
    /// modelled on MLESqlBuilderForRetargetingListRelation: each text row gives one row in the
    /// text table and one in the cross map per campaign/ad group; a row whose three
    /// operand/argument pairs match an existing PageFeedAssociations row of that parent updates
    /// it (entityId = that row's id), any other becomes a new row (componentType 1 = campaign,
    /// 2 = ad group). Campaign-level conditions are always excluded (excluded = 1), as in sync.
    /// </summary>
    public class MLESqlBuilderForPageFeedRelation : MLESqlBuilderForCriterionBase
    {
        protected override string ManmaTextTable { get { return "ManmaTextPageFeedRelation"; } }
        protected override string[] ManmaTextKeys { get { return new string[] { "operand1", "argument1", "operand2", "argument2", "operand3", "argument3" }; } }
        public static string CustomCrossMapTableName { get { return "CustomCrossMapPageFeedRelation"; } }

        private int IDX_campaignName = Int32.MinValue;
        private int IDX_adGroupName = Int32.MinValue;
        private int IDX_userStatus = Int32.MinValue;
        private int IDX_excluded = Int32.MinValue;
        private int IDX_maxCpc = Int32.MinValue;
        private int[] IDX_operand;
        private int[] IDX_argument;

        public MLESqlBuilderForPageFeedRelation(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, bool campLvMode) : base(useTextUpperEntity, createOnly, functionKbn, campLvMode) { }

        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_campaignName = fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.CampaignName);
            IDX_adGroupName = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.AdGroupName);
            IDX_userStatus = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.UserStatus);
            IDX_excluded = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Excluded);
            IDX_maxCpc = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.MaxCpc);
            IDX_operand = new int[] {
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Operand1),
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Operand2),
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Operand3) };
            IDX_argument = new int[] {
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Argument1),
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Argument2),
                fixedColumnHeaderList.IndexOf(PageFeedConst.NAME.Argument3) };
        }

        public override string GetCreateTableSQL()
        {
            return base.GetCreateTableSQL() + GetCreateCustomCrossMapSQL(CustomCrossMapTableName, "campaignId LONG", "manTxtId INTEGER", "adGroupId LONG") + $@"
CREATE TABLE
	{ManmaTextTable}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	campaignName TEXT
,	adGroupName TEXT
,	userStatus INT
,	excluded INT
,	maxCpc LONG
,	operand1 INT
,	argument1 TEXT
,	operand2 INT
,	argument2 TEXT
,	operand3 INT
,	argument3 TEXT
,	txtRowIdx INT
);
CREATE INDEX {ManmaTextTable}_IX1 on {ManmaTextTable}(campaignName);
";
        }

        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            var cmd = CreateInsertManmaTextCommand(conn, "campaignName", "adGroupName", "userStatus", "excluded", "maxCpc", "operand1", "argument1", "operand2", "argument2", "operand3", "argument3", "txtRowIdx");
            cmd.Parameters["@maxCpc"].DbType = DbType.Int64;
            for (int i = 1; i <= 3; i++)
            {
                cmd.Parameters["@argument" + i].DbType = DbType.String;
            }
            return cmd;
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            if (IDX_campaignName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            // 表示値をコードに (TempDBMaker の入力チェックと同じ区分)
            SetParentNameParameters(cmd, row, IDX_campaignName, IDX_adGroupName, campLvMode);
            cmd.Parameters[2].Value = GetCodeIdOrNull("UserStatus", row, IDX_userStatus);
            // キャンペーン単位は常に除外
            cmd.Parameters[3].Value = campLvMode ? 1 : GetCodeIdOrNull("AdGroupRetargetingListService.ExcludedType", row, IDX_excluded);
            SetParameterByInputValue(cmd, "maxCpc", IDX_maxCpc, row);
            for (int i = 0; i < 3; i++)
            {
                cmd.Parameters["@operand" + (i + 1)].Value = GetCodeIdOrNull("WebpageService.WebpageConditionOperand", row, IDX_operand[i]);
                int idx = IDX_argument[i];
                cmd.Parameters["@argument" + (i + 1)].Value = idx == -1 || string.IsNullOrEmpty(row[idx]) ? (object)DBNull.Value : row[idx];
            }
            cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
        }

        /// <summary>
        /// Text mode: unknown campaigns (and ad groups) go to the work tables, then every text row
        /// is matched to its campaign/ad group. Tree mode: every checked campaign or ad group is
        /// paired with every text row. An existing association with the same conditions is updated.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            string parents = GetTextRowParentsSQL(cmd);
            string adGroupId = GetTextRowParentAdGroupIdSQL();
            string existing = this.CreateOnly ? "NULL" : $@"(SELECT MIN(pfa.id) FROM PageFeedAssociations AS pfa
		WHERE pfa.campaignId = c.campaignId
		AND	IFNULL(pfa.adGroupId, 0) = IFNULL({adGroupId}, 0)
		AND	pfa.componentType = {AssociationComponentType}
		AND	pfa.shape <> {(int)ComponentShape.DELETED}
		AND	pfa.operand1 IS mt.operand1 AND pfa.argument1 IS mt.argument1
		AND	pfa.operand2 IS mt.operand2 AND pfa.argument2 IS mt.argument2
		AND	pfa.operand3 IS mt.operand3 AND pfa.argument3 IS mt.argument3)";
            cmd.CommandText += $@"
INSERT INTO {CustomCrossMapTableName}
SELECT
	NULL AS id
,	@accountId AS accountId
,	x.campaignId
,	x.manTxtId
,	x.adGroupId
,	x.entityId
,	CASE WHEN x.entityId IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UPDATE} END AS createFlg
FROM (
	SELECT
		c.campaignId AS campaignId
	,	mt.id AS manTxtId
	,	{adGroupId} AS adGroupId
	,	{existing} AS entityId
	FROM
{parents}
	) AS x
;";
            return cmd;
        }

        /// <summary>
        /// New campaigns and ad groups first (text mode), then the new conditions (a new negative
        /// criterion id, as other new conditions get it); conditions that exist take the status,
        /// excluded flag and bid given in the text (only those the text changes, kept first in the Undo table).
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            cmd.CommandText += GetInsertTextRowParentsSQL(CampaignType.DYNAMIC_ADS_FOR_SEARCH);
            string fromMap = $@"FROM {CustomCrossMapTableName} map INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
		WHERE map.createFlg = {(int)CrossMapCreateFlg.UPDATE} AND map.entityId = PageFeedAssociations.id";
            string changed = $@"EXISTS (SELECT * {fromMap} AND (mt.excluded IS NOT NULL AND mt.excluded IS NOT PageFeedAssociations.excluded
		OR mt.userStatus IS NOT NULL AND mt.userStatus IS NOT PageFeedAssociations.userStatus OR mt.maxCpc IS NOT NULL AND mt.maxCpc IS NOT PageFeedAssociations.maxCpc))";
            cmd.CommandText += $@"
INSERT INTO PageFeedAssociations
	(accountId, campaignId, adGroupId, criterionId, componentType, excluded, userStatus, maxCpc, operand1, argument1, operand2, argument2, operand3, argument3, criterionTrackId, shape, status, errorBit, dlDate, reflectedDate)
SELECT
	map.accountId
,	map.campaignId
,	map.adGroupId
,	SEQUENCE_FOR_MLE('PageFeedAssociations')
,	{AssociationComponentType}
,	IFNULL(mt.excluded, 0)
,	mt.userStatus
,	mt.maxCpc
,	mt.operand1
,	mt.argument1
,	mt.operand2
,	mt.argument2
,	mt.operand3
,	mt.argument3
,	NULL
,	{(int)ComponentShape.ADDED}
,	{(int)ComponentStatus.EDITED}
,	{(int)ErrorBit.Edited}
,	NULL
,	NULL" + GetNewCrossMapRowsSQL(CustomCrossMapTableName) + $@"
INSERT INTO PageFeedAssociationsUndo SELECT NULL, * FROM PageFeedAssociations WHERE {changed};
UPDATE PageFeedAssociations
SET
	excluded = IFNULL((SELECT mt.excluded {fromMap}), excluded)
,	userStatus = IFNULL((SELECT mt.userStatus {fromMap}), userStatus)
,	maxCpc = IFNULL((SELECT mt.maxCpc {fromMap}), maxCpc)
,	status = {(int)ComponentStatus.EDITED}
,	errorBit = {(int)ErrorBit.Edited}
WHERE
	{changed}
;";
            return cmd;
        }
    }
}
