/*
 * Converts the shape, status and error codes of label rows to display text, and maps label grid
 * properties to stored columns for the shared label edit set.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for labels: the label grid columns.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// </summary>
    public class LegacySharedLabelEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Only Shape, Status and ErrorBit are code columns here. Names, colour, description and
        /// the Labeled columns pass through unchanged, as does any value that does not parse into
        /// its enum.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                default: return value;
            }
        }

        /// <summary>
        /// LabelName maps to labelNames, plural, so the stored name differs from the key by more
        /// than case. ErrorBit maps to an empty name while ConvertValue still handles it.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"LabelId","labelId"},
            {"LabelName","labelNames"},
            {"LabelColor","labelColor"},
            {"LabelDescription","labelDescription"},
            {"LabeledCampaign","labeledCampaign"},
            {"LabeledAdGroup","labeledAdGroup"},
            {"LabeledAdGroupAd","labeledAdGroupAd"},
            {"LabeledAdGroupCriterion","labeledAdGroupCriterion"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"DlDate","dlDate"},
            {"ErrorBit",""},
        };
    }
}
