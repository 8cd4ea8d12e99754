/*
 * Binds CacheList to the CalloutText command factory and the FeedItemCalloutTextViewEntities typed
 * table and rows; the base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CalloutTextCacheList : CacheList<CalloutText, FeedItemCalloutTextViewEntitiesDataTable, FeedItemCalloutTextViewEntitiesRow>
    {
        public CalloutTextCacheList(long accountId) : base(accountId) { }
    }
}
