/*
 * Binds CacheList to the CampaignTargetSchedule command factory and the
 * TargetDayOfWeekAndTimeZoneViewEntities typed table and rows; the base class does all reading,
 * caching and prefetching for one account.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class CampaignTargetScheduleCacheList : CacheList<CampaignTargetSchedule, TargetDayOfWeekAndTimeZoneViewEntitiesDataTable, TargetDayOfWeekAndTimeZoneViewEntitiesRow>
    {
        public CampaignTargetScheduleCacheList(long accountId) : base(accountId) { }
    }
}
