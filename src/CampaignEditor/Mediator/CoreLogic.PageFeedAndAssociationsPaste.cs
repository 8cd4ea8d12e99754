/*
 * Pastes clipboard text, and applies single-cell grid edits, to the page feed grid and the page
 * feed associations grid, writing the changes to the account's SQLite database inside one
 * transaction. For the associations grid, PageFeedAssociationsPaste chooses an insert path or an
 * update path depending on whether the anchor row is the grid's new row. The update paths map the
 * selected grid rows to record ids through the cache IdList, write the rows, run the validation
 * check, record per-cell paste errors in dicPasteErrBitsForTab and rebind the grid. The insert
 * paths write new rows with a generated criterionId and pass the resulting SQLite rowids back to
 * the relation cache. The active grid, the two cache lists and dicPasteErrBitsForTab are shared
 * state that these methods read and change.
 */
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.Mediator
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    internal partial class CoreLogic
    {
        #region [Tab]Page Feed
        /// <summary>
        /// ページフィード・ペースト処理(既存行上)
        /// </summary>
        /// <param name="clipStrs"></param>
        /// <returns></returns>
        private void PageFeedPasteForUpdate(List<string> clipStrs, long accountId)
        {
            // The cast assumes the active grid is the page feed grid; the anchor column is where
            // the clipboard's first field lands.
            UcPageFeedTab_GridView ucPageFeedTab_GridView = Editor.ActiveGrid as UcPageFeedTab_GridView;
            int pastedColIdx = ucPageFeedTab_GridView.FlexGrid.Col;

            // コピー先行の有効範囲
            int targetRowTop = Math.Min(ucPageFeedTab_GridView.FlexGrid.Row,
                                        ucPageFeedTab_GridView.FlexGrid.RowSel);
            int targetRowBottom = Math.Max(ucPageFeedTab_GridView.FlexGrid.Row,
                                           ucPageFeedTab_GridView.FlexGrid.RowSel);
            // Counts rows from the top of the selection down to the end of the grid, minus the
            // last row. Example: Rows.Count 10 and top 3 gives 10-3-1 = 6 rows.
            int rowsCountToGo = ucPageFeedTab_GridView.FlexGrid.Rows.Count - targetRowTop - 1;
            // Narrows the selection to at most as many rows as there are clipboard lines. Example:
            // top 3, 2 clipboard lines and 6 rows left gives rows 3 to 3+2-1 = 4.
            ucPageFeedTab_GridView.FlexGrid.Select(targetRowTop, 1,
                                                   targetRowTop + Math.Min(clipStrs.Count, rowsCountToGo) - 1, 1);

            // Pasteしたセルの行範囲でループ
            var flexGrid = ucPageFeedTab_GridView.FlexGrid;
            // Row and RowSel are read again because the Select call above has just changed them.
            targetRowTop = Math.Min(flexGrid.Row, flexGrid.RowSel);
            targetRowBottom = Math.Max(flexGrid.Row, flexGrid.RowSel);

            var editedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            for (int rIdx = targetRowTop; rIdx <= targetRowBottom; rIdx++)
            {
                // A new row has no stored record, so it gets no id in the list.
                if (flexGrid.Rows[rIdx].IsNew)
                {
                    continue;
                }

                // Grid row indexes include the fixed header rows, so subtracting Rows.Fixed gives
                // the cache index. Example: one fixed row and grid row 3 map to IdList[2].
                editedIdList.Add(pageFeedCacheList.IdList[rIdx - flexGrid.Rows.Fixed]);
            }

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    var pasteErrList = new List<PasteErrorInfo>();                              // ペーストによるエラー情報コンテナ
                    // Every database write for the paste goes through this one connection and
                    // transaction. The method fills validTargetList with updated rows and
                    // pasteErrList with per-cell errors.
                    PageFeedPasteForUpdateRecord(ucPageFeedTab_GridView, pastedColIdx,
                                                 editedIdList, clipStrs,
                                                 rowsCountToGo,
                                                 conn, validTargetList, pasteErrList);
                    // The commit comes before the check, so rows written by the paste stay stored
                    // even if the check fails and the exception below is thrown.
                    tran.Commit();

                    //外部検証実行
                    if (!DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED, accountId, validTargetList,
                                             refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // The column names come from the first clipboard line placed at the anchor
                    // column, so clipStrs must hold at least one line here.
                    List<string> normalizeColumns = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucPageFeedTab_GridView.FlexGrid).Keys.ToList();
                    // Matches the collected errors against the edited ids and the pasted columns
                    // before any new errors are stored.
                    ResolveDicPasteErr(editedIdList, normalizeColumns, pasteErrList, dicPasteErrBitsForTab, pageFeedCacheList.ColumnNames);
                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed before the message box so the dialog is not
                        // hidden behind it.
                        CloseWaitingForm();
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, pageFeedCacheList.ColumnNames);
                    }
                }
            }

            // キャッシュをクリア
            pageFeedCacheList.ClearCache(false);
            var sortedGridView = ucPageFeedTab_GridView.FlexGrid;
            // BeginUpdate stops redrawing while the bindings reset, and the finally block makes
            // sure EndUpdate runs even if the reset throws.
            sortedGridView.BeginUpdate();
            try
            {
                (sortedGridView.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                sortedGridView.EndUpdate();
            }
        }

        /// <summary>
        /// Page Feedペーストエントリポイント
        /// </summary>
        /// <param name="gridView"></param>
        private void PageFeedPasteForUpdateRecord(
            UcPageFeedTab_GridView gridView,
            int pastedColIdx,
            List<Int64> editedIdList,
            List<string> clipStrs,
            int rowsCountToGo,
            SQLiteConnection conn,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList,
            bool isBulk = false)
        {
            // コマンド生成
            SQLiteCommand cmdToMemoryLoadRow = conn.CreateCommand();
            // These four commands are created once and passed by ref to the setup calls, so all
            // rows in this call reuse them.
            SQLiteCommand cmdStoreRecord = conn.CreateCommand();
            SQLiteCommand cmdStoreUndo = conn.CreateCommand();            // Undo行記録用アップデートコマンド
            SQLiteCommand cmdStoreRedo = conn.CreateCommand();            // Redo行記録用アップデートコマンド

            // アカウントIDの取得
            long accountId = Editor.CurrentAccountId;

            // This is only a starting value; it is replaced from the undo table before its first
            // use.
            Int64 undoSequenceNo = Int64.MinValue;

            DBAccess.PasteDirtyInfoForPageFeed pasteDirtyInfo = new DBAccess.PasteDirtyInfoForPageFeed();

            // A detached row from a new table serves as a scratch buffer that is loaded, changed
            // and written for one record at a time.
            var storeRow = (new PageFeedViewEntitiesDataTable()).NewPageFeedViewEntitiesRow();
            // In bulk mode every edited id is processed. Otherwise the count is capped by both the
            // clipboard lines and the rows left below the selection top.
            int loopLimitForIdlist = isBulk ? editedIdList.Count : Math.Min(clipStrs.Count, rowsCountToGo);
            for (var idListIdx = 0; idListIdx < loopLimitForIdlist; idListIdx++)
            {
                var id = editedIdList[idListIdx];
                // When there are fewer clipboard lines than ids, the first line is used again.
                // Example: 3 ids and 1 line give clip index 0 for all three rows.
                var clipsIdx = clipStrs.Count < (idListIdx + 1) ? 0 : idListIdx;

                Dictionary<string, string> clipData = MakeDicClipOneData(clipStrs[clipsIdx], pastedColIdx,
                                                                         gridView.FlexGrid);
                // The pasted column set can change from line to line, so it is recorded again for
                // each row.
                pasteDirtyInfo.SetPastedColumns(clipData.Keys.ToList());

                // 行削除更新準備に必要なセットアップ
                {
                    // Every column is cleared so that no value from the previous record carries
                    // over into this one.
                    int colCount = storeRow.Table.Columns.Count;
                    for (int colIdx = 0; colIdx < colCount; colIdx++)
                    {
                        storeRow[colIdx] = DBNull.Value;
                    }
                }

                long updateAccountId = accountId;

                // メモリスワップ
                dbAccess.GetPageFeedRowByIdForPaste(id,
                                                    pasteDirtyInfo,
                                                    ref cmdToMemoryLoadRow, ref storeRow);
                // Rows whose shape is DELETED are skipped without touching the undo or redo tables,
                // so they never reach validTargetList.
                if ((int)storeRow["shape"] == (int)ComponentShape.DELETED)
                {
                    continue;
                }

                // The account id and record id are set again after the row is loaded, so the
                // update targets the current account and the listed id.
                storeRow["accountId"] = updateAccountId;
                storeRow["id"] = id;

                var errList = new List<PasteErrorInfo>();                   // 1セル毎のエラー情報コンテナ
                var pasteSuccessColList = new List<string>();               // ペーストに成功した列リスト

                foreach (string key in clipData.Keys)
                {
                    // Only columns that are editable for the row's stored shape get a value; the
                    // others are skipped without an error.
                    if (gridView.IsColumnEditable((ComponentShape)storeRow.shape, key))
                    {
                        StorePageFeedPasteOneCell(storeRow, key, clipData[key], pasteSuccessColList, pasteErrList, id);
                    }
                }
                // エラー情報をコンテナに集約
                pasteErrList.AddRange(errList);

                // A row with no successful column is skipped, and the loop goes on with the
                // next row.
                if (pasteSuccessColList.Count == 0)
                {
                    // テキストエリア系はペーストによって値が変わらない可能性があるが、その対策
                    continue;
                }

                // 1行ぶん実施 更新コマンドのセットアップ
                bool setupSQLExecutable;
                // Builds the update statement from the loaded row and the columns that were pasted
                // successfully.
                dbAccess.SetPageFeedViaPasteOne_SetupUpdateSQLCommand(clipData, pasteSuccessColList,
                                                                      pasteDirtyInfo,
                                                                      storeRow, (long)id,
                                                                      ref cmdStoreRecord,
                                                                      out setupSQLExecutable);
                // This returns from the whole method, so later rows are not processed, while rows
                // already written stay in the open transaction.
                if (!setupSQLExecutable)
                {
                    return;
                }

                // Undo SQL cmd
                if (string.IsNullOrEmpty(cmdStoreUndo.CommandText))
                {
                    // The undo command text is empty only before its first setup, so the highest
                    // undo id is read once per call and then incremented for each row.
                    undoSequenceNo = dbAccess.getMaxUndoSaveId(conn, "PageFeedEntitiesUndo");
                }

                // Example: a stored maximum of 40 gives undo ids 41, 42 and so on for the rows
                // written in this call.
                undoSequenceNo++;
                dbAccess.SetPageFeedViaPasteOne_SetupInsertUndoSQLCommand(undoSequenceNo, (long)id,
                                                                          ref cmdStoreUndo);
                dbAccess.SetPageFeedViaPasteOne_SetupDeleteRedoSQLCommand((long)id,
                                                                          ref cmdStoreRedo);

                // SQL実行
                cmdStoreUndo.ExecuteNonQuery();
                // The undo insert runs first, then the redo delete, and the record update runs
                // last.
                cmdStoreRedo.ExecuteNonQuery();
                cmdStoreRecord.ExecuteNonQuery();

                // 更新したレコードIDを記録しておく
                validTargetList.Add(ValidTargetDTO.Make(ComponentType.PAGE_FEED, storeRow, ValidTargetDTO.EditType.UPDATE));
            }
        }

        /// <summary>
        /// ページフィード・ペースト1セル格納処理
        /// </summary>
        private void StorePageFeedPasteOneCell(PageFeedViewEntitiesRow storeRow, string colName, string val,
                                         List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, Int64? id)
        {
            // A null value becomes an empty string, and surrounding whitespace is trimmed before
            // it is stored.
            val = val == null ? "" : val.Trim();
            bool pasted = false;

            // Only these two columns are handled. A paste into any other column leaves pasted
            // false, so that column is not counted as a success.
            if (colName == "pageFeedName" ||
                colName == "representativeUrl")
            {
                pasted = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
            }

            if (pasted == true)
            {
                pasteSuccessColList.Add(colName);
            }
        }

        /// <summary>
        /// ページフィード・ペーストのエントリポイント
        /// </summary>
        internal void PageFeedAssociationsPaste()
        {
            UcBasicGrid ucBasicGrid = Editor.ActiveGrid;
            // Errors left from an earlier paste are cleared before a new paste begins.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }
            // Grid内の選択行がなければペースト不許可
            if (ucBasicGrid.FlexGrid.Row < 0)
            {
                // A negative Row means that no cell is selected, so nothing is pasted.
                return;
            }

            // The grid's header names are passed along with the clipboard read.
            StringReader clipT = GetClipboardString(GetHederNames(ucBasicGrid.FlexGrid));
            // The clipboard text is split into lines according to the selected row range.
            List<string> clipStrs = SplitClipboardString(clipT, ucBasicGrid.FlexGrid.Row, ucBasicGrid.FlexGrid.RowSel);
            // The anchor row and column are saved here because the update path moves the selection
            // while it works.
            int staticColCountOffset = ucBasicGrid.FlexGrid.Row;
            int pastedColIdx = ucBasicGrid.FlexGrid.Col;

            // 操作対象がPaste先行
            if (ucBasicGrid.FlexGrid.Rows[ucBasicGrid.FlexGrid.Row].IsNew)
            {
                // When the anchor is on the new row, the clipboard lines are inserted as new
                // association records; otherwise they update existing records.
                PageFeedAssociationsPasteForInsert(clipStrs, Editor.CurrentAccountId);
            }
            else
            {
                PageFeedAssociationsPasteForUpdate(clipStrs, Editor.CurrentAccountId);
            }

            // Puts the cursor back on the cell where the paste started.
            ucBasicGrid.FlexGrid.Select(staticColCountOffset, pastedColIdx);
        }

        /// <summary>
        /// GRIDに直接入力(CellChangedEvent)によるページフィードINSERT
        /// </summary>
        /// <returns></returns>
        internal void PageFeedAssociationsEditedInsert(string value, ValidTaskParamDTO validTaskParam)
        {
            // Edits coming from any other grid are ignored.
            UcPageFeedRelationTab_GridView gridView = Editor.ActiveGrid as UcPageFeedRelationTab_GridView;
            if (gridView == null)
            {
                return;
            }

            var accountId = Editor.CurrentAccountId;
            var pastedColIdx = gridView.FlexGrid.Col;
            var insertedIdList = new List<Int64>();
            var validTargetList = new List<ValidTargetDTO>();
            var pasteErrList = new List<PasteErrorInfo>();

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    // The edited value is passed as a single clipboard line, so exactly one record
                    // is inserted.
                    PageFeedAssociationsPasteForInsertDataBase(accountId, gridView, new List<string>() { value },
                                                               conn, ref insertedIdList, validTargetList, pasteErrList);
                    tran.Commit();
                }
            }

            // Errors here only close the waiting form; no message is shown and no error bits are
            // stored.
            if (pasteErrList.Count > 0)
            {
                CloseWaitingForm();
            }

            // キャッシュに攻める
            pageFeedRelationCacheList.IdList[pageFeedRelationCacheList.IdList.Count - 1] = Convert.ToInt64(insertedIdList[0]);
            // The cache's last IdList slot is overwritten with the new rowid rather than a new
            // entry being added, and then only that slot is reloaded. This needs a last slot to
            // exist for the row being edited.
            pageFeedRelationCacheList.Load(pageFeedRelationCacheList.IdList.Count - 1);

            //外部検証実行
            DBAccess.ErrorCheckAsync(ComponentType.PAGE_FEED_RELATION, accountId, validTargetList, validTaskParam);

            // The validation check is started before the grid is rebound.
            var sortedGridView = gridView.FlexGrid;
            sortedGridView.BeginUpdate();
            try
            {
                (sortedGridView.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                sortedGridView.EndUpdate();
            }
        }

        /// <summary>
        /// GRIDに直接入力(CellChangedEvent)によるページフィードUPDATE
        /// </summary>
        /// <returns></returns>
        internal void PageFeedAssociationsEditedUpdate(string value, ValidTaskParamDTO validTaskParam)
        {
            UcPageFeedRelationTab_GridView ucRelationTab_GridView = Editor.ActiveGrid as UcPageFeedRelationTab_GridView;
            var flexGrid = ucRelationTab_GridView.FlexGrid;

            var accountId = Editor.CurrentAccountId;
            var pastedColIdx = ucRelationTab_GridView.FlexGrid.Col;

            // コピー先行の有効範囲
            var editedIdList = new List<long>();
            // The edited rows arrive as cache indexes in validTaskParam rather than as grid row
            // numbers.
            foreach (int idx in validTaskParam.idListIdx)
            {
                editedIdList.Add(pageFeedRelationCacheList.IdList[idx]);
            }

            var validTargetList = new List<ValidTargetDTO>();
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    var pasteErrList = new List<PasteErrorInfo>();                              // ペーストによるエラー情報コンテナ
                    // The single value is used as the clipboard data, and the row limit is passed
                    // as 1.
                    PageFeedAssociationsPasteForUpdateRecord(ucRelationTab_GridView, pastedColIdx,
                                                             editedIdList, new List<string>() { value }, 1,
                                                             conn, validTargetList, pasteErrList);
                    tran.Commit();
                }
            }

            // When no row was updated, there is nothing to validate.
            if (validTargetList.Count == 0)
            {
                return;
            }

            //外部検証実行
            DBAccess.ErrorCheckAsync(ComponentType.PAGE_FEED_RELATION, accountId, validTargetList, validTaskParam);
        }

        /// <summary>
        /// ペーストによるページフィードINSERT
        /// </summary>
        private void PageFeedAssociationsPasteForInsert(List<string> clipStrs, long accountId)
        {
            // The insert paste goes ahead only on the associations grid.
            UcPageFeedRelationTab_GridView gridView = Editor.ActiveGrid as UcPageFeedRelationTab_GridView;
            if (gridView == null)
            {
                return;
            }

            var pastedColIdx = gridView.FlexGrid.Col;
            var insertedIdList = new List<Int64>();
            var validTargetList = new List<ValidTargetDTO>();
            var pasteErrList = new List<PasteErrorInfo>();
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    PageFeedAssociationsPasteForInsertDataBase(accountId, gridView, clipStrs,
                                                               conn, ref insertedIdList, validTargetList, pasteErrList);
                    // As with the update path, the commit comes before the validation check, so
                    // the inserted rows stay stored if the check throws.
                    tran.Commit();

                    //外部検証実行
                    if (!DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED_RELATION, accountId, validTargetList,
                                             refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }

            // The error message and error bits are recorded before the new ids are added to the
            // cache.
            if (pasteErrList.Count > 0)
            {
                CloseWaitingForm();
                Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, pageFeedRelationCacheList.ColumnNames);
            }

            // キャッシュに攻める
            pageFeedRelationCacheList.IdList.AddRange(insertedIdList.ToArray());

            // キャッシュをクリア
            pageFeedRelationCacheList.ClearCache(false);
            // With the new rowids added to IdList and the cached rows cleared, the binding reset
            // makes the grid read the rows again, including the inserted ones.
            var sortedGridView = gridView.FlexGrid;
            sortedGridView.BeginUpdate();
            try
            {
                (sortedGridView.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                sortedGridView.EndUpdate();
            }
        }

        /// <summary>
        /// 追加処理のペーストエントリポイント
        /// </summary>
        /// <param name="clipStrs"></param>
        /// <returns></returns>
        private void PageFeedAssociationsPasteForInsertDataBase(long accountId, UcPageFeedRelationTab_GridView gridView,
                                                 List<string> clipStrs,
                                                 SQLiteConnection connection, ref List<Int64> insertedIdList,
                                                 List<ValidTargetDTO> validTargetList,
                                                 List<PasteErrorInfo> pasteErrList)
        {
            // One scratch row is reused for every clipboard line and cleared at the start of each
            // pass.
            var storeRow = (new PageFeedAssociationsViewDataTable()).NewPageFeedAssociationsViewRow();

            int pastedColIdx = gridView.FlexGrid.Col;
            // コマンド生成
            SQLiteCommand cmdStoreRecord = connection.CreateCommand();
            // This counter supplies criterionId values, not undo ids, for the rows inserted in
            // this call.
            Int64 undoSequenceNo = Int64.MinValue;

            //category参照リスト作成
            Dictionary<string, long> dicCategory1;
            // Both dictionaries are built once from all clipboard lines, which saves a lookup
            // query for every line.
            Dictionary<string, long> dicCategory2;
            {
                // Category lookups are limited to dynamic search ad campaigns, and names in the clipboard
                // are resolved to ids through these dictionaries.
                string condition = string.Format("campaignType = {0}", (int)CampaignType.DYNAMIC_ADS_FOR_SEARCH);
                // The lookup is limited to dynamic search ad campaigns, and clipboard names are
                // resolved to ids through the two dictionaries.
                LoadReverseLookupDictionaly(clipStrs, pastedColIdx, gridView.FlexGrid, connection, out dicCategory1, out dicCategory2, condition, "");
            }

            foreach (string cliptStr in clipStrs)
            {
                // コピー行削除準備に必要なセットアップ
                {
                    // Every column is set to DBNull so that no value from the previous line is
                    // inserted with this one.
                    int colCount = storeRow.Table.Columns.Count;
                    for (int colIdx = 0; colIdx < colCount; colIdx++)
                    {
                        storeRow[colIdx] = DBNull.Value;
                    }
                }
                // 広告グループIDは0固定
                storeRow["adGroupId"] = 0;

                Dictionary<string, string> clipData = MakeDicClipOneData(cliptStr, pastedColIdx, gridView.FlexGrid);
                List<PasteErrorInfo> errList = new List<PasteErrorInfo>();                  // 1セル毎のエラー情報コンテナ
                var pasteSuccessColList = new List<string>();               // ペーストに成功した列リスト


                // 新規入力特有の項目に値を代入する
                storeRow.accountId = accountId;                             //端末のアカウント
                // Shape and status are set before the editable check, so column editability is
                // judged as it is for an added row.
                storeRow.shape = (int)ComponentShape.ADDED;                   //形状
                storeRow.status = (int)ComponentStatus.EDITED;              //ステータス

                foreach (string key in clipData.Keys)
                {
                    // 追加時は列間、行間整合チェック無しでいい
                    if (gridView.IsColumnEditable((ComponentShape)storeRow.shape, key))
                    {
                        // A null id is passed because the record does not exist yet; errors get
                        // their id once the insert has run.
                        StorePageFeedAssociationsPasteOneCell(storeRow, key, clipData[key], pasteSuccessColList, errList, null);
                    }
                }

                // The insert command text is empty only before the first insert, because the setup
                // call fills it in, so the minimum id is read once per call.
                if (string.IsNullOrEmpty(cmdStoreRecord.CommandText))
                {
                    undoSequenceNo = dbAccess.getMinId(connection, "PageFeedAssociations", 0);
                }
                // Each line gets a criterionId one below the last one used. Example: a minimum of
                // -3 gives -4, -5 and so on, which keeps the new values distinct from the existing
                // ones.
                undoSequenceNo--;

                storeRow["criterionId"] = undoSequenceNo;

                // Page Feed名をChart IDに変換
                StorePasteReverseLookup(gridView, storeRow, clipData, null, null, dicCategory1,
                                         dicCategory2, pasteSuccessColList, errList);

                // 1行ぶん実施　追加コマンドのセットアップ
                dbAccess.SetPageFeedAssociationsViaPasteOne_SetupInsertSQLCommand(storeRow, ref cmdStoreRecord);

                // Every clipboard line is inserted, even when some of its cells failed or none of
                // them were pasted.
                cmdStoreRecord.ExecuteNonQuery();
                // LastInsertRowId holds the SQLite rowid of the row that was just inserted on this
                // connection.
                Int64 insertedId = connection.LastInsertRowId;
                insertedIdList.Add(insertedId);

                validTargetList.Add(ValidTargetDTO.Make(ComponentType.PAGE_FEED_RELATION, storeRow, ValidTargetDTO.EditType.INSERT));

                // Errors for this line were stored without an id, so they now get the new rowid
                // and can be matched to the grid row later.
                foreach (PasteErrorInfo pasteErrorInfo in errList)
                {
                    pasteErrorInfo.Id = insertedId;
                }
                // This line's errors are added to the shared list, which the caller reports after
                // the commit.
                pasteErrList.AddRange(errList);
            }
        }

        /// <summary>
        /// ページフィード・ペーストエントリポイント(既存行上)
        /// </summary>
        /// <param name="clipStrs"></param>
        /// <returns></returns>
        private void PageFeedAssociationsPasteForUpdate(List<string> clipStrs, long accountId)
        {
            // This follows the page feed update path, but uses the associations grid and the
            // relation cache.
            UcPageFeedRelationTab_GridView ucRelationTab_GridView = Editor.ActiveGrid as UcPageFeedRelationTab_GridView;
            int pastedColIdx = ucRelationTab_GridView.FlexGrid.Col;

            // コピー先行の有効範囲
            int targetRowTop = Math.Min(ucRelationTab_GridView.FlexGrid.Row,
                                        ucRelationTab_GridView.FlexGrid.RowSel);
            int targetRowBottom = Math.Max(ucRelationTab_GridView.FlexGrid.Row,
                                           ucRelationTab_GridView.FlexGrid.RowSel);
            // Example: Rows.Count 8 and top 2 gives 8-2-1 = 5 rows available below the selection
            // top.
            int rowsCountToGo = ucRelationTab_GridView.FlexGrid.Rows.Count - targetRowTop - 1;
            ucRelationTab_GridView.FlexGrid.Select(targetRowTop, 1,
                                                   targetRowTop + Math.Min(clipStrs.Count, rowsCountToGo) - 1, 1);

            // Pasteしたセルの行範囲でループ
            var flexGrid = ucRelationTab_GridView.FlexGrid;
            // These values are read again because the Select call above has changed Row and
            // RowSel.
            targetRowTop = Math.Min(flexGrid.Row, flexGrid.RowSel);
            targetRowBottom = Math.Max(flexGrid.Row, flexGrid.RowSel);

            var editedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            for (int rIdx = targetRowTop; rIdx <= targetRowBottom; rIdx++)
            {
                if (flexGrid.Rows[rIdx].IsNew)
                {
                    continue;
                }

                // Subtracting Rows.Fixed turns a grid row index into a relation cache index.
                editedIdList.Add(pageFeedRelationCacheList.IdList[rIdx - flexGrid.Rows.Fixed]);
            }

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    var pasteErrList = new List<PasteErrorInfo>();                              // ペーストによるエラー情報コンテナ
                    PageFeedAssociationsPasteForUpdateRecord(ucRelationTab_GridView, pastedColIdx,
                                                             editedIdList, clipStrs,
                                                             rowsCountToGo,
                                                             conn, validTargetList, pasteErrList);
                    // The write is committed before the validation check runs on the same
                    // connection.
                    tran.Commit();

                    //外部検証実行
                    if (!DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED_RELATION, accountId, validTargetList,
                                             refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // Uses the first clipboard line, placed at the anchor column, to decide which
                    // columns the error check covers.
                    List<string> normalizeColumns = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucRelationTab_GridView.FlexGrid).Keys.ToList();
                    ResolveDicPasteErr(editedIdList, normalizeColumns, pasteErrList, dicPasteErrBitsForTab, pageFeedRelationCacheList.ColumnNames);
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, pageFeedRelationCacheList.ColumnNames);
                    }
                }
            }

            // キャッシュをクリア
            pageFeedRelationCacheList.ClearCache(false);
            // The cleared cache is read again through the binding reset, and redrawing stays
            // suspended until EndUpdate.
            var sortedGridView = ucRelationTab_GridView.FlexGrid;
            sortedGridView.BeginUpdate();
            try
            {
                (sortedGridView.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                sortedGridView.EndUpdate();
            }
        }

        #endregion // Page Feed.
    }
}
