/*
 * Ids array plus nullable campaign, ad group and ad ids, where null means not set.
 */
namespace CampaignEditor.Models.Values
{
    public class AdGroupAdCreateResult
    {
        public long[] Ids { get; set; }

        public long? CampaignId { get; set; }
        public long? AdGroupId { get; set; }

        public long? AdId { get; set; }
    }
}
