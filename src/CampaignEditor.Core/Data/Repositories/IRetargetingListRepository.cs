/*
 * Repository contract for RetargetingList entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IRetargetingListRepository : IRepository<RetargetingList> {
    }
}
