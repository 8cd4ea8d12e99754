/*
 * Kinds of node a search expression can hold, from plain values and properties to presets.
 */
namespace CampaignEditor.Models.Search {
    public enum ExprKind
    {
        Value,
        AnyValue,
        Property,
        Negative,
        Binary,
        BinaryOperator,
        Logical,
        All,
        Preset
    }
}
