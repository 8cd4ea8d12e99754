/*
 * Keeps the tables of one SelectQuery in insertion order, found by index or by alias regardless of
 * case, along with one flat collection of every column those tables expose. Adding a table claims
 * it for the query through Parent and copies its columns into that collection. addedColumns
 * records which columns came from which table, so Remove and Clear can take exactly those out
 * again. The Add overload that takes a parent column, and the CodeMaster and GeographicLocation
 * helpers, also register a join in the owning query's Relations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace CampaignEditor.DBAccess.SqlBuilder {

    internal abstract class TableCollection : ICollection<TableExpression> {
        private SelectQuery selectQuery;
        private IList<TableExpression> tables;
        /// <summary>
        /// The flat collection of columns from all tables, exposed as Columns. Its owner is the
        /// SelectQuery, not any single table.
        /// </summary>
        private _ColumnCollection columns;
        /// <summary>
        /// For each table, the columns it put into the flat collection. For a subquery these are
        /// the wrapper columns created when it was added, not the subquery's own objects.
        /// </summary>
        private Dictionary<TableExpression, List<Column>> addedColumns;

        protected TableCollection(SelectQuery selectQuery) {
            this.selectQuery = selectQuery;
            this.tables = new List<TableExpression>();
            this.columns = new _ColumnCollection(selectQuery);
            this.addedColumns = new Dictionary<TableExpression, List<Column>>();
        }

        /// <summary>
        /// 指定したインデックスの配列インデックスにある<see cref="Table"/>を取得します。
        /// </summary>
        /// <param name="index">指定したインデックスを指定します。</param>
        /// <returns>指定したインデックスにある<see cref="Table"/>を返します。</returns>
        public TableExpression this[int index] {
            get { return tables[index]; }
        }
        /// <summary>
        /// 指定したエイリアス名の<see cref="Table"/>を取得します。
        /// </summary>
        /// <param name="alias">エイリアス名を指定します。</param>
        /// <returns>指定したエイリアス名の<see cref="Table"/>を返します。</returns>
        public TableExpression this[string alias] {
            get {
                if(alias == null) {
                    throw new ArgumentNullException("alias が null です。");
                }
                // The lookup compares against the upper-cased alias, so 'sc' and 'SC' both find a
                // table whose Id is 'SC'. A miss returns null, which Contains relies on.
                var id = alias.ToUpperInvariant();
                foreach(var t in this.tables) {
                    if(t.Id == id) {
                        return t;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// <see cref="ColumnCollection"/> クラスのインスタンスを取得します。
        /// </summary>
        public ColumnCollection Columns {
            get { return this.columns; }
        }

        private bool Contains(string alias) {
            return this[alias] != null;
        }
        /// <summary>
        /// 使用するテーブルを新しく作成して追加します。
        /// </summary>
        /// <param name="alias">テーブルのエイリアスを指定する文字列を指定します。</param>
        /// <param name="name">テーブルの名前を指定する文字列を指定します。</param>
        /// <param name="database"><paramref name="name"/> パラメータで指定した名前のデータベースの名前を指定します。</param>
        /// <returns>追加された<see cref="Table"/>クラスのインスタンスを返します。</returns>
        public Table Add(string alias, string name, string database = "MAIN") {
            // Each of the three strings is checked for null first (ArgumentNullException) and then
            // for being blank or whitespace (ArgumentException).
            if(alias == null) {
                throw new ArgumentNullException("alias が null です。");
            }
            if(string.IsNullOrWhiteSpace(alias)) {
                throw new ArgumentException("alias が指定されていません。");
            }
            if(name == null) {
                throw new ArgumentNullException("name が null です。");
            }
            if(string.IsNullOrWhiteSpace(name)) {
                throw new ArgumentException("name が指定されていません。");
            }
            if(database == null) {
                throw new ArgumentNullException("database が null です。");
            }
            if(string.IsNullOrWhiteSpace(database)) {
                throw new ArgumentException("database が指定されていません。");
            }
            // A second table with the same alias in any letter case is refused with
            // DuplicateWaitObjectException, which is an ArgumentException.
            if(this.Contains(alias)) {
                throw new DuplicateWaitObjectException(alias);
            }
            // Built with a null query; Add(TableExpression) then assigns this collection's query
            // as its Parent.
            var table = new _Table(null, alias, name, database);
            this.Add(table);
            return table;
        }
        /// <summary>
        /// 使用するテーブルを追加します。
        /// </summary>
        /// <param name="table">追加する<see cref="Table"/>クラスのインスタンスを指定します。</param>
        public void Add(TableExpression table) {
            if(table == null) {
                throw new ArgumentNullException("table が null です");
            }
            // A table can belong to only one query at a time. Remove and Clear reset Parent to
            // null, after which the table can be added again.
            if(table.Parent != null) {
                throw new ArgumentException(
                     String.Format("{0} はすでに他のクエリに属しています。", table.Alias));
            }
            if(this.Contains(table.Alias)) {
                throw new DuplicateWaitObjectException(String.Format("同一のエイリアス({0})を持つテーブルがすでに存在しています。", table.Alias));
            }
            tables.Add(table);
            // Ownership is set before the columns are copied. The list registered in addedColumns
            // is filled by the loops below and may stay empty.
            table.Parent = this.selectQuery;

            var added = new List<Column>();
            this.addedColumns[table] = added;
            // A subquery's output is exposed through new columns bound to the subquery, each using
            // the inner alias as both alias and expression. An inner column named sort therefore
            // appears as a column named sort on the subquery. A plain table contributes its own
            // Column objects instead.
            if(table is SelectQuery) {
                var sq = (table as SelectQuery);
                foreach(var tc in table.SelectColumns) {
                    var wc = new _Column(sq, tc.Alias, tc.Alias);
                    // Throws ArgumentException if the flat collection already contains the column.
                    this.columns.Add(wc);
                    added.Add(wc);
                }
            } else {
                foreach(var c in table.SelectColumns) {
                    this.columns.Add(c);
                    added.Add(c);
                }
            }
        }
        /// <summary>
        /// <see cref="Table"/>クラスのインスタンスを生成して、追加します。さらに<see cref="SelectQuery.Relations"/>に参照関係も追加します。
        /// </summary>
        /// <param name="alias">テーブルのエイリアスを指定する文字列を指定します。</param>
        /// <param name="name">テーブルの名前を指定する文字列を指定します。</param>
        /// <param name="parentColumn">追加した新しいテーブルが参照している<see cref="Column"/>クラスのインスタンスを指定します。</param>
        /// <param name="isNullable">新しいテーブルが参照している<see cref="Column"/>クラスのインスタンスのnull値を含んでいるかの有無を指定します。</param>
        /// <returns>追加された<see cref="Table"/>クラスのインスタンスを返します。</returns>
        public Table Add(string alias, string name, Column parentColumn, bool isNullable = true) {
            // The table always goes into MAIN. The join pairs parentColumn with the new table's
            // column of the same alias, so passing sc["sharedListId"] joins on the new table's
            // sharedListId.
            var table = this.Add(alias, name, "MAIN");
            this.selectQuery.Relations.Add(parentColumn, table[parentColumn.Alias], isNullable);
            return table;
        }

        /// <summary>
        /// CodeMaster使用する<see cref="Table"/>クラスのインスタンスを生成して、追加します。
        /// </summary>
        /// <param name="alias">テーブルのエイリアスを指定する文字列を指定します。</param>
        /// <param name="group">テーブルの名前を指定する文字列を指定します。</param>
        /// <param name="column"><see cref="CultureInfo.CurrentCulture"/>の列の名前を指定します。</param>
        /// <param name="isNullable">新しいテーブルが参照している<see cref="Column"/>クラスのnull値を含んでいるかの有無を指定します。</param>
        /// <returns>追加された<see cref="Table"/>クラスのインスタンスを返します。</returns>
        public Table AddCodeMaster(string alias, string group, Column column, bool isNullable = true) {
            // Each call adds another CodeMaster table from StaticDB under its own alias, so two
            // lookups need two aliases.
            var table = this.selectQuery.Tables.Add(alias, "CodeMaster", "StaticDB");
            // Joined on codeId = column and narrowed to rows with the given groupCd and the
            // culture name current at this call, for example ja-JP. A later culture change does
            // not alter the stored value.
            var criterion = new AndCriterion(
                new OperatorCriterion(table["groupCd"], Operator.Equal, group),
                new OperatorCriterion(table["culture"], Operator.Equal, System.Globalization.CultureInfo.CurrentCulture.Name));
            this.selectQuery.Relations.Add(column, table["codeId"], isNullable, criterion);
            return table;
        }
        /// <summary>
        /// 地域に関するデータを使用する<see cref="Table"/>クラスのインスタンスを生成して、追加します。
        /// </summary>
        /// <param name="alias">テーブルのエイリアスを指定する文字列を指定します。</param>
        /// <param name="group">テーブルの名前を指定する文字列を指定します。</param>
        /// <param name="column"><see cref="CultureInfo.CurrentCulture"/>の列の名前を指定します。</param>
        /// <param name="isNullable">新しいテーブルが参照している<see cref="Column"/>クラスのnull値を含んでいるかの有無を指定します。</param>
        /// <returns>追加された<see cref="Table"/>クラスのインスタンスを返します。</returns>
        public Table AddGeographicLocation(string alias, string group, Column column, bool isNullable = true) {
            var table = this.selectQuery.Tables.Add(alias, "GeographicLocation", "StaticDB");
            // Same join shape as AddCodeMaster, with GeographicLocation as the lookup table.
            var criterion = new AndCriterion(
                new OperatorCriterion(table["groupCd"], Operator.Equal, group),
                new OperatorCriterion(table["culture"], Operator.Equal, System.Globalization.CultureInfo.CurrentCulture.Name));
            this.selectQuery.Relations.Add(column, table["codeId"], isNullable, criterion);
            return table;
        }
        /// <summary>
        /// <see cref="TableCollection"/>コレクションからすべての条件句をクリアします。
        /// </summary>
        public void Clear() {
            // Parents are cleared and the columns each table contributed are dropped from the flat collection.
            foreach(var t in this.tables) {
                t.Parent = null;
            }
            // Only columns recorded in addedColumns are removed, so columns added straight through
            // Columns stay after Clear.
            foreach(var added in this.addedColumns.Values) {
                foreach(var c in added) {
                    this.columns.Remove(c);
                }
            }
            this.addedColumns.Clear();
            tables.Clear();
        }
        /// <summary>
        /// 指定したテーブルが<see cref="TableCollection"/>コレクションに格納されているかどうかを返します。
        /// </summary>
        /// <param name="table">取得する<see cref="Table"/>クラスのインスタンスを指定します。</param>
        /// <returns>指定した条件句が <see cref="TableCollection"/> 内に格納されているかどうかを返す値。</returns>
        public bool Contains(TableExpression table) {
            return this.tables.Contains(table);
        }
        /// <summary>
        /// 指定したインデックスの配列インデックスから、<see cref="TableCollection"/> 全体を 1 次元の Array にコピーします。
        /// </summary>
        /// <param name="array">
        /// コレクションから要素がコピーされる‭<see cref="Array"/> を指定します。
        /// ‭<see cref="Array"/> には、0 から始まるインデックス番号が必要です。
        /// </param>
        /// <param name="arrayIndex"><paramref name="array"/> のコピーが始まる、0 から始まるインデックスを指定します。</param>
        public void CopyTo(TableExpression[] array, int arrayIndex) {
            this.tables.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// <see cref="TableCollection"/>コレクションに格納されている条件句の数を返します。
        /// </summary>
        public int Count {
            get { return this.tables.Count; }
        }
        /// <summary>
        /// <see cref="TableCollection"/>コレクションが読み取り専用かどうかを示す値を返します。
        /// </summary>
        public bool IsReadOnly {
            get { return false; }
        }
        /// <summary>
        /// 指定した<see cref="TableCollection"/>を<see cref="TableCollection"/>コレクションから削除します。
        /// </summary>
        /// <param name="table">削除する<see cref="TableCollection"/>クラスのインスタンスを指定します。</param>
        /// <returns>
        /// <paramref name="table"/> が正しく削除された場合は、<c>true</c>;
        /// それ以外の場合は <c>false</c>。この値は、<paramref name="table"/> が見つからない場合にも <c>false</c> を返します。 </returns>
        public bool Remove(TableExpression table) {
            // When the table is not in the list, nothing changes and its Parent is left as it was.
            if(this.tables.Remove(table)) {
                table.Parent = null;
                List<Column> added;
                // Drops this table's contributed columns from the flat collection; other tables'
                // columns stay.
                if(this.addedColumns.TryGetValue(table, out added)) {
                    foreach(var column in added) {
                        this.columns.Remove(column);
                    }
                    this.addedColumns.Remove(table);
                }
                return true;
            } else {
                return false;
            }
        }
        /// <summary>
        /// [<see cref="IEnumerable"/>実装]<see cref="TableCollection"/>コレクションを反復処理するために使用できる列挙子を返します。
        /// </summary>
        /// <returns>
        /// <see cref="TableCollection"/>コレクションの要素の <see cref="IEnumerator{T}"/> を返します。</returns>
        public IEnumerator<TableExpression> GetEnumerator() {
            return this.tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }

        /// <summary>
        /// The concrete Column used for the wrapper columns of subqueries.
        /// </summary>
        private sealed class _Column: Column {
            public _Column(SelectQuery selectQuery, string alias, string expression, ColumnType type = ColumnType.Column, params Column[] requireColumns) : base(selectQuery, alias, expression, type, requireColumns)
            { }
        }

        /// <summary>
        /// The concrete Table created by Add(alias, name, database); DebugDisplay supplies the
        /// debugger text.
        /// </summary>
        [DebuggerDisplay("{DebugDisplay,nq}")]
        private sealed class _Table : Table {
            public _Table(SelectQuery selectQuery, string alias, string name, string database) : base(selectQuery, alias, name, database) {
            }
        }

        private sealed class _ColumnCollection : ColumnCollection {
            private readonly SelectQuery selectQuery;

            internal _ColumnCollection(SelectQuery selectQuery) {
                this.selectQuery = selectQuery;
            }
            
            /// <summary>
            /// Reports the owning query as the expression these columns belong to.
            /// </summary>
            protected override TableExpression TableExpression {
                get { return this.selectQuery; }
            }

            public override bool IsReadOnly {
                get { return false; }
            }

            /// <summary>
            /// Refuses any column that Contains reports as already present, naming its alias in the
            /// message.
            /// </summary>
            public override void Add(Column column) {
                if(this.Contains(column)) {
                    throw new ArgumentException(String.Format("同一のエイリアス({0})を持つカラムがすでに存在しています。", column.Alias));
                }
                this.columns.Add(column);
            }
        }

        
    }
}
