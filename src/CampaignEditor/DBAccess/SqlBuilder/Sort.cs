using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.SqlBuilder {

    /// <summary>
    /// SELECT 文の ORDER BY 句を構成するソート条件リストを表します。
    /// </summary>
    public abstract class Sort : ICollection<SortInfo> {
        private readonly SelectQuery selectQuery;
        private readonly IList<SortInfo> columns;
        
        /// <summary>
        /// SELECT 文のクエリオブジェクトを指定して、<see cref="Sort"/> クラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="selectQuery">
        /// <see cref="SelectQuery"/> の新しいインスタンスを指定します。</param>
        internal Sort(SelectQuery selectQuery) {
            this.selectQuery = selectQuery;
            columns = new List<SortInfo>();
        }
        
        /// <summary>
        /// 指定したインデックスのソート条件を取得します。
        /// </summary>
        /// <param name="index">ソート条件のインデックスを指定します。</param>
        /// <returns>指定したインデックスにあるソート条件。</returns>
        public SortInfo this[int index] {
            get { return columns[index]; }
        }
        
        /// <summary>
        /// 指定したエイリアス名のソート条件を取得します。
        /// </summary>
        /// <param name="alias">ソート条件のエイリアスを指定します。</param>
        /// <returns>指定したエイリアスにあるソート条件。</returns>
        public SortInfo this[string alias] {
            get {
                // Matching is done on the upper-cased alias, so lookups ignore case; returns
                // default (a SortInfo with a null column) when nothing matches.
                string id = alias.ToUpperInvariant();
                return (from si in columns where si.Column.Id == id select si).FirstOrDefault();
            }
        }
        
        /// <summary>
        /// SELECT 文の列の別名を指定してソート条件を追加します。
        /// </summary>
        /// <param name="alias">別名を指定します。</param>
        /// <param name="sortDirection">ソートの方向を指定します。</param>
        /// <returns>追加されたソート条件。</returns>
        public SortInfo Add(string alias, SortDirection sortDirection = SortDirection.Ascending) {
            // Only aliases in the select list can be used here; table columns that are not
            // selected must go through the Column overloads.
            var column = selectQuery.SelectColumns[alias];
            if(column == null) {
                throw new ArgumentException("alias で指定されたカラムが存在しません。");
            }
            var sortInfo = new SortInfo(column, sortDirection);
            columns.Add(sortInfo);
            return sortInfo;
        }
        
        /// <summary>
        /// <see cref="Column"/> クラスのインスタンスとソートの方向を指定してソート条件を追加します。
        /// </summary>
        /// <param name="column"><see cref="Column"/> クラスのインスタンスを指定します。</param>
        /// <param name="sortDirection">ソートの方向を指定します。</param>
        internal void Add(Column column, SortDirection sortDirection = SortDirection.Ascending) {
            // Routed through Add(SortInfo) so the column membership check also applies.
            Add(new SortInfo(column, sortDirection));
        }
        
        /// <summary>
        /// 複数の <see cref="Column"/> クラスのインスタンスを指定して <see cref="SortInfo"/> 構造の新しいインスタンスを生成して追加します。
        /// </summary>
        /// <param name="columns">カラムを表す <see cref="Column"/> オブジェクトの配列を指定します。</param>
        internal void Add(params Column[] columns) {
            // Each column is added in argument order as ascending; if one fails the check, the
            // earlier ones stay added.
            foreach(var column in columns) {
                Add(new SortInfo(column, SortDirection.Ascending));
            }
        }
        
        /// <summary>
        /// ソート条件 (<see cref="SortInfo"/>) を追加します。
        /// </summary>
        /// <param name="sortInfo">ソート条件を指定します。</param>
        public void Add(SortInfo sortInfo) {
            // A column is accepted if it belongs either to the query's tables or to its select
            // list; anything else would produce an ORDER BY on an unknown column.
            if(!selectQuery.Columns.Contains(sortInfo.Column) && !selectQuery.SelectColumns.Contains(sortInfo.Column)) {
                throw new ArgumentException("sortInfo に指定されているカラムがこのクエリに存在しません。");
            }
            // Duplicates are not rejected, so the same column can appear more than once in the
            // order.
            columns.Add(sortInfo);
        }
        
        /// <summary>
        /// <see cref="Sort"/> から、すべての条件句をクリアします。
        /// </summary>
        public void Clear() {
            columns.Clear();
        }
        
        /// <summary>
        /// 指定したソート条件が <see cref="Sort"/> に格納されているかどうかを返します。
        /// </summary>
        /// <param name="sortInfo">ソート条件を指定します。</param>
        /// <returns>指定したカラムが <see cref="Sort"/> 内に格納されているかどうかを返す値。</returns>
        public bool Contains(SortInfo sortInfo) {
            // SortInfo is a struct, so this compares by value: the same column and direction count
            // as contained.
            return this.columns.Contains(sortInfo);
        }
        
        /// <summary>
        /// 指定したインデックスの配列インデックスから、<see cref="Sort"/> 全体を 1 次元の <see cref="Array"/> にコピーします。
        /// </summary>
        /// <param name="array">
        /// コレクションから要素がコピーされる‭<see cref="Array"/> を指定します。
        /// ‭<see cref="Array"/> には、0 から始まるインデックス番号が必要です。
        /// </param>
        /// <param name="arrayIndex"><paramref name="array"/> のコピーが始まる、0 から始まるインデックスを指定します。</param>
        public void CopyTo(SortInfo[] array, int arrayIndex) {
            this.columns.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// <see cref="Sort"/> に格納されているソート条件の数を返します。
        /// </summary>
        public int Count {
            get { return this.columns.Count; }
        }
        
        /// <summary>
        /// <see cref="Sort"/> が読み取り専用かどうかを示す値を返します。
        /// </summary>
        public bool IsReadOnly {
            get { return this.columns.IsReadOnly; }
        }
        
        /// <summary>
        /// 指定した <see cref="SortInfo"/> を <see cref="Sort"/> から削除します。
        /// </summary>
        /// <param name="sortInfo">削除するソート条件を指定します。</param>
        /// <returns>
        /// <paramref name="sortInfo"/> が正しく削除された場合は、<c>true</c>;
        /// それ以外の場合は <c>false</c>。この値は、<paramref name="sortInfo"/> が見つからない場合にも <c>false</c> を返します。 </returns>
        public bool Remove(SortInfo sortInfo) {
            return this.columns.Remove(sortInfo);
        }
        
        /// <summary>
        /// 反復処理に使用できる、<see cref="Sort"/> の列挙子を返します。
        /// </summary>
        /// <returns><see cref="Sort"/> の列挙子を返します。</returns>
        public IEnumerator<SortInfo> GetEnumerator() {
            return this.columns.GetEnumerator();
        }
        
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
    }
}
