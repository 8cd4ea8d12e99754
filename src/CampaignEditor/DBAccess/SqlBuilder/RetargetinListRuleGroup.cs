/*
 * Defines the select query over RetargetingListRuleGroup rows. urlKey and ruleOperator appear as
 * code-master display values, ruleValue stays raw, and rows sort by targetListId, ruleGroupId and
 * id.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;

    public class RetargetinListRuleGroup : SqlCommandFactory
    {
        private readonly SelectQuery query;

        public RetargetinListRuleGroup()
        {
            this.query = new SelectQuery("rr");

            var tblMain = this.query.Tables.Add("rr", "RetargetingListRuleGroup", "MAIN");

            var tblURLKey =
                this.query.Tables.AddCodeMaster("cmuk", "RetargetingListService.UrlRuleKey", tblMain["urlKey"], true);

            var tblRuleOperator =
                this.query.Tables.AddCodeMaster("cmro", "RetargetingListService.RuleOperator", tblMain["ruleOperator"], true);

            this.query.IdColumn = tblMain["id"];

            this.query.SelectColumns.Add(tblMain["targetListId"]);
            this.query.SelectColumns.Add(tblMain["ruleGroupId"]);
            // The alias reuses the name urlKey, so callers see display text in place of the stored
            // code; ruleOperator below works the same way.
            this.query.SelectColumns.Add(tblURLKey.CreateAlias("urlKey", "displayValue"));
            this.query.SelectColumns.Add(tblRuleOperator.CreateAlias("ruleOperator", "displayValue"));

            this.query.SelectColumns.Add(tblMain["ruleValue"]);

            this.query.DefaultSort.Add(tblMain["targetListId"], tblMain["ruleGroupId"], tblMain["id"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
