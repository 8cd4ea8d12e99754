/*
 * Binds CacheList to the RetargetingListShared command factory and the RetargetingListView typed
 * table and rows; paging, caching and prefetching all come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class RetargetingListSharedCacheList : CacheList<RetargetingListShared, RetargetingListViewDataTable, RetargetingListViewRow>
    {
        public RetargetingListSharedCacheList(long accountId) : base(accountId) { }
    }
}
