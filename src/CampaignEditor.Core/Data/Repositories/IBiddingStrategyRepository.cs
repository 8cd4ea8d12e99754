/*
 * Repository contract for BiddingStrategy entities; it adds nothing to IRepository.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface IBiddingStrategyRepository : IRepository<BiddingStrategy> {
    }
}
