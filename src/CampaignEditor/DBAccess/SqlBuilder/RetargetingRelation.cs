/*
 * Defines the select query over RetargetingListAssociations, where each row links a retargeting
 * list to a campaign or an ad group. The query joins the list, campaign and ad group entities, the
 * code-master display tables and the error table. The root alias is rl and the list table is re,
 * so rl.adGroupId reads the association and re.targetListType reads the list. The static
 * constructor builds two SQL CASE templates from code-master text once. The instance constructor
 * adds the columns, hides the error detail and sets the default sort that SelectQuery returns.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;

    public class RetargetingRelation : SqlCommandFactory
    {
        /// <summary>
        /// CASE template that shows the campaign-level display string for rows with no adGroupId,
        /// and the joined ad group's name otherwise.
        /// </summary>
        private static readonly string formatAdGroupNameExpression;

        /// <summary>
        /// CASE template that maps the effective owner code 0 or 1 to its code-master display text,
        /// and any other value, including NULL, to an empty string.
        /// </summary>
        private static readonly string ownerFormatter;

        private readonly SelectQuery query;

        /// <summary>
        /// Runs once before first use. The campaign-level text has single quotes doubled, e.g.
        /// Camp'A becomes 'Camp''A' inside the CASE. That lookup must return non-null because
        /// Replace is called on its result directly.
        /// </summary>
        static RetargetingRelation()
        {
            // キャンペーンレベルの表示文字列を取得する
            var campaignLevelDispStr =
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "Constant",
                    "CampaignLevel").Replace("'", "''");

            formatAdGroupNameExpression =
                string.Format(
                    @"CASE WHEN rl.adGroupId IS NULL THEN '{0}' ELSE ag.adGroupName END",
                    campaignLevelDispStr);

            // ifnull prefers the list's owner and falls back to the association's own owner when
            // the list's owner is NULL. For example, re.owner NULL and rl.owner 1 yields the
            // display text for 1.
            ownerFormatter = string.Format(
                "CASE ifnull(re.owner, rl.owner) WHEN 0 THEN '{0}' WHEN 1 THEN '{1}' ELSE '' END",
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "RetargetingListService.TargetListOwner",
                    0),
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "RetargetingListService.TargetListOwner",
                    1));
        }

        public RetargetingRelation()
        {
            this.query = new SelectQuery("rl");

            var tblMain = this.query.Tables.Add("rl", "RetargetingListAssociations", "MAIN");
            // The list is reached through the association's targetListId. Most list-level columns
            // below, such as type, reach, dates and description, come from this re table, not from
            // the association.
            var tblList = this.query.Tables.Add("re", "RetargetingListEntities", tblMain["targetListId"], true);

            var tblCampaign = this.query.Tables.Add("c", "CampaignEntities", tblMain["campaignId"], true);
            var tblAdGroup = this.query.Tables.Add("ag", "AdGroupEntities", tblMain["adGroupId"], true);

            var tblStatus =
                this.query.Tables.AddCodeMaster("cms", "ComponentStatus", tblMain["status"], true);

            var tblExclude =
                this.query.Tables.AddCodeMaster(
                    "cmdex",
                    "AdGroupRetargetingListService.ExcludedType",
                    tblMain["excluded"],
                    true);

            var tblListType =
                this.query.Tables.AddCodeMaster(
                    "cmdlt",
                    "RetargetingListService.TargetListType",
                    tblList["targetListType"],
                    true);

            var tblReachStorageStatus =
                this.query.Tables.AddCodeMaster(
                    "cmdrs",
                    "RetargetingListService.ReachStorageStatus",
                    tblList["reachStorageStatus"],
                    true);

            var typeTargetAll =
                this.query.Tables.AddCodeMaster(
                    "cmdta",
                    "AdGroupRetargetingListService.TargetAll",
                    tblMain["targetAll"],
                    true);

            var typeIsDateSpecific =
                this.query.Tables.AddCodeMaster("cmdis", "RetargetingListService.IsDateSpecificRule", tblList["isDateSpecific"], true);

            var tblClosingReason =
                this.query.Tables.AddCodeMaster(
                    "cmdcr",
                    "RetargetingListService.ClosingReason",
                    tblList["closingReason"],
                    true);

            var tblError = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // Attaches error rows whose componentRowId is the association id and whose component
            // equals RETARGETING_RELATION.
            this.query.Relations.Add(
                tblMain["id"],
                tblError["componentRowId"],
                true,
                new OperatorCriterion(tblError["component"], Operator.Equal, ComponentType.RETARGETING_RELATION));

            this.query.IdColumn = tblMain["id"];
            
            this.query.SelectColumns.Add(tblMain["id"]);

            // -----------------------------
            // 変更状況
            // -----------------------------
            this.query.SelectColumns.Add(
                this.query.CreateFormatShepeExpression("shapeDisp", tblMain["shape"], tblMain["status"], tblMain["errorBit"]));

            // -----------------------------
            // エラー状況
            // -----------------------------
            this.query.SelectColumns.Add(
                this.query.CreateFormatStatusExpression(
                    "statusDisp",
                    tblStatus["displayValue"],
                    tblMain["id"],
                    tblCampaign["id"],
                    tblAdGroup["id"],
                    tblList["id"]));

            // 上位エンティティが削除済みであるか
            this.query.SelectColumns.Add(
                this.query.CreateHigherEntityDeleteStatusExpression(
                    "higherEntityDeleteStatus",
                    tblCampaign["id"],
                    tblAdGroup["id"],
                    tblList["id"]));

            this.query.SelectColumns.Add(tblMain["shape"]);
            this.query.SelectColumns.Add(tblMain["status"]);
            this.query.SelectColumns.Add(tblMain["dlDate"]);
            this.query.SelectColumns.Add(tblMain["reflectedDate"]);
            this.query.SelectColumns.Add(tblMain["accountId"]);

            this.query.SelectColumns.Add(tblMain["campaignId"]);
            this.query.SelectColumns.Add(tblCampaign["campaignName"]);

            this.query.SelectColumns.Add(tblMain["adGroupId"]);
            
            // 表示用にキャンペーンレベルである場合は文字列を返す
            this.query.SelectColumns.Add(this.query.CreateExpression("adGroupName", formatAdGroupNameExpression, tblMain["adGroupId"], tblAdGroup["adGroupName"]));

            this.query.SelectColumns.Add(tblMain["targetListId"]);
            this.query.SelectColumns.Add(tblList["targetListName"]);

            this.query.SelectColumns.Add(tblMain["bidMultiplier"]);
            this.query.SelectColumns.Add(tblMain["componentType"]);

            // ルール設定や詳細設定の数
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "listSettingItems",
                    @"
CASE re.targetListType 
    WHEN 0 THEN 0
    WHEN 1 THEN (SELECT COUNT(*) FROM RetargetingListRuleGroup rlr WHERE rlr.parentRowId = re.id)
    WHEN 2 THEN (SELECT COUNT(*) FROM RetargetingListLogicalGroup rll WHERE rll.parentRowId = re.id)
END
",
                    tblList["targetListType"]));

            // listSettingItems and concatAllRuleValue above read re.id, so they count or gather
            // the children of the linked list. The date-specific flag and the dates here also
            // describe the list, and the two dates are formatted under their raw names.
            this.query.SelectColumns.Add(typeIsDateSpecific.CreateAlias("isDateSpecificDisp", "displayValue"));
            this.query.SelectColumns.Add(tblList["isDateSpecific"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("startDate", tblList["startDate"]));
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("endDate", tblList["endDate"]));

            this.query.SelectColumns.Add(tblList["reach"]);
            
            // 除外
            this.query.SelectColumns.Add(tblExclude.CreateAlias("excludedDisp", "displayValue"));
            // excluded is kept raw next to its display value excludedDisp; targetListType and
            // targetAll below are paired the same way.
            this.query.SelectColumns.Add(tblMain["excluded"]);

            // ターゲティングタイプ
            this.query.SelectColumns.Add(tblListType.CreateAlias("targetListTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(tblList["targetListType"]);

            this.query.SelectColumns.Add(tblReachStorageStatus.CreateAlias("reachStorageStatusDisp", "displayValue"));

            // 対象
            this.query.SelectColumns.Add(tblMain["targetAll"]);
            this.query.SelectColumns.Add(typeTargetAll.CreateAlias("targetAllDisp", "displayValue"));

            this.query.SelectColumns.Add(tblList["reachStorageStatus"]);
            this.query.SelectColumns.Add(tblList["reachStorageSpan"]);
            this.query.SelectColumns.Add(tblList["targetListDescription"]);
            // closingReason holds the display value under the raw name, so the list's stored
            // reason code is not in the result.
            this.query.SelectColumns.Add(tblClosingReason.CreateAlias("closingReason", "displayValue"));

            // すべてのルール値
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "concatAllRuleValue",
                    @"
CASE re.targetListType 
    WHEN 0 THEN ''
    WHEN 1 THEN (SELECT group_concat(rlr.ruleValue ,'\n') FROM RetargetingListRuleGroup rlr WHERE rlr.parentRowId = re.id)
    WHEN 2 THEN (SELECT group_concat(rlr.ruleValue ,'\n') FROM RetargetingListLogicalGroup rll INNER JOIN RetargetingListRuleGroup rlr ON rll.combinedTargetListId = rlr.targetListId WHERE rll.parentRowId = re.id)
END
",
                    tblList["targetListType"]));

            // ownerDisp and owner both evaluate ifnull(re.owner, rl.owner). The owner column casts
            // the result to TEXT, so code 1 comes back as the string '1'.
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "ownerDisp",
                    ownerFormatter,
                    tblMain["owner"],
                    tblList["owner"]));

            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "owner",
                    "CAST(ifnull(re.owner, rl.owner) AS TEXT)",
                    tblMain["owner"],
                    tblList["owner"]));

            // colName is added so it can be named in ExludeColumns. errorInfoColNames collects
            // every colName for this association under component 23, or NULL when there are none.
            this.query.SelectColumns.Add(tblError["colName"]);

            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "errorInfoColNames",
                    string.Format(
                        @"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {0} AND componentRowId = rl.id GROUP BY componentRowId)",
                        23),
                    tblMain["id"]));

            // エラーメッセージを解決
            var errorTextColumn = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", tblError["errorText"]);

            // errorText and colName must both be in SelectColumns before ExludeColumns is
            // assigned, because colName is fetched from it by name.
            this.query.SelectColumns.Add(errorTextColumn);

            // エラー情報のカラム名と詳細情報は表示しない
            this.query.ExludeColumns = new Column[] { this.query.SelectColumns["colName"], errorTextColumn };

            // 対象リマーケ関連付けの場合は並び順を前に
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "sort",
                    "CASE WHEN rl.shape != 1 THEN 0 ELSE rl.id END"));

            // The track ids come from the campaign, the ad group and the association row, in that
            // order.
            this.query.SelectColumns.Add(tblCampaign["campaignTrackId"]);
            this.query.SelectColumns.Add(tblAdGroup["adGroupTrackId"]);
            this.query.SelectColumns.Add(tblMain["retargetingTrackId"]);

            // Rows whose shape is not 1 share sort key 0 and are ordered by campaignId, adGroupId,
            // targetListId and id. Each shape-1 row is keyed by its own id instead.
            this.query.DefaultSort.Add(
                this.query["sort"],
                tblMain["campaignId"],
                tblMain["adGroupId"],
                tblMain["targetListId"],
                tblMain["id"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
