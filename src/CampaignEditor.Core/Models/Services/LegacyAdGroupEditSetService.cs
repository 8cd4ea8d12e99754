/*
 * Adapts one kind of edit-set record to LegacyEditSetServiceBase by overriding two members. The
 * record's properties cover campaign, ad group, bid multipliers, tracking URLs and labels.
 * ConvertValue turns a raw value into display text when the property holds one of eleven coded
 * enums, and passes every other value through untouched. ColumnsMapping pairs each property name
 * with a lower-camel name, or with an empty string where there is none.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyAdGroupEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Each coded case turns value into text with ToString and tries Enum.TryParse into the
        /// named enum. On success it returns CodeMaster.GetDisplayText of the parsed value; on
        /// failure it returns the original object, not the text. A null value gives null text,
        /// which never parses, so null comes back as null.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // Enum.TryParse here is case-sensitive and also accepts numeric text. A boxed 2
                // becomes "2" and parses to the enum value 2 even if no member has that number,
                // while "abc", matching no member, falls back to "abc".
                case "CampaignType": return Enum.TryParse(value?.ToString(), out CampaignType _CampaignType) ? CodeMaster.GetDisplayText(_CampaignType) : value;
                case "AppStore": return Enum.TryParse(value?.ToString(), out AppStore _AppStore) ? CodeMaster.GetDisplayText(_AppStore) : value;
                case "UserStatus": return Enum.TryParse(value?.ToString(), out UserStatus _UserStatus) ? CodeMaster.GetDisplayText(_UserStatus) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                case "PlatformType": return Enum.TryParse(value?.ToString(), out PlatformType _PlatformType) ? CodeMaster.GetDisplayText(_PlatformType) : value;
                case "Type": return Enum.TryParse(value?.ToString(), out BidMultiplierType _BidMultiplierType) ? CodeMaster.GetDisplayText(_BidMultiplierType) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                case "UrlApprovalStatus": return Enum.TryParse(value?.ToString(), out UrlApprovalStatus _UrlApprovalStatus) ? CodeMaster.GetDisplayText(_UrlApprovalStatus) : value;
                case "TargetAll": return Enum.TryParse(value?.ToString(), out TargetAll _TargetAll) ? CodeMaster.GetDisplayText(_TargetAll) : value;
                // This property parses with the ad-group-specific enum, and its ColumnsMapping
                // entry points to adServingOptimizationStatusForAdGroup rather than a same-named
                // string.
                case "AdServingOptimizationStatus": return Enum.TryParse(value?.ToString(), out AdGroup_AdServingOptimizationStatus _AdGroup_AdServingOptimizationStatus) ? CodeMaster.GetDisplayText(_AdGroup_AdServingOptimizationStatus) : value;
                // Names without a case, such as Amount, KeywordMaxCpc or TrackingUrl, are returned
                // as given.
                default: return value;
            }
        }

        /// <summary>
        /// The initializer builds a new dictionary for each instance and throws ArgumentException
        /// if a key is repeated. DeleteFlag, ErrorColumnInfo and ErrorBit map to empty strings,
        /// even though ErrorBit is still converted by ConvertValue, and LabelName maps to the
        /// plural labelNames.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"CampaignType","campaignType"},
            {"AppStore","appStore"},
            {"AppId","appId"},
            {"Amount","amount"},
            {"AdGroupId","adGroupId"},
            {"AdGroupName","adGroupName"},
            {"UserStatus","userStatus"},
            {"KeywordMaxCpc","keywordMaxCpc"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"PlatformType","platformType"},
            {"BidMultiplier","bidMultiplier"},
            {"Type","type"},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"ErrorBit",""},
            {"AdGroupTrackId","adGroupTrackId"},
            {"TrackingUrl","trackingUrl"},
            {"CustomParameters","customParameters"},
            {"UrlApprovalStatus","urlApprovalStatus"},
            {"DisapprovalReasonCodes","disapprovalReasonCodes"},
            {"CampaignTrackId","campaignTrackId"},
            {"ReviewTrackingUrl","reviewTrackingUrl"},
            {"ReviewCustomParameters","reviewCustomParameters"},
            {"TargetAll","targetAll"},
            {"TabletBidMultiplier","tabletBidMultiplier"},
            {"DesktopBidMultiplier","desktopBidMultiplier"},
            {"AdServingOptimizationStatus","adServingOptimizationStatusForAdGroup"},
            {"LabelName","labelNames"},
        };
    }
}
