/*
 * Repository contract for SharedCallout entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedCalloutRepository : IRepository<SharedCallout> {
    }
}
