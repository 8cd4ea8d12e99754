/*
 * Pairs a column of the table being joined onto with the matching column of the other table, for
 * key-based joins.
 */
namespace CampaignEditor.Data.Queries.Sources
{
    class JoinKey
    {
        public JoinKey()
        {
        }
        public JoinKey(ColumnInfo mainTableColumn, ColumnInfo otherTableColumn)
        {
            Column= mainTableColumn;
            OtherTableColumn=otherTableColumn;
        }

        public ColumnInfo Column { get; set; }

        public ColumnInfo OtherTableColumn { get; set; }
    }
}
