using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for the account's quick links: the quick link grid, named as the quick link
    /// relation service names them.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// Properties the relation service has no entry for get no column (推定: the grid shows only its own texts).
    /// </summary>
    public class LegacySharedQuickLinkEditSetService : LegacySharedFeedItemEditSetServiceBase
    {
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"FeedItemId","feedItemId"},
            {"AccountId","accountId"},
            {"ApprovalStatus",""},
            {"DisapprovalReasonCodes",""},
            {"PlaceholderType",""},
            {"FeedAttributeTextValue","quickLinkText"},
            {"FeedAttributeUrlValue","quickLinkUrl"},
            {"FeedAttributePhoneValue",""},
            {"DevicePreference","devicePreference"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"ErrorColumnInfo",""},
            {"StartDate","startDate"},
            {"EndDate","endDate"},
            {"Scheduling","scheduling"},
            {"DlStartDate",""},
            {"DlEndDate",""},
            {"ErrorBit",""},
            {"FeedItemTrackId","feedItemTrackId"},
            {"FeedAttributeAdvancedUrlValue","feedAttributeAdvancedUrlValue"},
            {"FeedAttributeAdvancedMobileUrlValue","feedAttributeAdvancedMobileUrlValue"},
            {"FeedAttributeTrackingUrlValue","feedAttributeTrackingUrlValue"},
            {"CustomParameters","customParameters"},
            {"Advanced","advanced"},
            {"ReviewFeedAttributeTextValue","reviewFeedAttributeTextValue"},
            {"ReviewFeedAttributeUrlValue","reviewFeedAttributeUrlValue"},
            {"ReviewFeedAttributeAdvancedUrlValue","reviewFeedAttributeAdvancedUrlValue"},
            {"ReviewFeedAttributeAdvancedMobileUrlValue","reviewFeedAttributeAdvancedMobileUrlValue"},
            {"ReviewFeedAttributeTrackingUrlValue","reviewFeedAttributeTrackingUrlValue"},
            {"ReviewCustomParameters","reviewCustomParameters"},
            {"ReviewFeedAttributePhoneValue","reviewFeedAttributePhoneValue"},
            {"FeedAttributeStructuredSnippetHeader",""},
            {"FeedAttributeStructuredSnippetValues",""},
            {"ReviewFeedAttributeStructuredSnippetHeader",""},
            {"ReviewFeedAttributeStructuredSnippetValues",""},
            {"TrademarkStatus",""},
            {"InvalidedTrademarks",""},
        };
    }
}
