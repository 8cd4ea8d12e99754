/*
 * Returns the FROM clause text that a query source renders; the EntityType overload first wraps
 * the type in a new EntityQuerySource.
 */
using CampaignEditor.Data.Queries.Sources;
using CampaignEditor.Data.Internal;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Queries
{
    public static class FromClauseGenerator
    {
        internal static string Generate(IQuerySource source)
        {
            return source.FromClause;
        }

        public static string Generate(EntityType entityType)
        {
            return new EntityQuerySource(entityType).FromClause;
        }
    }
}
