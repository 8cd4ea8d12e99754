/*
 * Builds the SELECT query that lists keywords. The keyword table, aliased agc, is joined with its
 * campaign and ad group, with code-master lookups for status, approval, user status, match type
 * and the advanced flag, with error information, and with a duplicate-keyword view matched on the
 * keyword text. Columns combine raw keyword fields, display values, formatted shape and status,
 * error names and label data. The query is built once and exposed unchanged through SelectQuery.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.DTO;

    public sealed class AdGroupCriterion : SqlCommandFactory
    {
        /// <summary>
        /// SELECT クエリです。
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public AdGroupCriterion()
        {
            // The hand-written SQL fragments below, such as agc.criterionId and agc.id, depend on
            // this agc alias.
            this.query = new SelectQuery("agc");

            var agc = this.query.Tables.Add("agc", "AdGroupCriterionEntities", "MAIN");
            var c = this.query.Tables.Add("c", "CampaignEntities", agc["campaignId"], true);
            var ag = this.query.Tables.Add("ag", "AdGroupEntities", agc["adGroupId"], true);
            var cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", agc["status"], true);
            var cmap = this.query.Tables.AddCodeMaster("cmap", "ApprovalStatuses", agc["approvalStatus"], true);
            var cmus = this.query.Tables.AddCodeMaster("cmus", "UserStatus", agc["userStatus"], true);
            var cmmt = this.query.Tables.AddCodeMaster("cmmt", "AdGroupCriterionService.KeywordMatchType", agc["matchType"], true);
            var ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows join on componentRowId = agc.id, and only for component KEYWORD.
            this.query.Relations.Add(agc["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.KEYWORD));
            var cmad = this.query.Tables.AddCodeMaster("cmad", "AdvancedFlag", agc["advanced"], true);
            var dkw = this.query.Tables.Add("dkw", "DuplicationKeywordView", "MAIN");
            // Links DuplicationKeywordView rows whose DuplicationKeyword equals the keyword's
            // text.
            this.query.Relations.Add(agc["text"], dkw["DuplicationKeyword"], true);
            this.query.IdColumn = agc["id"];
            // Rows with a negative criterionId sort by their local id. All others share key 0 and
            // fall through to campaignId, adGroupId and criterionId in DefaultSort. For example,
            // criterionId -1 with id 7 has key 7.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN agc.criterionId < 0 THEN agc.id ELSE 0 END"));
            this.query.SelectColumns.Add(agc["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", agc["shape"], agc["status"], agc["errorBit"]));
            // The status text is formed from the status display value together with the keyword,
            // campaign and ad group ids.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], agc["id"], c["id"], ag["id"]));
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", c["id"], ag["id"]));
            this.query.SelectColumns.Add(agc["accountId"]);
            this.query.SelectColumns.Add(agc["campaignId"]);
            this.query.SelectColumns.Add(agc["adGroupId"]);
            this.query.SelectColumns.Add(agc["criterionId"]);
            this.query.SelectColumns.Add(cmus.CreateAlias("userStatus", "displayValue"));
            this.query.SelectColumns.Add(agc["text"]);
            this.query.SelectColumns.Add(agc["destinationUrl"]);
            this.query.SelectColumns.Add(agc["maxCpc"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", agc["disapprovalReasonCodes"]));
            this.query.SelectColumns.Add(agc["dlDate"]);
            this.query.SelectColumns.Add(agc["reflectedDate"]);
            this.query.SelectColumns.Add(agc["shape"]);
            // SummaryStatus supplies the status SQL from the criterionId column reference,
            // ComponentType.KEYWORD and the agc alias.
            this.query.SelectColumns.Add(
                this.query.CreateExpression(
                    "status",
                    new CampaignEditor.DBAccess.Data.DBAccess().SummaryStatus(
                        agc["criterionId"].ToString(true, true),
                        CampaignEditor.DBAccess.DTO.ComponentType.KEYWORD,
                        agc.Alias)));
            // matchType is returned both raw and, through matchTypeDisp, as its code-master
            // display value.
            this.query.SelectColumns.Add(agc["matchType"]);
            this.query.SelectColumns.Add(c["campaignName"]);
            this.query.SelectColumns.Add(ag["adGroupName"]);
            this.query.SelectColumns.Add(cmmt.CreateAlias("matchTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(cmap.CreateAlias("approvalStatus", "displayValue"));
            // Returns one comma-joined list of error column names per keyword, computed by a
            // subquery rather than from the ei join. It is NULL when the keyword has no error
            // rows.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.KEYWORD + " AND componentRowId = agc.id GROUP BY componentRowId)", agc["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(errorText);
            // Must come after colName and errorText are added, since colName is looked up by name.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            this.query.SelectColumns.Add(agc["criterionTrackId"]);
            this.query.SelectColumns.Add(agc["advancedUrl"]);
            this.query.SelectColumns.Add(agc["advancedMobileUrl"]);
            this.query.SelectColumns.Add(agc["trackingUrl"]);
            this.query.SelectColumns.Add(agc["customParameters"]);
            this.query.SelectColumns.Add(cmad.CreateAlias("advanced", "displayValue"));
            this.query.SelectColumns.Add(agc["reviewDestinationUrl"]);
            this.query.SelectColumns.Add(agc["reviewAdvancedUrl"]);
            this.query.SelectColumns.Add(agc["reviewAdvancedMobileUrl"]);
            this.query.SelectColumns.Add(agc["reviewTrackingUrl"]);
            this.query.SelectColumns.Add(agc["reviewCustomParameters"]);
            this.query.SelectColumns.Add(c["campaignTrackId"]);
            this.query.SelectColumns.Add(ag["adGroupTrackId"]);
            // The three label columns come from the same SelectLabelInfo call and differ only in
            // the field requested.
            this.query.SelectColumns.Add(this.query.CreateExpression("labelNames", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelName", agc["criterionId"].ToString(true, true), (int)ComponentType.KEYWORD)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelColors", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelColor", agc["criterionId"].ToString(true, true), (int)ComponentType.KEYWORD)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelIds", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelId", agc["criterionId"].ToString(true, true), (int)ComponentType.KEYWORD)));
            
            // デフォルトソート順。
            this.query.DefaultSort.Add(this.query["sort"], agc["campaignId"], agc["adGroupId"], agc["criterionId"]);
        }

        /// <summary>
        /// キーワードの取得 SELECT 句を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
