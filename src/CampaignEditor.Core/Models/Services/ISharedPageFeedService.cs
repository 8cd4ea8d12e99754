using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedPageFeed entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedPageFeedService : ITypedEntityService<SharedPageFeed>, ISharedPageFeedEditGetService
    {
    }
}
