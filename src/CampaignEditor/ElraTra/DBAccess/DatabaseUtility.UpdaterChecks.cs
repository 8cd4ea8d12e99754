/*
 * Answers the questions DatabaseUpdater asks during an update, and records what each step did. The
 * Is...Database checks classify a dbName from the common database's Versions list by its bare file
 * name. The IsUpdateAd_ checks tell whether a stored version is older than a release. Static,
 * temporary and account-template databases are refreshed by copying the bundled template over the
 * data-folder file and then recording the template's version. Account databases instead record
 * their version under the account id. AlterTableAddColumnLabelId builds ALTER SQL only for the
 * labelId tables that the current account template contains, and the caller runs it.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using DorvaNor.Logging;
using static ElraTra.DBAccess.DatabaseUpdater;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// DatabaseUpdater が使う判定とバージョン記録。
    /// 静的DB・一時DB・アカウントDBテンプレートはプログラムが持つテンプレートそのものなので、更新はテンプレートの上書きコピー。
    /// </summary>
    public static partial class DatabaseUtility
    {
        /// <summary>
        /// データフォルダに共通DBがあるか(無ければ初回起動で、更新するものがない)
        /// </summary>
        public static bool IsCommonDatabaseExist
        {
            // Only the file's presence is checked, so an empty or unreadable file still counts as
            // existing.
            get { return File.Exists(GetDatabaseFilePath(DatabaseType.CommonDb)); }
        }

        /// <summary>Versions の dbName が静的DBか</summary>
        public static bool IsStaticDatabase(string databaseFileName)
        {
            return IsFileName(databaseFileName, staticDatabaseFileName);
        }

        /// <summary>Versions の dbName が一時DBか</summary>
        public static bool IsTemporaryDatabase(string databaseFileName)
        {
            return IsFileName(databaseFileName, temporaryDatabaseTemplateFileName);
        }

        /// <summary>Versions の dbName がアカウントDBのテンプレートか</summary>
        public static bool IsAccountTemplateDatabase(string databaseFileName)
        {
            return IsFileName(databaseFileName, accountDatabaseTemplateFileName);
        }

        /// <summary>Versions の dbName が共通DBか</summary>
        public static bool IsCommonDatabase(string databaseFileName)
        {
            return IsFileName(databaseFileName, commonDatabaseFileName);
        }

        /// <summary>
        /// Directory parts are dropped and letter case is ignored. A stored dbName that includes a
        /// folder, or that differs from the expected name only in case, still matches; a plain path
        /// comparison would miss both.
        /// </summary>
        private static bool IsFileName(string databaseFileName, string fileName)
        {
            return string.Equals(Path.GetFileName(databaseFileName), fileName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>静的DBをテンプレートで置き換え、バージョンを記録する</summary>
        public static void UpdateStaticDatabase(Version version)
        {
            ReplaceWithTemplate(DatabaseType.StaticDb, staticDatabaseFileName, version);
        }

        /// <summary>一時DBをテンプレートで置き換え、バージョンを記録する</summary>
        public static void UpdateTemporaryDatabase(Version version)
        {
            ReplaceWithTemplate(DatabaseType.TempDb, temporaryDatabaseTemplateFileName, version);
        }

        /// <summary>アカウントDBのテンプレートを置き換え、バージョンを記録する(既存のアカウントDBはそれぞれの手順で更新する)</summary>
        public static void UpdateAccountDatabaseTemplateDatabase(Version version)
        {
            ReplaceWithTemplate(DatabaseType.AccountDB, accountDatabaseTemplateFileName, version);
        }

        private static void ReplaceWithTemplate(DatabaseType databaseType, string fileName, Version version)
        {
            // Overwriting is allowed, so the data-folder copy is replaced outright. If the copy
            // throws, the next two lines never run and no version is recorded, so the step is
            // still pending on the next update.
            File.Copy(GetTemplateFilePath(databaseType), GetDatabaseFilePath(databaseType), true);
            // The version is written only after the copy succeeded, so Versions never names a
            // template version that the file does not hold.
            UpdateDatabaseVersionInfo(fileName, version, false);
            Loggers.Shared.Information("データベースをテンプレートで更新しました。- {0} バージョン【{1}】".FormatInvariant(fileName, version));
        }

        /// <summary>
        /// アカウントDBのバージョンを記録する(共通DBの Versions ではアカウントIDが dbName)
        /// </summary>
        public static void UpdateDatabaseVersionInfo(AccountInfo account, Version version)
        {
            // Invariant culture makes the id text the same on every machine, whatever the user's
            // locale.
            UpdateDatabaseVersionInfo(account.FileName, version, true, account.Id.ToString(CultureInfo.InvariantCulture));
        }

        public static bool IsUpdateAd_9_8_0(Version version)
        {
            return !(version >= new Version(9, 8, 0, 0));
        }

        public static bool IsUpdateAd_9_9_0(Version version)
        {
            return !(version >= new Version(9, 9, 0, 0));
        }

        public static bool IsUpdateAd_9_10_0(Version version)
        {
            return !(version >= new Version(9, 10, 0, 0));
        }

        public static bool IsUpdateAd_9_11_0(Version version)
        {
            return !(version >= new Version(9, 11, 0, 0));
        }

        /// <summary>
        /// labelId 列(LONG)を追加する SQL。表、Redo、Undo のうち、テンプレートのアカウントDBにある表だけ
        /// </summary>
        public static string AlterTableAddColumnLabelId(string tableName)
        {
            // Starts empty. If none of the three table variants exist in the template, the result
            // is an empty string and the caller has nothing to run.
            string alterTable = string.Empty;
            foreach (var table in new[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                // Example: for "X", if the template holds X and XUndo but not XRedo, the result is
                // the two ALTER statements for X and then XUndo.
                if (TemplateHasTable(table))
                {
                    alterTable += AlterTableAddColumnForOneTableOneColumn(table, "labelId", "LONG");
                }
            }
            return alterTable;
        }

        private static bool TemplateHasTable(string tableName)
        {
            // Reads the file at the AccountDB data path, which is where
            // UpdateAccountDatabaseTemplateDatabase copies the template, so the answer follows the
            // most recently copied template. Each call opens its own connection, which makes three
            // per AlterTableAddColumnLabelId call.
            using (var conn = CreateDatabaseConnection(GetDatabaseFilePath(DatabaseType.AccountDB)))
            using (var command = conn.CreateCommand())
            {
                conn.Open();
                // Only entries of type table count, not views or indexes. The name comparison is
                // exact, including letter case.
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name;";
                command.Parameters.Add("@name", DbType.String).Value = tableName;
                // ExecuteScalar returns the count as an object, so it is converted before the
                // comparison. Any count above zero means the table is present.
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        // 9.8.0～9.11.0 の手順: 同梱のテンプレートは 9.13.0 で、これらのリリースの定義変更の中身は
        // 手元の資料から分からない。どの手順もデータベースを変えない(古いDBは 9.6.0 までの手順で更新される)。

        public static void GetReplaceSQLForAppMigration9_8_0(Version version, IsUpdateExecute isUpdate)
        {
        }

        public static void GetReplaceSQLForAppMigration9_10_0(Version version, IsUpdateExecute isUpdate)
        {
        }

        public static void GetReplaceSQLForAppMigration9_11_0(Version version, IsUpdateExecute isUpdate)
        {
        }

        public static string AlterTableAddColumn_9_8_0()
        {
            return string.Empty;
        }

        public static string AlterTableAddColumn_9_9_0()
        {
            return string.Empty;
        }

        public static string AlterTableAddColumn_9_10_0()
        {
            return string.Empty;
        }

        public static void DeleteValueLynks201901(Version version, AccountInfo accounts, IsUpdateExecute isUpdate)
        {
        }

        public static void DeleteMaximizeConversionsForLynks201901(Version version, AccountInfo accounts, IsUpdateExecute isUpdate)
        {
        }
    }
}
