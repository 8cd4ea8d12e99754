/*
 * Repository contract for FeedItemCallout entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedItemCalloutRepository : IRepository<FeedItemCallout> {
    }
}
