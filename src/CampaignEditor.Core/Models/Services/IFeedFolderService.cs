using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedFolder entities and the grouped read of the edit area.
    /// </summary>
    public interface IFeedFolderService : ITypedEntityService<FeedFolder>, IFeedFolderEditGetService
    {
    }
}
