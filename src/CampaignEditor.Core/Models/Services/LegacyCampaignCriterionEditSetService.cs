/*
 * Adapts campaign-criterion records to LegacyEditSetServiceBase. ConvertValue turns five coded
 * properties into CodeMaster display text when the raw value parses as the matching enum, and
 * otherwise returns it unchanged; ColumnsMapping names each property's lower-camel counterpart.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyCampaignCriterionEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "CriterionUse": return Enum.TryParse(value?.ToString(), out CampaignCriterionUse _CampaignCriterionUse) ? CodeMaster.GetDisplayText(_CampaignCriterionUse) : value;
                // The label Matchtype, with a lower-case t, must match the property name exactly,
                // because string switch labels compare ordinally and case-sensitively. It is
                // spelled the same as its ColumnsMapping key, whose value is matchType.
                case "Matchtype": return Enum.TryParse(value?.ToString(), out KeywordMatchType _KeywordMatchType) ? CodeMaster.GetDisplayText(_KeywordMatchType) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                default: return value;
            }
        }

        /// <summary>
        /// CriterionUse, DeleteFlag, ErrorColumnInfo and ErrorBit map to empty strings, so
        /// CriterionUse is converted for display while having no lower-camel counterpart.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"CriterionId","criterionId"},
            {"AdGroupId","adGroupId"},
            {"AdGroupName","adGroupName"},
            {"CriterionUse",""},
            {"Text","text"},
            {"Matchtype","matchType"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"ErrorBit",""},
        };
    }
}
