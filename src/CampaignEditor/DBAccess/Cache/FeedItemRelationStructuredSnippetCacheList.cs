/*
 * Binds CacheList to the FeedItemRelationStructuredSnippet command factory and the
 * StructuredSnippetTabView typed table and rows; paging, caching and prefetching for one account
 * come from the base class.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    public sealed class FeedItemRelationStructuredSnippetCacheList : CacheList<FeedItemRelationStructuredSnippet, StructuredSnippetTabViewDataTable, StructuredSnippetTabViewRow>
    {
        public FeedItemRelationStructuredSnippetCacheList(long accountId) : base(accountId) { }
    }
}
