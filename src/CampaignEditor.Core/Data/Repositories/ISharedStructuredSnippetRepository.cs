/*
 * Repository contract for SharedStructuredSnippet entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedStructuredSnippetRepository : IRepository<SharedStructuredSnippet> {
    }
}
