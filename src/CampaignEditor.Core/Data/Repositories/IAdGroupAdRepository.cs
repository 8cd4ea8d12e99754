/*
 * AdGroupAd repository adding a bulk Add that combines many sources with one create value and
 * returns longs.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories {

    public interface IAdGroupAdRepository : IRepository<AdGroupAd> {

        IEnumerable<long> Add(IEnumerable<AdGroupAdSource> sources, AdGroupAdCreateValue value);
    }
}
