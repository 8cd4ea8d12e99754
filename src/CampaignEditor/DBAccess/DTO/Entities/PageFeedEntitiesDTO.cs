/*
 * Entity DTO for a page feed, adding account id, feed id, name and representative URL to the base
 * fields. Parameterless construction tags it PAGE_FEED, and the other constructor takes the type
 * from the caller.
 */
namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class PageFeedEntitiesDTO : AbstractEntitiesDTO
    {
        public long AccountId { get; set; }
        public long PageFeedId { get; set; }
        public string PageFeedName { get; set; }
        public string RepresentativeUrl { get; set; }

        /// <summary>
        /// PageFeedEntitiesDTO
        /// </summary>
        public PageFeedEntitiesDTO()
        {
            ComponentType = DTO.ComponentType.PAGE_FEED;
        }

        /// <summary>
        /// PageFeedEntitiesDTO
        /// </summary>
        /// <param name="compType">ComponentType</param>
        public PageFeedEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }
    }
}
