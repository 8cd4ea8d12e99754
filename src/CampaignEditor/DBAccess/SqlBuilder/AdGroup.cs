/*
 * Builds the ad group list query. AdGroupEntities is the main table, left-joined to its campaign,
 * to code-master tables for display texts, to its bidding strategy and to its error rows. The
 * constructor registers tables and relations first, then adds select columns that refer to those
 * tables, then sets the excluded columns and the default sort. The finished query is exposed
 * through the overridden SelectQuery property. Several columns are raw SQL strings that hard-code
 * the "ag" alias and the errorInfomation table, so renaming a table alias means editing those
 * strings too.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 広告グループリストを取得するSELECT文を作成する
    /// </summary>
    public sealed class AdGroup : SqlCommandFactory
    {
        /// <summary>
        /// クエリー情報
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AdGroup()
        {
            // Alias "ag" appears in the raw SQL of the sort and errorInfoColNames expressions.
            this.query = new SelectQuery("ag");
            var maintbl = this.query.Tables.Add("ag", "AdGroupEntities", "MAIN");
            // The campaign join is a left join, so ad groups whose campaign row is absent are
            // still listed, with NULL campaign columns.
            var cmpntbl = this.query.Tables.Add("c", "CampaignEntities", maintbl["campaignId"], isNullable: true);
            // Each code-master join is nullable, so a status or type code with no master entry
            // leaves its display column NULL and still keeps the ad group row.
            var comstbl = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", maintbl["status"], isNullable: true);
            var ustbl = this.query.Tables.AddCodeMaster("cmus", "UserStatus", maintbl["userStatus"], isNullable: true);
            var bstgtblADGRP =this.query.Tables.AddCodeMaster("cmbst", "BiddingStrategyType_AdGroup", maintbl["biddingStrategyType"], isNullable: true);
            // UserStatus is joined twice under different aliases, once for the ad group and once
            // for its campaign; the aliases must stay distinct.
            var ustbl2 = this.query.Tables.AddCodeMaster("cmcus", "UserStatus", cmpntbl["userStatus"], isNullable: true);
            // This code master and the campaign-type and app-store masters below are keyed on
            // campaign columns. They therefore yield NULL when the campaign row is absent.
            var csstbl = this.query.Tables.AddCodeMaster("cmcss", "CampaignService.CampaignServingStatus", cmpntbl["servingStatus"], isNullable: true);
            var errTbl = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Left join on biddingStrategyId, so an ad group with no matching strategy still
            // appears, with a NULL biddingStrategyName.
            var bs = this.query.Tables.Add("bs", "BiddingStrategy", maintbl["biddingStrategyId"], isNullable: true);
            var apstbl = this.query.Tables.AddCodeMaster("cmap", "ApprovalStatuses", maintbl["urlApprovalStatus"], isNullable: true);
            var tagtbl = this.query.Tables.AddCodeMaster("cmdta", "AdGroupRetargetingListService.TargetAll", maintbl["targetAll"], isNullable: true);
            var ctDisptbl = this.query.Tables.AddCodeMaster("cct", "CampaignService.CampaignType", cmpntbl["campaignType"], isNullable: true);
            var apsDisptbl = this.query.Tables.AddCodeMaster("cas", "AdGroupAdService.AppStore", cmpntbl["appStore"], isNullable: true);
            var atoCodetbl = this.query.Tables.AddCodeMaster("cmasos", "AdGroupService.AdServingOptimizationStatus", maintbl["adServingOptimizationStatus"], isNullable: true);
            // The error join keeps only AD_GROUP error rows for this id. An ad group with three
            // such errors comes back as three rows that differ only in colName and errorText.
            this.query.Relations.Add(maintbl["id"], errTbl["componentRowId"], isNullable: true
                , criterion:    new OperatorCriterion(errTbl["component"], Operator.Equal, DTO.ComponentType.AD_GROUP));
            this.query.IdColumn = maintbl["Id"];
            // A row whose adGroupId is negative sorts by its local id. For example, adGroupId -3
            // with id 12 gives sort 12, while adGroupId 500 gives 0. All rows with 0 are then
            // ordered by campaignId and adGroupId.
            this.query.SelectColumns.Add(
                                          this.query.CreateExpression("sort", "CASE WHEN ag.adGroupId < 0 THEN ag.id ELSE 0 END"));
            this.query.SelectColumns.Add(maintbl["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", maintbl["shape"], maintbl["status"], maintbl["errorBit"]));
            // The status display also takes the campaign id, so the parent campaign's state can
            // feed into the ad group's status text.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", comstbl["displayValue"], maintbl["id"], cmpntbl["id"]));
            // Computed from the campaign id alone. Ad groups have no further parent level here,
            // unlike ads and keywords, which also pass the ad group id.
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression($"higherEntityDeleteStatus", cmpntbl["id"]));
            this.query.SelectColumns.Add(maintbl["adGroupName"]);
            this.query.SelectColumns.Add(maintbl["keywordMaxCpc"]);
            this.query.SelectColumns.Add(maintbl["campaignId"]);
            this.query.SelectColumns.Add(maintbl["adGroupId"]);
            this.query.SelectColumns.Add(maintbl["dlDate"]);
            this.query.SelectColumns.Add(maintbl["reflectedDate"]);
            this.query.SelectColumns.Add(maintbl["shape"]);
            // Here status is a computed summary keyed by adGroupId, not the raw status column,
            // unlike the page feed and shared-list queries.
            this.query.SelectColumns.Add(this.query.CreateExpression("status", new Data.DBAccess().SummaryStatus(maintbl["adGroupId"].ToString(true, true), DTO.ComponentType.AD_GROUP, maintbl.Alias)));
            this.query.SelectColumns.Add(maintbl["accountId"]);
            // CreateAlias exposes the master's displayValue under the name userStatus, so this
            // column carries display text rather than the stored code.
            this.query.SelectColumns.Add(ustbl.CreateAlias("userStatus", "displayValue"));
            this.query.SelectColumns.Add(maintbl["bidMultiplier"]);
            this.query.SelectColumns.Add(bstgtblADGRP.CreateAlias("biddingStrategyType", "displayValue"));
            this.query.SelectColumns.Add(cmpntbl["campaignName"]);
            this.query.SelectColumns.Add(ustbl2.CreateAlias("campaignUserStatus", "displayValue"));
            this.query.SelectColumns.Add(csstbl.CreateAlias("campaignServingStatus", "displayValue"));
            // Gathers every errored column name for this ad group into one value, for example
            // "adGroupName,keywordMaxCpc". Each duplicated error row therefore carries the full
            // list, whichever single error it shows.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", $"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {(int)ComponentType.AD_GROUP} AND componentRowId = ag.id GROUP BY componentRowId)", new[]{maintbl["id"]}));
            this.query.SelectColumns.Add(errTbl["colName"]);
            // The raw errorText is passed through the DECODE_ERROR_MESSAGE SQL function. The
            // column list ties the expression to the "ei" join.
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", new[]{errTbl["errorText"]});
            this.query.SelectColumns.Add(errorText);
            // Set before the later columns are added; the exclusion names only colName and
            // errorText, so the columns added afterwards are unaffected.
            this.query.ExludeColumns = new []{this.query.SelectColumns["colName"], errorText};
            this.query.SelectColumns.Add(maintbl["adGroupTrackId"]);
            this.query.SelectColumns.Add(maintbl["trackingUrl"]);
            this.query.SelectColumns.Add(maintbl["customParameters"]);
            this.query.SelectColumns.Add(maintbl["reviewTrackingUrl"]);
            this.query.SelectColumns.Add(maintbl["reviewCustomParameters"]);
            this.query.SelectColumns.Add(apstbl.CreateAlias("urlApprovalStatus", "displayValue"));
            // The stored reason codes are not selected directly. They go through the formatting
            // expression, and the result keeps the column name disapprovalReasonCodes.
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", maintbl["disapprovalReasonCodes"]));
            this.query.SelectColumns.Add(maintbl["biddingStrategyId"]);
            this.query.SelectColumns.Add(bs["biddingStrategyName"]);
            this.query.SelectColumns.Add(ctDisptbl.CreateAlias("campaignTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(apsDisptbl.CreateAlias("appStoreDisp", "displayValue"));
            // targetAll is selected twice: raw here, and as master display text under
            // targetAllDisp on the next line.
            this.query.SelectColumns.Add(maintbl["targetAll"]);
            this.query.SelectColumns.Add(tagtbl.CreateAlias("targetAllDisp", "displayValue"));
            this.query.SelectColumns.Add(maintbl["tabletBidMultiplier"]);
            this.query.SelectColumns.Add(maintbl["desktopBidMultiplier"]);
            this.query.SelectColumns.Add(cmpntbl["campaignTrackId"]);
            this.query.SelectColumns.Add(atoCodetbl.CreateAlias("adServingOptimizationStatusForAdGroup", "displayValue"));
            // The three label expressions share the same key and component, so names, colours and
            // ids come from the same label rows.
            this.query.SelectColumns.Add(this.query.CreateExpression("labelNames", new Data.DBAccess().SelectLabelInfo("labelName", maintbl["adGroupId"].ToString(true, true), (int)ComponentType.AD_GROUP)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelColors", new Data.DBAccess().SelectLabelInfo("labelColor",  maintbl["adGroupId"].ToString(true, true), (int)ComponentType.AD_GROUP)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelIds", new Data.DBAccess().SelectLabelInfo("labelId",  maintbl["adGroupId"].ToString(true, true), (int)ComponentType.AD_GROUP)));
            // Rows that tie on sort fall back to campaignId and then adGroupId.
            this.query.DefaultSort.Add(this.query["sort"], maintbl["campaignId"], maintbl["adGroupId"]);
        }

        /// <summary>
        /// クエリー情報を渡す
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            // Returns the single query built in the constructor. Each AdGroup instance builds its
            // own query.
            get{ return this.query;}
        }
    }
}
