/*
 * Repository contract for FeedItemQuickLink entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedItemQuickLinkRepository : IRepository<FeedItemQuickLink> {
    }
}
