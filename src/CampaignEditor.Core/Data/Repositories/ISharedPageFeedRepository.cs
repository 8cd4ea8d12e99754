/*
 * Repository contract for SharedPageFeed entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedPageFeedRepository : IRepository<SharedPageFeed> {
    }
}
