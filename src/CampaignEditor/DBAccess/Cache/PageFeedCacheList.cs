/*
 * Binds CacheList to the PageFeed command factory and the PageFeedViewEntities typed table and
 * rows; paging, caching and prefetching all come from the base class.
 */
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class PageFeedCacheList : CacheList<PageFeed, PageFeedViewEntitiesDataTable, PageFeedViewEntitiesRow>
    {
        public PageFeedCacheList(long accountId) : base(accountId) { }
    }
}
