using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for AccountShared entities and the grouped read of the edit area.
    /// </summary>
    public interface IAccountSharedService : ITypedEntityService<AccountShared>, IAccountSharedEditGetService
    {
    }
}
