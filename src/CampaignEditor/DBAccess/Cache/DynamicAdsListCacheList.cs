/*
 * Binds CacheList to the DynamicAdsList command factory and the DynamicAdsListView typed table and
 * rows; the base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class DynamicAdsListCacheList : CacheList<DynamicAdsList, DynamicAdsListViewDataTable, DynamicAdsListViewRow>
    {
        public DynamicAdsListCacheList(long accountId) : base(accountId) { }
    }
}
