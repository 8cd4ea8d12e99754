/*
 * Optional ad group fields: every value-type property is nullable and every string defaults to
 * null, so a caller sets only what it needs.
 */
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    //広告グループ登録時に汎用的に使用するクラス
    public class AdGroupCreateValue
    {
        public string AdGroupName { get; set; }
        public UserStatus? UserStatus { get; set; }
        public long? KeywordMaxCpc { get; set; }
        public int? DesktopBidMultiplier { get; set; }
        /// <summary>
        /// Decimal, unlike DesktopBidMultiplier and TabletBidMultiplier, which are int.
        /// </summary>
        public decimal? BidMultiplier { get; set; }
        public int? TabletBidMultiplier { get; set; }
        public TargetAll? TargetAll { get; set; }
        public AdGroup_AdServingOptimizationStatus? AdServingOptimizationStatus { get; set; }
        public string TrackingUrl { get; set; }
        public string CustomParameters { get; set; }
    }

}
