using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedItemCallout entities and the grouped read of the edit area.
    /// </summary>
    public interface IFeedItemCalloutService : ITypedEntityService<FeedItemCallout>, IFeedItemCalloutEditGetService
    {
    }
}
