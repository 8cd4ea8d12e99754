using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Base of the bulk-entry builders for criteria and associations (negative keywords, shared
    /// list keywords, page feed and target list conditions): no default campaign, ad group or
    /// shared list name, no step 5, and the steps they share for rows set on campaigns
    /// (campLvMode) or ad groups.
    /// </summary>
    public abstract class MLESqlBuilderForCriterionBase : MLESqlBuilderBase
    {
        protected override string DefaultCampaignNameCode { get { return ""; } }
        protected override string DefaultAdGroupNameCode { get { return ""; } }
        protected override string DefaultSharedListCode { get { return ""; } }

        protected readonly bool campLvMode;

        protected MLESqlBuilderForCriterionBase(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, bool campLvMode) : base(useTextUpperEntity, createOnly, functionKbn)
        {
            this.campLvMode = campLvMode;
        }

        /// <summary>componentType of an association row: 1 = campaign, 2 = ad group.</summary>
        protected int AssociationComponentType { get { return campLvMode ? (int)ComponentType.CAMPAIGN : (int)ComponentType.AD_GROUP; } }

        /// <summary>
        /// The insert of a text row: id from AUTOINCREMENT, one untyped parameter a column in the
        /// order given (the setters address them by index).
        /// </summary>
        protected SQLiteCommand CreateInsertManmaTextCommand(SQLiteConnection conn, params string[] columns)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = $@"
INSERT INTO {ManmaTextTable} (id, {string.Join(", ", columns)})
VALUES (NULL, @{string.Join(", @", columns)});
";
            foreach (var column in columns)
            {
                cmd.Parameters.Add(new SQLiteParameter("@" + column, DBNull.Value));
            }
            return cmd;
        }

        /// <summary>
        /// The code of a display value in the code master group, DBNull where the column is
        /// absent or empty.
        /// </summary>
        protected static object GetCodeIdOrNull(string groupCd, string[] row, int idx)
        {
            return idx == -1 || string.IsNullOrEmpty(row[idx]) ? (object)DBNull.Value : DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue(groupCd, row[idx]);
        }

        /// <summary>
        /// The builder's own cross map: id, accountId, the given key columns, entityId and
        /// createFlg, indexed on manTxtId.
        /// </summary>
        protected static string GetCreateCustomCrossMapSQL(string tableName, params string[] keyColumns)
        {
            string sql = $@"
CREATE TABLE
{tableName}
(
	id INTEGER PRIMARY KEY AUTOINCREMENT not null
,	accountId LONG";
            foreach (var column in keyColumns)
            {
                sql += $@"
,	{column}";
            }
            return sql + $@"
,	entityId LONG
,	createFlg INT
);
CREATE INDEX {tableName}_IX1 on {tableName}(manTxtId);";
        }

        /// <summary>
        /// Step 3 for rows under campaigns (campLvMode) or ad groups. Text
        /// mode: adds the unknown campaigns (and ad groups) to the work tables and joins each text
        /// row to its parent by name. Tree mode: every checked parent (ManmaCheck) with every text
        /// row; under ad groups a campaign checked whole (adGroupId 0) stands for its ad groups.
        /// Returns the FROM part (c = campaign, ag = ad group, mt = text row).
        /// </summary>
        protected string GetTextRowParentsSQL(SQLiteCommand cmd)
        {
            if (this.UseTextUpperEntity)
            {
                cmd.CommandText += GetInsertWorkCampaignSQLForUseTextUpperEntitiy();
                if (!campLvMode)
                {
                    cmd.CommandText += GetInsertWorkAdGroupSQLForUseTextUpperEntitiy();
                }
                return $@"
	{ManmaTextTable} AS mt
INNER JOIN (
	SELECT campaignName, campaignId FROM CampaignEntities WHERE shape <> {(int)ComponentShape.DELETED}
	UNION ALL
	SELECT campaignName, campaignId FROM WorkCampaign
	) AS c
ON
	mt.campaignName = c.campaignName" + (campLvMode ? "" : $@"
INNER JOIN (
	SELECT campaignId, adGroupName, adGroupId FROM AdGroupEntities WHERE shape <> {(int)ComponentShape.DELETED}
	UNION ALL
	SELECT campaignId, adGroupName, adGroupId FROM WorkAdGroup
	) AS ag
ON
	ag.campaignId = c.campaignId
AND	ag.adGroupName = mt.adGroupName");
            }
            return (campLvMode ? "ManmaCheck" : $@"(SELECT mc.campaignId, IFNULL(adg.adGroupId, mc.adGroupId) AS adGroupId FROM ManmaCheck AS mc
	LEFT JOIN AdGroupEntities AS adg ON mc.adGroupId = 0 AND adg.campaignId = mc.campaignId AND adg.shape <> {(int)ComponentShape.DELETED})") + $@" AS c
CROSS JOIN
	{ManmaTextTable} AS mt";
        }

        /// <summary>The ad group id of a parent joined by GetTextRowParentsSQL (NULL under campaigns).</summary>
        protected string GetTextRowParentAdGroupIdSQL()
        {
            return campLvMode ? "NULL" : (this.UseTextUpperEntity ? "ag.adGroupId" : "c.adGroupId");
        }

        /// <summary>
        /// Step 4: in text mode the new campaigns (and ad groups) first.
        /// </summary>
        protected string GetInsertTextRowParentsSQL(CampaignType campaignType)
        {
            if (!this.UseTextUpperEntity)
            {
                return "";
            }
            return GetInsertCampaignEntitiesSQL(campaignType) + (campLvMode ? "" : GetInsertAdGroupEntitiesSQL());
        }

        /// <summary>
        /// The FROM/WHERE tail that selects the NEW rows of a cross map (alias map) with their text
        /// rows (alias mt).
        /// </summary>
        protected string GetNewCrossMapRowsSQL(string crossMapTable)
        {
            return $@"
FROM
	{crossMapTable} map
INNER JOIN
	{ManmaTextTable} AS mt
ON
	mt.id = map.manTxtId
WHERE
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
;";
        }

        /// <summary>これらの条件・関連付けに手順5の作業は無い。</summary>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            return null;
        }
    }
}
