/*
 * Repository contract for AccountShared entities; it adds no members to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IAccountSharedRepository : IRepository<AccountShared> {
    }
}
