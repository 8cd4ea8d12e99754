using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedCriterion entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedCriterionService : ITypedEntityService<SharedCriterion>, ISharedCriterionEditGetService
    {
    }
}
