/*
 * Undoes shared-list rows (account shared sets, shared criteria, page feed associations, page
 * feeds, labels) and redoes campaign-level rows, in each case for the rows selected in a grid.
 * Each method takes the same path: it reads the selected ids against its tab's cache list, builds
 * account-scoped keys, and returns early when there are none. It then calls the matching dbAccess
 * method with refreshValidResultDlgt and stops unless the result is Success. Only after success
 * does it clear the paste error bits, invalidate the cache and reset the grid's bindings, so a
 * failed call leaves the grid and cache as they were. The undo methods also drop the reported ids
 * from the cache's IdList, while the redo methods keep the list and only clear cached data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.Common.Tools;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using static CampaignEditor.Common.Tools;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Undoes the selected account shared rows and removes the undone ones from the grid.
        /// </summary>
        internal void UndoAccountSharedRows(C1FlexGrid flexGrid, long accountId)
        {
            // The cache's IdList is passed with the grid so the selection comes back as ids from
            // that same list.
            var ids = GetSelectedIdList(flexGrid, accountSharedCacheList.IdList);
            // Keys are built for this account from the selected ids. With no selection the list is
            // empty and the method returns before touching the database.
            var keys = MakeRemoveRowsParameterStruct<AccountSharedEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;
            
            // Filled by the database call with the ids it actually undid, which may be fewer than
            // the keys sent.
            List<long> undoDoneRowIds;

            // refreshValidResultDlgt is handed down so the database layer can report validation
            // results while it works.
            var retv = dbAccess.UndoAccountSharedRows(keys, out undoDoneRowIds, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            // Paste error bits are cleared only on success, so a failed undo keeps the existing
            // markers.
            dicPasteErrBitsForTab.Clear();
            // Only the ids reported as undone are removed, so selected rows whose undo did not
            // happen stay in the list. For example, with ids 1, 2 and 3 selected and 1 and 3
            // reported, IdList keeps 2. This runs before ClearCache so the rebuilt cache reflects
            // the shorter list.
            Tools.FastListRemove(accountSharedCacheList.IdList, undoDoneRowIds);
            // Clearing the cache and then calling ResetBindings makes the grid re-read its rows
            // from the updated IdList.
            accountSharedCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same flow as UndoAccountSharedRows, but for shared criterion rows and their cache list.
        /// </summary>
        internal void UndoSharedCriterionRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, sharedCriterionCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<SharedCriterionEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;
            
            List<long> undoDoneRowIds;

            // The returned ids drive which entries leave sharedCriterionCacheList.IdList below.
            var retv = dbAccess.UndoSharedCriterionRows(keys, out undoDoneRowIds, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(sharedCriterionCacheList.IdList, undoDoneRowIds);
            sharedCriterionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same flow, but for page feed association rows, using pageFeedRelationCacheList.
        /// </summary>
        internal void UndoPageFeedAssociationsRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, pageFeedRelationCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<PageFeedAssociationsKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;
            
            List<long> undoDoneRowIds;

            // Only the undone ids come back through undoDoneRowIds, and only those are removed
            // from the association list.
            var retv = dbAccess.UndoPageFeedAssociationsRows(keys, out undoDoneRowIds, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(pageFeedRelationCacheList.IdList, undoDoneRowIds);
            pageFeedRelationCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same flow, but for page feed rows, keyed by PageFeedEntitiesKeyDTO.
        /// </summary>
        internal void UndoPageFeedEntitiesRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, pageFeedCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<PageFeedEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;
            
            List<long> undoDoneRowIds;

            // The database method is UndoPageFeedRows, while the keys come from pageFeedCacheList.
            var retv = dbAccess.UndoPageFeedRows(keys, out undoDoneRowIds, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(pageFeedCacheList.IdList, undoDoneRowIds);
            pageFeedCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same flow, but for label rows and labelCacheList.
        /// </summary>
        internal void UndoLabelEntitiesRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, labelCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<LabelEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;
            
            List<long> undoDoneRowIds;

            // On any result other than Success the label list and grid are left as they were.
            var retv = dbAccess.UndoLabelRows(keys, out undoDoneRowIds, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(labelCacheList.IdList, undoDoneRowIds);
            labelCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>
        /// Redoes the selected campaign rows. No id list is returned here, and
        /// campaignCacheList.IdList is not changed; only the cached row data is dropped, so the
        /// same rows are re-read.
        /// </summary>
        internal void RedoCampaignRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, campaignCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<CampaignEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            // This redo call takes no out list, unlike the undo calls above.
            var retv = dbAccess.RedoCampaignRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            // ClearCache runs without FastListRemove, so the row count in the grid stays the same
            // after the redo.
            campaignCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Redoes ad group rows. It also updates the tree using the campaign and ad group ids the
        /// database reports back.
        /// </summary>
        internal void RedoAdGroupRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, adGroupCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<AdGroupEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            List<ValidTargetDTO> notValids;
            List<AdGroupEntitiesUndoRedoKey> undoDoneRowIds;
            // undoDoneRowIds returns AdGroupEntitiesUndoRedoKey values that carry both CampaignId
            // and AdGroupId, which the tree update below needs.
            var retv = dbAccess.RedoAdGroupRows(keys, accountId, out notValids, out undoDoneRowIds, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            // The grid is refreshed before the tree nodes are moved.
            adGroupCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);

            // Grouping by CampaignId makes one MoveAdGroupTreeNode call per campaign. For example,
            // keys (c1,a1), (c1,a2) and (c2,a3) give two calls: c1 with [a1,a2] and c2 with [a3].
            foreach (var group in undoDoneRowIds.GroupBy(rk => rk.CampaignId))
                MoveAdGroupTreeNode(accountId, group.Key, group.Select(v => v.AdGroupId).ToList(), false);
        }
        
        /// <summary>
        /// Same redo flow for ad group ad rows. The IdList is kept and the cache is cleared.
        /// </summary>
        internal void RedoAdGroupAdRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, adGroupAdCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<AdGroupAdEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoAdGroupAdRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            adGroupAdCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same redo flow for ad group criterion rows, using adGroupCriterionCacheList.
        /// </summary>
        internal void RedoCriterionRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, adGroupCriterionCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<AdGroupCriterionEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoCriterionRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            adGroupCriterionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same redo flow for negative criterion rows, which are read from
        /// campaignCriterionCacheList.
        /// </summary>
        internal void RedoNegativeCriterionsRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, campaignCriterionCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<CampaignCriterionEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoNegativeCriterionsRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            campaignCriterionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same redo flow for campaign shared set rows.
        /// </summary>
        internal void RedoCampaignSharedSetRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, campaignSharedSetCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<CampaignSharedSetEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoCampaignSharedSetRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            campaignSharedSetCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Redoes link feed items. It uses the FeedItemEntitiesKeyDTO key type it shares with the
        /// next three methods, but its own cache list, quickLinkCacheList.
        /// </summary>
        internal void RedoFeedItemLinkRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, quickLinkCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoFeedItemLinkRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            quickLinkCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same as RedoFeedItemLinkRows, but the ids and cache come from callExtensionCacheList.
        /// </summary>
        internal void RedoFeedItemTelRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, callExtensionCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoFeedItemTelRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            callExtensionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same as the other feed item redo methods, but for calloutTextCacheList.
        /// </summary>
        internal void RedoFeedItemCalloutTextRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, calloutTextCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoFeedItemCalloutTextRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            calloutTextCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same as the other feed item redo methods, but for structuredSnippetCacheList.
        /// </summary>
        internal void RedoFeedItemStructuredSnippetRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, structuredSnippetCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoFeedItemStructuredSnippetRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            dicPasteErrBitsForTab.Clear();
            structuredSnippetCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        
        /// <summary>
        /// Same redo flow for target location rows, keyed by CampaignTargetEntitiesKeyDTO.
        /// </summary>
        internal void RedoTargetGeoRows(C1FlexGrid flexGrid, long accountId)
        {
            var ids = GetSelectedIdList(flexGrid, campaignTargetLocationCacheList.IdList);
            var keys = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, ids);
            if (keys.Count == 0)
                return;

            var retv = dbAccess.RedoTargetGeoRows(keys, accountId, refreshValidResultDlgt);
            if (retv != ResultCode.Success)
                return;

            // As in every method here, error bits and cache are cleared only after the database
            // reports Success.
            dicPasteErrBitsForTab.Clear();
            campaignTargetLocationCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
    }
}
