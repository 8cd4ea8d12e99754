/*
 * A query source for one table, with an alias and lookup by column.
 */
namespace CampaignEditor.Data.Queries.Sources {
    internal interface ITableQuerySource : IQuerySource {
        string Alias { get; }
        string GetMember(ColumnInfo column, bool withAlias);
    }
}
