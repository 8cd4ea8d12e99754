using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for CampaignEntitiesStatus entities.
    /// </summary>
    public interface ICampaignEntitiesStatusService : ITypedEntityService<CampaignEntitiesStatus>
    {
    }
}
