/*
 * Adapts day-of-week and time-slot targeting records to LegacyEditSetServiceBase; their fields
 * include start and end times, an excluded setting, province, network and bid adjustment.
 * ConvertValue turns ten coded properties into CodeMaster display text when the raw value's text
 * parses as the matching enum, and returns anything else unchanged. ColumnsMapping pairs property
 * names with lower-camel names or empty strings.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyDayOfTheWeekTimeZoneEditSetService : LegacyEditSetServiceBase
    {
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "TargetType": return Enum.TryParse(value?.ToString(), out TargetType _TargetType) ? CodeMaster.GetDisplayText(_TargetType) : value;
                // DayOfWeek is qualified because both System and
                // CampaignEditor.Code.SponsoredSearch are imported, and the short name would
                // otherwise be ambiguous with System.DayOfWeek.
                case "DayOfWeek": return Enum.TryParse(value?.ToString(), out CampaignEditor.Code.SponsoredSearch.DayOfWeek _DayOfWeek) ? CodeMaster.GetDisplayText(_DayOfWeek) : value;
                // StartMinute and EndMinute both parse as MinuteOfHour, and the trailing
                // underscore on the second out variable keeps the two declarations distinct in the
                // shared switch scope. Numeric text such as "30" parses even if no member has that
                // value.
                case "StartMinute": return Enum.TryParse(value?.ToString(), out MinuteOfHour _MinuteOfHour) ? CodeMaster.GetDisplayText(_MinuteOfHour) : value;
                case "EndMinute": return Enum.TryParse(value?.ToString(), out MinuteOfHour _MinuteOfHour_) ? CodeMaster.GetDisplayText(_MinuteOfHour_) : value;
                // Excluded is parsed as an ExcludedType enum, so its raw value converts only when
                // its text is a member name or a number.
                case "Excluded": return Enum.TryParse(value?.ToString(), out ExcludedType _ExcludedType) ? CodeMaster.GetDisplayText(_ExcludedType) : value;
                case "NetworkCoverageType": return Enum.TryParse(value?.ToString(), out NetworkCoverageType _NetworkCoverageType) ? CodeMaster.GetDisplayText(_NetworkCoverageType) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "TargetingStatus": return Enum.TryParse(value?.ToString(), out TargetingStatus _TargetingStatus) ? CodeMaster.GetDisplayText(_TargetingStatus) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // StartTime, EndTime, StartHour, EndHour, ProvinceCode, BidMultiplier and the
                // other names without a case pass through unchanged.
                default: return value;
            }
        }

        /// <summary>
        /// DayOfWeek maps to dayOfTheWeek and BidMultiplier to bidAdjustment. StartHour,
        /// StartMinute, EndHour, EndMinute, PlatformName, DeleteFlag, ErrorColumnInfo,
        /// ResponseTargetId and ErrorBit map to empty strings, so the minute fields are converted
        /// for display yet have no lower-camel counterpart.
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
            {"StartTime","startTime"},
            {"StartHour",""},
            {"StartMinute",""},
            {"EndTime","endTime"},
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
