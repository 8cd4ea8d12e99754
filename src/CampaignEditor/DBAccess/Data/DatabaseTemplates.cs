/*
 * Builds SQLite template databases in a folder from the DDL scripts next to them, and rebuilds any
 * template that is missing or older than its script or data files. CreateMissing decides for each
 * name which data files apply and calls Create. Create runs the script and then the TSV loaders
 * inside one transaction on a side file, and only after the commit does it move that file into
 * place. Each loader reuses one parameterized command and writes every data line twice, once for
 * ja-JP and once for en-US.
 */
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// データベースのテンプレート (StaticDB, CommonDB, AccountDB, TempDB の .sqlite) を、同じフォルダの
    /// DDL スクリプト (.sql) から作成します。StaticDB にはコードマスター (CodeMaster.tsv) を、StaticDB と CommonDB には
    /// グリッドの既定の列表示 (GridDisplayStyles.tsv) を読み込みます。
    /// 既にあるファイルは、スクリプトより古くなければそのまま使います。
    /// </summary>
    public static class DatabaseTemplates
    {
        /// <summary>
        /// テンプレートのデータベース名 (拡張子なし)
        /// </summary>
        public static readonly string[] Names = { "StaticDB", "CommonDB", "AccountDB", "TempDB" };

        /// <summary>
        /// コードマスターのデータファイル名
        /// </summary>
        public const string CodeMasterFileName = "CodeMaster.tsv";

        /// <summary>
        /// グリッドの既定の列表示のデータファイル名
        /// </summary>
        public const string GridDisplayStylesFileName = "GridDisplayStyles.tsv";

        /// <summary>
        /// フォルダ内で足りない (または古い) テンプレートを作成する
        /// </summary>
        /// <param name="directory">DDL スクリプトのあるフォルダ (実行ファイルの Data フォルダ)</param>
        public static void CreateMissing(string directory)
        {
            foreach (string name in Names)
            {
                string path = Path.Combine(directory, name + ".sqlite");
                string script = Path.Combine(directory, name + ".sql");
                // Only StaticDB gets code master rows. Grid styles go to both StaticDB and
                // CommonDB, and a null path here means that data is neither checked nor loaded.
                string codeMaster = name == "StaticDB" ? Path.Combine(directory, CodeMasterFileName) : null;
                string gridStyles = name == "StaticDB" || name == "CommonDB" ? Path.Combine(directory, GridDisplayStylesFileName) : null;
                // スクリプトかコードマスター・列表示のデータより古いテンプレートは作り直す
                if (!File.Exists(path) || IsNewer(script, path) || (codeMaster != null && IsNewer(codeMaster, path)) || (gridStyles != null && IsNewer(gridStyles, path)))
                {
                    // Reached when the template is missing or any applicable source is newer.
                    // Because of the short-circuit, IsNewer only ever sees a target that exists.
                    Create(path, script, codeMaster, gridStyles);
                }
            }
        }

        private static bool IsNewer(string source, string target)
        {
            // A missing source returns false, so a data file that is absent never forces a rebuild
            // on its own.
            return File.Exists(source) && File.GetLastWriteTimeUtc(source) > File.GetLastWriteTimeUtc(target);
        }

        /// <summary>
        /// DDL スクリプトからデータベースを作成する。途中で失敗したときはファイルを残さない。
        /// </summary>
        /// <param name="path">作成するデータベースファイル</param>
        /// <param name="scriptPath">DDL スクリプト</param>
        /// <param name="codeMasterPath">コードマスターのデータファイル (null なら読み込まない)</param>
        /// <param name="gridStylesPath">グリッドの既定の列表示のデータファイル (null なら読み込まない)。コードマスターと一緒なら
        /// DefaultGridDisplayStyles へ、そうでなければ GridDisplayStyles へ読み込む</param>
        public static void Create(string path, string scriptPath, string codeMasterPath = null, string gridStylesPath = null)
        {
            // The database is built under a side name so that the real path stays untouched until
            // the whole build has committed. Deleting first clears a work file left by an earlier
            // run, and the delete does nothing if there is none.
            string work = path + ".creating";
            File.Delete(work);
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = work }.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    using (var command = connection.CreateCommand())
                    {
                        // The whole script goes in as a single command text, so SQLite runs all of
                        // its statements in order within this transaction.
                        command.CommandText = File.ReadAllText(scriptPath, Encoding.UTF8);
                        command.ExecuteNonQuery();
                    }
                    if (codeMasterPath != null)
                    {
                        // Unlike the grid styles file, this file is not checked for existence.
                        // File.ReadLines throws if it is missing, and the transaction is then left
                        // uncommitted.
                        LoadCodeMaster(connection, codeMasterPath);
                    }
                    if (gridStylesPath != null && File.Exists(gridStylesPath))
                    {
                        // The flag is true only when a code master is loaded. From CreateMissing,
                        // this sends StaticDB rows to DefaultGridDisplayStyles and CommonDB rows
                        // to GridDisplayStyles.
                        LoadGridDisplayStyles(connection, gridStylesPath, codeMasterPath != null);
                    }
                    transaction.Commit();
                }
            }
            // Pooled connections can keep the work file open, and releasing them lets the delete
            // and move below succeed.
            SQLiteConnection.ClearAllPools();
            File.Delete(path);
            // File.Move fails when the destination exists, which is why the old template is
            // deleted first.
            File.Move(work, path);
        }

        /// <summary>
        /// コードマスターのデータファイルを CodeMaster テーブルへ読み込む。
        /// 1 行 1 コードで「groupCd TAB codeId TAB sortOrder TAB 日本語 TAB 英語」、# で始まる行は注釈。
        /// 文言中の \n は改行、\t はタブを表す。
        /// </summary>
        /// <summary>
        /// グリッドの既定の列表示を ja-JP と en-US の行として読み込む。
        /// 1 行 1 列で「gridId TAB gridName TAB colName TAB 表示順 TAB 幅 TAB 表示(1/0)」、# で始まる行は注釈。
        /// </summary>
        private static void LoadGridDisplayStyles(SQLiteConnection connection, string gridStylesPath, bool defaults)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = defaults
                    ? "INSERT OR REPLACE INTO DefaultGridDisplayStyles (gridId, gridName, colName, indispensable, defaultOrder, defaultWidth, defaultVisible, culture) VALUES (@gridId, @gridName, @colName, 0, @order, @width, @visible, @culture)"
                    : "INSERT OR REPLACE INTO GridDisplayStyles (gridId, gridName, colName, orderId, width, visible, culture) VALUES (@gridId, @gridName, @colName, @order, @width, @visible, @culture)";
                // The order of these names matches the TSV columns, so names[i] takes field i.
                string[] names = { "@gridId", "@gridName", "@colName", "@order", "@width", "@visible" };
                // The culture is kept out of the names array because its value comes from the
                // loop, not from the file.
                var culture = command.Parameters.Add("@culture", System.Data.DbType.String);
                foreach (string name in names)
                {
                    command.Parameters.Add(name, System.Data.DbType.String);
                }

                foreach (string line in File.ReadLines(gridStylesPath, Encoding.UTF8))
                {
                    if (line.Length == 0 || line[0] == '#')
                    {
                        continue;
                    }

                    string[] fields = line.Split('\t');
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Fields after the sixth are ignored, and a line with fewer than six
                        // fields throws IndexOutOfRangeException. All values are bound as strings.
                        command.Parameters[names[i]].Value = fields[i];
                    }
                    // Each line becomes two rows that differ only in culture. INSERT OR REPLACE
                    // lets a later duplicate line overwrite an earlier one.
                    foreach (string cultureName in new[] { "ja-JP", "en-US" })
                    {
                        culture.Value = cultureName;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        private static void LoadCodeMaster(SQLiteConnection connection, string codeMasterPath)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT OR REPLACE INTO CodeMaster (groupCd, codeId, culture, displayValue, sortOrder) VALUES (@groupCd, @codeId, @culture, @displayValue, @sortOrder)";
                var groupCd = command.Parameters.Add("@groupCd", System.Data.DbType.String);
                var codeId = command.Parameters.Add("@codeId", System.Data.DbType.String);
                var culture = command.Parameters.Add("@culture", System.Data.DbType.String);
                var displayValue = command.Parameters.Add("@displayValue", System.Data.DbType.String);
                var sortOrder = command.Parameters.Add("@sortOrder", System.Data.DbType.Int32);

                foreach (string line in File.ReadLines(codeMasterPath, Encoding.UTF8))
                {
                    if (line.Length == 0 || line[0] == '#')
                    {
                        continue;
                    }

                    string[] fields = line.Split('\t');
                    groupCd.Value = fields[0];
                    codeId.Value = fields[1];
                    // int.Parse throws FormatException on a non-numeric sort order, which aborts
                    // the whole build.
                    sortOrder.Value = int.Parse(fields[2]);
                    // For example, the line "G, 01, 3, はい, Yes" (tab-separated) gives (G, 01,
                    // ja-JP, はい, 3) and (G, 01, en-US, Yes, 3). Field 3 is Japanese and field 4 is
                    // English.
                    for (int i = 0; i < 2; i++)
                    {
                        culture.Value = i == 0 ? "ja-JP" : "en-US";
                        // The two-character sequences backslash-n and backslash-t in the file
                        // become a real newline and a real tab.
                        displayValue.Value = fields[3 + i].Replace("\\n", "\n").Replace("\\t", "\t");
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
