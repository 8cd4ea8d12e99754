/*
 * Turns expression text from SqlExprGenerator into a WHERE clause. Empty or whitespace text gives
 * an empty string, so callers can append the result without checking.
 */
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Queries.Sources;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries
{
    public static class WhereClauseGenerator
    {
        private static string Format(string whereExpr)
        {
            return string.IsNullOrWhiteSpace(whereExpr)
                ? string.Empty
                : "WHERE\r\n    " + whereExpr;
        }

        internal static string Generate(EntityQuerySource src, Condition condition, bool withAlias = true)
        {
            // Qualifies columns with aliases unless withAlias is false.
            return Format(SqlExprGenerator.Generate(src, condition, withAlias));
        }

        public static string Generate<TEntity>(EntityQuerySource src, Expression<Func<TEntity, bool>> expression, bool withAlias = true)
        {
            return Format(SqlExprGenerator.Generate(src, expression, withAlias));
        }
    }
}
