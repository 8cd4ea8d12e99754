using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Generates the staging SQL that links target lists to campaigns (campLvMode) or ad groups
    /// when many rows are created at once. Written from its callers and modelled on
    /// MLESqlBuilderForCampaignSharedSet: each text row gives one row in the text table and one in
    /// the cross map (campaign, ad group, target list id as entityId); new links go to
    /// RetargetingListAssociations (componentType 1 = campaign, 2 = ad group), existing ones get
    /// the bid multiplier and excluded flag of the text. Rows whose list (name and owner) does not
    /// exist are reported by CreateInsertCommandForRetargetingListRelationByNotExistList.
    /// </summary>
    public class MLESqlBuilderForRetargetingListRelation : MLESqlBuilderForCriterionBase
    {
        protected override string ManmaTextTable { get { return "ManmaTextRetargetingListRelation"; } }
        protected override string[] ManmaTextKeys { get { return new string[] { "campaignName", "adGroupName", "targetListName" }; } }
        public static string CustomCrossMapTableName { get { return "CustomCrossMapRetargetingListRelation"; } }

        private int IDX_campaignName = Int32.MinValue;
        private int IDX_adGroupName = Int32.MinValue;
        private int IDX_targetListName = Int32.MinValue;
        private int IDX_bidMultiplier = Int32.MinValue;
        private int IDX_excluded = Int32.MinValue;
        private int IDX_owner = Int32.MinValue;

        public MLESqlBuilderForRetargetingListRelation(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, bool campLvMode) : base(useTextUpperEntity, createOnly, functionKbn, campLvMode) { }

        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_campaignName = fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.CampaignName);
            IDX_adGroupName = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.AdGroupName);
            IDX_targetListName = fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.TargetListName);
            IDX_bidMultiplier = fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.BidMultiplier);
            IDX_excluded = fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.Excluded);
            IDX_owner = fixedColumnHeaderList.IndexOf(MultipleLowerRetargetingListRelationEditHead.Const.NAME.Owner);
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
,	targetListName TEXT
,	bidMultiplier DECIMAL
,	excluded INT
,	owner INT
,	txtRowIdx INT
);
CREATE INDEX {ManmaTextTable}_IX1 on {ManmaTextTable}(targetListName);
";
        }

        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            var cmd = CreateInsertManmaTextCommand(conn, "campaignName", "adGroupName", "targetListName", "bidMultiplier", "excluded", "owner", "txtRowIdx");
            cmd.Parameters["@bidMultiplier"].DbType = DbType.Decimal;
            return cmd;
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            if (IDX_targetListName == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            SetParentNameParameters(cmd, row, IDX_campaignName, IDX_adGroupName, campLvMode);
            cmd.Parameters[2].Value = IDX_targetListName == -1 ? (object)DBNull.Value : row[IDX_targetListName];
            SetParameterByInputValue(cmd, "bidMultiplier", IDX_bidMultiplier, row);
            // 除外・所有者は表示値をコードに (TempDBMaker の入力チェックと同じ区分)
            cmd.Parameters[4].Value = GetCodeIdOrNull("AdGroupRetargetingListService.ExcludedType", row, IDX_excluded);
            cmd.Parameters[5].Value = GetCodeIdOrNull("RetargetingListService.TargetListOwner", row, IDX_owner);
            cmd.Parameters[6].Value = txtRowIdx;
        }

        /// <summary>
        /// Text mode: unknown campaigns (and ad groups) go to the work tables, then every text row
        /// is matched to its campaign/ad group and list. Tree mode: every checked campaign or ad
        /// group is paired with every text row.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            string parents = GetTextRowParentsSQL(cmd);
            string adGroupId = GetTextRowParentAdGroupIdSQL();
            cmd.CommandText += $@"
INSERT INTO {CustomCrossMapTableName}
SELECT
	NULL AS id
,	@accountId AS accountId
,	c.campaignId AS campaignId
,	mt.id AS manTxtId
,	{adGroupId} AS adGroupId
,	rl.targetListId AS entityId
,	{GetCrossMapCreateFlgSQL("rla.id", CrossMapCreateFlg.UPDATE)} AS createFlg
FROM
{parents}
INNER JOIN
	RetargetingListEntities AS rl
ON
	rl.targetListName = mt.targetListName
AND	rl.owner = mt.owner
AND	rl.shape <> {(int)ComponentShape.DELETED}
LEFT JOIN
	RetargetingListAssociations AS rla
ON
	rla.campaignId = c.campaignId
AND	rla.targetListId = rl.targetListId
AND	rla.componentType = {AssociationComponentType}
AND	IFNULL(rla.adGroupId, 0) = IFNULL({adGroupId}, 0)
AND	rla.shape <> {(int)ComponentShape.DELETED}
;";
            return cmd;
        }

        /// <summary>
        /// New campaigns and ad groups first (text mode), then the new links; links that exist
        /// take the bid multiplier and excluded flag given in the text (only those the text changes, kept first in the Undo table).
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            cmd.CommandText += GetInsertTextRowParentsSQL(CampaignType.STANDARD);
            string sameLink = $@"WHERE map.createFlg = {(int)CrossMapCreateFlg.UPDATE} AND map.campaignId = RetargetingListAssociations.campaignId
		AND IFNULL(map.adGroupId, 0) = IFNULL(RetargetingListAssociations.adGroupId, 0) AND map.entityId = RetargetingListAssociations.targetListId";
            string fromMap = $@"FROM {CustomCrossMapTableName} map INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
		{sameLink}";
            string changed = $@"EXISTS (SELECT * {fromMap} AND (mt.excluded IS NOT NULL AND mt.excluded IS NOT RetargetingListAssociations.excluded
		OR mt.bidMultiplier IS NOT NULL AND mt.bidMultiplier IS NOT RetargetingListAssociations.bidMultiplier))";
            cmd.CommandText += $@"
INSERT INTO RetargetingListAssociations
	(accountId, campaignId, adGroupId, targetListId, componentType, excluded, bidMultiplier, targetAll, shape, status, errorBit, dlDate, reflectedDate, owner, retargetingTrackId)
SELECT
	map.accountId
,	map.campaignId
,	map.adGroupId
,	map.entityId
,	{AssociationComponentType}
,	IFNULL(mt.excluded, 0)
,	mt.bidMultiplier
,	NULL
,	{(int)ComponentShape.ADDED}
,	{(int)ComponentStatus.EDITED}
,	{(int)ErrorBit.Edited}
,	NULL
,	NULL
,	mt.owner
,	NULL" + GetNewCrossMapRowsSQL(CustomCrossMapTableName) + $@"
INSERT INTO RetargetingListAssociationsUndo SELECT NULL, * FROM RetargetingListAssociations WHERE componentType = {AssociationComponentType} AND shape <> {(int)ComponentShape.DELETED} AND {changed};
UPDATE RetargetingListAssociations
SET
	excluded = IFNULL((SELECT mt.excluded {fromMap}), excluded)
,	bidMultiplier = IFNULL((SELECT mt.bidMultiplier {fromMap}), bidMultiplier)
,	status = {(int)ComponentStatus.EDITED}
,	errorBit = {(int)ErrorBit.Edited}
WHERE
	componentType = {AssociationComponentType}
AND	shape <> {(int)ComponentShape.DELETED}
AND	{changed}
;";
            return cmd;
        }
    }
}
