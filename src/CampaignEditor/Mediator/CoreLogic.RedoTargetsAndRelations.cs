/*
 * Redo for several grid tabs: each method collects the ids of the selected grid rows through that
 * tab's cache id list, turns them into key parameters and passes them to the matching dbAccess
 * redo call together with refreshValidResultDlgt. A non-success result returns at once and skips
 * all refreshing. The plain variants then clear dicPasteErrBitsForTab and the tab cache, and
 * rebind the grid. The feed-relation variants send rows in batches, one per consecutive run of the
 * same campaign and ad group, and prune deleted ids from the cache id list after each batch. If
 * any batch reports related undo entries, they rebuild the main grid and restore the selection and
 * scroll position.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.Common.Tools;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;

namespace CampaignEditor.Mediator
{
	/// <summary>
	/// メインロジック
	/// </summary>
	internal partial class CoreLogic
	{
		#region RedoFunction 編集系操作の処理 ---------------------------------

		/// <summary>
		/// Redoes the selected target day-of-week and time-zone rows in one dbAccess call.
		/// </summary>
		internal void RedoTargetDayOfWeekAndTimeZoneRows(C1FlexGrid flexGrid, long accountId)
		{
			// The selection is resolved through the cache id list, so the cache must still match
			// the displayed rows here; it is only cleared after the redo succeeds.
			var idList = GetSelectedIdList(
				flexGrid, campaignTargetScheduleCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, idList);
			// An empty selection, or one that yields no key parameters, makes no database call and
			// leaves the grid untouched.
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoTargetDayOfWeekAndTimeZoneRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			// On failure the cache, the paste error bits and the grid binding are all left as they
			// were.
			if (ret != ResultCode.Success) return;

			// 編集時と異なり、Redo,Undoでは全データから選択されているか確認する必要がある。 
			dicPasteErrBitsForTab.Clear();
			// The cache is emptied before ResetBindings, so the grid rereads its rows from fresh
			// data; false tells the binding source that only values changed, not the column
			// schema.
			campaignTargetScheduleCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Same flow as RedoTargetDayOfWeekAndTimeZoneRows, for retargeting relation rows.
		/// </summary>
		internal void RedoRetargetingRelationRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, retargetingRelationCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<RetargetingRelationEntitiesKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoRetargetingRelationRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			retargetingRelationCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Same flow as RedoTargetDayOfWeekAndTimeZoneRows, for retargeting list rows.
		/// </summary>
		internal void RedoRetargetingListRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, retargetingListCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<RetargetingListEntitiesKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoRetargetingListRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			retargetingListCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Redoes quick-link feed relations, sending one dbAccess call per consecutive run of rows
		/// that share a campaign id and an ad group id.
		/// </summary>
		internal void RedoFeedItemRelationLinkRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, feedItemRelationQuickLinkCacheList.IdList);
			// The placeholder type selects which kind of feed relation the key parameters are
			// built for.
			var rowsParam = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, idList, PlaceholderType.QUICKLINK);
			if (rowsParam.Count == 0) return;

			// Selection and scroll position are captured before any redo call, because
			// MainGridReShow rebuilds the grid and setGridFocus puts them back afterwards.
			var selRow = flexGrid.Row;
			var selRowSel = flexGrid.RowSel;
			var selCol = flexGrid.Col;
			var selColSel = flexGrid.ColSel;
			var topRow = flexGrid.TopRow;

			// A previous id of 0 means no row has been read yet, so the first row never closes a
			// batch.
			long prevCampaignId = 0;
			long prevAdGroupId = 0;
			bool isNeedRefreshUndoGrid = false;
			List<FeedRelationKeyDTO> wkList = new List<FeedRelationKeyDTO>();
			foreach (var row in rowsParam) {
				// A batch is closed when the campaign or ad group changes from the previous row.
				// For example, rows (c1,a1),(c1,a1),(c1,a2),(c2,a3) give the batches [1,2], [3]
				// and [4]. Only neighbouring rows are compared, so rows of one group that are not
				// adjacent in rowsParam end up in separate batches.
				if ((prevCampaignId != 0 && prevCampaignId != row.campaignId) ||
					(prevAdGroupId != 0 && prevAdGroupId != row.adGroupId)) {
					if (wkList.Count > 0) {
						var ret = dbAccess.RedoFeedItemRelationLinkRows(
							wkList,
							out var deleteFeedRelationList,
							out var relatedFeedUndoList,
							accountId,
							refreshValidResultDlgt);
						// Returning here keeps earlier batches applied and their ids already
						// removed from the cache id list, but skips every grid refresh.
						if (ret != ResultCode.Success) return;
						// Ids that the redo deleted are removed from the cache id list at once, so
						// it keeps matching the stored rows while later batches run.
						Tools.FastListRemove(feedItemRelationQuickLinkCacheList.IdList, deleteFeedRelationList);
						// Any related undo entry returned by the call means rows beyond this tab
						// changed, which later forces the full main grid reshow.
						if (relatedFeedUndoList.Count > 0) {
							isNeedRefreshUndoGrid = true;
						}
						// A new list is created instead of clearing the old one, so the list
						// handed to the previous call is not modified.
						wkList = new List<FeedRelationKeyDTO>();
					}
				}
				wkList.Add(row);
				prevCampaignId = row.campaignId;
				prevAdGroupId = row.adGroupId;
			}
			// Flushes the last batch, which the loop never sends because no later row follows it
			// to change the group.
			if (wkList.Count > 0) {
				var ret = dbAccess.RedoFeedItemRelationLinkRows(
					wkList,
					out var deleteGroupLinkIdList,
					out var groupLinkUndoList,
					accountId,
					refreshValidResultDlgt);
				if (ret != ResultCode.Success) return;
				Tools.FastListRemove(feedItemRelationQuickLinkCacheList.IdList, deleteGroupLinkIdList);
				if (groupLinkUndoList.Count > 0) {
					isNeedRefreshUndoGrid = true;
				}
			}
			// A full reshow is needed when related undo entries came back; otherwise only this
			// tab's cache is refreshed.
			if (isNeedRefreshUndoGrid) {
				MainGridReShow();
				setGridFocus(flexGrid, selRow, selCol, selRowSel, selColSel, topRow);
			}
			else {
				// Local refresh only: the cache is emptied and the grid is rebound to reread
				// values.
				feedItemRelationQuickLinkCacheList.ClearCache(false);
				(flexGrid.DataSource as BindingSource).ResetBindings(false);
			}
		}

		/// <summary>
		/// Same batching and refresh logic as RedoFeedItemRelationLinkRows, for call-extension feed
		/// relations.
		/// </summary>
		internal void RedoFeedItemRelationTelRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, feedItemRelationCallExtensionCacheList.IdList);
			var rowsParam = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, idList, PlaceholderType.CALLEXTENSION);
			if (rowsParam.Count == 0) return;

			var selRow = flexGrid.Row;
			var selRowSel = flexGrid.RowSel;
			var selCol = flexGrid.Col;
			var selColSel = flexGrid.ColSel;
			var topRow = flexGrid.TopRow;

			long prevCampaignId = 0;
			long prevAdGroupId = 0;
			bool isNeedRefreshUndoGrid = false;
			List<FeedRelationKeyDTO> wkList = new List<FeedRelationKeyDTO>();
			// A batch is closed on a campaign or ad group change between neighbouring rows; the
			// first row never closes one.
			foreach (var row in rowsParam) {
				if ((prevCampaignId != 0 && prevCampaignId != row.campaignId) ||
					(prevAdGroupId != 0 && prevAdGroupId != row.adGroupId)) {
					if (wkList.Count > 0) {
						var ret = dbAccess.RedoFeedItemRelationTelRows(
							wkList,
							out var deleteFeedRelationList,
							out var relatedFeedUndoList,
							accountId,
							refreshValidResultDlgt);
						if (ret != ResultCode.Success) return;
						Tools.FastListRemove(feedItemRelationCallExtensionCacheList.IdList, deleteFeedRelationList);
						if (relatedFeedUndoList.Count > 0) {
							isNeedRefreshUndoGrid = true;
						}
						wkList = new List<FeedRelationKeyDTO>();
					}
				}
				wkList.Add(row);
				prevCampaignId = row.campaignId;
				prevAdGroupId = row.adGroupId;
			}
			// Sends the final batch left over after the loop.
			if (wkList.Count > 0) {
				var ret = dbAccess.RedoFeedItemRelationTelRows(
					wkList,
					out var deleteGroupTelIdList,
					out var groupTelUndoList,
					accountId,
					refreshValidResultDlgt);
				if (ret != ResultCode.Success) return;
				Tools.FastListRemove(feedItemRelationCallExtensionCacheList.IdList, deleteGroupTelIdList);
				if (groupTelUndoList.Count > 0) {
					isNeedRefreshUndoGrid = true;
				}
			}
			if (isNeedRefreshUndoGrid) {
				MainGridReShow();
				setGridFocus(flexGrid, selRow, selCol, selRowSel, selColSel, topRow);
			}
			else {
				feedItemRelationCallExtensionCacheList.ClearCache(false);
				(flexGrid.DataSource as BindingSource).ResetBindings(false);
			}
		}

		/// <summary>
		/// Same batching and refresh logic as RedoFeedItemRelationLinkRows, for callout-text feed
		/// relations.
		/// </summary>
		internal void RedoFeedItemRelationCalloutTextRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, feedItemRelationCalloutTextCacheList.IdList);
			var rowsParam = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, idList, PlaceholderType.CALLOUTTEXT);
			if (rowsParam.Count == 0) return;

			var selRow = flexGrid.Row;
			var selRowSel = flexGrid.RowSel;
			var selCol = flexGrid.Col;
			var selColSel = flexGrid.ColSel;
			var topRow = flexGrid.TopRow;

			long prevCampaignId = 0;
			long prevAdGroupId = 0;
			bool isNeedRefreshUndoGrid = false;
			List<FeedRelationKeyDTO> wkList = new List<FeedRelationKeyDTO>();
			// Consecutive rows with the same campaign and ad group share one redo call.
			foreach (var row in rowsParam) {
				if ((prevCampaignId != 0 && prevCampaignId != row.campaignId) ||
					(prevAdGroupId != 0 && prevAdGroupId != row.adGroupId)) {
					if (wkList.Count > 0) {
						var ret = dbAccess.RedoFeedItemRelationCalloutTextRows(
							wkList,
							out var deleteFeedRelationList,
							out var relatedFeedUndoList,
							accountId,
							refreshValidResultDlgt);
						if (ret != ResultCode.Success) return;
						Tools.FastListRemove(feedItemRelationCalloutTextCacheList.IdList, deleteFeedRelationList);
						if (relatedFeedUndoList.Count > 0) {
							isNeedRefreshUndoGrid = true;
						}
						wkList = new List<FeedRelationKeyDTO>();
					}
				}
				wkList.Add(row);
				prevCampaignId = row.campaignId;
				prevAdGroupId = row.adGroupId;
			}
			// Sends the final batch left over after the loop.
			if (wkList.Count > 0) {
				var ret = dbAccess.RedoFeedItemRelationCalloutTextRows(
					wkList,
					out var deleteGroupCalloutTextIdList,
					out var groupCalloutTextUndoList,
					accountId,
					refreshValidResultDlgt);
				if (ret != ResultCode.Success) return;
				Tools.FastListRemove(feedItemRelationCalloutTextCacheList.IdList, deleteGroupCalloutTextIdList);
				if (groupCalloutTextUndoList.Count > 0) {
					isNeedRefreshUndoGrid = true;
				}
			}
			if (isNeedRefreshUndoGrid) {
				MainGridReShow();
				setGridFocus(flexGrid, selRow, selCol, selRowSel, selColSel, topRow);
			}
			else {
				feedItemRelationCalloutTextCacheList.ClearCache(false);
				(flexGrid.DataSource as BindingSource).ResetBindings(false);
			}
		}

		/// <summary>
		/// Same batching and refresh logic as RedoFeedItemRelationLinkRows, for structured-snippet
		/// feed relations.
		/// </summary>
		internal void RedoFeedItemRelationStructuredSnippetRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, feedItemRelationStructuredSnippetCacheList.IdList);
			var rowsParam = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, idList, PlaceholderType.STRUCTURED_SNIPPET);
			if (rowsParam.Count == 0) return;

			var selRow = flexGrid.Row;
			var selRowSel = flexGrid.RowSel;
			var selCol = flexGrid.Col;
			var selColSel = flexGrid.ColSel;
			var topRow = flexGrid.TopRow;

			long prevCampaignId = 0;
			long prevAdGroupId = 0;
			bool isNeedRefreshUndoGrid = false;
			List<FeedRelationKeyDTO> wkList = new List<FeedRelationKeyDTO>();
			// Consecutive rows with the same campaign and ad group share one redo call.
			foreach (var row in rowsParam) {
				if ((prevCampaignId != 0 && prevCampaignId != row.campaignId) ||
					(prevAdGroupId != 0 && prevAdGroupId != row.adGroupId)) {
					if (wkList.Count > 0) {
						var ret = dbAccess.RedoFeedItemRelationStructuredSnippetRows(
							wkList,
							out var deleteFeedRelationList,
							out var relatedFeedUndoList,
							accountId,
							refreshValidResultDlgt);
						if (ret != ResultCode.Success) return;
						Tools.FastListRemove(feedItemRelationStructuredSnippetCacheList.IdList, deleteFeedRelationList);
						if (relatedFeedUndoList.Count > 0) {
							isNeedRefreshUndoGrid = true;
						}
						wkList = new List<FeedRelationKeyDTO>();
					}
				}
				wkList.Add(row);
				prevCampaignId = row.campaignId;
				prevAdGroupId = row.adGroupId;
			}
			// Sends the final batch left over after the loop.
			if (wkList.Count > 0) {
				var ret = dbAccess.RedoFeedItemRelationStructuredSnippetRows(
					wkList,
					out var deleteGroupStructuredSnippetIdList,
					out var groupStructuredSnippetUndoList,
					accountId,
					refreshValidResultDlgt);
				if (ret != ResultCode.Success) return;
				Tools.FastListRemove(feedItemRelationStructuredSnippetCacheList.IdList, deleteGroupStructuredSnippetIdList);
				if (groupStructuredSnippetUndoList.Count > 0) {
					isNeedRefreshUndoGrid = true;
				}
			}
			if (isNeedRefreshUndoGrid) {
				MainGridReShow();
				setGridFocus(flexGrid, selRow, selCol, selRowSel, selColSel, topRow);
			}
			else {
				feedItemRelationStructuredSnippetCacheList.ClearCache(false);
				(flexGrid.DataSource as BindingSource).ResetBindings(false);
			}
		}

		/// <summary>
		/// Single-call redo of the selected account-shared rows, followed by the plain cache and
		/// binding refresh.
		/// </summary>
		internal void RedoAccountSharedRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, accountSharedCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<AccountSharedEntitiesKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoAccountSharedRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			// On failure nothing is cleared or rebound.
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			accountSharedCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Single-call redo of the selected shared criterion rows, followed by the plain cache and
		/// binding refresh.
		/// </summary>
		internal void RedoSharedCriterionRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, sharedCriterionCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<SharedCriterionEntitiesKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoSharedCriterionRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			// On failure nothing is cleared or rebound.
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			sharedCriterionCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Single-call redo of the selected page feed association rows, using the
		/// pageFeedRelationCacheList ids.
		/// </summary>
		internal void RedoPageFeedAssociationsRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, pageFeedRelationCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<PageFeedAssociationsKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoPageFeedAssociationsRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			// On failure nothing is cleared or rebound.
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			pageFeedRelationCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		/// <summary>
		/// Single-call redo of the selected page feed entity rows, using the pageFeedCacheList ids.
		/// </summary>
		internal void RedoPageFeedEntitiesRows(C1FlexGrid flexGrid, long accountId)
		{
			var idList = GetSelectedIdList(
				flexGrid, pageFeedCacheList.IdList);
			var rowsParam = MakeRemoveRowsParameterStruct<PageFeedEntitiesKeyDTO>(accountId, idList);
			if (rowsParam.Count == 0) return;

			var ret = dbAccess.RedoPageFeedEntitiesRows(
				rowsParam,
				accountId,
				refreshValidResultDlgt);
			// On failure nothing is cleared or rebound.
			if (ret != ResultCode.Success) return;

			dicPasteErrBitsForTab.Clear();
			pageFeedCacheList.ClearCache(false);
			(flexGrid.DataSource as BindingSource).ResetBindings(false);
		}

		#endregion
	}
}
