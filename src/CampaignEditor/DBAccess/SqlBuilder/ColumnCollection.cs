using CampaignEditor.DBAccess.Data;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// クエリの型情報列を含むコレクションの基本実装を表します。
    /// </summary>
    internal abstract class ColumnCollection : ICollection<Column>
    {
        /// <summary>
        /// コレクションの基となる列の一覧を取得します。
        /// </summary>
        protected readonly IList<Column> columns;


        /// <summary>
        /// <see cref="ColumnCollection"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        protected ColumnCollection()
        {
            // The concrete subclass decides, through Add and IsReadOnly, what may be stored; this
            // base only holds the list.
            this.columns = new List<Column>();
        }


        /// <summary>
        /// 指定したインデックスにある要素を取得します。
        /// </summary>
        /// <param name="index">取得する要素のインデックス</param>
        /// <returns>指定したインデックスにある要素</returns>
        public Column this[int index]
        {
            get
            {
                return this.columns[index];
            }
        }

        /// <summary>
        /// 指定したエイリアスの列を取得します。
        /// </summary>
        /// <param name="alias">取得する要素のエイリアス</param>
        /// <returns>指定したエイリアスの列を格納した <see cref="Column"/> の値</returns>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="alias"/> が null です。</para>
        /// </exception>
        public Column this[string alias]
        {
            get
            {
                if (alias == null)
                {
                    throw new ArgumentNullException("alias が null です。");
                }

                // Lookup compares against Column.Id in upper case, so the alias match is
                // case-insensitive only if Id is stored in upper case.
                string id = alias.ToUpperInvariant();

                // A missing alias returns null instead of throwing; with duplicate ids the first
                // added column wins.
                return this.columns.Where(c => c.Id == id).FirstOrDefault();
            }
        }

        /// <summary>
        /// テーブルの見出し式を取得します。
        /// </summary>
        protected abstract TableExpression TableExpression { get; }


        /// <summary>
        /// 指定した <see cref="Column"/> オブジェクトをコレクションに追加します。
        /// </summary>
        /// <param name="column">コレクションに追加する <see cref="Column"/> オブジェクト</param>
        public abstract void Add(Column column);

        /// <summary>
        /// 指定した <see cref="Column"/> オブジェクトの配列をコレクションに追加します。
        /// </summary>
        /// <param name="columns">コレクションに追加する <see cref="Column"/> オブジェクトの配列</param>
        public void Add(Column[] columns)
        {
            // A null array throws, and each element goes through the subclass Add, so its checks
            // apply one by one.
            foreach (Column column in columns)
            {
                this.Add(column);
            }
        }

        /// <summary>
        /// コレクションからすべての要素を削除します。
        /// </summary>
        public void Clear()
        {
            // Clear and Remove refuse to change a read-only collection and throw instead of
            // returning false.
            if (this.IsReadOnly)
            {
                throw new InvalidOperationException("このコレクションは読み取り専用です。");
            }

            this.columns.Clear();
        }

        /// <summary>
        /// 指定したエイリアスの列が、コレクションに含まれているかどうかを調べます。
        /// </summary>
        /// <param name="alias">コレクションにあるかどうかを調べる列のエイリアス</param>
        /// <returns>エイリアスの列が見つかった場合は true。それ以外の場合は false。</returns>
        public bool Contains(string alias)
        {
            // This reuses the alias indexer, so a null alias throws ArgumentNullException here
            // too.
            return this[alias] != null;
        }

        /// <summary>
        /// 特定のオブジェクトがコレクションに含まれているかどうかを判断します。
        /// </summary>
        /// <param name="column">コレクションに所属するかどうかを調べる <see cref="Column"/> オブジェクト</param>
        /// <returns>item が見つかった場合は true。それ以外の場合は false。</returns>
        public bool Contains(Column column)
        {
            return this.columns.Contains(column);
        }

        /// <summary>
        /// コレクションの要素を、指定した配列のインデックスから始まる位置にコピーします。
        /// </summary>
        /// <param name="array">コレクションから要素のコピー先となる <see cref="Column"/> 型の配列</param>
        /// <param name="arrayIndex">要素のコピーの書き込みを開始する位置を格納する 32 ビット符号付き整数値</param>
        public void CopyTo(Column[] array, int arrayIndex)
        {
            this.columns.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// コレクションの読み取り専用状態を取得します。
        /// </summary>
        public abstract bool IsReadOnly { get; }

        /// <summary>
        /// コレクションに包含されている要素の数を取得します。
        /// </summary>
        /// <value>コレクションに包含されている要素の数</value>
        public int Count
        {
            get
            {
                return this.columns.Count;
            }
        }

        /// <summary>
        /// 指定したオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="column">コレクションから削除する <see cref="Column"/> オブジェクト</param>
        /// <returns>削除できた場合は true。それ以外の場合は false。</returns>
        public bool Remove(Column column)
        {
            if (this.IsReadOnly)
            {
                throw new InvalidOperationException("このコレクションは読み取り専用です。");
            }

            return this.columns.Remove(column);
        }

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>
        /// CampaignEditor.DBAccess.SqlBuilder.ColumnCollection の列挙子を格納した <see cref="IEnumerator&lt;T&gt;"/>。
        /// </returns>
        public IEnumerator<Column> GetEnumerator()
        {
            return this.columns.GetEnumerator();
        }

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>
        /// CampaignEditor.DBAccess.SqlBuilder.ColumnCollection の列挙子を格納した <see cref="IEnumerator"/>。
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
