/*
 * Four internal enums, since none declares an access modifier, so code outside this assembly
 * cannot name SqlType, ColumnType, FeedItemType or CampaignTargetType.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    enum SqlType
    {
        Normal,
        CountOnly,
        IdOnly,
        FindById,
        FindByIds,
        Distinct,
    }

    enum ColumnType
    {
        Column,
        Alias,
        Expression,
    }

    enum FeedItemType
    {
        QuickLink,
        CallExtension,
        CalloutText,
        StructuredSnippet
    }

    enum CampaignTargetType
    {
        Location,
        Schedule
    }
}
