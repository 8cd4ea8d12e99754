/*
 * Repository contract for PageFeedTarget entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IPageFeedTargetRepository : IRepository<PageFeedTarget> {
    }
}
