/*
 * AdGroupCriterion repository adding a bulk Add that takes many sources plus one shared create
 * value and returns longs.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories {

    public interface IAdGroupCriterionRepository : IRepository<AdGroupCriterion> {

        IEnumerable<long> Add(IEnumerable<AdGroupCriterionSource> sources, AdGroupCriterionCreateValue value);
    }
}
