/*
 * Builds AND/OR groups for SQL WHERE clauses out of Criterion operands. Criterion sets the
 * contract: ToSql appends text to the shared whereClause builder and returns whether it wrote a
 * condition, and Validate checks an operand against a SelectQuery. AndOrCriterion keeps its
 * operands in order and writes them as one parenthesized group, joined by the keyword its subclass
 * gives through Expression. Any operand that wrote nothing is cut back out. AndCriterion and
 * OrCriterion supply AND and OR, and their Create methods collapse zero or one operand so that no
 * group is built.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    public abstract class Criterion : SqlCreationItem
    {
        internal abstract bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause);

        internal abstract bool Validate(SelectQuery selectQuery);

        /// <summary>
        /// And(a, b, c) yields a group whose ToSql writes (a AND b AND c), each operand in the
        /// order given; Or works the same way with OR.
        /// </summary>
        public static Criterion And(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
        {
            return new AndCriterion(criterion1, criterion2, criterionArray);
        }

        public static Criterion Or(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
        {
            return new OrCriterion(criterion1, criterion2, criterionArray);
        }
    }


    /// <summary>
    /// and or共通処理クラス
    /// </summary>
    public abstract class AndOrCriterion: Criterion
    {
        /// <summary>
        /// Operands in the order they are written; the public constructor always stores at least
        /// two.
        /// </summary>
        private readonly Criterion[] criterionArray;

        /// <summary>
        /// and or
        /// </summary>
        /// <param name="criterionArray"></param>
        private protected AndOrCriterion(Criterion[] criterionArray)
        {
            // Keeps the given array itself, without the null checks or the copy that the public
            // constructor makes.
            this.criterionArray = criterionArray;
        }

        /// <summary>
        /// and or
        /// </summary>
        /// <param name="criterion1"></param>
        /// <param name="criterion2"></param>
        /// <param name="criterionArray"></param>
        internal protected AndOrCriterion(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
        {
            // NullCriterion.Criterion is taken (the grid filter passes it for an unset part):
            // ToSql cuts an operand that writes nothing together with its AND or OR.
            if (criterion1 == null)
                throw new ArgumentNullException(nameof(criterion1));

            if (criterion2 == null)
                throw new ArgumentNullException(nameof(criterion2));

            for (var i = 0; i < criterionArray.Length; i++)
            {
                if (criterionArray[i] == null)
                    throw new ArgumentNullException(nameof(criterionArray));
            }
            // The operands are copied into a fresh array of two plus the params count, so the
            // first two come first and later changes to the params array have no effect here.
            this.criterionArray = new Criterion[2 + criterionArray.Length];

            this.criterionArray[0] = criterion1;
            this.criterionArray[1] = criterion2;
            for (var i = 0; i < criterionArray.Length; i++)
            {
                this.criterionArray[i + 2] = criterionArray[i];
            }
        }

        /// <summary>
        /// 「and」「or」をセットする
        /// </summary>
        public abstract string Expression { get; }

        /// <summary>
        /// sqlh
        /// </summary>
        /// <param name="sqlInfo"></param>
        /// <param name="whereClause"></param>
        /// <returns></returns>
        internal override bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause)
        {
            // Parentheses keep a nested group's precedence; a group whose children write nothing
            // leaves no text, as its false result tells the caller.
            var start = whereClause.Length;
            whereClause.Append("(");
            var result = false;
            for (int i = 0; i < criterionArray.Length; i++)
            {
                // The separator goes before each child after the first written one; a child that
                // writes nothing is cut back off together with its separator.
                var mark = whereClause.Length;
                if (result)
                {
                    // Example: for children a, b and c where b writes nothing, the builder holds
                    // '(a', then ' AND ' that is cut back to the mark, then ' AND c', and after
                    // the closing parenthesis '(a AND c)'.
                    whereClause.Append(" " + Expression + " ");
                }
                if (criterionArray[i].ToSql(sqlInfo, whereClause))
                {
                    result = true;
                }
                else
                {
                    whereClause.Length = mark;
                }
            }
            whereClause.Append(")");
            if (!result)
            {
                // No child wrote anything, so the opening and closing parentheses are removed and
                // the builder is back to its length before the call.
                whereClause.Length = start;
            }
            return result;
        }

        /// <summary>
        /// ver
        /// </summary>
        /// <param name="selectQuery"></param>
        /// <returns></returns>
        /// <exception cref="SelectQueryException">where検索で文字が存在しない場合エラーが発生する</exception>
        internal override bool Validate(SelectQuery selectQuery)
        {
            // An empty operand array throws instead of returning false.
            if (!criterionArray.Any())
            {
                throw new SelectQueryException("検索文字が存在しません。");
            }
            foreach (var criterion in criterionArray)
            {
                if (!criterion.Validate(selectQuery))
                {
                    // The first failing operand ends the check, so later operands are not
                    // validated.
                    return false;
                }
            }
            return true;
        }
    }


    public sealed class AndCriterion : AndOrCriterion
    {
        AndCriterion(Criterion[] criterionArray) : base(criterionArray) { }

        public AndCriterion(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
            : base(criterion1, criterion2, criterionArray) { }

        public static Criterion CreateAndCriterion(params Criterion[] criterionArray)
        {
            if (criterionArray == null || criterionArray.Length == 0)
            {
                // No operands give the shared NullCriterion.Criterion, which CriterionSet.Add
                // ignores.
                return NullCriterion.Criterion;
            }
            if (criterionArray.Length == 1)
            {
                // A single operand is returned as is, so no parenthesized group wraps it.
                return criterionArray[0];
            }
            return new AndCriterion(criterionArray);
        }

        public override string Expression => "AND";

    }


    public sealed class OrCriterion : AndOrCriterion
    {
        OrCriterion(Criterion[] criterionArray) : base(criterionArray) { }

        public OrCriterion(Criterion criterion1, Criterion criterion2, params Criterion[] criterionArray)
            : base(criterion1, criterion2, criterionArray) { }

        public static Criterion CreateOrCriterion(params Criterion[] criterionArray)
        {
            if (criterionArray == null || criterionArray.Length == 0)
            {
                return NullCriterion.Criterion;
            }
            if (criterionArray.Length == 1)
            {
                return criterionArray[0];
            }
            // Two or more operands are wrapped through the private constructor, which uses the
            // array as given.
            return new OrCriterion(criterionArray);
        }

        public override string Expression => "OR";
    }

}
