/*
 * Abstract base for retargeting-list queries. Its constructor builds one select over
 * RetargetingListEntities and joins code-master tables for display texts, plus the error table. It
 * also adds values computed from child tables. listSettingItems is 0 for type 0, a count of child
 * rule groups or logical groups for types 1 and 2, and NULL for any other type. For type 2,
 * concatAllRuleValue gathers the rule values of each combined list. The association counts match
 * on targetListId, not on the row id. The TargetListOwner that a subclass passes becomes a default
 * filter, and SelectQuery returns the finished definition.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;

    public abstract class RetargetingList : SqlCommandFactory
    {
        private readonly SelectQuery query;

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from this class
        /// and choose an owner.
        /// </summary>
        internal RetargetingList(TargetListOwner targetListOwner)
        {
            // The root alias rl is used by name in every raw SQL fragment below, such as
            // rl.targetListType, rl.id and rl.shape.
            this.query = new SelectQuery("rl");

            var tblMain = this.query.Tables.Add("rl", "RetargetingListEntities", "MAIN");

            var tblStatus =
                this.query.Tables.AddCodeMaster(
                    "cms",
                    "ComponentStatus",
                    tblMain["status"],
                    true);

            var tblListType =
                this.query.Tables.AddCodeMaster(
                    "cmdlt",
                    "RetargetingListService.TargetListType",
                    tblMain["targetListType"],
                    true);

            var tblReachStorageStatus =
                this.query.Tables.AddCodeMaster(
                    "cmdrs",
                    "RetargetingListService.ReachStorageStatus",
                    tblMain["reachStorageStatus"],
                    true);

            var typeIsDateSpecific =
                this.query.Tables.AddCodeMaster("cmdis", "RetargetingListService.IsDateSpecificRule", tblMain["isDateSpecific"], true);

            var typeIsAllVisitor =
                this.query.Tables.AddCodeMaster("cmdia", "RetargetingListService.IsAllVisitorRule", tblMain["IsAllVisitor"], true);

            var tblClosingReason =
                this.query.Tables.AddCodeMaster(
                    "cmdcr",
                    "RetargetingListService.ClosingReason",
                    tblMain["closingReason"],
                    true);

            var tblError = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // Attaches error rows whose componentRowId is this list's id and whose component
            // equals RETARGETING_LIST; colName and errorText below come from these rows.
            this.query.Relations.Add(
                tblMain["id"],
                tblError["componentRowId"],
                true,
                new OperatorCriterion(tblError["component"], Operator.Equal, ComponentType.RETARGETING_LIST));

            this.query.IdColumn = tblMain["id"];

            this.query.SelectColumns.Add(tblMain["id"]);

            // -----------------------------
            // 変更状況
            // -----------------------------
            this.query.SelectColumns.Add(
                this.query.CreateFormatShepeExpression("shapeDisp", tblMain["shape"], tblMain["status"], tblMain["errorBit"]));

            // -----------------------------
            // エラー状況（文言）
            // -----------------------------
            this.query.SelectColumns.Add(
                this.query.CreateFormatStatusExpression("statusDisp", tblStatus["displayValue"], tblMain["id"]));

            this.query.SelectColumns.Add(tblMain["shape"]);
            this.query.SelectColumns.Add(tblMain["status"]);
            this.query.SelectColumns.Add(tblMain["dlDate"]);
            this.query.SelectColumns.Add(tblMain["reflectedDate"]);
            this.query.SelectColumns.Add(tblMain["accountId"]);

            this.query.SelectColumns.Add(tblMain["targetListId"]);
            this.query.SelectColumns.Add(tblMain["targetListName"]);
            this.query.SelectColumns.Add(tblMain["targetListDescription"]);

            // ターゲティングタイプの表示文言
            this.query.SelectColumns.Add(tblListType.CreateAlias("targetListTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(tblMain["targetListType"]);
            this.query.SelectColumns.Add(tblReachStorageStatus.CreateAlias("reachStorageStatusDisp", "displayValue"));
            this.query.SelectColumns.Add(typeIsAllVisitor.CreateAlias("IsAllVisitor", "displayValue"));

            this.query.SelectColumns.Add(tblMain["reachStorageStatus"]);
            this.query.SelectColumns.Add(tblMain["reachStorageSpan"]);
            this.query.SelectColumns.Add(tblMain["reach"]);
            this.query.SelectColumns.Add(tblMain["targetListTrackId"]);
            // IsAllVisitor above and closingReason here are display values selected under the raw
            // column names, so the stored codes for these two are not in the result.
            this.query.SelectColumns.Add(tblClosingReason.CreateAlias("closingReason", "displayValue"));

            // ルール設定や詳細設定の数
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "listSettingItems",
                    @"
CASE rl.targetListType 
    WHEN 0 THEN 0
    WHEN 1 THEN (SELECT COUNT(*) FROM RetargetingListRuleGroup rlr WHERE rlr.parentRowId = rl.id)
    WHEN 2 THEN (SELECT COUNT(*) FROM RetargetingListLogicalGroup rll WHERE rll.parentRowId = rl.id)
END
"));

            this.query.SelectColumns.Add(typeIsDateSpecific.CreateAlias("isDateSpecificDisp", "displayValue"));
            this.query.SelectColumns.Add(tblMain["isDateSpecific"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("startDate", tblMain["startDate"]));
            // startDate and endDate keep their raw names but hold values formatted by
            // CreateFormatDateExpression.
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("endDate", tblMain["endDate"]));

            // 紐づけされているキャンペーン, 広告グループの数
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "targetCampaignCount",
                    "(SELECT COUNT(*) FROM RetargetingListAssociations rla WHERE rla.targetListId = rl.targetListId AND componentType = 1)",
                    tblMain["id"]));

            // 紐づけされているキャンペーン, 広告グループの数
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "targetAdGroupCount",
                    "(SELECT COUNT(*) FROM RetargetingListAssociations rla WHERE rla.targetListId = rl.targetListId AND componentType = 2)",
                    tblMain["id"]));

            // すべてのルール値
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "concatAllRuleValue",
                    @"
CASE rl.targetListType 
    WHEN 0 THEN ''
    WHEN 1 THEN (SELECT group_concat(rlr.ruleValue ,'\n') FROM RetargetingListRuleGroup rlr WHERE rlr.parentRowId = rl.id)
    WHEN 2 THEN (SELECT group_concat(rlr.ruleValue ,'\n') FROM RetargetingListLogicalGroup rll INNER JOIN RetargetingListRuleGroup rlr ON rll.combinedTargetListId = rlr.targetListId WHERE rll.parentRowId = rl.id)
END
"));

            // colName is added only so it can be named in ExludeColumns. errorInfoColNames uses
            // GROUP_CONCAT to collect every colName for this row under component 22, or NULL when
            // there are none.
            this.query.SelectColumns.Add(tblError["colName"]);

            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "errorInfoColNames",
                    string.Format(
                        @"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {0} AND componentRowId = rl.id GROUP BY componentRowId)",
                        22),
                    tblMain["id"]));

            // エラーメッセージを解決
            var errorTextColumn = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", tblError["errorText"]);

            // Both hidden columns must already be in SelectColumns when ExludeColumns is assigned,
            // because colName is fetched from it by name.
            this.query.SelectColumns.Add(errorTextColumn);

            // エラー情報のカラム名と詳細情報は表示しない
            this.query.ExludeColumns = new Column[] { this.query.SelectColumns["colName"], errorTextColumn };

            // 対象リマーケの場合は並び順を前に
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "sort",
                    "CASE WHEN rl.shape != 1 THEN 0 ELSE rl.id END"));

            // The enum is cast to int and compared with the owner column, so each subclass only
            // sees rows for its own owner.
            this.query.DefaultFilter.Add(tblMain["owner"], Operator.Equal, (int)targetListOwner);
            // Every row whose shape is not 1 gets sort key 0 and is then ordered by targetListId
            // and id. A shape-1 row is keyed by its own id, e.g. ids 12 and 5 get keys 12 and 5.
            this.query.DefaultSort.Add(this.query["sort"], tblMain["targetListId"], tblMain["id"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
