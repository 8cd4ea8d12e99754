/*
 * Handles clipboard paste and single-cell edits for two grid tabs that are stored in a per-account
 * SQLite database: the shared-criterion tab, which is only updated, and the page-feed tab, which
 * is inserted into or updated. Each path reads the grid's current selection and turns each
 * clipboard line into a column-name-to-value map with MakeDicClipOneData. It then writes the rows
 * inside one transaction and reuses SQLite commands that are passed by ref across rows. Per-cell
 * failures go into PasteErrorInfo lists, which later raise a warning dialog, and written rows go
 * into ValidTargetDTO lists for a validation pass. Afterwards the cache lists are cleared or
 * patched and the grid's BindingSource is reset so that the grid reads the new data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Function;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.EntityInfo;
using CampaignEditor.LanlaDor;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System.Data.SQLite;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;



namespace CampaignEditor.Mediator
{
    /// <summary>
    /// リボン要素を押下した時の処理を変更する
    /// Mediator:仲介者
    /// </summary>
 
    partial class CoreLogic
    {

        /// <summary>
        /// Overwrites existing rows, starting at the top of the selection, with one clipboard line
        /// per row. At most Rows.Count - firstSelectedRowIdx - 1 lines are used; for example, with
        /// 10 grid rows, a first selected row of 3 and 8 clipboard lines, 6 lines are pasted and
        /// the last 2 are dropped.
        /// </summary>
        private void SharedCriterionPasteForUpdate(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 SharedCriterionPasteForUpdate()");

            int pastedColIdx = ucSharedCriterionTab_GridView.FlexGrid.Col;
            int firstSelectedRowIdx = Math.Min(ucSharedCriterionTab_GridView.FlexGrid.Row, ucSharedCriterionTab_GridView.FlexGrid.RowSel);
            int lastSelectedRowIdx = Math.Max(ucSharedCriterionTab_GridView.FlexGrid.Row, ucSharedCriterionTab_GridView.FlexGrid.RowSel);
            int pastableRows = ucSharedCriterionTab_GridView.FlexGrid.Rows.Count - firstSelectedRowIdx - 1;

            // Reselects column 1 from the first row down to the last row that will receive data,
            // so the selection matches the paste extent. The row bounds are then read again from
            // gridSharedCriterion.
            ucSharedCriterionTab_GridView.FlexGrid.Select(firstSelectedRowIdx, 1, firstSelectedRowIdx + Math.Min(clipStrs.Count, pastableRows) - 1, 1, false);


            var flex = ucSharedCriterionTab_GridView.gridSharedCriterion;

            firstSelectedRowIdx = Math.Min(flex.Row, flex.RowSel);
            lastSelectedRowIdx = Math.Max(flex.Row, flex.RowSel);

            var srcIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();

            // Collects the database id of each selected row that is not a new row. The cache
            // IdList is indexed by data-row position, so the number of fixed header rows is
            // subtracted from the grid row index.
            for (int i = firstSelectedRowIdx; i <= lastSelectedRowIdx; i++)
            {
                if (!flex.Rows[i].IsNew)
                {
                    srcIdList.Add(sharedCriterionCacheList.IdList[i - ucSharedCriterionTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            // These commands start as null and are passed by ref, so the per-row helper creates
            // each one on first use and reuses it for the rows after it.
            SQLiteCommand selectCommand = null, updCommand = null, insUndoCommand = null, delRedoCommand = null;
            Dictionary<string, long> dicSharedListId;  // nameがキー

            // The connection is not wrapped in using; the finally block below is what closes it.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction sqlt = conn.BeginTransaction())
            {
                bool committed = false;

                try
                {

                    // Builds the name-to-id dictionary for shared list names in the pasted column
                    // before any row is processed, so every row resolves names against the same
                    // lookup.
                    LoadReverseLookupDictionalySharedListName(clipStrs, pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid, conn, out dicSharedListId);

                    var pasteErrList = new List<PasteErrorInfo>();

                    // A single scratch row is reused for every pasted line; the per-row helper
                    // resets all of its columns before each use.
                    SharedCriterionViewEntitiesRow storeRow = new SharedCriterionViewEntitiesDataTable().NewSharedCriterionViewEntitiesRow();
                    int loopNumToPaste = Math.Min(clipStrs.Count, pastableRows);

                    // Holds long.MinValue until the per-row helper reads the real maximum undo id;
                    // after that it is incremented once for each row that is actually updated.
                    long undoSaveIdMax = long.MinValue;

                    var pasteDirtyInfo = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForSharedCriterion();
                    // The dirty flags are set from the columns of the first clipboard line only,
                    // so every line is treated as covering those same columns.
                    var dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                    // Clipboard line i is applied to srcIdList[i], which is the i-th non-new
                    // selected row.
                    for (int i = 0; i < loopNumToPaste; i++)
                    {
                        SharedCriterionPasteForUpdateOne(ucSharedCriterionTab_GridView, pastedColIdx, accountId, srcIdList[i],
                                                                clipStrs[i], pasteDirtyInfo, storeRow, conn, dicSharedListId,
                                                                ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref undoSaveIdMax,
                                                                validTargetList, pasteErrList);
                    }
                    // Committed before validation; if ErrorCheck then fails the catch skips
                    // Rollback because the transaction is already committed.
                    sqlt.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // Validation runs on the same connection, using the targets gathered from
                    // updated rows. A false result is turned into an exception so that the catch
                    // block below logs it and shows E0001.
                    if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.SHARED_CRITERION, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    var pastedColNames = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid).Keys.ToList();
                    // Called with this paste's ids and column names before any new errors are
                    // stored, whether or not errors occurred.
                    ResolveDicPasteErr(srcIdList, pastedColNames, pasteErrList, dicPasteErrBitsForTab, sharedCriterionCacheList.ColumnNames);

                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        //ダイアログボックスのインスタンスを生成
                        Message("Message", "W0104", ss03_1);

                        // Records the failed cells in dicPasteErrBitsForTab so they can be located
                        // by column name.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, sharedCriterionCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        sqlt.Rollback();
                    }
                    Logger.Log.Error("", ex);
                    //ダイアログボックスのインスタンスを生成
                    Message("E0001", ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // キャッシュを無効化し最新のデータを取得させる
            sharedCriterionCacheList.ClearCache(false);

            // The cache clear and binding reset run after both success and failure, so the grid
            // re-reads whatever is now in the database. BeginUpdate suspends redrawing during the
            // reset, and the finally block makes sure EndUpdate always runs.
            ucSharedCriterionTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)(object)ucSharedCriterionTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucSharedCriterionTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 SharedCriterionPasteForUpdate()");
        }


        /// <summary>
        /// 代理店除外KW貼り付け時のUpdate
        ///  1.指定行の指定列に対して、複数行(clipStrs)を貼り付ける
        ///  2.指定列の入力規制による入力チェック
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="srcId">貼付け先ID</param>
        /// <param name="clipStr">貼付け情報</param>
        /// <param name="pasteDirtyInfo">貼付け情報のDirtyFlag</param>
        /// <param name="storeRow">貼付け情報設定のキャッシュ</param>
        /// <param name="conn">DBコネクション</param>
        private void SharedCriterionPasteForUpdateOne(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView,
                                                      int pastedColIdx, long accountId, long srcId, string clipStr,
                                                      CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForSharedCriterion pasteDirtyInfo, SharedCriterionViewEntitiesRow storeRow,
                                                      SQLiteConnection conn, Dictionary<string, long> dicSharedListId,
                                                      ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand,
                                                      ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax,
                                                      List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Converts this single clipboard line into a map from column name to pasted text.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid);


            long srcAccountId = accountId;
            // Reads the current sharedListId, criterionId and status for srcId. Passing
            // selectCommand == null tells the method to prepare the select command on the first
            // row only.
            dbAccess.GetSharedCriterionRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand, out long srcSharedListId, out long srcCriterionId, out int srcStatus, out int dataErrorType);
            // 404 but NOT NULL 制約違反 NULL 挿入が行われている可能性がある。
            if (dataErrorType == 2)
            {
                // Skips the row entirely: nothing is written and no paste error is recorded for
                // it.
                return;
            }


            // Resets every column to DBNull, because storeRow is shared across rows and would
            // otherwise still hold values from the previous line.
            int colCount = storeRow.Table.Columns.Count;
            for (int iCol = 0; iCol < colCount; ++iCol)
            {
                storeRow[iCol] = DBNull.Value;
            }
            // The key fields come from the database row. Pasted values, including a resolved
            // sharedListId, are written over them afterwards.
            storeRow["accountId"] = accountId;
            storeRow["sharedListId"] = srcSharedListId;
            storeRow["criterionId"] = srcCriterionId;
            storeRow["status"] = srcStatus;

            var pasteErrErrorDetailList = new List<PasteErrorInfo>();
            var pastedColNames = new List<string>();

            StoreSharedCriterionPasteForUpdate(ucSharedCriterionTab_GridView, storeRow, dicClipOneData, srcId,
                                               srcAccountId, srcCriterionId, srcStatus, accountId, conn, dicSharedListId, pastedColNames, pasteErrErrorDetailList);

            pasteErrList.AddRange(pasteErrErrorDetailList);

            // When no cell was accepted, the row gets no update, no undo/redo entry and no
            // validation target.
            if (pastedColNames.Count == 0)
            {
                return;
            }

            // Gathers the column names of the cells that produced errors; these are passed to the
            // update-command setup together with the accepted column names.
            var pasteSuccessColList = pasteErrErrorDetailList.Select(err => err.ColumnName).ToList();

            bool isFirstCommand = updCommand == null;
            bool syncronDirtyButNoDiff;
            dbAccess.SetSharedCriterionViaPasteOne_SetupUpdateSQLCommand(isFirstCommand, dicClipOneData, pastedColNames, pasteSuccessColList, pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out syncronDirtyButNoDiff);
            // A false out flag means the update builder found nothing to change, so the row is
            // left before any undo or redo command is written.
            if (!syncronDirtyButNoDiff)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            // The maximum undo id is read only when the update command had not been created before
            // this row, and is then incremented per row. For example, a stored maximum of 40 gives
            // ids 41, 42 and so on for the rows of this paste.
            if (isFirstCommand)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "SharedCriterionEntitiesUndo");
            }
            undoSaveIdMax++;
            dbAccess.SetSharedCriterionViaPasteOne_SetupInsertUndoSQLCommand(isFirstCommand, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetSharedCriterionViaPasteOne_SetupDeleteRedoSQLCommand(isFirstCommand, srcId, conn, ref delRedoCommand);

            // The undo insert and the redo delete for srcId run before the update itself, all
            // inside the caller's transaction.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // ローカル変更情報フラグ更新
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.SHARED_CRITERION, storeRow, ValidTargetDTO.EditType.Update));
            // When a pasted name moved the row to a different shared list, a Delete target is also
            // queued for the old list and criterion pair, with 0 ids sent as null. For example,
            // moving from list 12 to list 30 queues an Update target for 30 and a Delete target
            // for 12.
            if ((long)storeRow["sharedListId"] != srcSharedListId)
            {
                validTargetList.Add(new ValidTargetDTO {
                    SharedListId = srcSharedListId == 0 ? (long?)null : srcSharedListId,
                    CriterionId = srcCriterionId == 0 ? (long?)null : srcCriterionId,
                    RowEditType = ValidTargetDTO.EditType.Delete
                });
            }
        }

        /// <summary>
        /// 指定行内容を貼付け情報配列に格納する。
        /// </summary>
        /// <param name="ucSharedCriterionTab_GridView">UcSharedCriterionTab_GridViewコントロール</param>
        /// <param name="storeRow">貼付け情報格納配列情報</param>
        private void StoreSharedCriterionPasteForUpdate(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView,
                                               SharedCriterionViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
                                               long srcId, long srcAccountId, long srcCriterionId, int srcStatus, long accountId, SQLiteConnection conn, Dictionary<string, long> dicSharedListId,
                                               List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {


            // Columns that are not editable for this criterion are skipped silently, with no entry
            // added to either list.
            foreach (var colName in dicClipOneData.Keys)
            {
                if (!ucSharedCriterionTab_GridView.IsColumnEditable(srcCriterionId, colName))
                {
                    continue;
                }
                StoreSharedCriterionPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
            }


            // The shared-list name is resolved to an id after the per-cell pass, and it reports
            // into the same success and error lists.
            StorePasteReverseLookupSharedListName(ucSharedCriterionTab_GridView, storeRow, dicClipOneData, accountId, srcId, srcCriterionId, dicSharedListId, pasteSuccessColList, pasteErrList);
        }


        private void StoreSharedCriterionPasteOneCell(SharedCriterionViewEntitiesRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // A null value becomes an empty string; any other value has its surrounding whitespace
            // trimmed before conversion.
            val = val == null ? "" : val.Trim();
            bool canPaste = false;
            // Only these four column names can be set. Any other name falls to the default case,
            // leaving canPaste false, and is recorded in neither list.
            switch (colName)
            {
                case "sharedListName":
                    canPaste = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "userStatus":
                    canPaste = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;
                case "matchTypeDisp":
                    canPaste = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupCriterionService.KeywordMatchType");
                    break;
                case "text":    // GridDataSet では nvarchar(1000)だが、webUI上は、キーワード(半角英 最大255byte)
                    canPaste = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                default:
                    break;
                // nop:セット不可
            }
            // A column counts as pasted only when its setter returned true; when conversion fails,
            // the setters receive pasteErrList and the id for error reporting.
            if (canPaste)
            {
                pasteSuccessColList.Add(colName);
            }
        }



        /// <summary>
        /// Entry point for paste on the page-feed tab. It picks between insert and update based on
        /// whether the cursor row is the new-row line.
        /// </summary>
        internal void PageFeedPaste()
        {
            UcBasicGrid tabUcGridView = Editor.ActiveGrid;
            // Errors from the previous paste are cleared, so the error markers only ever reflect
            // the latest paste.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                // 前回のエラー分は消去しつつ、tab遷移するごとにエラーを消す
                dicPasteErrBitsForTab.Clear();
            }

            // 指定行
            if (tabUcGridView.FlexGrid.Row < 0)
                return;

            // Reads the clipboard against the grid's header names, then splits it into per-row
            // strings using the Row to RowSel range.
            var inputClipStr = GetClipboardString(GetHederNames(tabUcGridView.FlexGrid));

            var clipStrs = SplitClipboardString(inputClipStr, tabUcGridView.FlexGrid.Row, tabUcGridView.FlexGrid.RowSel);

            // The cursor row and column are saved so they can be restored after the paste changes
            // the selection.
            int temp = tabUcGridView.FlexGrid.Row;
            int tempcol = tabUcGridView.FlexGrid.Col;

            // The IsNew state of the cursor row alone decides the path for every clipboard line.
            if (tabUcGridView.FlexGrid.Rows[tabUcGridView.FlexGrid.Row].IsNew)
            {
                PageFeedPasteForInsert(clipStrs, Editor.CurrentAccountId);
            }
            else
            {
                PageFeedPasteForUpdate(clipStrs, Editor.CurrentAccountId);
            }
            tabUcGridView.FlexGrid.Select(temp, tempcol);

        }

        /// <summary>
        /// Saves a value typed into the new-row line by inserting it as a one-line paste, then
        /// swaps the cache's placeholder id for the real database id.
        /// </summary>
        internal void PageFeedEditedInsert(string value, ValidTaskParamDTO validTaskParam)
        {
            var ucPageFeedTab_GridView = Editor.ActiveGrid as UcPageFeedTab_GridView;
            if (ucPageFeedTab_GridView == null)
                return;

            long accountId = Editor.CurrentAccountId;

            int pastedColIdx = ucPageFeedTab_GridView.FlexGrid.Col;

            var insertedIds = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            var pasteErrList = new List<PasteErrorInfo>();

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction sqlt = conn.BeginTransaction())
                {
                    // The transaction is committed with no catch, so an exception thrown here
                    // leaves this method after the transaction and connection are disposed.
                    PageFeedPasteForInsertDataBase(accountId, ucPageFeedTab_GridView, new List<string>() { value }, conn, ref insertedIds, validTargetList, pasteErrList);
                    sqlt.Commit();
                }
            }

            if (pasteErrList.Count > 0)
            {
                CloseWaitingForm();
                //ダイアログボックスのインスタンスを生成
                Message("Message", "W0104", ss03_1);
            }

            // editしたターゲットの仮番をdbのidを取得したidに置き換え & キャッシュ取得
            pageFeedCacheList.IdList[pageFeedCacheList.IdList.Count - 1] = Convert.ToInt64(insertedIds[0]);
            // The inserted id replaces the last IdList entry, so this relies on the edited new row
            // being the final cache entry. Only that entry is reloaded.
            pageFeedCacheList.Load(pageFeedCacheList.IdList.Count - 1);

            // Validation is started asynchronously here, unlike the paste paths, which call
            // ErrorCheck synchronously.
            CampaignEditor.DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.PAGE_FEED, accountId, validTargetList, validTaskParam);

            ucPageFeedTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)(object)ucPageFeedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucPageFeedTab_GridView.FlexGrid.EndUpdate();
            }
        }



        /// <summary>
        /// Saves a single edited value into the existing records selected by
        /// validTaskParam.idListIdx, which holds positions in the cache IdList.
        /// </summary>
        internal void PageFeedEditedUpdate(string value, ValidTaskParamDTO validTaskParam)
        {
            var ucPageFeedTab_GridView = Editor.ActiveGrid as UcPageFeedTab_GridView;
            var flex = ucPageFeedTab_GridView.FlexGrid;

            long accountId = Editor.CurrentAccountId;

            int pastedColIdx = ucPageFeedTab_GridView.FlexGrid.Col;

            var pasteRecordIds = new List<long>();
            // Maps each cache position to its record id; for example, idListIdx {2, 5} yields
            // IdList[2] and IdList[5].
            foreach (var idx in validTaskParam.idListIdx)
            {
                pasteRecordIds.Add(pageFeedCacheList.IdList[idx]);
            }
            var validTargetList = new List<ValidTargetDTO>();

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction sqlt = conn.BeginTransaction())
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    PageFeedPasteForUpdateRecord(ucPageFeedTab_GridView,
                                                     pastedColIdx, pasteRecordIds, new List<string>() { value }, 1,
                                                     conn, validTargetList, pasteErrList, false);

                    sqlt.Commit();
                }
            }

            // When nothing was written, no validation is queued.
            if (validTargetList.Count == 0)
            {
                return;
            }

            CampaignEditor.DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.PAGE_FEED, accountId, validTargetList, validTaskParam);
        }


        /// <summary>
        /// Inserts one new page-feed row per clipboard line and appends the new ids to the cache.
        /// The cast check makes this a no-op when the active grid is not the page-feed grid.
        /// </summary>
        private void PageFeedPasteForInsert(List<string> clipStrs, long accountId)
        {
            var ucPageFeedTab_GridView = Editor.ActiveGrid as UcPageFeedTab_GridView;
            if (ucPageFeedTab_GridView == null)
                return;
            int pastedColIdx = ucPageFeedTab_GridView.FlexGrid.Col;

            var insertedIds = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            var pasteErrList = new List<PasteErrorInfo>();

            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (SQLiteTransaction sqlt = conn.BeginTransaction())
                {
                    PageFeedPasteForInsertDataBase(accountId, ucPageFeedTab_GridView, clipStrs, conn, ref insertedIds, validTargetList, pasteErrList);

                    sqlt.Commit();

                    // Validation runs inside the using block after the commit. A false result
                    // throws out of this method, and the using blocks still dispose the
                    // transaction and connection.
                    if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.PAGE_FEED, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }

            if (pasteErrList.Count > 0)
            {
                CloseWaitingForm();
                //ダイアログボックスのインスタンスを生成
                Message("Message", "W0104", ss03_1);
                // Failed cells are stored against the page-feed column names so that the grid can
                // mark them.
                StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, pageFeedCacheList.ColumnNames);
            }

            // キャッシュ取得
            pageFeedCacheList.IdList.AddRange(insertedIds.ToArray());

            // キャッシュを無効化し最新のデータを取得させる
            pageFeedCacheList.ClearCache(false);

            // The cache is refreshed through ClearCache, and the BindingSource reset makes the
            // grid rows read it again; EndUpdate always runs.
            ucPageFeedTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)(object)ucPageFeedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucPageFeedTab_GridView.FlexGrid.EndUpdate();
            }
        }


        // GridDataSet 転送版
        private void PageFeedPasteForInsertDataBase(long accountId, CampaignEditor.UserControl.UcPageFeedTab_GridView gridView, List<string> clipStrs, SQLiteConnection connection, ref List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // A single scratch row is reused for every clipboard line, and all of its columns are
            // reset to DBNull at the start of each iteration.
            var row = new PageFeedViewEntitiesDataTable().NewPageFeedViewEntitiesRow();

            int pastedColIdx = gridView.FlexGrid.Col;

            // The insert command starts with empty CommandText. That empty text marks the first
            // iteration, which triggers the one-time getMinId lookup below.
            SQLiteCommand insCommand = connection.CreateCommand();
            long getMinId = long.MinValue;

            foreach (string clipStr in clipStrs)
            {
                int colCount = row.Table.Columns.Count;
                for (int iCol = 0; iCol < colCount; ++iCol)
                {
                    row[iCol] = DBNull.Value;
                }

                var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, gridView.FlexGrid);


                var pasteErrErrorDetailList = new List<PasteErrorInfo>();
                var pastedColNames = new List<string>();


                // New rows are marked ADDED and EDITED. The shape value is what the editability
                // check below is given.
                row.accountId = accountId;
                row.shape = (int)ComponentShape.ADDED;
                row.status = (int)ComponentStatus.EDITED;

                foreach (var colName in dicClipOneData.Keys)
                {
                    if (!gridView.IsColumnEditable((ComponentShape)row.shape, colName))
                    {
                        continue;
                    }
                    // The id is passed as null because the row does not exist yet; the error
                    // entries are given the inserted id after the insert.
                    StorePageFeedPasteOneCell(row, colName, dicClipOneData[colName], pastedColNames, pasteErrErrorDetailList, null);
                }


                if(string.IsNullOrEmpty(insCommand.CommandText))
                {
                    getMinId = dbAccess.getMinId(connection, "PageFeedEntities", 0);
                }

                // Each row's pageFeedId is one below the previous one. For example, if getMinId
                // returns 0, the rows get -1, -2, -3.
                getMinId--;
                row["pageFeedId"] = getMinId;

                dbAccess.SetPageFeedViaPasteOne_SetupInsertSQLCommand(row, ref insCommand);
                insCommand.ExecuteNonQuery();

                // Takes the rowid of the row this command just inserted on this connection and
                // uses it as the record's id.
                long insertedId = connection.LastInsertRowId;
                insertedIdList.Add(insertedId);

                // ローカル変更情報フラグ更新
                row["id"] = insertedId;  // GridDataSet.ValidTargetLocalChangeDataRow.ValidateRequest引数用
                // The id is copied into the row before the validation target is built from it.
                validTargetList.Add(ValidTargetDTO.Make(ComponentType.PAGE_FEED, row, ValidTargetDTO.EditType.Insert));

                // The error entries were created without an id; they are given the inserted id so
                // that each one points at its new record.
                foreach (var err in pasteErrErrorDetailList)
                {
                    err.Id = insertedId;
                }
                pasteErrList.AddRange(pasteErrErrorDetailList);
            }
        }

    }
}
