/*
 * Caches page feed names for one account in a static dictionary keyed by page feed id.
 * InitPageFeedNamesDictionary must run before GetPageFeedName, which otherwise finds the
 * dictionary null. Each init replaces the cache with the given account's feeds.
 */
using System.Collections.Generic;
using System.Data;
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// ページフィード関連のDB接続クラス
    /// </summary>
    public sealed class DbConnectForPageFeedDataAccess : SSDbConnection
    {
        /// <summary>
        /// ページフィード辞書
        /// </summary>
        private static Dictionary<long, string> _dicPageFeedNames;

        /// <summary>
        /// ページフィードIDからページフィード名取得
        /// </summary>
        /// <param name="pageFeedId">ページフィードID </param>
        /// <returns>ページフィード名（該当なしの時空白が返却されます）</returns>
        public static string GetPageFeedName(long pageFeedId)
        {
            var feedName = string.Empty;
            if (_dicPageFeedNames.ContainsKey(pageFeedId))
            {
                feedName = _dicPageFeedNames[pageFeedId];
            }

            return feedName;
        }

        /// <summary>
        /// ページフィード辞書の初期化
        /// </summary>
        public static void InitPageFeedNamesDictionary(long accountId)
        {
            // A fresh dictionary is built on every call, so names from a previously loaded account
            // do not remain.
            _dicPageFeedNames = new Dictionary<long, string>();
            using (SQLiteConnection conn = CreateConnection(accountId))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                cmd.CommandText = @"SELECT pageFeedId, pageFeedName FROM PageFeedEntities ORDER BY pageFeedId";
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A repeated pageFeedId makes Add throw, and a NULL name is stored as an
                        // empty string.
                        _dicPageFeedNames.Add(reader.GetInt64(0), reader.GetValue(1).ToString());
                    }
                }
            }
        }
    }
}
