/*
 * Flat bag of optional ad fields: strings default to null and every enum property is nullable, so
 * each member can be left unset.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Values
{
    //広告登録時に汎用的に使用するクラス
    public class AdGroupAdCreateValue
    {
        public string AdName { get; set; }
        public UserStatus? UserStatus { get; set; }
        public AdType? AdType { get; set; }
        public string DisplayUrl { get; set; }
        public string Headline { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public InputDevicePreference? DevicePreference { get; set; }
        public string AdvancedUrl { get; set; }
        public string AdvancedMobileUrl { get; set; }
        public string TrackingUrl { get; set; }
        public string CustomParameters { get; set; }

        /// <summary>
        /// Headline1, Headline2, Description, Path1 and Path2 are separate fields from Headline,
        /// Description1 and Description2; nothing here ties either group to AdType.
        /// </summary>
        public string Headline1 { get; set; }
        public string Headline2 { get; set; }
        public string Description { get; set; }
        public string Path1 { get; set; }
        public string Path2 { get; set; }
    }
}
