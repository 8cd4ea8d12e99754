/*
 * Optional keyword fields: nullable status, match type and max CPC, plus URL, tracking and
 * custom-parameter strings that stay null unless set.
 */
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    public class AdGroupCriterionCreateValue
    {
        public UserStatus? UserStatus { get; set; }
        public KeywordMatchType? Matchtype { get; set; }
        public long? MaxCpc { get; set; }
        public string AdvancedUrl { get; set; }
        public string AdvancedMobileUrl { get; set; }
        public string TrackingUrl { get; set; }
        public string CustomParameters { get; set; }
    }
}
