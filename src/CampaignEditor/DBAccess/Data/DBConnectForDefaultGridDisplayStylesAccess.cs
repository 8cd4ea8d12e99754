/*
 * Supplies the default visible columns of a grid as one string, looking up each column's localized
 * display text in the static database.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// グリッドデフォルト表示設定のデータアクセスクラス
    /// </summary>
    public class DBConnectForDefaultGridDisplayStylesAccess : SSDbConnection
    {
        /// <summary>
        /// staticのインスタンス
        /// </summary>
        public static DBConnectForDefaultGridDisplayStylesAccess defaultGridDisplayStyles = new DBConnectForDefaultGridDisplayStylesAccess();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DBConnectForDefaultGridDisplayStylesAccess()
        {

        }

        /// <summary>
        /// DefaultGridDisplayStylesからgridNameによって表示する値を返す
        /// </summary>
        /// <param name="gridName">グリッド名</param>
        /// <param name="cultureName">カルチャ名</param>
        /// <returns>グリッド情報</returns>
        public string GetDefaultGridDisplayStyleValue(string gridName, string cultureName)
        {
            // A new static-database connection is opened and disposed on every call, so nothing is
            // held between calls.
            using (var connect = SSDbConnection.CreateStaticDatabaseConnection())
            using (var command = connect.CreateCommand())
            {
                connect.Open();

                // GROUP_CONCATは連結文字とORDER BYの同時利用ができないためネストで対応
                var query = "\r\nSELECT\r\n    GROUP_CONCAT(displayValue, '|') AS dispVal\r\nFROM\r\n(\r\n    SELECT\r\n        c.displayValue\r\n    FROM\r\n        DefaultGridDisplayStyles gd\r\n    INNER JOIN\r\n        CodeMaster c\r\n        ON c.GroupCd = gd.gridName AND c.CodeId = gd.colName AND c.culture = gd.culture\r\n    WHERE\r\n        gd.gridName = @gridName\r\n    AND gd.culture = @culture\r\n    AND gd.indispensable = 0\r\n    AND gd.defaultVisible = 1\r\n    ORDER BY gd.defaultOrder\r\n)\r\n";
                // The inner query keeps only optional (indispensable = 0), default-visible columns
                // for the grid and culture, joins CodeMaster on group, code and culture to get the
                // display text, and sorts by defaultOrder; the outer GROUP_CONCAT joins the texts
                // with '|', e.g. orders 1, 2, 3 with texts A, B, C give "A|B|C".
                command.CommandText = query;
                command.Parameters.Add(new SQLiteParameter("@gridName", gridName));
                command.Parameters.Add(new SQLiteParameter("@culture", cultureName));

                // With no matching rows GROUP_CONCAT yields NULL, ExecuteScalar returns DBNull and
                // the as-cast turns that into null.
                return command.ExecuteScalar() as string;
            }
        }
    }
}
