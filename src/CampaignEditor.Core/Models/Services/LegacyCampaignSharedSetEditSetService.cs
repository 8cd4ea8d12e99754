/*
 * Adapts campaign shared-set records to LegacyEditSetServiceBase. Only Shape, Status and ErrorBit
 * are converted to CodeMaster display text when their raw values parse as the matching enum, and
 * each property is paired with a lower-camel name.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyCampaignSharedSetEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // SharedListName, the IDs, the dates and every other name without a case are
                // returned as given.
                default: return value;
            }
        }

        /// <summary>
        /// Keyword maps to listingKeywordCount, not to a same-named string, and ErrorBit maps to an
        /// empty string.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"SharedListId","sharedListId"},
            {"SharedListName","sharedListName"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"Keyword","listingKeywordCount"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"ErrorBit",""},
        };
    }
}
