/*
 * Repository contract for LabelAssociations entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ILabelAssociationsRepository : IRepository<LabelAssociations> {
    }
}
