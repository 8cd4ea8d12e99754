using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for RetargetingListAssociations entities and the grouped read of the edit area.
    /// </summary>
    public interface IRetargetingListAssociationsService : ITypedEntityService<RetargetingListAssociations>, IRetargetingListAssociationsEditGetService
    {
    }
}
