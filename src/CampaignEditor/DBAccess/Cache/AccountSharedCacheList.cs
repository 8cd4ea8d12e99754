/*
 * Binds CacheList to the AccountShared command factory and the AccountSharedViewEntities typed
 * table and rows; paging, caching and prefetching all come from the base class.
 */
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class AccountSharedCacheList : CacheList<AccountShared, AccountSharedViewEntitiesDataTable, AccountSharedViewEntitiesRow>
    {
        public AccountSharedCacheList(long accountId) : base(accountId) { }
    }
}
