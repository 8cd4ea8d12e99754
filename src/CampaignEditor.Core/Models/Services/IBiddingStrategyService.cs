/*
 * Bidding strategy service adding a lookup by strategy type; the type parameter is nullable, so
 * callers may pass null.
 */
using CampaignEditor.Applications;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    public interface IBiddingStrategyService : ITypedEntityService<BiddingStrategy>, IBiddingStrategyEditGetService
    {
        [Read(DataResource.Account)]
        BiddingStrategy[] FindByBiddingStrategyType(Campaign_BiddingStrategyType? campaignBiddingStrategyType);
    }
}
