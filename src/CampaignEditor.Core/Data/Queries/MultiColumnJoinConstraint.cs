/*
 * Builds an ON clause that equates each key's column in t1 with its paired column in t2 and joins
 * the pairs with AND, for example "ON a.x = b.y AND a.z = b.w".
 */
using System.Linq;
using CampaignEditor.Data.Queries.Sources;

namespace CampaignEditor.Data.Queries
{
    class MultiColumnJoinConstraint : IJoinConstraint
    {
        public MultiColumnJoinConstraint(ITableQuerySource t1, ITableQuerySource t2, params JoinKey[] keys)
        {
            // With no keys the text is just "ON ".
            JoinConstraintText = "ON " + string.Join(" AND ", keys.Select(k => $"{t1.Alias}.{k.Column.Name} = {t2.Alias}.{k.OtherTableColumn.Name}").ToArray());
        }

        public string JoinConstraintText { get; }
    }
}
