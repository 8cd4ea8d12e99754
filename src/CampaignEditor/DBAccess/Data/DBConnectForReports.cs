/*
 * Reads and writes report settings held in SQLite databases: per-report switch and column choices
 * and the last-output settings in the common database, default column and switch lists in the
 * static database, and per-job output rows in a work database named TEMP_REPORTS_DB plus a
 * yyyyMMdd date. The read and write methods each open their own connection, and the writing
 * methods run their statements inside one transaction that is committed or rolled back before the
 * connection is disposed. The two group readers rebuild ReportSettingDTO objects from flat rows
 * sorted by group, report code and account, starting a new DTO whenever the group ID changes.
 * OpenReportTempDB and DeleteReportTempDB build the work database name from the targetDate field,
 * so setting it fixes which day's file every work-database method uses, and leaving it empty means
 * today's date.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections.Generic;

using System.Data.SQLite;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Dapper;
using Serilog;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// レポートデータベースにアクセスするクラス
    /// </summary>
    public class DBConnectForReports : SSDbConnection
    {
        /// <summary>
        /// レポート表示切替構造体
        /// </summary>
        public struct reportColumn
        {
            /// <summary>
            /// 列種別
            /// </summary>
            public int ColumnType;
            /// <summary>
            /// 列コード
            /// </summary>
            public int ColumnCD;
            /// <summary>
            /// 列名
            /// </summary>
            public string ColumnName;
            /// <summary>
            /// 必須
            /// </summary>
            public int required;
            /// <summary>
            /// 非表示
            /// </summary>
            public int dimmedFlg;
            /// <summary>
            /// 列を並べる順番
            /// </summary>
            public int sortOrder;
            /// <summary>
            /// 選択状態
            /// </summary>
            public bool selected;
        }

        /// <summary>
        /// サロゲートレポートデータベース名
        /// (日付を付加すること)
        /// </summary>
        public const string TEMP_REPORTS_DB = "ReportsWork_";

        /// <summary>
        /// 対象日
        /// ※レポート出力情報を操作する場合には、本プロパティを明示的に設定（ハードコーディング）する
        /// </summary>
        public string targetDate = "";

        /// <summary>
        /// レポート詳細定義を更新する
        /// </summary>
        /// <param name="paramDTO">レポート詳細定義DTO</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateReportDetailsSettings(ReportDetailsDTO paramDTO)
        {
            // Setup is kept in its own try so that a failure to create or open the connection, or
            // to begin the transaction, returns Error before any statement runs; the second try
            // can then rely on con and trn both being set.
            SQLiteConnection con = null;
            SQLiteTransaction trn = null;

            try
            {
                con = CreateCommonDatabaseConnection();
                con.Open();
                trn = con.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");
            }
            catch (Exception ex)
            {
                // trn can only be non-null here if BeginTransaction succeeded and the debug log
                // call then threw. The connection is disposed here because the finally of the
                // second block is never reached from this path.
                if (trn != null)
                {
                    trn.Rollback();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            try
            {
                using (SQLiteCommand cmd = con.CreateCommand())
                {
                    // The positional VALUES list depends on ReportDetails having exactly these
                    // eight columns in this order. REPLACE removes any existing row that clashes
                    // with the new one on a unique constraint before inserting, so saving the same
                    // report again overwrites instead of failing.
                    cmd.CommandText = " REPLACE INTO ReportDetails "
                                    + " VALUES (@reportCode, @switchItem1, @switchItem2,"
                                    + " @switchItem3, @comColSelect, @optColSelect, @switchItem4, @switchItem5)";
                    // ReportType is stored in the reportCode column, the same column
                    // GetReportDetailsSettings filters on with the integer value of
                    // LocalReportType.
                    cmd.Parameters.Add(new SQLiteParameter("@reportCode", paramDTO.ReportType));
                    cmd.Parameters.Add(new SQLiteParameter("@switchItem1", paramDTO.switchItem1));
                    cmd.Parameters.Add(new SQLiteParameter("@switchItem2", paramDTO.switchItem2));
                    cmd.Parameters.Add(new SQLiteParameter("@switchItem3", paramDTO.switchItem3));
                    cmd.Parameters.Add(new SQLiteParameter("@comColSelect", paramDTO.CommonColumn));
                    cmd.Parameters.Add(new SQLiteParameter("@optColSelect", paramDTO.OptionColumn));
                    cmd.Parameters.Add(new SQLiteParameter("@switchItem4", paramDTO.switchItem4));
                    cmd.Parameters.Add(new SQLiteParameter("@switchItem5", paramDTO.switchItem5));

                    cmd.ExecuteNonQuery();
                }

                Common.Logger.Log.Debug("Transactin コミット");

                // If Commit itself throws, the catch below rolls back and returns Error.
                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                Logger.Log.Error("レポート詳細定義を更新時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                // Runs on both the success and the error path, so the connection is released
                // whichever way the second block ends.
                if (con != null)
                {
                    con.Dispose();
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// レポート詳細定義を取得する
        /// </summary>
        /// <param name="targetReportType">取得したいレポート画面の種別</param>
        /// <param name="outDTO">レポート詳細定義DTO</param>
        /// <returns>処理結果</returns>
        public ResultCode GetReportDetailsSettings(LocalReportType targetReportType, out ReportDetailsDTO outDTO)
        {
            // retCode starts as Error and becomes Success only when a row is found, so a report
            // type with no saved row returns Error while outDTO still holds the values set by the
            // ReportDetailsDTO constructor.
            var retCode = ResultCode.Error;
            // outDTO is assigned before anything can throw, which satisfies the out contract and
            // gives the caller a default object even when Error is returned.
            outDTO = new ReportDetailsDTO(targetReportType);
            SQLiteConnection con = null;

            try
            {
                con = CreateCommonDatabaseConnection();
                con.Open();

                // The enum is cast to int so the parameter compares against the integer reportCode
                // written by UpdateReportDetailsSettings.
                int targetReport = (int)targetReportType;

                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    cmd.CommandText =
                        " SELECT switchItem1, switchItem2, switchItem3, comColSelect, optColSelect, switchItem4, switchItem5"
                        + " FROM ReportDetails "
                        + " WHERE reportCode = @reportType";
                    cmd.Parameters.Add(new SQLiteParameter("@reportType", targetReport));

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    // Only the first matching row is read; any further rows for the same code are
                    // ignored.
                    if (reader.HasRows == true)
                    {
                        reader.Read();
                        // Each numeric value goes through ToString and int.Parse, so a NULL or
                        // non-numeric column throws; the catch logs it and Error is returned, with
                        // the fields assigned before the throw left on outDTO.
                        outDTO.switchItem1 = int.Parse(reader["switchItem1"].ToString());
                        outDTO.switchItem2 = int.Parse(reader["switchItem2"].ToString());
                        outDTO.switchItem3 = int.Parse(reader["switchItem3"].ToString());
                        outDTO.CommonColumn = reader["comColSelect"].ToString();
                        outDTO.OptionColumn = reader["optColSelect"].ToString();
                        outDTO.switchItem4 = int.Parse(reader["switchItem4"].ToString());
                        outDTO.switchItem5 = int.Parse(reader["switchItem5"].ToString());

                        retCode = ResultCode.Success;
                    }
                    reader.Close();

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("レポート詳細定義を取得時にエラーが発生", ex);
            }

            return retCode;
        }

        /// <summary>
        /// レポート出力項目設定の初期値を取得する
        /// </summary>
        /// <param name="reportType">レポート種別</param>
        /// <param name="colType">列表示の種類(0：共通列 1：オプション列)</param>
        /// <param name="repColumn">出力項目リスト</param>
        /// <returns>処理結果</returns>
        public ResultCode GetReportColumnDefault(LocalReportType reportType, int colType, List<reportColumn> repColumn)
        {
            // The caller's list is cleared and then filled in place, so on Error it holds whatever
            // rows were read before the failure.
            SQLiteConnection con = null;
            repColumn.Clear();

            try
            {
                // Defaults come from the static database, not from the common database where
                // UpdateReportDetailsSettings saves user choices.
                con = CreateStaticDatabaseConnection();
                con.Open();

                using (SQLiteCommand cmd = con.CreateCommand())
                {
                    // Rows are filtered by report and by colType and returned in sortOrder, so the
                    // order of repColumn is the display order.
                    cmd.CommandText =
                        " SELECT columnCode, LynksName, required, dimmedFlg, sortOrder "
                        + " FROM ReportDisplayItemMaster "
                        + " WHERE reportCode = @reportType "
                        + "   AND value = @columnType "
                        + " ORDER BY sortOrder ";
                    cmd.Parameters.Add(new SQLiteParameter("@reportType", reportType));
                    cmd.Parameters.Add(new SQLiteParameter("@columnType", colType));

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        reportColumn datum = new reportColumn();

                        datum.ColumnType = colType;
                        datum.ColumnCD = reader.GetInt32(0);
                        // A NULL LynksName becomes an empty string, while the integer columns are
                        // read with GetInt32 and must not be NULL.
                        datum.ColumnName = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                        datum.required = reader.GetInt32(2);
                        datum.dimmedFlg = reader.GetInt32(3);
                        datum.sortOrder = reader.GetInt32(4);
                        // Entries start selected only for colType 0; for example colType 1 yields
                        // entries whose selected is false.
                        if (colType == 0)
                        {
                            datum.selected = true;
                        }
                        else
                        {
                            datum.selected = false;
                        }
                        repColumn.Add(datum);
                    }
                    reader.Close();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                Common.Logger.Log.Error("レポート出力項目設定の初期値を取得時にエラーが発生", ex);
                return ResultCode.Error;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// レポート表示項目設定の初期値を取得する
        /// </summary>
        /// <param name="reportType">レポート種別</param>
        /// <param name="repColumn">出力項目リスト</param>
        /// <returns>処理結果</returns>
        public ResultCode GetReportSwitchDefault(LocalReportType reportType, List<reportColumn> repColumn)
        {
            // Same flow as GetReportColumnDefault, but it reads switch items and has no
            // column-type filter.
            SQLiteConnection con = null;
            repColumn.Clear();

            try
            {
                con = CreateStaticDatabaseConnection();
                con.Open();

                using (SQLiteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText =
                        " SELECT switchItem, LynksName, required, dimmedFlg, sortOrder "
                        + " FROM ReportDisplaySwitchMaster "
                        + " WHERE reportCode = @reportType "
                        + " ORDER BY sortOrder ";
                    cmd.Parameters.Add(new SQLiteParameter("@reportType", reportType));

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        reportColumn datum = new reportColumn();

                        // ColumnCD carries the switchItem value here; ColumnType and selected are
                        // never set and stay at the struct defaults 0 and false.
                        datum.ColumnCD = reader.GetInt32(0);
                        datum.ColumnName = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                        datum.required = reader.GetInt32(2);
                        datum.dimmedFlg = reader.GetInt32(3);
                        datum.sortOrder = reader.GetInt32(4);

                        repColumn.Add(datum);
                    }
                    reader.Close();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                Common.Logger.Log.Error("レポート表示切替設定の初期値を取得時にエラーが発生", ex);
                return ResultCode.Error;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 最終出力レポート情報を取得する (ResultCode)
        /// </summary>
        /// <param name="reportSettingList">レポート設定リスト型</param>
        /// <returns>処理結果</returns>
        public ResultCode GetLastReportSettings(out List<ReportSettingDTO> reportSettingList)
        {
            // reportSettingList stays null when the table has no rows, and Success is still
            // returned in that case.
            var retCode = ResultCode.Error;

            reportSettingList = null;

            SQLiteConnection con = null;

            try
            {
                con = CreateCommonDatabaseConnection();
                con.Open();

                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    // The grouping below depends on this ORDER BY: all rows of a group arrive
                    // together, and within a group the rows of one report code arrive together in
                    // account order.
                    cmd.CommandText =
                        " SELECT reportGroupId, accountId, reportCode, "
                        + " reportDateRangeType, dateRangeFrom, "
                        + " dateRangeTo, fileOutputType, filePath, noImpressions "
                        + " FROM ReportsLastOutputInfo "
                        + " ORDER BY reportGroupId, reportCode, accountId";

                    // rep is the group ID of the DTO being built and repcode and acc are the
                    // report code and account of the previous row; -1 means no row has been
                    // handled yet.
                    int rep = -1;
                    int acc = -1;
                    int repcode = -1;
                    int rgp = -1;

                    ReportSettingDTO report = null;

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    try
                    {
                        while (reader.Read())
                        {
                            rgp = int.Parse(reader["reportGroupId"].ToString());
                            // rep is -1 only while the first row is handled, so the list is
                            // created once and only when at least one row exists.
                            if (rep == -1)
                            {
                                reportSettingList = new List<ReportSettingDTO>();
                            }

                            // A new group ID closes the previous DTO by adding it to the list and
                            // starts a new one. The date range, file and impression fields are
                            // taken from the group's first row only; later rows of the same group
                            // only add codes or accounts.
                            if (rep != rgp)
                            {
                                if (report != null)
                                {
                                    reportSettingList.Add(report);
                                }
                                report = new ReportSettingDTO();
                                report.reportGroupID = int.Parse(reader["reportGroupId"].ToString());
                                report.reportDateRangeType = (ReportDateRangeType)int.Parse(reader["reportDateRangeType"].ToString());
                                report.dateRangeFrom = reader["dateRangeFrom"].ToString();
                                report.dateRangeTo = reader["dateRangeTo"].ToString();
                                report.fileOutputType = (ReportFileOutputType)int.Parse(reader["fileOutputType"].ToString());
                                report.filePath = reader["filePath"].ToString();
                                report.noImpressions = Convert.ToBoolean(reader["noImpressions"]);

                                report.accountID = new List<long>();
                                report.reportType = new List<LocalReportType>();

                                report.addAccountID(int.Parse(reader["accountId"].ToString()));
                                report.addReportType((LocalReportType)int.Parse(reader["reportCode"].ToString()));

                                rep = rgp;
                                acc = int.Parse(reader["accountId"].ToString());
                                repcode = int.Parse(reader["reportCode"].ToString());
                            }
                            else if (repcode != int.Parse(reader["reportCode"].ToString()))
                            {
                                // A new report code in the same group adds that code and resets
                                // acc to this row's account, so the next row's account is compared
                                // within the new code.
                                report.addReportType((LocalReportType)int.Parse(reader["reportCode"].ToString()));
                                repcode = int.Parse(reader["reportCode"].ToString());
                                acc = int.Parse(reader["accountId"].ToString());
                            }
                            else if (acc != int.Parse(reader["accountId"].ToString()))
                            {
                                // Trace for group 5 with rows (r1,a1), (r1,a2), (r2,a1), (r2,a2):
                                // the first row starts the DTO with [r1] and [a1], the second adds
                                // a2, the third adds r2, and the fourth sees a2 differ from a1 and
                                // calls addAccountID(a2) again, so whether an account repeats
                                // depends on how addAccountID treats an ID it already holds.
                                report.addAccountID(int.Parse(reader["accountId"].ToString()));
                                acc = int.Parse(reader["accountId"].ToString());
                            }
                        }

                        // The last group has no following row to trigger its add, so it is added
                        // here after the loop.
                        if (report != null)
                        {
                            reportSettingList.Add(report);
                        }

                    }
                    finally
                    {
                        // The reader is disposed even when a parse inside the loop throws.
                        if (reader != null)
                        {
                            reader.Dispose();
                        }
                    }
                    con.Close();
                    // Success is set only after every row has been read and grouped.
                    retCode = ResultCode.Success;
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("最終レポート出力設定を取得時にエラーが発生", ex);
                return ResultCode.Error;
            }
            return retCode;
        }

        /// <summary>
        /// 最終出力レポート情報を更新する
        /// </summary>
        /// <param name="rep">最終出力レポート情報</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateLastReportSettings(ReportSettingDTO rep)
        {
            // Uses the same two-stage setup as UpdateReportDetailsSettings: open and begin in the
            // first try, statements and commit in the second.
            SQLiteConnection con = null;
            SQLiteTransaction trn = null;

            try
            {
                con = CreateCommonDatabaseConnection();
                con.Open();
                trn = con.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            try
            {
                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    // The whole table is cleared so it holds only the settings passed in. The
                    // delete and the inserts share one transaction, so a failed insert rolls back
                    // the delete too and the previous settings survive.
                    cmd.CommandText =
                        " DELETE FROM ReportsLastOutputInfo; ";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText =
                        " REPLACE INTO ReportsLastOutputInfo "
                        + " VALUES (@reportGroupId, @accountId, @reportCode,"
                        + " @reportDateRangeType, "
                        + " @dateRangeFrom, @dateRangeTo, @fileOutputType, @filePath, @noImpressions)";

                    // One row is written per pair of report type and account; for example 2 types
                    // and 3 accounts write 6 rows sharing the same group ID, date range, file and
                    // impression values. If either list is empty no rows are inserted and the
                    // committed table is empty.
                    for (int repcode = 0; repcode < rep.reportType.Count; repcode++)
                    {
                        for (int accountId = 0; accountId < rep.accountID.Count; accountId++)
                        {
                            cmd.Parameters.Add(new SQLiteParameter("@reportGroupId", rep.reportGroupID));
                            cmd.Parameters.Add(new SQLiteParameter("@reportDateRangeType", rep.reportDateRangeType));
                            cmd.Parameters.Add(new SQLiteParameter("@dateRangeFrom", rep.dateRangeFrom));
                            cmd.Parameters.Add(new SQLiteParameter("@dateRangeTo", rep.dateRangeTo));
                            cmd.Parameters.Add(new SQLiteParameter("@fileOutputType", rep.fileOutputType));
                            cmd.Parameters.Add(new SQLiteParameter("@filePath", rep.filePath));
                            cmd.Parameters.Add(new SQLiteParameter("@noImpressions", rep.noImpressions));
                            cmd.Parameters.Add(new SQLiteParameter("@accountId", rep.accountID[accountId]));
                            cmd.Parameters.Add(new SQLiteParameter("@reportCode", rep.reportType[repcode]));

                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                Common.Logger.Log.Debug("Transactin コミット");

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                Logger.Log.Error("最終レポート出力設定を更新時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (con != null)
                {
                    con.Dispose();
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// レポート出力情報を登録する
        /// </summary>
        /// <param name="rep">レポート出力情報</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateReportSettings(ReportSettingDTO rep)
        {
            // Writes to the dated work database opened by OpenReportTempDB rather than to the
            // common database; tempDbPath receives the file path but is not used further here.
            SQLiteConnection con = null;
            SQLiteTransaction trn = null;
            string tempDbPath = "";

            try
            {
                con = OpenReportTempDB(out tempDbPath);
                trn = con.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            try
            {
                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    // The VALUES order is group, account, report code, job definition, report
                    // definition, status, matching the columns GetReportSettings reads back.
                    cmd.CommandText =
                        " REPLACE INTO ReportsOutputInfo "
                        + " VALUES (@reportGroupId, @accountId, @reportCode, "
                        + " @jobDefine, @reportDefine, @reportsStatus)";

                    // JobDefineList, ReportDefine and reportsProcessStatus are indexed [report
                    // type index, account index], so they need at least reportType.Count rows and
                    // accountID.Count columns; a smaller array throws, and the catch rolls back
                    // every row of this call and returns Error.
                    for (int repcode = 0; repcode < rep.reportType.Count; repcode++)
                    {
                        for (int accountId = 0; accountId < rep.accountID.Count; accountId++)
                        {
                            cmd.Parameters.Add(new SQLiteParameter("@reportGroupId", rep.reportGroupID));
                            // When reportsProcessStatus is null every row gets a NULL status;
                            // otherwise the enum is stored as its int value.
                            cmd.Parameters.Add(new SQLiteParameter("@reportsStatus",
                                rep.reportsProcessStatus == null ? null : (object)(int)rep.reportsProcessStatus[repcode, accountId]));
                            cmd.Parameters.Add(new SQLiteParameter("@accountId", rep.accountID[accountId]));
                            cmd.Parameters.Add(new SQLiteParameter("@reportCode", rep.reportType[repcode]));
                            cmd.Parameters.Add(new SQLiteParameter("@jobDefine", rep.JobDefineList[repcode, accountId]));
                            cmd.Parameters.Add(new SQLiteParameter("@reportDefine", rep.ReportDefine[repcode, accountId]));

                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                Common.Logger.Log.Debug("Transactin コミット");

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                Logger.Log.Error("レポート出力情報を登録時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (con != null)
                {
                    con.Dispose();
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// レポート出力情報のレポート定義を更新する
        /// </summary>
        /// <param name="reportGroupID">レポート出力情報グループID</param>
        /// <param name="accountID">アカウントID</param>
        /// <param name="reportType">レポート種別</param>
        /// <param name="JobDefine">ジョブ定義</param>
        /// <param name="ReportDefine">レポート定義種別</param>
        /// <param name="status">レポートステータス</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateReportDefineSettings(int reportGroupID, long accountID, LocalReportType reportType, 
                                                        string JobDefine, string ReportDefine, ReportsProcessStatus status)
        {
            // Changes only the single row keyed by group, account and report code. If no row
            // matches, the UPDATE affects zero rows and Success is still returned.
            SQLiteConnection con = null;
            SQLiteTransaction trn = null;
            string tempDbPath = "";

            try
            {
                con = OpenReportTempDB(out tempDbPath);
                trn = con.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            try
            {
                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    cmd.CommandText =
                        " UPDATE ReportsOutputInfo "
                        + " SET jobDefine = @jobDefine " 
                        + " , reportDefine = @reportDefine "
                        + " , reportsStatus = @reportsStatus" 
                        + " WHERE reportGroupId = @reportGroupId " 
                        + " AND accountId = @accountId " 
                        + " AND reportCode = @reportCode " 
                        + " ;";

                    cmd.Parameters.Add(new SQLiteParameter("@reportGroupId", reportGroupID));
                    cmd.Parameters.Add(new SQLiteParameter("@accountId", accountID));
                    cmd.Parameters.Add(new SQLiteParameter("@reportCode", reportType));
                    cmd.Parameters.Add(new SQLiteParameter("@jobDefine", JobDefine));
                    cmd.Parameters.Add(new SQLiteParameter("@reportDefine", ReportDefine));
                    // The status is stored as an int, the form GetReportSettings parses back into
                    // ReportsProcessStatus.
                    cmd.Parameters.Add(new SQLiteParameter("@reportsStatus", (int)status));

                    cmd.ExecuteNonQuery();
                }
                Common.Logger.Log.Debug("Transactin コミット");

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                Logger.Log.Error("レポート出力情報を登録時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (con != null)
                {
                    con.Dispose();
                }
            }

            return ResultCode.Success;
        }


        /// <summary>
        /// レポート情報を削除する
        /// </summary>
        /// <param name="reportGroupID">レポート出力情報グループID</param>
        /// <param name="accountID">アカウントID</param>
        /// <param name="reportType">レポート種別</param>
        /// <returns>処理結果</returns>
        public ResultCode DeleteReportSettings(int reportGroupID, long accountID=-1, int reportType=-1)
        {
            // accountID and reportType default to -1, which here means the whole group is deleted.
            SQLiteConnection con = null;
            SQLiteTransaction trn = null;
            string tempDbPath = "";

            try
            {
                con = OpenReportTempDB(out tempDbPath);
                trn = con.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");
            }
            catch (Exception ex)
            {
                if (trn != null)
                {
                    trn.Rollback();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            try
            {
                using (SQLiteCommand cmd = con.CreateCommand())
                {

                    cmd.CommandText =
                        " DELETE FROM ReportsOutputInfo "
                        + " WHERE reportGroupId = @reportGroupId ";

                    // The extra conditions are added only when both values are given; for example
                    // DeleteReportSettings(3, 1001) with reportType left at -1 deletes every row
                    // of group 3, not just account 1001.
                    if (accountID != -1 && reportType != -1)
                    {
                        cmd.CommandText += " AND accountId = @accountId ";
                        cmd.CommandText += " AND reportCode = @reportCode ";
                    }

                    cmd.CommandText += ";";
                    cmd.Parameters.Add(new SQLiteParameter("@reportGroupId", reportGroupID));
                    // The same condition is tested again so that parameters are added exactly when
                    // their placeholders were added to the text.
                    if (accountID != -1 && reportType != -1)
                    {
                        cmd.Parameters.Add(new SQLiteParameter("@accountId", accountID));
                        cmd.Parameters.Add(new SQLiteParameter("@reportCode", reportType));
                    }
                    cmd.ExecuteNonQuery();
                }
                Common.Logger.Log.Debug("Transactin コミット");

                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                Logger.Log.Error("レポート出力情報を削除時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (con != null)
                {
                    con.Dispose();
                }
            }
            return ResultCode.Success;
        }
        
        /// <summary>
        /// 当日出力依頼されたレポート情報を取得する
        /// </summary>
        /// <param name="maxReportGroupID">最大のレポート出力情報グループID</param>
        /// <param name="reportSettingList">レポート設定リスト型</param>
        /// <returns>処理結果</returns>
        public ResultCode GetReportSettings(out int maxReportGroupID, out List<ReportSettingDTO> reportSettingList)
        {
            // Uses one connection for two queries: the largest group ID, then all rows grouped
            // into DTOs in the same way as GetLastReportSettings, additionally collecting a job
            // definition, report definition and status for each code and account pair.
            var retCode = ResultCode.Error;

            reportSettingList = null;
            string tempDbPath = "";
            maxReportGroupID = 0;

            SQLiteConnection con = null;

            try
            {
                con = OpenReportTempDB(out tempDbPath);

                using (SQLiteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText =
                        " SELECT MAX(reportGroupId) FROM ReportsOutputInfo ";

                    int retInt = 0;
                    // On an empty table MAX yields NULL, ExecuteScalar returns DBNull whose
                    // ToString is empty, and TryParse fails, so the method returns Error with
                    // maxReportGroupID 0 and a null list; the finally still disposes the
                    // connection on this early return.
                    if (int.TryParse(cmd.ExecuteScalar().ToString(), out retInt) == false)
                    {
                        maxReportGroupID = 0;
                        return retCode;
                    }

                    maxReportGroupID = retInt;

                    cmd.CommandText =
                        " SELECT reportGroupId, accountId, reportCode, "
                        + " jobDefine, reportDefine, reportsStatus "
                        + " FROM ReportsOutputInfo "
                        + " ORDER BY reportGroupId, reportCode, accountId";

                    int rep = -1;
                    int acc = -1;
                    int repcode = -1;
                    int rgp = -1;
                    // These 100 by 100 scratch grids hold values by (code index, account index)
                    // while the final counts of a group are not yet known; a group with more than
                    // 100 codes or accounts throws an index error, which the catch turns into
                    // Error.
                    string[,] Jdef = new string[100, 100];
                    string[,] Rdef = new string[100, 100];
                    int[,] status = new int[100, 100];
                    // InnerRepCode is the index of the current report code within its group and
                    // InnerAcCode the index of the current account within that code.
                    int InnerAcCode = 0;
                    int InnerRepCode = 0;

                    ReportSettingDTO report = null;

                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                    while (reader.Read())
                    {
                        rgp = int.Parse(reader["reportGroupId"].ToString());
                        if (rep == -1)
                        {
                            reportSettingList = new List<ReportSettingDTO>();
                        }

                        if (rep != rgp)
                        {
                            // When a group ends, its grid values are copied into DTO arrays sized
                            // reportType.Count by accountID.Count, and the grids and indices are
                            // reset for the next group.
                            if (report != null)
                            {
                                report.JobDefineList = new string[report.reportType.Count, report.accountID.Count];
                                report.ReportDefine = new string[report.reportType.Count, report.accountID.Count];
                                report.reportsProcessStatus = 
                                    new ReportsProcessStatus[report.reportType.Count, report.accountID.Count];

                                for (int di1 = 0; di1 < report.reportType.Count; di1++)
                                {
                                    for (int di2 = 0; di2 < report.accountID.Count; di2++)
                                    {
                                        report.JobDefineList[di1, di2] = Jdef[di1, di2];
                                        report.ReportDefine[di1, di2] = Rdef[di1, di2];
                                        report.reportsProcessStatus[di1, di2] = (ReportsProcessStatus)status[di1, di2];
                                    }
                                }
                                reportSettingList.Add(report);
                                InnerAcCode = 0;
                                InnerRepCode = 0;
                                Jdef = new string[100, 100];
                                Rdef = new string[100, 100];
                                status = new int[100, 100];
                            }
                            report = new ReportSettingDTO();
                            report.reportGroupID = int.Parse(reader["reportGroupId"].ToString());
                            report.reportType = new List<LocalReportType>();
                            report.accountID = new List<long>();

                            report.addReportType((LocalReportType)int.Parse(reader["reportCode"].ToString()));
                            report.addAccountID(int.Parse(reader["accountId"].ToString()));

                            // The first row of a group always fills cell [0,0], because the
                            // indices were reset when the previous group was closed.
                            Jdef[InnerRepCode, InnerAcCode] = reader["jobDefine"].ToString();
                            Rdef[InnerRepCode, InnerAcCode] = reader["reportDefine"].ToString();
                            // reportsStatus is parsed with int.Parse, so a NULL status, as
                            // UpdateReportSettings writes when reportsProcessStatus is null,
                            // becomes an empty string and throws, ending the read with Error.
                            status[InnerRepCode, InnerAcCode] = int.Parse(reader["reportsStatus"].ToString());
                            rep = rgp;
                            acc = int.Parse(reader["accountId"].ToString());
                            repcode = int.Parse(reader["reportCode"].ToString());
                        }
                        else
                            if (repcode != int.Parse(reader["reportCode"].ToString()))
                        {
                            report.addReportType((LocalReportType)int.Parse(reader["reportCode"].ToString()));
                            repcode = int.Parse(reader["reportCode"].ToString());
                            acc = int.Parse(reader["accountId"].ToString());
                            // A new report code moves to the next grid row and back to column 0.
                            // Trace for rows (r1,a1), (r1,a2), (r2,a1), (r2,a2): the cells filled
                            // are [0,0], [0,1], [1,0] and [1,1].
                            InnerAcCode = 0;
                            InnerRepCode++;

                            Jdef[InnerRepCode, InnerAcCode] = reader["jobDefine"].ToString();
                            Rdef[InnerRepCode, InnerAcCode] = reader["reportDefine"].ToString();
                            status[InnerRepCode, InnerAcCode] = int.Parse(reader["reportsStatus"].ToString());
                        }
                        else
                                if (acc != int.Parse(reader["accountId"].ToString()))
                        {
                            report.addAccountID(int.Parse(reader["accountId"].ToString()));
                            acc = int.Parse(reader["accountId"].ToString());

                            // A new account under the same code moves one column to the right in
                            // the current grid row.
                            InnerAcCode++;

                            Jdef[InnerRepCode, InnerAcCode] = reader["jobDefine"].ToString();
                            Rdef[InnerRepCode, InnerAcCode] = reader["reportDefine"].ToString();
                            status[InnerRepCode, InnerAcCode] = int.Parse(reader["reportsStatus"].ToString());
                        }
                    }

                    // The final group has no following row to close it, so it is copied out and
                    // added here.
                    if (report != null)
                    {
                        report.JobDefineList = new string[report.reportType.Count, report.accountID.Count];
                        report.ReportDefine = new string[report.reportType.Count, report.accountID.Count];
                        report.reportsProcessStatus = new ReportsProcessStatus[report.reportType.Count, report.accountID.Count];

                        for (int di1 = 0; di1 < report.reportType.Count; di1++)
                        {
                            for (int di2 = 0; di2 < report.accountID.Count; di2++)
                            {
                                report.JobDefineList[di1, di2] = Jdef[di1, di2];
                                report.ReportDefine[di1, di2] = Rdef[di1, di2];
                                report.reportsProcessStatus[di1, di2] = (ReportsProcessStatus)status[di1, di2];
                            }
                        }

                       reportSettingList.Add(report);
                    }
                    }// using - SQLiteDataReader
                }
                con.Close();
                con.Dispose();
                retCode = ResultCode.Success;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("レポート出力情報を取得時にエラーが発生", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (con != null)
                {
                    con.Dispose();
                }
            }
            return retCode;
        }

        /// <summary>
        /// レポート出力情報DBを開き接続を返す
        /// </summary>
        /// <param name="tempDbPath">データベースのファイルパス</param>
        /// <returns>接続を返す</returns>
        public SQLiteConnection OpenReportTempDB(out string tempDbPath)
        {
            // An empty targetDate means today's local date in yyyyMMdd form; any other value is
            // used as it is, with no format check.
            string targetdate;

            if (targetDate == "")
            {
                targetdate = DateTime.Today.ToString("yyyyMMdd");
            }
            else
            {
                targetdate = targetDate;
            }

            var local = new SSDbConnection();

            // The name is TEMP_REPORTS_DB followed by the date string, giving one work database
            // file per day.
            string tempDbName = DBConnectForReports.TEMP_REPORTS_DB + targetdate;

            // The connection comes from a fresh SSDbConnection rather than this instance, with
            // journaling and synchronous writes turned off.
            var rconnection = local.CreateTeomporaryDatabaseConnectionOnDatabaseDirectory(tempDbName, out tempDbPath,
                                    SQLiteJournalModeEnum.Off, SynchronizationModes.Off);

            // The connection is returned already open; the caller owns it and must dispose it, as
            // each method of this class does in its finally block.
            rconnection.Open();

            return rconnection;
        }

        /// <summary>
        /// レポート出力情報DBを削除する
        /// </summary>
        public void DeleteReportTempDB()
        {
            // The name is derived in the same way as in OpenReportTempDB, so with the same
            // targetDate this deletes the file the other work-database methods used.
            string targetdate;

            if (targetDate == "")
            {
                targetdate = DateTime.Today.ToString("yyyyMMdd");
            }
            else
            {
                targetdate = targetDate;
            }

            SSDbConnection.DeleteReportTemporaryDatabaseFile(TEMP_REPORTS_DB + targetdate);

        }

    }
}
