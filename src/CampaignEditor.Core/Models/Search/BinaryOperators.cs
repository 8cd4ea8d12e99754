/*
 * Comparison operators a search expression can use; Unknown comes first, so it is the default zero
 * value.
 */
namespace CampaignEditor.Models.Search {
    public enum BinaryOperators
    {
        Unknown,
        Equal,
        NotEqual,
        Contains,
        NotContains,
        GThen,
        GThenE,
        LThen,
        LThenE,
        IsEmpty,
        IsNotEmpty
    }
}
