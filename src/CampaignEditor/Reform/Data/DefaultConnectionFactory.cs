/*
 * Describes one SQLite database by its file path and attach alias, and opens connections to it.
 * Connections use WAL journaling with synchronous mode off. Both members are virtual, so
 * AccountConnectionFactory can work out the path from an account ID instead.
 */
using System.Data.SQLite;
using CampaignEditor.Data;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.Reform.Data
{
    /// <summary>
    /// [FilePath:AliasForAttatchの場合のファクトリ実装クラス
    /// </summary>
    public class DefaultConnectionFactory : IConnectionFactory
    {
        /// <summary>
        /// [FilePath:AliasForAttatchの接続を返す処理（必ずCloseしてください）
        /// </summary>
        /// <returns></returns>
        public virtual SQLiteConnection CreateConnection()
        {
            // FilePath is read on each call, so changing it affects only connections opened later.
            return SSDbConnection.CreateConnection(
                FilePath,
                SQLiteJournalModeEnum.Wal,
                SynchronizationModes.Off);
        }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public virtual string FilePath { get; set; }

        /// <summary>
        /// ATTATCHで使用する別名
        /// </summary>
        public virtual string AliasForAttatch { get; set; }
    }
}
