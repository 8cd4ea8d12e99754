/*
 * Supplies the ad grid's edit-set data as overrides of LegacyEditSetServiceBase members: a
 * property-to-column table and a value converter. ConvertValue turns a value whose text parses as
 * the property's enum into that member's display text from CodeMaster. Anything else is left
 * unchanged.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for ads: the ad grid (広告タブ) columns.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// </summary>
    public class LegacyAdGroupAdEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// The switch matches property names exactly and case-sensitively; a name with no case
        /// returns the value untouched. Enum.TryParse reads the value's text either as a member
        /// name or as a number, so a numeric string parses even when no member has that value. A
        /// null value gives null text, which fails to parse, so null comes back as null.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "UserStatus": return Enum.TryParse(value?.ToString(), out UserStatus _UserStatus) ? CodeMaster.GetDisplayText(_UserStatus) : value;
                case "ApprovalStatus": return Enum.TryParse(value?.ToString(), out ApprovalStatus _ApprovalStatus) ? CodeMaster.GetDisplayText(_ApprovalStatus) : value;
                case "Type": return Enum.TryParse(value?.ToString(), out AdType _Type) ? CodeMaster.GetDisplayText(_Type) : value;
                case "DevicePreference": return Enum.TryParse(value?.ToString(), out InputDevicePreference _DevicePreference) ? CodeMaster.GetDisplayText(_DevicePreference) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "AppStore": return Enum.TryParse(value?.ToString(), out AppStore _AppStore) ? CodeMaster.GetDisplayText(_AppStore) : value;
                // ErrorBit is converted even though its column entry is empty.
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                case "Advanced": return Enum.TryParse(value?.ToString(), out AdGroupAd_Advanced _Advanced) ? CodeMaster.GetDisplayText(_Advanced) : value;
                // The enum used here is LocalTrademarkStatus, not a type named after the property.
                case "TrademarkStatus": return Enum.TryParse(value?.ToString(), out LocalTrademarkStatus _TrademarkStatus) ? CodeMaster.GetDisplayText(_TrademarkStatus) : value;
                default: return value;
            }
        }

        /// <summary>
        /// Keys are property names and values are column names, with one dictionary built per
        /// instance. A duplicate key would make the initializer throw ArgumentException when the
        /// service is created. LabelName maps to the plural labelNames, so the two names differ by
        /// more than case.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"AdGroupId","adGroupId"},
            {"AdGroupName","adGroupName"},
            {"AdId","adId"},
            {"AdTrackId","adTrackId"},
            {"AdName","adName"},
            {"UserStatus","userStatus"},
            {"ApprovalStatus","approvalStatus"},
            {"Type","type"},
            {"Url","url"},
            {"DisplayUrl","displayUrl"},
            {"Headline","headline"},
            {"Description1","description1"},
            {"Description2","description2"},
            {"MarkupLanguages","markupLanguages"},
            {"MobileCarriers","mobileCarriers"},
            {"DevicePreference","devicePreference"},
            {"DisapprovalReasonCodes","disapprovalReasonCodes"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"AppStore","appStore"},
            {"AppId","appId"},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"ErrorBit",""},
            {"AdvancedUrl","advancedUrl"},
            {"AdvancedMobileUrl","advancedMobileUrl"},
            {"TrackingUrl","trackingUrl"},
            {"CustomParameters","customParameters"},
            {"Advanced","advanced"},
            {"CampaignTrackId","campaignTrackId"},
            {"AdGroupTrackId","adGroupTrackId"},
            {"Headline1","headline1"},
            {"Headline2","headline2"},
            {"Description","description"},
            {"Path1","path1"},
            {"Path2","path2"},
            {"LabelName","labelNames"},
            {"TrademarkStatus","trademarkStatus"},
            {"InvalidedTrademarks","invalidedTrademarks"},
        };
    }
}
