/*
 * Binds CacheList to the BiddingStrategy command factory and the BiddingStrategyViewEntities typed
 * table and rows; the base class does all reading, caching and prefetching for one account.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class BiddingStrategyCacheList : CacheList<BiddingStrategy, BiddingStrategyViewEntitiesDataTable, BiddingStrategyViewEntitiesRow>
    {
        public BiddingStrategyCacheList(long accountId) : base(accountId) { }
    }
}
