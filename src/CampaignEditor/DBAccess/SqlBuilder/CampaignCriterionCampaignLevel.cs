/*
 * Defines a reusable select query over CampaignCriterionEntities rows. The constructor joins the
 * campaign, code-master and error tables, adds raw and computed columns, hides the error detail
 * columns and sets a default sort. The SelectQuery property hands the finished definition to the
 * SqlCommandFactory base. A static constructor reads one code-master display string once and turns
 * it into the quoted SQL literal that every row reports as adGroupName. Error text is resolved at
 * query time by the DECODE_ERROR_MESSAGE SQLite function.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;

    public sealed class CampaignCriterionCampaignLevel : SqlCommandFactory
    {
        /// <summary>
        /// SQL string literal, built once and used as every row's adGroupName; it holds the
        /// quote-escaped display value.
        /// </summary>
        private static readonly string formatAdGroupNameExpression;

        private readonly SelectQuery query;

        /// <summary>
        /// Runs once before first use. Single quotes are doubled so the text stays a valid SQL
        /// literal, e.g. Camp'A becomes 'Camp''A'. The lookup must return non-null because Replace
        /// is called on its result directly.
        /// </summary>
        static CampaignCriterionCampaignLevel()
        {
            // キャンペーンレベルの表示文字列を取得する
            var campaignLevelDispStr =
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(
                    "Constant",
                    "CampaignLevel").Replace("'", "''");

            formatAdGroupNameExpression = string.Format(@"'{0}'", campaignLevelDispStr);
        }

        public CampaignCriterionCampaignLevel()
        {
            this.query = new SelectQuery("cc");

            var tblMain = this.query.Tables.Add("cc", "CampaignCriterionEntities", "MAIN");
            var tblCampaign = this.query.Tables.Add("c", "CampaignEntities", tblMain["campaignId"], true);
            var tblStatus =
                this.query.Tables.AddCodeMaster("cms", "ComponentStatus", tblMain["status"], true);
            var tblMatchTypeStatus =
                this.query.Tables.AddCodeMaster(
                    "cmmt",
                    "AdGroupCriterionService.KeywordMatchType",
                    tblMain["matchType"],
                    true);

            var tblError = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // Links each criterion id to error rows with the same componentRowId whose component
            // meets the Contains criterion for the negative campaign keyword type; the colName and
            // errorText columns below read from these rows.
            this.query.Relations.Add(
                tblMain["id"],
                tblError["componentRowId"],
                true,
                new OperatorCriterion(tblError["component"], Operator.Contains, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD));

            this.query.IdColumn = tblMain["id"];

            // 対象キャンペーンレベルのみ並び順にする
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "sort",
                    "CASE WHEN cc.criterionId < 0 THEN cc.id ELSE 0 END"));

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
                this.query.CreateFormatStatusExpression(
                    "statusDisp",
                    tblStatus["displayValue"],
                    tblMain["id"],
                    tblCampaign["id"]));

            // 上位エンティティが削除済みであるか
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "higherEntityDeleteStatus",
                    "CASE WHEN c.id IS NOT NULL AND c.shape = 2 THEN 1 ELSE 0 END",
                    tblCampaign["id"], tblCampaign["shape"]));

            // The SQL text never reads adGroupId, so every row gets the same campaign-level
            // literal.
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "adGroupName",
                    formatAdGroupNameExpression,
                    tblMain["adGroupId"]));

            this.query.SelectColumns.Add(tblMain["text"]);

            this.query.SelectColumns.Add(tblMain["accountId"]);
            this.query.SelectColumns.Add(tblMain["campaignId"]);
            this.query.SelectColumns.Add(tblMain["adGroupId"]);
            this.query.SelectColumns.Add(tblMain["criterionId"]);
            this.query.SelectColumns.Add(tblMain["dlDate"]);
            this.query.SelectColumns.Add(tblMain["reflectedDate"]);
            this.query.SelectColumns.Add(tblMain["shape"]);
            this.query.SelectColumns.Add(tblMain["status"]);
            this.query.SelectColumns.Add(tblMain["matchType"]);

            this.query.SelectColumns.Add(tblCampaign["campaignName"]);

            // マッチタイプの表示文言
            this.query.SelectColumns.Add(tblMatchTypeStatus.CreateAlias("matchTypeDisp", "displayValue"));

            // シートのエラー情報
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "errorInfoColNames",
                    string.Format(
                        @"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {0} AND componentRowId = cc.id GROUP BY componentRowId)",
                        5),
                    tblMain["id"]));

            // colName is selected only so it can be named in ExludeColumns. errorInfoColNames
            // above uses GROUP_CONCAT to gather every colName recorded for this row under
            // component 5, or NULL when there are none.
            this.query.SelectColumns.Add(tblError["colName"]);

            // エラーメッセージを解決
            var errorTextColumn = this.query.CreateExpression(
                "errorText",
                "DECODE_ERROR_MESSAGE(ei.errorText)",
                tblError["errorText"]);

            // Both hidden columns must already be in SelectColumns when ExludeColumns is assigned,
            // because colName is fetched from it by name.
            this.query.SelectColumns.Add(errorTextColumn);

            // エラー情報のカラム名と詳細情報は表示しない
            this.query.ExludeColumns = new Column[] { this.query.SelectColumns["colName"], errorTextColumn };

            // Rows with criterionId zero or above all get sort key 0 and fall back to campaignId,
            // then criterionId. A row with a negative criterionId is keyed by its own id instead,
            // e.g. id 7 gets key 7.
            this.query.DefaultSort.Add(this.query["sort"], tblMain["campaignId"], tblMain["criterionId"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
