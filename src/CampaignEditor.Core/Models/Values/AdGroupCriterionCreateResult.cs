/*
 * Ids array plus nullable campaign, ad group and criterion ids, where null means not set.
 */
namespace CampaignEditor.Models.Values
{
    public class AdGroupCriterionCreateResult
    {
        public long[] Ids { get; set; }

        public long? CampaignId { get; set; }
        public long? AdGroupId { get; set; }

        public long? CriterionId { get; set; }
    }
}
