/*
 * CampaignCriterion repository adding a bulk Add of many sources sharing one create value,
 * returning a sequence of longs.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories {

    public interface ICampaignCriterionRepository : IRepository<CampaignCriterion> {

        IEnumerable<long> Add(IEnumerable<CampaignCriterionSource> sources, CampaignCriterionCreateValue value);
    }
}
