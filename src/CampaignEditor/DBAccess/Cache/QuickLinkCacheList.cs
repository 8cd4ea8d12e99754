/*
 * Binds CacheList to the QuickLink command factory and the FeedItemLinkViewEntities typed table
 * and rows; the base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class QuickLinkCacheList : CacheList<QuickLink, FeedItemLinkViewEntitiesDataTable, FeedItemLinkViewEntitiesRow>
    {
        public QuickLinkCacheList(long accountId) : base(accountId) { }
    }
}
