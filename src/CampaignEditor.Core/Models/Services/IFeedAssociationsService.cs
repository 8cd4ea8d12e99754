using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedAssociations entities.
    /// </summary>
    public interface IFeedAssociationsService : ITypedEntityService<FeedAssociations>
    {
    }
}
