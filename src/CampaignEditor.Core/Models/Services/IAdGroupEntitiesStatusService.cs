using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for AdGroupEntitiesStatus entities.
    /// </summary>
    public interface IAdGroupEntitiesStatusService : ITypedEntityService<AdGroupEntitiesStatus>
    {
    }
}
