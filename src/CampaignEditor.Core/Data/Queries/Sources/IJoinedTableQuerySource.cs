/*
 * A query source that also supplies a join clause.
 */
namespace CampaignEditor.Data.Queries.Sources {
    internal interface IJoinedTableQuerySource : IQuerySource {
        string JoinClause { get; }
    }
}
