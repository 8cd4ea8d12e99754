using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data.SQLite;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Generates the staging SQL for negative keywords of campaigns (NEGATIVE_CAMPAIGN_KEYWORD) or
    /// ad groups (NEGATIVE_AD_GROUP_KEYWORD) when many rows are created at once. Written from its
    /// callers and modelled on MLESqlBuilderForCampaignSharedSet. Both kinds live in
    /// CampaignCriterionEntities (criterionUse NEGATIVE); the campaign kind has no ad group
    /// (adGroupId NULL), as the 002 readers select them. A row whose campaign/ad group, text and
    /// match type already exist is left unchanged.
    /// </summary>
    public class MLESqlBuilderForNegativeKeyword : MLESqlBuilderForCriterionBase
    {
        protected override string ManmaTextTable { get { return "ManmaTextNegativeKeyword"; } }
        protected override string[] ManmaTextKeys { get { return new string[] { "campaignName", "adGroupName", "text", "matchType" }; } }

        private int IDX_campaignName = Int32.MinValue;
        private int IDX_adGroupName = Int32.MinValue;
        private int IDX_keyword = Int32.MinValue;
        private int IDX_matchType = Int32.MinValue;

        public MLESqlBuilderForNegativeKeyword(bool useTextUpperEntity, bool createOnly, ComponentType componentType, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn, componentType == ComponentType.NEGATIVE_CAMPAIGN_KEYWORD) { }

        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            IDX_campaignName = fixedColumnHeaderList.IndexOf(MultipleLowerNegativeKeywordEditHead.Const.NAME.CampaignName);
            IDX_adGroupName = campLvMode ? -1 : fixedColumnHeaderList.IndexOf(MultipleLowerNegativeKeywordEditHead.Const.NAME.AdGroupName);
            IDX_keyword = fixedColumnHeaderList.IndexOf(MultipleLowerNegativeKeywordEditHead.Const.NAME.Keyword);
            IDX_matchType = fixedColumnHeaderList.IndexOf(MultipleLowerNegativeKeywordEditHead.Const.NAME.MatchType);
        }

        public override string GetCreateTableSQL()
        {
            // キャンペーン・広告グループの除外キーワードを一つの接続で続けて取り込むため (CSV取込)、前回のテーブルを消してから作る
            return base.GetCreateTableSQL() + $@"
DROP TABLE IF EXISTS {ManmaTextTable};
CREATE TABLE
	{ManmaTextTable}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	campaignName TEXT
,	adGroupName TEXT
,	text TEXT
,	matchType INT
,	txtRowIdx INT
);
CREATE INDEX {ManmaTextTable}_IX1 on {ManmaTextTable}(campaignName);
";
        }

        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            return CreateInsertManmaTextCommand(conn, "campaignName", "adGroupName", "text", "matchType", "txtRowIdx");
        }

        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            if (IDX_keyword == Int32.MinValue)
            {
                InitIDXVar(fixedColumnHeaderList);
            }
            SetParentNameParameters(cmd, row, IDX_campaignName, IDX_adGroupName, campLvMode);
            cmd.Parameters[2].Value = IDX_keyword == -1 ? (object)DBNull.Value : row[IDX_keyword];
            // マッチタイプはキーワードと同じコードマスタ区分の表示値から
            cmd.Parameters[3].Value = GetCodeIdOrNull("AdGroupCriterionService.KeywordMatchType", row, IDX_matchType);
            cmd.Parameters[4].Value = txtRowIdx;
        }

        /// <summary>
        /// Text mode: unknown campaigns (and ad groups) go to the work tables, then each text row is
        /// matched to its parent. Tree mode: every checked campaign or ad group gets every row.
        /// The map row holds the existing criterion id, or a new one.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            string parents = GetTextRowParentsSQL(cmd);
            string adGroupId = GetTextRowParentAdGroupIdSQL();
            cmd.CommandText += $@"
INSERT INTO ManmaCrossMap (id, accountId, campaignId, manTxtId, adGroupId, entityId, createFlg)
SELECT
	NULL AS id
,	@accountId AS accountId
,	c.campaignId AS campaignId
,	mt.id AS manTxtId
,	{adGroupId} AS adGroupId
,	IFNULL(cc.criterionId, SEQUENCE_FOR_MLE('CampaignCriterionEntities')) AS entityId
,	{GetCrossMapCreateFlgSQL("cc.criterionId", CrossMapCreateFlg.UN_CHANGED)} AS createFlg
FROM
{parents}
LEFT JOIN
	CampaignCriterionEntities AS cc
ON
	cc.campaignId = c.campaignId
AND	IFNULL(cc.adGroupId, 0) = IFNULL({adGroupId}, 0)
AND	cc.text = mt.text
AND	cc.matchtype = mt.matchType
AND	cc.shape <> {(int)ComponentShape.DELETED}
;";
            return cmd;
        }

        /// <summary>
        /// New campaigns and ad groups first (text mode), then the keywords marked new.
        /// </summary>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = CreateStepCommand(conn, accountId);
            cmd.CommandText += GetInsertTextRowParentsSQL(CampaignType.STANDARD);
            cmd.CommandText += $@"
INSERT INTO CampaignCriterionEntities
	(accountId, campaignId, criterionId, adGroupId, criterionUse, text, matchtype, dlDate, shape, status, reflectedDate, errorColumnInfo, errorBit)
SELECT
	map.accountId
,	map.campaignId
,	map.entityId
,	map.adGroupId
,	{(int)CriterionUse.NEGATIVE}
,	mt.text
,	mt.matchType
,	NULL
,	{(int)ComponentShape.ADDED}
,	{(int)ComponentStatus.EDITED}
,	NULL
,	0
,	{(int)ErrorBit.Edited}" + GetNewCrossMapRowsSQL("ManmaCrossMap");
            return cmd;
        }
    }
}
