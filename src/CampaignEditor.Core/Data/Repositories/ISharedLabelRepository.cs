/*
 * Repository contract for SharedLabel entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedLabelRepository : IRepository<SharedLabel> {
    }
}
