/*
 * Locates and opens the program's SQLite databases, and keeps their schema and version records
 * current. File paths come from three places: the data directory supplied by
 * DatabaseFilePathProperties for live databases, a Data folder beside the executable for
 * templates, and a mirror of that folder under the per-user VirtualStore for the static database.
 * The common database holds the account list and a Versions table of version strings keyed by
 * database name; each account database is opened from the dbName stored for that account. Each
 * public method creates its own connection, opens it and disposes it before returning. Steps that
 * span two files ATTACH the second file to a connection before any transaction begins. The alter
 * methods first ask an IsUpdateExecute delegate, and run the SQL from a second delegate only when
 * it returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using DorvaNor.Logging;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// データベースに対する処理を行うクラスです。
    /// </summary>
    public static partial class DatabaseUtility
    {
        /// <summary>
        /// 静的データベースファイル名を取得します。
        /// </summary>
        private const string staticDatabaseFileName = "StaticDB.sqlite";

        /// <summary>
        /// 共通データベースファイル名を取得します。
        /// </summary>
        private const string commonDatabaseFileName = "CommonDB.sqlite";

        /// <summary>
        /// アカウントデータベースのテンプレートファイル名を取得します。
        /// </summary>
        private const string accountDatabaseTemplateFileName = "AccountDB.sqlite";

        /// <summary>
        /// テンポラリーテータベースのテンプレートファイル名を取得します。
        /// </summary>
        private const string temporaryDatabaseTemplateFileName = "TempDB.sqlite";

        /// <summary>
        /// データベースを格納するディレクトリ名を取得します。
        /// </summary>
        private const string databaseDirectoryName = "Data";

        /// <summary>
        /// 仮想ストレージのディレクトリ名を取得します。
        /// </summary>
        private const string VirtualStoreDirName = "VirtualStore";

        /// <summary>
        /// テンプレートを格納するディレクトリパスを取得します。
        /// </summary>
        private static readonly string templateDirectory;

        /// <summary>
        /// YCEの仮想ストレージのパスを取得します。
        /// </summary>
        private static readonly string galvorioVirtualStoreDirectory;

        /// <summary>
        /// <see cref="DatabaseUtility"/>の静的な初期化を行います。
        /// </summary>
        static DatabaseUtility()
        {
            // Templates live in a Data folder next to the running executable; for example,
            // C:\Apps\Editor\Editor.exe gives C:\Apps\Editor\Data. This path is fixed for the life
            // of the process.
            templateDirectory = Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), databaseDirectoryName);

            // The index of ":\" marks where the drive letter ends; for C:\Apps\Editor\Data it is
            // 1.
            int driveSeparatorIndex = templateDirectory.IndexOf(@":\");
            // Adding 2 skips past ":\", so Substring(3) gives Apps\Editor\Data, and the result is
            // LocalApplicationData\VirtualStore\Apps\Editor\Data. That is the per-user folder
            // where Windows file virtualization redirects writes aimed at a protected program
            // directory.
            galvorioVirtualStoreDirectory = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                VirtualStoreDirName,
                templateDirectory.Substring(driveSeparatorIndex + 2));
        }

        /// <summary>
        /// テンプレートを格納するディレクトリパスを取得します。
        /// </summary>
        public static string TemplateDirectory
        {
            get
            {
                // Returns the value fixed by the static constructor; GetTemplateFilePath builds
                // every template path from it.
                return templateDirectory;
            }
        }

        /// <summary>
        /// データベースファイルパスを取得します。
        /// </summary>
        /// <param name="databaseType">データベースのタイプ</param>
        /// <returns>データベースファイルパス</returns>
        /// <exception cref="ArgumentException"><paramref name="databaseType"/>に無効な値が指定されました。</exception>
        public static string GetDatabaseFilePath(DatabaseType databaseType)
        {
            // All live database paths sit in the configured data directory. TempDb and AccountDB
            // resolve to the template file names, so the live copies carry the same names as their
            // templates. Any other value, including an undefined integer cast to the enum, throws.
            switch (databaseType)
            {
                case DatabaseType.StaticDb:
                    return Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, staticDatabaseFileName);

                case DatabaseType.CommonDb:
                    return Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, commonDatabaseFileName);

                case DatabaseType.TempDb:
                    return Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, temporaryDatabaseTemplateFileName);
                case DatabaseType.AccountDB:
                    return Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, accountDatabaseTemplateFileName);

                default:
                    throw new ArgumentException("databaseType に無効な値が指定されました。");
            }
        }

        /// <summary>
        /// テンプレートファイルのフルパスを取得します。
        /// </summary>
        /// <param name="databaseType">データベースのタイプ</param>
        /// <returns>テンプレートファイルのフルパス</returns>
        /// <exception cref="ArgumentException"><paramref name="databaseType"/>に無効な値が指定されました。</exception>
        public static string GetTemplateFilePath(DatabaseType databaseType)
        {
            // Matches GetDatabaseFilePath case for case but roots the same file names in the
            // executable's Data folder, so a type's live path and template path differ only in
            // directory.
            switch (databaseType)
            {
                case DatabaseType.StaticDb:
                    return Path.Combine(TemplateDirectory, staticDatabaseFileName);

                case DatabaseType.CommonDb:
                    return Path.Combine(TemplateDirectory, commonDatabaseFileName);

                case DatabaseType.TempDb:
                    return Path.Combine(TemplateDirectory, temporaryDatabaseTemplateFileName);

                case DatabaseType.AccountDB:
                    return Path.Combine(TemplateDirectory, accountDatabaseTemplateFileName);

                default:
                    throw new ArgumentException("databaseType に無効な値が指定されました。");
            }
        }

        /// <summary>
        /// 仮想ファイルのフルパスを取得します。
        /// </summary>
        /// <param name="databaseType">データベースのタイプ</param>
        /// <returns>仮想ファイルのフルパス</returns>
        /// <exception cref="ArgumentException"><paramref name="databaseType"/>に無効な値が指定されました。</exception>
        public static string GetVirtualFilePath(DatabaseType databaseType)
        {
            // Only StaticDb has a virtual-store path. CommonDb, TempDb and AccountDB throw
            // ArgumentException here, although the other two lookups accept them.
            switch (databaseType)
            {
                case DatabaseType.StaticDb:
                    return Path.Combine(galvorioVirtualStoreDirectory, staticDatabaseFileName);

                default:
                    throw new ArgumentException("databaseType に無効な値が指定されました。");
            }
        }

        /// <summary>
        /// 指定したアカウントを取得します。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <returns>アカウント情報</returns>
        public static AccountInfo GetAccount(long accountId)
        {
            // Reuses the filtered query, so the dictionary holds at most this one account. When
            // the account is absent, has isValid other than 1 or has status other than 1, the
            // dictionary is empty and the indexer throws KeyNotFoundException.
            return GetAccounts(accountId)[accountId];
        }

        /// <summary>
        /// アカウント情報の一覧を取得します。
        /// </summary>
        /// <returns>アカウント情報の一覧</returns>
        public static Dictionary<long, AccountInfo> GetAccounts()
        {
            // 0 is the sentinel for "no id filter", which is why the private overload cannot look
            // up an account whose id is 0 on its own.
            return GetAccounts(0);
        }

        /// <summary>
        /// アカウント情報の一覧を取得します。
        /// </summary>
        /// <param name="accountId">アカウントID、全アカウントを取得する場合は0を指定</param>
        /// <returns>アカウント情報の一覧</returns>
        private static Dictionary<long, AccountInfo> GetAccounts(long accountId)
        {
            // Account rows live in the common database. The connection and command are disposed
            // when the method returns, after the reader has been drained into the dictionary.
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            using (var command = conn.CreateCommand())
            {
                conn.Open();

                // Only rows with isValid = 1 and status = 1 are kept. The accountId condition is
                // spliced in for a non-zero id only, and before ORDER BY, so the statement stays
                // valid in both forms.
                command.CommandText = @"
SELECT
    a.accountId
    a,accountName
    , a.dbName
FROM
    Accounts a
WHERE
    a.isValid = 1
    AND a.status = 1" +
                (accountId == 0 ? string.Empty : @"
    AND a.accountId = @accountId") + @"
ORDER BY
    a.accountId";

                // The parameter is bound only when the SQL text references it, which keeps the
                // text and the parameters in step.
                if (accountId != 0)
                {
                    command.Parameters.Add("@accountId", DbType.Int64).Value = accountId;
                }

                var accounts = new Dictionary<long, AccountInfo>();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by position: 0 is accountId, 1 the name, and 2 the
                        // dbName that CreateDatabaseConnection(AccountInfo) later treats as a file
                        // name inside the data directory.
                        AccountInfo AccountInfo = new AccountInfo()
                        {
                            Id = reader.GetInt64(0),
                            Name = reader.GetString(1),
                            FileName = reader.GetString(2)
                        };

                        // Add throws ArgumentException on a duplicate id, so the query must yield
                        // each accountId once.
                        accounts.Add(reader.GetInt64(0), AccountInfo);
                    }
                }

                return accounts;
            }
        }

        /// <summary>
        /// データベースへの接続を表す <see cref="SQLiteConnection"/> を作成します。
        /// </summary>
        /// <param name="databaseFilePath">データベースのパス</param>
        /// <returns>データベースへの接続</returns>
        private static SQLiteConnection CreateDatabaseConnection(string databaseFilePath)
        {
            // Only DataSource is set, so every other connection option keeps the provider's
            // default. The builder turns the path into a well-formed connection string.
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder
            {
                DataSource = databaseFilePath
            };

            // The connection is returned unopened; every caller opens it and disposes it.
            return new SQLiteConnection(builder.ConnectionString);
        }

        /// <summary>
        /// アカウントDBへの接続を表す <see cref="SQLiteConnection"/> を作成します。
        /// </summary>
        /// <param name="account">アカウント情報</param>
        /// <returns>データベースへの接続</returns>
        private static SQLiteConnection CreateDatabaseConnection(AccountInfo account)
        {
            // The account's dbName is rooted in the data directory; for example, a dbName of
            // acc1.sqlite becomes DataDirectoryPath\acc1.sqlite.
            return CreateDatabaseConnection(Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, account.FileName));
        }

        /// <summary>
        /// データベースへの接続を表す <see cref="SQLiteConnection"/> を作成します。
        /// </summary>
        /// <param name="databaseType">データベースのタイプ</param>
        /// <returns>データベースへの接続</returns>
        private static SQLiteConnection CreateDatabaseConnection(DatabaseType databaseType)
        {
            // Goes through GetDatabaseFilePath, so an invalid type throws ArgumentException before
            // any connection object is created.
            return CreateDatabaseConnection(GetDatabaseFilePath(databaseType));
        }

        /// <summary>
        /// アカウント情報／データベースのバージョン情報を登録します。
        /// </summary>
        public static void RegisterVersions()
        {
            // Ids are collected first and the reader is closed before the loop, so the loop's
            // ATTACH, INSERT and DETACH run with no reader open on the connection.
            List<long> accountIds = new List<long>();

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                // バージョンが登録されていないアカウントを取得
                using (var command = conn.CreateCommand())
                {
                    // An account counts as unregistered when Versions has no row whose dbName
                    // equals the account id as text. CAST turns 42 into "42", the same form
                    // accountId.ToString() writes below, so an account registered once is skipped
                    // on later runs.
                    command.CommandText = @"
SELECT
    a.accountId
FROM
    Accounts a
WHERE
    a.isValid = 1
    AND a.status = 1
    AND NOT EXISTS (SELECT * FROM Versions v WHERE v.dbName = CAST(a.accountId AS TEXT))
ORDER BY
    a.accountId";

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            accountIds.Add(reader.GetInt64(0));
                        }
                    }
                }

                // With nothing to register, the method returns and the using block closes the
                // connection.
                if (accountIds.Count == 0)
                {
                    return;
                }

                // 登録されてないアカウント情報を追加
                foreach (long accountId in accountIds)
                {
                    // Each account database is attached under the alias adb outside any
                    // transaction, because SQLite rejects ATTACH and DETACH inside one. GetAccount
                    // opens a second, short-lived connection to the common database to fetch the
                    // dbName.
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = "ATTACH @path AS adb;";
                        command.Parameters.Add("@path", DbType.String).Value =
                            Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, GetAccount(accountId).FileName);
                        command.ExecuteNonQuery();
                    }

                    using (var transaction = conn.BeginTransaction())
                    using (var command = conn.CreateCommand())
                    {
                        // Copies every row of the account database's Version table into Versions,
                        // with the account id as dbName; a single Version row gives one Versions
                        // row per account. OR REPLACE overwrites any row that conflicts on a
                        // unique key instead of failing.
                        command.CommandText = @"
INSERT OR REPLACE INTO
    Versions
SELECT
    @accountId
    , v.version
FROM
    adb.Version v;";

                        // Bound as a string so the stored dbName matches the CAST(... AS TEXT)
                        // test in the query above.
                        command.Parameters.Add("@accountId", DbType.String).Value = accountId.ToString();
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }

                    // Detaching before the next iteration frees the adb alias; attaching another
                    // file under an alias still in use would fail.
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = "DETACH adb;";
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// データベースのバージョンのディクショナリを作成します。
        /// </summary>
        /// <returns>データベースファイル名をキー、バージョンを値としたディクショナリ</returns>
        public static Dictionary<string, Version> GetDatabaseVersions()
        {
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            using (var command = conn.CreateCommand())
            {
                conn.Open();

                // Reads every Versions row: account entries keyed by id text, and entries written
                // by UpdateDatabaseVersionInfo keyed by file name or alias.
                command.CommandText = @"
SELECT
    v.dbName
    , v.version
FROM
    Versions v
ORDER BY
    v.dbName DESC;";

                Dictionary<string, Version> ret = new Dictionary<string, Version>();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each version string needs at least three dot-separated integer parts,
                        // the form Version.ToString(3) writes, so "1.4.2" becomes Version(1, 4, 2,
                        // 0). Fewer parts throw IndexOutOfRangeException, a non-numeric part
                        // throws FormatException, and parts beyond the third are ignored.
                        string[] versions = reader.GetString(1).Split('.');
                        // Add throws on a repeated dbName, and the fourth component is always 0.
                        ret.Add(reader.GetString(0), new Version(int.Parse(versions[0]), int.Parse(versions[1]), int.Parse(versions[2]), 0));
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// データベースバージョンを登録します。
        /// </summary>
        /// <param name="databaseFileName">データベースファイル名</param>
        /// <param name="version">バージョン</param>
        /// <param name="updateSelfInfo">自身のバージョン情報を更新する場合は <c>true</c> 、
        /// 更新しない場合は <c>false</c></param>
        /// <param name="alias">データベースファイル名の別名。</param>
        public static void UpdateDatabaseVersionInfo(string databaseFileName, Version version, bool updateSelfInfo, string alias = null)
        {
            // Writes the version into the common database's Versions table, and also into the
            // target database's own Version table when updateSelfInfo is true, all in one
            // transaction on the common connection.
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                // Update する DB から共通DBの Foreign Keys が有効にならないようする
                if (updateSelfInfo && !IsCommonDatabase(databaseFileName))
                {
                    // A database other than the common one is attached as updated, so one
                    // connection and one transaction can change both files. Only the file-name
                    // part of databaseFileName is kept, and it is rooted in the data directory.
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "ATTACH @path AS updated";
                        cmd.Parameters.Add("@path", DbType.String).Value =
                            Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(databaseFileName));
                        cmd.ExecuteNonQuery();
                    }
                }

                using (var transaction = conn.BeginTransaction())
                using (var command = conn.CreateCommand())
                {
                    // The statements are concatenated and run as one command: the optional Version
                    // update first, then the Versions upsert, both using the @version parameter.
                    StringBuilder sb = new StringBuilder();

                    if (updateSelfInfo)
                    {
                        // When the target is the common database itself, its Version table is in
                        // the main schema and nothing is attached, so the unqualified table name
                        // is used.
                        if (!IsCommonDatabase(databaseFileName))
                        {
                            sb.Append(@"
UPDATE
    updated.Version
SET
    version = @version;");
                        }
                        else
                        {
                            sb.Append(@"
UPDATE
    Version
SET
    version = @version;");
                        }
                    }

                    // The Versions upsert runs whatever the value of updateSelfInfo.
                    sb.Append(@"
INSERT OR REPLACE INTO
    Versions
VALUES
    (@dbName, @version);");

                    command.CommandText = sb.ToString();
                    // When alias is given, it replaces the file name as the Versions key.
                    command.Parameters.Add("@dbName", DbType.String).Value = alias ?? Path.GetFileName(databaseFileName);
                    // ToString(3) keeps major.minor.build, so Version(2, 1, 0, 7) is stored as
                    // "2.1.0"; GetDatabaseVersions parses this three-part form back.
                    command.Parameters.Add("@version", DbType.String).Value = version.ToString(3);
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }

                // Uses the same condition as the attach block, so DETACH runs only when updated
                // was attached, and only after the commit has ended the transaction.
                if (updateSelfInfo && !IsCommonDatabase(databaseFileName))
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "DETACH updated;";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// アカウントDBに対してアルターを行います。
        /// </summary>
        /// <param name="version">Program.Versionのバージョン情報</param>
        /// <param name="accounts">アカウント情報</param>
        /// <param name="isUpdate">アルターの処理を実行するか判定(true:最新バージョン false:最新バージョン以前)</param>
        /// <param name="getAlterSQL">アルターを行うSQL文</param>
        public static void AlterAccountDB(
            Version version,
            AccountInfo accounts,
            DatabaseUpdater.IsUpdateExecute isUpdate,
            DatabaseUpdater.GetAlterSQL getAlterSQL)
        {
            // The delegate decides from the version whether this step applies; when it returns
            // false, no connection is opened.
            if (!isUpdate(version))
            {
                return;
            }

            //// アルターを含む定義変更の処理
            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                // The supplied SQL runs as one command in one transaction. If it throws, Commit is
                // never reached, and disposing the uncommitted transaction rolls it back, so the
                // account database is unchanged and the caller sees the exception.
                using (var transaction = conn.BeginTransaction())
                using (var command = conn.CreateCommand())
                {
                    // sqlの定義
                    string sql = string.Empty;

                    // UpdateSQLの取得
                    sql = sql + getAlterSQL();

                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// アカウントDBに対してアルターテーブルを行います。
        /// </summary>
        /// <param name="version">Program.Versionのバージョン情報</param>
        /// <param name="accounts">アカウント情報</param>
        /// <param name="isUpdate">アルターの処理を実行するか判定(true:最新バージョン false:最新バージョン以前)</param>
        /// <param name="getAddColumnSQL">アルターを行うSQL文</param>
        public static void AlterAccountDBForAddColumn(Version version,
                                                      AccountInfo accounts,
                                                      DatabaseUpdater.IsUpdateExecute isUpdate,
                                                      DatabaseUpdater.GetAlterSQLForAddColumn getAddColumnSQL)
        {
            if (!isUpdate(version))
            {
                return;
            }

            //// アルターテーブルを含む定義変更の処理
            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                // Unlike AlterAccountDB, failures here are caught. Any exception from the SQL or
                // the commit is rolled back and the method returns normally, so the caller cannot
                // tell a skipped change from an applied one.
                using (var transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (var command = conn.CreateCommand())
                        {
                            // sqlの定義
                            string sql = string.Empty;

                            // UpdateSQLの取得
                            sql = sql + getAddColumnSQL();

                            command.CommandText = sql;
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                        // The log entry is written only after a successful commit, and it names
                        // the version and the account id.
                        Loggers.Shared.Information(string.Format("バージョンアップに伴うデータ定義変更が行われました。- バージョン【{0}】- アカウントID【{1}】",
                                                              version,
                                                              accounts.Id));
                    }
                    catch
                    {
                        transaction.Rollback();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// グリッド定義に対してデータの更新を行います。
        /// </summary>
        /// <param name="version">Program.Versionのバージョン情報</param>
        /// <param name="isUpdate">アルターの処理を実行するか判定(true:最新バージョン false:最新バージョン以前)</param>
        /// <param name="getReplaceSQL">アルターを行うSQL文</param>
        public static void UpdateGridDisplayStyle(Version version,
                                                  DatabaseUpdater.IsUpdateExecute isUpdate,
                                                  DatabaseUpdater.GetReplaceSQLForUpdateGridDisplayStyle getReplaceSQL)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // グリッド定義を最新バージョンへ更新
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                // StaticDB is attached as static so the delegate's SQL can read its tables while
                // writing to the common database. It is never detached here; the attachment ends
                // when the connection is disposed.
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "ATTACH @path AS static";
                    cmd.Parameters.Add("@path", DbType.String).Value =
                       Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName));
                    cmd.ExecuteNonQuery();
                }

                // The attach ran before BeginTransaction, as SQLite requires. The delegate's SQL
                // then runs in one transaction, and an exception leaves the common database
                // unchanged and propagates.
                using (var transaction = conn.BeginTransaction())
                using (var command = conn.CreateCommand())
                {
                    // アルターの定義
                    string sql = getReplaceSQL();

                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// 共通DBに対してアルターテーブルを行います。
        /// </summary>
        /// <param name="version">Program.Versionのバージョン情報</param>
        /// <param name="isUpdate">アルターの処理を実行するか判定(true:最新バージョン false:最新バージョン以前)</param>
        /// <param name="getAddColumnSQL">アルターを行うSQL文</param>
        public static void AlterCommonDBForAddColumn(Version version,
                                                     DatabaseUpdater.IsUpdateExecute isUpdate,
                                                     DatabaseUpdater.GetAlterSQLForAddColumn getAddColumnSQL)
        {
            if (!isUpdate(version))
            {
                return;
            }

            //// アルターテーブルを含む定義変更の処理
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                // Follows the same pattern as AlterAccountDBForAddColumn but targets the common
                // database: any failure is rolled back and swallowed, and success is not logged.
                using (var transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (var command = conn.CreateCommand())
                        {
                            // sqlの定義
                            string sql = string.Empty;

                            // UpdateSQLの取得
                            sql = sql + getAddColumnSQL();

                            command.CommandText = sql;
                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 共通DBに対してアルターを行います。
        /// </summary>
        /// <param name="version">Program.Versionのバージョン情報</param>
        /// <param name="isUpdate">アルターの処理を実行するか判定(true:最新バージョン false:最新バージョン以前)</param>
        /// <param name="getAlterSQL">アルターを行うSQL文</param>
        public static void AlterCommonDB(Version version,
                                         DatabaseUpdater.IsUpdateExecute isUpdate,
                                         DatabaseUpdater.GetAlterSQL getAlterSQL)
        {
            if (!isUpdate(version))
            {
                return;
            }

            //// アルターを含む定義変更の処理
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                // Same as AlterAccountDB but on the common database: exceptions propagate, and
                // disposing the uncommitted transaction rolls it back.
                using (var transaction = conn.BeginTransaction())
                using (var command = conn.CreateCommand())
                {
                    // sqlの定義
                    string sql = string.Empty;

                    // UpdateSQLの取得
                    sql = sql + getAlterSQL();

                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// アカウントDBに対してデータベースの新規作成を行います。
        /// </summary>
        /// <param name="accounts">アカウント情報</param>
        public static void AccountDBCreateTable(AccountInfo accounts)
        {
            //// アカウント単位のテーブル定義変更の処理
            using (var conn = CreateDatabaseConnection(accounts))
            {
                // Every statement uses IF NOT EXISTS, so objects that already exist are left
                // alone. No explicit transaction is used, so a failure partway leaves the earlier
                // statements applied, and a rerun skips what already exists.
                conn.Open();
                using (var command = conn.CreateCommand())
                {
                    // AdGroupBidMultiplierBeforeEntities is keyed on adGroupId alone, so each ad
                    // group has one row whatever its campaignId. FeedAssociations takes its id
                    // from AUTOINCREMENT, and its six indexes cover lookups by campaign, ad group,
                    // feed item and status.
                    command.CommandText = @"
CREATE TABLE IF NOT EXISTS CampaignBidMultiplierBeforeEntities(
campaignId LONG not null,
bidMultiplier DECIMAL,
constraint CampaignBidMultiplierBeforeEntities_PKC primary key (campaignId));

CREATE TABLE IF NOT EXISTS AdGroupBidMultiplierBeforeEntities(
campaignId LONG not null,
adGroupId LONG not null,
bidMultiplier REAL,
constraint AdGroupBidMultiplierBeforeEntities_PKC primary key (adGroupId));

CREATE INDEX IF NOT EXISTS AdGroupBidMultiplierBeforeEntities_IX1
  on AdGroupBidMultiplierBeforeEntities(campaignId,adGroupId);

CREATE TABLE IF NOT EXISTS FeedAssociations (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , campaignId LONG not null
  , adGroupId LONG
  , feedItemId LONG not null
  , componentType INT not null
  , placeholderType INT
  , dlDate TEXT
  , shape INT not null
  , status INT not null
  , reflectedDate TEXT
  , errorColumnInfo INT default 0
  , devicePlatform INT
  , errorBit INT default 0
) ;

CREATE INDEX IF NOT EXISTS FeedAssociations_IX1
  on FeedAssociations(campaignId,feedItemId);

CREATE INDEX IF NOT EXISTS FeedAssociations_IX2
  on FeedAssociations(campaignId,adGroupId,feedItemId);

CREATE INDEX IF NOT EXISTS FeedAssociations_IX3
  on FeedAssociations(campaignId,adGroupId,status);

CREATE INDEX IF NOT EXISTS FeedAssociations_IX4
  on FeedAssociations(campaignId,status);

CREATE INDEX IF NOT EXISTS FeedAssociations_IX5
  on FeedAssociations(adGroupId,status);

CREATE INDEX IF NOT EXISTS FeedAssociations_IX6
  on FeedAssociations(feedItemId);
";
                    // Further fragments are appended to the same command text, so each must be
                    // complete statements ending in a semicolon. They run in append order, after
                    // the statements above.
                    command.CommandText += CreateTableForAdCustomizer();
                    command.CommandText += CreateTableForRetargetingList();
                    command.CommandText += GetCreateTableSQLForBiddingStrategy();
                    command.CommandText += GetCreateTableSQLForFeedAssociationsUndoRedo();
                    command.CommandText += GetCreateTableSQLForDefaultAdGroup_ErrorInfomation();
                    command.ExecuteNonQuery();

                }
            }
        }

        /// <summary>
        /// アカウントDBに対してデータベースの新規作成を行います。★アドカスタマイザ機能用
        /// </summary>
        private static string CreateTableForAdCustomizer()
        {
            // Builds the ad-customizer SQL in this order: the FeedFolder table and indexes, the
            // FeedItemAdCustomizer table and indexes, then the view statement.
            string sql = string.Empty;
            sql = sql + GetCreateTableSQLForFeedFolder();
            sql = sql + GetCreateTableSQLForFeedItemAdCustomizer();
            sql = sql + GetCreateViewSQLForDynamicAdsListView();

            return sql;
        }

        /// <summary>
        /// FeedFolderテーブルを作成するSQLを取得します。
        /// </summary>
        private static string GetCreateTableSQLForFeedFolder()
        {
            /// アルターSQL
            string sql = string.Empty;

            // CreateSQL
            sql = sql + @"
CREATE TABLE IF NOT EXISTS FeedFolder (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , feedFolderId LONG not null
  , feedFolderName TEXT not null
  , feedAttributeId LONG not null
  , feedAttributeName TEXT
  , placeholderField INT not null
  , columnNo INT
  , shape INT not null
  , status INT not null
  , dlDate TEXT
  , reflectedDate TEXT
  , errorBit INT default 0
);
";

            // Index
            sql = sql + @"
CREATE UNIQUE INDEX IF NOT EXISTS FeedFolder_IX1
  on FeedFolder(feedFolderName,feedAttributeName);

CREATE UNIQUE INDEX IF NOT EXISTS FeedFolder_IX2
  on FeedFolder(feedFolderId,feedAttributeId);

CREATE INDEX IF NOT EXISTS FeedFolder_IX3
  on FeedFolder(status);
";

            // The two unique indexes allow one row per folder-and-attribute pair, by name and by
            // id, so inserting a duplicate pair fails. SQLite treats NULLs in a unique index as
            // distinct, so rows whose feedAttributeName is NULL do not collide on FeedFolder_IX1.
            return sql;
        }

        /// <summary>
        /// FeedItemAdCustomizerテーブルを作成するSQLを取得します。
        /// </summary>
        private static string GetCreateTableSQLForFeedItemAdCustomizer()
        {
            /// アルターSQL
            string sql = string.Empty;

            // CreateSQL
            sql = sql + @"
CREATE TABLE IF NOT EXISTS FeedItemAdCustomizer (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , feedFolderId LONG not null
  , feedItemId LONG not null
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , feedAttributeId1 LONG
  , feedAttributeValue1 TEXT
  , feedAttributeValue1Default TEXT
  , feedAttributeId2 LONG
  , feedAttributeValue2 TEXT
  , feedAttributeValue2Default TEXT
  , feedAttributeId3 LONG
  , feedAttributeValue3 TEXT
  , feedAttributeValue3Default TEXT
  , feedAttributeId4 LONG
  , feedAttributeValue4 TEXT
  , feedAttributeValue4Default TEXT
  , feedAttributeId5 LONG
  , feedAttributeValue5 TEXT
  , feedAttributeValue5Default TEXT
  , feedAttributeId6 LONG
  , feedAttributeValue6 TEXT
  , feedAttributeValue6Default TEXT
  , feedAttributeId7 LONG
  , feedAttributeValue7 TEXT
  , feedAttributeValue7Default TEXT
  , feedAttributeId8 LONG
  , feedAttributeValue8 TEXT
  , feedAttributeValue8Default TEXT
  , feedAttributeId9 LONG
  , feedAttributeValue9 TEXT
  , feedAttributeValue9Default TEXT
  , feedAttributeId10 LONG
  , feedAttributeValue10 TEXT
  , feedAttributeValue10Default TEXT
  , feedAttributeId11 LONG
  , feedAttributeValue11 TEXT
  , feedAttributeValue11Default TEXT
  , feedAttributeId12 LONG
  , feedAttributeValue12 TEXT
  , feedAttributeValue12Default TEXT
  , feedAttributeId13 LONG
  , feedAttributeValue13 TEXT
  , feedAttributeValue13Default TEXT
  , feedAttributeId14 LONG
  , feedAttributeValue14 TEXT
  , feedAttributeValue14Default TEXT
  , feedAttributeId15 LONG
  , feedAttributeValue15 TEXT
  , feedAttributeValue15Default TEXT
  , feedAttributeId16 LONG
  , feedAttributeValue16 TEXT
  , feedAttributeValue16Default TEXT
  , feedAttributeId17 LONG
  , feedAttributeValue17 TEXT
  , feedAttributeValue17Default TEXT
  , feedAttributeId18 LONG
  , feedAttributeValue18 TEXT
  , feedAttributeValue18Default TEXT
  , feedAttributeId19 LONG
  , feedAttributeValue19 TEXT
  , feedAttributeValue19Default TEXT
  , feedAttributeId20 LONG
  , feedAttributeValue20 TEXT
  , feedAttributeValue20Default TEXT
  , startDate TEXT
  , endDate TEXT
  , scheduling TEXT
  , targetingCampaignId LONG
  , targetingAdGroupId LONG
  , targetingKeywordId LONG
  , targetingKeywordText TEXT
  , matchType INT
  , shape INT not null
  , status INT not null
  , dlDate TEXT
  , reflectedDate TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , errorBit INT default 0
);
";

            // Index
            sql = sql + @"
CREATE INDEX IF NOT EXISTS FeedItemAdCustomizer_IX1
  on FeedItemAdCustomizer(feedItemId,feedFolderId);

CREATE INDEX IF NOT EXISTS FeedItemAdCustomizer_IX2
  on FeedItemAdCustomizer(feedFolderId,feedAttributeValue1);
";

            // Each feed item row carries twenty attribute slots, each with an id, a value and a
            // default value; IX2 indexes only the first value, per folder. Neither index is
            // unique, so the same feedItemId may appear in several rows.
            return sql;
        }
    }
}
