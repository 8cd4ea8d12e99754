/*
 * Caches the geographic location rows of the static SQLite database for the code master's culture
 * in one table shared by every instance, and answers lookups against it. The constructor fills the
 * cache on first use through the culture query. The lookup methods then filter the cache by full
 * name or code and take the first match in sortOrder. Cached code and status lookups return one of
 * two sentinel strings, which tell an empty cache apart from a missing match; the full name lookup
 * and the overload that takes its own table return null in both cases.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SQLite;
using System.Globalization;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.StaticDbDataSetTableAdapters;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForGeographicLocationDataAccess : SSDbConnection
    {
        /// <summary>
        /// Returned by the cached code and status lookups when the table has rows but none match.
        /// </summary>
        public const string __NA_RETURN__ = "（該当なし）";
        /// <summary>
        /// Returned by the cached code and status lookups when the cache holds no rows at all.
        /// </summary>
        public const string __COUNT_ZERO__ = "";

        /// <summary>
        /// Static, so it is loaded once and shared by all instances until it is replaced.
        /// </summary>
        private static StaticDbDataSet.GeographicLocationDataTable geographicLocationDataTable;
        private DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        public DBConnectForGeographicLocationDataAccess()
        {
            // An existing non-empty cache is kept; a null or empty one triggers a fresh query, so
            // a culture with no rows is queried again by every new instance.
            if (geographicLocationDataTable != null && geographicLocationDataTable.Rows.Count > 0) { return; }
            // The query returns null when the culture has no rows; an empty table takes its place
            // so later Count checks never meet null.
            geographicLocationDataTable = this.GetGeographicLocationDataTable(codeMaster.cultureInfo) ?? new StaticDbDataSet.GeographicLocationDataTable();
        }

        public StaticDbDataSet.GeographicLocationDataTable GetGeographicLocationDataTable()
        {
            return geographicLocationDataTable;
        }

        public bool IsExists(string name)
        {
            // Each *, %, [ and ] is wrapped in brackets, turning "a*b" into "a[*]b", and single
            // quotes are doubled before the name goes into the filter expression.
            Regex regex = new Regex(@"[*%\[\]]", RegexOptions.None);
            // The static table is empty, not null, when the culture had no rows.
            if (geographicLocationDataTable.Count > 0
                && geographicLocationDataTable.Select("fullName = '" + regex.Replace(name, "[$0]").Replace("'", "''") + "'", "sortOrder").Count() > 0)
            {
                return true;
            }
            return false;
        }

        public string GetGeographicLocationCode(string name)
        {
            if (geographicLocationDataTable.Count > 0)
            {
                // Only single quotes are doubled here, so O'Hara becomes 'O''Hara' inside the
                // filter.
                DataRow[] rows = geographicLocationDataTable.Select("fullName = '" + name.Replace("'", "''") + "'", "sortOrder");
                if (rows.Count() > 0)
                {
                    // When several rows share a full name, the one earliest in sortOrder supplies
                    // the code.
                    return rows[0][geographicLocationDataTable.codeColumn.Ordinal].ToString();
                }
                else
                {
                    return __NA_RETURN__;
                }
            }
            return __COUNT_ZERO__;
        }

        /// <summary>
        /// 地域コードを取得
        /// </summary>
        /// <param name="name">地域名</param>
        /// <param name="targetGeographicLocationDataTable">参照先DataTable</param>
        /// <returns>該当コード。該当なしの場合はnulが返ります</returns>
        public string GetGeographicLocationCode(string name, StaticDbDataSet.GeographicLocationDataTable targetGeographicLocationDataTable)
        {
            // Works on the caller's table instead of the cache, so the cache is neither read nor
            // loaded.
            if (targetGeographicLocationDataTable.Count > 0)
            {
                DataRow[] rows = targetGeographicLocationDataTable.Select("fullName = '" + name.Replace("'", "''") + "'", "sortOrder");
                if (rows.Count() > 0)
                {
                    return rows[0][targetGeographicLocationDataTable.codeColumn.Ordinal].ToString();
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        public string GetGeographicLocationStatus(string code)
        {
            if (geographicLocationDataTable.Count > 0)
            {
                // The code is placed between quotes exactly as given.
                DataRow[] rows = geographicLocationDataTable.Select("code = '" + code + "'", "sortOrder");
                if (rows.Count() > 0)
                {
                    return rows[0][geographicLocationDataTable.statusColumn.Ordinal].ToString();
                }
                else
                {
                    return __NA_RETURN__;
                }

            }
            return __COUNT_ZERO__;
        }

        public string GetGeographicLocationFullName(string code)
        {
            if (geographicLocationDataTable.Count > 0)
            {
                DataRow[] rows = geographicLocationDataTable.Select("code = '" + code + "'", "sortOrder");
                if (rows.Count() > 0)
                {
                    return rows[0][geographicLocationDataTable.fullNameColumn.Ordinal].ToString();
                }
                else
                {
                    return null;
                }

            }
            return null;

        }

        public string GetComboboxDisplayValue()
        {
            StringBuilder sb = new StringBuilder();
            // With no filter expression, every cached row is returned.
            DataRow[] rows = geographicLocationDataTable.Select();
            if (rows.Count() > 0)
            {
                foreach (DataRow row in rows)
                {
                    // The separator goes before every name but the first, so rows "A" and "B" give
                    // "A|B".
                    if (sb.Length > 0) { sb.Append('|'); }
                    sb.Append(row[geographicLocationDataTable.fullNameColumn.Ordinal].ToString());
                }
                return sb.ToString();
            }
            return string.Empty;
        }

        public StaticDbDataSet.GeographicLocationDataTable GetGeographicLocationDataTable(CultureInfo cultureInfo)
        {
            StaticDbDataSet.GeographicLocationDataTable dataTable = new StaticDbDataSet.GeographicLocationDataTable();
            // The new connection is stored in the inherited connection field.
            this.connection = SSDbConnection.CreateStaticDatabaseConnection();
            this.connection.Open();
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                string sqlText = "Select * From GeographicLocation ";
                sqlText += " where culture = @culture";
                sqlText += " order by sortOrder;";
                cmd.CommandText = sqlText;
                // Convert.ToString gives the culture name, such as "ja-JP", which is matched
                // against the culture column.
                cmd.Parameters.AddWithValue("@culture", Convert.ToString(cultureInfo));
                SQLiteDataReader reader = cmd.ExecuteReader();
                dataTable.Load(reader);

                // Zero rows yields null instead of an empty table; the constructor relies on this
                // to substitute its own empty table.
                if (dataTable.Count > 0)
                {
                    return dataTable;
                }
            }
            return null;
        }

    }
}
