/*
 * Ids array plus nullable campaign and ad group ids; null means not set.
 */
namespace CampaignEditor.Models.Values
{
    public class CampaignCriterionCreateResult
    {
        public long[] Ids { get; set; }

        public long? CampaignId { get; set; }
        public long? AdGroupId { get; set; }
    }
}
