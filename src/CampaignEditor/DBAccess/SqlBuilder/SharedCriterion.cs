/*
 * Builds, once per instance, the select query for shared criterion rows. The sc table is joined to
 * its shared list, to two CodeMaster lookups that give display text for status and match type, and
 * to error information rows whose componentRowId equals sc.id. The SqlCommandFactory base produces
 * the commands, reading the finished query through the SelectQuery property.
 */
using System;
using System.Linq;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess;

namespace CampaignEditor.DBAccess.SqlBuilder {
    public sealed class SharedCriterion : SqlCommandFactory {
        private readonly SelectQuery query;
        
        public SharedCriterion() {
            this.query = new SelectQuery("sc");
            var sc = this.query.Tables.Add("sc", "SharedCriterionEntities", "MAIN");
            // Joins sl on sl.sharedListId = sc.sharedListId, because the relation uses the new
            // table's column that has the parent column's alias.
            var sl = this.query.Tables.Add("sl", "AccountSharedEntities", sc["sharedListId"], true);
            var cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", sc["status"], true);
            var cmmt = this.query.Tables.AddCodeMaster("cmmt", "AdGroupCriterionService.KeywordMatchType", sc["matchType"], true);
            var ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows are matched by id only when their component contains SHARED_CRITERION, so
            // errors recorded for other components under the same row id are left out.
            this.query.Relations.Add(sc["id"], ei["componentRowId"], true,
                                     new OperatorCriterion(ei["component"], Operator.Contains, new object[] { ComponentType.SHARED_CRITERION }));
            this.query.IdColumn = sc["id"];
            // Sort key: a row with a negative criterionId takes its own id, and every other row
            // takes 0. For example, criterionId -3 with id 17 gives 17, and criterionId 500 gives
            // 0.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN sc.criterionId < 0 THEN sc.id ELSE 0 END"));
            this.query.SelectColumns.Add(sc["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", sc["shape"], sc["status"], sc["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], sc["id"], sl["id"]));
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", sl["id"]));
            this.query.SelectColumns.Add(sc["accountId"]);
            this.query.SelectColumns.Add(sc["criterionId"]);
            this.query.SelectColumns.Add(sc["sharedListId"]);
            this.query.SelectColumns.Add(sc["dlDate"]);
            this.query.SelectColumns.Add(sc["reflectedDate"]);
            this.query.SelectColumns.Add(sc["shape"]);
            this.query.SelectColumns.Add(sc["status"]);
            this.query.SelectColumns.Add(sc["matchType"]);
            this.query.SelectColumns.Add(cmmt.CreateAlias("matchTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(sc["text"]);
            this.query.SelectColumns.Add(sl["sharedListName"]);
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + 32 + " AND componentRowId = sc.id GROUP BY componentRowId)", sc["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            var dec = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(dec);
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], dec };
            // Rows are ordered by sort, then sharedListId, then criterionId, all ascending. The
            // sort expression has to be in SelectColumns already, otherwise Sort.Add rejects it.
            this.query.DefaultSort.Add(this.query["sort"], sc["sharedListId"], sc["criterionId"]);
        }
        
        ///<inheritdoc/>
        internal override SelectQuery SelectQuery {
            get {
                return this.query;
            }
        }
    }
}
