/*
 * A join constraint built from a LINQ expression. The expression is converted to SQL against the
 * given source each time JoinConstraintText is read, and the result is prefixed with ON.
 */
using System.Linq.Expressions;
using CampaignEditor.Data.Queries.Sources;

namespace CampaignEditor.Data.Queries
{
    internal class ExpressionJoinConstraint : IJoinConstraint
    {
        private IQuerySource _source;
        private Expression _joinConstraintExpression;

        public ExpressionJoinConstraint(IQuerySource source, Expression joinConstraintExpression)
        {
            _source = source;
            _joinConstraintExpression = joinConstraintExpression;
        }

        private string JoinConstraintBody
        {
            get
            {
                // Always converts with aliases on. A null result becomes empty, leaving the text
                // as "ON ".
                return ExpressionToSqlExprConverter.Convert(_source, _joinConstraintExpression, true) ?? "";
            }
        }

        public string JoinConstraintText => $"ON {JoinConstraintBody}";
    }
}
