/*
 * Account repository that adds a hierarchical summary lookup by account id.
 */
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IAccountRepository : IRepository<Account> {

        HierarchicalEntity GetHierarchical(long accountId);
    }
}
