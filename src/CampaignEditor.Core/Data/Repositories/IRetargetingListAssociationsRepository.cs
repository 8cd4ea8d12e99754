/*
 * Repository contract for RetargetingListAssociations entities, with no members beyond
 * IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IRetargetingListAssociationsRepository : IRepository<RetargetingListAssociations> {
    }
}
