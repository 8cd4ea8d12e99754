/*
 * Holds the campaign id that keys ad group creation.
 */
namespace CampaignEditor.Models.Values
{
    public class AdGroupCreateKey
    {
        public long CampaignId { get; set; }
    }

}
