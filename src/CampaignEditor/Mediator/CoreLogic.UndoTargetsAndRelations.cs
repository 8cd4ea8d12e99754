/*
 * Undoes the deletion of selected rows on several settings tabs. Each method reads the selected
 * ids from its grid and turns them into key DTOs for the account. It passes those keys to the
 * matching dbAccess undo call, then removes the ids that call returns in deleteIdList from that
 * tab's cache IdList and rebinds the grid. The first five methods make a single DB call and also
 * clear dicPasteErrBitsForTab. The four feed-item-relation methods split the keys into consecutive
 * runs that share campaign and ad group ids, make one DB call per run, and rebuild the main grid
 * with the cursor restored if any run reports updated feed items. A DB result other than Success
 * ends the method at that point.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess.Cache;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.Common.Tools;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.Mediator
{
    partial class CoreLogic
    {
        #region 「構造化スニペット設定」、「カスタム入力スケジュール設定」、「国/地域設定」、「リンク設定」、「通話アドオン設定」、「コールアウト設定」、「構造化スニペット設定」、「リストに関連付け」、「オーディエンスリスト」、「RLSA・ミックス除外リスト」の各項目の削除メソッド。
        // ① 元に戻す（ステータスが「削除済み」の行）
        // 構造化スニペット
        internal void UndoFeedItemStructuredSnippetRows(C1FlexGrid flexGrid, long accountId)
        {
            // The selection is resolved against this cache's own IdList, which is the same list
            // trimmed after the undo, so the grid and this cache must describe the same rows.
            List<long> selectedList = GetSelectedIdList(flexGrid, structuredSnippetCacheList.IdList);
            // The selected ids become key DTOs for this account. If nothing usable is selected,
            // the list is empty.
            List<FeedItemEntitiesKeyDTO> removeKeyDTOList = MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, selectedList);
            if (removeKeyDTOList.Count == 0)
            {
                // With an empty key list there is no DB call, and the paste-error bits, the cache
                // and the grid binding are all left as they were.
                return;
            }
            // The DB call fills this with the ids that must leave this tab's cache once the undo
            // has been applied.
            List<long> deleteIdList;
            // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
            if (dbAccess.UndoFeedItemStructuredSnippetRows(removeKeyDTOList, out deleteIdList, accountId, refreshValidResultDlgt) != ResultCode.Success)
            {
                // On failure nothing local changes: paste-error bits, IdList and the grid binding
                // keep their earlier state.
                return;
            }
            // This runs only after a successful undo. The per-tab paste-error bits are dropped
            // because the set of rows they were recorded against is about to change.
            dicPasteErrBitsForTab.Clear();

            // Every id in deleteIdList is removed from IdList. The cache clear and
            // ResetBindings(false) that follow then make the grid re-read the trimmed list; false
            // tells the BindingSource that only the items changed, not their schema.
            Tools.FastListRemove(structuredSnippetCacheList.IdList, deleteIdList);

            // Gridから該当行を削除。
            structuredSnippetCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「国/地域設定」
        internal void UndoTargetGeoRows(C1FlexGrid flexGrid, long accountId)
        {
            // Same flow as the structured snippet method, using the location targeting cache and
            // dbAccess.UndoTargetGeoRows.
            List<long> selectedList = GetSelectedIdList(flexGrid, campaignTargetLocationCacheList.IdList);
            // CampaignTargetEntitiesKeyDTO is also the key type the schedule tab uses. Only the
            // cache and the DB call tell the two tabs apart.
            List<CampaignTargetEntitiesKeyDTO> removeKeyDTOList = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, selectedList);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            List<long> deleteIdList;
            // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
            if (dbAccess.UndoTargetGeoRows(removeKeyDTOList, out deleteIdList, accountId, refreshValidResultDlgt) != ResultCode.Success)
            {
                // A failed undo leaves the location cache and the grid untouched.
                return;
            }
            // Paste-error bits are cleared only after the DB reports success.
            dicPasteErrBitsForTab.Clear();

            // Only the ids the DB call reports are dropped. Selected rows it did not report stay
            // in the cache.
            Tools.FastListRemove(campaignTargetLocationCacheList.IdList, deleteIdList);

            // Gridから該当行を削除。
            campaignTargetLocationCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「カスタム入力スケジュール設定」
        internal void UndoTargetDayOfWeekAndTimeZoneRows(C1FlexGrid flexGrid, long accountId)
        {
            // Schedule rows use the same key type as location rows, but ids are looked up and
            // removed only in campaignTargetScheduleCacheList.
            List<long> selectedList = GetSelectedIdList(flexGrid, campaignTargetScheduleCacheList.IdList);
            List<CampaignTargetEntitiesKeyDTO> removeKeyDTOList = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, selectedList);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            List<long> deleteIdList;
            // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
            if (dbAccess.UndoTargetDayOfWeekAndTimeZoneRows(removeKeyDTOList, out deleteIdList, accountId, refreshValidResultDlgt) != ResultCode.Success)
            {
                // A failed undo returns before any local state is touched.
                return;
            }
            dicPasteErrBitsForTab.Clear();

            // The schedule cache is trimmed before it is cleared and rebound, so the grid shows
            // only the remaining rows.
            Tools.FastListRemove(campaignTargetScheduleCacheList.IdList, deleteIdList);

            // Gridから該当行を削除。
            campaignTargetScheduleCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「リストに関連付け」
        internal void UndoRetargetingRelationRows(C1FlexGrid flexGrid, long accountId)
        {
            // List-association rows use their own key type and cache, with one DB call for the
            // whole selection.
            List<long> selectedList = GetSelectedIdList(flexGrid, retargetingRelationCacheList.IdList);
            List<RetargetingRelationEntitiesKeyDTO> removeKeyDTOList = MakeRemoveRowsParameterStruct<RetargetingRelationEntitiesKeyDTO>(accountId, selectedList);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            List<long> deleteIdList;
            // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
            if (dbAccess.UndoRetargetingRelationRows(removeKeyDTOList, out deleteIdList, accountId, refreshValidResultDlgt) != ResultCode.Success)
            {
                // A failed undo leaves the association cache and the grid as they were.
                return;
            }
            dicPasteErrBitsForTab.Clear();

            // Ids the DB call returned leave the association cache before the rebind below.
            Tools.FastListRemove(retargetingRelationCacheList.IdList, deleteIdList);

            // Gridから該当行を削除。
            retargetingRelationCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「オーディエンスリスト」および「RLSA用リスト」
        internal void UndoRetargetingListRows(C1FlexGrid flexGrid, long accountId)
        {
            // One cache list and one DB call serve every row on this grid, whatever kind of list
            // each row holds.
            List<long> selectedList = GetSelectedIdList(flexGrid, retargetingListCacheList.IdList);
            List<RetargetingListEntitiesKeyDTO> removeKeyDTOList = MakeRemoveRowsParameterStruct<RetargetingListEntitiesKeyDTO>(accountId, selectedList);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            List<long> deleteIdList;
            // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
            if (dbAccess.UndoRetargetingListRows(removeKeyDTOList, out deleteIdList, accountId, refreshValidResultDlgt) != ResultCode.Success)
            {
                // A failed undo returns before the paste-error bits are cleared.
                return;
            }

            dicPasteErrBitsForTab.Clear();

            // The list cache is trimmed by the returned ids and then rebound through the grid's
            // BindingSource.
            Tools.FastListRemove(retargetingListCacheList.IdList, deleteIdList);

            // Gridから該当行を削除。
            retargetingListCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「リンク設定」
        internal void UndoFeedItemRelationLinkRows(C1FlexGrid flexGrid, long accountId)
        {
            // Feed-item relations use a different key builder, which also takes the placeholder
            // type.
            List<long> selectedList = GetSelectedIdList(flexGrid, feedItemRelationQuickLinkCacheList.IdList);
            // PlaceholderType.QUICKLINK picks the relation kind that the key builder produces for
            // this tab.
            List<FeedRelationKeyDTO> removeKeyDTOList = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedList, PlaceholderType.QUICKLINK);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            // Cursor, selection and scroll position are saved before any DB call, so they can be
            // put back if the main grid is rebuilt below.
            int saveRow = flexGrid.Row;
            int saveRowSel = flexGrid.RowSel;
            int saveCol = flexGrid.Col;
            int saveColSel = flexGrid.ColSel;
            int saveTopRow = flexGrid.TopRow;

            // キャンペーンIDまたは広告グループIDが変わるごとに、それまでに集めたキーをまとめて元に戻す。
            long oldCampaignId = 0;
            // A zero means there is no previous key yet. A key whose own campaign or ad group id
            // is 0 therefore cannot trigger a split on that field for the key after it.
            long oldAdGroupId = 0;
            bool refreshFlag = false;
            List<FeedRelationKeyDTO> tranUndoKeyList = new List<FeedRelationKeyDTO>();
            // Example: keys (c1,a1), (c1,a1), (c1,a2), (c2,a3) give three DB calls. The third key
            // starts a new batch after the first two, the fourth starts another, and the loop ends
            // with [fourth] still pending.
            foreach (FeedRelationKeyDTO undoKey in removeKeyDTOList)
            {
                // The batch is flushed when the campaign or ad group differs from the previous
                // key. Grouping depends only on adjacency, so the order from the key builder
                // decides how many calls are made.
                if (((oldCampaignId != 0 && oldCampaignId != undoKey.campaignId)
                   || (oldAdGroupId != 0 && oldAdGroupId != undoKey.adGroupId))
                    && tranUndoKeyList.Count > 0)
                {
                    List<long> deleteIdList;
                    List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                    // If a later batch fails, earlier batches have already been undone and their
                    // ids already removed from IdList. The return skips both the re-show and the
                    // rebinding.
                    if (dbAccess.UndoFeedItemRelationLinkRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                    {
                        return;
                    }
                    // The cache is trimmed after each batch, as soon as its call succeeds.
                    Tools.FastListRemove(feedItemRelationQuickLinkCacheList.IdList, deleteIdList);
                    // 「改行を含めない」が有効なら再表示
                    if (updatedFeedItemKeyList.Count > 0)
                    {
                        // This only sets the flag. The re-show waits until every batch is done, so
                        // it runs at most once.
                        refreshFlag = true;
                    }
                    // A fresh list starts the next batch; the list already passed to the DB call
                    // is not reused.
                    tranUndoKeyList = new List<FeedRelationKeyDTO>();
                }
                // Each key joins the current batch, whether that batch was just started or is
                // still open.
                tranUndoKeyList.Add(undoKey);

                // These become the comparison values for the next key in the loop.
                oldCampaignId = undoKey.campaignId;
                oldAdGroupId = undoKey.adGroupId;
            }
            // Every loop pass adds a key, so for a non-empty removeKeyDTOList this final batch
            // always holds the last run.
            if (tranUndoKeyList.Count > 0)
            {
                List<long> deleteIdList;
                List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
                if (dbAccess.UndoFeedItemRelationLinkRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                {
                    return;
                }
                // The last batch's ids are removed the same way as those of earlier batches.
                Tools.FastListRemove(feedItemRelationQuickLinkCacheList.IdList, deleteIdList);
                // 「改行を含めない」が有効なら再表示
                if (updatedFeedItemKeyList.Count > 0)
                {
                    refreshFlag = true;
                }
            }

            // 「改行を含めない」が有効な状態で行削除した場合はフィード内容が変更されたので、
            // 画面上も再表示
            if (refreshFlag)
            {
                // The whole main grid is rebuilt rather than just this cache, because the undo
                // changed feed content shown elsewhere.
                MainGridReShow();
                // Restores the cursor, selection and scroll position saved before the first DB
                // call.
                setGridFocus(flexGrid, saveRow, saveCol, saveRowSel, saveColSel, saveTopRow);
                // Returning here skips the cache clear and rebind below; the rebuilt main grid
                // already reflects the trimmed IdList.
                return;
            }

            // Gridから該当行を削除。
            feedItemRelationQuickLinkCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「通話アドオン設定」
        internal void UndoFeedItemRelationTelRows(C1FlexGrid flexGrid, long accountId)
        {
            // Same batched flow as the link tab, using the call-extension cache and
            // PlaceholderType.CALLEXTENSION.
            List<long> selectedList = GetSelectedIdList(flexGrid, feedItemRelationCallExtensionCacheList.IdList);
            List<FeedRelationKeyDTO> removeKeyDTOList = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedList, PlaceholderType.CALLEXTENSION);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            // Grid position is saved up front for the possible re-show at the end.
            int saveRow = flexGrid.Row;
            int saveRowSel = flexGrid.RowSel;
            int saveCol = flexGrid.Col;
            int saveColSel = flexGrid.ColSel;
            int saveTopRow = flexGrid.TopRow;

            // キャンペーンIDまたは広告グループIDが変わるごとに、それまでに集めたキーをまとめて元に戻す。
            long oldCampaignId = 0;
            long oldAdGroupId = 0;
            bool refreshFlag = false;
            List<FeedRelationKeyDTO> tranUndoKeyList = new List<FeedRelationKeyDTO>();
            foreach (FeedRelationKeyDTO undoKey in removeKeyDTOList)
            {
                // A new batch starts whenever the campaign or ad group id changes from the
                // previous key.
                if (((oldCampaignId != 0 && oldCampaignId != undoKey.campaignId)
                   || (oldAdGroupId != 0 && oldAdGroupId != undoKey.adGroupId))
                    && tranUndoKeyList.Count > 0)
                {
                    List<long> deleteIdList;
                    List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                    // Failure here ends the method, with earlier batches already applied to the DB
                    // and the cache.
                    if (dbAccess.UndoFeedItemRelationTelRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                    {
                        return;
                    }
                    // The call-extension cache drops this batch's returned ids right away.
                    Tools.FastListRemove(feedItemRelationCallExtensionCacheList.IdList, deleteIdList);
                    // 「改行を含めない」が有効なら再表示
                    if (updatedFeedItemKeyList.Count > 0)
                    {
                        refreshFlag = true;
                    }
                    // Start a new batch after a flush.
                    tranUndoKeyList = new List<FeedRelationKeyDTO>();
                }
                tranUndoKeyList.Add(undoKey);

                oldCampaignId = undoKey.campaignId;
                oldAdGroupId = undoKey.adGroupId;
            }
            // The pending run left after the loop is sent as the final batch.
            if (tranUndoKeyList.Count > 0)
            {
                List<long> deleteIdList;
                List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
                if (dbAccess.UndoFeedItemRelationTelRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                {
                    return;
                }
                // The last batch trims the call-extension cache.
                Tools.FastListRemove(feedItemRelationCallExtensionCacheList.IdList, deleteIdList);
                // 「改行を含めない」が有効なら再表示
                if (updatedFeedItemKeyList.Count > 0)
                {
                    refreshFlag = true;
                }
            }

            // 「改行を含めない」が有効な状態で行削除した場合はフィード内容が変更されたので、
            // 画面上も再表示
            if (refreshFlag)
            {
                // Feed content changed, so the main grid is rebuilt instead of rebinding this tab
                // only.
                MainGridReShow();
                // Puts the grid back at the saved cursor and scroll position.
                setGridFocus(flexGrid, saveRow, saveCol, saveRowSel, saveColSel, saveTopRow);
                return;
            }

            // Gridから該当行を削除。
            feedItemRelationCallExtensionCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「コールアウト設定」
        internal void UndoFeedItemRelationCalloutTextRows(C1FlexGrid flexGrid, long accountId)
        {
            // Same batched flow again, for PlaceholderType.CALLOUTTEXT and the callout relation
            // cache.
            List<long> selectedList = GetSelectedIdList(flexGrid, feedItemRelationCalloutTextCacheList.IdList);
            List<FeedRelationKeyDTO> removeKeyDTOList = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedList, PlaceholderType.CALLOUTTEXT);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            // Saved before batching so setGridFocus can restore it after a re-show.
            int saveRow = flexGrid.Row;
            int saveRowSel = flexGrid.RowSel;
            int saveCol = flexGrid.Col;
            int saveColSel = flexGrid.ColSel;
            int saveTopRow = flexGrid.TopRow;

            // キャンペーンIDまたは広告グループIDが変わるごとに、それまでに集めたキーをまとめて元に戻す。
            long oldCampaignId = 0;
            long oldAdGroupId = 0;
            bool refreshFlag = false;
            List<FeedRelationKeyDTO> tranUndoKeyList = new List<FeedRelationKeyDTO>();
            foreach (FeedRelationKeyDTO undoKey in removeKeyDTOList)
            {
                // Flush the open batch when the campaign or ad group id changes.
                if (((oldCampaignId != 0 && oldCampaignId != undoKey.campaignId)
                   || (oldAdGroupId != 0 && oldAdGroupId != undoKey.adGroupId))
                    && tranUndoKeyList.Count > 0)
                {
                    List<long> deleteIdList;
                    List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                    // If this batch fails, earlier callout batches stay applied and no re-show or
                    // rebind happens.
                    if (dbAccess.UndoFeedItemRelationCalloutTextRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                    {
                        return;
                    }
                    // Each successful batch trims the callout cache.
                    Tools.FastListRemove(feedItemRelationCalloutTextCacheList.IdList, deleteIdList);
                    // 「改行を含めない」が有効なら再表示
                    if (updatedFeedItemKeyList.Count > 0)
                    {
                        refreshFlag = true;
                    }
                    tranUndoKeyList = new List<FeedRelationKeyDTO>();
                }
                tranUndoKeyList.Add(undoKey);

                oldCampaignId = undoKey.campaignId;
                oldAdGroupId = undoKey.adGroupId;
            }
            // The remaining run is sent as one last batch.
            if (tranUndoKeyList.Count > 0)
            {
                List<long> deleteIdList;
                List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
                if (dbAccess.UndoFeedItemRelationCalloutTextRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                {
                    return;
                }
                Tools.FastListRemove(feedItemRelationCalloutTextCacheList.IdList, deleteIdList);
                // 「改行を含めない」が有効なら再表示
                if (updatedFeedItemKeyList.Count > 0)
                {
                    refreshFlag = true;
                }
            }

            // 「改行を含めない」が有効な状態で行削除した場合はフィード内容が変更されたので、
            // 画面上も再表示
            if (refreshFlag)
            {
                // A single rebuild covers every batch that reported updated feed items.
                MainGridReShow();
                setGridFocus(flexGrid, saveRow, saveCol, saveRowSel, saveColSel, saveTopRow);
                return;
            }

            // Gridから該当行を削除。
            feedItemRelationCalloutTextCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        // 「構造化スニペット設定」
        internal void UndoFeedItemRelationStructuredSnippetRows(C1FlexGrid flexGrid, long accountId)
        {
            // Last of the batched variants: PlaceholderType.STRUCTURED_SNIPPET with the
            // structured-snippet relation cache, which is separate from the structured-snippet
            // cache used by the first method.
            List<long> selectedList = GetSelectedIdList(flexGrid, feedItemRelationStructuredSnippetCacheList.IdList);
            List<FeedRelationKeyDTO> removeKeyDTOList = MakeFeedItemRelationRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedList, PlaceholderType.STRUCTURED_SNIPPET);
            if (removeKeyDTOList.Count == 0)
            {
                return;
            }
            // Position is saved before any DB call for the possible re-show.
            int saveRow = flexGrid.Row;
            int saveRowSel = flexGrid.RowSel;
            int saveCol = flexGrid.Col;
            int saveColSel = flexGrid.ColSel;
            int saveTopRow = flexGrid.TopRow;

            // キャンペーンIDまたは広告グループIDが変わるごとに、それまでに集めたキーをまとめて元に戻す。
            long oldCampaignId = 0;
            long oldAdGroupId = 0;
            bool refreshFlag = false;
            List<FeedRelationKeyDTO> tranUndoKeyList = new List<FeedRelationKeyDTO>();
            foreach (FeedRelationKeyDTO undoKey in removeKeyDTOList)
            {
                // Keys are batched by consecutive campaign and ad group ids, as in the other
                // relation methods.
                if (((oldCampaignId != 0 && oldCampaignId != undoKey.campaignId)
                   || (oldAdGroupId != 0 && oldAdGroupId != undoKey.adGroupId))
                    && tranUndoKeyList.Count > 0)
                {
                    List<long> deleteIdList;
                    List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                    // A failed batch returns without rebinding. Earlier batches are kept.
                    if (dbAccess.UndoFeedItemRelationStructuredSnippetRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                    {
                        return;
                    }
                    // Trim this cache by the ids the batch returned.
                    Tools.FastListRemove(feedItemRelationStructuredSnippetCacheList.IdList, deleteIdList);
                    // 「改行を含めない」が有効なら再表示
                    if (updatedFeedItemKeyList.Count > 0)
                    {
                        refreshFlag = true;
                    }
                    tranUndoKeyList = new List<FeedRelationKeyDTO>();
                }
                tranUndoKeyList.Add(undoKey);

                oldCampaignId = undoKey.campaignId;
                oldAdGroupId = undoKey.adGroupId;
            }
            // Send the run still pending after the loop.
            if (tranUndoKeyList.Count > 0)
            {
                List<long> deleteIdList;
                List<FeedItemRelationUndoRedoKey> updatedFeedItemKeyList;
                // CampaignEditor.DBAccessの「元に戻す（ステータスが「削除済み」の行）」メソッド。
                if (dbAccess.UndoFeedItemRelationStructuredSnippetRows(tranUndoKeyList, out deleteIdList, out updatedFeedItemKeyList, accountId, refreshValidResultDlgt) != ResultCode.Success)
                {
                    return;
                }
                // The final batch trims the cache in the same way.
                Tools.FastListRemove(feedItemRelationStructuredSnippetCacheList.IdList, deleteIdList);
                // 「改行を含めない」が有効なら再表示
                if (updatedFeedItemKeyList.Count > 0)
                {
                    refreshFlag = true;
                }
            }

            // 「改行を含めない」が有効な状態で行削除した場合はフィード内容が変更されたので、
            // 画面上も再表示
            if (refreshFlag)
            {
                // The main grid is rebuilt once, and the saved focus is restored on the next line.
                MainGridReShow();
                setGridFocus(flexGrid, saveRow, saveCol, saveRowSel, saveColSel, saveTopRow);
                // This return skips the rebind below because the rebuild already shows the trimmed
                // list.
                return;
            }

            // Gridから該当行を削除。
            feedItemRelationStructuredSnippetCacheList.ClearCache(false);

            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
        #endregion
    }
}
