/*
 * Looks up disapproval-reason descriptions in the static database through a generated table
 * adapter. The one-argument overload takes its culture from the shared code-master instance, and
 * the two-argument overload takes an explicit culture. An empty result is returned as null, so
 * callers test for null, not for zero rows.
 */
using CampaignEditor.DBAccess;
using System.Globalization;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForDisapprovalReasonsDataAccess : SSDbConnection
    {
        private DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        public GridDataSet.DisapprovalReasonsDataTable GetDescriptions(string codeIds)
        {
            return this.GetDescriptions(codeIds, this.codeMaster.cultureInfo);
        }

        /// <summary>
        /// 複数の非承認理由コードの非承認理由説明を取得します。
        /// </summary>
        /// <param name="codeIds">取得するコードIDをカンマ区切り</param>
        /// <returns>
        /// codeIdで指定したコードで、且つ、CultureCodeで指定したマスタを返します。
        /// 該当データが存在しない場合はnullを返します。
        /// </returns>
        public GridDataSet.DisapprovalReasonsDataTable GetDescriptions(string codeIds, CultureInfo cultureInfo)
        {
            using (global::CampaignEditor.DBAccess.StaticDbDataSetTableAdapters.DisapprovalReasonsTableAdapter ta
                                    = new global::CampaignEditor.DBAccess.StaticDbDataSetTableAdapters.DisapprovalReasonsTableAdapter())
            {
                // A fresh static-database connection is assigned before each query, so no
                // connection is shared with other calls.
                ta.Connection = SSDbConnection.CreateStaticDatabaseConnection();

                GridDataSet.DisapprovalReasonsDataTable table = ta.GetDisapprovalReason(codeIds, cultureInfo);
                // Zero rows gives null rather than the empty table, for example when none of the
                // listed codes exist for that culture.
                if (table.Count > 0)
                {
                    return table;
                }
                else return null;
            }
        }
    }
}
