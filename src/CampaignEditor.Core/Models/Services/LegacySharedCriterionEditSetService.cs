/*
 * Turns stored code values of shared-list keyword rows into display text, and maps the grid's
 * property names to stored column names; both members override LegacyEditSetServiceBase.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for shared list keywords: the keyword grid of the shared lists.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// </summary>
    public class LegacySharedCriterionEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Each code column's value is turned into a string and parsed as its enum, where a member
        /// name or a numeric string such as "2" parses. On success CodeMaster supplies the display
        /// text; null, unparsable text and properties without a case come back unchanged.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Matchtype": return Enum.TryParse(value?.ToString(), out KeywordMatchType _Matchtype) ? CodeMaster.GetDisplayText(_Matchtype) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                default: return value;
            }
        }

        /// <summary>
        /// Keys must match ConvertValue's case labels exactly, including the lowercase t in
        /// Matchtype, because a string switch is case-sensitive. ErrorBit maps to an empty name yet
        /// still has a conversion case.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"SharedListId","sharedListId"},
            {"SharedListName","sharedListName"},
            {"CriterionId","criterionId"},
            {"Text","text"},
            {"Matchtype","matchType"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"ErrorBit",""},
        };
    }
}
