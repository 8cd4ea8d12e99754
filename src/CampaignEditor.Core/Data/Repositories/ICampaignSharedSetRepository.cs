/*
 * Repository contract for CampaignSharedSet entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ICampaignSharedSetRepository : IRepository<CampaignSharedSet> {
    }
}
