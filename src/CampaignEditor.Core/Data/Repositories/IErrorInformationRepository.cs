/*
 * Repository contract for ErrorInformation entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IErrorInformationRepository : IRepository<ErrorInformation> {
    }
}
