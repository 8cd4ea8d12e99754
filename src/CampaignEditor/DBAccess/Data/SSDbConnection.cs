/*
 * Locates and creates connections to the application's SQLite databases: a static DB, a common DB
 * holding the Accounts table, per-account DB files copied from a template, and temporary DB files
 * copied from another template. All locations come from static paths under the application data
 * directory. Each account's file name is stored in Accounts.dbName and combined with the database
 * directory to form its path. The connection factories return unopened SQLiteConnections, and the
 * instance field connection is what subclasses assign and use per call. Static helpers also sweep
 * unregistered account files and temporary files, and read nullable numbers from readers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Properties;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// SS用SQLiteデータベース接続クラスです。
    /// </summary>
    public class SSDbConnection
    {
        /// <summary>
        /// 静的データベースのファイル名
        /// </summary>
        private static string staticDatabaseFileName = "StaticDB.sqlite";

        /// <summary>
        /// 共通データベースのファイル名
        /// </summary>
        private static string commonDatabaseFileName = "CommonDB.sqlite";

        /// <summary>
        /// アカウント用データベースのテンプレートファイル名
        /// </summary>
        private static string accountDatabaseTemplateFileName = "AccountDB.sqlite";

        /// <summary>
        /// 一時データベースのファイル名
        /// </summary>
        private static string temporaryDatabaseTemplateFileName = "TempDB.sqlite";

        /// <summary>
        /// SSのデータベースフォルダ名
        /// </summary>
        public static string databaseDirectoryName = "Data";

        /// <summary>
        /// YCEのデータフォルダ名
        /// </summary>
        private static string dataDirectoryName = "YCEData";

        /// <summary>
        /// 一時ファイル フォルダのパス
        /// </summary>
        private static readonly string temporaryPath = Path.GetTempPath();

        /// <summary>
        /// SSのデータベースディレクトリフルパス
        /// </summary>
        public static readonly string databaseDirectory = Path.Combine(Common.Tools.APPDATA_SS_DIR, databaseDirectoryName);

        /// <summary>
        /// 静的データベースのフルパス
        /// </summary>
        private static readonly string staticDatabaseFilePath = Path.Combine(databaseDirectory, staticDatabaseFileName);

        /// <summary>
        /// 共通データベースのフルパス
        /// </summary>
        private static readonly string commonDatabaseFilePath = Path.Combine(databaseDirectory, commonDatabaseFileName);

        /// <summary>
        /// アカウント用データベースのテンプレートフルパス
        /// </summary>
        private static readonly string accountDatabaseTemplateFilePath = Path.Combine(databaseDirectory, accountDatabaseTemplateFileName);

        /// <summary>
        /// 一時データベースのフルパス
        /// </summary>
        private static readonly string temporaryDatabaseTemplateFilePath = Path.Combine(databaseDirectory, temporaryDatabaseTemplateFileName);

        /// <summary>
        /// アカウントID
        /// </summary>
        private static long currentAccountId = 0;

        /// <summary>
        /// アカウント用データベース接続
        /// </summary>
        protected SQLiteConnection connection;

        /// <summary>
        /// アカウントIDプロパティ
        /// </summary>
        public static long CurrentAccountId
        {
            // The value is backed by a static field, so it is shared by every instance and
            // subclass in the process.
            get { return currentAccountId;}
            set { currentAccountId = value; }
        }

        /// <summary>
        /// データベースのクリーンアップを行います。
        /// </summary>
        public static void CleanUp()
        {
            try
            {
                // アカウントリストを取得して、HashSet に登録する。

                var validAccountFiles = new HashSet<string>();

                // The common DB's Accounts table lists which account files are still registered.
                using (SQLiteConnection conn = CreateCommonDatabaseConnection())
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();

                    cmd.CommandText = @"SELECT a.dbName FROM Accounts a";

                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // NULL or blank names are skipped so they cannot match any file.
                            if (!reader.IsDBNull(0) && !string.IsNullOrWhiteSpace(reader.GetString(0)))
                            {
                                // Only the name without its extension is kept, so '123-0.sqlite'
                                // becomes '123-0', which is the form the regex group captures
                                // below.
                                validAccountFiles.Add(System.IO.Path.GetFileNameWithoutExtension(reader.GetString(0)));
                            }
                        }
                    }
                }

                // 有効なアカウントファイルをチェック

                Regex regex = new Regex(@"^(\d+-\d+)\.sqlite.*$", RegexOptions.IgnoreCase);

                // Every file in the database directory is tested against ^(\d+-\d+)\.sqlite.*$.
                // The group captures the '{accountId}-{n}' stem, and .* also matches companion
                // files such as '123-0.sqlite-wal'. Files such as StaticDB.sqlite or the templates
                // do not match and are never touched.
                foreach (string filePath in System.IO.Directory.GetFiles(DatabaseDirectory))
                {
                    System.Text.RegularExpressions.Match match = regex.Match(System.IO.Path.GetFileName(filePath));
                    if (match.Success && !validAccountFiles.Contains(match.Groups[1].Value))
                    {
                        // A matching file whose stem is not registered is deleted. With only
                        // '123-0.sqlite' registered, '123-1.sqlite' and '123-1.sqlite-shm' go,
                        // while '123-0.sqlite-wal' stays. Any exception, such as a locked file,
                        // ends the whole sweep and is discarded by the empty catch.
                        System.IO.File.Delete(filePath);
                    }
                }
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// 指定したアカウントIDのデータベースをアカウントテンプレートDBからコピーを行いファイルのフルパスを返します。
        /// </summary>
        /// <param name="accountId">作成するアカウントID</param>
        /// <returns>作成したDBのファイルパス</returns>
        /// <remarks>
        /// すでに存在する場合は、採番し直してコピーします。
        /// </remarks>
        public static string CreateNewAccountDatabase(long accountId)
        {
            // Names follow '{accountId}-{n}.sqlite', the same shape CleanUp's regex recognises.
            const string FILENAME_PATTERN = @"{0}-{1}.sqlite";

            for (int i = 0; i < int.MaxValue; i++)
            {
                string filename, filepath;

                filename = string.Format(FILENAME_PATTERN, accountId, i);
                filepath = System.IO.Path.Combine(SSDbConnection.DatabaseDirectory, filename);

                // The first free number wins. For example, with 123-0.sqlite and 123-1.sqlite
                // present, the template is copied to 123-2.sqlite.
                if (!System.IO.File.Exists(filepath))
                {
                    try
                    {
                        // overwrite is false, so a file that appears between the existence check
                        // and the copy raises IOException instead of being replaced.
                        System.IO.File.Copy(SSDbConnection.AccountDatabaseTemplateFilePath, filepath, false);

                        return filepath;
                    }
                    catch (System.IO.IOException ex)
                    {
                        // An IOException from the copy caused by the file appearing in between
                        // moves on to the next number. Any other exception from the copy
                        // propagates.
                        if (!System.IO.File.Exists(filepath))
                        {
                            throw;
                        }
                        continue;
                    }
                }
            }

            // This is reached only if every number from 0 to int.MaxValue - 1 is taken.
            throw new System.Exception("データダウンロード用のワークデータベースの作成に失敗しました。");
        }

        /// <summary>
        /// Replaces an account's registered DB file name and execute time on the common DB inside
        /// one transaction. The old name is read first and, when deleteOldFile is true, that file
        /// is deleted before the UPDATE runs.
        /// </summary>
        public static void SetAccountDatabaseFilePathAndExecuteTime(long accountId ,string databaseFilePath, string executeTime, bool deleteOldFile = true)
        {
            using (SQLiteConnection conn = CreateCommonDatabaseConnection())
            {
                conn.Open();

                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = @"SELECT a.dbName FROM Accounts a WHERE a.accountId = @accountId";
                        cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;

                        object dbFile = cmd.ExecuteScalar();

                        // ExecuteScalar returns null only when no Accounts row exists. A row with
                        // a NULL dbName yields DBNull instead, passes this check, and gives an
                        // empty name below, so no delete is attempted.
                        if (dbFile == null) { throw new ArgumentException("指定されたアカウントIDが存在しません。"); }

                        // 古い一時ファイルを削除する。

                        if (deleteOldFile)
                        {
                            string oldDbFile = dbFile.ToString();
                            // The stored name is relative, so it is combined with
                            // DatabaseDirectory before the existence check and the delete.
                            if (!string.IsNullOrWhiteSpace(oldDbFile) && System.IO.File.Exists(Path.Combine(DatabaseDirectory, oldDbFile)))
                            {
                                try
                                {
                                    System.IO.File.Delete(Path.Combine(DatabaseDirectory, oldDbFile));
                                }
                                catch
                                {
                                    // 開いているファイルはエラーとなる。
                                }
                            }
                        }
                    }

                    // Accounts テーブルに登録されているファイルパスを保存する。

                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = @"UPDATE Accounts SET dbName = @dbName, executeTime = @executeTime WHERE accountId = @accountId";
                        cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;
                        // Only the file name is stored, without its directory.
                        // GetAccountDatabaseFilePath joins it back onto the database directory, so
                        // the new file must live there.
                        cmd.Parameters.Add("@dbName", DbType.String).Value = System.IO.Path.GetFileName(databaseFilePath);
                        cmd.Parameters.Add("@executeTime", DbType.String).Value = executeTime;
                        cmd.ExecuteNonQuery();
                    }

                    // The commit covers the SELECT and the UPDATE. The file delete above is not
                    // part of the transaction.
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// 取得可能アカウントのデータベースファイルが存在するかをしめす値を返します。
        /// </summary>
        /// <param name="accountId">検索するアカウントID</param>
        public static bool ContainsAccount(long accountId)
        {
            // This is true whenever Accounts has a text dbName for the id. The file is not checked
            // on disk, and even an empty dbName gives a non-empty path (the directory itself).
            return !string.IsNullOrWhiteSpace(GetAccountDatabaseFilePath(accountId));
        }

        /// <summary>
        /// 登録されている取得可能なアカウントを取得します。
        /// </summary>
        /// <param name="accountId">取得するアカウント</param>
        public static CommonDbDataSet.AccountsDataTable GetAccount(long accountId = 0)
        {
            CommonDbDataSet.AccountsDataTable table = new CommonDbDataSet.AccountsDataTable();

            using (SQLiteConnection conn = CreateCommonDatabaseConnection())
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = @"SELECT a.* FROM Accounts a";

                // An accountId of 0 means no filter, so all accounts are returned.
                if (accountId != 0)
                {
                    cmd.CommandText += " WHERE a.accountId = @accountId";
                    cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;
                }

                conn.Open();

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // DataTable.Load fills the typed table from the reader, matching columns by
                    // name.
                    table.Load(reader);
                }

                return table;
            }
        }

        /// <summary>
        /// Returns the full path of the account's DB file. It returns null when there is no row or
        /// dbName is NULL, because ExecuteScalar then gives null or DBNull, neither of which is a
        /// string.
        /// </summary>
        public static string GetAccountDatabaseFilePath(long accountId)
        {
            using (SQLiteConnection conn = CreateCommonDatabaseConnection())
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = @"SELECT a.dbName FROM Accounts a WHERE a.accountId = @accountId";
                cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;

                conn.Open();
                
                if (cmd.ExecuteScalar() is string)
                {
                    return System.IO.Path.Combine(databaseDirectory, cmd.ExecuteScalar() as string);
                }
                else
                {
                    return null;
                }

            }            
        }

        /// <summary>
        /// SSのデータベースディレクトリパスプロパティ
        /// </summary>
        public static string DatabaseDirectory
        {
            // databaseDirectory is fixed at type initialization from Common.Tools.APPDATA_SS_DIR.
            // It is declared before the file paths derived from it, and static initializers run in
            // textual order, so that order matters.
            get { return databaseDirectory; }
        }

        /// <summary>
        /// 静的DBファイルパスプロパティ
        /// </summary>
        public static string StaticDatabaseFilePath
        {
            get { return staticDatabaseFilePath; }
        }

        /// <summary>
        /// 共通DBファイルパスプロパティ
        /// </summary>
        public static string CommonDatabaseFilePath
        {
            get { return commonDatabaseFilePath; }
        }

        /// <summary>
        /// アカウントDBテンプレートファイルパスプロパティ
        /// </summary>
        public static string AccountDatabaseTemplateFilePath
        {
            get { return accountDatabaseTemplateFilePath; }
        }

        /// <summary>
        /// アカウントDBテンプレートファイル名プロパティ
        /// </summary>
        public static string AccountDatabaseTemplateFileName
        {
            get { return accountDatabaseTemplateFileName; }
        }

        /// <summary>
        /// SSのデータベースディレクトリ名プロパティ
        /// </summary>
        public static string DatabaseDirectoryName
        {
            get { return databaseDirectoryName; }
        }

        /// <summary>
        /// YCEのデータファイルディレクトリ名プロパティ
        /// </summary>
        public static string DataDirectoryName
        {
            get { return dataDirectoryName; }
        }

        /// <summary>
        /// ファイルパスを指定します。
        /// </summary>
        /// <param name="path">パス</param>
        public static SQLiteConnection CreateConnection(string path, SQLiteJournalModeEnum journalMode = SQLiteJournalModeEnum.Wal, SynchronizationModes synchronizationMode = SynchronizationModes.Off)
        {
            // The connection string fixes the file, journal mode and sync mode. The connection is
            // returned unopened, so the caller opens and disposes it. The defaults are WAL
            // journaling with synchronization off.
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = path;
            builder.JournalMode = journalMode;
            builder.SyncMode = synchronizationMode;

            return new SQLiteConnection(builder.ConnectionString);
        }

        #region internal static SQLiteConnection CreateStaticDatabaseConnection()

        /// <summary>
        /// 静的DB用のDB接続を行います。
        /// </summary>
        internal static SQLiteConnection CreateStaticDatabaseConnection()
        {
             // This passes the same WAL/Off settings as CreateConnection's defaults, stated
             // explicitly.
             return CreateConnection(StaticDatabaseFilePath, SQLiteJournalModeEnum.Wal, SynchronizationModes.Off);
        }

        #endregion

        #region public static SQLiteConnection CreateCommonDatabaseConnection()

        /// <summary>
        /// 共通データベース用のDB接続を行います。
        /// </summary>
        public static SQLiteConnection CreateCommonDatabaseConnection()
        {
            return CreateConnection(CommonDatabaseFilePath, SQLiteJournalModeEnum.Wal, SynchronizationModes.Off);
        }

        #endregion

        #region public static SQLiteConnection CreateConnection(long accountId)

        /// <summary>
        /// アカウントIDを指定して、接続を行います。
        /// アカウント用のファイルパスは、Accounts テーブルに登録されている。
        /// 接続時にアカウントテーブルから接続ファイル名を取得し、接続を行う。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        public static SQLiteConnection CreateConnection(long accountId)
        {
            // アカウント用の DB が存在しない場合は作成

            CreateAccountDatabase(accountId);

            // CreateAccountDatabase makes sure the file exists first, and then the Accounts lookup
            // runs again to build the connection path.
            return CreateConnection(GetAccountDatabaseFilePath(accountId), SQLiteJournalModeEnum.Wal, SynchronizationModes.Off);
        }

        #endregion

        #region public SQLiteConnection CreateTeomporaryDatabaseConnection(string operationNo)

        /// <summary>
        /// 一時データベースの接続を行います。
        /// </summary>
        /// <param name="operationNo">YCEで使用している操作のユニークな番号</param>
        /// 
        /// <param name="journalMode">
        /// ジャーナルモード。初期値：Off
        /// </param>
        /// 
        /// <param name="synchronizationMode">
        /// 同期モード。初期値：Off
        /// </param>
        public SQLiteConnection CreateTeomporaryDatabaseConnection(
            string operationNo,
            SQLiteJournalModeEnum journalMode = SQLiteJournalModeEnum.Off,
            SynchronizationModes synchronizationMode = SynchronizationModes.Off)
        {
            // The file path from the out overload is dropped here, and only the connection is
            // returned.
            string temporaryDatabaseFilePath = "";
            return CreateTeomporaryDatabaseConnection(operationNo, out temporaryDatabaseFilePath, journalMode, synchronizationMode);
        }

        /// <summary>
        /// 一時データベースの接続を行います。
        /// 一時データベースのファイルパスを、temporaryDatabaseFilePath に返します。
        /// </summary>
        /// <param name="operationNo">YCEで使用している操作のユニークな番号</param>
        /// 
        /// <param name="journalMode">
        /// ジャーナルモード。初期値：Off
        /// </param>
        /// 
        /// <param name="synchronizationMode">
        /// 同期モード。初期値：Off
        /// </param>
        public SQLiteConnection CreateTeomporaryDatabaseConnection(
            string operationNo,
            out string temporaryDatabaseFilePath,
            SQLiteJournalModeEnum journalMode = SQLiteJournalModeEnum.Off,
            SynchronizationModes synchronizationMode = SynchronizationModes.Off)
        {
            // アプリケーション テンポラリディレクトリの存在チェック

            if (!Directory.Exists(Path.Combine(temporaryPath, dataDirectoryName)))
            {
                // The YCEData folder under the system temp path is created on demand.
                Directory.CreateDirectory(Path.Combine(temporaryPath, dataDirectoryName));
            }

            // 一時ファイル保存先フルパスの取得

            temporaryDatabaseFilePath = Path.Combine(temporaryPath, dataDirectoryName, string.Format("~{0}_{1}.tmp", Path.GetFileNameWithoutExtension(temporaryDatabaseTemplateFileName), operationNo));

            // 一時ファイル作成

            if (!File.Exists(temporaryDatabaseFilePath))
            {
                // The file is named '~TempDB_{operationNo}.tmp', so operationNo '42' gives
                // '~TempDB_42.tmp'. The template is copied only when that file is missing, so a
                // later call with the same operationNo reopens the existing data instead of
                // starting fresh.
                File.Copy(temporaryDatabaseTemplateFilePath, temporaryDatabaseFilePath);
            }

            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = temporaryDatabaseFilePath;
            builder.JournalMode = journalMode;
            builder.SyncMode = synchronizationMode;

            // Besides being returned, the new connection replaces whatever the instance field
            // held, and it is not opened here. Journal mode defaults to Off here, unlike the WAL
            // used by the other factories.
            connection = new SQLiteConnection(builder.ConnectionString);

            return connection;
        }


        /// <summary>
        /// 一時データベースの接続を行います。(報告書用一時DB)
        /// 一時データベースのファイルパスを、temporaryDatabaseFilePath に返します。
        ///  Applicationの一時フォルダではなく、databaseDirectoryの直下に一時DBを作成する。
        /// </summary>
        /// <param name="operationNo">YCEで使用している操作のユニークな番号</param>
        /// 
        /// <param name="journalMode">
        /// ジャーナルモード。初期値：Off
        /// </param>
        /// 
        /// <param name="synchronizationMode">
        /// 同期モード。初期値：Off
        /// </param>
        public SQLiteConnection CreateTeomporaryDatabaseConnectionOnDatabaseDirectory
        (
            string operationNo,
            out string temporaryDatabaseFilePath,
            SQLiteJournalModeEnum journalMode = SQLiteJournalModeEnum.Off,
            SynchronizationModes synchronizationMode = SynchronizationModes.Off)
        {
            // 一時ファイル保存先フルパスの取得

            temporaryDatabaseFilePath = Path.Combine(databaseDirectory, string.Format("~{0}_{1}.tmp", Path.GetFileNameWithoutExtension(temporaryDatabaseTemplateFileName), operationNo));

            // 一時ファイル作成

            if (!File.Exists(temporaryDatabaseFilePath))
            {
                // This uses the same '~TempDB_{operationNo}.tmp' naming and copy-if-missing rule,
                // but in the database directory, which this method does not create.
                // DeleteReportTemporaryDatabaseFile must be given the same operationNo to remove
                // the file.
                File.Copy(temporaryDatabaseTemplateFilePath, temporaryDatabaseFilePath);
            }

            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = temporaryDatabaseFilePath;
            builder.JournalMode = journalMode;
            builder.SyncMode = synchronizationMode;

            // As in the temp-folder variant, the connection is stored in the instance field and
            // returned unopened.
            connection = new SQLiteConnection(builder.ConnectionString);

            return connection;
        }
        #endregion

        #region 一時データベースファイルを削除する

        /// <summary>
        /// 一時データベースファイルを削除します。
        /// </summary>
        public static void DeleteTemporaryDatabaseFile()
        {
            if (Directory.Exists(Path.Combine(temporaryPath, DataDirectoryName)))
            {
                // Every file in the temp YCEData folder is removed, not only files this process
                // created.
                foreach (string tmpFile in Directory.GetFiles(Path.Combine(temporaryPath, DataDirectoryName)))
                {
                    // Only IOException is ignored. Other exceptions, such as
                    // UnauthorizedAccessException, reach the caller.
                    try { File.Delete(tmpFile); }
                    catch (IOException) { }
                    // 別プロセスが使用中、などのエラーが発生するので、
                    // キャッチする。削除できないファイルは、削除できないファイルなので
                    // ほっとっておく
                }
            }
        }

        /// <summary>
        /// 報告書用一時データベースファイルを削除します。
        /// </summary>
        public static void DeleteReportTemporaryDatabaseFile(string tempDbFileName)
        {
            // This rebuilds the name used by
            // CreateTeomporaryDatabaseConnectionOnDatabaseDirectory, so tempDbFileName is the
            // operationNo passed there. For example, '42' targets '~TempDB_42.tmp'.
            string tempDbFilePath = Path.Combine(databaseDirectory, string.Format("~{0}_{1}.tmp", Path.GetFileNameWithoutExtension(temporaryDatabaseTemplateFileName), tempDbFileName));
            if (File.Exists(tempDbFilePath))
            {
                try { File.Delete(tempDbFilePath); }
                catch (IOException) { }
                // 別プロセスが使用中、などのエラーが発生するので、
                // キャッチする。削除できないファイルは、削除できないファイルなので
                // ほっとっておく
            }
        }


        #endregion

        /// <summary>
        /// 指定したアカウントIDのDBファイルがあるか否かを確認し、ない場合はテンプレートからコピーして作成します。
        /// </summary>
        /// <param name="accountId">DBファイルを作成するアカウントID</param>
        private static void CreateAccountDatabase(long accountId)
        {
            // The database directory is created if needed so the template copy below has a
            // destination folder.
            if (!Directory.Exists(DatabaseDirectory))
            {
                Directory.CreateDirectory(DatabaseDirectory);
            }

            // The path comes from Accounts.dbName. For an unregistered account it is null,
            // File.Exists returns false, and File.Copy throws ArgumentNullException.
            var filePath = GetAccountDatabaseFilePath(accountId);

            if (!File.Exists(filePath))
            {
                // Only a missing file is created from the template, and an existing file is never
                // replaced.
                File.Copy(AccountDatabaseTemplateFilePath, filePath);
            }
        }

        /// <summary>
        /// 数値を返します。空白または数値に変換できない場合は、nullを返します。
        /// </summary>
        /// <param name="reader">データリーダー</param>
        /// <param name="index">列番号</param>
        internal static double? GetNullableDouble(SQLiteDataReader reader, int index)
        {
            // Returns null for SQL NULL, blank text or unparsable text, and reads other column
            // types directly.
            if (reader.IsDBNull(index))
            {
                return null;
            }
            else if (reader.GetFieldType(index) == typeof(String))
            {
                string str = reader.GetString(index);

                if (string.IsNullOrWhiteSpace(str))
                {
                    return null;
                }
                else
                {
                    double value;
                    // Text is parsed with double.TryParse, which uses the current culture. For
                    // example, '1.5' gives 1.5 and 'abc' gives null.
                    if (double.TryParse(str, out value))
                    {
                        return value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                return reader.GetDouble(index);
            }
        }

        /// <summary>
        /// Applies the same rules as GetNullableDouble to 64-bit integers: NULL, blank or
        /// unparsable text gives null, and other column types are read with GetInt64. For example,
        /// '12' gives 12, but '1.5' gives null because long.TryParse rejects decimals.
        /// </summary>
        internal static long? GetNullableInt64(SQLiteDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return null;
            }
            else if (reader.GetFieldType(index) == typeof(String))
            {
                string str = reader.GetString(index);

                if (string.IsNullOrWhiteSpace(str))
                {
                    return null;
                }
                else
                {
                    long value;
                    if (long.TryParse(str, out value))
                    {
                        return value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                return reader.GetInt64(index);
            }
        }



    }
}
