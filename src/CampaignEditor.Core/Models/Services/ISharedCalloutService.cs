using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedCallout entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedCalloutService : ITypedEntityService<SharedCallout>, ISharedCalloutEditGetService
    {
    }
}
