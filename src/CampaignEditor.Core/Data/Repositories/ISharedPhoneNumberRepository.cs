/*
 * Repository contract for SharedPhoneNumber entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedPhoneNumberRepository : IRepository<SharedPhoneNumber> {
    }
}
