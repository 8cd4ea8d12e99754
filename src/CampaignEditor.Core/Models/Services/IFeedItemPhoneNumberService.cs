using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedItemPhoneNumber entities and the grouped read of the edit area.
    /// </summary>
    public interface IFeedItemPhoneNumberService : ITypedEntityService<FeedItemPhoneNumber>, IFeedItemPhoneNumberEditGetService
    {
    }
}
