/*
 * Pastes clipboard lines into the day-of-week and time-zone target grid, either inserting each
 * line as a new record or updating the existing records under the selection, and sends the
 * relevance tab's paste to its own insert or update method by the same test. Each mode opens its
 * own SQLite connection and transaction and builds a campaign-name lookup once. It then loops a
 * per-row method that clears one shared scratch row, fills it through a shared column switch and a
 * reverse lookup, and runs SQL commands that the first row creates and later rows reuse through
 * ref parameters. After commit, an error check runs against the stored data, and paste errors are
 * shown and recorded per column. Last, the grid cache is cleared and the binding reset so the grid
 * reads the rows again.
 */
using System;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm.Main;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Serilog;
using System.Diagnostics;
using System.Data.SQLite;
using System.Data.Common;
using static CampaignEditor.Common.Logger;
using Logger = CampaignEditor.Common.Logger;
using CampaignEditor.UI.Controls;
using CampaignEditor.Properties;
using System.Windows.Media.Animation;
using CampaignEditor.UserControl;

namespace CampaignEditor.Mediator
{
    partial class CoreLogic
    {
        /// <summary>
        /// TargetDayOfWeekAndTimeZone貼り付け
        ///  - 挿入モード用処理
        /// </summary>
        void TargetDayOfWeekAndTimeZonePasteForInsert(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, List<string> clipStrs, long accountId)
        {

            Logger.Log.Debug("【DB start】 TargetDayOfWeekAndTimeZonePasteForInsert()");

            // The current column is where the clipboard columns start; every parse of a clipboard
            // line takes it, so each cell is matched to the right column name.
            var pastedColIdx = ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Col;

            // Both commands stay null until the first pasted line builds them; the per-row method
            // gets them by ref, so later lines reuse the same command objects, and a null
            // insCommand is how that method tells it is on the first line.
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            ////貼り付けによって生成された、TargetDayOfWeekAndTimeZoneのサロゲートキーフィールドのId値の配列
            List<long> insertedIdList = new List<long>();

            //貼り付け実行後のエラーチェック
            var validTargetList = new List<DBAccess.DTO.ValidTargetDTO>();

            //貼付けデータベースをオープン
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            // The connection is closed in the finally block below, not by a using statement; it
            // has to be open here before BeginTransaction.
            conn.Open();

            //トランザクション開始
            using (var transaction = conn.BeginTransaction())
            {
                // Set only after Commit succeeds, so a failure in the error check or the dialog
                // that follows does not try to roll back a transaction that is already committed.
                bool committed = false;
                try
                {
                    //参照用辞書データ構築
                    Dictionary<string, long> dicCampaignNameId;
                    // Built once from all clipboard lines, so each line's name-to-id lookup reads
                    // this dictionary instead of the database.
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                    // One scratch row serves every pasted line; the per-row method resets all its
                    // columns to DBNull before filling it.
                    var storeRow = new TargetDayOfWeekAndTimeZoneViewEntitiesDataTable().NewTargetDayOfWeekAndTimeZoneViewEntitiesRow();

                    // Placeholder only; the first line overwrites it with the minimum id read from
                    // the database before it is decremented.
                    long TargetDayOfWeekAndTimeZoneIdMin = long.MinValue;


                    // Read once here; each line passes it to ComplementPasteDefault.
                    var CampaignName = GetCampaignName();
                    // Each clipboard line becomes one new record; an exception from any line jumps
                    // to the catch, which rolls back every row inserted so far.
                    foreach (var clipStr in clipStrs)
                    {
                        ////////////////////////////////////
                        //1行ずつ貼付け実行しデータを収集する
                        TargetDayOfWeekAndTimeZonePasteForInsertOne(ucTargetDayOfWeekAndTimeZoneTab_GridView, pastedColIdx, accountId, CampaignName, clipStr,
                            storeRow, conn, dicCampaignNameId, ref insCommand, ref lastRowIdCommand, ref TargetDayOfWeekAndTimeZoneIdMin, insertedIdList, validTargetList, pasteErrList);
                    }

                    // Commit happens before ErrorCheck, which gets the connection and the list of
                    // touched rows; a failing check therefore leaves the inserted rows in the
                    // database.
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");
                    //トリガーエラーチェック実行
                    if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        // Thrown after commit, so the catch only logs and shows E0001: committed
                        // is true, no rollback runs, and the inserted ids still reach the cache
                        // below.
                        throw new Exception("エラーチェックが異常終了");
                    }

                    ////貼付けエラーダイアログ起動
                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed first so the warning message box is not left
                        // behind it.
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK, 0);
                        // Records, per row and column, which pasted cells failed; the errors carry
                        // the rowids set in the per-row method so the grid can find the rows.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignTargetScheduleCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    //トランザクションロールバック
                    if (!committed)
                    {
                        transaction.Rollback();
                        // Emptied so the cache below does not gain ids of rows the rollback
                        // removed.
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", ex);

                    this.Message("E0001", this.ss03_1);
                }
                finally
                {
                    //クローズ
                    if (conn != null)
                    {
                        // Runs on success and failure alike; the cache refresh below needs no
                        // connection.
                        conn.Close();
                    }
                }
            }

            // After a rollback insertedIdList is empty, since those rows do not exist in the
            // database.
            campaignTargetScheduleCacheList.IdList.AddRange(insertedIdList.ToArray());
            // Clearing the cache before ResetBindings makes the grid fetch its rows again,
            // including the ids just appended.
            campaignTargetScheduleCacheList.ClearCache(false);
            // Redraw is suspended while the binding reset fills the grid again; EndUpdate sits in
            // finally so the grid is not left frozen if the reset throws.
            ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }            
            finally
            {
                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 TargetDayOfWeekAndTimeZonePasteForInsert()");
        }

        /// <summary>
        /// 挿入モード貼付け実行、１行ずつ
        /// </summary>
        void TargetDayOfWeekAndTimeZonePasteForInsertOne(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, int pastedColIdx,
            long accountId, string treeCampName,
            string clipStr, TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long TargetDayOfWeekAndTimeZoneIdMin, List<long> insertedIdList,
            List<DBAccess.DTO.ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {

            // Every column is reset because the row is shared between lines; without this, values
            // from the previous line would leak into this insert.
            var cnt = storeRow.Table.Columns.Count;
            for (int i = 0; i < cnt; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            // Splits one clipboard line into column name and cell text, starting at the pasted
            // column.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid);


            
            // Fills default values into the parsed cells, using the campaign name the caller read
            // once, before any cell is stored.
            ComplementPasteDefault(dicClipOneData, treeCampName, "");


            
            // Errors for this line are gathered apart at first, so their Id can be set once the
            // database has assigned the new rowid.
            List<PasteErrorInfo> pasteErrWork = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            //貼付けレコードのセット
            StoreTargetDayOfWeekAndTimeZonePasteForInsert(ucTargetDayOfWeekAndTimeZoneTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId,
                pasteSuccessColList, pasteErrWork);


            //初回の場合
            if (insCommand == null)
            {
                // insCommand is null only on the first line, so the minimum id is read once per
                // paste; later lines keep decrementing the value the caller holds by ref.
                TargetDayOfWeekAndTimeZoneIdMin = dbAccess.getMinId(conn, "CampaignTargetEntities", 0);   
            }
            // Each new row gets an id one below the last one used, e.g. a minimum of -3 gives -4
            // for the first line and -5 for the second, so the lines of one paste get distinct
            // ids.
            TargetDayOfWeekAndTimeZoneIdMin--;
            storeRow["targetId"] = TargetDayOfWeekAndTimeZoneIdMin;
            // The flag is true only for the first line; the setup assigns insCommand through ref,
            // and that assignment is what makes later lines skip the minimum-id read above.
            dbAccess.SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupInsertSQLCommand(insCommand == null, this.BizID, storeRow,
                TargetDayOfWeekAndTimeZoneIdMin, conn, ref insCommand);

            //INSERT実行
            insCommand.ExecuteNonQuery();

            //挿入対象レコードのサロゲートキーフィールドの値を取得し
            long lastInsertRowId = conn.LastInsertRowId;

            // The SQLite rowid, not the targetId set above, is what the caller appends to the grid
            // cache's IdList.
            insertedIdList.Add(lastInsertRowId);

            //入力チェック情報をセット:新規挿入行
            validTargetList.Add(DBAccess.DTO.ValidTargetDTO.Make(DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE, storeRow, DBAccess.DTO.ValidTargetDTO.EditType.Insert));

            // Stamps each error of this line with the new rowid, which StoreDicPasteErr uses to
            // find the grid row.
            foreach (var err in pasteErrWork)
            {
                err.Id = lastInsertRowId;

            }

            pasteErrList.AddRange(pasteErrWork);
        }



        /// <summary>
        /// 挿入貼付け、１カラム分のフィールドセット
        /// </summary>
        void StoreTargetDayOfWeekAndTimeZonePasteForInsert(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
            long accountId, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            //画面上に操作対象情報がないので取得
            storeRow.accountId = accountId;
            // New rows start with campaignId 0; the reverse lookup below, given dicCampaignNameId,
            // may set it from the pasted campaign name.
            storeRow.campaignId = 0L;
            // A new record is stored with shape ADDED and status EDITED.
            storeRow.shape = (int)CampaignEditor.DBAccess.DTO.ComponentShape.ADDED;
            storeRow.status = (int)CampaignEditor.DBAccess.DTO.ComponentStatus.EDITED;
            foreach (string key in dicClipOneData.Keys)
            {
                // -1 stands in for the row id because the record has no target id yet; clipboard
                // columns that the grid does not allow editing are dropped without an error.
                if (ucTargetDayOfWeekAndTimeZoneTab_GridView.IsColumnEditable(-1L, key))
                {
                    // The id is null because the row has no rowid yet; the caller stamps these
                    // errors after the INSERT.
                    StoreTargetDayOfWeekAndTimeZonePasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList, null);
                }
            }
            // Runs after the plain cells and appends to the same success and error lists, so
            // name-based fields count like any other pasted column.
            StorePasteReverseLookup(ucTargetDayOfWeekAndTimeZoneTab_GridView, storeRow, dicClipOneData, null, null, dicCampaignNameId, null, pasteSuccessColList, pasteErrList);
        }





        #region 更新貼り付け方法１

            /// <summary>
            /// TargetDayOfWeekAndTimeZone貼り付け
            ///  - 更新モード用処理、貼り付け方法１使用、更新対象行数文を貼り付けデータがあることを考慮
            /// </summary>
            void TargetDayOfWeekAndTimeZonePasteForUpdate(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, List<string> clipStrs, long accountId)
            {
                Logger.Log.Debug("【DB start】 TargetDayOfWeekAndTimeZonePasteForUpdate()");

                //貼り付け先カラム列名（クリップボードデータ判定で使う）
                var pastedColIdx = ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Col;

                //貼り付け行範囲を求める
                var minSelRow = Math.Min(ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.RowSel);
                // Both bounds are taken again below, after the selection has been narrowed to the
                // rows that will really be pasted.
                var maxSelRow = Math.Max(ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.RowSel);


                //貼り付け開始行から貼り付け可能な行数を求める
                //＊新規行は除く
                int cntBindRecs = ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Rows.Count - minSelRow - 1;

                //貼り付け先行を選択状態にする
                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Select(minSelRow, 1, minSelRow + Math.Min(clipStrs.Count, cntBindRecs) - 1, 1, false);
                // The Select call above covered min(clipboard lines, rows after the start row less
                // one) rows; e.g. 12 grid rows, start row 3 and 2 lines gives 8 bindable rows and
                // selects rows 3 to 4, whose bounds are now read back.
                var flexGridBase = ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone;

                minSelRow = Math.Min(flexGridBase.Row, flexGridBase.RowSel);
                maxSelRow = Math.Max(flexGridBase.Row, flexGridBase.RowSel);

                //更新対象Idを絞り込む
                var targetIdList = new List<long>();
                // Grid rows map to cache IdList positions by subtracting the fixed header rows;
                // new-input rows are skipped, so targetIdList holds one id per existing row in the
                // range, top to bottom.
                for (var rowIndex = minSelRow; rowIndex <= maxSelRow; rowIndex++)
                {
                    //新規行には対応しない
                    //データあり行のみ対象
                    if (!flexGridBase.Rows[rowIndex].IsNew)
                    {
                        //他画面で削除済みレコードについては対応しない
                        //今回の貼り付け対象行IdのリストのみDBからデータ取得し直す
                        targetIdList.Add(campaignTargetScheduleCacheList.IdList[rowIndex - ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Rows.Fixed]);
                    }
                }

                
                // All four commands are created on first use by the per-row method and reused by
                // ref for the rest of the paste.
                SQLiteCommand selectCommand = null;
                SQLiteCommand updCommand = null;
                SQLiteCommand insUndoCommand = null;
                SQLiteCommand delRedoCommand = null;

                //参考Idの最大値、Undoテーブル登録用
                long undoSaveIdMax = long.MinValue;

                //貼り付け実行後のエラーチェック
                var validTargetList = new List<DBAccess.DTO.ValidTargetDTO>();

                //貼付けデータベースをオープン
                SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
                // Closed in the finally block below, not by a using statement.
                conn.Open();

                //トランザクション開始
                using (var transaction = conn.BeginTransaction())
                {
                    // Same rule as in insert mode: no rollback is attempted once Commit has
                    // returned.
                    bool committed = false;
                    try
                    {
                        //参照用辞書データ構築
                        Dictionary<string, long> dicCampaignNameId;
                        LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");

                        List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                        //ストアデータは使いまわし
                        TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow = new TargetDayOfWeekAndTimeZoneViewEntitiesDataTable().NewTargetDayOfWeekAndTimeZoneViewEntitiesRow();

                        // Pasting stops when either the clipboard lines or the bound rows run out;
                        // extra clipboard lines are dropped.
                        var cnt = Math.Min(clipStrs.Count, cntBindRecs);


                        //貼り付け列変更チェック用情報の作成
                        CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForTargetDayOfWeekAndTimeZone pasteDirtyInfo = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForTargetDayOfWeekAndTimeZone();
                        // Column names are taken from the first clipboard line only;
                        // pasteDirtyInfo carries them into each row's select and change check.
                        Dictionary<string, string> dicClipOneDataHeader = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid);
                        pasteDirtyInfo.SetPastedColumns(dicClipOneDataHeader.Keys.ToList());

                        //1行ずつ貼付け実行しデータを収集する
                        for (int i = 0; i < cnt; i++)
                        {
                            // Clipboard line i updates targetIdList[i], the i-th existing row from
                            // the top of the narrowed selection.
                            TargetDayOfWeekAndTimeZonePasteForUpdateOne(ucTargetDayOfWeekAndTimeZoneTab_GridView, pastedColIdx, accountId, targetIdList[i], clipStrs[i], pasteDirtyInfo,
                                storeRow, conn, dicCampaignNameId, ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref undoSaveIdMax,
                                validTargetList, pasteErrList);
                        }

                        // Committed before ErrorCheck, so a failing check leaves the updates
                        // stored.
                        transaction.Commit();
                        committed = true;
                        Logger.Log.Debug("トランザクション コミット");
                        //トリガーエラーチェック実行
                        if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, validTargetList, refreshValidResultDlgt))
                        {
                            // Caught below only to log and show E0001; committed is true, so
                            // nothing is rolled back.
                            throw new Exception("エラーチェックが異常終了");
                        }

                        ////貼付けエラーダイアログ起動
                        {
                            // The first line is parsed again to get the pasted column names that
                            // ResolveDicPasteErr receives along with every target id and the
                            // collected errors.
                            var firstRowClipData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid);

                            var pastedColumnNames = firstRowClipData.Keys.ToList();
                            ResolveDicPasteErr(targetIdList, pastedColumnNames, pasteErrList, dicPasteErrBitsForTab, campaignTargetScheduleCacheList.ColumnNames);
                        }
                        if (pasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Logger.Log.Debug("貼り付けエラーダイアログ起動");
                            this.Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK, 0);
                            StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignTargetScheduleCacheList.ColumnNames);
                        }
                    }
                    catch (Exception ex)
                    {
                        //トランザクションロールバック
                        if (!committed)
                        {
                            // Undoes every undo insert, redo delete and update of this paste;
                            // unlike insert mode there is no id list to empty.
                            transaction.Rollback();
                        }
                        Logger.Log.Error("", ex);

                        this.Message("E0001", this.ss03_1);
                    }
                    finally
                    {
                        //クローズ
                        if (conn != null)
                        {
                            conn.Close();
                        }
                    }
                }


                // The cache is cleared even after a rollback, so the grid reads back whatever is
                // stored.
                campaignTargetScheduleCacheList.ClearCache(false);
                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.BeginUpdate();
                try
                {
                    ((BindingSource)ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.DataSource).ResetBindings(false);
                }
                finally
                {
                    ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.EndUpdate();
                }


                Logger.Log.Debug("【DB end】 TargetDayOfWeekAndTimeZonePasteForUpdate()");
            }


        /// <summary>
        /// 更新モード貼付け実行、１行ずつ
        ///  1. undoテーブルの最大保存Idを取得
        ///  2. insert undo
        ///  3. delete redo
        ///  4. update
        /// </summary>
        void TargetDayOfWeekAndTimeZonePasteForUpdateOne(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, int pastedColIdx, long accountId, long srcId, string clipStr,
            CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForTargetDayOfWeekAndTimeZone pasteDirtyInfo,
            TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax,
            List<DBAccess.DTO.ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Parsed before the database read, but only used once the row is known to exist.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid);

            //DBから画面に表示されている該当行のidを持つレコードを取得
            long srcAccountId = accountId;
            // These starting values are overwritten through the out parameters of the select
            // below.
            long srcCampaignId = -1;
            long srcTargetDayOfWeekAndTimeZoneId = -1;
            int srcStatus = 1;
            int hasTargetDayOfWeekAndTimeZoneDBError;
            // selectCommand is null only on the first row, so the select command is built once;
            // the out values give the stored campaign id, target id and status for srcId.
            dbAccess.GetTargetDayOfWeekAndTimeZoneRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand,
                out srcCampaignId, out srcTargetDayOfWeekAndTimeZoneId, out srcStatus, out hasTargetDayOfWeekAndTimeZoneDBError);

            //dbエラー
            if (hasTargetDayOfWeekAndTimeZoneDBError == 2)
            {
                // Error code 2 skips this row entirely, with no update and no paste error
                // recorded; the remaining rows go on.
                return;
            }

            // Reset because storeRow is shared between rows; stale values from the previous row
            // would otherwise be compared and written.
            var cnt = storeRow.Table.Columns.Count;
            for (int i = 0; i < cnt; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            // Key fields come from the stored record, not from the grid, so the update and the
            // validation target match the row as it is in the database.
            storeRow["accountId"] = srcAccountId;
            storeRow["campaignId"] = srcCampaignId;
            storeRow["targetId"] = srcTargetDayOfWeekAndTimeZoneId;
            storeRow["status"] = srcStatus;


            List<PasteErrorInfo> pasteErrWork = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            //貼付けレコードのセット
            StoreTargetDayOfWeekAndTimeZonePasteForUpdate(ucTargetDayOfWeekAndTimeZoneTab_GridView, storeRow, dicClipOneData, srcId,
                srcAccountId, srcCampaignId, srcTargetDayOfWeekAndTimeZoneId, srcStatus, conn, dicCampaignNameId, pasteSuccessColList, pasteErrWork);

            // Errors are kept before the skip checks below, so a row whose every cell failed still
            // reports them.
            pasteErrList.AddRange(pasteErrWork);

            //貼り付け対象のカラムが全て空白の場合、貼り付けスタートセルに空白しか入っていない場合はUpdate処理をスキップ
            if (pasteSuccessColList.Count == 0)
            {
                //処理をスキップする
                return;
            }

            //貼り付け列のうち失敗したカラムリストをストアしておく（更新変更チェック時使用予定）
            var errColNames = pasteErrWork.Select(err => err.ColumnName ).ToList();

            //Update系処理SQL文を設定
            bool isInsert = updCommand == null;
            // isInsert is true only while updCommand is null, i.e. for the first row that gets
            // this far; the setup receives the successful and failed column names and reports
            // through isChangeData whether the row differs from the stored one. After it, the undo
            // row for srcId is inserted, the redo entry deleted, and only then is the UPDATE run.
            dbAccess.SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupUpdateSQLCommand(isInsert, dicClipOneData,
                pasteSuccessColList, errColNames, pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out bool isChangeData);

            //変更がない場合は処理をスキップ
            if (isChangeData == false)
            {
                // Returning here skips the undo save, redo delete and update, so an unchanged row
                // takes no undo save id; each changed row takes the next one, e.g. a stored
                // maximum of 41 gives 42, then 43.
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }


            //初回の場合
            if (isInsert)
            {
                //undoテーブルの最大保存Idを取得
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "CampaignTargetEntitiesUndo");
            }

            //変更データの保存Idをundo/redo用変数にセット
            undoSaveIdMax = undoSaveIdMax + 1;

            //insert
            dbAccess.SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupInsertUndoSQLCommand(isInsert, undoSaveIdMax, srcId, conn, ref insUndoCommand);

            //delete
            dbAccess.SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupDeleteRedoSQLCommand(isInsert, srcId, conn, ref delRedoCommand);



            //insert undoを実行
            insUndoCommand.ExecuteNonQuery();

            //delete redoを実行
            delRedoCommand.ExecuteNonQuery();


            //Update、貼付けを実行
            updCommand.ExecuteNonQuery();


            //入力チェック情報をセット：更新行
            validTargetList.Add(DBAccess.DTO.ValidTargetDTO.Make(DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE, storeRow, DBAccess.DTO.ValidTargetDTO.EditType.Update));

            //Idが更新されていたら、旧Idのリフレッシュ対象を追加
            if ((long)storeRow["campaignId"] != srcCampaignId)
            {
                // Only when the reverse lookup changed the campaign id: the old campaign and
                // target are queued as UN_CHANGE so their validation results are refreshed too,
                // with an id of 0 passed as null.
                validTargetList.Add(new DBAccess.DTO.ValidTargetDTO
                {
                    ComponentType = DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE,
                    CampaignId = srcCampaignId == 0 ? new Nullable<long>() : srcCampaignId,
                    TargetId = srcTargetDayOfWeekAndTimeZoneId == 0L ? new Nullable<long>() : srcTargetDayOfWeekAndTimeZoneId,
                    RowEditType = DBAccess.DTO.ValidTargetDTO.EditType.UN_CHANGE
                });
            }
        }

        /// <summary>
        /// 更新貼付け、１カラム分のフィールドセット
        /// </summary>
        void StoreTargetDayOfWeekAndTimeZonePasteForUpdate(UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
            long srcId, long srcAccountId, long srcCampaignId, long srcTargetDayOfWeekAndTimeZoneId, int srcStatus, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // The editable check gets the row's stored target id, where insert mode passes -1.
            foreach (string key in dicClipOneData.Keys)
            {
                if (ucTargetDayOfWeekAndTimeZoneTab_GridView.IsColumnEditable(srcTargetDayOfWeekAndTimeZoneId,key))
                {
                    // srcId tags any error from this cell with the row being updated.
                    StoreTargetDayOfWeekAndTimeZonePasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList, srcId);
                }
            }
            // Gets the row's ids so lookup errors are tagged like the cell errors above.
            StorePasteReverseLookup(ucTargetDayOfWeekAndTimeZoneTab_GridView, storeRow, dicClipOneData, srcId, srcTargetDayOfWeekAndTimeZoneId, dicCampaignNameId, null, pasteSuccessColList, pasteErrList);
        }

    #endregion



        /// <summary>
        /// TargetDayOfWeekAndTimeZone貼け付け共通
        ///  - １カラム分のフィールドセット
        /// </summary>
        /// <param name="storeRow">保存処理用</param>
        /// <param name="colName">保存対象のカラム名</param>
        /// <param name="val">貼り付ける値</param>
        void StoreTargetDayOfWeekAndTimeZonePasteOneCell(TargetDayOfWeekAndTimeZoneViewEntitiesRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // Null cells become empty strings and every value is trimmed, so surrounding spaces
            // never reach the setters.
            val = val == null ? "" : val.Trim();
            var isSet = false;
            // Columns not listed here are ignored and never counted as pasted, even when the grid
            // allows editing them.
            switch (colName)
            {
                //キャンペーン名
                case "campaignName":
                    isSet = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                //入札価格変更率（乗数）
                case "bidAdjustment":
                    isSet = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                //曜日
                case "dayOfTheWeek":
                    // The last argument names the enum type the pasted text is checked against.
                    isSet = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignTargetService.DayOfWeek");
                    break;

                //開始時間・終了時間
                case "startTime":
                // Start and end times share one time setter.
                case "endTime":
                    isSet = SetTimeRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
            }

            // Only cells a setter accepted count as pasted; in update mode an empty list makes the
            // row skip its UPDATE.
            if (isSet)
            {
                pasteSuccessColList.Add(colName);
            }
        }

        #region 関連度タブ貼り付け
        /// <summary>
        /// 関連度設定タブへの貼付け
        /// </summary>
        /// <param name="ucRetargetingRelationTab_GridView"></param>
        internal void RetargetingRelationPaste(ref UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView)
        {
            {
                // Error marks from a previous paste are cleared first so cells are not flagged for
                // old failures.
                if (dicPasteErrBitsForTab.Count > 0)
                {
                    dicPasteErrBitsForTab.Clear();
                }

                // A row below 0 means there is no current row to paste into.
                if (ucRetargetingRelationTab_GridView.FlexGrid.Row < 0)
                {
                    return;
                }
                // The grid's header names are handed to GetClipboardString together with the
                // clipboard read.
                StringReader sReader = GetClipboardString(GetHederNames(ucRetargetingRelationTab_GridView.FlexGrid));

                //クリップボードの解析、貼付け文字列を行ごとにリストにストア
                List<string> clipStrs = SplitClipboardString(sReader, ucRetargetingRelationTab_GridView.FlexGrid.Row, ucRetargetingRelationTab_GridView.FlexGrid.RowSel);

                // The cursor is saved before pasting so the Select below can put it back after the
                // grid is rebound.
                var selectedRow = ucRetargetingRelationTab_GridView.FlexGrid.Row;
                var selectedCol = ucRetargetingRelationTab_GridView.FlexGrid.Col;

                //入力行（貼付け先開始行）が新規行の場合
                if (ucRetargetingRelationTab_GridView.FlexGrid.Rows[ucRetargetingRelationTab_GridView.FlexGrid.Row].IsNew)
                {
                    //新規挿入貼付けに分岐
                    RetargetingRelationPasteForInsert(ucRetargetingRelationTab_GridView, clipStrs, Editor.CurrentAccountId);
                }
                else
                {
                    //更新貼付けに分岐
                    RetargetingRelationPasteForUpdate(ucRetargetingRelationTab_GridView, clipStrs, Editor.CurrentAccountId);
                }
                // Puts the cursor back on the cell where the paste started.
                ucRetargetingRelationTab_GridView.FlexGrid.Select(selectedRow, selectedCol);
            }
        }
        #endregion
    }
}
