using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for PageFeedTarget entities and the grouped read of the edit area.
    /// </summary>
    public interface IPageFeedTargetService : ITypedEntityService<PageFeedTarget>, IPageFeedTargetEditGetService
    {
    }
}
