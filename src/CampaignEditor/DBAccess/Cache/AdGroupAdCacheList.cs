/*
 * Binds CacheList to the AdGroupAd command factory and the AdGroupAdEntities typed table and rows;
 * the base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class AdGroupAdCacheList : CacheList<AdGroupAd, AdGroupAdEntitiesDataTable, AdGroupAdEntitiesRow>
    {
        public AdGroupAdCacheList(long accountId) : base(accountId) { }
    }
}
