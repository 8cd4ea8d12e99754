/*
 * Settable key naming a row by campaign, ad group and ad id; EntityStore.GetEntityKeyList returns
 * arrays of these.
 */
namespace CampaignEditor.Models
{
    public class EntityKey
    {
        public long CampaignId { get; set; }
        public long AdGroupId { get; set; }
        public long AdId { get; set; }
    }
}
