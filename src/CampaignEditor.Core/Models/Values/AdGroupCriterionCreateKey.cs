/*
 * Campaign and ad group ids used as the key when creating criteria.
 */
namespace CampaignEditor.Models.Values
{
    public class AdGroupCriterionCreateKey
    {
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
    }
}
