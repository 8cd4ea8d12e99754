using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedStructuredSnippet entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedStructuredSnippetService : ITypedEntityService<SharedStructuredSnippet>, ISharedStructuredSnippetEditGetService
    {
    }
}
