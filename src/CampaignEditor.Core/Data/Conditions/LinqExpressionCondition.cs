/*
 * Wraps a LINQ predicate over T, so callers can state a filter as a typed expression.
 */
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Conditions {
    public class LinqExpressionCondition<T> : Condition {
        internal LinqExpressionCondition(
            Expression<Func<T, bool>> expression) {
            Expression = expression;
        }

        public Expression<Func<T, bool>> Expression { get; }
    }
}
