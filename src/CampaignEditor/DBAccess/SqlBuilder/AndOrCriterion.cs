/*
 * Holds an ordered list of child criteria joined by one keyword, which subclasses supply through
 * Expression, and renders them into a WHERE clause. ToSql asks each child to append its own SQL to
 * the shared StringBuilder and puts the keyword between children that wrote something. It then
 * trims a trailing keyword and any outer parenthesis that is not needed. Validate and equality
 * also walk the children in array order. The result of ToSql tells an enclosing group whether this
 * group produced any text.
 */
using System;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 複数の式を AND または OR で結合した式を表します。
    /// </summary>
    public abstract class AndOrCriterion : Criterion
    {
        #region フィールド

        /// <summary>
        /// 結合した式の配列を表します。
        /// </summary>
        private readonly Criterion[] criterionArray;

        #endregion								 

        #region コンストラクタ

        /// <summary>
        /// Copies the caller's criteria into a new array, so later changes to the caller's array do
        /// not alter this group; a null array throws when its Length is read.
        /// </summary>
        protected AndOrCriterion(params Criterion[] operators)
        {
            this.criterionArray = new Criterion[operators.Length];
            for (var i = 0; i < operators.Length; i++)
            {
                this.criterionArray[i] = operators[i];
            }
        }

        /// <summary>
        /// <see cref="AndOrCriterion" /> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="criterion1">結合する演算子を表すオブジェクト 1。</param>
        /// <param name="criterion2">結合する演算子を表すオブジェクト 2。</param>
        /// <param name="criterionArray">追加で結合する演算子を表す配列。</param>
        public AndOrCriterion(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
        {
            // A null extra array is treated as empty so the size below works; for example, two
            // criteria plus one extra give a three-item array with the extra at index 2.
            if (criterionArray == null)
                criterionArray = new OperatorCriterion[0];

            this.criterionArray = new Criterion[criterionArray.Length + 2];

            this.criterionArray[0] = criterion1;
            this.criterionArray[1] = criterion2;

            for (var i = 0; i < criterionArray.Length; i++)
            {
                this.criterionArray[i + 2] = criterionArray[i];
            }
        }

        #endregion								 

        #region 抽象プロパティ

        /// <summary>
        /// AND または OR の SQL 文字列を取得します。
        /// </summary>
        public abstract string Expression
        {
            get;
        }

        #endregion								 

        #region プロパティ

        /// <summary>
        /// 指定した順序にある結合した式を取得します。
        /// </summary>
        /// <param name="index">取得する式の位置を指定します。</param>
        /// <returns>指定した位置にある演算。</returns>
        public Criterion this[int index]
        {
            get
            {
                // An index outside 0 to Length - 1 throws IndexOutOfRangeException from the array.
                return this.criterionArray[index];
            }
        }

        #endregion								 

        #region 演算子定義

        /// <summary>
        /// The reference check covers two nulls, the next check returns false when only one side is
        /// null, and all other cases go to Equals.
        /// </summary>
        public static bool operator ==(AndOrCriterion operator1, AndOrCriterion operator2)
        {
            if (ReferenceEquals(operator1, operator2))
                return true;

            if ((object)operator1 == null || (object)operator2 == null)
                return false;

            return operator1.Equals(operator2);
        }

        public static bool operator !=(AndOrCriterion operator1, AndOrCriterion operator2)
        {
            return !(operator1 == operator2);
        }

        #endregion								 

        #region プロパティ

        /// <summary>
        /// 結合した式の数を取得します。
        /// </summary>
        public int Length
        {
            get
            {
                return this.criterionArray.Length;
            }
        }

        #endregion								 

        #region メソッド

        /// <summary>
        /// 現在の <see cref="AndOrCriterion" /> に指定したオブジェクトが等しいかどうか調べます。
        /// </summary>
        /// <param name="obj">現在の <see cref="AndOrCriterion" /> と比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在の <see cref="AndOrCriterion" /> に等しいときは <c>true</c>。それ以外の場合は <c>false</c>。</returns>
        public override bool Equals(object obj)
        {
            // Comparing runtime types keeps an AND group and an OR group with the same children
            // unequal; SequenceEqual then compares children in order with their own Equals, so (A,
            // B) differs from (B, A).
            if (obj == null || obj.GetType() != this.GetType())
                return false;

            var o = obj as AndOrCriterion;
            return this.criterionArray.SequenceEqual(o.criterionArray);
        }

        public override int GetHashCode()
        {
            // XOR does not depend on order, so groups that are equal under Equals still get equal
            // hashes.
            var hash = this.Expression.GetHashCode();

            foreach (var criterion in this.criterionArray)
            {
                hash ^= criterion.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// WHERE 句の文字列を取得します。
        /// </summary>
        /// <param name="sqlInfo">SQLBuilder で使う情報を指定します。WHEREは SQLBuilder.WHERE 句を使います。パラメータ名は SQLBuilder.PARAMETER_PREFIX + SQLBuilder.パラメータ カウンタで作成し、パラメータ カウンタは SQLBuilder.パラメータ カウンタ + 1 を使います。</param>
        /// <param name="whereClause">WHERE句を作成する文字列。これは SQLBuilder.WHERE 句と同じです。</param>
        internal override bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause)
        {
            var count = 0;
            // The start position is kept so the opening parenthesis can be removed later if it is
            // not needed.
            var whereClauseStartIndex = whereClause.Length;

            whereClause.Append("(");
            for (var i = 0; i < this.criterionArray.Length; i++)
            {
                // Each child appends its SQL and reports whether it wrote anything; the keyword is
                // appended only after a child that wrote something and is not the last one.
                if (this.criterionArray[i].ToSql(sqlInfo, whereClause))
                {
                    count++;
                    if (i < this.criterionArray.Length - 1)
                    {
                        whereClause.Append(" ");
                        whereClause.Append(this.Expression);
                        whereClause.Append(" ");
                    }
                }
                else if (i == this.criterionArray.Length - 1 && count > 0)
                {
                    // When the last child writes nothing, the separator left by an earlier child
                    // is removed; its length is the keyword plus two spaces. For example, if A
                    // writes "x = P" and B and C write nothing, " AND " is cut from "(x = P AND ".
                    whereClause.Remove(whereClause.Length - (this.Expression.Length + 2), (this.Expression.Length + 2));
                }
            }

            // Parentheses are kept only when two or more children joined; with one child, "(x = P"
            // becomes "x = P", and with none just "(" is removed.
            if (count > 1)
            {
                whereClause.Append(")");
            }
            else
            {
                whereClause.Remove(whereClauseStartIndex, 1);
            }

            // False tells the caller that this group added no condition.
            return count > 0;
        }

        /// <summary>
        /// 比較に使う式が SELECT 句クエリに存在するかどうか確認します。
        /// </summary>
        /// <param name="selectQuery">確認する SELECT 句。</param>
        /// <returns>検証に成功した場合は <c>true</c>。それ以外の場合は <c>false</c>。</returns>
        internal override bool Validate(SelectQuery selectQuery)
        {
            // Stops at the first child that fails; an empty group passes.
            foreach (var criterion in this.criterionArray)
            {
                if (!criterion.Validate(selectQuery))
                    return false;
            }

            return true;
        }

        #endregion								 
    }
}
