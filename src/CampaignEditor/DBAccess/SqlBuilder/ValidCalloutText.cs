/*
 * Callout text feed item query, set up entirely through the FeedItem base constructor.
 */
namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.DTO;

    public sealed class ValidCalloutText : FeedItem
    {
        public ValidCalloutText()
            : base(FeedItemType.CalloutText, false)
        {
        }
    }
}
