/*
 * Reads and writes single key/value rows of the SettingInformations table in the common database,
 * and deletes rows whose key starts with a given prefix. Each public method creates a new
 * connection, stores it in the inherited connection field, opens it and does its work there. The
 * write methods wrap their one statement in a transaction, commit or roll back, dispose the
 * connection and report Success or Error instead of throwing. The two update methods differ only
 * in where the key and value come from. The read method returns the stored text and lets
 * exceptions reach the caller.
 */
using System;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// アプリ設定データ抽出クラス
    /// </summary>
    public class DBConnectForApplicationSetting : SSDbConnection
    {

        /// <summary>
        /// 設定情報を更新する
        /// </summary>
        /// <param name="ApplicationSettingInfo">設定情報</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateSettingInformations(AbstractSettingInformation ApplicationSettingInfo)
        {
            // Declared outside both try blocks so the first catch can tell whether a transaction
            // was begun and the second can roll it back.
            SQLiteTransaction localTransaction = null;

            try
            {
                this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                this.connection.Open();
                localTransaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
            }
            catch (Exception e)
            {
                // Null when the failure came from creating or opening the connection, so there is
                // nothing to roll back; the connection is disposed and Error returned without
                // running the statement.
                if (null != localTransaction)
                {
                    localTransaction.Rollback();
                }
                if (null != this.connection) this.connection.Dispose();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            try
            {
                // A null argument throws here, inside the second try, so it ends in a rollback and
                // Error rather than an exception for the caller.
                string key = ApplicationSettingInfo.Key;
                string value = ApplicationSettingInfo.Value;

                using (var command = this.connection.CreateCommand())
                {
                    // REPLACE inserts the pair and, where it conflicts with an existing row on a
                    // unique or primary key, deletes that row first, so one call both adds new
                    // keys and overwrites existing ones; the bare VALUES list relies on the
                    // table's column order being key, then value.
                    command.CommandText = " REPLACE INTO SettingInformations "
                                        + " VALUES (@keySetting,@keyValue)";
                    command.Parameters.Add(new SQLiteParameter("@keySetting", key));
                    command.Parameters.Add(new SQLiteParameter("@keyValue", value));
                    command.ExecuteNonQuery();
                }

                Logger.Log.Debug("Transactin コミット");
                localTransaction.Commit();
            }
            catch (Exception e)
            {
                // Undoes the statement if it or the commit failed; the finally below still
                // disposes the connection on both paths.
                localTransaction.Rollback();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            finally
            {
                if (null != this.connection) this.connection.Dispose();
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 設定情報を更新する
        /// </summary>
        /// <param name="settingAny">設定値</param>
        /// <param name="target">キー</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateSettingInformation(string settingAny, string target)
        {
            SQLiteTransaction localTransaction = null;

            try
            {
                this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                this.connection.Open();
                localTransaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
            }
            catch (Exception e)
            {
                if (null != localTransaction)
                {
                    localTransaction.Rollback();
                }
                if (null != this.connection) this.connection.Dispose();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            try
            {
                // Note the argument order: the second parameter is the key and the first is the
                // value stored under it.
                string key = target;
                string value = settingAny;

                using (var command = this.connection.CreateCommand())
                {
                    command.CommandText = " REPLACE INTO SettingInformations "
                                        + " VALUES (@keySetting,@keyValue)";
                    command.Parameters.Add(new SQLiteParameter("@keySetting", key));
                    command.Parameters.Add(new SQLiteParameter("@keyValue", value));
                    command.ExecuteNonQuery();
                }

                Logger.Log.Debug("Transactin コミット");
                localTransaction.Commit();
            }
            catch (Exception e)
            {
                localTransaction.Rollback();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            finally
            {
                if (null != this.connection) this.connection.Dispose();
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 設定情報を取得する
        /// </summary>
        /// <param name="target">キー</param>
        /// <returns>設定値</returns>
        public string GetSettingInformation(string target)
        {
            // Stays empty when no row matches the key, so callers cannot tell a missing key from a
            // stored empty value.
            string value = string.Empty;
            // There is no catch in this method: a failure to connect, open or query propagates to
            // the caller.
            this.connection = SSDbConnection.CreateCommonDatabaseConnection();
            this.connection.Open();
            this.connection.BeginTransaction();

            string key = target;

            using (var command = this.connection.CreateCommand())
            {

                command.CommandText = " SELECT keyString, keyValue "
                                    + "FROM SettingInformations "
                                    + " WHERE keyString = @keyString";
                command.Parameters.Add(new SQLiteParameter("@keyString", key));
                SQLiteDataReader reader = command.ExecuteReader();
                // Only the first matching row is read; a NULL keyValue comes back as DBNull, whose
                // ToString gives an empty string.
                if (reader.HasRows)
                {
                    reader.Read();
                    value = reader["keyValue"].ToString();
                }
                reader.Close();
                this.connection.Close();

                return value;
            }
        }

        /// <summary>
        /// キー検索条件一致設定情報削除
        /// </summary>
        /// <param name="keyString">キー条件文字列</param>
        /// <returns>処理結果</returns>
        public ResultCode DeleteSettingInformationForwardMatch(string keyString)
        {
            SQLiteTransaction localTransaction = null;

            try
            {
                this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                this.connection.Open();
                localTransaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
            }
            catch (Exception e)
            {
                if (null != localTransaction)
                {
                    localTransaction.Rollback();
                }
                if (null != this.connection) this.connection.Dispose();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            try
            {
                using (var command = this.connection.CreateCommand())
                {

                    // LIKE with a trailing % is a prefix match: keyString 'Grid' becomes 'Grid%'
                    // and removes 'Grid', 'GridWidth' and so on. Any % or _ inside keyString also
                    // act as wildcards, SQLite's LIKE ignores ASCII case by default, and an empty
                    // keyString becomes '%' and matches every row with a non-null key.
                    command.CommandText = " DELETE FROM SettingInformations "
                                        + " WHERE keyString LIKE @keyString";
                    command.Parameters.Add(new SQLiteParameter("@keyString", keyString + "%"));
                    command.ExecuteNonQuery();
                }
                Logger.Log.Debug("Transactin コミット");
                localTransaction.Commit();
            }
            catch (Exception e)
            {
                localTransaction.Rollback();
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            finally
            {
                if (null != this.connection) this.connection.Dispose();
            }

            return ResultCode.Success;
        }
    }
}
