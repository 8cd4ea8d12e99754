/*
 * Lists valid accounts from the common database, optionally narrowed by search box text matched as
 * a substring of the account id or name. LIKE wildcards in the input are escaped so they match
 * literally, and the filter is bound as a parameter rather than spliced into the SQL. Rows come
 * back in descending account id order, with missing numeric fields set to -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// ダウンロードアカウント DB接続用クラス
    /// </summary>
    public sealed class DBConnectForDownloadAccount : SSDbConnection
    {
        /// <summary>
        /// アカウント情報取得用のDTOクラス
        /// </summary>
        public class AccountInfoDto
        {
            /// <summary>アカウントID</summary>
            public long AccountId { get; set; }

            /// <summary>アカウント名</summary>
            public string AccountName { get; set; }

            /// <summary>アカウントステータスID</summary>
            public int AccountStatusId { get; set; }

            /// <summary>アカウント予算</summary>
            public long AccountAmount { get; set; }

            /// <summary>配信ステータス</summary>
            public int DeliveryStatus { get; set; }
        }

        /// <summary>
        /// アカウント情報取得
        /// </summary>
        /// <param name="inputTxt">
        /// 検索ボックスに入力された文字列（アカウントIDまたはアカウント名の部分一致で絞り込む）
        /// </param>
        /// <returns>
        /// アカウント情報（該当するデータがない場合は空配列 ※nullではない）
        /// </returns>
        public AccountInfoDto[] GetAccounts(string inputTxt = null)
        {
            var accList = new List<AccountInfoDto>();

            using (var conn = SSDbConnection.CreateCommonDatabaseConnection())
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();

                // 検索条件を検索ボックスの入力状態に応じて設定する
                string inputTxtCondition = string.Empty;
                // Null or empty input adds no condition, so every valid account is returned.
                if (!string.IsNullOrEmpty(inputTxt))
                {
                    string modifiedInputTxt = inputTxt;
                    string escapeClause = string.Empty;
                    bool doesNeedToEscape = false;
                    // Each % and _ gets a '$' prefix so LIKE treats it as a literal character; for
                    // example "10_A" is bound as "%10$_A%".
                    if (inputTxt.IndexOf("%", StringComparison.Ordinal) != -1)
                    {
                        modifiedInputTxt = modifiedInputTxt.Replace("%", "$%");
                        doesNeedToEscape = true;
                    }

                    if (inputTxt.IndexOf("_", StringComparison.Ordinal) != -1)
                    {
                        modifiedInputTxt = modifiedInputTxt.Replace("_", "$_");
                        doesNeedToEscape = true;
                    }

                    // The ESCAPE clause is added only when something was actually escaped.
                    if (doesNeedToEscape)
                    {
                        escapeClause = @"ESCAPE '$'";
                    }

                    // The same parameter serves both LIKE tests; accountId is compared as text, so
                    // a partial id also matches.
                    inputTxtCondition = string.Format(
                        @"
AND
(
    accountId LIKE @InputTxtCondition
    OR 
    accountName LIKE @InputTxtCondition {0}
)
", escapeClause);
                    // ワイルドカードを適用する。
                    cmd.Parameters.AddWithValue(
                        "@InputTxtCondition",
                        string.Format("%{0}%", modifiedInputTxt));
                }

                // Only rows whose isValid equals 1 are listed.
                cmd.Parameters.Add("valid", DbType.Int32).Value = 1;
                // The optional search condition is appended after the isValid test with AND, so a
                // row must satisfy both.
                cmd.CommandText = string.Format(@"
SELECT
    accountId
    , accountName
    , accountStatus
    , accountAmount
    , deliveryStatus
FROM
    Accounts
WHERE
    isValid = @valid
{0}
ORDER BY accountId DESC
;
", inputTxtCondition);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        // A NULL status, amount or delivery status becomes -1.
                        accList.Add(new AccountInfoDto
                        {
                            AccountId = rd.GetInt64(0),
                            AccountName = rd.GetString(1),
                            AccountStatusId = rd.GetValue(2) == DBNull.Value ? -1 : rd.GetInt32(2),
                            AccountAmount = rd.GetValue(3) == DBNull.Value ? -1 : rd.GetInt64(3),
                            DeliveryStatus = rd.GetValue(4) == DBNull.Value ? -1 : rd.GetInt32(4)
                        });
                    }
                }
            }

            return accList.ToArray();
        }
    }
}
