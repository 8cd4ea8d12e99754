/*
 * Binds CacheList to the DynamicAds command factory and the DynamicAdsView typed table and rows;
 * paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class DynamicAdsCacheList : CacheList<DynamicAds, DynamicAdsViewDataTable, DynamicAdsViewRow>
    {
        public DynamicAdsCacheList(long accountId) : base(accountId) { }
    }
}
