/*
 * Three standard bidding kinds: StandardBidCeiling, TargetCpa and TargetRoas.
 */
namespace CampaignEditor.Models.Values {
    public enum StandardBiddingType
    {
        StandardBidCeiling,
        TargetCpa,
        TargetRoas,
    }
}
