/*
 * Plain holder pairing a feed attribute's id and name with its placeholder field.
 */
namespace CampaignEditor.Common.DAO
{
    public sealed class AdCustomizerColumns
    {
        public long feedAttributeId;
        public string feedAttributeName;
        public CampaignEditor.DBAccess.DTO.PlaceholderField placeholderField;
    }
}
