/*
 * Applies clipboard text pasted onto the target-geo grid to the SQLite store, either inserting one
 * new row per clipboard line or updating the existing rows under the selection. It also sends a
 * day-of-week/time-zone paste to its insert or update handler. Each geo batch opens its own
 * connection and transaction and builds a campaign-name-to-id dictionary once. It then calls a
 * per-line method that clears a shared store row, fills it from the parsed line and runs SQLite
 * commands carried across lines through ref parameters. After commit, the edited rows go to a
 * validation step, per-cell paste errors are reported and recorded, and the grid's cache and
 * binding are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using static CampaignEditor.EntityInfo;
using CampaignEditor.UserControl;
using C1.Win.C1Command;
using CampaignEditor.UI.Controls;
using GalaSoft.MvvmLight.Messaging;
using CampaignEditor.SSForm.Main;
using CampaignEditor.DBAccess.SqlBuilder;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// スマッシュ所定のグリッド上の表示に関する仲介を行う。
    /// ※UIの挙動制御のロジックこそ極力配置しないようにする。
    /// 業務処理内容に応じた、本質的なユーザインタフェースと確定している事項のみを記述する事。
    /// （質問や確認ダイアログの類は原則記述しない）
    /// </summary>
    internal partial class CoreLogic
    {
        #region -- ターゲット地域貼り付け(一括) --

        /// <summary>
        /// Turns every clipboard string into one inserted row inside a single transaction. Per-cell
        /// problems are collected in a list instead of stopping the batch, while an exception ends
        /// it. The ids of inserted rows are appended to the cache id list after the transaction
        /// closes, so the grid shows the new rows on refresh.
        /// </summary>
        private void TargetGeoPasteForInsert(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug($"【DB start】 {nameof(TargetGeoPasteForInsert)}()");

            // The grid's current column is the left edge from which each clipboard line's fields
            // are mapped to column names.
            int pastedColIdx = ucTargetGeoTab_GridView.FlexGrid.Col;

            // Both commands stay null until the first line is processed; the per-line method
            // treats a null insert command as the first-line signal.
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            Dictionary<string, long> dicCampaignNameId; // キー=キャンペーン名

            // Holds the rowid of each inserted row; it is cleared on rollback so the cache never
            // receives ids of rows that were undone.
            List<long> insertedIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            // Separates failures before commit, which are rolled back, from failures in the
            // post-commit validation, whose rows stay stored.
            bool committed = false;

            // The connection is opened here and closed in the finally block, whether the batch
            // succeeds or throws.
            SQLiteConnection connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    // - チェック -------------------------------------

                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucTargetGeoTab_GridView.FlexGrid, connection,
                        out dicCampaignNameId, "", "");

                    var pasteErrList = new List<PasteErrorInfo>();

                    // One store row is shared by every clipboard line; each per-line call resets
                    // all its columns before filling it.
                    var storeRow = new TargetGeoViewEntitiesDataTable().NewTargetGeoViewEntitiesRow();

                    // Placeholder only: on the first line the insert command is null, so the value
                    // is replaced from getMinId before it is used.
                    long TargetGeoIdMin = long.MinValue;
                    string treeCampName = GetCampaignName();

                    foreach (string clipStr in clipStrs)
                    {
                        TargetGeoPasteForInsertOne(ucTargetGeoTab_GridView, pastedColIdx, accountId,
                            treeCampName, clipStr, storeRow, connection, dicCampaignNameId, ref insCommand, ref lastRowIdCommand, ref TargetGeoIdMin,
                            insertedIdList, validTargetList, pasteErrList);
                    }

                    // The commit comes before ErrorCheck, so the validation step reads the rows
                    // after the paste. A failure in ErrorCheck still goes to the catch block,
                    // which then skips the rollback because the transaction is already committed.
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // エラーチェック

                    if (!DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // チェックエラー
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        // The collected errors are stored into dicPasteErrBitsForTab by column
                        // name; the day-of-week paste entry point clears this same dictionary
                        // before it starts.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignTargetLocationCacheList.ColumnNames);

                    }

                }
                catch (Exception ex)
                {
                    // Rollback is only possible while the transaction is still open, so it is
                    // skipped when the failure came from the validation after commit.
                    if (!committed)
                    {
                        transaction.Rollback();
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    connection?.Close();
                }
            }

            // Runs on both success and failure: after a rollback the list is empty, while after a
            // post-commit failure the committed ids are still added.
            campaignTargetLocationCacheList.IdList.AddRange(insertedIdList.ToArray());
            campaignTargetLocationCacheList.ClearCache(false);

            // The binding reset runs between BeginUpdate and EndUpdate, with EndUpdate in a
            // finally so the grid resumes drawing even if the reset throws.
            ucTargetGeoTab_GridView.FlexGrid.BeginUpdate();

            try
            {
                ((BindingSource)ucTargetGeoTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucTargetGeoTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug($"【DB end】 {nameof(TargetGeoPasteForInsert)}()");
        }

        /// <summary>
        /// Processes one clipboard line: resets and fills the shared store row, gives it the next
        /// negative-direction target id, runs the insert and records the new rowid for the cache,
        /// the validation list and any cell errors from this line.
        /// </summary>
        private void TargetGeoPasteForInsertOne(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView, int pastedColIdx, long accountId,
            string treeCampName, string clipStr, TargetGeoViewEntitiesRow storeRow, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId, ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand,
            ref long TargetGeoIdMin, List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            var columnCountAll = storeRow.Table.Columns.Count;
            // Because the store row is shared across lines, every column is set to DBNull first so
            // values from the previous line cannot carry into this insert.
            for (int i = 0; i < columnCountAll; i++) { storeRow[i] = DBNull.Value; } // ストアクリア

            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucTargetGeoTab_GridView.FlexGrid);

            // Missing fields are filled with defaults, given the campaign name currently selected
            // in the tree.
            ComplementPasteDefault(dicClipOneData, treeCampName, "");

            var updOrInsPasteErrList = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();

            // stay用ストア生成、チェック
            StoreTargetGeoPasteForInsert(ucTargetGeoTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId,
                pasteSuccessColList, updOrInsPasteErrList);

            // Only on the first line is the starting minimum read from CampaignTargetEntities;
            // later lines continue from the value passed back by ref.
            if (insCommand == null)
            {
                TargetGeoIdMin = dbAccess.getMinId(conn, "CampaignTargetEntities", 0);
            }

            // Each inserted row takes one below the previous id, so ids in a batch never collide:
            // if getMinId returns -5, the first line gets -6 and the second -7.
            TargetGeoIdMin--; //決め打ちからの引き算へ変更
            storeRow["targetId"] = TargetGeoIdMin;

            // The first argument is true only on the first line, when the command is still null;
            // later lines pass the same command back with the new store values.
            dbAccess.SetTargetGeosViaPasteOne_SetupInsertSQLCommand(insCommand == null, BizID, storeRow, TargetGeoIdMin, conn, ref insCommand);

            insCommand.ExecuteNonQuery();

            // LastInsertRowId is the rowid of the insert just run on this connection, and that
            // value becomes the row's id in the cache and in error entries.
            long lastInsertedId = conn.LastInsertRowId;

            insertedIdList.Add(lastInsertedId);

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_TARGET_LOCATION, storeRow, ValidTargetDTO.EditType.Insert));

            // Errors raised while storing had no id because the row did not yet exist, so each
            // gets the new rowid here.
            foreach (var err in updOrInsPasteErrList)
            {
                err.Id = lastInsertedId; // チェック時(StoreTargetGeoPasteForInsert)は、元のデータが新規行のためnullとなっているため、
                // IDがわかる insert実行後であることを利用し、resultListの方に値を設定
            }

            pasteErrList.AddRange(updOrInsPasteErrList);
        }
        /// <summary>
        /// ターゲット地域(insert用:セットアップ前のチェック)
        /// </summary>
        private void StoreTargetGeoPasteForInsert(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView,
            TargetGeoViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long accountId, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // New rows start with campaign id 0; the reverse lookup below receives the
            // campaign-name dictionary loaded for the batch.
            storeRow.accountId = accountId;
            storeRow.campaignId = 0;
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;

            foreach (var colName in dicClipOneData.Keys)
            {
                // For inserts the id argument is -1, whereas the update path passes the existing
                // row's target id.
                if (ucTargetGeoTab_GridView.IsColumnEditable(-1, colName))
                {
                    StoreTargetGeoPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList);
                }
            }

            // The reverse lookup runs after the per-cell stores, with the source id and target id
            // null because the row is new.
            StorePasteReverseLookup(ucTargetGeoTab_GridView, storeRow, dicClipOneData,
                null, null, dicCampaignNameId, null,
                pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// Updates existing rows in selection order, one per clipboard line. The selection is
        /// trimmed to the number of lines, and grid rows are mapped to ids through the cache id
        /// list. Each changed row gets an undo copy, its redo entries removed and the update
        /// applied.
        /// </summary>
        private void TargetGeoPasteForUpdate(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug($"【DB start】 {nameof(TargetGeoPasteForUpdate)}()");

            int pastedColIdx = ucTargetGeoTab_GridView.FlexGrid.Col;

            // updateするのがクリップボード内の行数までなので貼り付け先範囲の選択状態を調整する
            int srcMinRow = Math.Min(ucTargetGeoTab_GridView.FlexGrid.Row, ucTargetGeoTab_GridView.FlexGrid.RowSel);
            int srcMaxRow = Math.Max(ucTargetGeoTab_GridView.FlexGrid.Row, ucTargetGeoTab_GridView.FlexGrid.RowSel);
            // Counts the rows from the top of the selection up to, but excluding, the grid's last
            // row. Example: 10 rows with the selection at row 3 gives 6. With 4 clipboard lines,
            // rows 3 to 6 are then selected in column 1.
            var heightCnt = ucTargetGeoTab_GridView.FlexGrid.Rows.Count - srcMinRow - 1;
            ucTargetGeoTab_GridView.FlexGrid.Select(srcMinRow, 1, srcMinRow + Math.Min(clipStrs.Count, heightCnt) - 1, 1, false);
            C1.Win.C1FlexGrid.C1FlexGrid grid = ucTargetGeoTab_GridView.gridGeo;
            // The selection bounds are read again after Select so the id list follows the trimmed
            // range.
            srcMinRow = Math.Min(grid.Row, grid.RowSel);
            srcMaxRow = Math.Max(grid.Row, grid.RowSel);

            var srcIdList = new List<long>();

            var validTargetList = new List<ValidTargetDTO>();

            for (int r = srcMinRow; r <= srcMaxRow; r++)
            {
                if (!grid.Rows[r].IsNew)// 新規行（IsNew）は含めない
                {
                    // Subtracting the fixed header rows turns a grid row into a cache index. With
                    // one fixed row, grid row 3 reads IdList[2].
                    srcIdList.Add(campaignTargetLocationCacheList.IdList[r - ucTargetGeoTab_GridView.FlexGrid.Rows.Fixed]); // ターゲット地域IDを追加   
                }
            }

            SQLiteCommand selCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand saveCommand = null;
            SQLiteCommand delCommand = null;
            bool committed = false;

            SQLiteConnection connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    // - チェック -------------------------------------

                    Dictionary<string, long> dicCampaignNameId; // キー=キャンペーン名

                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucTargetGeoTab_GridView.FlexGrid, connection,
                        out dicCampaignNameId, "", "");

                    var pasteErrList = new List<PasteErrorInfo>();

                    var storeRow = new TargetGeoViewEntitiesDataTable().NewTargetGeoViewEntitiesRow();

                    // The number of lines applied is bounded both by the clipboard size and by the
                    // rows available below the selection start.
                    int counter = Math.Min(clipStrs.Count, heightCnt);

                    // Placeholder that is replaced from getMaxUndoSaveId when the first undo
                    // command is set up.
                    long undoSaveIdMax = long.MinValue;

                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForTargetGeo();
                    var clipFirstDic = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucTargetGeoTab_GridView.FlexGrid);
                    // The pasted column set is taken from the first clipboard line only and shared
                    // by every row's select and update through this object.
                    pasteDirtyInfo.SetPastedColumns(clipFirstDic.Keys.ToList());

                    for (int i = 0; i < counter; i++)
                    {
                        TargetGeoPasteForUpdateOne(ucTargetGeoTab_GridView, pastedColIdx, accountId,
                            srcIdList[i], clipStrs[i],
                            // 下記オブジェクトは複数の行で共有使用するため、バッチで処理
                            pasteDirtyInfo, storeRow, connection, dicCampaignNameId, ref selCommand, ref updCommand, ref saveCommand, ref delCommand,
                            ref undoSaveIdMax, validTargetList, pasteErrList);
                    }

                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // エラーチェック

                    if (!DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    var updColNames = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucTargetGeoTab_GridView.FlexGrid).Keys.ToList();
                    // Paste-error state for the selected ids and pasted columns is resolved before
                    // any new errors from this batch are stored below.
                    ResolveDicPasteErr(srcIdList, updColNames, pasteErrList, dicPasteErrBitsForTab, campaignTargetLocationCacheList.ColumnNames);

                    // チェックエラー
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignTargetLocationCacheList.ColumnNames);

                    }

                }
                catch (Exception ex)
                {
                    // The update path keeps no list of new ids, so after a rollback only the cache
                    // clear and binding reset follow.
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    Logger.Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    connection?.Close();
                }
            }

            campaignTargetLocationCacheList.ClearCache(false);

            ucTargetGeoTab_GridView.FlexGrid.BeginUpdate();

            try
            {
                ((BindingSource)ucTargetGeoTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucTargetGeoTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug($"【DB end】 {nameof(TargetGeoPasteForUpdate)}()");
        }

        /// <summary>
        /// Updates one existing row. It reads its current keys, status and dirty state, stores and
        /// checks the pasted cells, and builds the update. Rows with no accepted cell or no actual
        /// change are skipped. Otherwise it saves an undo copy, deletes redo entries, updates, and
        /// records validation targets.
        /// </summary>
        private void TargetGeoPasteForUpdateOne(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView, int pastedColIdx, long accountId,
            long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForTargetGeo pasteDirtyInfo, TargetGeoViewEntitiesRow storeRow, SQLiteConnection conn,
                Dictionary<string, long> dicCampaignNameId, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand,
            ref SQLiteCommand saveCommand, ref SQLiteCommand delCommand,
            ref long undoSaveIdMax, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucTargetGeoTab_GridView.FlexGrid);

            long accountId2 = accountId;
            long campaignId, targetId;
            int status, dirtyState;

            dbAccess.GetTargetGeoRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn,
                ref selectCommand, out campaignId, out targetId, out status, out dirtyState);

            // A row reported with dirty state 2 is left untouched and adds no errors or validation
            // entries.
            if (dirtyState == 2)
            {
                return;
            }

            var columnCountAll = storeRow.Table.Columns.Count;
            // After clearing the shared store, the keys and status read from the database are put
            // back so the pasted values are checked against this row's identity.
            for (int i = 0; i < columnCountAll; i++) { storeRow[i] = DBNull.Value; } // ストアクリア
            storeRow["accountId"] = accountId2;
            storeRow["campaignId"] = campaignId;
            storeRow["targetId"] = targetId;
            storeRow["status"] = status;

            var pasteErrList2 = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();

            // stay用ストア生成、チェック
            StoreTargetGeoPasteForUpdate(ucTargetGeoTab_GridView, storeRow, dicClipOneData, srcId,
                accountId2, campaignId, targetId, status, conn, dicCampaignNameId, pasteSuccessColList, pasteErrList2);

            // Cell errors are kept even when the row ends up skipped below.
            pasteErrList.AddRange(pasteErrList2);

            // Nothing is written when no cell was accepted, so the commands stay unset for the
            // next row.
            if (pasteSuccessColList.Count == 0)
            {
                return; // このケースはスキップ（未更新は正常終了と同じ扱いとする）
            }
            var pasteSuccessColListStr = pasteErrList2.Select(err => err.ColumnName).ToList();

            // The update command is only null until the first row reaches this setup, and that is
            // when the undo-related commands are also set up and the undo id is read.
            var insertUndo = updCommand == null;
            bool isDirty;
            dbAccess.SetTargetGeosViaPasteOne_SetupUpdateSQLCommand(insertUndo, dicClipOneData, pasteSuccessColList, pasteSuccessColListStr, pasteDirtyInfo,
                storeRow, srcId, conn, ref updCommand, out isDirty);

            // pasteしたカラムの値と既存の値が違っているかをチェック
            if (!isDirty)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return; // このケースはスキップ（未更新は正常終了と同じ扱いとする）
            }

            if (insertUndo)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "CampaignTargetEntitiesUndo");
            }
            // The undo id read once is incremented per updated row: a stored maximum of 10 gives
            // 11 to the first row and 12 to the next.
            undoSaveIdMax++;

            dbAccess.SetTargetGeosViaPasteOne_SetupInsertUndoSQLCommand(insertUndo, undoSaveIdMax, srcId, conn, ref saveCommand);

            dbAccess.SetTargetGeosViaPasteOne_SetupDeleteRedoSQLCommand(insertUndo, srcId, conn, ref delCommand);

            // The undo copy is saved before updCommand runs, so it is taken from the row as it was
            // before this paste.
            saveCommand.ExecuteNonQuery();

            delCommand.ExecuteNonQuery();

            updCommand.ExecuteNonQuery();

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_TARGET_LOCATION, storeRow, ValidTargetDTO.EditType.Update)); // 対象変更

            // When the pasted campaign name moved the row to another campaign, the old campaign
            // and target pair is also queued as a delete, with a 0 id sent as null.
            if ((long)storeRow["campaignId"] != campaignId)
            {
                validTargetList.Add(new ValidTargetDTO // キャンペーン変更による対象削除
                {
                    ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                    CampaignId = (campaignId == 0) ? (long?)null : campaignId,
                    TargetId = (targetId == 0) ? (long?)null : targetId,
                    RowEditType = ValidTargetDTO.EditType.Delete
                });
            }

        }
        /// <summary>
        /// ターゲット地域(update用:セットアップ前のチェック)
        /// </summary>
        private void StoreTargetGeoPasteForUpdate(UserControl.UcTargetGeoTab_GridView ucTargetGeoTab_GridView,
            TargetGeoViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long srcId,
            long srcAccountId, long srcCampaignId, long srcTargetGeoId, int srcStatus,
            SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucTargetGeoTab_GridView.IsColumnEditable(srcTargetGeoId, colName))
                {
                    StoreTargetGeoPasteOneCell(storeRow, colName, dicClipOneData[colName],
                        pasteSuccessColList, pasteErrList, srcId);
                }
            }

            StorePasteReverseLookup(ucTargetGeoTab_GridView, storeRow, dicClipOneData,
                srcId, srcTargetGeoId, dicCampaignNameId, null,
                pasteSuccessColList, pasteErrList);
        }

        // ターゲット地域(セットアップ前のチェック:共通)
        private void StoreTargetGeoPasteOneCell(TargetGeoViewEntitiesRow storeRow, string colName, string val,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList,
            long? id = null)
        {
            // A null value becomes empty and whitespace is trimmed before parsing; a column name
            // not listed below leaves success false, so nothing is recorded for it.
            val = (val ?? "").Trim();
            bool success = false;
            switch (colName)
            {
                case "campaignName": success = SetStrRowValue(storeRow, colName, val, id, pasteErrList); break;
                case "bidAdjustment": success = SetLongRowValue(storeRow, colName, val, id, pasteErrList); break;
                // allPrefectures has its own geo enum setter, while distribution uses the general
                // enum setter with the named enum type.
                case "allPrefectures": success = SetEnumRowValueGeo(storeRow, colName, val, id, pasteErrList); break;
                case "distribution": success = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignTargetService.GeoExcludedType"); break;

            }
            if (success)
            {
                pasteSuccessColList.Add(colName); // ストアに貼り付けられたカラムを記録
            }
        }

        #endregion
        #region ターゲット曜日・時間帯貼り付け(一括)

        internal void TargetDayOfWeekAndTimeZonePaste(ref UserControl.UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView)
        {
            // Error markers from a previous paste are cleared before this one starts.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }

            // A negative current row means there is no cell to paste into, so nothing happens.
            if (ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }

            // 現在選択しているツリー状態を取得
            SimpleComponentDTO simpleComponentDTO;
            GetActiveTree(out simpleComponentDTO, false);
            var accountId = simpleComponentDTO.AccountID;

            // クリップボードの情報を取得
            StringReader clipStrReader = GetClipboardString(
                GetHederNames(ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid)); // column_nameのlist化

            // The text is split into lines using the current row and the selection end as bounds.
            List<string> clipStrs = SplitClipboardString(clipStrReader,
                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row, ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.RowSel);

            int srcRow = ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row;
            int srcCol = ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Col;

            // Whether the current row is the grid's new row decides between inserting and
            // updating.
            if (ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Rows[ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Row].IsNew)
            {
                TargetDayOfWeekAndTimeZonePasteForInsert(ucTargetDayOfWeekAndTimeZoneTab_GridView, clipStrs, accountId);
            }
            else
            {
                TargetDayOfWeekAndTimeZonePasteForUpdate(ucTargetDayOfWeekAndTimeZoneTab_GridView, clipStrs, accountId);
            }

            // The cursor is put back on the cell where the paste started, because the handlers may
            // change the selection.
            ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Select(srcRow, srcCol);
        }

        #endregion
    }
}
