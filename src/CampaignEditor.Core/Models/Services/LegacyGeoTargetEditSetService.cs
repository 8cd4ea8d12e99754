/*
 * Supplies the target grid's edit-set data: a property-to-column table and a converter that shows
 * enum-coded values as CodeMaster display text. Values whose text doesn't parse as the property's
 * enum pass through unchanged, as do properties with no case.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for location targets: the target location grid, named as the day-of-week/time-zone
    /// service names the same target table.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// Properties the relation service has no entry for get no column (推定: the grid shows only its own texts).
    /// </summary>
    public class LegacyGeoTargetEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "TargetType": return Enum.TryParse(value?.ToString(), out TargetType _TargetType) ? CodeMaster.GetDisplayText(_TargetType) : value;
                // The type is written in full because both System and
                // CampaignEditor.Code.SponsoredSearch are imported and each has a DayOfWeek. The
                // short name would be ambiguous and would not compile.
                case "DayOfWeek": return Enum.TryParse(value?.ToString(), out CampaignEditor.Code.SponsoredSearch.DayOfWeek _DayOfWeek) ? CodeMaster.GetDisplayText(_DayOfWeek) : value;
                // StartMinute and EndMinute both parse as MinuteOfHour and are converted even
                // though neither has a column. StartHour and EndHour have no case, so their values
                // pass through.
                case "StartMinute": return Enum.TryParse(value?.ToString(), out MinuteOfHour _StartMinute) ? CodeMaster.GetDisplayText(_StartMinute) : value;
                case "EndMinute": return Enum.TryParse(value?.ToString(), out MinuteOfHour _EndMinute) ? CodeMaster.GetDisplayText(_EndMinute) : value;
                case "Excluded": return Enum.TryParse(value?.ToString(), out ExcludedType _Excluded) ? CodeMaster.GetDisplayText(_Excluded) : value;
                case "NetworkCoverageType": return Enum.TryParse(value?.ToString(), out NetworkCoverageType _NetworkCoverageType) ? CodeMaster.GetDisplayText(_NetworkCoverageType) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "TargetingStatus": return Enum.TryParse(value?.ToString(), out TargetingStatus _TargetingStatus) ? CodeMaster.GetDisplayText(_TargetingStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // The default also covers properties such as TargetId and BidMultiplier, whose
                // values are returned as given.
                default: return value;
            }
        }

        /// <summary>
        /// Several properties map to differently named columns, for example DayOfWeek to
        /// dayOfTheWeek and BidMultiplier to bidAdjustment. Keys must stay unique, or construction
        /// throws ArgumentException.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"TargetType","targetType"},
            {"TargetId","targetId"},
            {"DayOfWeek","dayOfTheWeek"},
            {"StartHour",""},
            {"StartMinute",""},
            {"EndHour",""},
            {"EndMinute",""},
            {"Excluded","excluded"},
            {"ProvinceCode","provinceCode"},
            {"NetworkCoverageType","networkCoverageType"},
            {"PlatformName",""},
            {"BidMultiplier","bidAdjustment"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"TargetingStatus","targetingStatus"},
            {"MutateFlg","mutateFlg"},
            {"ResponseTargetId",""},
            {"ErrorBit",""},
            {"CampaignTrackId","campaignTrackId"},
        };
    }
}
