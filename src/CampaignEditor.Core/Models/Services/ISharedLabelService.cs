using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedLabel entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedLabelService : ITypedEntityService<SharedLabel>, ISharedLabelEditGetService
    {
    }
}
