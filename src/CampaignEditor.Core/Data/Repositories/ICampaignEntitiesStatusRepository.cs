/*
 * Repository contract for CampaignEntitiesStatus entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ICampaignEntitiesStatusRepository : IRepository<CampaignEntitiesStatus> {
    }
}
