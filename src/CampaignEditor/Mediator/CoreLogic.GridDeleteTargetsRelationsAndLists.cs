/*
 * Deletes the rows selected in the editor's grids and checks pasted cell values before they are
 * written to local DataRows. Most delete methods follow the same path. They resolve the grid
 * selection to ids through the tab's cache IdList and build entity keys for the account. They
 * return early when no key is left, call the matching dbConnectProxy remove method, and only on
 * success trim the removed ids from the cache IdList, clear the cache and reset the grid's
 * BindingSource. The dynamic ads list and account shared deletes work from selected DataRows
 * instead of key DTOs. The paste helpers record a PasteErrorInfo and return false on bad input,
 * and otherwise write through SetRowValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using Tools = CampaignEditor.Common.Tools;

namespace CampaignEditor.Mediator
{
    // ボタン操作(削除,貼付)
    internal partial class CoreLogic
    {
        #region 削除

        /// <summary>
        /// 曜日・時間帯ターゲティング削除処理
        /// </summary>
        internal void GridDeleteTargetDayOfWeekAndTimeZone(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // The selection is turned into ids through this tab's cache IdList, and that same list
            // is trimmed after a successful delete, so both steps must use the same cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, campaignTargetScheduleCacheList.IdList);
            List<CampaignTargetEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                // With no keys left, the method returns before any database call, and the cache,
                // paste error bits and grid all stay as they were.
                return;
            }


            List<long> lstRemovedTargetId = null;
            // The proxy reports the ids it actually removed through the out list, and only those
            // ids trim the cache, so a selected row the proxy kept stays in the grid.
            var ret = dbConnectProxy.RemoveTargetDayOfWeekAndTimeZoneRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                //削除失敗
                return;
            }

            // The whole dictionary of paste error bits is cleared, not only the entries for
            // removed rows.
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //削除成功
            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(campaignTargetScheduleCacheList.IdList, lstRemovedTargetId);
            // The steps run in order: trim the IdList, clear the cached data, then reset the
            // binding so the grid re-reads from the trimmed state.
            campaignTargetScheduleCacheList.ClearCache();

            // The grid's DataSource must be a BindingSource; otherwise the as-cast gives null and
            // the next line throws a NullReferenceException.
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            // ResetBindings(false) makes bound controls re-read every item without treating the
            // schema as changed.
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// 配信面-AD OPTION 紐付削除処理
        /// </summary>
        internal void GridDeleteQuickLinkRelation(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the schedule delete, against the QuickLink relation cache; unlike that
            // delete, this method leaves dicPasteErrBitsForTab untouched.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, feedItemRelationQuickLinkCacheList.IdList);
            List<FeedRelationKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedIdList);

            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> removedList = null;
            // On success, removedList carries the ids the proxy deleted, and those are the ids
            // taken out of the QuickLink cache below.
            var ret = dbConnectProxy.RemoveAdOptionQuickLinkRelRows(accountId, lstEntitiesKey, out removedList, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                return;
            }

            Tools.FastListRemove(feedItemRelationQuickLinkCacheList.IdList, removedList);
            feedItemRelationQuickLinkCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// PHONE削除処理
        /// </summary>
        internal void GridDeletePhoneRelation(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the QuickLink relation delete, applied to the call extension relation
            // cache and its proxy remove method.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, feedItemRelationCallExtensionCacheList.IdList);
            List<FeedRelationKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedIdList);

            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> removedList = null;
            var ret = dbConnectProxy.RemoveAdOptionPhoneRelRows(accountId, lstEntitiesKey, out removedList, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                return;
            }

            Tools.FastListRemove(feedItemRelationCallExtensionCacheList.IdList, removedList);
            feedItemRelationCallExtensionCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// 説明文1,2削除処理
        /// </summary>
        internal void GridDeleteCalloutTextRelation(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the QuickLink relation delete, applied to the callout text relation
            // cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, feedItemRelationCalloutTextCacheList.IdList);
            List<FeedRelationKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedIdList);

            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> removedList = null;
            var ret = dbConnectProxy.RemoveAdOptionCalloutTextRelRows(accountId, lstEntitiesKey, out removedList, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                return;
            }

            Tools.FastListRemove(feedItemRelationCalloutTextCacheList.IdList, removedList);
            feedItemRelationCalloutTextCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// 構造化スニペット削除処理
        /// </summary>
        internal void GridDeleteStructuredSnippetRelation(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the QuickLink relation delete, applied to the structured snippet
            // relation cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, feedItemRelationStructuredSnippetCacheList.IdList);
            List<FeedRelationKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<FeedRelationKeyDTO>(accountId, selectedIdList);

            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> removedList = null;
            var ret = dbConnectProxy.RemoveAdOptionStructuredSnippetRelRows(accountId, lstEntitiesKey, out removedList, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                return;
            }

            Tools.FastListRemove(feedItemRelationStructuredSnippetCacheList.IdList, removedList);
            feedItemRelationStructuredSnippetCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// リタゲ紐づけ削除処理
        /// </summary>
        internal void GridDeleteRetargetingRelation(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the schedule delete for retargeting relations, including clearing the
            // paste error bits once the proxy reports success.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, retargetingRelationCacheList.IdList);
            List<RetargetingRelationEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<RetargetingRelationEntitiesKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> lstRemovedTargetId = null;
            var ret = dbConnectProxy.RemoveRetargetingRelationRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                //削除失敗
                return;
            }

            //削除成功
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(retargetingRelationCacheList.IdList, lstRemovedTargetId);
            retargetingRelationCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// リタゲリスト削除処理
        /// </summary>
        internal void GridDeleteRetargetingList(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Retargeting lists differ from the other deletes in one way: a partial refusal by the
            // proxy still leads to the cache update.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, retargetingListCacheList.IdList);
            List<RetargetingListEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<RetargetingListEntitiesKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> lstRemovedTargetId = null;
            var ret = dbConnectProxy.RemoveRetargetingListRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);

            if (ret != ResultCode.Success)
            {
                // ExternalError shows the W0199 warning and then breaks out of the switch, not the
                // method, so control falls through to the success path; every other failure code
                // returns with nothing changed.
                switch (ret)
                {
                    case ResultCode.ExternalError: // RemoveRetargetingListRows: lists that exist on the server are kept
                        {
                            // If, say, three lists are selected and the proxy reports two of them
                            // in the removed list, the warning is shown and those two ids are
                            // still trimmed from the cache.
                            Message("Message", "W0199", this.ss03_1);// キャンペーンで使用されているため、削除できません。
                            break;
                        }
                    default:
                        {
                            return;
                        }
                }
            }

            //削除成功
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(retargetingListCacheList.IdList, lstRemovedTargetId);
            retargetingListCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }


        /// <summary>
        /// おすすめ申込(トラック)削除処理
        /// </summary>
        internal void GridDeleteDynamicAdsList(C1FlexGrid/* in,out */flexGrid, long accountId, bool flgCancel = false)
        {
            //フィードフォルダID列
            List<long> feedFolderIdList = new List<long>();
            //また出都市セット用idリスト(shapeが1のもの)
            List<long> cityIdList = new List<long>();

            // セルの選択範囲をもとにRowを取り出す(getStoreRowListより後で記述すると取得に失敗する)
            List<DataRow> selectedRowList = GetSelectedRowList<DynamicAdsListViewRow>(dynamicAdsListCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));

            // 削除するRowが存在しないなら処理なし
            if (selectedRowList.Count == 0) return;

            // 型付きDataSetに対してToList()するにはIEnumerable<DynamicAdsListViewRow>に変換する必要がある
            var convertRowList = selectedRowList.Cast<DynamicAdsListViewRow>().ToList();
            // Every selected row adds its feed folder id, with no check for duplicates, so two
            // rows in the same folder put the same id in the list twice.
            for (int i = 0; i < convertRowList.Count; i++)
            {
                // フィードフォルダIDはできる必要があるので
                long feedFolderId = convertRowList[i].feedFolderId;

                feedFolderIdList.Add(feedFolderId);
                // Only rows whose shape equals ComponentShape.ADDED add their row id to
                // cityIdList; for example, three selected rows with two ADDED give three folder
                // ids and two city ids.
                if (convertRowList[i].shape == (int)ComponentShape.ADDED)
                {
                    // また出都市セット=1の場合はIDをセットする
                    cityIdList.Add(convertRowList[i].id);
                }
            }

            // flgCancel is passed to the proxy, and it also decides below whether the local cache
            // and the tree are refreshed.
            var ret = dbConnectProxy.RemoveFeedFolderRows(accountId, feedFolderIdList, cityIdList, refreshValidResultDlgt, flgCancel);

            // The cache is refreshed only on success with flgCancel false, and it is trimmed by
            // cityIdList, so selected rows that are not ADDED keep their ids in the IdList.
            if (ret == ResultCode.Success && !flgCancel)
            {
                //バインドソースからの削除が難しいのでキャッシュから削除する
                Tools.FastListRemove(dynamicAdsListCacheList.IdList, cityIdList);
                // Clearing the cache and resetting the binding after the trim makes the grid
                // re-read from the shortened IdList.
                dynamicAdsListCacheList.ClearCache();
                BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
                // After the grid is reset, the account tree is redisplayed because folder data
                // changed in the database.
                currBindingSource.ResetBindings(false);
                //DBのデータ更新の為、ツリーのリフレッシュを行う
                this.DisplayAccountTree(true, "");
            }
        }

        /// <summary>
        /// ユーザーリスト削除処理
        /// </summary>
        internal void GridDeleteAccountShared(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // セルの選択範囲をもとにRowを取り出す(getStoreRowListより後で記述すると取得に失敗する)
            List<DataRow> selectedRowList = GetSelectedRowList<AccountSharedViewEntitiesRow>(accountSharedCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));

            // 削除するRowが存在しないなら処理なし
            if (selectedRowList.Count == 0) return;

            // 削除
            List<long> lstRemovedTargetId = null;
            // The selected rows are cast to the typed view rows and handed to the proxy as they
            // are; no key DTOs are built for this tab.
            var ret = dbConnectProxy.RemoveAccountSharedRows(accountId, selectedRowList.Cast<AccountSharedViewEntitiesRow>().ToList(), out lstRemovedTargetId, refreshValidResultDlgt);
            // エラービットが付いているものを削除したためにクリアする
            if (dicPasteErrBitsForTab.Count > 0) { dicPasteErrBitsForTab.Clear(); }

            // The paste error bits were cleared just above whatever the result was, but the cache
            // and the grid change only on success.
            if (ret == ResultCode.Success)
            {
                //バインドソースからの削除が難しいのでキャッシュから削除する
                Tools.FastListRemove(accountSharedCacheList.IdList, lstRemovedTargetId);
                accountSharedCacheList.ClearCache();
                BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
                currBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// 共有設定-共有設定名 削除処理
        /// </summary>
        internal void GridDeleteSharedCriterion(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same key-based flow as the other deletes, applied to the shared criterion cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, sharedCriterionCacheList.IdList);
            List<SharedCriterionEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<SharedCriterionEntitiesKeyDTO>(accountId, selectedIdList);
            List<long> lstRemovedTargetId = null;

            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            // 削除
            var ret = dbConnectProxy.RemoveSharedCriterionRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                return;
            }
            // エラービットが付いているものを削除したためにクリアする
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            if (ret == ResultCode.Success)
            {
                //バインドソースからの削除が難しいのでキャッシュから削除する
                Tools.FastListRemove(sharedCriterionCacheList.IdList, lstRemovedTargetId);
                sharedCriterionCacheList.ClearCache();

                BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
                currBindingSource.ResetBindings(false);
            }
        }

        #region ダイナミック広告（PAGE FEED）

        /// <summary>
        /// 選択したタブ上で選択している紐付を削除する
        /// </summary>
        internal void GridDeletePageFeedAssociations(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the schedule delete, applied to page feed associations and their cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, pageFeedRelationCacheList.IdList);
            List<PageFeedAssociationsKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<PageFeedAssociationsKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> lstRemovedTargetId = null;
            var ret = dbConnectProxy.RemovePageFeedAssociationsRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                //削除失敗
                return;
            }

            //削除成功
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(pageFeedRelationCacheList.IdList, lstRemovedTargetId);
            pageFeedRelationCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// 選択したタブ上で選択しているエンティティを削除する
        /// </summary>
        internal void GridDeletePageFeedEntities(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the page feed association delete, applied to page feed entities and
            // their own cache.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, pageFeedCacheList.IdList);
            List<PageFeedEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<PageFeedEntitiesKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> lstRemovedTargetId = null;
            var ret = dbConnectProxy.RemovePageFeedEntitiesRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                //削除失敗
                return;
            }

            //削除成功
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(pageFeedCacheList.IdList, lstRemovedTargetId);
            pageFeedCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        #endregion

        #region ラベル管理（LABEL）

        /// <summary>
        /// 選択したタブ上で選択しているエンティティを削除する
        /// </summary>
        internal void GridDeleteLabelEntities(C1FlexGrid/* in,out */flexGrid, long accountId)
        {
            // Same flow as the page feed deletes, applied to label entities.
            List<long> selectedIdList = GetSelectedIdList(flexGrid, labelCacheList.IdList);
            List<LabelEntitiesKeyDTO> lstEntitiesKey = MakeRemoveRowsParameterStruct<LabelEntitiesKeyDTO>(accountId, selectedIdList);

            //内部でエンティティキーの関連チェックを実施
            if (lstEntitiesKey.Count == 0)
            {
                return;
            }

            List<long> lstRemovedTargetId = null;
            // On success, the removed label ids come back in the out list and drive the cache
            // trim.
            var ret = dbConnectProxy.RemoveLabelEntitiesRows(accountId, lstEntitiesKey, out lstRemovedTargetId, refreshValidResultDlgt);
            if (ret != ResultCode.Success)
            {
                //削除失敗
                return;
            }

            //削除成功
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            //バインドソースからの削除が難しいのでキャッシュから削除する
            Tools.FastListRemove(labelCacheList.IdList, lstRemovedTargetId);
            labelCacheList.ClearCache();
            BindingSource currBindingSource = flexGrid.DataSource as BindingSource;
            currBindingSource.ResetBindings(false);
        }

        #endregion
        #endregion

        #region 貼付処理

        /// <summary>
        /// 値でローカルのテーブルを更新する
        /// </summary>
        private void SetRowValue(DataRow storeRow, string col, string val)
        {
            // A null or empty value is stored as DBNull, so an empty pasted cell clears the column
            // instead of storing an empty string.
            if (string.IsNullOrEmpty(val))
            {
                storeRow[col] = DBNull.Value;
            }
            else
            {
                // Any other value is written as the given string, with no trimming or change.
                storeRow[col] = val;
            }
        }

        /// <summary>
        /// 値でローカルのテーブルを更新する 
        /// 文字列でNullの場合も許容
        /// </summary>
        private bool SetStrRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // 文字列型の場合 長さをチェック
            if (!string.IsNullOrEmpty(val) && val.Length > 3000)
            {
                // Text longer than 3000 characters is rejected: the error is recorded under the
                // row id and column name, and the row is left unchanged. With 3001 characters this
                // path is taken; with exactly 3000 the value is written.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }
            // Null or empty text skips the length check and reaches SetRowValue, which stores it
            // as DBNull.
            SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// 値でローカルのテーブルを更新する
        /// 数値型の場合も許容
        /// </summary>
        private bool SetLongRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // convertVal stays 0 when val is null or empty, so the range check below passes and
            // the empty value goes on to be stored as DBNull.
            long convertVal = 0;

            // 数値型に変換できるかチェック
            if (!string.IsNullOrEmpty(val) && !long.TryParse(val, out convertVal))
            {
                // This path is taken when a non-empty value fails long.TryParse, for example "12a"
                // or a number too large for a long; the row is not changed.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }
            // 数値の範囲チェック
            if (convertVal < -99999999L || 999999999L < convertVal)
            {
                // The allowed range is -99999999 to 999999999, both ends included. "1000000000"
                // parses but lands here, "-100000000" lands here too, and "-99999999" is accepted.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            // The original string is stored, not convertVal, so a value such as "007" that
            // TryParse accepts is written exactly as it was pasted.
            SetRowValue(storeRow, colName, val);
            return true;

        }

        #endregion
    }
}
