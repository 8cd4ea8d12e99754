/*
 * Logical connectives for search expressions; And is the only member.
 */
namespace CampaignEditor.Models.Search {
    public enum LogicalOperator
    {
        And
    }
}
