/*
 * Binds CacheList to the CampaignViewEntities typed table and rows; the alias makes Campaign mean
 * the SqlBuilder command factory, and the base class does all paging and caching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;
using Campaign = CampaignEditor.DBAccess.SqlBuilder.Campaign;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CampaignCacheList : CacheList<Campaign, CampaignViewEntitiesDataTable, CampaignViewEntitiesRow>
    {
        public CampaignCacheList(long accountId) : base(accountId) { }
    }
}
