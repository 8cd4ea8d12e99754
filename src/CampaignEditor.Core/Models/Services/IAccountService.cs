/*
 * Account service built on the typed entity reads, adding a hierarchy lookup marked as reading the
 * common resource.
 */
using CampaignEditor.Applications;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    public interface IAccountService : ITypedEntityService<Account>
    {
        [Read(DataResource.Common)]
        HierarchicalEntity GetHierarchical(long accountId);
    }
}
