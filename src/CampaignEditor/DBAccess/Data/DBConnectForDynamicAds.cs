/*
 * Reads the column layout of one dynamic ads feed folder from an account database.
 * GetDynamicAdsColumns queries FeedFolder by folder name and returns one DynamicAdsColumns entry
 * per row, in column-number order, through its out list.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForDynamicAds : SSDbConnection
    {
        public const string TEMP_REPORTS_DB = "ReportsWork_";

        #region 外部提供機能

        /// <summary>
        /// One FeedFolder row: its column position, feed attribute id and name, and the placeholder
        /// field it maps to.
        /// </summary>
        public sealed class DynamicAdsColumns
        {
            public long columnNo;
            public long feedAttributeId;
            public string feedAttributeName;
            public PlaceholderField placeholderField;
        }

        /// <summary>
        /// ダイナミック広告の列情報のリストを取得する
        /// </summary>
        /// <param name="accountId">ターゲットのアカウントID</param>
        /// <param name="feedFolderName">フィードフォルダ名</param>
        /// <param name="daList">ダイナミック広告のデータ</param>
        /// <returns>結果コード(成功として値としてSuccessのみ利用)</returns>
        public ResultCode GetDynamicAdsColumns(long accountId, string feedFolderName, out List<DynamicAdsColumns> daList)
        {
            // OUTプロパティの初期化
            daList = new List<DynamicAdsColumns>();

            SQLiteConnection conn = null;
            conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                // Sorting by columnNo keeps the list in the folder's column order.
                cmd.CommandText =
@" SELECT feedAttributeId, feedAttributeName, placeholderField, columnNo "
+ " FROM FeedFolder "
+ " WHERE feedFolderName = @feedFolderName "
+ " ORDER BY columnNo ";

                // The folder name is bound as a parameter and matched exactly.
                cmd.Parameters.Add(new SQLiteParameter("@feedFolderName", feedFolderName));

                DynamicAdsColumns da = null;
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        da = new DynamicAdsColumns();
                        // Each value is parsed from its text form, so a NULL or non-numeric column
                        // throws FormatException; the placeholderField integer is cast straight to
                        // the enum.
                        da.columnNo = int.Parse(reader["columnNo"].ToString());
                        da.placeholderField = (PlaceholderField)(int.Parse(reader["placeholderField"].ToString()));
                        da.feedAttributeId = int.Parse(reader["feedAttributeId"].ToString());
                        da.feedAttributeName = reader["feedAttributeName"].ToString();
                        daList.Add(da);
                    }
                }
                conn.Close();
                // Success is the only code returned here; failures surface as exceptions instead.
                return ResultCode.Success;
            }

        }
        #endregion
    }
}
