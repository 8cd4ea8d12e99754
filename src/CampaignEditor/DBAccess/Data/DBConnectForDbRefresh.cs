/*
 * Runs maintenance statements against the shared SQLite databases. Two methods delete rows from
 * the common database, matched by business id and account (and campaign for ad groups). Two
 * methods run REINDEX or VACUUM on the static or common database, chosen by an integer code. Each
 * method stores a fresh connection in the inherited connection field, does its work, and disposes
 * that connection in finally, so calls never share an open connection. Failures are logged and
 * reported as ResultCode.Error instead of being thrown, and the closing debug line is written only
 * on success.
 */
using System;
using System.Data.SQLite;
using Dapper;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.Data
{
    class DBConnectForDBRefresh : SSDbConnection
    {
        /// <summary>
        /// 共通DBのキャンペーンを削除します。
        /// </summary>
        public ResultCode DeleteCommonCampaigns(string bizId, CampaignEditor.DBAccess.DTO.SimpleComponentDTO simpleComponentDto)
        {
            Logger.Log.Debug("【DB start】 DeleteCommonCampaigns()");

            try
            {
                // SQLiteConnectionインスタンスを作成
                this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                this.connection.Open();

                // The delete runs inside this transaction and only Commit below makes it
                // permanent. If ExecuteNonQuery throws, Commit is skipped and the finally block
                // disposes the connection with the transaction still uncommitted.
                SQLiteTransaction tran = this.connection.BeginTransaction();

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = this.connection.CreateCommand())
                {
                    //Delete Sql
                    COMMAND.CommandText = " DELETE FROM Campaigns "
                    + " WHERE bizId = @bizId"
                    + " AND accountId = @accountId;";

                    COMMAND.Parameters.Add(new SQLiteParameter("@bizId", bizId));
                    // Only rows matching both bizId and the DTO's AccountID are removed. A null
                    // DTO throws here, and the catch turns that into ResultCode.Error.
                    COMMAND.Parameters.Add(new SQLiteParameter("@accountId", simpleComponentDto.AccountID));

                    //Delete
                    COMMAND.ExecuteNonQuery();

                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);

                return ResultCode.Error;
            }
            finally
            {
                // This runs both on success and on the early error return, so the connection
                // opened above is released either way.
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 DeleteCommonCampaigns()");
            return ResultCode.Success;
        }


        /// <summary>
        /// 共通DBの広告グループを削除します。
        /// </summary>
        public ResultCode DeleteCommonAdGroups(string bizId, CampaignEditor.DBAccess.DTO.SimpleComponentDTO simpleComponentDto)
        {
            Logger.Log.Debug("【DB start】 DeleteCommonAdGroups()");

            try
            {
                // SQLiteConnectionインスタンスを作成
                this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                this.connection.Open();

                SQLiteTransaction tran = this.connection.BeginTransaction();

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = this.connection.CreateCommand())
                {
                    //Delete Sql
                    COMMAND.CommandText = " DELETE FROM AdGroups "
                    + " WHERE bizId = @bizId"
                    + " AND accountId = @accountId "
                    + " AND campaignId = @campaignId";

                    COMMAND.Parameters.Add(new SQLiteParameter("@bizId", bizId));
                    COMMAND.Parameters.Add(new SQLiteParameter("@accountId", simpleComponentDto.AccountID));
                    // This is narrower than DeleteCommonCampaigns because CampaignID must match
                    // too, so only the ad groups of one campaign under the account are removed.
                    COMMAND.Parameters.Add(new SQLiteParameter("@campaignId", simpleComponentDto.CampaignID));

                    //Delete
                    COMMAND.ExecuteNonQuery();

                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);

                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 DeleteCommonAdGroups()");
            return ResultCode.Success;

        }

        /// <summary>
        /// SQLレベルのリビルドインデックスを処理します。
        /// 第一引数にDBタイプを指定
        ///   静的DB =0
        ///   共通DB =1
        /// </summary>
        public ResultCode _DBreindex(int DBtype)
        {
            try
            {
                // Only 0 (static DB) and 1 (common DB) assign a new connection. For any other
                // value the field keeps whatever it held before this call, and Open then acts on
                // that.
                if (DBtype==0)
                {
                    this.connection = SSDbConnection.CreateStaticDatabaseConnection();
                }
                else if(DBtype==1)
                {
                    this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                }

                this.connection.Open();

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = this.connection.CreateCommand())
                {
                    // With no argument, REINDEX rebuilds every index in the opened database. It
                    // runs outside any transaction.
                    COMMAND.CommandText = " REINDEX;";

                    int result = Convert.ToInt32(COMMAND.ExecuteScalar());

                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);

                return ResultCode.Error;

            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 DBreindex()");
            return ResultCode.Success;
        }

        /// <summary>
        /// SQLレベルのバキュームを処理します。
        /// 第一引数にDBタイプを指定
        ///   静的DB =0
        ///   共通DB =1
        /// </summary>
        public ResultCode _DBvacuum(int DBtype)
        {
            try
            {
                // This uses the same 0/1 database selection as _DBreindex.
                if (DBtype == 0)
                {
                    this.connection = SSDbConnection.CreateStaticDatabaseConnection();
                }
                else if (DBtype == 1)
                {
                    this.connection = SSDbConnection.CreateCommonDatabaseConnection();
                }


                this.connection.Open();

                // SQLiteCommandインスタンスを作成
                using (SQLiteCommand COMMAND = this.connection.CreateCommand())
                {
                    // VACUUM rewrites the whole database file, and SQLite rejects it inside an
                    // open transaction, so none is begun on this connection.
                    COMMAND.CommandText = " VACUUM;";

                    int result = Convert.ToInt32(COMMAND.ExecuteScalar());

                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);

                return ResultCode.Error;

            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 DBvacuum()");
            return ResultCode.Success;
        }
    }
   
}
