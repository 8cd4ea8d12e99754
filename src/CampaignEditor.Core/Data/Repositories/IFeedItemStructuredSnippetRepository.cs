/*
 * Repository contract for FeedItemStructuredSnippet entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedItemStructuredSnippetRepository : IRepository<FeedItemStructuredSnippet> {
    }
}
