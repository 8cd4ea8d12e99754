/*
 * Repository contract for DayOfTheWeekTimeZone entities, with no members beyond IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IDayOfTheWeekTimeZoneRepository : IRepository<DayOfTheWeekTimeZone> {
    }
}
