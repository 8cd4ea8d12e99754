/*
 * Adapts campaign records to LegacyEditSetServiceBase; these are the widest records here, with
 * budget, bidding, geo, network, app, tracking and label fields. ConvertValue maps seventeen coded
 * properties to CodeMaster display text whenever the raw value's text parses as the matching enum.
 * Otherwise, null included, it returns the raw value. ColumnsMapping pairs property names with
 * lower-camel names, several of which differ from the property name or are shared, and gives an
 * empty string to properties with no counterpart.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    public class LegacyCampaignEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Only the Enum.TryParse result picks the branch. A parsed value, even a numeric one such
        /// as "7" outside the defined members, goes to CodeMaster.GetDisplayText, and anything that
        /// fails to parse is handed back as the same object.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "UserStatus": return Enum.TryParse(value?.ToString(), out UserStatus _UserStatus) ? CodeMaster.GetDisplayText(_UserStatus) : value;
                case "Period": return Enum.TryParse(value?.ToString(), out BudgetPeriod _BudgetPeriod) ? CodeMaster.GetDisplayText(_BudgetPeriod) : value;
                case "DeliveryMethod": return Enum.TryParse(value?.ToString(), out BudgetDeliveryMethod _BudgetDeliveryMethod) ? CodeMaster.GetDisplayText(_BudgetDeliveryMethod) : value;
                // BiddingStrategyType and DlBiddingStrategyType both parse as
                // Campaign_BiddingStrategyType, so the same raw value goes through the same
                // GetDisplayText overload for either property.
                case "BiddingStrategyType": return Enum.TryParse(value?.ToString(), out Campaign_BiddingStrategyType _Campaign_BiddingStrategyType) ? CodeMaster.GetDisplayText(_Campaign_BiddingStrategyType) : value;
                // Settings is read as a single SettingType value, and its ColumnsMapping entry is
                // an empty string.
                case "Settings": return Enum.TryParse(value?.ToString(), out SettingType _SettingType) ? CodeMaster.GetDisplayText(_SettingType) : value;
                case "PositiveGeoTargetType": return Enum.TryParse(value?.ToString(), out GeoTargetType _GeoTargetType) ? CodeMaster.GetDisplayText(_GeoTargetType) : value;
                // NegativeGeoTargetType is written with its full path, which pins the parse to
                // that exact type regardless of the usings above. PositiveGeoTargetType uses
                // GeoTargetType instead.
                case "NegativeGeoTargetType": return Enum.TryParse(value?.ToString(), out CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType _NegativeGeoTargetType) ? CodeMaster.GetDisplayText(_NegativeGeoTargetType) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _EntityShape) ? CodeMaster.GetDisplayText(_EntityShape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _EntityStatus) ? CodeMaster.GetDisplayText(_EntityStatus) : value;
                // ServingStatus maps to servingStatusDisp in ColumnsMapping rather than to a
                // same-named string.
                case "ServingStatus": return Enum.TryParse(value?.ToString(), out CampaignServingStatus _CampaignServingStatus) ? CodeMaster.GetDisplayText(_CampaignServingStatus) : value;
                case "NetworkCoverageType": return Enum.TryParse(value?.ToString(), out NetworkCoverageType _NetworkCoverageType) ? CodeMaster.GetDisplayText(_NetworkCoverageType) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                case "CampaignType": return Enum.TryParse(value?.ToString(), out CampaignType _CampaignType) ? CodeMaster.GetDisplayText(_CampaignType) : value;
                case "AppStore": return Enum.TryParse(value?.ToString(), out AppStore _AppStore) ? CodeMaster.GetDisplayText(_AppStore) : value;
                case "UrlApprovalStatus": return Enum.TryParse(value?.ToString(), out UrlApprovalStatus _UrlApprovalStatus) ? CodeMaster.GetDisplayText(_UrlApprovalStatus) : value;
                // The trailing underscore gives this out variable a name distinct from the one
                // declared for BiddingStrategyType, since every case shares the switch block's
                // scope.
                case "DlBiddingStrategyType": return Enum.TryParse(value?.ToString(), out Campaign_BiddingStrategyType _Campaign_BiddingStrategyType_) ? CodeMaster.GetDisplayText(_Campaign_BiddingStrategyType_) : value;
                case "TargetAll": return Enum.TryParse(value?.ToString(), out TargetAll _TargetAll) ? CodeMaster.GetDisplayText(_TargetAll) : value;
                // Dates, amounts, IDs, multipliers, URLs and other names without a case, such as
                // StartDate or TargetCpa, pass through unchanged.
                default: return value;
            }
        }

        /// <summary>
        /// PositiveGeoTargetType and NegativeGeoTargetType map to includedProvincesType and
        /// excludedProvincesType. PageFeedIds and PageFeedName both map to pageFeedIds, and
        /// LabelName maps to labelNames. Settings, OptInBool, DlStartDate, DlEndDate, DeleteFlag,
        /// ErrorColumnInfo, ErrorBit and DlBiddingStrategyType map to empty strings. A repeated key
        /// would make the initializer throw ArgumentException whenever an instance is created.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"UserStatus","userStatus"},
            {"StartDate","startDate"},
            {"EndDate","endDate"},
            {"Period","period"},
            {"Amount","amount"},
            {"DeliveryMethod","deliveryMethod"},
            {"BiddingStrategyType","biddingStrategyType"},
            {"BidCeiling","bidCeiling"},
            {"Settings",""},
            {"PositiveGeoTargetType","includedProvincesType"},
            {"NegativeGeoTargetType","excludedProvincesType"},
            {"OptInBool",""},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"DlStartDate",""},
            {"ServingStatus","servingStatusDisp"},
            {"DlEndDate",""},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"PlatformTargetId","platformTargetId"},
            {"BidMultiplier","bidMultiplier"},
            {"NetworkTargetId","networkTargetId"},
            {"NetworkCoverageType","networkCoverageType"},
            {"ErrorBit",""},
            {"CampaignType","campaignType"},
            {"AppStore","appStore"},
            {"AppId","appId"},
            {"CampaignTrackId","campaignTrackId"},
            {"TrackingUrl","trackingUrl"},
            {"CustomParameters","customParameters"},
            {"UrlApprovalStatus","urlApprovalStatus"},
            {"DisapprovalReasonCodes","disapprovalReasonCodes"},
            {"BiddingStrategyId","biddingStrategyId"},
            {"BiddingStrategyName","biddingStrategyName"},
            {"DlBiddingStrategyType",""},
            {"ReviewTrackingUrl","reviewTrackingUrl"},
            {"ReviewCustomParameters","reviewCustomParameters"},
            {"TabletBidMultiplier","tabletBidMultiplier"},
            {"DesktopBidMultiplier","desktopBidMultiplier"},
            {"TargetAll","targetAll"},
            {"PageFeedIds","pageFeedIds"},
            {"PageFeedName","pageFeedIds"},
            {"LabelName","labelNames"},
            {"StandardBidCeiling","standardBidCeiling"},
            {"TargetCpa","targetCpa"},
            {"TargetRoas","targetRoas"},
        };
    }
}
