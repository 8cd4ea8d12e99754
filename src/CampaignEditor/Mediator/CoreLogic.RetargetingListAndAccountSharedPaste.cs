/*
 * Applies clipboard text pasted into two grid tabs to the per-account SQLite database. For
 * retargeting lists, the selected grid rows are mapped to cached ids. Each row's current record is
 * then read with a conflict check and the parsed cell values are written into one reused scratch
 * DataRow. Only when something differs is undo data written, redo data deleted and the update run.
 * For shared account items, the entry point inserts when the active row is the grid's new-row and
 * updates otherwise, and the insert path adds one record per clipboard line with negative
 * sharedListIds. Both paths commit, run a validity check over the touched records, record cell
 * errors in dicPasteErrBitsForTab, then clear the cache and rebind the grid, with SQL commands
 * built on the first row and reused through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.LanlaDor;
using CampaignEditor.UserControl;
using CampaignEditor.SSForm.Main;
using C1.Win.C1FlexGrid;
using static CampaignEditor.DBAccess.Data.DBAccess;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;
using static CampaignEditor.DBAccess.SqlBuilder.AdGroup;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region RetargetingList
        //-------------------------------------

        private void RetargetingListPasteForUpdate(UcRetargetingListTab_GridView ucRetargetingListTab_GridView, List<String> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 RetargetingListPasteForUpdate()");

            // The paste column is the active cell's column, and Row and RowSel are ordered with
            // Min/Max because a selection can be dragged upward as well as downward.
            int pastedColIdx = ucRetargetingListTab_GridView.FlexGrid.Col;
            int fromRow = Math.Min(ucRetargetingListTab_GridView.FlexGrid.Row, ucRetargetingListTab_GridView.FlexGrid.RowSel);
            int toRow = Math.Max(ucRetargetingListTab_GridView.FlexGrid.Row, ucRetargetingListTab_GridView.FlexGrid.RowSel);
            // visibleRowCount is the number of rows from the start row to the grid's end. The
            // Select call shrinks the selection to at most one row per clipboard line, in column
            // 1. Example: with 10 rows, fromRow 7 and 5 clipboard lines, visibleRowCount is 3 and
            // rows 7 to 9 are selected.
            int visibleRowCount = ucRetargetingListTab_GridView.FlexGrid.Rows.Count - fromRow;
            ucRetargetingListTab_GridView.FlexGrid.Select(fromRow, 1
                , fromRow + Math.Min(clipStrs.Count, visibleRowCount) - 1, 1, false);

            var flexGrid = ucRetargetingListTab_GridView.FlexGrid;
            // The bounds are read again because the Select call above replaced the selection that
            // the first values came from.
            fromRow = Math.Min(flexGrid.Row, flexGrid.RowSel);
            toRow = Math.Max(flexGrid.Row, flexGrid.RowSel);

            List<long> idList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            for (int i = fromRow; i <= toRow; i++)
            {
                // The grid's new-row has no cached id and is skipped, so idList can be shorter
                // than the selected range.
                if (!flexGrid.Rows[i].IsNew)
                {
                    // Grid row indexes include the fixed header rows while IdList does not, hence
                    // the offset. With one fixed row, grid row 3 maps to IdList[2].
                    idList.Add(retargetingListCacheList.IdList[i - flexGrid.Rows.Fixed]);
                }
            }

            // The five commands start null and are passed by ref, so the per-row method builds
            // each one once and later rows reuse it on the same connection.
            SQLiteCommand selectCommand = null;     // ペースト用の行（該当id）取得
            SQLiteCommand updCommand = null;        // update
            SQLiteCommand insUndoCommand = null;    // 変更用の取消を記録
            SQLiteCommand delRedoCommand = null;    // redo情報を削除
            SQLiteCommand insUndoRelationCommand = null;    // UndoRedoEntities用

            using (var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                // All row updates share one transaction, so an exception before Commit leaves none
                // of them in the database.
                using (var txn = conn.BeginTransaction())
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new RetargetingListViewDataTable().NewRetargetingListViewRow();
                    // The loop is capped by clipboard lines, rows left in the grid and existing
                    // ids, and surplus clipboard lines are ignored. Example: 5 lines, 3 rows left
                    // and 2 ids give 2 pasted rows.
                    int size = Math.Min(Math.Min(clipStrs.Count, visibleRowCount), idList.Count);
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingList();

                    var clippedData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucRetargetingListTab_GridView.FlexGrid);
                    // The columns parsed from the first clipboard line become the pasted column
                    // set in pasteDirtyInfo, which the per-row read and update receive for every
                    // row.
                    pasteDirtyInfo.SetPastedColumns(clippedData.Keys.ToList());

                    for (int i = 0; i < size; i++)
                    {
                        // Each call reads one record, may update it and appends to validTargetList
                        // and pasteErrList, which are inspected only after the loop.
                        RetargetingListPasteForUpdateOne(ucRetargetingListTab_GridView, pastedColIdx, accountId, idList[i], clipStrs[i], pasteDirtyInfo, storeRow, conn, ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref insUndoRelationCommand, validTargetList, pasteErrList);
                    }

                    txn.Commit();
                    Logger.Log.Debug("トランザクション コミット");
                    // The validity check runs after commit over the records collected in
                    // validTargetList. A false result throws, which skips the error-dictionary
                    // updates and the cache refresh below.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.RETARGETING_LIST, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // The column list is rebuilt from the first line and given to
                    // ResolveDicPasteErr with all pasted ids and the collected errors.
                    var pasteSuccessColNameList = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucRetargetingListTab_GridView.FlexGrid).Keys.ToList();
                    ResolveDicPasteErr(idList, pasteSuccessColNameList, pasteErrList, dicPasteErrBitsForTab, retargetingListCacheList.ColumnNames); // 成功した結果でdicPasteErrを更新

                    // Cell errors do not abort the paste: valid columns of every row are already
                    // saved, and a single warning is shown after all rows.
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);

                        // 失敗した結果でdicPasteErrを更新
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, retargetingListCacheList.ColumnNames);
                    }
                }
            }

            // キャッシュ更新
            retargetingListCacheList.ClearCache(false);
            // BeginUpdate and EndUpdate in try/finally stop repainting during the rebind and make
            // sure painting resumes even if ResetBindings throws; passing false tells bound
            // controls that only the data, not the schema, changed.
            ucRetargetingListTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucRetargetingListTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucRetargetingListTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 RetargetingListPasteForUpdate()");
        }

        /// <summary>
        /// Handles one clipboard line for one existing record srcId. It returns early, without
        /// writing, when the record is flagged deleted, when no column was accepted or when the
        /// accepted values equal the stored ones; otherwise it runs the undo, redo and update
        /// commands and queues the record for the validity check.
        /// </summary>
        private void RetargetingListPasteForUpdateOne(UcRetargetingListTab_GridView ucRetargetingListTab_GridView
                                                    , int pastedColIdx                                              // 貼り付け先カラムインデックス
                                                    , long accountId
                                                    , long srcId
                                                    , string clipStr
                                                    , DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingList pasteDirtyInfo
                                                    , RetargetingListViewRow storeRow                               // var storeRow = new RetargetingListViewDataTable().NewRetargetingListViewRow(); で登録用空行を作成して入れておく
                                                    , SQLiteConnection conn
                                                    , ref SQLiteCommand selectCommand                               // ペースト用の行（該当id）取得
                                                    , ref SQLiteCommand updCommand                                  // update
                                                    , ref SQLiteCommand insUndoCommand                              // 変更用の取消を記録
                                                    , ref SQLiteCommand delRedoCommand                              // redo情報を削除
                                                    , ref SQLiteCommand insUndoRelationCommand                      // UndoRedoEntities用
                                                    , List<ValidTargetDTO> validTargetList
                                                    , List<PasteErrorInfo> pasteErrList)
        {
            // The line is parsed into a column-name-to-text dictionary from the same start column
            // used for the first line.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucRetargetingListTab_GridView.FlexGrid);

            var id = accountId;

            int status, updateFlg, targetListId;
            // selectCommand == null tells the data layer to build the select command on the first
            // call only. The outputs give the record's status, update flag and target list id.
            dbAccess.GetRetargetingListRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand
                                                     , out status, out updateFlg, out targetListId);   // 競合チェック付きでこのターゲットで使用される可能性のある行のみ取得　

            // A record flagged DELETED is skipped without an error entry, undo data or validity
            // target.
            if (updateFlg == (int)ComponentShape.DELETED)                    // 競合が発生した(他の管理者に削除された)
            {
                return;
            }

            // storeRow is shared by all rows, so every column is reset to DBNull to keep values
            // from the previous row out of this one.
            int columnCount = storeRow.Table.Columns.Count;
            for (int i = 0; i < columnCount; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            storeRow["accountId"] = id;                          // 編集キーは、アカウントID
            storeRow["targetListId"] = targetListId;
            // The key columns are set after the reset so the setters below only add pasted values
            // on top of them.
            storeRow["status"] = status;                         // コネクション切断/ロールバック（エラーチェック失敗）後のレコードの状態確認を簡単にするため

            // This row's errors are gathered in their own list before joining the shared one, so
            // the column-name list below is built from this row's errors alone.
            List<PasteErrorInfo> excludeIdPasteErrList = new List<PasteErrorInfo>();
            List<string> pasteSuccessColList = new List<string>();
            StoreRetargetingListPasteForUpdate(ucRetargetingListTab_GridView, storeRow, dicClipOneData, srcId, targetListId, pasteSuccessColList, excludeIdPasteErrList);
            pasteErrList.AddRange(excludeIdPasteErrList);

            // When no column was accepted, for example only read-only or unknown columns were
            // pasted, the record is left untouched.
            if (pasteSuccessColList.Count == 0)
            {
                return;     // 変更する項目がないということ
            }

            // The column names of this row's errors are passed to the update setup together with
            // the accepted column list.
            var pasteSucceedColumnNameList = excludeIdPasteErrList.Select(err => err.ColumnName).ToList();

            // One flag governs creation of the update, undo, undo-relation and redo commands; it
            // is true only while updCommand is still null.
            bool createSQLCommand = (updCommand == null);
            bool isChanged;
            dbAccess.SetRetargetingListViaPasteOne_SetupUpdateSQLCommand(createSQLCommand
                                                                       , dicClipOneData
                                                                       , pasteSuccessColList
                                                                       , pasteSucceedColumnNameList
                                                                       , pasteDirtyInfo
                                                                       , storeRow
                                                                       , srcId
                                                                       , conn
                                                                       , ref updCommand
                                                                       , out isChanged);
            // An unchanged row writes no undo record, deletes no redo data and is not added to the
            // validity targets.
            if (!isChanged)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return; // 元の値と差異がなかった（差分がなかった）時点で抜ける
            }

            // The undo insert, undo-relation insert and redo delete for srcId all run before the
            // update statement, inside the caller's open transaction.
            dbAccess.SetRetargetingListViaPasteOne_SetupInsertUndoSQLCommand(createSQLCommand
                                                                           , srcId
                                                                           , conn
                                                                           , ref insUndoCommand);
            insUndoCommand.ExecuteNonQuery();

            dbAccess.SetRetargetingListViaPasteOne_SetupInsertUndoRelationSQLCommand(createSQLCommand
                                                                                   , srcId
                                                                                   , conn
                                                                                   , ref insUndoRelationCommand);
            insUndoRelationCommand.ExecuteNonQuery();

            dbAccess.SetRetargetingListViaPasteOne_SetupDeleteRedoSQLCommand(createSQLCommand
                                                                           , srcId
                                                                           , conn
                                                                           , ref delRedoCommand);
            delRedoCommand.ExecuteNonQuery();

            updCommand.ExecuteNonQuery();
            // Only records that were actually updated are queued, so the validity check after
            // commit covers just those.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_LIST, storeRow, EditType.UPDATE));      // 単一なので、ここでmake

        }

        /// <summary>
        /// Only columns the grid reports as editable for this target list id reach the cell setter;
        /// the rest are dropped without an error entry.
        /// </summary>
        private void StoreRetargetingListPasteForUpdate(UcRetargetingListTab_GridView ucRetargetingListTab_GridView
                                                      , RetargetingListViewRow storeRow
                                                      , Dictionary<String, String> dicClipOneData
                                                      , long srcId
                                                      , long srcRetargetingListId
                                                      , List<string> pasteSuccessColList
                                                      , List<PasteErrorInfo> pasteErrList)
        {
            foreach (string colName in dicClipOneData.Keys)
            {
                if (ucRetargetingListTab_GridView.IsColumnEditable(srcRetargetingListId, colName))
                {
                    StoreRetargetingListPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }


        /// <summary>
        /// Null becomes an empty string and other text is trimmed. The column name then picks a
        /// typed setter that writes storeRow, receives id and pasteErrList, and returns whether the
        /// value was accepted. Names outside the switch leave ok false and add nothing to either
        /// list here.
        /// </summary>
        private void StoreRetargetingListPasteOneCell(RetargetingListViewRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            val = val == null ? "" : val.Trim();
            bool ok = false;
            // The same fixed date is passed to both date setters.
            var defaultDate = new DateTime(2037, 12, 30);

            switch (colName)
            {
                case "targetListName":
                case "targetListDescription":
                    ok = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "reachStorageSpan":
                    ok = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "startDate":
                    ok = SetDateRowValue(storeRow, colName, val, id, pasteErrList, defaultDate);
                    break;

                case "endDate":
                    ok = SetDateRowValue(storeRow, colName, val, id, pasteErrList, defaultDate);
                    break;

                // ドロップダウン
                case "reachStorageStatusDisp":
                    // Dropdown display columns go through the enum setter, each with its own
                    // enumeration key string.
                    ok = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "RetargetingListService.ReachStorageStatus");
                    break;

                case "isDateSpecificDisp":
                    ok = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "RetargetingListService.IsDateSpecificRule");
                    break;

                default:
                    break;
            }

            // A column counts as pasted only when its setter returned true, and the success list
            // drives the early return and the update setup in the caller.
            if (ok)
            {
                pasteSuccessColList.Add(colName);
            }

        }

        //-------------------------------------
        // RetargetingList
        #endregion


        #region AccountShared
        //-------------------------------------

        internal void AccountSharedPaste(ref UcAccountSharedTab_GridView ucAccountSharedTab_GridView)
        {
            // Error marks from the previous paste are cleared before each new paste starts.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }

            // A negative Row means there is no active cell, so nothing is pasted.
            if (ucAccountSharedTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }

            SimpleComponentDTO dto;
            // The active tree node's dto supplies the account id used to open the database.
            GetActiveTree(out dto, false);

            //アクティブセルから貼り付けなので、dicHeaderName.Count以上にGetHederNames(self)がある
            StringReader colAndStringSr = GetClipboardString(GetHederNames(ucAccountSharedTab_GridView.FlexGrid));
            //各リストを改行区切りに分割する
            List<string> clipStrs = SplitClipboardString(colAndStringSr,
                ucAccountSharedTab_GridView.FlexGrid.Row,
                ucAccountSharedTab_GridView.FlexGrid.RowSel);

            //貼り付け開始行を取得
            int pasteRow = ucAccountSharedTab_GridView.FlexGrid.Row;
            // The start cell is saved so it can be reselected after the insert or update path has
            // changed the selection.
            int pasteCol = ucAccountSharedTab_GridView.FlexGrid.Col;

            //追加行かどうか
            bool isInsertLine = ucAccountSharedTab_GridView.FlexGrid.Rows[ucAccountSharedTab_GridView.FlexGrid.Row].IsNew;
            // Only the active row decides the mode: pasting from the new-row inserts every
            // clipboard line, and pasting from any other row updates existing rows.
            if (isInsertLine)
            {
                AccountSharedPasteForInsert(ucAccountSharedTab_GridView
                                          , clipStrs
                                          , dto.AccountID);
            }
            else
            {
                AccountSharedPasteForUpdate(ucAccountSharedTab_GridView, clipStrs, dto.AccountID);
            }

            // 多列貼り付けに対応していないので、貼り付け開始カラムのみ選択
            ucAccountSharedTab_GridView.FlexGrid.Select(pasteRow, pasteCol);
        }

        /// <summary>
        /// Inserts one record per clipboard line in a single transaction, then appends the new
        /// rowids to the cache's IdList before clearing the cache and rebinding the grid.
        /// </summary>
        private void AccountSharedPasteForInsert(UcAccountSharedTab_GridView ucAccountSharedTab_GridView
                                               , List<string> clipStrs
                                               , long accountId)
        {
            Logger.Log.Debug("【DB start】 AccountSharedPasteForInsert()");

            int pasteCol = ucAccountSharedTab_GridView.FlexGrid.Col;

            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;
            List<long> insertedIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            // ---------- 次IDを取得してインサート・更新 ----------
            var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            // The connection is not wrapped in a using block; the finally below closes it.
            conn.Open();
            using (var txn = conn.BeginTransaction())
            {
                // committed records whether rollback is still possible. After Commit, an exception
                // from the validity check is still caught below, but the inserted rows stay.
                bool committed = false;
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new AccountSharedViewEntitiesDataTable().NewAccountSharedViewEntitiesRow();
                    // long.MinValue only fills the variable until the first row replaces it with
                    // the table's minimum id.
                    long sharedListIdMin = long.MinValue;
                    // Every clipboard line is inserted; unlike the update path, nothing limits the
                    // count by rows left in the grid.
                    foreach (string clipStr in clipStrs)
                    {
                        AccountSharedPasteForInsertOne(ucAccountSharedTab_GridView, pasteCol, accountId, clipStr, storeRow, conn, ref insCommand, ref lastRowIdCommand, ref sharedListIdMin, insertedIdList, validTargetList, pasteErrList);
                    }

                    txn.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    if (!ErrorCheck(conn, ComponentType.ACCOUNT_SHARED, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK, 0);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, accountSharedCacheList.ColumnNames);
                    }
                }
                catch (Exception e)
                {
                    // No rollback is made once the rows are committed.
                    if (!committed)
                    {
                        // After rollback, the collected ids are cleared so no ids for discarded
                        // rows are added to the cache below.
                        txn.Rollback();
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", e);
                    // The exception is logged and shown but not rethrown, so the cache update and
                    // rebind after this block still run.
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

            // キャッシュデータに追加したインサートデータのＩＤを追加します
            accountSharedCacheList.IdList.AddRange(insertedIdList.ToArray());

            // キャッシュデータを再取得する
            accountSharedCacheList.ClearCache(false);

            // 再表示
            ucAccountSharedTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucAccountSharedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucAccountSharedTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 AccountSharedPasteForInsert()");
        }

        /// <summary>
        /// Builds and inserts one record from one clipboard line, giving it the next lower
        /// sharedListId, and collects its rowid, its validity target and its cell errors.
        /// </summary>
        private void AccountSharedPasteForInsertOne(UcAccountSharedTab_GridView ucAccountSharedTab_GridView
                                                  , int pastedColIdx
                                                  , long accountId                                  //値の展開用にアカウントId
                                                  , string clipStr
                                                  , AccountSharedViewEntitiesRow storeRow           // var storeRow = new AccountSharedViewEntitiesDataTable().NewAccountSharedViewEntitiesRow();で登録用空行を作成して入れておく
                                                  , SQLiteConnection conn
                                                  , ref SQLiteCommand insCommand
                                                  , ref SQLiteCommand lastRowIdCommand
                                                  , ref long sharedListIdMin
                                                  , List<long> insertedIdList
                                                  , List<ValidTargetDTO> validTargetList
                                                  , List<PasteErrorInfo> pasteErrList)
        {
            // storeRow is reused for every line, so all columns are reset to DBNull before the new
            // values are stored.
            int columnCount = storeRow.Table.Columns.Count;
            for (int i = 0; i < columnCount; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAccountSharedTab_GridView.FlexGrid);
            List<PasteErrorInfo> ignoreIdPasteErrList = new List<PasteErrorInfo>();
            List<string> paseSucceedColList = new List<string>();
            // The record does not exist yet, so errors found here have no id and are held in
            // ignoreIdPasteErrList until the insert supplies one.
            StoreAccountSharedPasteForInsert(ucAccountSharedTab_GridView, storeRow, dicClipOneData, accountId, paseSucceedColList, ignoreIdPasteErrList);

            bool createSQLCommand = (insCommand == null);
            if (createSQLCommand)
            {
                // The table's minimum id is read only on the first row; later rows continue from
                // the value carried in the ref parameter.
                sharedListIdMin = dbAccess.getMinId(conn, "AccountSharedEntities", 0);  // -1から始めてマイナス方向に不連続で。
            }
            // Each record gets an id one below the previous. Example: if getMinId returns -3, the
            // first line gets -4 and the second -5.
            sharedListIdMin = sharedListIdMin - 1;
            storeRow["sharedListId"] = sharedListIdMin;

            dbAccess.SetAccountSharedViaPasteOne_SetupInsertSQLCommand(createSQLCommand
                                                                     , BizID
                                                                     , storeRow
                                                                     , sharedListIdMin
                                                                     , conn
                                                                     , ref insCommand);

            // The insert runs even when no column was accepted, because paseSucceedColList is not
            // consulted here.
            insCommand.ExecuteNonQuery();

            // LastInsertRowId is SQLite's rowid of the latest insert on this connection. It is
            // read straight after ExecuteNonQuery, so it belongs to this record.
            long insertId = conn.LastInsertRowId;
            insertedIdList.Add(insertId);

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.ACCOUNT_SHARED, storeRow, EditType.INSERT));      // 単一なので、ここでmake

            // Each held error now gets the new rowid so the error dictionary can locate the
            // inserted record.
            foreach (PasteErrorInfo err in ignoreIdPasteErrList)
            {
                err.Id = insertId;
            }
            pasteErrList.AddRange(ignoreIdPasteErrList);
        }

        private void StoreAccountSharedPasteForInsert(UcAccountSharedTab_GridView ucAccountSharedTab_GridView
                                                    , AccountSharedViewEntitiesRow storeRow
                                                    , Dictionary<String, String> dicClipOneData
                                                    , long accountId
                                                    , List<string> pasteSuccessColList
                                                    , List<PasteErrorInfo> pasteErrList)
        {
            // accountId is set before the pasted columns, so the record has it even when every
            // column fails.
            storeRow.accountId = accountId;

            foreach (string colName in dicClipOneData.Keys)
            {
                // -1 is passed as the row id because the record does not exist yet, and null is
                // passed as the error id because the rowid is only known after the insert.
                if (ucAccountSharedTab_GridView.IsColumnEditable(-1, colName))
                {
                    StoreAccountSharedPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, null);
                }
            }
        }
        //-------------------------------------
        // AccountShared
        #endregion
    }
}
