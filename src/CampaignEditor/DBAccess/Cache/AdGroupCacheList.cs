/*
 * Binds CacheList to the AdGroupViewEntities typed table and rows; the alias makes AdGroup mean
 * the SqlBuilder command factory, and the base class does all paging and caching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;
using AdGroup = CampaignEditor.DBAccess.SqlBuilder.AdGroup;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class AdGroupCacheList : CacheList<AdGroup, AdGroupViewEntitiesDataTable, AdGroupViewEntitiesRow>
    {
        public AdGroupCacheList(long accountId) : base(accountId) { }
    }
}
