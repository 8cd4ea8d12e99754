/*
 * Adapts feed-folder records to LegacyEditSetServiceBase. Shape, Status and ErrorBit are converted
 * to CodeMaster display text when their raw values parse as the matching enum, and each property
 * name is paired with a lower-camel name or an empty string.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyFeedFolderEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // FeedFolderName, ColumnNo and every other name without a case are returned as
                // given, null included.
                default: return value;
            }
        }

        /// <summary>
        /// FeedAttributeId, FeedAttributeName, PlaceholderField, ColumnNo and ErrorBit map to empty
        /// strings. The folder's IDs, name, Shape, Status and dates keep same-named lower-camel
        /// entries.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"FeedFolderId","feedFolderId"},
            {"FeedFolderName","feedFolderName"},
            {"FeedAttributeId",""},
            {"FeedAttributeName",""},
            {"PlaceholderField",""},
            {"ColumnNo",""},
            {"Shape","shape"},
            {"Status","status"},
            {"DlDate","dlDate"},
            {"ReflectedDate","reflectedDate"},
            {"ErrorBit",""},
        };
    }
}
