/*
 * Reads grid-related data from SQLite databases into typed DataTables and writes grid display
 * styles back. Each method opens a connection to one of three databases (the per-account database,
 * the common database or the static database), runs a hand-written query or a typed table adapter,
 * and reports ResultCode.Success or ResultCode.Error. Exceptions are logged and turned into
 * ResultCode.Error rather than rethrown. GetGridDisplayStyles keeps its connection in a local
 * using block. The other methods assign the instance field connection at the start and dispose it
 * in a finally block, so two calls on the same instance that overlap would replace each other's
 * connection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /*******************
         * メンバ変数
         *******************/

        /// <summary>
        /// ターゲティング曜日・時間帯取得
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="SimpleComponentDTO">コンポーネント情報</param>
        /// <param name="AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable">取得データ格納先</param>
        /// <returns>処理結果</returns>
        public ResultCode GetGridDataSet(long campaignId, SimpleComponentDTO SimpleComponentDTO, ref GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable)
        {
            Logger.Log.Debug("【DB start】GetGridDataSet()");
            // dt is the caller's table, passed by ref; it is never reassigned, so the rows Load
            // adds end up in the table the caller supplied.
            GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable dt = AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable;
            try
            {
                // A null SimpleComponentDTO throws here, inside the try, so the caller gets
                // ResultCode.Error rather than an exception.
                this.connection = CreateConnection(SimpleComponentDTO.AccountID);
                this.connection.Open();
                using (SQLiteCommand command = this.connection.CreateCommand())
                {
                    // SQLクエリ発行
                    string str = " " +
                                 "ATTACH @staticDatabaseFilePath AS staticDB; " +
                                 "SELECT    CASE WHEN CTE.shape = " + 2 + " THEN 'False' ELSE 'True' END  AS selected " +
                                 "    , ''                              AS statusDisp " +
                                 "    , COALESCE(WeekMaster.displayValue, '')             AS dayOfTheWeek " +
                                 "   , substr('0'||COALESCE(CTE.startHour, '0' ),length(COALESCE(CTE.startHour, '0' )),3) || ':' || CASE WHEN COALESCE(StartMinuteMaster.displayValue, '00') = '0' THEN '00' ELSE COALESCE(StartMinuteMaster.displayValue, '00') END " +
                                 "     AS startTime " +
                                 "   , COALESCE(CTE.startHour, '0' ) || ':' || CASE WHEN COALESCE(StartMinuteMaster.displayValue, '00') = '0' THEN '00' ELSE COALESCE(StartMinuteMaster.displayValue, '00') END " +
                                 "     AS startTimeDisplay " +
                                 "   , substr('0'||COALESCE(CTE.endHour, '0' ),length(COALESCE(CTE.endHour, '0' )),3) || ':' || CASE WHEN COALESCE(EndMinuteMaster.displayValue, '00') = '0' THEN '00' ELSE COALESCE(EndMinuteMaster.displayValue, '00') END " +
                                 "     AS endTime " +
                                 "   , COALESCE(CTE.endHour, '0' ) || ':' || CASE WHEN COALESCE(EndMinuteMaster.displayValue, '00') = '0' THEN '00' ELSE COALESCE(EndMinuteMaster.displayValue, '00') END " +
                                 "     AS endTimeDisplay " +
                                 "    , COALESCE(CTE.bidMultiplier, 0)      AS bidAdjustment " +
                                 "    , COALESCE(CE.campaignId, 0)          AS campaignId " +
                                 "    , '' AS updateUser " +
                                 "    , '' AS updateDate " +
                                 "    , 0    AS higherEntityDeleteStatus " +
                                 "   , CTE.reflectedDate                   AS reflectedDate " +
                                 "   , " + 0 + "  AS shape " +
                                 "   , " + 0 + " AS status " +
                                 "   , CTE.targetType                      AS targetType " +
                                 "    , CTE.targetId                        AS targetId " +
                                 "    , AE.accountId                        AS accountId " +
                                 "FROM AccountEntities AS AE " +
                                 "   INNER JOIN CampaignTargetEntities AS CTE " +
                                 "     ON  AE.accountId = CTE.accountId " +
                                 "      AND CTE.targetType = " + 1 + " " +
                                 "     AND CTE.shape <> " + 2 + " " +
                                 "   LEFT OUTER JOIN CampaignEntities AS CE " +
                                 "     ON  CTE.accountId = CE.accountId " +
                                 "      AND CTE.campaignId = CE.campaignId " +
                                 "     LEFT OUTER JOIN staticDB.CodeMaster AS WeekMaster " +
                                 "     ON  WeekMaster.groupCd = 'CampaignTargetService.DayOfWeek' " +
                                 "      AND WeekMaster.codeID = CTE.dayOfWeek " +
                                 "     AND WeekMaster.culture = @culture " +
                                 "   LEFT OUTER JOIN staticDB.CodeMaster AS StartMinuteMaster " +
                                 "     ON  StartMinuteMaster.groupCd = 'CampaignTargetService.MinuteOfHour' " +
                                 "      AND StartMinuteMaster.codeID = CTE.startMinute " +
                                 "     AND StartMinuteMaster.culture = @culture " +
                                 "   LEFT OUTER JOIN staticDB.CodeMaster AS EndMinuteMaster " +
                                 "     ON  EndMinuteMaster.groupCd = 'CampaignTargetService.MinuteOfHour' " +
                                 "      AND EndMinuteMaster.codeID = CTE.endMinute " +
                                 "     AND EndMinuteMaster.culture = @culture " +
                                 "WHERE " +
                                 "       AE.accountId = @accountId " +
                                 "   AND CE.campaignId = @campaignId " +
                                 " " +
                                 "ORDER BY WeekMaster.sortOrder, startTime " +
                                 "   ;" +
                                 "   DETACH staticDB;";

                    // The command attaches the static database file as staticDB so CodeMaster can
                    // be joined. It selects day-of-week and time-zone targets (targetType 1, shape
                    // other than 2) for one account and campaign, then detaches the file. The
                    // WHERE on CE.campaignId drops targets with no matching campaign row, so the
                    // LEFT JOIN to CampaignEntities acts like an inner join. Because shape 2 is
                    // excluded in the join, selected comes out 'True' for every returned row. Day
                    // names and minute labels are looked up in CodeMaster for the current culture;
                    // a missing label gives an empty day or '00' minutes.
                    command.CommandText = str;
                    // The file path is bound as a parameter of ATTACH rather than concatenated
                    // into the SQL text.
                    command.Parameters.Add(new SQLiteParameter("@staticDatabaseFilePath", StaticDatabaseFilePath));
                    // Only CodeMaster rows whose culture equals the current UI culture name match,
                    // so a culture with no CodeMaster rows leaves dayOfTheWeek empty and minutes
                    // at '00'.
                    command.Parameters.Add(new SQLiteParameter("@culture", CultureInfo.CurrentCulture.Name));
                    // Both ids are bound as strings.
                    command.Parameters.Add(new SQLiteParameter("@accountId", SimpleComponentDTO.AccountID.ToString()));
                    command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId.ToString()));
                    Logger.Log.Debug("ターゲティング　曜日・時間帯 取得用クエリ生成完了 アカウントID[" + SimpleComponentDTO.AccountID + "]");
                    Logger.Log.Debug("取得クエリ");
                    Logger.Log.Debug(command.CommandText);
                    using (SQLiteDataReader dr = command.ExecuteReader())
                    {
                        // DataTable.Load merges into any rows the table already holds. Rows that
                        // match an existing primary key are updated, and all others are appended.
                        dt.Load(dr);
                        dr.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure in connecting, attaching or reading ends here. The finally block
                // below still disposes the connection.
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }
            finally
            {
                // The finally block runs on success and on error, so the per-account connection
                // never outlives the call.
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 GetGridDataSet()");
            return ResultCode.Success;
        }

        /// <summary>
        /// グリッド表示情報 取得要求
        /// </summary>
        /// <param name="gridDisplayStylesDataTable">取得データ格納先</param>
        /// <param name="clutureName">カルチャ</param>
        /// <returns>処理結果</returns>
        public ResultCode GetGridDisplayStyles(out CommonDbDataSet.GridDisplayStylesDataTable gridDisplayStylesDataTable, string clutureName)
        {
            Logger.Log.Debug("【DB start】 GetGridDisplayStyles()");
            // The out parameter must be assigned before any return path. On an exception after the
            // next line, though, the caller receives the new, possibly partly filled table
            // together with ResultCode.Error.
            gridDisplayStylesDataTable = null;

            try
            {
                gridDisplayStylesDataTable = new CommonDbDataSet.GridDisplayStylesDataTable();
                // This method uses a local connection, not the shared connection field, and both
                // using blocks dispose it when the block ends.
                using (var commonDbConnection = CreateCommonDatabaseConnection())
                using (var command = commonDbConnection.CreateCommand())
                {
                    commonDbConnection.Open();

                    // SQLクエリ発行
                    command.CommandText = @"
SELECT 
    gridId, gridName, colName, orderId, width, visible, culture
FROM
    GridDisplayStyles
WHERE
    culture = @culture
;";
                    // clutureName is matched exactly against GridDisplayStyles.culture. An unknown
                    // culture yields an empty table and still returns Success.
                    command.Parameters.Add("@culture", DbType.String).Value = clutureName;
                    using (var dr = command.ExecuteReader())
                    {
                        gridDisplayStylesDataTable.Load(dr);
                    }
                    // The key is set after loading, so it covers gridName and colName but not
                    // gridId. Callers can then call Rows.Find with a grid name and a column name.
                    // If the data has two rows with the same gridName and colName, setting the key
                    // throws, and the method returns Error.
                    gridDisplayStylesDataTable.PrimaryKey = new[] { gridDisplayStylesDataTable.gridNameColumn, gridDisplayStylesDataTable.colNameColumn };
                }
            }
            catch (Exception exception)
            {
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }

            Logger.Log.Debug("【DB   end】 GetGridDisplayStyles()");
            return ResultCode.Success;
        }

        /// <summary>
        /// グリッド表示情報 取得要求
        /// </summary>
        /// <param name="defaultGridDisplayStylesDataTable">取得データ格納先</param>
        /// <returns>処理結果</returns>
        public ResultCode GetDefaultGridDisplayStyles(out StaticDbDataSet.DefaultGridDisplayStylesDataTable defaultGridDisplayStylesDataTable)
        {
            Logger.Log.Debug("【DB start】 GetDefaultGridDisplayStyles()");
            // Null is what the caller gets if anything below fails before GetData returns.
            defaultGridDisplayStylesDataTable = null;

            try
            {
                // The static database connection is stored in the shared field so that the finally
                // block can dispose it.
                connection = CreateStaticDatabaseConnection();
                var defaultGridDisplayStylesTableAdapter = new StaticDbDataSetTableAdapters.DefaultGridDisplayStylesTableAdapter();
                defaultGridDisplayStylesTableAdapter.Connection = connection;
                // The connection is opened before GetData. A table adapter leaves open a
                // connection it did not open itself, so it stays open until the finally block
                // disposes it.
                defaultGridDisplayStylesTableAdapter.Connection.Open();
                // GetData returns a new table built from the adapter's own query. Unlike
                // GetGridDisplayStyles, no culture filter is passed.
                defaultGridDisplayStylesDataTable = defaultGridDisplayStylesTableAdapter.GetData();
            }
            catch (Exception exception)
            {
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 GetDefaultGridDisplayStyles()");
            return ResultCode.Success;
        }

        /// <summary>
        /// グリッド表示情報 更新要求
        /// </summary>
        /// <param name="gridDisplayStylesDataTable">取得データ格納先</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateGridDisplayStyles(CommonDbDataSet.GridDisplayStylesDataTable gridDisplayStylesDataTable)
        {
            // tran stays null until BeginTransaction succeeds. The first catch block uses that to
            // decide whether a rollback is needed.
            SQLiteTransaction tran = null;
            // Despite its name, dt is the table adapter that writes GridDisplayStyles rows, not a
            // DataTable.
            var dt = new CommonDbDataSetTableAdapters.GridDisplayStylesTableAdapter();
            try
            {
                // The common database is the same store GetGridDisplayStyles reads from, so edits
                // to a table loaded there can be written back through this adapter.
                connection = CreateCommonDatabaseConnection();
                dt.Connection = connection;
                dt.Connection.Open();
                // The transaction begins before Update, so every inserted, changed or deleted row
                // is committed together or rolled back together.
                tran = dt.Connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
            }
            catch (Exception exception)
            {
                // Setup is split into its own try block so that a failed open or begin exits
                // early. This path disposes the connection itself.
                if (tran != null)
                {
                    tran.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                }
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }
            // Rows are written only after setup has succeeded, which means tran is non-null in
            // this block.
            try
            {
                // Update sends only rows whose RowState is Added, Modified or Deleted through the
                // adapter's commands. A table with no pending changes writes nothing but still
                // commits.
                dt.Update(gridDisplayStylesDataTable);
                tran.Commit();
                Logger.Log.Debug("transaction コミット");
            }
            catch (Exception exception)
            {
                // On failure, the rollback leaves the database as it was before Update. No start
                // or end debug log is written for this method.
                tran.Rollback();
                Logger.Log.Debug("transaction ロールバック");
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }
            finally
            {
                // The connection is disposed on every exit from the second try block, including
                // after a commit.
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// キャンペーン、広告グループ取得
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="type">Component種別</param>
        /// <param name="gridSelectViewDT">取得データ格納先</param>
        /// <returns>処理結果</returns>
        public ResultCode GetSetFormOptionViewData(long accountId, ComponentType type, ref GridDataSet.SetFormOptionViewDataTable gridSelectViewDT)
        {
            Logger.Log.Debug("【DB start】 GetSetFormOptionViewData()");
            try
            {
                // Both branches read from the per-account database for accountId. The query has no
                // account filter of its own, so it returns whatever that database holds.
                connection = CreateConnection(accountId);
                connection.Open();
                // Only AD_GROUP and CAMPAIGN run a query. Any other ComponentType leaves
                // gridSelectViewDT unchanged and returns Success.
                if (type == ComponentType.AD_GROUP)
                {
                    using (SQLiteCommand command = this.connection.CreateCommand())
                    {
                        // SQLクエリ発行
                        string str = "SELECT " +
                                     "AdGroupEntities.accountId , " +
                                     "CampaignEntities.campaignName , " +
                                     "AdGroupEntities.campaignId , " +
                                     "CampaignEntities.userStatus userStatusCmp, " +
                                     "CampaignEntities.servingStatus , " +
                                     "AdGroupEntities.adGroupId , " +
                                     "AdGroupEntities.adGroupName , " +
                                     "AdGroupEntities.userStatus " +
                                     " " +
                                     "FROM AdGroupEntities " +
                                     "INNER JOIN CampaignEntities " +
                                     " ON AdGroupEntities.accountId = CampaignEntities.accountId " +
                                     " AND AdGroupEntities.campaignId = CampaignEntities.campaignId " +
                                     "ORDER BY " +
                                     "  AdGroupEntities.campaignId , AdGroupEntities.adGroupId ";
                        // Each ad group is joined to its parent campaign on both accountId and
                        // campaignId, and rows are ordered by campaign, then ad group. The
                        // campaign's userStatus is aliased userStatusCmp so it does not clash with
                        // the ad group's own userStatus.
                        command.CommandText = str;
                        Logger.Log.Debug(Tools.MakeSQLDebugLog(command));
                        SQLiteDataReader dr = command.ExecuteReader();
                        // With no rows, the loop is skipped and the table stays as the caller
                        // passed it.
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // NewSetFormOptionViewRow creates a row with the table's schema
                                // that is not yet in the table. selector starts false, so every
                                // new row begins unselected.
                                GridDataSet.SetFormOptionViewRow row = gridSelectViewDT.NewSetFormOptionViewRow();
                                row.selector = false;

                                // Each column is null-checked before it is read. A NULL leaves
                                // that field at the row's default value instead of throwing.
                                if (!dr.IsDBNull(dr.GetOrdinal("accountId")))
                                {
                                    row.accountId = dr.GetInt64(dr.GetOrdinal("accountId"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("campaignName")))
                                {
                                    row.campaignName = dr.GetString(dr.GetOrdinal("campaignName"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("campaignId")))
                                {
                                    row.campaignId = dr.GetInt64(dr.GetOrdinal("campaignId"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("adGroupName")))
                                {
                                    row.adGroupName = dr.GetString(dr.GetOrdinal("adGroupName"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("adGroupId")))
                                {
                                    row.adGroupId = dr.GetInt64(dr.GetOrdinal("adGroupId"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("userStatusCmp")))
                                {
                                    // Status codes are stored as integers and turned into display
                                    // text through codeMaster. The campaign status and the ad
                                    // group status share the "UserStatus" code group.
                                    row.userStatusCmpDisp = codeMaster.GetDisplayValue("UserStatus", dr.GetInt32(dr.GetOrdinal("userStatusCmp")));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("userStatus")))
                                {
                                    row.userStatusDisp = codeMaster.GetDisplayValue("UserStatus", dr.GetInt32(dr.GetOrdinal("userStatus")));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("servingStatus")))
                                {
                                    // Serving status exists only on campaigns, so in this branch
                                    // it describes the parent campaign of the ad group.
                                    row.servingStatusDisp = codeMaster.GetDisplayValue("CampaignService.CampaignServingStatus", dr.GetInt32(dr.GetOrdinal("servingStatus")));
                                }

                                gridSelectViewDT.Rows.Add(row);
                            }
                            dr.Close();
                        }
                    }
                }
                else if (type == ComponentType.CAMPAIGN)
                {
                    // In the campaign branch each row stands for one campaign with no ad group.
                    using (SQLiteCommand command = this.connection.CreateCommand())
                    {
                        // SQLクエリ発行
                        string str = "SELECT CampaignEntities.accountId , " +
                                     "CampaignEntities.id , " +
                                     "CampaignEntities.campaignName , " +
                                     "CampaignEntities.campaignId , " +
                                     "CampaignEntities.userStatus , " +
                                     "CampaignEntities.servingStatus , " +
                                     "CampaignEntities.startDate , " +
                                     "CASE WHEN CampaignEntities.endDate >= '20371230' THEN NULL ELSE CampaignEntities.endDate END " +
                                     "AS endDate , " +
                                     "CampaignEntities.amount " +
                                     " " +
                                     "FROM CampaignEntities " +
                                     "ORDER BY  " +
                                     "  CASE WHEN CampaignEntities.campaignId < 0 " +
                                     " THEN CampaignEntities.id ELSE 0 END, " +
                                     "   CampaignEntities.campaignId ";
                        // End dates that compare as strings at or above '20371230' come back as
                        // NULL, so those rows get a null end date. The ORDER BY key is 0 for
                        // campaigns with a non-negative campaignId and id for negative ones.
                        // Traced with positive ids: campaignIds 5 and 3, plus -1 (id 10) and -2
                        // (id 7), give keys 0, 0, 10 and 7. The rows then sort as 3, 5, -2, -1.
                        command.CommandText = str;
                        SQLiteDataReader dr = command.ExecuteReader();
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                GridDataSet.SetFormOptionViewRow row = gridSelectViewDT.NewSetFormOptionViewRow();
                                // Campaign rows have no ad group, so adGroupId and userStatusDisp
                                // are filled with fixed values instead of data from the query.
                                row.adGroupId = Int64.MinValue;
                                row.selector = false;
                                row.userStatusDisp = "0";

                                // id is read without a null check. A NULL id makes GetInt64 throw,
                                // and the catch below turns that into ResultCode.Error for the
                                // whole call.
                                row.id = dr.GetInt64(dr.GetOrdinal("id"));

                                if (!dr.IsDBNull(dr.GetOrdinal("accountId")))
                                {
                                    row.accountId = dr.GetInt64(dr.GetOrdinal("accountId"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("campaignName")))
                                {
                                    row.campaignName = dr.GetString(dr.GetOrdinal("campaignName"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("campaignId")))
                                {
                                    row.campaignId = dr.GetInt64(dr.GetOrdinal("campaignId"));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("userStatus")))
                                {
                                    // The campaign's status goes into userStatusCmpDisp, the same
                                    // column the ad group branch uses for the parent campaign's
                                    // status.
                                    row.userStatusCmpDisp = codeMaster.GetDisplayValue("UserStatus", dr.GetInt32(dr.GetOrdinal("userStatus")));
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("servingStatus")))
                                {
                                    row.servingStatusDisp = codeMaster.GetDisplayValue("CampaignService.CampaignServingStatus", dr.GetInt32(dr.GetOrdinal("servingStatus")));
                                }

                                // A NULL or empty start date gives a null startDate rather than a
                                // parse error.
                                if (!dr.IsDBNull(dr.GetOrdinal("startDate")) && !String.IsNullOrEmpty(dr.GetString(dr.GetOrdinal("startDate"))))
                                {
                                    // A value with no '/' is treated as yyyyMMdd. Inserting '/' at
                                    // index 4 gives yyyy/MMdd, and inserting at index 7 of that
                                    // string gives yyyy/MM/dd. DateTime.Parse then reads it with
                                    // the current culture. A value too short for the inserts, or
                                    // one that does not parse, throws and the call returns Error.
                                    if (dr.GetString(dr.GetOrdinal("startDate")).IndexOf("/") < 0)
                                    {
                                        row.startDate = DateTime.Parse(dr.GetString(dr.GetOrdinal("startDate")).Insert(4, "/").Insert(7, "/"));
                                    }
                                    else
                                    {
                                        row.startDate = DateTime.Parse(dr.GetString(dr.GetOrdinal("startDate")));
                                    }
                                }
                                else
                                {
                                    row.SetstartDateNull();
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("endDate")) && !String.IsNullOrEmpty(dr.GetString(dr.GetOrdinal("endDate"))))
                                {
                                    DateTime endDate;
                                    // End dates go through the same yyyyMMdd to yyyy/MM/dd
                                    // conversion as start dates.
                                    if (dr.GetString(dr.GetOrdinal("endDate")).IndexOf("/") < 0)
                                    {
                                        endDate = DateTime.Parse(dr.GetString(dr.GetOrdinal("endDate")).Insert(4, "/").Insert(7, "/"));
                                    }
                                    else
                                    {
                                        endDate = DateTime.Parse(dr.GetString(dr.GetOrdinal("endDate")));
                                    }
                                    // The parsed end date is kept only when tools.checkDateTime
                                    // accepts it. Otherwise the row gets a null end date, the same
                                    // as a NULL or empty column.
                                    if (tools.checkDateTime(endDate))
                                    {
                                        row.endDate = endDate;
                                    }
                                    else
                                    {
                                        row.SetendDateNull();
                                    }
                                }
                                else
                                {
                                    row.SetendDateNull();
                                }
                                if (!dr.IsDBNull(dr.GetOrdinal("amount")))
                                {
                                    // amount is read as a 64-bit integer and widened to decimal. A
                                    // stored value that is not an integer type would make GetInt64
                                    // throw.
                                    row.amount = (decimal)dr.GetInt64(dr.GetOrdinal("amount"));
                                }

                                // Rows are appended in query order, so the grid shows campaigns in
                                // the ORDER BY sequence above.
                                gridSelectViewDT.Rows.Add(row);
                            }
                        }
                        dr.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from either branch, such as a parse failure or a NULL id, ends the
                // call here. Rows added before the failure remain in gridSelectViewDT.
                Logger.Log.Error("", exception);
                return ResultCode.Error;
            }
            finally
            {
                // The shared connection is disposed whichever branch ran, including the branch for
                // other component types, where no query runs.
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 GetSetFormOptionViewData()");
            // Success is returned even when no rows were found.
            return ResultCode.Success;
        }
    }
}
