using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Typed queries for SharedPhoneNumber entities and the grouped read of the edit area.
    /// </summary>
    public interface ISharedPhoneNumberService : ITypedEntityService<SharedPhoneNumber>, ISharedPhoneNumberEditGetService
    {
    }
}
