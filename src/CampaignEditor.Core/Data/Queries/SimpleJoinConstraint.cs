using CampaignEditor.Data.Queries.Sources;

namespace CampaignEditor.Data.Queries
{
    class SimpleJoinConstraint : IJoinConstraint
    {
        public SimpleJoinConstraint(ITableQuerySource t1, ITableQuerySource t2, ColumnInfo t1Column, ColumnInfo t2Column)
        {
            // Same column name on both sides gives USING(col); otherwise ON with an aliased
            // equality.
            JoinConstraintText = (t1Column.Name == t2Column.Name)
                ? $"USING({t1Column.Name})"
                : $"ON {t1.Alias}.{t1Column.Name} = {t2.Alias}.{t2Column.Name}";
        }

        public string JoinConstraintText { get; }
    }
}
