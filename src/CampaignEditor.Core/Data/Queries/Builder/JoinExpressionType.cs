/*
 * Comparison kinds available to a join condition.
 */
namespace CampaignEditor.Data.Queries.Builder {
    public enum JoinExpressionType {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual
    }
}
