using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for CampaignSharedSet entities and the grouped read of the edit area.
    /// </summary>
    public interface ICampaignSharedSetService : ITypedEntityService<CampaignSharedSet>, ICampaignSharedSetEditGetService
    {
    }
}
