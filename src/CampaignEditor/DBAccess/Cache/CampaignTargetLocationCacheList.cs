/*
 * Binds CacheList to the CampaignTargetLocation command factory and the TargetGeoViewEntities
 * typed table and rows; paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CampaignTargetLocationCacheList : CacheList<CampaignTargetLocation, TargetGeoViewEntitiesDataTable, TargetGeoViewEntitiesRow>
    {
        public CampaignTargetLocationCacheList(long accountId) : base(accountId) { }
    }
}
