/*
 * Builds the SELECT definition for rows linking campaigns to shared lists, read from
 * CampaignSharedSetEntities (alias css). Each row is joined to its campaign (c), its
 * AccountSharedEntities list (sl), a per-list count from SharedCriterionCountView (sc), the status
 * code master and CAMPAIGN_SHARED_SET error rows. The constructor builds the query once, and the
 * SelectQuery property returns that same object.
 */
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーン共有セットの SQL ビルダです。
    /// </summary>
    public sealed class CampaignSharedSet : SqlCommandFactory
    {
        /// <summary>
        /// クエリを取得します。
        /// </summary>
        private readonly SelectQuery query;


        /// <summary>
        /// <see cref="CampaignSharedSet"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CampaignSharedSet()
        {
            this.query = new SelectQuery("css");

            Table campaignSharedSetEntities = this.query.Tables.Add("css", "CampaignSharedSetEntities", "MAIN");
            Table campaignEntities = this.query.Tables.Add("c", "CampaignEntities", campaignSharedSetEntities["campaignId"], true);
            Table accountSharedEntities = this.query.Tables.Add("sl", "AccountSharedEntities", campaignSharedSetEntities["sharedListId"], true);
            // The count view uses the same sharedListId key as sl, so both describe the same list.
            Table campaignSharedSetCountView = this.query.Tables.Add("sc", "SharedCriterionCountView", campaignSharedSetEntities["sharedListId"], true);

            Table componentStatus = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", campaignSharedSetEntities["status"], true);

            Table errorinfomation = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Operator.Contains is given a one-element array here, so only CAMPAIGN_SHARED_SET
            // error rows match.
            this.query.Relations.Add(campaignSharedSetEntities["id"], errorinfomation["componentRowId"], true, new OperatorCriterion(errorinfomation["component"], Operator.Contains, new object[] { ComponentType.CAMPAIGN_SHARED_SET }));

            this.query.IdColumn = campaignSharedSetEntities["id"];
            // The sort key is css.id when campaignId is negative and 0 otherwise. DefaultSort
            // follows it with campaignId and then sharedListId.
            this.query.SelectColumns.Add(this.query.CreateExpression("sort", "CASE WHEN css.campaignId < 0 THEN css.id ELSE 0 END"));
            this.query.SelectColumns.Add(campaignSharedSetEntities["id"]);
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", campaignSharedSetEntities["shape"], campaignSharedSetEntities["status"], campaignSharedSetEntities["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", componentStatus["displayValue"], campaignSharedSetEntities["id"], campaignEntities["id"], accountSharedEntities["id"]));
            // The helper receives both parent ids, the campaign and the shared list.
            // CampaignCriterion writes its equivalent as an inline CASE instead.
            this.query.SelectColumns.Add(this.query.CreateHigherEntityDeleteStatusExpression("higherEntityDeleteStatus", campaignEntities["id"], accountSharedEntities["id"]));
            this.query.SelectColumns.Add(campaignSharedSetEntities["accountId"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["campaignId"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["sharedListId"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["dlDate"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["reflectedDate"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["shape"]);
            this.query.SelectColumns.Add(campaignSharedSetEntities["status"]);
            this.query.SelectColumns.Add(campaignEntities["campaignName"]);
            this.query.SelectColumns.Add(accountSharedEntities["sharedListName"]);
            // When sc has no row for the list, ifnull turns the missing count into 0.
            this.query.SelectColumns.Add(this.query.CreateExpression("listingKeywordCount", "ifnull(sc.listingKeywordCount,0)", campaignSharedSetCountView["listingKeywordCount"], campaignSharedSetEntities["id"]));
            // The GROUP_CONCAT of colName for this row's CAMPAIGN_SHARED_SET errors is selected
            // under the alias errorCellNames, not errorInfoColNames.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames", "(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = " + (int)ComponentType.CAMPAIGN_SHARED_SET + " AND componentRowId = css.id GROUP BY componentRowId)", campaignSharedSetEntities["id"]));
            this.query.SelectColumns.Add(errorinfomation["colName"]);

            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", errorinfomation["errorText"]);
            this.query.SelectColumns.Add(errorText);

            // colName is resolved by alias through SelectColumns. It returns null if that alias is
            // not present.
            this.query.ExludeColumns = new[] { this.query.SelectColumns["colName"], errorText };
            this.query.DefaultSort.Add(this.query["sort"], campaignSharedSetEntities["campaignId"], campaignSharedSetEntities["sharedListId"]);
        }


        /// <summary>
        /// SELECT 文字列作成用の情報を取得します。
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get
            {
                // Returns the single SelectQuery built in the constructor.
                return this.query;
            }
        }
    }
}
