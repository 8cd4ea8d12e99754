/*
 * Repository contract for AdGroupEntitiesStatus entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IAdGroupEntitiesStatusRepository : IRepository<AdGroupEntitiesStatus> {
    }
}
