/*
 * Builds the SELECT definition for keyword criteria rows stored in CampaignCriterionEntities
 * (alias cc). It joins the owning campaign (c), the owning ad group (ag), the status and match
 * type code masters, error rows and DuplicationNegativeKeywordView. Raw SQL in the sort,
 * higherEntityDeleteStatus, adGroupName and errorInfoColNames columns names these aliases
 * directly. The constructor builds the query once, and SelectQuery returns it.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーンキーワードの SQL ビルダです。
    /// </summary>
    public sealed class CampaignCriterion : SqlCommandFactory
    {
        /// <summary>
        /// クエリを取得します。
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// 広告グループ名の列に利用する式
        /// </summary>
        private static readonly string formatAdGroupNameExpression = string.Format(
            "CASE WHEN cc.adGroupId IS NULL THEN '{0}' ELSE ag.adGroupName END",
            DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "CampaignLevel").Replace("'", "''")
        );

        /// <summary>
        /// <see cref="CampaignCriterion"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CampaignCriterion()
        {
            this.query = new SelectQuery("cc");

            Table campaignCriterionEntities = this.query.Tables.Add("cc", "CampaignCriterionEntities", "MAIN");
            // c and ag hang off cc.campaignId and cc.adGroupId. The expressions at 196 and 200
            // test c.id, ag.id and cc.adGroupId for NULL themselves.
            Table campaignEntities = this.query.Tables.Add("c", "CampaignEntities", campaignCriterionEntities["campaignId"], true);
            Table adGroupEntities = this.query.Tables.Add("ag", "AdGroupEntities", campaignCriterionEntities["adGroupId"], true);

            Table componentStatus = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", campaignCriterionEntities["status"], true);
            Table matchType = this.query.Tables.AddCodeMaster("cmmt", "AdGroupCriterionService.KeywordMatchType", campaignCriterionEntities["matchType"], true);

            Table errorinfomation = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            this.query.Relations.Add(campaignCriterionEntities["id"], errorinfomation["componentRowId"], true, new OperatorCriterion(errorinfomation["component"], Operator.Contains, new object[] { ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, ComponentType.NEGATIVE_AD_GROUP_KEYWORD }));

            Table dkw = this.query.Tables.Add("dkw", "DuplicationNegativeKeywordView", "MAIN");
            // The keyword text of each criterion is matched against DuplicationKeyword in the
            // view.
            this.query.Relations.Add(campaignCriterionEntities["text"], dkw["DuplicationKeyword"], true);

            this.query.IdColumn = campaignCriterionEntities["id"];
            // The sort key is cc.id when criterionId is negative and 0 otherwise. DefaultSort then
            // orders by campaignId, adGroupId and criterionId.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN cc.criterionId < 0 THEN cc.id ELSE 0 END"));
            this.query.SelectColumns.Add(campaignCriterionEntities["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", campaignCriterionEntities["shape"], campaignCriterionEntities["status"], campaignCriterionEntities["errorBit"]));
            // statusDisp receives the campaign id and ad group id in addition to the criterion's
            // own id.
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", componentStatus["displayValue"], campaignCriterionEntities["id"], campaignEntities["id"], adGroupEntities["id"]));
            // This adds 1 when the campaign row exists with shape 2. It adds 2 when an adGroupId
            // is set and that ad group exists with shape 2. For example, both conditions give 3,
            // only the ad group gives 2, and neither gives 0.
            this.query.SelectColumns.Add(this.query.CreateExpression("higherEntityDeleteStatus",
                "CASE WHEN c.id IS NOT NULL AND c.shape = 2 THEN 1 ELSE 0 END" +
                " + CASE WHEN cc.adGroupId IS NOT NULL AND ag.id IS NOT NULL AND ag.shape = 2 THEN 2 ELSE 0 END",
                campaignEntities["id"], campaignEntities["shape"], adGroupEntities["id"], adGroupEntities["shape"], campaignCriterionEntities["adGroupId"]));
            // When adGroupId is NULL, the column shows the code master text for
            // Constant/CampaignLevel. The static field reads that text once, at type
            // initialization, and doubles any single quote so it fits inside the SQL literal: a'b
            // becomes 'a''b'. Otherwise the column shows ag.adGroupName.
            this.query.SelectColumns.Add(this.query.CreateExpression("adGroupName", formatAdGroupNameExpression,
                campaignCriterionEntities["adGroupId"], adGroupEntities["adGroupName"]));
            this.query.SelectColumns.Add(campaignCriterionEntities["text"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["accountId"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["campaignId"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["adGroupId"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["criterionId"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["dlDate"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["reflectedDate"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["shape"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["status"]);
            this.query.SelectColumns.Add(campaignCriterionEntities["matchType"]);
            this.query.SelectColumns.Add(campaignEntities["campaignName"]);
            // matchTypeDisp carries the code master text, while matchType at 211 keeps the raw
            // code.
            this.query.SelectColumns.Add(matchType.CreateAlias("matchTypeDisp", "displayValue"));
            // Both NEGATIVE_CAMPAIGN_KEYWORD and NEGATIVE_AD_GROUP_KEYWORD errors are gathered here,
            // as in the ei join above.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorInfoColNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component IN (" + (int)ComponentType.NEGATIVE_CAMPAIGN_KEYWORD + ", " + (int)ComponentType.NEGATIVE_AD_GROUP_KEYWORD + ") AND componentRowId = cc.id GROUP BY componentRowId)", campaignCriterionEntities["id"]));
            this.query.SelectColumns.Add(errorinfomation["colName"]);

            // The error text is read from the ei join through DECODE_ERROR_MESSAGE, under the
            // alias errorText.
            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", errorinfomation["errorText"]);
            this.query.SelectColumns.Add(errorText);

            // Both error columns are looked up and listed here while also staying in
            // SelectColumns. The colName lookup returns null if no column has that alias.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            this.query.DefaultSort.Add(this.query["sort"], campaignCriterionEntities["campaignId"], campaignCriterionEntities["adGroupId"], campaignCriterionEntities["criterionId"]);
        }


        /// <summary>
        /// SELECT 文字列作成用の情報を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get
            {
                // Returns the single SelectQuery built in the constructor, shared by every caller.
                return this.query;
            }
        }
    }
}
