using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for the account's phone numbers: the phone grid, named as the phone relation
    /// service names them.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// Properties the relation service has no entry for get no column (推定: the grid shows only its own texts).
    /// </summary>
    public class LegacySharedPhoneNumberEditSetService : LegacySharedFeedItemEditSetServiceBase
    {
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"FeedItemId","feedItemId"},
            {"AccountId","accountId"},
            {"ApprovalStatus",""},
            {"DisapprovalReasonCodes",""},
            {"PlaceholderType",""},
            {"FeedAttributeTextValue",""},
            {"FeedAttributeUrlValue",""},
            {"FeedAttributePhoneValue","phoneNumber"},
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
            {"FeedAttributeAdvancedUrlValue",""},
            {"FeedAttributeAdvancedMobileUrlValue",""},
            {"FeedAttributeTrackingUrlValue",""},
            {"CustomParameters","customParameters"},
            {"Advanced",""},
            {"ReviewFeedAttributeTextValue",""},
            {"ReviewFeedAttributeUrlValue",""},
            {"ReviewFeedAttributeAdvancedUrlValue",""},
            {"ReviewFeedAttributeAdvancedMobileUrlValue",""},
            {"ReviewFeedAttributeTrackingUrlValue",""},
            {"ReviewCustomParameters",""},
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
