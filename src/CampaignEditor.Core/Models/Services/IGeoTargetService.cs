using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for GeoTarget entities and the grouped read of the edit area.
    /// </summary>
    public interface IGeoTargetService : ITypedEntityService<GeoTarget>, IGeoTargetEditGetService
    {
    }
}
