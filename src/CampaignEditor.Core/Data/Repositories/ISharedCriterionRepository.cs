/*
 * Repository contract for SharedCriterion entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedCriterionRepository : IRepository<SharedCriterion> {
    }
}
