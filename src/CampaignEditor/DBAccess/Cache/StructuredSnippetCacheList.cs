/*
 * Binds CacheList to the StructuredSnippet command factory and the
 * FeedItemStructuredSnippetViewEntities typed table and rows; the base class does all reading,
 * caching and prefetching for one account.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class StructuredSnippetCacheList : CacheList<StructuredSnippet, FeedItemStructuredSnippetViewEntitiesDataTable, FeedItemStructuredSnippetViewEntitiesRow>
    {
        public StructuredSnippetCacheList(long accountId) : base(accountId) { }
    }
}
