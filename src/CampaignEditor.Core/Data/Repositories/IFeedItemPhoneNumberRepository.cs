/*
 * Repository contract for FeedItemPhoneNumber entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IFeedItemPhoneNumberRepository : IRepository<FeedItemPhoneNumber> {
    }
}
