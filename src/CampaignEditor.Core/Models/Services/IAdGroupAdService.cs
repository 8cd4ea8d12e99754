/*
 * Ad group ad service combining typed and grouped reads with a bulk add that takes an account id,
 * a campaign type, creation keys and one shared value, marked to read and write the account
 * resource.
 */
using System.Collections.Generic;
using CampaignEditor.Applications;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Models.Services {
    public interface IAdGroupAdService : ITypedEntityService<AdGroupAd>, IAdGroupAdEditGetService
    {
        [Read(DataResource.Account)]
        [Write(DataResource.Account)]
        void Add(long accountId, CampaignType campaignType, IEnumerable<AdGroupAdCreateKey> keys, AdGroupAdCreateValue value);
    }
}
