/*
 * Builds the SELECT definition for campaign rows. CampaignEntities, under alias c, is the main
 * table. Code master tables, BiddingStrategy and ErrorInfomation are attached to it, so most
 * numeric codes come back with their displayValue text next to them. The constructor builds
 * everything once into query, and the SelectQuery property hands that same object to the
 * SqlCommandFactory machinery. Several columns are raw SQL text that names the aliases c and ei
 * directly, and FeedIdsConvert refers to c.id from inside a subquery. Those aliases therefore have
 * to stay as they are.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーンの SQL ビルダです。
    /// </summary>
    public sealed class Campaign : SqlCommandFactory
    {
        /// <summary>
        /// IDから配信フィードの名称を組み立てるカラムの定義 CampaignEntities>>PageFeedEntities 間の リレーション で利用
        /// </summary>
        private readonly string FeedIdsConvert = string.Format(@"
(
SELECT group_concat(pageFeedName,'{0}') AS pageFeedIds FROM
(WITH RECURSIVE split(id, idx, field, remain) AS
  (SELECT id,
          instr(pageFeedIds, '{0}') AS idx,
          substr(pageFeedIds, 1, instr(pageFeedIds, '{0}')-1) AS field,
          substr(pageFeedIds, instr(pageFeedIds, '{0}')+1)||'{0}' AS remain
   FROM CampaignEntities ce
   WHERE ce.id = c.id
   UNION ALL SELECT id,
                    instr(remain, '{0}') AS idx,
                    substr(remain, 1, instr(remain, '{0}')-1) AS field,
                    substr(remain, instr(remain, '{0}')+1) AS remain
   FROM split
   WHERE remain != '' )
SELECT s.id, pf.pageFeedName
FROM split s
INNER JOIN PageFeedEntities pf ON field = PageFeedId
)
GROUP BY id
)
", ';');

        /// <summary>
        /// クエリを取得します。
        /// </summary>
        private readonly SelectQuery query;


        /// <summary>
        /// <see cref="Campaign"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public Campaign()
        {
            // The root alias "c" must match the alias given to CampaignEntities on the next line.
            // The sort, appStoreCD, errorInfoColNames and pageFeedIds expressions write c. into
            // their SQL text.
            this.query = new SelectQuery("c");

            Table campaignEntities = this.query.Tables.Add("c", "CampaignEntities", "MAIN");

            // Each AddCodeMaster call names a code category and a campaign column to join on. Only
            // the displayValue column of these tables is read below. Most are re-aliased to the
            // campaign column's own name, for example userStatus, so the result shows text where
            // the code would be.
            Table componentStatus = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", campaignEntities["status"], true);
            Table networkCoverageType = this.query.Tables.AddCodeMaster("cmnct", "CampaignTargetService.NetworkCoverageType", campaignEntities["networkCoverageType"], true);
            Table includedProvincesType = this.query.Tables.AddCodeMaster("cmipt", "CampaignService.GeoTargetType", campaignEntities["positiveGeoTargetType"], true);
            Table excludedProvincesType = this.query.Tables.AddCodeMaster("cmept", "CampaignService.NegativeGeoTargetType", campaignEntities["negativeGeoTargetType"], true);
            Table userStatus = this.query.Tables.AddCodeMaster("cmus", "UserStatus", campaignEntities["userStatus"], true);
            Table servingStatus = this.query.Tables.AddCodeMaster("cmss", "CampaignService.CampaignServingStatus", campaignEntities["servingStatus"], true);
            Table deliveryMethod = this.query.Tables.AddCodeMaster("cmdm", "CampaignService.BudgetDeliveryMethod", campaignEntities["deliveryMethod"], true);
            Table biddingStrategyType = this.query.Tables.AddCodeMaster("cmbst", "BiddingStrategyType", campaignEntities["biddingStrategyType"], true);
            // The local named campaignTypeDisp holds the AdServingOptimizationStatus master, while
            // cmct holds the CampaignType master. The selected aliases below follow the category,
            // not the local name.
            Table campaignTypeDisp = this.query.Tables.AddCodeMaster("cmasos", "CampaignService.AdServingOptimizationStatus", campaignEntities["adServingOptimizationStatus"], true);
            Table cmct = this.query.Tables.AddCodeMaster("cct", "CampaignService.CampaignType", campaignEntities["campaignType"], true);
            Table appStoreDisp = this.query.Tables.AddCodeMaster("cas", "AdGroupAdService.AppStore", campaignEntities["appStore"], true);
            // BiddingStrategy is joined through biddingStrategyId with Tables.Add rather than
            // AddCodeMaster. Only its biddingStrategyName is selected, at 112.
            Table biddingStrategyName = this.query.Tables.Add("bs", "BiddingStrategy", campaignEntities["biddingStrategyId"], true);
            Table urlApprovalStatus = this.query.Tables.AddCodeMaster("cmap", "ApprovalStatuses", campaignEntities["urlApprovalStatus"], true);
            Table targetAllDisp = this.query.Tables.AddCodeMaster("cmdta", "CampaignService.TargetAll", campaignEntities["targetAll"], true);
            Table errorinfomation = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // Only error rows whose component equals ComponentType.CAMPAIGN are matched to a
            // campaign's id. Error rows of other component kinds that share the same
            // componentRowId number stay out.
            this.query.Relations.Add(campaignEntities["id"], errorinfomation["componentRowId"], true, new OperatorCriterion(errorinfomation["component"], Operator.Equal, ComponentType.CAMPAIGN));

            this.query.IdColumn = campaignEntities["Id"];
            // The sort key is c.id when campaignId is negative and 0 otherwise, including when it
            // is NULL. For example, campaignId 500 gives 0, and campaignId -3 with id 42 gives 42.
            // DefaultSort puts this key before campaignId.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN c.campaignId < 0 THEN c.id ELSE 0 END"));
            this.query.SelectColumns.Add(campaignEntities["id"]);
            // shapeDisp is derived from shape, status and errorBit together, so a change to any of
            // the three changes the displayed value.
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", campaignEntities["shape"], campaignEntities["status"], campaignEntities["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", componentStatus["displayValue"], campaignEntities["id"]));
            this.query.SelectColumns.Add(campaignEntities["shape"]);
            // A new DBAccess instance is used here only to produce SQL text. SummaryStatus
            // receives campaignId's column text from ToString(true, true), the CAMPAIGN component
            // type and the alias c, and its result becomes the status expression.
            this.query.SelectColumns.Add(this.query.CreateExpression("status", new CampaignEditor.DBAccess.Data.DBAccess().SummaryStatus(campaignEntities["campaignId"].ToString(true, true), ComponentType.CAMPAIGN, campaignEntities.Alias)));
            this.query.SelectColumns.Add(campaignEntities["campaignName"]);
            this.query.SelectColumns.Add(userStatus.CreateAlias("userStatus", "displayValue"));
            this.query.SelectColumns.Add(campaignEntities["amount"]);
            this.query.SelectColumns.Add(this.query.CreateFormatDateExpression("startDate", campaignEntities["startDate"]));
            // The endDate values '20371230' and '20371231' become NULL. Any other value is read as
            // YYYYMMDD, passed through DATE as YYYY-MM-DD, and returned with '-' replaced by '/',
            // giving YYYY/MM/DD.
            this.query.SelectColumns.Add(this.query.CreateExpression("endDate", "CASE WHEN endDate = '20371230' OR  endDate = '20371231' THEN NULL ELSE " + string.Format("REPLACE(DATE(SUBSTR({0}, 1, 4) || '-' || SUBSTR({0}, 5, 2) || '-' || SUBSTR({0}, 7, 2)), '-', '/')", "endDate") + " END", campaignEntities["endDate"]));
            this.query.SelectColumns.Add(campaignEntities["campaignId"]);
            this.query.SelectColumns.Add(campaignEntities["dlDate"]);
            this.query.SelectColumns.Add(campaignEntities["reflectedDate"]);
            this.query.SelectColumns.Add(campaignEntities["accountId"]);
            this.query.SelectColumns.Add(campaignEntities["period"]);
            this.query.SelectColumns.Add(campaignEntities["bidCeiling"]);
            this.query.SelectColumns.Add(campaignEntities["bidMultiplier"]);
            this.query.SelectColumns.Add(networkCoverageType.CreateAlias("networkCoverageType", "displayValue"));
            this.query.SelectColumns.Add(includedProvincesType.CreateAlias("includedProvincesType", "displayValue"));
            this.query.SelectColumns.Add(excludedProvincesType.CreateAlias("excludedProvincesType", "displayValue"));
            this.query.SelectColumns.Add(servingStatus.CreateAlias("servingStatusDisp", "displayValue"));
            this.query.SelectColumns.Add(deliveryMethod.CreateAlias("deliveryMethod", "displayValue"));
            this.query.SelectColumns.Add(biddingStrategyType.CreateAlias("biddingStrategyType", "displayValue"));
            this.query.SelectColumns.Add(campaignTypeDisp.CreateAlias("adServingOptimizationStatus", "displayValue"));
            this.query.SelectColumns.Add(cmct.CreateAlias("campaignTypeDisp", "displayValue"));
            this.query.SelectColumns.Add(campaignEntities["campaignType"]);
            this.query.SelectColumns.Add(appStoreDisp.CreateAlias("appStoreDisp", "displayValue"));
            this.query.SelectColumns.Add(campaignEntities["appStore"]);
            this.query.SelectColumns.Add(campaignEntities["appId"]);
            this.query.SelectColumns.Add(campaignEntities["campaignTrackId"]);
            this.query.SelectColumns.Add(campaignEntities["trackingUrl"]);
            this.query.SelectColumns.Add(campaignEntities["customParameters"]);
            this.query.SelectColumns.Add(campaignEntities["reviewTrackingUrl"]);
            this.query.SelectColumns.Add(campaignEntities["reviewCustomParameters"]);
            this.query.SelectColumns.Add(urlApprovalStatus.CreateAlias("urlApprovalStatus", "displayValue"));
            // The raw disapprovalReasonCodes column is passed to
            // CreateFormatDisapprovalReasonCodesExpression, which builds the displayed column
            // under the same alias.
            this.query.SelectColumns.Add(this.query.CreateFormatDisapprovalReasonCodesExpression("disapprovalReasonCodes", campaignEntities["disapprovalReasonCodes"]));
            // appStore 0 gives '0' and 1 gives '1'. Any other value, NULL included, gives an empty
            // string. This makes appStoreCD a text column, separate from the numeric appStore at
            // 101.
            this.query.SelectColumns.Add(this.query.CreateExpression("appStoreCD", "CASE c.appStore WHEN 0 THEN '0' WHEN 1 THEN '1' ELSE '' END", campaignEntities["appStore"]));
            this.query.SelectColumns.Add(campaignEntities["biddingStrategyId"]);
            this.query.SelectColumns.Add(biddingStrategyName["biddingStrategyName"]);
            this.query.SelectColumns.Add(campaignEntities["tabletBidMultiplier"]);
            this.query.SelectColumns.Add(campaignEntities["desktopBidMultiplier"]);
            this.query.SelectColumns.Add(campaignEntities["targetAll"]);
            this.query.SelectColumns.Add(targetAllDisp.CreateAlias("targetAllDisp", "displayValue"));
            // The subquery joins every colName of this campaign's CAMPAIGN-component error rows
            // with GROUP_CONCAT. When there are no error rows the result is NULL.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.CAMPAIGN + " AND componentRowId = c.id GROUP BY componentRowId)", campaignEntities["id"]));
            this.query.SelectColumns.Add(errorinfomation["colName"]);   // 図柄用のエラー列名の配置
            // FeedIdsConvert splits pageFeedIds on ';' with a recursive CTE correlated on c.id. It
            // joins each piece to PageFeedEntities.PageFeedId and joins the matched pageFeedName
            // values back with ';'. For example, with '10;20' the first step yields field '10' and
            // remain '20;' (a ';' is appended so the last id is also cut off). The second step
            // yields '20' and remain '', which stops the recursion. Ids with no PageFeedEntities
            // row drop out of the inner join.
            this.query.SelectColumns.Add(this.query.CreateExpression("pageFeedIds", FeedIdsConvert, campaignEntities["id"]));
            // The three label expressions differ only in the first argument to SelectLabelInfo:
            // labelName, labelColor and labelId. Each is keyed by campaignId and the CAMPAIGN
            // component type.
            this.query.SelectColumns.Add(this.query.CreateExpression("labelNames", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelName", campaignEntities["campaignId"].ToString(true, true), (int)ComponentType.CAMPAIGN)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelColors", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelColor", campaignEntities["campaignId"].ToString(true, true), (int)ComponentType.CAMPAIGN)));
            this.query.SelectColumns.Add(this.query.CreateExpression("labelIds", new CampaignEditor.DBAccess.Data.DBAccess().SelectLabelInfo("labelId", campaignEntities["campaignId"].ToString(true, true), (int)ComponentType.CAMPAIGN)));
            this.query.SelectColumns.Add(campaignEntities["standardBidCeiling"]);
            this.query.SelectColumns.Add(campaignEntities["targetCpa"]);
            this.query.SelectColumns.Add(campaignEntities["targetRoas"]);

            // DECODE_ERROR_MESSAGE is called by name inside the SQL text. The expression still
            // declares ei.errorText as the column it reads.
            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", errorinfomation["errorText"]);
            this.query.SelectColumns.Add(errorText);

            // colName is found through the SelectColumns string indexer. That indexer upper-cases
            // the alias and compares it with Column.Id, returning null if nothing matches. Both
            // listed columns also remain in SelectColumns.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            // Ordering is the sort expression first, then campaignId.
            this.query.DefaultSort.Add(this.query["sort"], campaignEntities["campaignId"]);
        }


        /// <summary>
        /// SELECT 文字列作成用の情報を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get
            {
                // Returns the single SelectQuery built in the constructor. Every call gets the
                // same instance.
                return this.query;
            }
        }
    }
}
