/*
 * Binds CacheList to the AdGroupCriterion command factory and the AdGroupViewCriterion typed table
 * and rows; paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class AdGroupCriterionCacheList : CacheList<AdGroupCriterion, AdGroupViewCriterionDataTable, AdGroupViewCriterionRow>
    {
        public AdGroupCriterionCacheList(long accountId) : base(accountId) { }
    }
}
