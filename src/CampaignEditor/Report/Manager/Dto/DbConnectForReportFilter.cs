/*
 * Reads which columns of a report can be filtered from the static database, and reads, deletes and
 * replaces the report's saved filter rows in the common database. Each method opens and disposes
 * its own connection, so no state carries over between calls and they can be called in any order.
 * GetReportFilters returns a dictionary of the same shape that DeleteInsertReportFilters takes.
 * DeleteInsertReportFilters clears every report code found among the values and then inserts the
 * values inside one transaction.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.Report.Manager.Dto
{
    /// <summary>
    /// レポート絞り込み条件詳細設定のデータベース接続処理を行う
    /// </summary>
    public class DbConnectForReportFilter : SSDbConnection
    {
        /// <summary>
        /// Holds no fields of its own; every method below creates, opens and disposes its own
        /// connection, so an instance keeps nothing between calls.
        /// </summary>
        public DbConnectForReportFilter()
        {
        }

        /// <summary>
        /// レポート絞り込み条件詳細設定（ReportFilterMaster）のデータを取得する
        /// </summary>
        /// <param name="reportCode">レポートコード</param>
        /// <returns>ReportFilterMasterDtoのリスト</returns>
        public List<ReportFilterMasterDto> GetReportFilterMaster(int reportCode)
        {
            // Results come back ordered by columnCode; an empty list is returned when the report
            // has no filterable columns.
            List<ReportFilterMasterDto> resList = new List<ReportFilterMasterDto>();
            // The master data comes from the static database connection supplied by the base
            // class; the connection and the command are both disposed when the block ends, even if
            // the query throws.
            using (SQLiteConnection connection = CreateStaticDatabaseConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                // reportCode is bound as a parameter instead of being joined into the SQL text, so
                // the same query text serves every report.
                command.Parameters.Add(new SQLiteParameter("@reportCode", reportCode));

                // The join keeps only columns present in both master tables, so a filter column
                // with no display item row is dropped.
                command.CommandText = @"
SELECT 
    f.columnCode
    , f.lynksName
    , f.unitCode
    , f.reportOperator
	, i.value AS columnType
FROM
    ReportFilterMaster f JOIN ReportDisplayItemMaster i
	USING(columnCode)
WHERE 
	filterable = 1
	AND reportCode = @reportCode
ORDER BY
    columnCode
                ";

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // Column positions are looked up once before the loop by the names and aliases
                    // in the SELECT (columnType is the alias of i.value), so renaming a column in
                    // the query must be matched here.
                    int columnCodeOrdinal = reader.GetOrdinal("columnCode");
                    int lynksNameOrdinal = reader.GetOrdinal("lynksName");
                    int unitCodeOrdinal = reader.GetOrdinal("unitCode");
                    int reportOperatorOrdinal = reader.GetOrdinal("reportOperator");
                    int columnTypeOrdinal = reader.GetOrdinal("columnType");

                    while (reader.Read())
                    {
                        // A NULL column falls back to a default: 0 for integers, an empty string
                        // for text, and for ColumnType the enum value whose number is 0, so a row
                        // whose i.value is NULL yields (ReportColumnType)0.
                        ReportFilterMasterDto dto = new ReportFilterMasterDto()
                        {

                            ColumnCode = (reader.IsDBNull(columnCodeOrdinal)) ? 0 : reader.GetInt32(columnCodeOrdinal),
                            LynksName = (reader.IsDBNull(lynksNameOrdinal)) ? string.Empty : reader.GetString(lynksNameOrdinal),
                            UnitCode = (reader.IsDBNull(unitCodeOrdinal)) ? 0 : reader.GetInt32(unitCodeOrdinal),
                            ReportOperators = (reader.IsDBNull(reportOperatorOrdinal)) ? "" : reader.GetString(reportOperatorOrdinal),
                            ColumnType = (ReportColumnType)((reader.IsDBNull(columnTypeOrdinal)) ? 0 : reader.GetInt32(columnTypeOrdinal)),
                        };

                        resList.Add(dto);
                    }
                }
            }

            return resList;
        }

        /// <summary>
        /// レポート絞り込み条件詳細設定（ReportFilter）のデータを取得する
        /// </summary>
        /// <param name="reportCode">レポートコード</param>
        /// <returns>ReportFilterSettingsDtoのリスト</returns>
        public Dictionary<int, ReportFilterSettingsDto> GetReportFilters(int reportCode)
        {
            // Keys are the rows' sortOrder values, not their positions; a report with sortOrder 1,
            // 3 and 7 gives keys 1, 3 and 7, and the gaps are kept.
            Dictionary<int, ReportFilterSettingsDto> resList = new Dictionary<int, ReportFilterSettingsDto>();
            // Saved filters are read from the common database, not the connection used for the
            // master table above.
            using (SQLiteConnection connection = CreateCommonDatabaseConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.Parameters.Add(new SQLiteParameter("@reportCode", reportCode));

                // The WHERE clause fixes reportCode to one value, so ordering by reportCode
                // changes nothing and rows come back in sortOrder order.
                command.CommandText = @"
SELECT
    reportCode
    , columnCode
    , sortOrder
    , value
    , reportOperator
FROM
    ReportFilter
WHERE
	reportCode = @reportCode
ORDER BY
    reportCode
    , sortOrder
                ";

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    int reportCodeOrdinal = reader.GetOrdinal("reportCode");
                    int columnCodeOrdinal = reader.GetOrdinal("columnCode");
                    int sortOrderOrdinal = reader.GetOrdinal("sortOrder");
                    int valueOrdinal = reader.GetOrdinal("value");
                    int reportOperatorOrdinal = reader.GetOrdinal("reportOperator");

                    while (reader.Read())
                    {
                        // Unlike the master read, ReportOperator here is a single integer, not the
                        // pipe-separated string held in ReportFilterMasterDto.ReportOperators.
                        ReportFilterSettingsDto dto = new ReportFilterSettingsDto()
                        {

                            ReportCode = (reader.IsDBNull(reportCodeOrdinal)) ? 0 : reader.GetInt32(reportCodeOrdinal),
                            ColumnCode = (reader.IsDBNull(columnCodeOrdinal)) ? 0 : reader.GetInt32(columnCodeOrdinal),
                            SortOrder = (reader.IsDBNull(sortOrderOrdinal)) ? 0 : reader.GetInt32(sortOrderOrdinal),
                            Value = (reader.IsDBNull(valueOrdinal)) ? string.Empty : reader.GetString(valueOrdinal),
                            ReportOperator = (reader.IsDBNull(reportOperatorOrdinal)) ? 0 : reader.GetInt32(reportOperatorOrdinal),
                        };

                        // Entries are keyed by SortOrder, so two rows with the same sortOrder for
                        // one report make Add throw.
                        resList.Add(dto.SortOrder, dto);
                    }
                }
            }

            // The dictionary is empty when the report has no saved filters.
            return resList;
        }

        /// <summary>
        /// レポート絞り込み条件詳細設定（ReportFilter）のデータを削除する
        /// </summary>
        /// <param name="reportCode">レポートコード</param>
        public void DeleteReportFilters(int reportCode)
        {
            // This delete runs on its own, outside any transaction.
            using (SQLiteConnection connection = CreateCommonDatabaseConnection())
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.Parameters.Add(new SQLiteParameter("@reportCode", reportCode));

                command.CommandText = @"
DELETE FROM
    ReportFilter
WHERE
	reportCode = @reportCode
                ";

                // Every row for the report is removed; a report with no saved filters deletes zero
                // rows without raising an error.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// レポート絞り込み条件詳細設定（ReportFilter）のデータを削除し、インサートし直す
        /// </summary>
        public void DeleteInsertReportFilters(Dictionary<int, ReportFilterSettingsDto> reportFilterSettings)
        {
            // Both deletes and inserts share one transaction, so a failing insert rolls back the
            // deletes too and the old filters stay.
            using (SQLiteConnection connection = CreateCommonDatabaseConnection())
            {
                // The connection must be open before BeginTransaction, which needs a live
                // connection.
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    // Only reports that appear in the input are cleared; an empty dictionary
                    // deletes nothing and inserts nothing.
                    foreach (int reportCode in reportFilterSettings.Values.Select(n => n.ReportCode).Distinct())
                    {
                        // まず既存データを削除
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // Each distinct report code gets its own delete command, so values
                            // holding rows for reports 5 and 8 issue two deletes before any
                            // insert.
                            command.Parameters.Add(new SQLiteParameter("@reportCode", reportCode));

                            command.CommandText = @"
DELETE FROM
    ReportFilter
WHERE
	reportCode = @reportCode
                ";

                            command.ExecuteNonQuery();
                        }
                    }
                    // 新規にインサート
                    foreach (ReportFilterSettingsDto dto in reportFilterSettings.Values)
                    {
                        // All deletes finish before the first insert, so a row inserted in this
                        // call is never removed by a later delete in the same call.
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            // Only the DTO values are written and the dictionary keys are ignored,
                            // so a key that differs from dto.SortOrder does not change the stored
                            // sortOrder.
                            command.Parameters.Add(new SQLiteParameter("@reportCode", dto.ReportCode));
                            command.Parameters.Add(new SQLiteParameter("@columnCode", dto.ColumnCode));
                            command.Parameters.Add(new SQLiteParameter("@sortOrder", dto.SortOrder));
                            command.Parameters.Add(new SQLiteParameter("@value", dto.Value));
                            command.Parameters.Add(new SQLiteParameter("@reportOperator", dto.ReportOperator));

                            command.CommandText = @"
INSERT INTO ReportFilter(
    reportCode
    , columnCode
    , sortOrder
    , value
    , reportOperator
)
VALUES(
    @reportCode
    , @columnCode
    , @sortOrder
    , @value
    , @reportOperator
)
                ";

                            // Any exception from this insert skips the Commit below.
                            command.ExecuteNonQuery();
                        }
                    }
                    // Disposing the transaction without reaching Commit rolls everything back.
                    transaction.Commit();
                }
            }
        }
    }
}
