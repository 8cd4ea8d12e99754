/*
 * A query source that turns member expressions into column text and gives its FROM clause.
 */
using System.Linq.Expressions;

namespace CampaignEditor.Data.Queries.Sources {
    internal interface IQuerySource {
        string GetMember(MemberExpression expr, bool withAlias);
        string FromClause { get; }
    }
}
