/*
 * Binds CacheList to the FeedItemRelationCallExtension command factory and the
 * FeedItemRelationPhoneTabView typed table and rows; paging, caching and prefetching for one
 * account all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class FeedItemRelationCallExtensionCacheList : CacheList<FeedItemRelationCallExtension, FeedItemRelationPhoneTabViewDataTable, FeedItemRelationPhoneTabViewRow>
    {
        public FeedItemRelationCallExtensionCacheList(long accountId) : base(accountId) { }
    }
}
