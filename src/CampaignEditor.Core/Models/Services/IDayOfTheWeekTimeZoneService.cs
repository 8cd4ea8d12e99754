using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for DayOfTheWeekTimeZone entities and the grouped read of the edit area.
    /// </summary>
    public interface IDayOfTheWeekTimeZoneService : ITypedEntityService<DayOfTheWeekTimeZone>, IDayOfTheWeekTimeZoneEditGetService
    {
    }
}
