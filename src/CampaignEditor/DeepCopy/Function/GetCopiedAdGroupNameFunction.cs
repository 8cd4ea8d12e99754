/*
 * Registers a two-argument SQL scalar function that keeps an ad group name when the target
 * campaign has no ad group of that name and appends the copy suffix otherwise. The function runs
 * its own count query on the connection it was bound to, and a NULL name comes back as NULL with
 * no query.
 */
namespace CampaignEditor.DeepCopy.Function
{
    using System.Data.SQLite;

    /// <summary>
    /// 複製した広告グループの名前を返すSQLite関数。
    /// GET_COPIED_AD_GROUP_NAME(campaignId, adGroupName)：コピー先キャンペーンに同じ名前がある場合は接尾辞を付ける。
    /// </summary>
    internal class GetCopiedAdGroupNameFunction : SQLiteFunction
    {
        private readonly SQLiteConnection conn;

        private GetCopiedAdGroupNameFunction(SQLiteConnection conn)
        {
            this.conn = conn;
        }

        /// <summary>
        /// 接続に関数を登録する
        /// </summary>
        public static void Init(SQLiteConnection conn)
        {
            conn.BindFunction(new SQLiteFunctionAttribute("GET_COPIED_AD_GROUP_NAME", 2, FunctionType.Scalar), new GetCopiedAdGroupNameFunction(conn));
        }

        public override object Invoke(object[] args)
        {
            if (args[1] == System.DBNull.Value)
            {
                return args[1];
            }

            var name = (string)args[1];
            using (var cmd = this.conn.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM AdGroupEntities WHERE campaignId = @campaignId AND adGroupName = @adGroupName";
                cmd.Parameters.AddWithValue("@campaignId", args[0]);
                cmd.Parameters.AddWithValue("@adGroupName", name);
                // Example: if campaign 7 already has "Brand", the result is "Brand" plus the
                // suffix; a NULL campaign id matches no row under SQL equality, so the name comes
                // back unchanged.
                return (long)cmd.ExecuteScalar() == 0 ? name : CopiedName.Of(name);
            }
        }
    }
}
