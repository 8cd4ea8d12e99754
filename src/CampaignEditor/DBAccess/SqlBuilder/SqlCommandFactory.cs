/*
 * Turns the SelectQuery that each subclass supplies into SQLiteCommand objects. Every public
 * Create method makes a fresh helper and lets SelectQuery.ToSql render the statement for a
 * SqlType, while the helper gathers parameters and external databases. The connection and those
 * parameters are then bound to the command. Depending on the method, the SELECT is wrapped in
 * ATTACH and DETACH statements for the gathered databases, sent bare, or replaced by only the
 * ATTACH or only the DETACH part.
 */
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.SqlBuilder {
    /// <summary>
    /// SQL クリエを操作するためのメソッド、プロパティを公開します。
    /// </summary>
    public abstract class SqlCommandFactory {
        
        /// <summary>
        /// Each subclass returns its built query here, and every command this class makes is
        /// rendered from it.
        /// </summary>
        internal abstract SelectQuery SelectQuery {
            get;
        }

        /// <summary>
        /// <see cref="SqlCommandFactory"/> クラスの新しいインスタンスの生成します。
        /// </summary>
        public SqlCommandFactory() {
        }

        /// <summary>
        /// A null connection leaves the command's connection unset, so the caller can assign one
        /// later.
        /// </summary>
        private void SetUpCommand(SQLiteCommand command,
                                  SQLiteConnection connection,
                                  _SqlBuildHelper sqlInfo) {
            if(connection != null) {
                command.Connection = connection;
            }
            // ID parameters go in first, then the ordinary ones. Both come from the same helper
            // that rendered this command's text.
            command.Parameters.AddRange((from p in sqlInfo.IdParameters.Concat<SQLiteParameter>(sqlInfo.Parameters) select p).ToArray());
        }

        /// <summary>
        /// SQL で使用するまたは使用した、レコードセットに含まれる任意のフィールドの名前を取得します
        /// </summary>
        public string[] Columns {
            get {
                // Aliases come back in alphabetical order, not in the order they were added to the
                // select list.
                return (from c in this.SelectQuery.SelectColumns
                        orderby c.Alias
                        select c.Alias).ToArray();
            }
        }
        
        private SQLiteCommand CreateCommand(SqlType sqlType, SQLiteConnection connection, string[] selectColumns, out _SqlBuildHelper sqlInfo) {
            // A new helper per command keeps parameter numbering starting at @P0 and @I0, and
            // keeps databases gathered for one command out of another.
            sqlInfo = new _SqlBuildHelper(this.SelectQuery);
            var command = new SQLiteCommand(this.BuildSql(sqlInfo, sqlType, selectColumns));
            SetUpCommand(command, connection, sqlInfo);
            return command;
        }
        
        /// <summary>
        /// SELECT 文で検索するカラムを指定して SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="selectColumns">SELECT 文で検索するカラムの名前を指定します。</param>
        /// <returns>SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateCommand(SQLiteConnection connection, params string[] selectColumns) {
            _SqlBuildHelper sqlInfo;
            return CreateCommand(SqlType.Normal, connection, selectColumns, out sqlInfo);
        }
        
        /// <summary>
        /// SQL 文に対して行数を集計するように指示を付加して SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <returns>行数を戻すように指示された SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateCountCommand(SQLiteConnection connection) {
            _SqlBuildHelper sqlInfo;
            return this.CreateCommand(SqlType.CountOnly, connection, null, out sqlInfo);
        }
        
        /// <summary>
        /// SQL 文に対して主キーの値だけを検索する指示を付加して SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <returns>主キーの値だけを検索するように指示された SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateGetAllIdsCommand(SQLiteConnection connection) {
            _SqlBuildHelper sqlInfo;
            return this.CreateCommand(SqlType.IdOnly, connection, null, out sqlInfo);
        }
        
        /// <summary>
        /// プライマリキーを指定して 1 件のレコードを検索する SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="parameter">検索条件のプライマリキー値に使用された SQLiteParameter 値の参照先を指定します。</param>
        /// <param name="selectColumns">SELECT 文で検索するカラムの名前を指定します。</param>
        /// <returns>指定したプライマリキーをパラメーターに指定できる SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateGetRowByIdCommand(SQLiteConnection connection, out SQLiteParameter parameter,params string[] selectColumns) {
            _SqlBuildHelper sqlInfo;
            var command = this.CreateCommand(SqlType.FindById, connection, selectColumns, out sqlInfo);
            // Takes the first ID parameter, so the FindById rendering has to register at least
            // one. The caller sets its value to pick the row.
            parameter = sqlInfo.IdParameters[0];
            return command;
        }
        
        /// <summary>
        /// プライマリキーを複数指定して複数行のレコードを検索する SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="parameters">複数の検索条件に使用された SQLiteParameter 値の参照配列の参照先を指定します。</param>
        /// <param name="selectColumns">SELECT 文で検索するカラムの名前を指定します。</param>
        /// <returns>指定したプライマリキーをパラメーターに指定できる SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateGetRowsByIdCommand(SQLiteConnection connection, out SQLiteParameter[] parameters, params string[] selectColumns) {
            _SqlBuildHelper sqlInfo;
            var command = this.CreateCommand(SqlType.FindByIds, connection, selectColumns, out sqlInfo);
            // The caller sets these values to the keys to fetch. How many there are is whatever
            // ToSql registered for FindByIds.
            parameters = sqlInfo.IdParameters.ToArray();
            return command;
        }
        
        /// <summary>
        /// DISTINCT を付加した SELECT コマンドを生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="selectColumns">SELECT 文で検索するカラムの名前を指定します。</param>
        /// <returns>SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateDistinctCommand(SQLiteConnection connection, params string[] selectColumns) {
            _SqlBuildHelper sqlInfo;
            var command = CreateCommand(SqlType.Distinct, connection, selectColumns, out sqlInfo);
            return command;
        }
        
        private string BuildSql(_SqlBuildHelper sqlInfo, SqlType sqlType, params string[] selectColumns) {
            // ToSql runs first because it is what fills sqlInfo.Databases; without it the loops
            // below would find the set empty.
            var sql = this.SelectQuery.ToSql(sqlInfo, sqlType, selectColumns);
            var sb = new StringBuilder();
            // The text is laid out as one ATTACH per gathered database, then the SELECT, then one
            // DETACH per database. With one external database the command is therefore its attach,
            // the select, and its detach.
            foreach(var d in sqlInfo.Databases) {
                d.ToSql(sb, AttachMode.Attach);
            }
            sb.Append(sql);
            foreach(var d in sqlInfo.Databases) {
                d.ToSql(sb, AttachMode.Detach);
            }
            return sb.ToString();
        }


        /// <summary>
        /// SELECT 文で検索するカラムのみを指定して、ATTACH / DETCH 文を含まない SELECT コマンドを
        /// 生成します。
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="selectColumns">SELECT 文で検索するカラムの名前を指定します。</param>
        /// <returns>SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateCommandWithoutTach(SQLiteConnection connection,params string[] selectColumns) {
            _SqlBuildHelper sqlInfo;
            return this.CreateCommandWithoutTach(SqlType.Normal, connection, selectColumns, out sqlInfo);
        }

        /// <summary>
        /// Sends only the SELECT, so the databases it refers to must already be attached on the
        /// connection. For example, run CreateCommandTachOnly with attach first and with detach
        /// afterwards.
        /// </summary>
        private SQLiteCommand CreateCommandWithoutTach(SqlType sqlType, SQLiteConnection connection, string[] selectColumns, out _SqlBuildHelper sqlInfo) {
            sqlInfo = new _SqlBuildHelper(this.SelectQuery);
            var command = new SQLiteCommand(this.SelectQuery.ToSql(sqlInfo, sqlType, selectColumns));
            SetUpCommand(command, connection, sqlInfo);
            return command;
        }

        /// <summary>
        /// SELECT コマンドに含まれる ATTACH 文/ DETCH 文のみを生成します
        /// </summary>
        /// <param name="connection">使用するコネクションを指定します。</param>
        /// <param name="attachMode">ATTACH / DETCH の種類を指定します。</param>
        /// <returns>ATTACH / DETCH 文のみの SELECT コマンドを返します。</returns>
        public SQLiteCommand CreateCommandTachOnly(SQLiteConnection connection, AttachMode attachMode) {
            _SqlBuildHelper sqlInfo;
            return this.CreateCommand(SqlType.Normal, connection,out sqlInfo, attachMode);
        }

        private SQLiteCommand CreateCommand(SqlType sqlType, SQLiteConnection connection,out _SqlBuildHelper sqlInfo, AttachMode attachMode) {
            sqlInfo = new _SqlBuildHelper(this.SelectQuery);
            var command = new SQLiteCommand(this.BuildSql(sqlInfo, sqlType, attachMode));
            SetUpCommand(command, connection, sqlInfo);
            return command;
        }

        private string BuildSql(_SqlBuildHelper sqlInfo, SqlType sqlType, AttachMode attachMode) {
            // Renders the full SELECT only so that the helper learns which databases it uses. The
            // SELECT text is discarded, and only the statements for attachMode are returned.
            var sql = this.SelectQuery.ToSql(sqlInfo, sqlType, null);
            var sb = new StringBuilder();
            foreach(var d in sqlInfo.Databases) {
                d.ToSql(sb, attachMode);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A concrete subclass, needed because SqlBuildHelper is abstract and its constructor is
        /// protected.
        /// </summary>
        private sealed class _SqlBuildHelper : SqlBuildHelper { 
            public _SqlBuildHelper(SelectQuery selectQuery): base(selectQuery)
            { }
        }

    }
}
