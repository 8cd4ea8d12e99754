/*
 * Repository contract for SharedQuickLink entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ISharedQuickLinkRepository : IRepository<SharedQuickLink> {
    }
}
