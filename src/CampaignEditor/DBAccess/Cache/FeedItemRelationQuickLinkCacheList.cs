/*
 * Binds CacheList to the FeedItemRelationQuickLink command factory and the
 * FeedItemRelationQuickLinkTabView typed table and rows; paging, caching and prefetching for one
 * account come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class FeedItemRelationQuickLinkCacheList : CacheList<FeedItemRelationQuickLink, FeedItemRelationQuickLinkTabViewDataTable, FeedItemRelationQuickLinkTabViewRow>
    {
        public FeedItemRelationQuickLinkCacheList(long accountId) : base(accountId) { }
    }
}
