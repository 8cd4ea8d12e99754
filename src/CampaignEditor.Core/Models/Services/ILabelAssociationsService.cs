using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for LabelAssociations entities.
    /// </summary>
    public interface ILabelAssociationsService : ITypedEntityService<LabelAssociations>
    {
    }
}
