/*
 * Reads lookup values for combo boxes from a per-account SQLite database. Each method builds its
 * SELECT by splicing the caller's column and table names into the SQL text, and binds only search
 * values and the campaign id as parameters. GetCodeIdValueAccountDb maps one display value back to
 * a single id. The three GetComboBoxValue methods return all display values joined with '|'
 * together with a Hashtable from row position to id, so the string's Nth item and idList[N]
 * describe the same row. Errors are logged and turned into long.MinValue or an empty string.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// AD情報DBを参照するコンボボックス向けのDBアクセスクラスです。
    /// </summary>
    /// <remarks>
    /// AD情報DBへのアクセス方法は、SSDbConnectionクラスを継承するので
    /// ここではDBのコネクション方法には詳しくありません。
    /// </remarks>
    public class DBConnectForGetComboBoxValue : SSDbConnection
    {
        /// <summary>
        /// アカウントDBからコンボボックスの値を取得し行ったときのコードIDを返却します。
        /// </summary>
        /// <param name="targetId">キー値</param>
        /// <param name="targetName">数検索値のカラム名</param>
        /// <param name="SearchName">検索値</param>
        /// <param name="targetTable">検索対象のテーブル</param>
        /// <param name="accountId">アカウントID</param>
        /// <returns>コンボボックスの値</returns>
        public long GetCodeIdValueAccountDb(string targetId, string targetName, string SearchName,string targetTable,long accountId, SQLiteConnection openedConn = null)
        {
            StringBuilder sb = new StringBuilder();

            // long.MinValue is the not-found value. It stays when no row matches and is restored
            // when several rows match.
            long retCodeId = long.MinValue;

            try
            {
                // SQLiteConnectionインスタンスを作成
                if (openedConn == null)
                {
                    // With no caller connection, one is created for the account and opened here.
                    // Creating it also copies the account DB from the template if the file is
                    // missing.
                    this.connection = SSDbConnection.CreateConnection(accountId);
                    this.connection.Open();
                }
                else
                {
                    // A caller-supplied connection is used as given, so it must already be open.
                    // This method never disposes it.
                    this.connection = openedConn;
                }




                sb.Append(" SELECT ");
                sb.Append(targetId + " AS targetId ");
                sb.Append(" FROM ");
                sb.Append(targetTable);
                sb.Append(" WHERE ");
                // This is an exact equality match on the search column, with the value bound as
                // @targetName.
                sb.Append(targetName + " = @targetName ");

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = this.connection.CreateCommand())
                {
                    //コンボボックスを取得
                    COMMAND.CommandText = sb.ToString();

                    COMMAND.Parameters.Add(new SQLiteParameter("@targetName", SearchName));

                    SQLiteDataReader READER = COMMAND.ExecuteReader();

                    int cnt = 0;

                    while (READER.Read())
                    {
                        // Each row overwrites the result, and cnt counts rows for the duplicate
                        // check below. A NULL id becomes an empty string, so long.Parse throws and
                        // the catch returns long.MinValue.
                        retCodeId = long.Parse(READER["targetId"].ToString());
                        cnt++;
                    }

                    // 2件以上の場合、Not_Found(=long.MinValue)として処理
                    if (cnt > 1)
                    {
                        // For example, two rows named 'Sale' give cnt = 2, and the id read last is
                        // discarded.
                        retCodeId = long.MinValue;
                    }

                    READER.Close();
                }

                return retCodeId;
            }
            catch (Exception ex)
            {
                // Only a connection this method created is disposed. A caller's openedConn is left
                // for the caller.
                if (this.connection != null && openedConn == null)
                {
                    this.connection.Dispose();
                }
                Logger.Log.Error("", ex);
                return long.MinValue;
            }
        }
      
        /// <summary>
        /// アカウントから広告情報DBからコンボボックスの値を取得し行を返します。
        /// </summary>
        /// <param name="targetIdCol">取得する値名</param>
        /// <param name="targetCol">取得する値名</param>
        /// <param name="targetTable">検索対象のテーブル</param>
        public string GetComboBoxValueAccountDb(string targetIdCol, string targetCol, string targetTable, long accountId, out Hashtable idList)
        {
            StringBuilder sb = new StringBuilder();

            StringBuilder retValue = new StringBuilder();

            retValue.Append(string.Empty);


            // idList is assigned before the try, so the out parameter is set on every path. After
            // an error it keeps the entries added before the failure.
            idList = new Hashtable();

            try
            {
                // SQLiteConnectionインスタンスを作成
                        this.connection =  SSDbConnection.CreateConnection(accountId);
                        this.connection.Open();



                sb.Append(" SELECT ");
                sb.Append(targetIdCol + " AS targetIdCol, ");
                sb.Append(targetCol + " AS targetCol ");
                sb.Append(" FROM ");
                sb.Append(targetTable);
                sb.Append(" WHERE ");
                sb.Append(targetCol + " IS NOT NULL ");
                sb.Append(" AND ");
                // NULL and empty display values are excluded, so every appended item is non-empty
                // and the '|' separators stay aligned with the idList positions.
                sb.Append(targetCol + " <> '' ");

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = connection.CreateCommand())
                {
                    //コンボボックスを取得
                  COMMAND.CommandText = sb.ToString();

                    SQLiteDataReader READER = COMMAND.ExecuteReader();

                    int i = 0;

                    while (READER.Read())
                    {
                        if (retValue.Length > 0)
                        {
                            // The separator goes before every item except the first. For example,
                            // rows (10,'A') and (20,'B') give "A|B" with idList {0:10, 1:20}.
                            retValue.Append('|');
                        }
                        retValue.Append(READER["targetCol"].ToString());
                        // The Hashtable key is the 0-based row position, not the id.
                        // Convert.ToInt64 throws on a NULL id, which stops the loop, and the catch
                        // then returns an empty string.
                        idList.Add(i,Convert.ToInt64(READER["targetIdCol"]));
                        i = i + 1;
                    }

                    READER.Close();

                }


                return retValue.ToString();
            }
            catch (Exception ex)
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
                Logger.Log.Error("", ex);
                // A failure returns string.Empty, the same string a query with no rows returns.
                return string.Empty;
            }
        }


        /// <summary>
        /// アカウントから広告情報DBからコンボボックスの値を取得し行を返します。
        /// </summary>
        /// <param name="targetIdCol">取得する値名</param>
        /// <param name="targetCol">取得する値名</param>
        /// <param name="targetTable">検索対象のテーブル</param>
        /// <param name="accountId">アカウントId</param>
        /// <param name="campaignId">キャンペーンId</param>
        public string GetComboBoxValueAccountDbByCampaignId(string targetIdCol, string targetCol, string targetTable, long accountId, long campaignId, out Hashtable idList)
        {
            StringBuilder sb = new StringBuilder();

            StringBuilder retValue = new StringBuilder();

            retValue.Append(string.Empty);


            idList = new Hashtable();

            try
            {
                // SQLiteConnectionインスタンスを作成
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();



                sb.Append(" SELECT ");
                sb.Append(targetIdCol + " AS targetIdCol, ");
                sb.Append(targetCol + " AS targetCol ");
                sb.Append(" FROM ");
                sb.Append(targetTable);
                sb.Append(" WHERE ");
                // Only the campaign filter is bound as a parameter, and the target table must have
                // a campaignId column.
                sb.Append(" campaignId = @campaignId ");
                sb.Append(" AND ");
                sb.Append(targetCol + " IS NOT NULL ");
                sb.Append(" AND ");
                sb.Append(targetCol + " <> '' ");

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = connection.CreateCommand())
                {
                    //コンボボックスを取得
                    COMMAND.CommandText = sb.ToString();
                    COMMAND.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                    SQLiteDataReader READER = COMMAND.ExecuteReader();

                    int i = 0;

                    while (READER.Read())
                    {
                        if (retValue.Length > 0)
                        {
                            retValue.Append('|');
                        }
                        retValue.Append(READER["targetCol"].ToString());
                        // This uses the same position-to-id mapping as GetComboBoxValueAccountDb.
                        idList.Add(i, Convert.ToInt64(READER["targetIdCol"]));
                        i = i + 1;
                    }

                    READER.Close();

                }


                return retValue.ToString();
            }
            catch (Exception ex)
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
                Logger.Log.Error("", ex);
                return string.Empty;
            }
        }


        /// <summary>
        /// アカウントから広告DBからコンボボックスの値を取得し行を返します。
        /// </summary>
        /// <param name="targetIdCol">取得する値名</param>
        /// <param name="targetCol">取得する値名</param>
        /// <param name="targetTable">検索対象のテーブル</param>
        /// <param name="strWhere">where句</param>
        public string GetComboBoxValueAccountDb_Where(string targetIdCol, string targetCol, string targetTable, long accountId, out Hashtable idList, string strWhere)
        {
            StringBuilder sb = new StringBuilder();

            StringBuilder retValue = new StringBuilder();

            retValue.Append(string.Empty);


            idList = new Hashtable();

            try
            {
                // SQLiteConnectionインスタンスを作成
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();

                sb.Append(" SELECT ");
                sb.Append(targetIdCol + " AS targetIdCol, ");
                sb.Append(targetCol + " AS targetCol ");
                sb.Append(" FROM ");
                sb.Append(targetTable);
                sb.Append(" WHERE ");
                sb.Append(targetCol + " IS NOT NULL ");
                sb.Append(" AND ");
                sb.Append(targetCol + " <> '' ");
                sb.Append(" AND ");
                // strWhere is inserted as raw SQL after AND, so it must be a complete condition.
                // An empty string leaves 'AND ORDER BY', which fails to parse, so the method
                // returns string.Empty.
                sb.Append(strWhere);
                sb.Append(" ORDER BY ");
                // Rows are sorted by display text, so the idList keys follow that sorted order,
                // not table order.
                sb.Append(targetCol);

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = connection.CreateCommand())
                {
                    //コンボボックスを取得
                    COMMAND.CommandText = sb.ToString();

                    SQLiteDataReader READER = COMMAND.ExecuteReader();

                    int i = 0;

                    while (READER.Read())
                    {
                        if (retValue.Length > 0)
                        {
                            retValue.Append('|');
                        }
                        retValue.Append(READER["targetCol"].ToString());
                        idList.Add(i, Convert.ToInt64(READER["targetIdCol"]));
                        i = i + 1;
                    }

                    READER.Close();

                }


                return retValue.ToString();
            }
            catch (Exception ex)
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
                Logger.Log.Error("", ex);
                return string.Empty;
            }
        }


    }
}
