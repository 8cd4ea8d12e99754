using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for ErrorInformation entities.
    /// </summary>
    public interface IErrorInformationService : ITypedEntityService<ErrorInformation>
    {
    }
}
