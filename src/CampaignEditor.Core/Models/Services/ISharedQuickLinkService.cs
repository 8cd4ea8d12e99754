using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedQuickLink entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedQuickLinkService : ITypedEntityService<SharedQuickLink>, ISharedQuickLinkEditGetService
    {
    }
}
