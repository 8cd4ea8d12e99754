/*
 * Pastes tab-separated clipboard text into the feed item callout text grid, and provides the entry
 * point for the structured snippet grid and a cell setter for phone-number rows. The entry method
 * reads the clipboard, splits it into one string per row, and picks the insert path when the
 * current grid row is the new row, or the update path otherwise. Each path opens its own SQLite
 * connection and transaction and handles one clipboard line at a time. It reuses SQLiteCommand
 * objects passed by ref, so only the first line builds them. After commit, both paths run
 * ErrorCheck, store per-cell paste errors, clear the cache and rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm.Main;
using System.Windows.Forms;
using System.Data.SQLite;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    #region CoreLogicクラス（仕様一部修正　2012/9/7　モード管理をここに集中させないようにした。）
    partial class CoreLogic
    {
        #region コールアウト テキスト情報(20_9:SSのみ)
        /// <summary>
        /// フィードアイテム 電話番号情報 貼り付け（１列分）のみ
        /// </summary>
        private void StoreFeedItemTelPasteOneCell(FeedItemTelViewEntitiesRow storeRow, string colName, string val,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id = default)
        {
            // Null becomes an empty string and anything else is trimmed, so "  0312 " reaches the
            // setter as "0312" and the setters never see null.
            val = val == null ? "" : val.Trim();

            // set stays false for any column name not listed in the switch, so such a column is
            // neither stored nor reported as pasted.
            bool set = false;
            switch (colName)
            {
                case "phoneNumber":
                case "scheduling":

                    // The setter's boolean result alone decides whether this column counts as
                    // pasted; it also receives pasteErrList and the row id.
                    set = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "startDate":

                    // Start and end dates go through the same date setter but pass different
                    // upper-bound DateTime arguments.
                    set = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2036, 12, 31));
                    break;

                case "endDate":

                    set = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2037, 12, 31));
                    break;

                default:
                    break;
            }

            // Only columns whose setter returned true are appended, so the caller's list ends up
            // holding just the columns that were stored.
            if (set) { pasteSuccessColList.Add(colName); }
        }

        internal void FeedItemCalloutTextPaste(ref UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView)
        {
            // 貼り付けエラー コンポーネントタイプ34 なし

            if (this.dicPasteErrBitsForTab.Count > 0) { this.dicPasteErrBitsForTab.Clear(); }

            // A negative Row means there is no current cell, so nothing is pasted; the error bits
            // have already been cleared by this point.
            if (ucFeedItemCalloutTextTab_GridView.FlexGrid.Row < 0) { return; }

            SimpleComponentDTO parDTO;
            // parDTO.AccountID picks the per-account SQLite database that both the insert and the
            // update path open.
            this.GetActiveTree(out parDTO, false);
            StringReader readClipboradData = GetClipboardString(GetHederNames(ucFeedItemCalloutTextTab_GridView.FlexGrid));
            // 貼り付け行数 : 「クリップボードの行数」と「貼り付け先行数」のうち小さい方の値
            // 「クリップボードの行数」：見出し列を除く clipStrs.Count
            List<string> clipStrs = SplitClipboardString(readClipboradData, ucFeedItemCalloutTextTab_GridView.FlexGrid.Row, ucFeedItemCalloutTextTab_GridView.FlexGrid.RowSel);

            // 最初の選択行に戻す
            int curRow = ucFeedItemCalloutTextTab_GridView.FlexGrid.Row;
            // Row and Col are captured before either path runs, because the update path calls
            // Select and changes the selection; they are restored at the end.
            int curCol = ucFeedItemCalloutTextTab_GridView.FlexGrid.Col;

            // Only the current row's IsNew flag is tested. With the cursor on the new row, every
            // clipboard line becomes an insert; otherwise the selected rows are updated in place.
            if (ucFeedItemCalloutTextTab_GridView.FlexGrid.Rows[ucFeedItemCalloutTextTab_GridView.FlexGrid.Row].IsNew)
            {
                FeedItemCalloutTextPasteForInsert(ucFeedItemCalloutTextTab_GridView, clipStrs, parDTO.AccountID);
            }
            else
            {
                FeedItemCalloutTextPasteForUpdate(ucFeedItemCalloutTextTab_GridView, clipStrs, parDTO.AccountID);
            }
            // 最初の選択行に戻す
            ucFeedItemCalloutTextTab_GridView.FlexGrid.Select(curRow, curCol);
        }

        /// <summary>
        /// Inserts one database row per clipboard line inside a single transaction, then refreshes
        /// the cache and the grid even when the paste failed.
        /// </summary>
        private void FeedItemCalloutTextPasteForInsert(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            List<string> clipStrs, long accountId)
        {
            Log.Debug("【DB start】 FeedItemCalloutTextPasteForInsert()");

            // The current column is the anchor: MakeDicClipOneData maps each clipboard line,
            // starting at this column, to a dictionary keyed by column name.
            int pastedColIdx = ucFeedItemCalloutTextTab_GridView.FlexGrid.Col;

            // リプレース クエリ準備確定用変数
            SQLiteCommand insCommand = null;
            // Both commands start null and are passed by ref, so the first row's call can create
            // them and later rows reuse them.
            SQLiteCommand lastRowIdCommand = null;

            // Holds the SQLite rowids of the inserted rows; it is cleared on rollback, so a failed
            // paste adds nothing to the cache's ID list.
            List<long> insertedIdList = new List<long>();
            // committed separates a failure before Commit, which rolls back, from a failure in the
            // later ErrorCheck, where the rows stay saved.
            bool committed = false;
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            // Each paste opens its own connection, and the finally block closes it.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();

                    var storeRow = new FeedItemCalloutTextViewEntitiesDataTable()
                        .NewFeedItemCalloutTextViewEntitiesRow();
                    // Only a placeholder: the first inserted row replaces it with the minimum
                    // fetched from the database.
                    long feedItemCalloutTextIdMin = Int64.MinValue;

                    // The loop covers every clipboard line, with no cap from the grid's row count,
                    // because each line becomes a new row.
                    foreach (string clipStr in clipStrs)
                    {
                        FeedItemCalloutTextPasteForInsertOne(
                            ucFeedItemCalloutTextTab_GridView,
                            pastedColIdx, accountId, clipStr, storeRow, conn, ref insCommand, ref lastRowIdCommand, ref feedItemCalloutTextIdMin,
                            insertedIdList, validTargetList, pasteErrList);
                    }

                    // Commit happens before ErrorCheck, so a failed check shows E0001 but leaves
                    // the inserted rows in the database and their ids still go into the cache.
                    transaction.Commit();
                    committed = true;
                    Log.Debug("トランザクション コミット");

                    // エラーチェックを行う
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_CALLOUTTEXT, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        // Thrown after commit, this reaches the catch block with committed set to
                        // true, so nothing is rolled back.
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // エラー情報をキャッシュするのはエラーチェック後
                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed before the W0104 dialog is shown.
                        CloseWaitingForm();
                        Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        // StoreDicPasteErr records each error against its row id and column name
                        // in dicPasteErrBitsForTab, so the grid can mark the failed cells.
                        this.StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.calloutTextCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only when the failure came before Commit;
                    // insertedIdList is emptied at the same time so the cache is left unchanged.
                    if (!committed) { transaction.Rollback(); insertedIdList.Clear(); }
                    Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    if (conn != null) { conn.Close(); }
                }
            }

            // The new rowids are appended to the cache's ID list only when the transaction was
            // committed. The cache is then cleared so the rows are reloaded from the database.
            this.calloutTextCacheList.IdList.AddRange(insertedIdList.ToArray());
            // Clearing the cache makes the grid reload rows from the database on the following
            // ResetBindings, including the ones just inserted.
            this.calloutTextCacheList.ClearCache(false);

            // BeginUpdate suppresses repainting during the rebind, and EndUpdate sits in finally
            // so painting resumes even if ResetBindings throws.
            ucFeedItemCalloutTextTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemCalloutTextTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemCalloutTextTab_GridView.FlexGrid.EndUpdate();
            }

            Log.Debug("【DB end】 FeedItemCalloutTextPasteForInsert()");
        }

        /// <summary>
        /// Inserts a single clipboard line, using the shared storeRow, commands and running id. It
        /// stamps the resulting rowid onto that line's paste errors.
        /// </summary>
        private void FeedItemCalloutTextPasteForInsertOne(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            int pastedColIdx, long accountId, string clipStr,
            FeedItemCalloutTextViewEntitiesRow storeRow, SQLiteConnection conn,
            ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long feedItemCalloutTextIdMin,
            List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {

            // 行データのクリア
            int cnt = storeRow.Table.Columns.Count;
            // storeRow is reused for every line, so all columns are reset to DBNull first. Without
            // this, a value from an earlier line would carry into columns the current line does
            // not paste.
            for (int i = 0; i < cnt; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            // The dictionary holds column name to cell text for this line only.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemCalloutTextTab_GridView.FlexGrid);

            // Errors are gathered per line first, because their Id can only be set once the INSERT
            // has produced a rowid.
            List<PasteErrorInfo> pasteErrListInRow = new List<PasteErrorInfo>();

            // SS03_11の貼り付け情報を収集
            StoreFeedItemCalloutTextPasteForInsert(
                ucFeedItemCalloutTextTab_GridView,
                storeRow, dicClipOneData, accountId, new List<string>(), pasteErrListInRow);

            // A null command marks the first line of this paste; that flag also controls the id
            // lookup and how the command is set up.
            bool firstTime = insCommand == null;

            if (firstTime)
            {
                // The minimum is read once per paste; the extra 0 argument is passed through as
                // is.
                feedItemCalloutTextIdMin = dbAccess.getMinId(conn, "FeedItemEntities", 0);
            }
            // Each line takes the next lower value: if getMinId returns -5, the first line gets -6
            // and the second -7.
            feedItemCalloutTextIdMin--;

            // feedItemId gets the decremented value, which is also passed separately to the
            // command setup.
            storeRow["feedItemId"] = feedItemCalloutTextIdMin;
            dbAccess.SetFeedItemCalloutTextViaPasteOne_SetupInsertSQLCommand(firstTime, BizID,
                storeRow, feedItemCalloutTextIdMin, conn, ref insCommand);

            // Executed inside the open transaction; an exception here goes to the caller's catch
            // and rolls back every line.
            insCommand.ExecuteNonQuery();

            // 登録されたデータ
            long insertedId = conn.LastInsertRowId;

            // LastInsertRowId on the shared connection is read right after ExecuteNonQuery, so it
            // belongs to this line's INSERT.
            insertedIdList.Add(insertedId);

            // 新規登録チェック対象
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_CALLOUTTEXT, storeRow, ValidTargetDTO.EditType.Insert));

            foreach (var errInfo in pasteErrListInRow)
            {
                // Errors from this line now point at the new row, so StoreDicPasteErr can find it
                // after the reload.
                errInfo.Id = insertedId;
            }
            pasteErrList.AddRange(pasteErrListInRow);
        }
        /// <summary>
        /// Fills storeRow for a new row: it sets the account id, then passes each editable pasted
        /// column to the cell setter with a null row id.
        /// </summary>
        private void StoreFeedItemCalloutTextPasteForInsert(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            FeedItemCalloutTextViewEntitiesRow storeRow,
            Dictionary<string, string> dicClipOneData, long accountId,
            List<string> pasteSuccessColList,
            List<PasteErrorInfo> pasteErrList)
        {
            storeRow.accountId = accountId;

            foreach (string colName in dicClipOneData.Keys)
            {
                // -1 is the row argument for a row that does not exist yet; columns this check
                // rejects are skipped without recording any error.
                if (ucFeedItemCalloutTextTab_GridView.IsColumnEditable(-1, colName))
                {
                    this.StoreFeedItemCalloutTextPasteOneCell(
                        storeRow, colName, dicClipOneData[colName],
                        pasteSuccessColList, pasteErrList, null);
                }
            }
        }

        /// <summary>
        /// フィードアイテム コールアウト テキスト情報の貼り付け（更新時）
        /// </summary>
        private void FeedItemCalloutTextPasteForUpdate(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            List<string> clipStrs, long accountId)
        {
            // Updates the existing rows selected in the grid, one clipboard line per row, then
            // refreshes the cache and the grid.
            Log.Debug("【DB start】 FeedItemCalloutTextPasteForUpdate()");

            int pastedColIdx = ucFeedItemCalloutTextTab_GridView.FlexGrid.Col;

            // Min and Max make the range independent of drag direction: Row 8 and RowSel 5 both
            // give 5..8.
            int startRowIdx = Math.Min(
                ucFeedItemCalloutTextTab_GridView.FlexGrid.Row, ucFeedItemCalloutTextTab_GridView.FlexGrid.RowSel);
            int endRowIdx = Math.Max(
                ucFeedItemCalloutTextTab_GridView.FlexGrid.Row, ucFeedItemCalloutTextTab_GridView.FlexGrid.RowSel);

            // 貼り付けようとした行数
            // 選択行数の方が少ない場合は、見出し行よりは下の行を追加でコピーして貼る
            int availRows = ucFeedItemCalloutTextTab_GridView.FlexGrid.Rows.Count -
                startRowIdx - 1 /* 見出し行＋１ */;

            // availRows caps the rows touched. With 10 grid rows and startRowIdx 6, availRows is
            // 3, so a 5-line clipboard selects rows 6 to 8 in column 1.
            ucFeedItemCalloutTextTab_GridView.FlexGrid.Select(startRowIdx, 1, startRowIdx + Math.Min(clipStrs.Count, availRows) - 1, 1, false);

            // これがローカル変数のようになっているが、最後に更新対象になるのでそのとおりで良し
            C1FlexGrid _grid = ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText;

            // The range is read back from _grid after Select, so the ID list below follows the
            // adjusted selection.
            startRowIdx = Math.Min(_grid.Row, _grid.RowSel);
            endRowIdx = Math.Max(_grid.Row, _grid.RowSel);

            // 対象データのIDを事前に取得しておく
            List<long> srcIdList = new List<long>();
            for (int rowIdx = startRowIdx; rowIdx <= endRowIdx; rowIdx++)
            {
                if (!_grid.Rows[rowIdx].IsNew)
                {
                    // The cache's IdList is indexed from the first data row, so the fixed header
                    // row count is subtracted; the new row is skipped because it has no ID.
                    srcIdList.Add(this.calloutTextCacheList.IdList[rowIdx - ucFeedItemCalloutTextTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            // リプレース クエリ準備確定用変数
            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            bool committed = false;

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();

                    var srcRow = new FeedItemCalloutTextViewEntitiesDataTable()
                        .NewFeedItemCalloutTextViewEntitiesRow();
                    // Paste count is the smaller of clipboard lines and available rows, the same
                    // figure used for the selection above.
                    var targetPasteCount =
                        Math.Min(clipStrs.Count, availRows);
                    // Placeholder only; the first row that actually changes replaces it with the
                    // maximum undo id read from the database.
                    long undoSaveIdMax = long.MinValue;

                    // 貼り付け対象列を調べて、貼り付けないものについては、
                    // DBからデータを取得してきて貼り付けであるかのように微編集する。
                    //
                    // 微編集後は他の行と同様の処理で更新ステートメントを作成する
                    DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemCalloutText pasteDirtyInfo
                        = new DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemCalloutText();

                    // Pasted columns are taken from the first clipboard line only and are applied
                    // to every row of this paste.
                    var dicClipOneData = MakeDicClipOneData(
                        clipStrs[0], pastedColIdx, ucFeedItemCalloutTextTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                    // The i-th clipboard line is paired with the i-th collected ID in srcIdList.
                    for (int rowIdx = 0; rowIdx < targetPasteCount; rowIdx++)
                    {
                        FeedItemCalloutTextPasteForUpdateOne(
                            ucFeedItemCalloutTextTab_GridView,
                            pastedColIdx, accountId,
                            srcIdList[rowIdx], clipStrs[rowIdx], pasteDirtyInfo,
                            srcRow, conn,
                            ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand,
                            ref undoSaveIdMax,
                            validTargetList, pasteErrList);
                    }

                    // As on the insert path, commit comes before ErrorCheck, so a failed check
                    // leaves the updates saved.
                    transaction.Commit();
                    committed = true;
                    Log.Debug("トランザクション コミット");

                    // エラーチェックを行う
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_CALLOUTTEXT, accountId, validTargetList,
                        refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    var pastedColList = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemCalloutTextTab_GridView.FlexGrid).Keys.ToList();
                    // Existing paste-error bits for the updated IDs and pasted columns are
                    // resolved before any new errors from this paste are stored.
                    this.ResolveDicPasteErr(
                        srcIdList, pastedColList, pasteErrList, this.dicPasteErrBitsForTab, this.calloutTextCacheList.ColumnNames);

                    // エラーが発生しているなら警告
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        this.StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.calloutTextCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // Only a failure before Commit rolls back; afterwards the updates remain.
                    if (!committed) { transaction.Rollback(); }
                    Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    if (conn != null) { conn.Close(); }
                }
            }

            // Clearing the cache makes the rebind below show the updated values from the database.
            this.calloutTextCacheList.ClearCache(false);

            ucFeedItemCalloutTextTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemCalloutTextTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemCalloutTextTab_GridView.FlexGrid.EndUpdate();
            }

            Log.Debug("【DB end】 FeedItemCalloutTextPasteForUpdate()");
        }

        /// <summary>
        /// フィードアイテム コールアウト テキスト情報の貼り付け（更新、１行分）
        /// </summary>
        private void FeedItemCalloutTextPasteForUpdateOne(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            int pastedColIdx, long accountId, long srcId, string clipStr,
            DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemCalloutText pasteDirtyInfo,
            FeedItemCalloutTextViewEntitiesRow storeRow,
            SQLiteConnection conn,
            ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand,
            ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax,
            List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Updates one existing row. It loads the source row, applies the pasted cells, and
            // returns early if the row is missing, nothing was stored, or nothing differs.
            // Otherwise it writes an undo record, deletes redo data, runs the UPDATE and adds two
            // validation targets.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemCalloutTextTab_GridView.FlexGrid);

            // コールアウト テキストのアカウントIDは同じものにしておく
            long srcAccountId = accountId;

            // 表示の値と比較して変更があるかどうかを調べるのに使う、検索して取ってきた生のデータ
            long srcFeedItemCalloutTextId;

            // 有効状態
            int srcStatus;
            int ret;

            // ソースデータの取得
            // データを取得できる場合もあれば、でん部削除されている場合もある
            dbAccess.GetFeedItemCalloutTextRowByIdForPaste(
                selectCommand == null,
                srcId, pasteDirtyInfo,
                conn, ref selectCommand, out srcFeedItemCalloutTextId, out srcStatus, out ret);

            // A ret of 2 ends this row with no update, no undo record and no validation target.
            if (ret == 2)
            {
                return;
            }

            // storeRow is shared between rows, so it is reset before being filled with this row's
            // account id, feed item id and status.
            int cnt = storeRow.Table.Columns.Count;
            for (int i = 0; i < cnt; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            storeRow["accountId"] = srcAccountId;
            storeRow["feedItemId"] = srcFeedItemCalloutTextId;
            storeRow["status"] = srcStatus;

            // 行のエラー情報
            List<PasteErrorInfo> pasteErrListInRow = new List<PasteErrorInfo>();

            // 行で貼り付けに成功したセルがあったら、最後にこれを使ってクエリをつくる
            List<string> pasteSuccessColList = new List<string>();

            // SS03_11にデータを格納
            StoreFeedItemCalloutTextPasteForUpdate(
                ucFeedItemCalloutTextTab_GridView,
                storeRow, dicClipOneData, srcId, srcAccountId, srcFeedItemCalloutTextId, srcStatus,
                pasteSuccessColList, pasteErrListInRow);

            // Errors are kept even when no cell of the row succeeds, so they are still reported.
            pasteErrList.AddRange(pasteErrListInRow);

            // With no stored column there is nothing to update, so no statement runs for this row.
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }

            // 更新クエリを発動する準備
            var colSuccessList = pasteErrListInRow.Select(err => err.ColumnName).ToList();

            // The UPDATE command decides first-time setup for all three commands, so the undo and
            // redo commands are built on the same row as it.
            bool firstTime = (updCommand == null);

            bool rowHasDifference;

            dbAccess.SetFeedItemCalloutTextViaPasteOne_SetupUpdateSQLCommand(firstTime,
                dicClipOneData, pasteSuccessColList, colSuccessList, pasteDirtyInfo,
                storeRow, srcId, conn,
                ref updCommand,
                out rowHasDifference);

            // A row equal to its stored values gets no undo record, so unchanged rows leave no
            // undo history.
            if (!rowHasDifference)
            {
                Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            // Undo の保存データIDの最大値をDBから取得
            if (firstTime)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(
                    conn, "FeedItemEntitiesUndo");
            }
            // Each changed row gets the next undo id: with a stored maximum of 40, the first
            // changed row uses 41 and the next 42.
            undoSaveIdMax++;

            // Undo登録
            dbAccess.SetFeedItemCalloutTextViaPasteOne_SetupInsertUndoSQLCommand(firstTime,
                undoSaveIdMax, srcId, conn, ref insUndoCommand);

            // Redo削除
            dbAccess.SetFeedItemCalloutTextViaPasteOne_SetupDeleteRedoSQLCommand(firstTime,
                srcId, conn, ref delRedoCommand);

            //結果構わず突っ込むと楽
            insUndoCommand.ExecuteNonQuery();
            // The undo insert, redo delete and UPDATE all run in the same transaction, so a later
            // failure before commit rolls them back together. The second validation target leaves
            // FeedItemId null when the source id is 0.
            delRedoCommand.ExecuteNonQuery();

            // 更新
            updCommand.ExecuteNonQuery();

            // エラーチェック対象に搭載
            validTargetList.Add(
                ValidTargetDTO.Make(ComponentType.FEEDITEM_CALLOUTTEXT, storeRow, ValidTargetDTO.EditType.Update));

            // 手動貼り付けチェック対象に搭載
            validTargetList.Add(new ValidTargetDTO
            {
                ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT,
                FeedItemId = srcFeedItemCalloutTextId != 0? srcFeedItemCalloutTextId : new long?(),
                RowEditType = ValidTargetDTO.EditType.UPDATE,
            });
        }
        /// <summary>
        /// フィードアイテム コールアウト テキスト情報 貼り付け（更新時）に格納
        /// </summary>
        /// <param name="dicClipOneData">コピー・カット情報（１行分）のDictionary</param>
        /// <param name="pasteSuccessColList">貼り付けに成功した列名のリスト</param>
        /// <param name="pasteErrList">貼り付けエラー情報のリスト</param>
        private void StoreFeedItemCalloutTextPasteForUpdate(
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView,
            FeedItemCalloutTextViewEntitiesRow storeRow,
            Dictionary<string, string> dicClipOneData,
            long srcId, long srcAccountId, long srcFeedItemTelId, int srcStatus,
            List<string> pasteSuccessColList,
            List<PasteErrorInfo> pasteErrList)
        {
            // The editability check uses the row's feed item id, so each column can be allowed or
            // refused per row; refused columns are skipped silently.
            foreach (string colName in dicClipOneData.Keys)
            {
                if (ucFeedItemCalloutTextTab_GridView.IsColumnEditable(
                    srcFeedItemTelId, colName))
                {
                    this.StoreFeedItemCalloutTextPasteOneCell(
                        storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }

        /// <summary>
        /// フィードアイテム コールアウト テキスト情報 貼り付け（１列分）のみ
        /// </summary>
        private void StoreFeedItemCalloutTextPasteOneCell(
            FeedItemCalloutTextViewEntitiesRow storeRow, string colName, string val,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // Same normalisation as the phone-number setter: null becomes empty and other values
            // are trimmed.
            val = val == null ? "" : val.Trim();

            bool set = false;
            switch (colName)
            {
                case "calloutText":
                case "scheduling":
                    set = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "devicePreference":
                    // devicePreference is checked by an enum setter that takes a type name string
                    // naming the allowed values.
                    set = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupAdService.DevicePreference");
                    break;

                case "startDate":
                    set = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2036, 12, 31));
                    break;

                case "endDate":
                    set = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2037, 12, 31));
                    break;

                default:
                    break;
            }

            // Only successful columns are listed, and the update path needs at least one of them
            // before it builds an UPDATE.
            if (set) { pasteSuccessColList.Add(colName); }
        }
        #endregion

        #region 構造化スニペット(SSのみ）
        /// <summary>
        /// フィードアイテム 構造化スニペット情報の貼り付け
        /// </summary>
        internal void FeedItemStructuredSnippetPaste(ref UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView)
        {
            // 貼り付けエラー コンポーネントタイプ37 なし

            if (this.dicPasteErrBitsForTab.Count > 0) { this.dicPasteErrBitsForTab.Clear(); }

            // As in the callout text tab, error bits are cleared first, and the paste stops when
            // there is no current row.
            if (ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row < 0) { return; }

            SimpleComponentDTO parDTO;
            this.GetActiveTree(out parDTO, false);
            // Clipboard text is read using the grid's header names, the same way as for callout
            // text.
            StringReader readClipboradData = GetClipboardString(GetHederNames(ucFeedItemStructuredSnippetTab_GridView.FlexGrid));
            // 貼り付け行数 : 「クリップボードの行数」と「貼り付け先行数」のうち小さい方の値
            // 「クリップボードの行数」：見出し列を除く clipStrs.Count
            List<string> clipStrs = SplitClipboardStringForStructuredSnippet(readClipboradData, ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row, ucFeedItemStructuredSnippetTab_GridView.FlexGrid.RowSel);

            // 最初の選択行に戻す
            int curRow = ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row;
            // The current cell is saved so it can be selected again after the insert or update
            // path changes the selection.
            int curCol = ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Col;

            // The new-row check again chooses between inserting every clipboard line and updating
            // the selected rows.
            if (ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Rows[ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Row].IsNew)
            {
                FeedItemStructuredSnippetPasteForInsert(ucFeedItemStructuredSnippetTab_GridView, clipStrs, parDTO.AccountID);
            }
            else
            {
                FeedItemStructuredSnippetPasteForUpdate(ucFeedItemStructuredSnippetTab_GridView, clipStrs, parDTO.AccountID);
            }
            // 最初の選択行に戻す
            ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Select(curRow, curCol);
        }
        #endregion
    }
    #endregion
}
