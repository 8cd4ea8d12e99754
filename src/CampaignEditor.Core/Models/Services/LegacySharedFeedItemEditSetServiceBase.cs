/*
 * Shared conversion step for the shared feed item services: approval, device, shape, status,
 * error, advanced, snippet header and trademark code values become CodeMaster display text. The
 * class declares no ColumnsMapping of its own.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set services of the account's shared feed items (quick links, phone numbers, callouts, structured
    /// snippets): their code values are converted alike; each service names its own columns.
    /// </summary>
    public abstract class LegacySharedFeedItemEditSetServiceBase : LegacyEditSetServiceBase
    {
        /// <summary>
        /// The value's string is parsed into the column's enum and, if that succeeds, replaced by
        /// CodeMaster display text. Otherwise the value comes back as it arrived, which also covers
        /// null and columns without a case.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ApprovalStatus": return Enum.TryParse(value?.ToString(), out ApprovalStatus _ApprovalStatus) ? CodeMaster.GetDisplayText(_ApprovalStatus) : value;
                // The property is named DevicePreference, but its value is parsed as
                // InputDevicePreference.
                case "DevicePreference": return Enum.TryParse(value?.ToString(), out InputDevicePreference _DevicePreference) ? CodeMaster.GetDisplayText(_DevicePreference) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                case "Advanced": return Enum.TryParse(value?.ToString(), out AdvancedFlag _Advanced) ? CodeMaster.GetDisplayText(_Advanced) : value;
                // The live header and its Review counterpart both parse into
                // StructuredSnippetHeader, so the same code shows the same display text in either
                // column.
                case "FeedAttributeStructuredSnippetHeader": return Enum.TryParse(value?.ToString(), out StructuredSnippetHeader _FeedAttributeStructuredSnippetHeader) ? CodeMaster.GetDisplayText(_FeedAttributeStructuredSnippetHeader) : value;
                case "ReviewFeedAttributeStructuredSnippetHeader": return Enum.TryParse(value?.ToString(), out StructuredSnippetHeader _ReviewFeedAttributeStructuredSnippetHeader) ? CodeMaster.GetDisplayText(_ReviewFeedAttributeStructuredSnippetHeader) : value;
                case "TrademarkStatus": return Enum.TryParse(value?.ToString(), out LocalTrademarkStatus _TrademarkStatus) ? CodeMaster.GetDisplayText(_TrademarkStatus) : value;
                default: return value;
            }
        }
    }
}
