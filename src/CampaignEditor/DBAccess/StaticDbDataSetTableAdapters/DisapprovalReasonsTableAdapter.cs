/*
 * Reads disapproval reasons for a comma-separated code list in one culture, ordered by sortOrder,
 * into a new grid table; the connection is opened only if it was closed, and closed again
 * afterwards.
 */
using System.Globalization;
using System.Linq;

namespace CampaignEditor.DBAccess.StaticDbDataSetTableAdapters
{
    public partial class DisapprovalReasonsTableAdapter
    {
        /// <summary>
        /// カンマ区切りの否認理由コードの否認理由を、指定した言語で並び順に取得します。
        /// </summary>
        /// <param name="codeIds">否認理由コード (カンマ区切り)</param>
        /// <param name="cultureInfo">言語</param>
        public virtual GridDataSet.DisapprovalReasonsDataTable GetDisapprovalReason(string codeIds, CultureInfo cultureInfo)
        {
            var dataTable = new GridDataSet.DisapprovalReasonsDataTable();
            // Blanks and duplicates are dropped, so " A, B,,A " gives [A, B], and null acts as
            // empty.
            var codes = (codeIds ?? string.Empty).Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).Distinct().ToArray();
            // An empty list would give IN (), so the empty table is returned without querying.
            if (codes.Length == 0)
            {
                return dataTable;
            }

            using (var command = this.Connection.CreateCommand())
            {
                // Placeholders @code0, @code1 and so on pair by index with the parameters added
                // below, which keeps the codes out of the SQL text.
                command.CommandText = "SELECT disapprovalReasonCode, culture, title, description, recommendation, sortOrder, updateUser, updateDate"
                    + " FROM DisapprovalReasons WHERE culture = @culture AND disapprovalReasonCode IN ("
                    + string.Join(", ", codes.Select((c, i) => "@code" + i)) + ") ORDER BY sortOrder";
                // cultureInfo must not be null; its Name is matched against the culture column.
                command.Parameters.AddWithValue("@culture", cultureInfo.Name);
                for (int i = 0; i < codes.Length; i++)
                {
                    command.Parameters.AddWithValue("@code" + i, codes[i]);
                }

                // True only when this call opens the connection, so a connection the caller left
                // open stays open.
                bool opened = this.Connection.State != System.Data.ConnectionState.Open;
                if (opened)
                {
                    this.Connection.Open();
                }
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        dataTable.Load(reader);
                    }
                }
                finally
                {
                    if (opened)
                    {
                        this.Connection.Close();
                    }
                }
            }
            return dataTable;
        }
    }
}
