/*
 * Binds CacheList to the PageFeedRelation command factory and the PageFeedAssociationsView typed
 * table and rows; paging, caching and prefetching for one account all come from the base class.
 */
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class PageFeedRelationCacheList : CacheList<PageFeedRelation, PageFeedAssociationsViewDataTable, PageFeedAssociationsViewRow>
    {
        public PageFeedRelationCacheList(long accountId) : base(accountId) { }
    }
}
