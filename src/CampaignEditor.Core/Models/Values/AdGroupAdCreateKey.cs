/*
 * Campaign and ad group ids used as the key when creating ads.
 */
namespace CampaignEditor.Models.Values
{
    public class AdGroupAdCreateKey
    {
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
    }

}
