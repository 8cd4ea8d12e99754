/*
 * Binds CacheList to the Label command factory and the LabelViewEntities typed table and rows; the
 * base class does all reading, caching and prefetching.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class LabelCacheList : CacheList<Label, LabelViewEntitiesDataTable, LabelViewEntitiesRow>
    {
        public LabelCacheList(long accountId) : base(accountId) { }
    }
}
