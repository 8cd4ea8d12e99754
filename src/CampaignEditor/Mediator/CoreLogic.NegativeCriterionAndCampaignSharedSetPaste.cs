/*
 * Handles clipboard paste into two grids: it updates negative criterion rows one clipboard line at
 * a time, and it inserts or updates campaign shared set rows. CampaignSharedSetPaste reads the
 * clipboard, splits it by the grid's header names and selected rows, and sends it to the insert or
 * update batch depending on whether the current row is the grid's new row. Each campaign shared
 * set batch opens one SQLite connection and transaction and builds the name-to-id lookup
 * dictionaries once. It then calls a per-row method that blanks a shared storeRow, fills it from
 * one clip line, and runs SQL commands that are created on the first row and reused through ref
 * parameters. After the commit, the collected validation targets go to ErrorCheck, paste errors
 * are shown and stored, and the cache and grid bindings are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using SD = System.Drawing;
using CampaignEditor.SSForm.Main;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm;
using CampaignEditor.Common;
using CampaignEditor.UserControl;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using System.Data.SQLite;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Diagnostics;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using Microsoft.VisualBasic;
using CommonLibrary;
using CampaignEditor.DBAccess.Cache;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// コアロジック
    /// </summary>
    internal partial class CoreLogic
    {
        /// <summary>
        /// クリップボード貼り付け(NegativeCriterion一件単位処理)：Update操作
        /// </summary>
        /// <param name="ucNegativeTab_GridView"></param>
        /// <param name="pastedColIdx"></param>
        /// <param name="srcId"></param>
        /// <param name="clipStr"></param>
        /// <param name="conn"></param>
        /// <param name="selectCommand"></param>
        /// <param name="updCommand"></param>
        /// <param name="insUndoCommand"></param>
        /// <param name="delRedoCommand"></param>
        /// <param name="undoSaveIdMax"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void NegativeCriterionPasteForUpdateOne(
            UcNegativeTab_GridView ucNegativeTab_GridView,
            int pastedColIdx, long accountId, long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForNegativeCriterion pasteDirtyInfo
            , NegativeCriterionViewEntitiesRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId
            , ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax
            , List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Turns one clipboard line into a dictionary keyed by column name, starting at the
            // pasted column. The row is then read back from the database, filled into storeRow and
            // written with undo and redo bookkeeping. The ref commands are null on the first call
            // and are created by the setup calls, then reused for later rows of the same batch.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucNegativeTab_GridView.FlexGrid);

            var setAccountId = accountId;
            long setCampaignId;
            long? setAdGroupId;
            long setCriterionId;
            int setStatus;
            int checkResult;
            // Passing selectCommand == null makes the select command be built only once; the out
            // values are the row's current ids and status, which seed storeRow and are later
            // compared with the pasted result.
            dbAccess.GetNegativeCriterionRowByIdForPaste((null == selectCommand), srcId, pasteDirtyInfo, conn, ref selectCommand, out setCampaignId, out setAdGroupId, out setCriterionId
                , out setStatus, out checkResult);
            if (2 == checkResult) {
                // 行削除済み
                return;
            }

            // storeRow is reused for many rows, so every column is reset first; otherwise values
            // from an earlier row would stay in columns this paste does not touch.
            var colCount = storeRow.Table.Columns.Count;
            for (int i = 0; i < colCount; i++) {
                storeRow[i] = DBNull.Value;
            }
            storeRow["accountId"] = setAccountId;
            storeRow["campaignId"] = setCampaignId;
            // adGroupId is nullable, so a missing ad group is stored as DBNull rather than as a
            // boxed null.
            storeRow["adGroupId"] = setAdGroupId == null ? DBNull.Value : (object)setAdGroupId;
            storeRow["criterionId"] = setCriterionId;
            storeRow["status"] = setStatus;

            // Errors are first gathered in a local list so that only this row's failed column
            // names can be handed to the SQL builder below.
            var pasteErrList_Tmp = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            // accountId is passed both as the source account and as the target account.
            StoreNegativeCriterionPasteForUpdate(ucNegativeTab_GridView, storeRow, dicClipOneData, srcId, accountId, setCriterionId, setStatus, accountId
                , conn, dicCampaignNameId, dicAdGroupNameId
                , pasteSuccessColList, pasteErrList_Tmp);
            pasteErrList.AddRange(pasteErrList_Tmp);

            // If no cell was accepted, no SQL command is set up or run for this row, but the
            // errors already gathered are kept.
            if (pasteSuccessColList.Count == 0) {
                // 貼り付け成功は、0件。なにもしない
                return;
            }

            // The failed column names go to the update builder together with the successful ones
            // and the batch's dirty info.
            var pasteErrColList = pasteErrList_Tmp.Select(err => err.ColumnName).ToList();

            var isNewDmlCommand = (updCommand == null);
            bool hasColumns;
            // The builder compares the pasted values with the stored row; hasColumns comes back
            // false when there is nothing to write.
            dbAccess.SetNegativeCriterionsViaPasteOne_SetupUpdateSQLCommand(isNewDmlCommand, dicClipOneData, pasteSuccessColList, pasteErrColList, pasteDirtyInfo, storeRow
                , srcId, conn, ref updCommand, out hasColumns);
            if (hasColumns == false) {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            // The undo id counter is read from the undo table only when the commands are first
            // created, and it is then incremented in memory for each updated row. For example, a
            // stored maximum of 10 gives ids 11, 12 and 13 to three updated rows.
            if (isNewDmlCommand) {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "CampaignCriterionEntitiesUndo");
            }
            undoSaveIdMax += 1;
            // The undo insert and the redo delete are keyed by the same srcId as the update, so
            // all three statements act on the same row.
            dbAccess.SetNegativeCriterionsViaPasteOne_SetupInsertUndoSQLCommand(isNewDmlCommand, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetNegativeCriterionsViaPasteOne_SetupDeleteRedoSQLCommand(isNewDmlCommand, srcId, conn, ref delRedoCommand);

            // The undo insert and the redo delete run before the update on the same connection, so
            // they commit or roll back together with it.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // The updated row itself is always queued for validation as an UPDATE.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, storeRow, ValidTargetDTO.EditType.UPDATE));

            // The ids are re-read from storeRow because the reverse lookup may have replaced the
            // campaign or ad group that was read from the database.
            long? newAdGroupId = (storeRow["adGroupId"] != null && storeRow["adGroupId"] != DBNull.Value) ? (long?)storeRow["adGroupId"] : null;
            // When the paste moved the criterion to another parent, the former parent is queued
            // too, as UN_CHANGE. For example, a row read with campaignId 5 whose pasted campaign
            // name resolved to 7 adds an entry with CampaignId 5, so validation also covers the
            // row's former parent; ids of 0 are sent as null.
            if ((long)storeRow["campaignId"] != setCampaignId || newAdGroupId != setAdGroupId) {
                validTargetList.Add(new ValidTargetDTO() {
                    ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(setCampaignId, setAdGroupId)
                    ,
                    CampaignId = setCampaignId == 0 ? null : (long?)setCampaignId
                    ,
                    AdGroupId = setAdGroupId == 0 ? null : setAdGroupId
                    ,
                    CriterionId = setCriterionId == 0 ? null : (long?)setCriterionId
                    ,
                    RowEditType = ValidTargetDTO.EditType.UN_CHANGE
                });
            }
        }

        /// <summary>
        /// 貼り付け(保存処理；NegativeCriterion)
        /// </summary>
        /// <param name="ucNegativeTab_GridView"></param>
        /// <param name="storeRow"></param>
        /// <param name="dicClipOneData"></param>
        /// <param name="srcId"></param>
        /// <param name="srcStatus"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreNegativeCriterionPasteForUpdate(
            UcNegativeTab_GridView ucNegativeTab_GridView
            ,
            NegativeCriterionViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData
            ,
            long srcId, long srcAccountId, long srcCriterionId, int srcStatus
            ,
            long accountId, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId
            ,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Only columns that the grid reports as editable for this criterion id are stored.
            // Skipped columns are neither successes nor errors.
            foreach (var colName in dicClipOneData.Keys) {
                if (ucNegativeTab_GridView.IsColumnEditable(srcCriterionId, colName) == false) {
                    continue;
                }

                var id = srcId;
                // Each cell records its own success or error, with srcId as the error's row id.
                StoreNegativeCriterionPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, id);
            }

            // After the plain cells, the pasted campaign and ad group names are resolved to ids
            // through the dictionaries loaded once for the whole batch.
            StorePasteReverseLookup(
                ucNegativeTab_GridView,
                storeRow, dicClipOneData, srcId, srcCriterionId, dicCampaignNameId, dicAdGroupNameId
                , pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// Trims the pasted text (a null value becomes an empty string) and stores it by column
        /// type: text columns as strings, maxCpc as a long, and userStatus and matchTypeDisp
        /// through an enum lookup named by the last argument. A column name not listed here is not
        /// stored and is not recorded as either a success or an error; the helpers add parse
        /// failures to pasteErrList.
        /// </summary>
        private void StoreNegativeCriterionPasteOneCell(
            NegativeCriterionViewEntitiesRow storeRow, string colName, string val
            ,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            val = (val == null) ? "" : val.Trim();
            var isPasteOk = false;
            switch (colName) {
                case "campaignName":
                case "adGroupName":
                case "text":
                case "destinationUrl":
                    isPasteOk = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "maxCpc":
                    isPasteOk = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "userStatus":
                    isPasteOk = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;
                case "matchTypeDisp":
                    isPasteOk = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupCriterionService.KeywordMatchType");
                    break;
            }

            // Only an accepted cell is added to pasteSuccessColList, which the update caller
            // checks to decide whether any SQL runs.
            if (isPasteOk == true) {
                pasteSuccessColList.Add(colName);
            }
        }

        #region CampaignSharedSet

        /// <summary>
        /// クリップボード貼り付け(CampaignSharedSet一件単位処理)：Insert操作
        /// </summary>
        /// <param name="ucCampaignSharedSetTab_GridView"></param>
        /// <param name="pastedColIdx"></param>
        /// <param name="accountId"></param>
        /// <param name="treeCampName"></param>
        /// <param name="clipStr"></param>
        /// <param name="storeRow"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicSharedListNameId"></param>
        /// <param name="insCommand"></param>
        /// <param name="lastRowIdCommand"></param>
        /// <param name="insertedIdList"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void CampaignSharedSetPasteForInsertOne(
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView,
            int pastedColIdx, long accountId, string treeCampName, string clipStr
            , DBAccess.GridDataSet.CampaignSharedSetViewEntitiesRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicSharedListNameId
            , ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand
            , List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList
        )
        {
            {
                // Inserts one new shared set row from one clip line. storeRow is shared across the
                // batch, so every column is reset before the defaults and pasted values are
                // written.
                var colCount = storeRow.Table.Columns.Count;
                for (int i = 0; i < colCount; i++) {
                    storeRow[i] = DBNull.Value;
                }
            }

            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid);
            // Fills in defaults for columns the clip line leaves out, using the campaign name from
            // the active tree, before the values are stored.
            ComplementPasteDefault(dicClipOneData, treeCampName, "");
            var pasteErrList_Tmp = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            // Unlike the update path, the insert below runs whatever the number of accepted cells;
            // failed cells only produce error entries.
            StoreCampaignSharedSetPasteForInsert(ucCampaignSharedSetTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId, dicSharedListNameId, pasteSuccessColList, pasteErrList_Tmp);

            // The insert command is built on the first row of the batch and reused for later rows
            // through the ref parameter.
            var isNewDmlCommand = (insCommand == null);
            dbAccess.SetCampaignSharedSetViaPasteOne_SetupInsertSQLCommand(isNewDmlCommand, BizID, storeRow, conn, ref insCommand);

            insCommand.ExecuteNonQuery();

            // SQLite's last insert rowid on this connection becomes the new row's id. It is added
            // to the caller's id list and written into storeRow, so the validation entry carries
            // it.
            var insertedId = conn.LastInsertRowId;
            insertedIdList.Add(insertedId);
            storeRow["id"] = insertedId;

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_SHARED_SET, storeRow, ValidTargetDTO.EditType.INSERT));

            // Cell errors were recorded with a null id because the row did not exist yet; they are
            // given the new id here so they can be matched to the grid row.
            foreach (var err in pasteErrList_Tmp) {
                err.Id = insertedId;
            }
            pasteErrList.AddRange(pasteErrList_Tmp);

        }

        /// <summary>
        /// Sets the insert defaults: the account, campaign and shared list ids of 0, the ADDED
        /// shape and the EDITED status. It then applies the editable pasted cells and resolves the
        /// campaign and shared list names to ids.
        /// </summary>
        private void StoreCampaignSharedSetPasteForInsert(
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView,
            CampaignSharedSetViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData
            ,
            long accountId, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicSharedListNameId
            ,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            storeRow.accountId = accountId;
            storeRow.campaignId = 0;
            storeRow.sharedListId = 0;
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;

            foreach (var colName in dicClipOneData.Keys) {
                // There is no criterion id before the insert, so -1 is passed to ask whether each
                // column is editable for a new row.
                if (ucCampaignSharedSetTab_GridView.IsColumnEditable(-1, colName) == false) {
                    continue;
                }

                StoreCampaignSharedSetPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, null);
            }

            // Only the campaign dictionary is given here; the ad group dictionary is null because
            // a shared set row has no ad group.
            StorePasteReverseLookup(
                ucCampaignSharedSetTab_GridView,
                storeRow, dicClipOneData, null, null, dicCampaignNameId, null
                , pasteSuccessColList, pasteErrList);
            // Shared list names are resolved separately and scoped by accountId, which is why this
            // lookup takes the account.
            StorePasteReverseLookupSharedListName(
                ucCampaignSharedSetTab_GridView,
                storeRow, dicClipOneData, accountId, null, null, dicSharedListNameId
                , pasteSuccessColList, pasteErrList);
        }


        /// <summary>
        /// クリップボード貼り付け(CampaignSharedSet複数行一括処理)：Update操作
        /// </summary>
        /// <param name="ucCampaignSharedSetTab_GridView"></param>
        /// <param name="clipStrs"></param>
        private void CampaignSharedSetPasteForUpdate(UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 CampaignSharedSetPasteForUpdate()");

            // All clip lines are pasted starting at the current column; each line's cells run to
            // the right from there.
            int pastedColIdx = ucCampaignSharedSetTab_GridView.FlexGrid.Col;

            // Row and RowSel can be in either order depending on the direction of the selection,
            // so they are normalized into a top-to-bottom range.
            int begin_ = Math.Min(ucCampaignSharedSetTab_GridView.FlexGrid.Row, ucCampaignSharedSetTab_GridView.FlexGrid.RowSel);
            int end_ = Math.Max(ucCampaignSharedSetTab_GridView.FlexGrid.Row, ucCampaignSharedSetTab_GridView.FlexGrid.RowSel);
            // This counts the grid rows from begin_ down to the end, less one. For example, with
            // 12 rows and begin_ 3, this gives 8, so at most 8 clip lines are pasted.
            var wholeRowCount = (ucCampaignSharedSetTab_GridView.FlexGrid.Rows.Count - begin_ - 1);
            ucCampaignSharedSetTab_GridView.FlexGrid.Select(begin_, 1, begin_ + Math.Min(clipStrs.Count, wholeRowCount) - 1, 1, false); // 画面操作があった時、Tab2->Tab1へ戻る動きをトリガーし、そこでdbAccessのクローンを作成する様になっているので、これを意図的に発動させる

            // The range is read again after Select, because the selection now covers exactly the
            // rows that will be pasted.
            var flexGrid = ucCampaignSharedSetTab_GridView.gridCampaignSharedSet;
            begin_ = Math.Min(flexGrid.Row, flexGrid.RowSel);
            end_ = Math.Max(flexGrid.Row, flexGrid.RowSel);

            var idList = new List<long>();
            // New rows are skipped because they have no stored id. Each remaining grid row is
            // mapped to the cache's id list by subtracting the fixed header rows; for example,
            // with one fixed row, grid row 3 maps to IdList[2].
            for (var r = begin_; r <= end_; r++) {
                if (flexGrid.Rows[r].IsNew == true) {
                    continue;
                }

                idList.Add(campaignSharedSetCacheList.IdList[r - ucCampaignSharedSetTab_GridView.FlexGrid.Rows.Fixed]);
            }


            #region dynamicSQL Instance

            // These commands start as null so that the first row of the loop creates them, and
            // later rows reuse them.
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand selectCommand = null;
            SQLiteCommand delRedoCommand = null;
            var committed = false;

            var validTargetList = new List<ValidTargetDTO>();

            #endregion

            // The connection is per account, and all rows of the paste share this one transaction.
            var conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (var transaction = conn.BeginTransaction()) {
                try {
                    Dictionary<string, long> dicCampaignNameId;
                    // The name-to-id dictionaries are built once from all clip lines, so each
                    // row's reverse lookup does not query the database again.
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");

                    Dictionary<string, long> dicSharedListNameId;
                    LoadReverseLookupDictionalySharedListName(clipStrs, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid, conn, out dicSharedListNameId);

                    var pasteErrList = new List<PasteErrorInfo>();

                    // A single detached row serves as scratch space for every pasted line; each
                    // per-row call clears it first.
                    var storeRow = new DBAccess.GridDataSet.CampaignSharedSetViewEntitiesDataTable().NewCampaignSharedSetViewEntitiesRow();

                    // The paste count is capped by both the number of clip lines and the rows
                    // available below the start. idList is indexed with the same idx, so it must
                    // hold at least this many ids.
                    var calcPasteCount = Math.Min(clipStrs.Count, wholeRowCount);
                    // The pasted column set is taken from the first clip line only and applied as
                    // the dirty info for every row.
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForCampaignSharedSet();
                    var dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                    for (var idx = 0; idx < calcPasteCount; idx++) {
                        CampaignSharedSetPasteForUpdateOne(ucCampaignSharedSetTab_GridView, pastedColIdx, accountId, idList[idx], clipStrs[idx], pasteDirtyInfo
                            , storeRow, conn, dicCampaignNameId, dicSharedListNameId
                            , ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand
                            , validTargetList, pasteErrList);
                    }



                    // The commit comes before ErrorCheck, so a failing check throws into the catch
                    // after the data is already committed; the rollback there is skipped.
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");
                    // Validation runs on the same connection, over every target queued during the
                    // loop; a false result is turned into an exception.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.CAMPAIGN_SHARED_SET, accountId, validTargetList, refreshValidResultDlgt)) {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // The full set of pasted columns is rebuilt so that error bits can be resolved
                    // for every pasted id, not only for the cells that failed.
                    var allPastedColList = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid).Keys.ToList();
                    ResolveDicPasteErr(idList, allPastedColList, pasteErrList, dicPasteErrBitsForTab, campaignSharedSetCacheList.ColumnNames);
                    if (pasteErrList.Count > 0) {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignSharedSetCacheList.ColumnNames);
                    }
                } catch (Exception e) {
                    // committed tells whether the transaction has already been committed; the
                    // rollback is called only when it has not.
                    if (!committed) {
                        transaction.Rollback();
                    }
                    Logger.Log.Error("", e);
                    Message("E0001", ss03_1);
                } finally {
                    if (conn != null) {
                        conn.Close();
                    }
                }
            }

            // The cache is cleared and the bindings are reset after the connection is closed,
            // whether the paste succeeded or failed, so the grid reloads what is stored.
            campaignSharedSetCacheList.ClearCache(false);
            // 画面の一覧をリフレッシュする
            ucCampaignSharedSetTab_GridView.FlexGrid.BeginUpdate();
            try {
                ((BindingSource)ucCampaignSharedSetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            } finally {
                ucCampaignSharedSetTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 CampaignSharedSetPasteForUpdate()");
        }
        #endregion

        #region CampaignSharedSet
        /// <summary>
        /// This is the entry point for pasting into the shared set grid. Any paste error marks left
        /// from an earlier paste are cleared first, and nothing happens when no row is current.
        /// </summary>
        internal void CampaignSharedSetPaste(ref UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView)
        {
            if (dicPasteErrBitsForTab.Count > 0) {
                dicPasteErrBitsForTab.Clear();
            }

            if (ucCampaignSharedSetTab_GridView.FlexGrid.Row < 0) {
                return;
            }

            SimpleComponentDTO treeNodeInfo;
            GetActiveTree(out treeNodeInfo);

            // The header names are passed so the clipboard text can be matched against the grid's
            // columns. The split uses the current row and RowSel to decide how many lines are
            // produced.
            var strReader = GetClipboardString(GetHederNames(ucCampaignSharedSetTab_GridView.FlexGrid));
            var splitedClipboardList = SplitClipboardString(strReader, ucCampaignSharedSetTab_GridView.FlexGrid.Row, ucCampaignSharedSetTab_GridView.FlexGrid.RowSel);

            // Whether the current row is the grid's new row decides between insert and update for
            // the whole paste.
            var isNewRow = ucCampaignSharedSetTab_GridView.FlexGrid.Rows[ucCampaignSharedSetTab_GridView.FlexGrid.Row].IsNew;
            var pasteCol = ucCampaignSharedSetTab_GridView.FlexGrid.Col;
            var pastedRowStart = ucCampaignSharedSetTab_GridView.FlexGrid.Row;
            if (isNewRow == true) {
                // Insert
                CampaignSharedSetPasteForInsert(ucCampaignSharedSetTab_GridView, splitedClipboardList, treeNodeInfo.AccountID);
            } else {
                // Update
                CampaignSharedSetPasteForUpdate(ucCampaignSharedSetTab_GridView, splitedClipboardList, treeNodeInfo.AccountID);
            }
            // The batch methods change the selection, so the cursor is put back on the cell where
            // the paste started.
            ucCampaignSharedSetTab_GridView.FlexGrid.Select(pastedRowStart, pasteCol);
        }

        /// <summary>
        /// Inserts one row for each clip line, with no cap on the count, inside a single
        /// transaction. The new ids are then appended to the cache's id list so the grid can show
        /// the rows.
        /// </summary>
        private void CampaignSharedSetPasteForInsert(UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 CampaignSharedSetPasteForInsert()");

            int pastedColIdx = ucCampaignSharedSetTab_GridView.FlexGrid.Col;

            #region dynamicSQL Instance

            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            var insertedIdList = new List<long>();
            var committed = false;

            var validTargetList = new List<ValidTargetDTO>();

            #endregion

            var conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (var transaction = conn.BeginTransaction()) {
                try {
                    Dictionary<string, long> dicCampaignNameId;
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");
                    Dictionary<string, long> dicSharedListNameId;
                    LoadReverseLookupDictionalySharedListName(clipStrs, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid, conn, out dicSharedListNameId);

                    var pasteErrList = new List<PasteErrorInfo>();

                    // A detached table supplies the one reusable storeRow; the row is never added
                    // to the table.
                    var preCampaignSharedSetDT = new CampaignSharedSetViewEntitiesDataTable();

                    var storeRow = preCampaignSharedSetDT.NewCampaignSharedSetViewEntitiesRow();
                    // The tree's campaign name is read once and used as the default campaign for
                    // every line.
                    var treeCampName = GetCampaignName();
                    foreach (var clipStr in clipStrs) {
                        CampaignSharedSetPasteForInsertOne(ucCampaignSharedSetTab_GridView, pastedColIdx, accountId, treeCampName, clipStr
                            , storeRow, conn, dicCampaignNameId, dicSharedListNameId
                            , ref insCommand, ref lastRowIdCommand
                            , insertedIdList, validTargetList, pasteErrList
                        );
                    }

                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.CAMPAIGN_SHARED_SET, accountId, validTargetList, refreshValidResultDlgt)) {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    if (pasteErrList.Count > 0) {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignSharedSetCacheList.ColumnNames);
                    }


                } catch (Exception e) {
                    // On rollback the collected ids are dropped together with the data, so the
                    // cache is not given ids for rows that were never kept.
                    if (!committed) {
                        transaction.Rollback();
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", e);
                    Message("E0001", ss03_1);
                } finally {
                    if (conn != null) {
                        conn.Close();
                    }
                }
            }

            // Inserted ids are appended to the cache; after a rollback the list is empty, since
            // those rows do not exist in the database.
            campaignSharedSetCacheList.IdList.AddRange(insertedIdList.ToArray());
            // The cache is cleared after the ids are appended, so the refresh below loads the rows
            // by their new ids.
            campaignSharedSetCacheList.ClearCache(false);
            // 画面の一覧をリフレッシュする
            ucCampaignSharedSetTab_GridView.FlexGrid.BeginUpdate();
            try {
                ((BindingSource)ucCampaignSharedSetTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            } finally {
                ucCampaignSharedSetTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 CampaignSharedSetPasteForInsert()");
        }


        #endregion


    }



}
