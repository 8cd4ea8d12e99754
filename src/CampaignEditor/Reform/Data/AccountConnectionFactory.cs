/*
 * Opens SQLite connections to the per-account database chosen by AccountId, and reports its file
 * path. It keeps the attach-alias property of DefaultConnectionFactory and changes only how the
 * connection and path are found.
 */
using System.Data.SQLite;

using CampaignEditor.Data;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.Reform.Data
{
    public class AccountConnectionFactory: DefaultConnectionFactory, IAccountConnectionFactory
    {
        /// <summary>
        /// Set this before calling CreateConnection or reading FilePath, because both read it at
        /// call time; until then it is 0.
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// アカウントDatabaseの接続を返す処理（必ずCloseしてください）
        /// </summary>
        /// <returns></returns>
        public override SQLiteConnection CreateConnection()
        {
            return SSDbConnection.CreateConnection(AccountId);
        }

        /// <summary>
        /// アカウントDatabaseのファイルパスを返す処理
        /// </summary>
        /// <returns></returns>
        public override string FilePath => SSDbConnection.GetAccountDatabaseFilePath(AccountId);
    }
}
