/*
 * Repository contract for FeedAssociations entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedAssociationsRepository : IRepository<FeedAssociations> {
    }
}
