/*
 * Repository contract for GeoTarget entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IGeoTargetRepository : IRepository<GeoTarget> {
    }
}
