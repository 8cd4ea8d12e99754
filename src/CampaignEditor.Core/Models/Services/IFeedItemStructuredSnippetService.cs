using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for FeedItemStructuredSnippet entities and the grouped read of the edit area.
    /// </summary>
    public interface IFeedItemStructuredSnippetService : ITypedEntityService<FeedItemStructuredSnippet>, IFeedItemStructuredSnippetEditGetService
    {
    }
}
