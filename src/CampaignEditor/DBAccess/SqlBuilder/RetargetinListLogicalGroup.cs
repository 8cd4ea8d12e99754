/*
 * Defines the select query over RetargetingListLogicalGroup rows. logicalCondition is replaced by
 * its code-master display value, the name of the combined list is fetched by a subquery, and rows
 * sort by targetListId, logicalGroupId and id.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;

    public class RetargetinListLogicalGroup : SqlCommandFactory
    {
        private readonly SelectQuery query;

        public RetargetinListLogicalGroup()
        {
            this.query = new SelectQuery("rl");

            var tblMain = this.query.Tables.Add("rl", "RetargetingListLogicalGroup", "MAIN");

            var tblLogicalCondition =
                this.query.Tables.AddCodeMaster("cmlc", "RetargetingListService.LogicalCondition", tblMain["logicalCondition"], true);

            this.query.IdColumn = tblMain["id"];

            this.query.SelectColumns.Add(tblMain["targetListId"]);
            this.query.SelectColumns.Add(tblMain["logicalGroupId"]);
            this.query.SelectColumns.Add(tblLogicalCondition.CreateAlias("logicalCondition", "displayValue"));

            // The subquery is correlated on combinedTargetListId through the rl alias set above.
            // It yields NULL when no RetargetingListEntities row has that targetListId.
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "combinedTargetListName",
                    @"
(SELECT r.targetListName FROM RetargetingListEntities r WHERE r.targetListId = rl.combinedTargetListId)"));

            this.query.DefaultSort.Add(tblMain["targetListId"], tblMain["logicalGroupId"], tblMain["id"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
