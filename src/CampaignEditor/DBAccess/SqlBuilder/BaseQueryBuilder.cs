/*
 * Public enums of query options: comparison operators, sort direction, and/or combination and
 * attach mode. Each starts at 0, so Equal, Ascending, And and Attach are the defaults.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    public enum Operator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterEqual,
        LessThan,
        LessEqual,
        PartialMatch,
        NotPartialMatch,
        ForwardMatch,
        NotForwardMatch,
        BackwardMatch,
        NotBackwardMatch,
        Contains,
        NotContains,
        IsNull,
        IsNotNull,
        HasAnyFlag,
        HasAllFlag
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    public enum LogicalOperation
    {
        And,
        Or
    }

    public enum AttachMode
    {
        Attach,
        Detach
    }

}
