/*
 * Campaign id with an optional ad group id; null leaves the ad group unset.
 */
namespace CampaignEditor.Models.Values
{
    public class CampaignCriterionCreateKey
    {
        public long CampaignId { get; set; }
        public long? AdGroupId { get; set; }
    }
}
