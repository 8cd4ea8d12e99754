/*
 * Campaign criterion service combining typed and grouped reads with a bulk add that takes an
 * account id, creation keys, an array of texts and one shared value, marked to read and write the
 * account resource.
 */
using System.Collections.Generic;
using CampaignEditor.Applications;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Models.Services
{
    public interface ICampaignCriterionService : ITypedEntityService<CampaignCriterion>, ICampaignCriterionEditGetService
    {
        [Read(DataResource.Account)]
        [Write(DataResource.Account)]
        void Add(
            long accountId,
            IEnumerable<CampaignCriterionCreateKey> keys,
            string[] texts,
            CampaignCriterionCreateValue value);
    }
}
