/*
 * Repository contract for FeedItemAdCustomizer entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedItemAdCustomizerRepository : IRepository<FeedItemAdCustomizer> {
    }
}
