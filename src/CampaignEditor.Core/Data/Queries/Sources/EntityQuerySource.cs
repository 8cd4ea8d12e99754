/*
 * Presents an entity type as a query source: its table plus a left outer join to each parent
 * table, matched on the child and parent column pairs. The FROM text is built once in the
 * constructor. Member lookups map a property to its column and resolve it through the inner table
 * source.
 */
using System.Linq;

namespace CampaignEditor.Data.Queries.Sources
{
    public class EntityQuerySource : IQuerySource
    {
        private readonly EntityType _entityType;
        private readonly ITableQuerySource _innerSource;

        public static EntityQuerySource Create(EntityType entityType)
        {
            return new EntityQuerySource(entityType);
        }

        public static EntityQuerySource Create(EntityPropertyInfo propertyInfo)
        {
            return new EntityQuerySource(propertyInfo.EntityType);
        }

        public EntityQuerySource(EntityType entityType)
        {
            _entityType = entityType;

            var entityTypeSrc = TableQuerySourceBuilder.Create(_entityType.Table);
            // Each parent relation becomes one join with one JoinKey per column pair. A single
            // pair uses the simple constraint and several pairs use the multi-column one.
            foreach (var parent in _entityType.Table.Parents)
                entityTypeSrc.Join(JoinOperator.LeftOuter, parent.Parent, parent.Columns.Select(r => 
                    new JoinKey { Column = r.ChildColumn, OtherTableColumn = r.ParentColumn})
                        .ToArray());
            _innerSource = entityTypeSrc.Result;

            // Captured once, so later changes to the entity's tables are not reflected here.
            FromClause = _innerSource.FromClause;
        }

        public EntityType EntityType { get { return _entityType; } }
        public string GetMember(System.Linq.Expressions.MemberExpression expr, bool withAlias)
        {
            // Finds the property by the expression's member name, then resolves it by column.
            return GetMember(_entityType.GetProperty(expr.Member.Name), withAlias);
        }

        public string FromClause { get; }

        public string GetMember(EntityPropertyInfo propertyInfo, bool withAlias)
        {
            return _innerSource.GetMember(propertyInfo.Column, withAlias);
        }
    }
}
