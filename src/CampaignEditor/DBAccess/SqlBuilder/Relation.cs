/*
 * Describes a join between a parent and a child table inside one SELECT query, pairing parent and
 * child columns by index. The protected constructors validate the column arrays and rebind each
 * column to the query's own column of the same alias. They then take the two tables from the first
 * column of each array and check the join criterion against the query. After construction the
 * state is read-only, and the column properties hand out copies. Equals, GetHashCode and the two
 * operators give value equality over the query, both tables, the column sequences, the nullability
 * flag and the criterion instance.
 */
using System;
using System.Linq;


namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// テーブル間のリレーションシップを定義するクラス。抽象クラス。
    /// </summary>
    internal abstract class Relation
    {
        #region フィールド

        /// <summary>
        /// Stored as a TableExpression and exposed as TableReference, although the constructors
        /// only accept a SelectQuery.
        /// </summary>
        private readonly TableExpression selectQuery;
        private readonly TableExpression parentTable;
        private readonly TableExpression childTable;
        /// <summary>
        /// The parent and child arrays always have the same nonzero length, and element i of one is
        /// joined to element i of the other.
        /// </summary>
        private readonly Column[] parentTableColumns;
        private readonly Column[] childTableColumns;
        private readonly Criterion criterion;
        private readonly bool isNullable;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// Relation クラスのコンストラクタ
        /// </summary>
        /// <param name="selectQuery">テーブルを参照する SELECT クエリ</param>
        /// <param name="parentTableColumn">カラムを参照する親テーブルによるリレーションシップ</param>
        /// <param name="childTableColumn">リレーションシップを形成するカラムを参照する子テーブル</param>
        /// <param name="isNullable">リレーションシップが true または null の値を返すかどうかを示す指標</param>
        /// <param name="criterion">リレーションシップの結合条件</param>
        protected Relation(SelectQuery selectQuery, Column parentTableColumn, Column childTableColumn,
            bool isNullable = true, Criterion criterion = null)
            : this(selectQuery, new Column[] { parentTableColumn }, new Column[] { childTableColumn }, isNullable, criterion)
        { }

        /// <summary>
        /// Relation クラスのコンストラクタ
        /// </summary>
        /// <param name="selectQuery">テーブルを参照する SELECT クエリ</param>
        /// <param name="parentTableColumns">カラムを参照する親テーブルによるリレーションシップ</param>
        /// <param name="childTableColumns">リレーションシップを形成するカラムを参照する子テーブル</param>
        /// <param name="isNullable">リレーションシップが true または null の値を返すかどうかを示す指標</param>
        /// <param name="criterion">リレーションシップの結合条件</param>
        protected Relation(SelectQuery selectQuery, Column[] parentTableColumns, Column[] childTableColumns,
            bool isNullable = true, Criterion criterion = null)
        {
            // The null checks come before the length checks, so Length is never read on a null
            // array.
            if (selectQuery == null) { throw new ArgumentNullException("selectQuery が null です。"); }
            if (parentTableColumns == null) { throw new ArgumentNullException("parentTableColumns が null です。"); }
            if (childTableColumns == null) { throw new ArgumentNullException("childTableColumns が null です。"); }
            if (parentTableColumns.Length == 0) { throw new ArgumentException("parentTableColumns が 0 カラムです。"); }
            if (childTableColumns.Length == 0) { throw new ArgumentException("childTableColumns が 0 カラムです。"); }
            // For example, two parent columns with one child column are rejected, since columns
            // are paired by position.
            if (parentTableColumns.Length != childTableColumns.Length) { throw new ArgumentException("parentTableColumns と childTableColumns のカラム数が一致していません。"); }

            this.selectQuery = selectQuery;

            // Both arrays pass through the same rebinding step, parent first.
            foreach (Column[] columns in new[] { parentTableColumns, childTableColumns })
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    // A column counts as already bound when it is an expression column of this
                    // query, or a plain column of a table whose parent is this query. The first
                    // such column ends the pass over that array and leaves the later entries as
                    // given.
                    if ((columns[i].Type == ColumnType.Expression && columns[i].Table == selectQuery) ||
                        (columns[i].Type != ColumnType.Expression && columns[i].Table.Parent == selectQuery))
                    {
                        break;
                    }

                    // Otherwise the column's table must be among the query's tables, and the
                    // exception names the column by its alias.
                    if (!selectQuery.Tables.Contains(columns[i].Table))
                    {
                        throw new ArgumentException(string.Format("指定されたカラム({0})が存在しません。", columns[i].Alias));
                    }

                    // Writes the query's column with the same alias back into the passed array, so
                    // a caller's array is changed in place. The single-column constructor builds
                    // fresh arrays instead.
                    columns[i] = selectQuery.Columns[columns[i].Alias];
                }
            }

            // Read after rebinding, so the tables come from the query's columns. Only element 0 of
            // each array decides the table.
            this.parentTable = parentTableColumns[0].Table;
            this.childTable = childTableColumns[0].Table;
            this.parentTableColumns = parentTableColumns;
            this.childTableColumns = childTableColumns;

            this.isNullable = isNullable;
            // A missing criterion becomes the shared NullCriterion.Criterion instance, so
            // Criterion never returns null and the validation below always runs.
            this.criterion = criterion ?? NullCriterion.Criterion;

            // Validation runs last, against the query, with every field already set. Failure
            // throws a plain Exception.
            if (!this.criterion.Validate(selectQuery))
            {
                throw new Exception("結合条件が無効です。");
            }
        }

        #endregion


        #region プロパティ

        /// <summary>
        /// 親テーブルを取得します。
        /// </summary>
        public TableExpression ParentTable
        {
            get
            {
                return this.parentTable;
            }
        }

        /// <summary>
        /// 子テーブルを取得します。
        /// </summary>
        public TableExpression ChildTable
        {
            get
            {
                return this.childTable;
            }
        }

        /// <summary>
        /// true または null の値を返すかどうかを示す指標を取得します。
        /// </summary>
        public bool IsNullable
        {
            get
            {
                return this.isNullable;
            }
        }

        /// <summary>
        /// リレーションシップの結合条件を取得します。
        /// </summary>
        public Criterion Criterion
        {
            get
            {
                return this.criterion;
            }
        }

        /// <summary>
        /// リレーションシップを形成するカラムを参照する親テーブルのカラムシーケンスを取得します。
        /// </summary>
        public Column[] ParentTableColumns
        {
            get
            {
                // Returns a copy on each call, so callers cannot change the stored pairing. The
                // same holds for ChildTableColumns.
                return this.parentTableColumns.ToArray();
            }
        }

        /// <summary>
        /// リレーションシップを形成するカラムを参照する子テーブルのカラムシーケンスを取得します。
        /// </summary>
        public Column[] ChildTableColumns
        {
            get
            {
                return this.childTableColumns.ToArray();
            }
        }

        /// <summary>
        /// テーブルを参照する SELECT クエリを取得します。
        /// </summary>
        public TableExpression TableReference
        {
            get
            {
                // Returns the query given to the constructor, typed as TableExpression.
                return this.selectQuery;
            }
        }

        #endregion


        #region パブリックメソッド

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスと等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">このインスタンスと比較する Object</param>
        /// <returns>指定した Object がこのインスタンスと等しい場合は true。それ以外の場合は false。</returns>
        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so instances of two different subclasses with
            // identical fields never compare equal.
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }

            // Cannot be null here because the type check above passed.
            Relation relation = obj as Relation;

            // The scalar and reference checks come before the column sequences. The object casts
            // force Criterion to be compared by reference, so two distinct but equivalent criteria
            // make the relations unequal.
            if (this.TableReference != relation.TableReference ||
                this.ParentTable != relation.ParentTable ||
                this.ChildTable != relation.ChildTable ||
                this.IsNullable != relation.IsNullable ||
                (object)this.Criterion != (object)relation.Criterion)
            {
                return false;
            }

            // Order matters: parent columns (a, b) and (b, a) are not equal.
            return this.ParentTableColumns.SequenceEqual(relation.ParentTableColumns) &&
                this.ChildTableColumns.SequenceEqual(relation.ChildTableColumns);
        }

        /// <summary>
        /// このインスタンスのハッシュ コードを返します。
        /// </summary>
        /// <returns>このインスタンスの 32 ビット符号付き整数ハッシュ コード。</returns>
        public override int GetHashCode()
        {
            // Combines all parts with XOR, which ignores order and cancels pairs. If the same
            // column appears once in each array, its two contributions undo each other. Every part
            // used here is also compared in Equals.
            int hashCode = this.TableReference.GetHashCode();

            hashCode ^= this.ParentTable.GetHashCode();
            hashCode ^= this.ChildTable.GetHashCode();

            foreach (Column column in this.ParentTableColumns)
            {
                hashCode ^= column.GetHashCode();
            }

            foreach (Column column in this.ChildTableColumns)
            {
                hashCode ^= column.GetHashCode();
            }

            hashCode ^= this.IsNullable.GetHashCode();
            hashCode ^= this.Criterion.GetHashCode();

            return hashCode;
        }

        #endregion


        #region 演算子

        /// <summary>
        /// 指定された Relation オブジェクトが等しいかどうかを判定します。
        /// </summary>
        /// <param name="relation1">Relation(左辺)</param>
        /// <param name="relation2">Relation(右辺)</param>
        /// <returns>指定された Relation オブジェクトが等しい場合、true。それ以外の場合は false。</returns>
        public static bool operator ==(Relation relation1, Relation relation2)
        {
            // Casting to object forces a reference comparison and avoids calling this operator
            // recursively. Two nulls, or the same instance, are equal.
            if ((object)relation1 == (object)relation2)
            {
                return true;
            }

            if ((object)relation1 == null || (object)relation2 == null)
            {
                return false;
            }

            // Both sides are non-null here, so Equals can run on the left operand.
            return relation1.Equals(relation2);
        }

        /// <summary>
        /// 指定された Relation オブジェクトが等しくないかどうかを判定します。
        /// </summary>
        /// <param name="relation1">Relation(左辺)</param>
        /// <param name="relation2">Relation(右辺)</param>
        /// <returns>指定された Relation オブジェクトが等しくない場合、true。それ以外の場合は false。</returns>
        public static bool operator !=(Relation relation1, Relation relation2)
        {
            // Defined through == so that the two operators cannot disagree.
            return !(relation1 == relation2);
        }

        #endregion
    }
}
