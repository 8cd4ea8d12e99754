/*
 * Binds CacheList to the FeedItemRelationCalloutText command factory and the CalloutTextTabView
 * typed table and rows; paging, caching and prefetching for one account come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class FeedItemRelationCalloutTextCacheList : CacheList<FeedItemRelationCalloutText, CalloutTextTabViewDataTable, CalloutTextTabViewRow>
    {
        public FeedItemRelationCalloutTextCacheList(long accountId) : base(accountId) { }
    }
}
