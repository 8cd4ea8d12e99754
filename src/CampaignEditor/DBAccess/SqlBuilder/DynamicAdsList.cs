/*
 * Builds the query definition that lists dynamic ad feed folders from DynamicAdsListView, along
 * with their status display text and error details. The constructor registers the view, a
 * ComponentStatus code master lookup and the error table, and links error rows to folders. It then
 * adds the selected columns, fills ExludeColumns and sets the default sort. The finished
 * definition is exposed only through the SelectQuery override.
 */
using CommonLibrary;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Properties;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 動的広告テーブルのコマンドを作成するクラスです。
    /// </summary>
    public class DynamicAdsList : SqlCommandFactory
    {
        /// <summary>
        /// The constructor fills this completely, and the readonly reference keeps one definition
        /// for the life of the instance.
        /// </summary>
        private readonly SelectQuery query;

        /// <summary>
        /// <see cref="DynamicAdsList"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public DynamicAdsList()
        {
            this.query = new SelectQuery("dlv");

            Table dlv = this.query.Tables.Add("dlv", "DynamicAdsListView", "MAIN");
            Table cms = this.query.Tables.AddCodeMaster("cms", "ComponentStatus", dlv["status"], true);
            Table ei = this.query.Tables.Add("ei", "ErrorInfomation", "MAIN");

            // An error row belongs to a folder when its componentRowId equals dlv.id and its
            // component is FEED_FOLDER. Several error rows can share one componentRowId, as the
            // grouped errorCellNames subquery below shows.
            this.query.Relations.Add(dlv["id"], ei["componentRowId"], true, new OperatorCriterion(ei["component"], Operator.Equal, ComponentType.FEED_FOLDER));

            this.query.IdColumn = dlv["id"];
            // sortFit keeps negative folder ids and turns every other id, NULL included, into 0.
            // With the default sort, ids 3, 8, -1 and -4 get keys 0, 0, -1 and -4 and come out as
            // 3, 8, -1, -4.
            this.query.SelectColumns.Add(this.query.CreateExpression("sortFit", "CASE WHEN dlv.feedFolderId < 0 THEN dlv.feedFolderId ELSE 0 END"));
            // These CASE columns replace NULL with 0 for numbers and with an empty string for the
            // folder id, name and dates.
            this.query.SelectColumns.Add(this.query.CreateExpression("id", "CASE WHEN dlv.id IS NULL THEN 0 ELSE dlv.id END"));
            this.query.SelectColumns.Add(this.query.CreateExpression("feedFolderId", "CASE WHEN dlv.feedFolderId IS NULL THEN '' ELSE dlv.feedFolderId END"));
            this.query.SelectColumns.Add(this.query.CreateExpression("feedFolderName", "CASE WHEN dlv.feedFolderName IS NULL THEN '' ELSE dlv.feedFolderName END"));
            this.query.SelectColumns.Add(this.query.CreateFormatShepeExpression("shapeDisp", dlv["shape"], dlv["status"], dlv["errorBit"]));
            this.query.SelectColumns.Add(this.query.CreateFormatStatusExpression("statusDisp", cms["displayValue"], dlv["id"]));
            this.query.SelectColumns.Add(this.query.CreateExpression("shape", "CASE WHEN dlv.shape IS NULL THEN 0 ELSE dlv.shape END"));
            // The order of the WHEN branches matters. A NULL status gives 0, even on a deleted
            // row. Otherwise a row whose shape equals Shape.DELETED reports the integer of
            // ComponentStatus.NORMAL, and every other row keeps dlv.status.
            this.query.SelectColumns.Add(this.query.CreateExpression("status", string.Format("CASE WHEN dlv.status IS NULL THEN 0 WHEN dlv.shape = {0} THEN {1} ELSE dlv.status END", (int)Shape.DELETED, (int)DTO.ComponentStatus.NORMAL)));
            this.query.SelectColumns.Add(this.query.CreateExpression("dlDate", "CASE WHEN dlv.dlDate IS NULL THEN '' ELSE dlv.dlDate END"));
            this.query.SelectColumns.Add(this.query.CreateExpression("reflectedDate", "CASE WHEN dlv.reflectedDate IS NULL THEN '' ELSE dlv.reflectedDate END"));
            // The view's columns ColName01 to ColName20 come out as attribute1 to attribute20. The
            // second argument is the source column and the first is the output name.
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute1", "ColName01"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute2", "ColName02"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute3", "ColName03"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute4", "ColName04"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute5", "ColName05"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute6", "ColName06"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute7", "ColName07"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute8", "ColName08"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute9", "ColName09"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute10", "ColName10"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute11", "ColName11"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute12", "ColName12"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute13", "ColName13"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute14", "ColName14"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute15", "ColName15"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute16", "ColName16"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute17", "ColName17"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute18", "ColName18"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute19", "ColName19"));
            this.query.SelectColumns.Add(dlv.CreateAlias("attribute20", "ColName20"));
            // The subquery collects error column names of feed folder error rows whose row id
            // equals this folder id, comma separated, or NULL when there are none.
            this.query.SelectColumns.Add(this.query.CreateExpression("errorCellNames",string.Format("(SELECT GROUP_CONCAT(colName) FROM errorInfomation WHERE  componentRowId = dlv.id AND component = {0} GROUP BY componentRowId)", (int)ComponentType.FEED_FOLDER),dlv["id"]));
            this.query.SelectColumns.Add(ei["colName"]);
            // The stored ei.errorText goes through the SQL function DECODE_ERROR_MESSAGE, and
            // ei.errorText is passed as the column the expression reads.
            Column errorText = this.query.CreateExpression("errorText", "DECODE_ERROR_MESSAGE(ei.errorText)", ei["errorText"]);
            this.query.SelectColumns.Add(errorText);
            // colName is fetched back from SelectColumns by name, so it must already have been
            // added above.
            this.query.ExludeColumns = new Column[]{
                this.query.SelectColumns["colName"],
                errorText};

            this.query.DefaultSort.Add(this.query["sortFit"], SortDirection.Descending);
            this.query.DefaultSort.Add(dlv["feedFolderId"], SortDirection.Ascending);
        }

        /// <summary>
        /// Returns the single definition built in the constructor, so any change a caller makes to
        /// it persists for later uses of this instance.
        /// </summary>
        internal override SelectQuery SelectQuery { get { return this.query; } }
    }
}
