using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for RetargetingList entities and the grouped read of the edit area.
    /// </summary>
    public interface IRetargetingListService : ITypedEntityService<RetargetingList>, IRetargetingListEditGetService
    {
    }
}
