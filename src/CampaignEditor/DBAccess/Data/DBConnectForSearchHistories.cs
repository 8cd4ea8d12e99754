/*
 * Stores named search conditions as byte arrays in the SearchHistories table of the common
 * database, one row per name, with the table kept to a bounded size. SaveSearchHistories first
 * reads the whole table through a typed table adapter. It then opens a new connection held in the
 * inherited connection field and either updates the row with the same name, evicts the oldest row
 * and inserts, stores the last-search row under id -2, or inserts plainly. The private helpers
 * build parameter lists from the column constants and run through the two Execute overloads, which
 * use that field, so they only work between a caller's Open and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForSearchHistories : SSDbConnection
    {
        /// <summary>
        /// Column names of SearchHistories; passed through Tools.addAtMarkParameterName they form
        /// the parameter names, which must match the @ placeholders in the statements below.
        /// </summary>
        public const string SEARCH_HISTRY_NAME = "searchHistryName";
        public const string SEARCH_TEXT = "searchText";
        public const string LAST_SERCH_DATE = "lastSerchDate";
        public const string UPDATE_USER = "updateUser";
        public const string UPDATE_DATE = "updateDate";
        public const string SEARCH_HISTRY_ID = "searchHistryId";

        /// <summary>
        /// Reads back the id of the row last inserted on this connection, so it gives the right id
        /// only when run on the same connection right after the insert.
        /// </summary>
        public const string SELECT_LAST_INSERT_ROW_SEARCH_HISTORIES =
              " SELECT searchHistryId from SearchHistories "
            + " where ROWID = last_insert_rowid();";

        /// <summary>
        /// Gives the highest id, or -1 when the table is empty; SaveSearchHistories uses the
        /// negative result to detect the first save.
        /// </summary>
        public const string SELECT_MAX_INSERT_ROW_SEARCH_HISTORIES =
              " SELECT IFNULL(MAX(searchHistryId),-1) from SearchHistories ";


        /// <summary>
        /// Binds searchHistryId explicitly for rows whose id the caller chooses: -2 for the
        /// last-search row and 1 for the first row.
        /// </summary>
        public const string INSERT_SEARCHPREV_HISTORIES =
              " INSERT INTO SearchHistories "
            + " ( searchHistryId"
            + " , searchHistryName"
            + " , searchText"
            + " , lastSerchDate"
            + " , updateUser"
            + " , updateDate ) "
            + " VALUES "
            + " (  "
            + "  @searchHistryId"
            + " , @searchHistryName"
            + " , @searchText"
            + " , @lastSerchDate"
            + " , @updateUser"
            + " , @updateDate"
            + " ) ";



        /// <summary>
        /// Leaves searchHistryId out; SaveSearchHistories reads the resulting id back afterwards
        /// with the last-insert query.
        /// </summary>
        public const string INSERT_SEARCH_HISTORIES =
              " INSERT INTO SearchHistories "
            + " ( searchHistryName"
            + " , searchText"
            + " , lastSerchDate"
            + " , updateUser"
            + " , updateDate ) "
            + " VALUES "
            + " (  "
            + "  @searchHistryName"
            + " , @searchText"
            + " , @lastSerchDate"
            + " , @updateUser"
            + " , @updateDate"
            + " ) ";

        /// <summary>
        /// Matches on both name and id, so a row is rewritten only while the id found for that name
        /// is still paired with it.
        /// </summary>
        public const string UPDATE_SEARCH_HISTORIES =
              " UPDATE SearchHistories"
            + " SET"
            + " searchText = @searchText"
            + " , lastSerchDate = @lastSerchDate"
            + " , updateUser = @updateUser"
            + " , updateDate = @updateDate"
            + " WHERE searchHistryName = @searchHistryName"
            + " AND searchHistryId = @searchHistryId";

      
        public const string DELETE_SEARCH_HISTORIES =
              " DELETE FROM SearchHistories "
            + " WHERE"
            + " searchHistryId = @searchHistryId";

        #region 付帯処理
        /// <summary>
        /// チケット検索履歴テーブルより全件取得
        /// </summary>
        /// <returns>チケット検索履歴データセット</returns>
        public CommonDbDataSet.SearchHistoriesDataTable GetSearchHistoriesTable()
        {

            // Loads every row into an in-memory typed table; the connection is closed before the
            // table is returned, so later reads of the table do not touch the database.
            using (var getSearchHistoriesTableAdapter = new CommonDbDataSetTableAdapters.SearchHistoriesTableAdapter())
            {
                getSearchHistoriesTableAdapter.Connection = SSDbConnection.CreateCommonDatabaseConnection();
                CommonDbDataSet.SearchHistoriesDataTable t = getSearchHistoriesTableAdapter.GetData();
                getSearchHistoriesTableAdapter.Connection.Close();
                return t;
            }

        }
        /// <summary>
        /// 検索履歴テーブル保存
        /// </summary>
        /// <param name="searchConditionDTO">検索条件</param>
        /// <param name="byteList">検索履歴検索条件</param>
        /// <param name="bizId">業務者id</param>
        /// <returns>結果</returns>
        public ResultCode SaveSearchHistories(SearchConditionDTO searchConditionDTO, byte[] byteList, ref long searchHistoryId, string bizId)
        {
            Logger.Log.Debug("SaveSearchHistories start");
            ResultCode save_result_code = ResultCode.Success;
            CommonDbDataSet.SearchHistoriesDataTable getSearchHistoriesDataTable = new CommonDbDataSet.SearchHistoriesDataTable();

            // 事前チェック検索条件保存数確認

            getSearchHistoriesDataTable = GetSearchHistoriesTable();
            // DataTable.Select takes a filter expression, so single quotes in the name are doubled
            // to keep it a literal: a'b becomes 'a''b'.
            DataRow[] searchHistoriesData = getSearchHistoriesDataTable.Select("searchHistryName = '" + searchConditionDTO.SearchConditionName.Replace("'", "''") + "'");

            // The pre-check above used its own connection, so the count and the name lookup
            // reflect the table as it was before this transaction starts.
            this.connection = SSDbConnection.CreateCommonDatabaseConnection();
            this.connection.Open();

            using (SQLiteTransaction transaction = this.connection.BeginTransaction())
            {
                Logger.Log.Debug("SaveSearchHistories transaction 開始");
                try
                {
                    // Branch order matters: an existing name is always updated in place, even when
                    // the table is full, and the size cap is checked before the special
                    // last-search name, so a full table handles that name with a normal eviction
                    // and insert.
                    if (0 != searchHistoriesData.Length)
                    {
                        searchHistoryId = ((CommonDbDataSet.SearchHistoriesRow)searchHistoriesData[0]).searchHistryId;
                        this.Update(searchConditionDTO, byteList, searchHistoryId, bizId);
                        transaction.Commit();
                    }
                    else if (getSearchHistoriesDataTable.Count >= 21)
                    {
                        // With 21 or more rows, the row with the oldest lastSerchDate other than
                        // the id -2 last-search row is removed before inserting, so a table of 21
                        // stays at 21. Dates are written as zero-padded yyyy/MM/dd HH:mm:ss, which
                        // sorts in time order even as text.
                        DataRow[] minSearchHistoriesData = getSearchHistoriesDataTable.Select("searchHistryId <> -2 ", "lastSerchDate ASC");
                        this.Delete(((CommonDbDataSet.SearchHistoriesRow)minSearchHistoriesData[0]).searchHistryId);
                        this.Insert(searchConditionDTO, byteList, ref searchHistoryId, bizId);

                        transaction.Commit();
                        // Runs after the commit on the same still-open connection, so
                        // last_insert_rowid still refers to the row just inserted.
                        searchHistoryId = GetInsertSearchHistories();
                    }
                    else if (searchConditionDTO.SearchConditionName.Equals("LastSearchConditionName"))
                    {
                        // The last-search condition lives under the fixed id -2, which is why
                        // eviction skips that id; this branch returns -2 without reading it back.
                        searchHistoryId = -2;
                        this.InsertPrevData(searchConditionDTO, byteList, ref searchHistoryId, bizId);
                        transaction.Commit();
                    }
                    else
                    {
                        // An empty table gives -1, so the first row is inserted with the explicit
                        // id 1; otherwise the insert leaves the id out, and in both cases the id
                        // is read back after the commit.
                        searchHistoryId = GetInsertMAXSearchHistories();

                        if (searchHistoryId < 0)
                        {
                            searchHistoryId = 1;
                            this.InsertPrevData(searchConditionDTO, byteList, ref searchHistoryId, bizId);
                        }
                        else
                        {
                            this.Insert(searchConditionDTO, byteList, ref searchHistoryId, bizId);
                        }

                        transaction.Commit();
                        searchHistoryId = GetInsertSearchHistories();
                    }
                    Logger.Log.Debug("SaveSearchHistories transaction コミット");
                    save_result_code = ResultCode.Success;
                }
                catch (Exception ex)
                {
                    save_result_code = ResultCode.Error;
                    transaction.Rollback();
                    Logger.Log.Debug("SaveSearchHistories transaction ロールバック");
                    // The Error code set above is never returned: the method either returns
                    // Success or rethrows after rolling back.
                    throw ex;
                }
                finally
                {
                    // Disposes the connection on both the success and the failure path before the
                    // result is returned.
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                    Logger.Log.Debug("SaveSearchHistories end");
                }
                return save_result_code;
            }
        }

        /// <summary>
        /// Deletes one history row by id in its own transaction; like SaveSearchHistories it
        /// returns Success or rethrows after a rollback, and an id with no row still succeeds with
        /// nothing deleted.
        /// </summary>
        public ResultCode DeleteSearchHistories(long searchHistoryId)
        {
            Logger.Log.Debug("DeleteSearchHistories start");
            ResultCode deleteResultCode = ResultCode.Success;

            this.connection = SSDbConnection.CreateCommonDatabaseConnection();
            this.connection.Open();

            using (SQLiteTransaction localTransaction = this.connection.BeginTransaction())
            {
                Logger.Log.Debug("DeleteSearchHistories transaction 開始");
                try
                {
                    this.Delete(searchHistoryId);
                    localTransaction.Commit();
                    Logger.Log.Debug("DeleteSearchHistories transaction コミット");
                    deleteResultCode = ResultCode.Success;
                }
                catch (Exception ex)
                {
                    deleteResultCode = ResultCode.Error;
                    localTransaction.Rollback();
                    Logger.Log.Debug("DeleteSearchHistories transaction ロールバック");
                    throw ex;
                }
                finally
                {
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                    Logger.Log.Debug("DeleteSearchHistories end");
                }
                return deleteResultCode;
            }
        }

        /// <summary>
        /// SQLite integers come back from ExecuteScalar as Int64, which unboxes to long; if the
        /// query returns no row, ExecuteScalar gives null and the cast throws.
        /// </summary>
        private long GetInsertSearchHistories()
        {
            string query = SELECT_LAST_INSERT_ROW_SEARCH_HISTORIES;
            return (long)this.Execute(query);
        }

        private long GetInsertMAXSearchHistories()
        {
            string query = SELECT_MAX_INSERT_ROW_SEARCH_HISTORIES;
            return (long)this.Execute(query);
        }


        /// <summary>
        /// 検索条件保存挿入
        /// </summary>
        /// <param name="searchConditionDTO"></param>
        /// <param name="byteList"></param>
        /// <param name="bizId"></param>
        private void InsertPrevData(SearchConditionDTO searchConditionDTO, byte[] byteList, ref long searchHistoryId, string bizId)
        {
            // Binds the id passed in by the caller; the ref parameter is only read here.
            var query = INSERT_SEARCHPREV_HISTORIES;

            Tools tools = new Tools();

            var para = new List<SQLiteParameter>();
            // One timestamp serves as both lastSerchDate and updateDate, so both columns hold the
            // same value for a given save.
            var date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_ID), searchHistoryId));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_NAME), searchConditionDTO.SearchConditionName));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_TEXT), byteList));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(LAST_SERCH_DATE), date));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_USER), bizId));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_DATE), date));

            this.Execute(query, para);

        }


        /// <summary>
        /// 検索条件保存挿入
        /// </summary>
        /// <param name="searchConditionDTO"></param>
        /// <param name="byteList"></param>
        /// <param name="bizId"></param>
        private void Insert(SearchConditionDTO searchConditionDTO, byte[] byteList, ref long searchHistoryId, string bizId)
        {
            var query = INSERT_SEARCH_HISTORIES;

            Tools tools = new Tools();

            var para = new List<SQLiteParameter>();
            var date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_NAME), searchConditionDTO.SearchConditionName));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_TEXT), byteList));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(LAST_SERCH_DATE), date));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_USER), bizId));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_DATE), date));

            this.Execute(query, para);

        }

        /// <summary>
        /// Reached only for a name that already exists, with the id taken from that row;
        /// lastSerchDate is refreshed, which moves the row to the back of the eviction order.
        /// </summary>
        private void Update(SearchConditionDTO searchConditionDTO, byte[] byteList, long searchHistoryId, string bizId)
        {
            var query = UPDATE_SEARCH_HISTORIES;

            Tools tools = new Tools();

            var para = new List<SQLiteParameter>();
            var date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_TEXT), byteList));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(LAST_SERCH_DATE), date));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_USER), bizId));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(UPDATE_DATE), date));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_NAME), searchConditionDTO.SearchConditionName));
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_ID), searchHistoryId));


            this.Execute(query, para);
        }

        private void Delete(long searchHistoryId)
        {
            var query = DELETE_SEARCH_HISTORIES;

            Tools tools = new Tools();


            var para = new List<SQLiteParameter>();
            para.Add(new SQLiteParameter(tools.addAtMarkParameterName(SEARCH_HISTRY_ID), searchHistoryId));

            this.Execute(query, para);

        }

        /// <summary>
        /// Uses the inherited connection field, so a caller must have that connection open; returns
        /// the first column of the first row, or null when there is no row.
        /// </summary>
        private object Execute(string query)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = query;

                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs a statement with the given parameters on the same shared connection and returns the
        /// affected row count, which the callers here ignore.
        /// </summary>
        private int Execute(string query, List<SQLiteParameter> parameters)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = query;
                command.Parameters.AddRange(parameters.ToArray());
                return command.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
