/*
 * Builds the SELECT query for labels. The label table, aliased l, is joined with the status code
 * master and with error information. Four subqueries count how many campaigns, ad groups, ads and
 * keywords carry each label. Rows sort by the sort key and then by labelId, and the query is
 * exposed through SelectQuery.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using System;
    using System.Linq;
    using CampaignEditor.DBAccess.DTO;

    public sealed class Label : SqlCommandFactory
    {
        private readonly SelectQuery query;

        public Label()
        {
            this.query = new SelectQuery("l");

            var l = this.query.Tables.Add("l", "LabelEntities", "MAIN");
            var cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", l["status"], true);
            var ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // The error rows' component is matched here with Operator.Contains against
            // ComponentType.LABEL, and componentRowId is joined to l.id.
            this.query.Relations.Add(l["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Contains, ComponentType.LABEL));

            this.query.IdColumn = l["id"];
            // Rows with a negative labelId sort by their local id; the rest share key 0 and are
            // then ordered by labelId.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN l.labelId < 0 THEN l.id ELSE 0 END"));
            this.query.SelectColumns.Add(l["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", l["shape"], l["status"], l["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], l["id"]));
            this.query.SelectColumns.Add(l["shape"]);
            this.query.SelectColumns.Add(l["status"]);
            this.query.SelectColumns.Add(l["accountId"]);
            this.query.SelectColumns.Add(l["labelId"]);
            this.query.SelectColumns.Add(l["labelName"]);
            this.query.SelectColumns.Add(l["labelColor"]);
            this.query.SelectColumns.Add(l["labelDescription"]);
            // Each count covers the LabelAssociations rows for this labelId and one component
            // type, leaving out rows whose shape is 2. A label attached to nothing counts 0. The
            // four subqueries differ only in the component type.
            this.query.SelectColumns.Add(this.query.CreateExpression("labeledCampaign", "(SELECT COUNT(*) FROM LabelAssociations la WHERE la.labelId = l.labelId AND la.componentType = " + (int)ComponentType.CAMPAIGN + " AND la.shape <> " + 2 + ")", l["id"]));
            this.query.SelectColumns.Add(this.query.CreateExpression("labeledAdGroup", "(SELECT COUNT(*) FROM LabelAssociations la WHERE la.labelId = l.labelId AND la.componentType = " + (int)ComponentType.ADGROUP + " AND la.shape <> " + 2 + ")", l["id"]));
            this.query.SelectColumns.Add(this.query.CreateExpression("labeledAdGroupAd", "(SELECT COUNT(*) FROM LabelAssociations la WHERE la.labelId = l.labelId AND la.componentType = " + (int)ComponentType.AD + " AND la.shape <> " + 2 + ")", l["id"]));
            this.query.SelectColumns.Add(this.query.CreateExpression("labeledAdGroupCriterion", "(SELECT COUNT(*) FROM LabelAssociations la WHERE la.labelId = l.labelId AND la.componentType = " + (int)ComponentType.KEYWORD + " AND la.shape <> " + 2 + ")", l["id"]));
            this.query.SelectColumns.Add(l["dlDate"]);
            this.query.SelectColumns.Add(l["reflectedDate"]);
            // Comma-joined error column names for each label, returned as errorCellNames.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.LABEL + " AND componentRowId = l.id GROUP BY componentRowId)", l["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(errorText);
            // Comes after colName and errorText are added, since colName is found by name.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            // this.query["sort"] resolves the sort expression added earlier, which must therefore
            // already be registered.
            this.query.DefaultSort.Add(this.query["sort"], l["labelId"]);
        }

        internal override SelectQuery SelectQuery
        {
            // Returns the query built in the constructor; nothing is rebuilt per call.
            get { return this.query; }
        }
    }
}
