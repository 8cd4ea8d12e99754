/*
 * Builds the SELECT query for bidding strategies. The table, aliased bs, is joined only with
 * code-master lookups for its coded settings and with error information; no campaign or ad group
 * tables are joined. Each coded setting is returned both raw and as a ...Disp display value. Two
 * subqueries count the campaigns and ad groups that reference the strategy. The query is created
 * once and handed out through SelectQuery.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.DTO;

    /// <summary>
    /// 入札戦略取得クラスです。
    /// </summary>
    public class BiddingStrategy : SqlCommandFactory
    {
        /// <summary>
        /// SELECT クエリです。
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public BiddingStrategy()
        {
            this.query = new SelectQuery("bs");

            var bs = this.query.Tables.Add("bs", "BiddingStrategy", "MAIN");
            var cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", bs["status"], true);
            var bst = this.query.Tables.AddCodeMaster("bst", "BiddingStrategyType", bs["biddingStrategyType"], true);
            var tp = this.query.Tables.AddCodeMaster("tp", "BiddingStrategyView.TargetPositionType", bs["targetPositionType"], true);
            var bcr = this.query.Tables.AddCodeMaster("bcr", "BiddingStrategyView.BidChangesForRaisesOnly", bs["bidChangesForRaisesOnly"], true);
            var rbb = this.query.Tables.AddCodeMaster("rbb", "BiddingStrategyView.RaiseBidWhenBudgetConstrained", bs["raiseBidWhenBudgetConstrained"], true);
            var rbl = this.query.Tables.AddCodeMaster("rbl", "BiddingStrategyView.RaiseBidWhenLowQualityScore", bs["raiseBidWhenLowQualityScore"], true);
            var ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows are matched by componentRowId = bs.id and component BIDDING_STRATEGY.
            this.query.Relations.Add(bs["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.BIDDING_STRATEGY));

            // SELECT句生成
            this.query.IdColumn = bs["id"];
            // Rows with a negative biddingStrategyId use their local id as the sort key, and
            // others use 0; DefaultSort then orders by biddingStrategyId. For example, id 4 with
            // biddingStrategyId -2 has key 4.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN bs.biddingStrategyId < 0 THEN bs.id ELSE 0 END"));
            this.query.SelectColumns.Add(bs["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", bs["shape"], bs["status"], bs["errorBit"]));
            // Only the strategy's own id is passed, because no parent tables are joined here.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], bs["id"]));
            this.query.SelectColumns.Add(bs["shape"]);
            this.query.SelectColumns.Add(bs["status"]);
            this.query.SelectColumns.Add(bs["dlDate"]);
            this.query.SelectColumns.Add(bs["reflectedDate"]);
            this.query.SelectColumns.Add(bs["biddingStrategyId"]);
            this.query.SelectColumns.Add(bs["accountId"]);
            this.query.SelectColumns.Add(bs["biddingStrategyName"]);
            this.query.SelectColumns.Add(bs["biddingStrategyType"]);
            // Like the pairs that follow, this returns the display value next to the raw code
            // selected just before it.
            this.query.SelectColumns.Add(bst.CreateAlias("biddingStrategyDisp", "displayValue"));
            this.query.SelectColumns.Add(bs["targetPositionType"]);
            this.query.SelectColumns.Add(tp.CreateAlias("targetPositionDisp", "displayValue"));
            this.query.SelectColumns.Add(bs["bidMultiplier"]);
            this.query.SelectColumns.Add(bs["bidChangesForRaisesOnly"]);
            this.query.SelectColumns.Add(bcr.CreateAlias("bidChangesForRaisesOnlyDisp", "displayValue"));
            this.query.SelectColumns.Add(bs["raiseBidWhenBudgetConstrained"]);
            this.query.SelectColumns.Add(rbb.CreateAlias("raiseBidWhenBudgetConstrainedDisp", "displayValue"));
            this.query.SelectColumns.Add(bs["raiseBidWhenLowQualityScore"]);
            this.query.SelectColumns.Add(rbl.CreateAlias("raiseBidWhenLowQualityScoreDisp", "displayValue"));
            this.query.SelectColumns.Add(bs["targetRoas"]);
            this.query.SelectColumns.Add(bs["targetCpa"]);
            this.query.SelectColumns.Add(bs["bidCeiling"]);
            this.query.SelectColumns.Add(bs["bidFloor"]);
            this.query.SelectColumns.Add(bs["spendTarget"]);
            // Comma-joined error column names for each strategy, published under the name
            // errorCellNames. It is NULL when the strategy has no error rows.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE  componentRowId = bs.id AND component = " + (int)ComponentType.BIDDING_STRATEGY + " GROUP BY componentRowId)", bs["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            // Counts campaigns whose biddingStrategyId equals this strategy's; a strategy that no
            // campaign uses yields 0.
            var targetCampaignCount = this.query.CreateExpression("targetCampaignCount", @"(SELECT COUNT(*) FROM CampaignEntities ca WHERE ca.biddingStrategyId = bs.biddingStrategyId)", bs["id"]);
            this.query.SelectColumns.Add(targetCampaignCount);
            // Same count for ad groups, matched on the same biddingStrategyId.
            var targetAdGroupCount = this.query.CreateExpression("targetAdGroupCount", @"(SELECT COUNT(*) FROM AdGroupEntities ag WHERE ag.biddingStrategyId = bs.biddingStrategyId)", bs["id"]);
            this.query.SelectColumns.Add(targetAdGroupCount);
            this.query.SelectColumns.Add(errorText);
            // Must run after ei.colName and errorText have both been added, since colName is
            // looked up by name.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };

            // デフォルトソート順
            this.query.DefaultSort.Add(this.query["sort"], bs["biddingStrategyId"]);
        }

        /// <summary>
        /// 入札戦略の取得 SELECT 句を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            // Returns the query built in the constructor.
            get { return this.query; }
        }
    }
}
