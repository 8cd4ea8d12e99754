using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedItemAdCustomizer entities.
    /// </summary>
    public interface IFeedItemAdCustomizerService : ITypedEntityService<FeedItemAdCustomizer>
    {
    }
}
