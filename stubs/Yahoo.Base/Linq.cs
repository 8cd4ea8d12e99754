// Stand-in for the maker's LINQ helpers (namespace Yahoo.Linq): string joining, id ranges and
// combining predicate expressions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Yahoo.Linq
{
    public static class EnumerableExtensions
    {
        /// <summary>Joins the items with the separator (string.Join).</summary>
        public static string JoinStrings(this IEnumerable<string> source, string separator)
        {
            return string.Join(separator, source);
        }

        /// <summary>Every value from min to max, both included; empty when max &lt; min.</summary>
        public static IEnumerable<long> MinToMax(this long min, long max)
        {
            for (var i = min; i <= max; i++)
            {
                yield return i;
                if (i == long.MaxValue) yield break;
            }
        }
    }

    public static class ExpressionExtensions
    {
        /// <summary>
        /// left &amp;&amp; right as one lambda over left's parameter; a null left (no condition) gives right.
        /// </summary>
        public static Expression<Func<T, bool>> AndAlso<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            if (left == null)
                return right;
            var parameter = left.Parameters[0];
            var body = new ReplaceParameter(right.Parameters[0], parameter).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, body), parameter);
        }

        private sealed class ReplaceParameter : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ReplaceParameter(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
