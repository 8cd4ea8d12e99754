/*
 * Binds CacheList to the CampaignSharedSet command factory and the CampaignSharedSetViewEntities
 * typed table and rows; the base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CampaignSharedSetCacheList : CacheList<CampaignSharedSet, CampaignSharedSetViewEntitiesDataTable, CampaignSharedSetViewEntitiesRow>
    {
        public CampaignSharedSetCacheList(long accountId) : base(accountId) { }
    }
}
