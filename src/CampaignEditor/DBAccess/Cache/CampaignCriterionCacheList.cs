/*
 * Binds CacheList to the CampaignCriterion command factory and the NegativeCriterionViewEntities
 * typed table and rows; paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CampaignCriterionCacheList : CacheList<CampaignCriterion, NegativeCriterionViewEntitiesDataTable, NegativeCriterionViewEntitiesRow>
    {
        public CampaignCriterionCacheList(long accountId) : base(accountId) { }
    }
}
