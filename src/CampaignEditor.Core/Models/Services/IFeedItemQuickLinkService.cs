using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedItemQuickLink entities and the grouped read of the edit area.
    /// </summary>
    public interface IFeedItemQuickLinkService : ITypedEntityService<FeedItemQuickLink>, IFeedItemQuickLinkEditGetService
    {
    }
}
