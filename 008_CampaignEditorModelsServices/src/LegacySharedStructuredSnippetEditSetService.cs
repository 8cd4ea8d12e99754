using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for the account's structured snippets: the snippet grid, named as the
    /// snippet relation service names them.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// Properties the relation service has no entry for get no column (推定: the grid shows only its own texts).
    /// </summary>
    public class LegacySharedStructuredSnippetEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ApprovalStatus": return Enum.TryParse(value?.ToString(), out ApprovalStatus _ApprovalStatus) ? CodeMaster.GetDisplayText(_ApprovalStatus) : value;
                case "DevicePreference": return Enum.TryParse(value?.ToString(), out InputDevicePreference _DevicePreference) ? CodeMaster.GetDisplayText(_DevicePreference) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                case "Advanced": return Enum.TryParse(value?.ToString(), out AdvancedFlag _Advanced) ? CodeMaster.GetDisplayText(_Advanced) : value;
                case "FeedAttributeStructuredSnippetHeader": return Enum.TryParse(value?.ToString(), out StructuredSnippetHeader _FeedAttributeStructuredSnippetHeader) ? CodeMaster.GetDisplayText(_FeedAttributeStructuredSnippetHeader) : value;
                case "ReviewFeedAttributeStructuredSnippetHeader": return Enum.TryParse(value?.ToString(), out StructuredSnippetHeader _ReviewFeedAttributeStructuredSnippetHeader) ? CodeMaster.GetDisplayText(_ReviewFeedAttributeStructuredSnippetHeader) : value;
                case "TrademarkStatus": return Enum.TryParse(value?.ToString(), out LocalTrademarkStatus _TrademarkStatus) ? CodeMaster.GetDisplayText(_TrademarkStatus) : value;
                default: return value;
            }
        }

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
            {"FeedAttributeAdvancedUrlValue",""},
            {"FeedAttributeAdvancedMobileUrlValue",""},
            {"FeedAttributeTrackingUrlValue",""},
            {"CustomParameters","customParameters"},
            {"Advanced","advanced"},
            {"ReviewFeedAttributeTextValue",""},
            {"ReviewFeedAttributeUrlValue",""},
            {"ReviewFeedAttributeAdvancedUrlValue",""},
            {"ReviewFeedAttributeAdvancedMobileUrlValue",""},
            {"ReviewFeedAttributeTrackingUrlValue",""},
            {"ReviewCustomParameters",""},
            {"ReviewFeedAttributePhoneValue",""},
            {"FeedAttributeStructuredSnippetHeader","structuredSnippetHeader"},
            {"FeedAttributeStructuredSnippetValues","structuredSnippetValues"},
            {"ReviewFeedAttributeStructuredSnippetHeader",""},
            {"ReviewFeedAttributeStructuredSnippetValues",""},
            {"TrademarkStatus",""},
            {"InvalidedTrademarks",""},
        };
    }
}
