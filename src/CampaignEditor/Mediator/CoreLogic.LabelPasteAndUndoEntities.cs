/*
 * Pastes clipboard text into existing label rows, and undoes edits on the campaign, ad group, ad,
 * criterion, shared set and feed item grids. For a label paste, each target id is loaded into one
 * reused scratch row, and each editable clipboard value is written into it. For every row with at
 * least one accepted cell, an undo record is inserted, redo rows for that id are deleted, and the
 * update runs on the caller's connection; the row is then queued in validTargetList for dependency
 * checks. The Undo methods share one sequence: gather the selected ids, build key DTOs, call
 * dbAccess, and only on a zero result clear paste error bits, remove the returned ids from that
 * tab's cache, clear the cache and rebind the grid. The campaign and ad group variants also adjust
 * tree nodes and reload ss03_1 when the open item was affected.
 */
namespace CampaignEditor.Mediator
{
    using C1.Win.C1FlexGrid;
    using CampaignEditor.Common;
    using CampaignEditor.DBAccess.Cache;
    using CampaignEditor.DBAccess.Common;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.DTO.KeyEntities;
    using CampaignEditor.DBAccess.SqlBuilder;
    using CampaignEditor.DBAccess.UndoRedo.UndoKey;
    using CampaignEditor.SSForm.Main;
    using CampaignEditor.UserControl;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Data.Common;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;
    using Tools = CampaignEditor.Common.Tools;

    internal partial class CoreLogic
    {
        /// <summary>
        /// (Label) パスタ対象行の更新
        /// </summary>
        private void LabelPasteForUpdateRecord(
            UcLabelTab_GridView gridView, int pastedColIdx, List<long> editedIdList, List<string> clipStrs,
            int rowsCountToGo, SQLiteConnection conn, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList,
            bool isBulk = false)
        {
            // The four commands are created once per call and reused for every row; the dbAccess
            // setup methods take them by ref and refill their text and parameters per row.
            SQLiteCommand fetchDataCommand = conn.CreateCommand();
            SQLiteCommand updateCommand = conn.CreateCommand();
            SQLiteCommand insertUndoCommand = conn.CreateCommand();
            SQLiteCommand deleteRedoCommand = conn.CreateCommand();

            long currentAccountId = Editor.CurrentAccountId;
            // MinValue only marks "not read yet"; the real value comes from the undo table when
            // the first row reaches the undo setup.
            long undoSaveId = long.MinValue;

            // Records which columns the current clipboard line covers; the same instance is handed
            // to the fetch and to the update setup so both work on that column set.
            CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForLabel pasteDirtyInfo =
                new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForLabel();

            // A detached row from a throwaway table serves as a scratch buffer; it is never added
            // to a table, only filled, read and cleared per id.
            CampaignEditor.DBAccess.GridDataSet.LabelViewEntitiesRow storeRow = new CampaignEditor.DBAccess.GridDataSet.LabelViewEntitiesDataTable().NewLabelViewEntitiesRow();

            // In a normal paste, 3 clipboard lines with 5 rows left below the cursor gives 3 rows;
            // in bulk mode every id in editedIdList is processed, whatever the clipboard line
            // count. editedIdList must hold at least pasteTo ids.
            int pasteTo = (isBulk ? editedIdList.Count : Math.Min(clipStrs.Count, rowsCountToGo));
            for (int i = 0; i < pasteTo; i++)
            {
                long id = editedIdList[i];
                // When there are fewer clipboard lines than rows, the first line is reused; in
                // bulk mode with one line and four ids, all four rows get clipStrs[0].
                string clipStrValueOne = (clipStrs.Count < i + 1 ? clipStrs[0] : clipStrs[i]);

                // Maps grid column names to cell text, starting from the column where the paste
                // began.
                Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrValueOne, pastedColIdx, gridView.FlexGrid);

                pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                int colCount = storeRow.Table.Columns.Count;
                // Every column is reset to DBNull so values left over from the previous id cannot
                // carry into this row.
                for (int col = 0; col < colCount; col++)
                {
                    storeRow[col] = DBNull.Value;
                }

                long accountId = currentAccountId;

                dbAccess.GetLabelRowByIdForPaste(id, pasteDirtyInfo, ref fetchDataCommand, ref storeRow);

                // Rows whose shape marks them deleted are skipped silently, with no paste error
                // recorded.
                if ((int)storeRow["shape"] == (int)ComponentShape.DELETED)
                {
                    continue;
                }

                // Account and id are set after the fetch, so the update and the ValidTargetDTO
                // always carry the current account and the target id.
                storeRow.accountId = accountId;
                storeRow.id = id;

                List<PasteErrorInfo> pasteErrorsForWrongCell = new List<PasteErrorInfo>();
                List<string> pasteSuccessColList = new List<string>();

                foreach (string colName in dicClipOneData.Keys)
                {
                    // Columns that are not editable for this row's shape are skipped without
                    // adding an error.
                    if (!gridView.IsColumnEditable((ComponentShape)storeRow.shape, colName))
                    {
                        continue;
                    }
                    StoreLabelPasteOneCell(
                        storeRow, colName, dicClipOneData[colName],
                        pasteSuccessColList, pasteErrorsForWrongCell, id);
                }
                // Cell errors are kept even when no cell in the row succeeds.
                pasteErrList.AddRange(pasteErrorsForWrongCell);

                // With no accepted cell, no undo, redo or update statement runs for this row.
                if (pasteSuccessColList.Count == 0)
                {
                    continue;
                }

                dbAccess.SetLabelViaPasteOne_SetupUpdateSQLCommand(
                    dicClipOneData, pasteSuccessColList, pasteDirtyInfo, storeRow,
                    id, ref updateCommand, out bool updateCommandCreated);

                if (!updateCommandCreated)
                {
                    // This leaves the whole method, not just this row: later ids are not
                    // processed, while rows already executed stay written.
                    return;
                }

                // CommandText is empty only before the first undo setup in this call, so the max
                // id is read once; later rows just increment. If the max is 41, the first row gets
                // 42 and the next 43.
                if (string.IsNullOrEmpty(insertUndoCommand.CommandText))
                {
                    undoSaveId = dbAccess.getMaxUndoSaveId(conn, "LabelEntitiesUndo");
                }
                undoSaveId++;

                dbAccess.SetLabelViaPasteOne_SetupInsertUndoSQLCommand(
                    undoSaveId, id, ref insertUndoCommand);

                dbAccess.SetLabelViaPasteOne_SetupDeleteRedoSQLCommand(
                    id, ref deleteRedoCommand);

                // For each row, the undo insert and redo delete run before the update on the same
                // connection.
                insertUndoCommand.ExecuteNonQuery();
                deleteRedoCommand.ExecuteNonQuery();
                updateCommand.ExecuteNonQuery();

                // 依存チェック用の情報を蓄積
                validTargetList.Add(ValidTargetDTO.Make(
                    CampaignEditor.DBAccess.DTO.ComponentType.LABEL, storeRow, ValidTargetDTO.EditType.Update));
            }
        }

        /// <summary>
        /// Trims the value, sends it to the setter for its column and, when the setter accepts it,
        /// adds the column to pasteSuccessColList. Any column other than the three listed leaves
        /// pasted false, so it is neither recorded as a success nor given an error here.
        /// </summary>
        private void StoreLabelPasteOneCell(CampaignEditor.DBAccess.GridDataSet.LabelViewEntitiesRow storeRow, string colName, string val,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // Null becomes an empty string so setters never receive null; surrounding spaces are
            // removed, so "  Red " is stored as "Red".
            val = (val == null ? "" : val.Trim());

            bool pasted = false;
            switch (colName)
            {
                case "labelName":
                case "labelDescription":
                    // The setter returns whether the value was stored; it reports rejects into the
                    // pasteErrList passed in.
                    pasted = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "labelColor":
                    pasted = SetLabelColorsRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

            }

            if (pasted)
            {
                pasteSuccessColList.Add(colName);
            }
        }

        /// <summary>
        /// キャッシュ一覧から、指定行範囲内に表示されている行データ一覧を取得
        /// </summary>
        public List<DataRow> GetSelectedRowList<T>(ICacheList<T> cacheList, int rowMin, int rowMax)
            where T : DataRow
        {
            // The range is inclusive at both ends. Indexes outside the cache are skipped: rowMin
            // -1 and rowMax 2 over two cached rows yields rows 0 and 1. If rowMin is greater than
            // rowMax, the list is empty.
            List<DataRow> list = new List<DataRow>();
            for (int datasourceRow = rowMin; datasourceRow <= rowMax; datasourceRow++)
            {
                if (datasourceRow < 0 || cacheList.Count <= datasourceRow)
                {
                    continue;
                }
                list.Add(cacheList[datasourceRow]);
            }
            return list;
        }

        internal void UndoCampaignRows(C1FlexGrid flexGrid, long accountId)
        {
            // The open campaign id is read before the undo so it can be compared with the moved
            // campaigns afterwards.
            long currentCampId = Editor.CurrentCampaignId;
            List<long> campaignIdList = this.GetSelectedIdList(flexGrid, this.campaignCacheList.IdList);
            List<CampaignEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<CampaignEntitiesKeyDTO>(accountId, campaignIdList);

            // With no selected rows there is nothing to undo, and the grid and cache are left as
            // they are.
            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            List<CampaignEntitiesKeyDTO> campaignDtoToMove;
            ResultCode resultCode = dbAccess.UndoCampaignRows(removeRowKeyDTOs, out idsToRemove, out campaignDtoToMove, accountId, refreshValidResultDlgt);
            // Any nonzero result leaves the cache, the grid and the tree untouched.
            if (resultCode != 0)
            {
                return;
            }
            // Stored paste error bits are dropped before the cache is rebuilt, so they are not
            // drawn against rows that have shifted.
            this.dicPasteErrBitsForTab.Clear();
            // Undone ids leave the cache's id list, the cached rows are cleared, and
            // ResetBindings(false) makes the grid re-read the list without treating the schema as
            // changed.
            Tools.FastListRemove(this.campaignCacheList.IdList, idsToRemove);
            this.campaignCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            // Each campaign in campaignDtoToMove loses its node in the tree.
            foreach (CampaignEntitiesKeyDTO dto in campaignDtoToMove)
            {
                this.RemoveCampaignTreeNode(accountId, dto.campaignId);
            }
            // The detail pane is reloaded only when the campaign it shows is among those affected.
            if (campaignDtoToMove.Any(d => d.campaignId == currentCampId))
            {
                this.ss03_1.LoadData();
            }
        }

        internal void UndoAdGroupRows(C1FlexGrid flexGrid, long accountId)
        {
            // The open ad group id is read before the undo, for the same comparison as the
            // campaign variant.
            long currentAdgId = Editor.CurrentAdGroupId;
            List<long> adGroupIdList = this.GetSelectedIdList(flexGrid, this.adGroupCacheList.IdList);
            List<AdGroupEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<AdGroupEntitiesKeyDTO>(accountId, adGroupIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            List<ValidTargetDTO> validTargetToRemain;
            List<AdGroupEntitiesUndoRedoKey> adGroupUkeysToMove;
            List<AdGroupEntitiesKeyDTO> adGroupDtoToMove;
            // Two move lists come back: undo keys that carry a campaign id, and DTOs whose nodes
            // are moved with campaign id 0.
            ResultCode resultCode = dbAccess.UndoAdGroupRows(removeRowKeyDTOs, out idsToRemove, accountId, out validTargetToRemain, out adGroupUkeysToMove, out adGroupDtoToMove, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.adGroupCacheList.IdList, idsToRemove);
            this.adGroupCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            // Keys are grouped by campaign so each campaign gets one move call; keys (c5,a1),
            // (c5,a2), (c7,a3) give (5,[1,2]) and (7,[3]).
            foreach (IGrouping<long, AdGroupEntitiesUndoRedoKey> adGroupsByCampaignId in from uk in adGroupUkeysToMove group uk by uk.CampaignId)
            {
                this.MoveAdGroupTreeNode(accountId, adGroupsByCampaignId.Key, (from v in adGroupsByCampaignId select v.AdGroupId).ToList<long>(), false);
            }
            foreach (IGrouping<long, AdGroupEntitiesKeyDTO> adGroupsByCampaignId in from dk in adGroupDtoToMove group dk by dk.campaignId)
            {
                // The group key is not passed on; every group moves under campaign 0.
                this.MoveAdGroupTreeNode(accountId, 0L, (from dk in adGroupsByCampaignId select dk.adGroupId).ToList<long>(), false);
            }
            // The detail pane is reloaded only if the open ad group is among the DTOs that moved.
            if (adGroupDtoToMove.Any(d => d.adGroupId == currentAdgId))
            {
                this.ss03_1.LoadData();
            }
        }

        internal void UndoAdGroupAdRows(C1FlexGrid flexGrid, long accountId)
        {
            // Same sequence as the campaign undo, against the ad cache, with no tree changes or
            // pane reload.
            List<long> adGroupAdIdList = this.GetSelectedIdList(flexGrid, this.adGroupAdCacheList.IdList);
            List<AdGroupAdEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<AdGroupAdEntitiesKeyDTO>(accountId, adGroupAdIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoAdGroupAdRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.adGroupAdCacheList.IdList, idsToRemove);
            this.adGroupAdCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoCriterionRows(C1FlexGrid flexGrid, long accountId)
        {
            // Criterion rows come from the ad group criterion cache; on success only the cache and
            // the grid are refreshed.
            List<long> criterionIdList = this.GetSelectedIdList(flexGrid, this.adGroupCriterionCacheList.IdList);
            List<AdGroupCriterionEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<AdGroupCriterionEntitiesKeyDTO>(accountId, criterionIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoCriterionRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.adGroupCriterionCacheList.IdList, idsToRemove);
            this.adGroupCriterionCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoNegativeCriterionsRows(C1FlexGrid flexGrid, long accountId)
        {
            // Negative criteria are read from the campaign criterion cache, and that cache is the
            // one rebuilt.
            List<long> negativeCriterionIdList = this.GetSelectedIdList(flexGrid, this.campaignCriterionCacheList.IdList);
            List<CampaignCriterionEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<CampaignCriterionEntitiesKeyDTO>(accountId, negativeCriterionIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoNegativeCriterionsRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.campaignCriterionCacheList.IdList, idsToRemove);
            this.campaignCriterionCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoCampaignSharedSetRows(C1FlexGrid flexGrid, long accountId)
        {
            // Shared set rows follow the same sequence against the campaign shared set cache.
            List<long> campaignSharedSetIdList = this.GetSelectedIdList(flexGrid, this.campaignSharedSetCacheList.IdList);
            List<CampaignSharedSetEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<CampaignSharedSetEntitiesKeyDTO>(accountId, campaignSharedSetIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoCampaignSharedSetRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.campaignSharedSetCacheList.IdList, idsToRemove);
            this.campaignSharedSetCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoFeedItemLinkRows(C1FlexGrid flexGrid, long accountId)
        {
            // Quick link rows use the general feed item key DTO, but their ids come from and
            // return to the quick link cache.
            List<long> feedItemLinkIdList = this.GetSelectedIdList(flexGrid, this.quickLinkCacheList.IdList);
            List<FeedItemEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, feedItemLinkIdList);
            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoFeedItemLinkRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.quickLinkCacheList.IdList, idsToRemove);
            this.quickLinkCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoFeedItemTelRows(C1FlexGrid flexGrid, long accountId)
        {
            // Call extension rows share the feed item key DTO; only the call extension cache is
            // updated.
            List<long> feedItemTelIdList = this.GetSelectedIdList(flexGrid, this.callExtensionCacheList.IdList);
            List<FeedItemEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, feedItemTelIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoFeedItemTelRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.callExtensionCacheList.IdList, idsToRemove);
            this.callExtensionCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

        internal void UndoFeedItemCalloutTextRows(C1FlexGrid flexGrid, long accountId)
        {
            // Callout text rows follow the same feed item sequence against the callout text cache.
            List<long> feedItemCalloutTextIdList = this.GetSelectedIdList(flexGrid, this.calloutTextCacheList.IdList);
            List<FeedItemEntitiesKeyDTO> removeRowKeyDTOs = this.MakeRemoveRowsParameterStruct<FeedItemEntitiesKeyDTO>(accountId, feedItemCalloutTextIdList);

            if (removeRowKeyDTOs.Count == 0)
            {
                return;
            }
            List<long> idsToRemove;
            ResultCode resultCode = dbAccess.UndoFeedItemCalloutTextRows(removeRowKeyDTOs, out idsToRemove, accountId, refreshValidResultDlgt);
            if (resultCode != 0)
            {
                return;
            }
            this.dicPasteErrBitsForTab.Clear();
            Tools.FastListRemove(this.calloutTextCacheList.IdList, idsToRemove);
            this.calloutTextCacheList.ClearCache(false);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
        }

    }
}
