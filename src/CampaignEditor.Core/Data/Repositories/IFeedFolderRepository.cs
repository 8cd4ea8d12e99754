/*
 * Repository contract for FeedFolder entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedFolderRepository : IRepository<FeedFolder> {
    }
}
