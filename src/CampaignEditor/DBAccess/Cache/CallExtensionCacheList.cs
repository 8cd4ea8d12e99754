/*
 * Binds CacheList to the CallExtension command factory and the FeedItemTelViewEntities typed table
 * and rows; paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CallExtensionCacheList : CacheList<CallExtension, FeedItemTelViewEntitiesDataTable, FeedItemTelViewEntitiesRow>
    {
        public CallExtensionCacheList(long accountId) : base(accountId) { }
    }
}
