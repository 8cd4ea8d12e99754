/*
 * Builds the SelectQuery that lists account-level shared lists from AccountSharedEntities. Each
 * row is joined with the ComponentStatus code master and with the ErrorInfomation rows recorded
 * for the ACCOUNT_SHARED component. The constructor registers the tables, the relation, the select
 * columns and the default sort on one query object. The SelectQuery property then returns that
 * same object on every read.
 */
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// アカウント単位の共有ライブラリを取得するSELECT文を作成する
    /// </summary>
    public sealed class AccountShared : SqlCommandFactory
    {
        /// <summary>
        /// クエリー情報
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AccountShared()
        {
            this.query = new SelectQuery("ash");
            // The alias "ash" is also written by hand into the raw SQL strings below (ash.id,
            // ash.sharedListId), so renaming it means editing those strings too.
            var maintbl = this.query.Tables.Add("ash", "AccountSharedEntities", "MAIN");
            var comstbl = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", maintbl["status"], isNullable: true);
            var errTbl = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");
            // Error rows are matched on componentRowId = id with a criterion on the component
            // column set to ACCOUNT_SHARED, so error rows of other components that share a row id
            // are kept apart.
            this.query.Relations.Add(maintbl["id"], errTbl["componentRowId"], isNullable: true
                , criterion:    new OperatorCriterion(errTbl["component"], Operator.Contains, DTO.ComponentType.ACCOUNT_SHARED));
            this.query.IdColumn = maintbl["id"];
            // Rows with a non-negative sharedListId all get sort key 0, while a row with
            // sharedListId -1 and id 7 gets key 7, so rows with negative list ids follow their own
            // id order.
            this.query.SelectColumns.Add(
                                        this.query.CreateExpression("sort", "CASE WHEN ash.sharedListId < 0 THEN ash.id ELSE 0 END"));
            this.query.SelectColumns.Add(maintbl["id"]);
            this.query.SelectColumns.Add(query.CreateFormatShepeExpression("shapeDisp", maintbl["shape"], maintbl["status"], maintbl["errorBit"]));
            this.query.SelectColumns.Add(query.CreateFormatStatusExpression("statusDisp", comstbl["displayValue"], maintbl["id"]));
            this.query.SelectColumns.Add(maintbl["accountId"]);
            this.query.SelectColumns.Add(maintbl["sharedListId"]);
            this.query.SelectColumns.Add(maintbl["dlDate"]);
            this.query.SelectColumns.Add(maintbl["reflectedDate"]);
            this.query.SelectColumns.Add(maintbl["shape"]);
            this.query.SelectColumns.Add(maintbl["status"]);
            this.query.SelectColumns.Add(maintbl["sharedListName"]);
            // Each subquery counts rows in another table that carry this row's sharedListId; a
            // list with 3 stored criteria shows listingKeywordCount 3.
            this.query.SelectColumns.Add(query.CreateExpression("listingKeywordCount", "(SELECT COUNT(*) FROM SharedCriterionEntities sc WHERE sc.sharedListId = ash.sharedListId)", new []{maintbl["id"]}));
            this.query.SelectColumns.Add(query.CreateExpression("targetCampaignCount", "(SELECT COUNT(*) FROM CampaignSharedSetEntities cs WHERE cs.sharedListId = ash.sharedListId)", new []{maintbl["id"]}));
            // The enum is cast to int so its number is written into the SQL text, and GROUP_CONCAT
            // joins the colName of every matching error row into one string.
            this.query.SelectColumns.Add(query.CreateExpression("errorCellNames", $"(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE component = {(int)DTO.ComponentType.ACCOUNT_SHARED} AND componentRowId = ash.id GROUP BY componentRowId)", new[]{maintbl["id"]}));
            this.query.SelectColumns.Add(errTbl["colName"]);
            var errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", new[]{errTbl["errorText"]});
            this.query.SelectColumns.Add(errorText);
            // ExludeColumns holds the same column objects that were added above, looked up by the
            // alias colName and the errorText variable.
            this.query.ExludeColumns = new []{this.query.SelectColumns["colName"], errorText};
            // sharedListId breaks ties between rows with equal sort keys, which matters most among
            // the many rows whose key is 0.
            this.query.DefaultSort.Add(this.query["sort"], maintbl["sharedListId"]);
        }

        /// <summary>
        /// クエリー情報を渡す
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get{ return this.query;}
        }
    }
}
