/*
 * Builds the select query for page-feed association rows from the main database. It joins the
 * owning campaign and ad group, and code-master tables that turn the status, excluded, user-status
 * and three condition-operand codes into display values. It also links error information rows to
 * each association. A static constructor prepares, once per type, the SQL that labels rows without
 * an ad group. The instance constructor fills one SelectQuery in a set order: tables, relations,
 * id column, select columns, excluded columns, then default sort. SqlCommandFactory reads the
 * finished query through the SelectQuery property.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    public class PageFeedRelation : SqlCommandFactory
    {
        private readonly SelectQuery query;

        /// <summary>
        /// CASE expression text, built once and shared by every instance for the adGroupName
        /// column.
        /// </summary>
        private static readonly string FormatAdGroupNameExpression;

        static PageFeedRelation()
        {
            // The campaign-level label comes from the code master with each single quote doubled,
            // so it stays a valid SQL string literal; a label x'y is embedded as 'x''y'. This runs
            // before the type is first used, so the code master must be readable by then.
            FormatAdGroupNameExpression = "CASE WHEN pfl.adGroupId IS NULL THEN '"
                + DBConnectForCodeMasterDataAccess.CodeMaster
                    .GetDisplayValue("Constant", "CampaignLevel").Replace("'", "''")
                + "' ELSE ag.adGroupName END";
        }

        public PageFeedRelation()
        {
            this.query = new SelectQuery("pfl");

            // Each later table is joined through a column of this association table and is passed
            // isNullable: true.
            var pageFeedRelationTable = this.query.Tables.Add("pfl", "PageFeedAssociations", "MAIN");
            var campaignTable = this.query.Tables.Add("c", "CampaignEntities", pageFeedRelationTable["campaignId"],
                isNullable: true);
            var adGroupTable = this.query.Tables.Add("ag", "AdGroupEntities", pageFeedRelationTable["adGroupId"],
                isNullable: true);
            var statusTable = this.query.Tables.AddCodeMaster("cms", "ComponentStatus",
                pageFeedRelationTable["status"], isNullable: true);
            var excludedTable = this.query.Tables.AddCodeMaster("cmdex", "AdGroupRetargetingListService.ExcludedType",
                pageFeedRelationTable["excluded"], isNullable: true);
            var userStatusTable = this.query.Tables.AddCodeMaster("cmus", "UserStatus",
                pageFeedRelationTable["userStatus"], isNullable: true);
            // The three operand joins use the same code-master category under separate aliases
            // (cmop1, cmop2, cmop3), so each operand column gets its own lookup.
            var operand1Table = this.query.Tables.AddCodeMaster("cmop1", "WebpageService.WebpageConditionOperand",
                pageFeedRelationTable["operand1"], isNullable: true);
            var operand2Table = this.query.Tables.AddCodeMaster("cmop2", "WebpageService.WebpageConditionOperand",
                pageFeedRelationTable["operand2"], isNullable: true);
            var operand3Table = this.query.Tables.AddCodeMaster("cmop3", "WebpageService.WebpageConditionOperand",
                pageFeedRelationTable["operand3"], isNullable: true);

            var errorInfoTable = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows are matched by association id to componentRowId, the relation is marked
            // nullable (true), and an extra criterion limits them to component
            // ComponentType.RETARGETING_RELATION.
            this.query.Relations.Add(
                pageFeedRelationTable["id"],
                errorInfoTable["componentRowId"],
                true,
                new OperatorCriterion(errorInfoTable["component"], Operator.Equal,
                                        ComponentType.RETARGETING_RELATION));

            this.query.IdColumn = pageFeedRelationTable["id"];

            this.query.SelectColumns.Add(pageFeedRelationTable["id"]);
            // The display columns are built by SelectQuery helpers from raw columns; the status
            // and higher-entity helpers also receive the campaign and ad group ids so they can
            // take the parent entities into account.
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp",
                pageFeedRelationTable["shape"], pageFeedRelationTable["status"], pageFeedRelationTable["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp",
                statusTable["displayValue"], pageFeedRelationTable["id"],
                new[] { campaignTable["id"], adGroupTable["id"] }));
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression(
                "higherEntityDeleteStatus", new[] { campaignTable["id"], adGroupTable["id"] }));
            this.query.SelectColumns.Add(pageFeedRelationTable["shape"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["status"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["dlDate"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["reflectedDate"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["accountId"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["campaignId"]);
            this.query.SelectColumns.Add(campaignTable["campaignName"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["adGroupId"]);
            // When pfl.adGroupId is null, adGroupName shows the campaign-level label from the
            // static constructor; otherwise it shows the joined ad group's name.
            this.query.SelectColumns.Add(
                this.query.CreateExpression("adGroupName", FormatAdGroupNameExpression,
                    pageFeedRelationTable["adGroupId"], adGroupTable["adGroupName"]));
            this.query.SelectColumns.Add(pageFeedRelationTable["criterionId"]);
            // The excluded code appears twice: its display value under the name excluded, and the
            // raw code renamed excludedType.
            this.query.SelectColumns.Add(excludedTable.CreateAlias("excluded", "displayValue"));
            this.query.SelectColumns.Add(pageFeedRelationTable.CreateAlias("excludedType", "excluded"));
            this.query.SelectColumns.Add(userStatusTable.CreateAlias("userStatus", "displayValue"));
            this.query.SelectColumns.Add(pageFeedRelationTable["maxCpc"]);
            this.query.SelectColumns.Add(operand1Table.CreateAlias("operand1", "displayValue"));
            this.query.SelectColumns.Add(pageFeedRelationTable["argument1"]);
            this.query.SelectColumns.Add(operand2Table.CreateAlias("operand2", "displayValue"));
            this.query.SelectColumns.Add(pageFeedRelationTable["argument2"]);
            this.query.SelectColumns.Add(operand3Table.CreateAlias("operand3", "displayValue"));
            this.query.SelectColumns.Add(pageFeedRelationTable["argument3"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["componentType"]);
            this.query.SelectColumns.Add(errorInfoTable["colName"]);
            // A correlated subquery gathers, with GROUP_CONCAT, every error column name recorded
            // for this row under component value 45, so one value lists them all.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames",
                "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + 45 + " AND componentRowId = pfl.id GROUP BY componentRowId)",
                pageFeedRelationTable["id"]));
            // The joined message text is passed through the database function DECODE_ERROR_MESSAGE
            // before it is returned as errorText.
            var errTextColumn = this.query.CreateExpression("errorText",
                "DECODE_ERROR_MESSAGE(ei.errorText)",
                errorInfoTable["errorText"]);
            this.query.SelectColumns.Add(errTextColumn);
            // colName is looked up in SelectColumns by name, so it must already be added;
            // errTextColumn is the same instance added just above.
            this.query.ExludeColumns = new Column[]
                { 
                    this.query.SelectColumns["colName"],
                    errTextColumn, 
                };
            // sort is 0 for every row whose shape is not 1, and the row's own id when shape is 1;
            // shape 2 gives 0, and shape 1 with id 37 gives 37.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort",
               "CASE WHEN pfl.shape != 1 THEN 0 ELSE pfl.id END"));
            this.query.SelectColumns.Add(campaignTable["campaignTrackId"]);
            this.query.SelectColumns.Add(adGroupTable["adGroupTrackId"]);
            this.query.SelectColumns.Add(pageFeedRelationTable["criterionTrackId"]);

            // query["sort"] finds the expression added above, so it must be added first;
            // campaignId, adGroupId and id then break ties in that order.
            this.query.DefaultSort.Add(
                this.query["sort"],
                pageFeedRelationTable["campaignId"],
                pageFeedRelationTable["adGroupId"],
                pageFeedRelationTable["id"]);
        }

        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
