/*
 * Collects, while one SQL statement is rendered, the SQLite parameters it needs and the non-MAIN
 * databases it touches. AddParameter names each parameter from a running counter: @P0, @P1 and so
 * on by default, or @I0, @I1 between BeginAddIdParameter and EndAddIdParameter. The two kinds are
 * kept in separate lists, and their combined count is capped at SqliteLimitVariableNumber.
 * SqlCommandFactory reads the lists and the database set afterwards to fill the command.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.SqlBuilder {

    /// <summary>
    /// SqlCommandFactory で使用される SQL 文毎にパラメータ付けられた名前を保持するためのベースクラス。
    /// </summary>
    internal abstract class SqlBuildHelper {
        private const string defaultParameterPrefix = "P";
        private const string iDParameterPrefix = "I";

        private readonly SelectQuery selectQuery;
        /// <summary>
        /// The counters only grow, so each statement needs a fresh helper for numbering to restart
        /// at 0.
        /// </summary>
        private int parameterCounter;
        private int idParameterCounter;
        private string parameterPrefix;

        protected readonly IList<SQLiteParameter> paramters;
        protected readonly IList<SQLiteParameter> idParamters;
        protected readonly ISet<Database> databases;
        /// <summary>
        /// SqlBuildHelper クラスの新しいインスタンスを生成します。
        /// </summary>
        protected SqlBuildHelper(SelectQuery selectQuery) {
            this.selectQuery = selectQuery;
            this.parameterCounter = 0;
            this.idParameterCounter = 0;
            this.parameterPrefix = defaultParameterPrefix;
            this.paramters = new List<SQLiteParameter>();
            this.idParamters = new List<SQLiteParameter>();
            this.databases = new HashSet<Database>();
        }

        /// <summary>
        /// <see cref="DBAccess.SqlBuilder.SelectQuery"/> クエリオブジェクトを取得します。
        /// </summary>
        public SelectQuery SelectQuery {
            get { return this.selectQuery; }
        }
        /// <summary>
        /// このクエリに含まれる外部データベースのリストを取得します
        /// </summary>
        public ISet<Database> Databases {
            get { return this.databases; }
        }

        /// <summary>
        /// <see cref="SQLiteParameter"/> のリストを取得します。
        /// </summary>
        public IList<SQLiteParameter> Parameters {
            get { return this.paramters; }
        }
        
        /// <summary>
        /// ID 検索で使用される <see cref="SQLiteParameter"/> の配列を取得します。
        /// </summary>
        public SQLiteParameter[] IdParameters {
            // Returns a new array on each call, whereas Parameters hands out the live list.
            get { return this.idParamters.ToArray(); }
        }

        /// <summary>
        /// WHERE 条件で ID を表すパラメーターを追加します。
        /// </summary>
        public void BeginAddIdParameter() {
            // Stays in ID mode until EndAddIdParameter, so every AddParameter call in between
            // lands in the ID list.
            this.parameterPrefix = iDParameterPrefix;
        }

        /// <summary>
        /// WHERE 条件で ID を表すパラメーターを追加終了します。
        /// </summary>
        public void EndAddIdParameter() {
            this.parameterPrefix = defaultParameterPrefix;
        }

        /// <summary>
        /// パラメータ―を追加します。
        /// </summary>
        /// <returns>新しい<see cref="ParameterInfo"/></returns>
        internal ParameterInfo AddParameter() {
            // The limit is checked before adding, so the total never passes it. With 998 ordinary
            // and 1 ID parameter the sum is 999, and the next call throws
            // TooManySqlVariablesException.
            if(this.parameterCounter + this.idParameterCounter >= SqliteLimitVariableNumber) {
                throw new TooManySqlVariablesException();
            }
            SQLiteParameter parameter = null;
            switch(this.parameterPrefix) {
                case defaultParameterPrefix:
                    // The name takes the current count, so the first ordinary parameter is @P0 and
                    // the next is @P1.
                    parameter = new SQLiteParameter(string.Format("@{0}{1}", this.parameterPrefix, this.parameterCounter));
                    this.paramters.Add(parameter);
                    this.parameterCounter++;
                    break;
                case  iDParameterPrefix:
                    parameter = new SQLiteParameter(string.Format("@{0}{1}", iDParameterPrefix, this.idParameterCounter));
                    this.idParamters.Add(parameter);
                    this.idParameterCounter++;
                    break;
            }
            return new ParameterInfo(parameter);
        }
        /// <summary>
        /// 外部データベースデータベースを追加する
        /// </summary>
        /// <param name="database">外部データベース</param>
        internal void AddDatabase(Database database) {
            // MAIN never enters the set, so no ATTACH or DETACH statement is generated for it.
            // Every other database id is kept for those statements.
            if(database.Id != "MAIN") {
                this.databases.Add(database);
            }
        }
        
        // 制限パラメータの最大数。
        internal static int SqliteLimitVariableNumber = 999;
    }
    
    /// <summary>
    /// SQL パラメーターの数が制限を越えた時に生成する例外。
    /// </summary>
    public class TooManySqlVariablesException : Exception {
        /// <summary>
        /// このクラスの新しいインスタンスを生成します。
        /// </summary>
        public TooManySqlVariablesException() : base(String.Format("SQL パラメーターの数が{0:#,##0}を越えました。", SqlBuildHelper.SqliteLimitVariableNumber)) { }
    }
}
