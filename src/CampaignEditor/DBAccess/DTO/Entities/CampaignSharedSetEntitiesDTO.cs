/*
 * Entity DTO linking a campaign to a shared list through account, shared list and campaign ids.
 * Parameterless construction tags it CAMPAIGN_SHARED_SET, and the other constructor takes the type
 * from the caller.
 */
namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class CampaignSharedSetEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long SharedListId { get; set; }
        public long CampaignId { get; set; }

        /// <summary>
        /// CampaignSharedSetEntitiesDTO
        /// </summary>
        public CampaignSharedSetEntitiesDTO()
        {
            ComponentType = DTO.ComponentType.CAMPAIGN_SHARED_SET;
        }

        /// <summary>
        /// CampaignSharedSetEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public CampaignSharedSetEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
