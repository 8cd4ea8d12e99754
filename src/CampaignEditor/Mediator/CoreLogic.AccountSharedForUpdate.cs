/*
 * Pastes clipboard lines over existing rows of the account-shared grid and writes each changed row
 * to SQLite inside one transaction. AccountSharedPasteForUpdate clamps the selection to the paste
 * range and maps grid rows to ids from accountSharedCacheList. It then calls
 * AccountSharedPasteForUpdateOne for each line, which reads the stored row, refills a reused
 * storeRow through StoreAccountSharedPasteForUpdate and StoreAccountSharedPasteOneCell, and runs
 * the undo-insert, redo-delete and update commands. Those commands and the undo save id are passed
 * by ref, so the first row to need them prepares them and later rows reuse them. After commit,
 * validation and paste-error reporting run, and the cache and binding are reset so the grid
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl;
using CampaignEditor.SSForm.Main;
using CampaignEditor.Common;
using C1.Win.C1FlexGrid;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
	using Log = CampaignEditor.Common.Logger.Log;

    internal partial class CoreLogic
	{
        /// <summary>
        /// 共通設定タブの貼り付け更新処理
        /// </summary>
        /// <param name="ucAccountSharedTab_GridView"></param>
        /// <param name="clipStrs">クリップボード文字列</param>
        /// <param name="accountId"></param>
        private void AccountSharedPasteForUpdate(UcAccountSharedTab_GridView ucAccountSharedTab_GridView, List<string> clipStrs, long accountId)
        {
            Log.Debug("【DB start】 AccountSharedPasteForUpdate()");

            //貼り付けした後の範囲を選択しなおす。
            int pastedColIdx = ucAccountSharedTab_GridView.FlexGrid.Col;
            // Row and RowSel are ordered with Min and Max because a selection can be dragged in
            // either direction.
            int beginRowIdx = Math.Min(ucAccountSharedTab_GridView.FlexGrid.Row, ucAccountSharedTab_GridView.FlexGrid.RowSel);//貼り付けを開始した（左上端の）行番号(index)
            int endRowIdx = Math.Max(ucAccountSharedTab_GridView.FlexGrid.Row, ucAccountSharedTab_GridView.FlexGrid.RowSel);
            // Counts the rows from beginRowIdx up to, but not including, the last grid row. With
            // Rows.Count 10 and beginRowIdx 3 this gives 10 - 3 - 1 = 6, which is indices 3 to 8.
            int topRowNum = ucAccountSharedTab_GridView.FlexGrid.Rows.Count - beginRowIdx - 1;//貼り付けを開始した行から最終行の手前までの行数
            // Reselects column 1 over only as many rows as will be pasted. With 4 clipboard lines
            // and topRowNum 6 the selection becomes rows 3 to 6. With 9 lines it stops at row 8.
            ucAccountSharedTab_GridView.FlexGrid.Select(beginRowIdx, 1, beginRowIdx + Math.Min(clipStrs.Count, topRowNum) - 1, 1, false);

            // The range is read back from gridAccountShared after the Select above, so the loop
            // below walks the clamped selection.
            C1FlexGrid ugd = ucAccountSharedTab_GridView.gridAccountShared;
            beginRowIdx = Math.Min(ugd.Row, ugd.RowSel);//貼り付けを開始した（左上端の）行番号
            endRowIdx = Math.Max(ugd.Row, ugd.RowSel);

            List<long> SrcIdListForPaste = new List<long>();
            // Only rows that are not the new row contribute ids, so the i-th entry of
            // SrcIdListForPaste belongs to the i-th existing row of the range.
            for (int iRowIdx = beginRowIdx; iRowIdx <= endRowIdx; iRowIdx++)
            {
                if (!ugd.Rows[iRowIdx].IsNew)
                {
                    // Grid indices include the fixed header rows but IdList does not. With
                    // Rows.Fixed 1, grid row 3 maps to IdList[2].
                    SrcIdListForPaste.Add(accountSharedCacheList.IdList[iRowIdx - ucAccountSharedTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            // These stay null until the first row that reaches each command builds it. Later rows
            // reuse the prepared command.
            SQLiteCommand selectCommand = null;  //データ取得範囲（クリップボードに貼り付ける）
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            // Placeholder until the first undo insert replaces it with the table's current
            // maximum.
            long undoSaveIdMax = long.MinValue;
            
            // Filled per updated row and handed to ErrorCheck after the commit.
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();//エラーチェック用テーブル
            
            //一行ずつトランザクション処理。
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    // Lets the catch block skip Rollback when the failure comes from the
                    // post-commit checks, since the transaction has already been committed by
                    // then.
                    bool committed = false;
                    try
                    {
                        //貼り付け処理後にクリップボードの値が消えないならエラー設定を行う
                        List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                        //生成したテーブル行を使い回す。
                        AccountSharedViewEntitiesRow storeRow = new AccountSharedViewEntitiesDataTable().NewAccountSharedViewEntitiesRow();

                        // Uses the same clamp as the selection, so lines beyond the last editable
                        // row are ignored.
                        int dateRow = Math.Min(clipStrs.Count, topRowNum);

                        DBAccess.Data.DBAccess.PasteDirtyInfoForAccountShared pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForAccountShared();
                        // The pasted column set comes from the first clipboard line only and is
                        // recorded once in pasteDirtyInfo for every row.
                        Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAccountSharedTab_GridView.FlexGrid);
                        pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                        // Each row may return early: deleted rows, rows with no successfully
                        // parsed column, and rows whose values are unchanged write nothing.
                        for (int i = 0; i < dateRow; i++)
                        {
                            AccountSharedPasteForUpdateOne(ucAccountSharedTab_GridView, pastedColIdx, accountId, SrcIdListForPaste[i],
                                                            clipStrs[i], pasteDirtyInfo, storeRow, conn, ref selectCommand, ref updCommand,
                                                            ref insUndoCommand, ref delRedoCommand, 
                                                            ref undoSaveIdMax, validTargetList, pasteErrList);
                        }

                        // Committed before ErrorCheck, so validation reads the new values on the
                        // same connection.
                        tran.Commit();
                        committed = true;
                        Log.Debug("トランザクション コミット");

                        //エラーチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.ACCOUNT_SHARED, accountId, validTargetList, refreshValidResultDlgt))
                        {
                            // Handled by the catch below, which shows E0001 but cannot roll back
                            // because the data is already committed.
                            throw new Exception("エラーチェックが異常終了");
                        }

                        //dicPasteErrは、1行に対する処理では取りこぼしが生じるため、貼り付け動路終了後に格納する。
                        List<string> pastedClmnNameList = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAccountSharedTab_GridView.FlexGrid).Keys.ToList();
                        ResolveDicPasteErr(SrcIdListForPaste, pastedClmnNameList, pasteErrList, dicPasteErrBitsForTab, accountSharedCacheList.ColumnNames);
                        

                        // The waiting form is closed first so the modal warning is not hidden
                        // behind it.
                        if (pasteErrList.Count > 0)
                        {
                            this.CloseWaitingForm();
                            Log.Debug("貼り付けエラーダイアログ起動");
                            //ダイアログを出す
                            Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);
                            
                            // Records the collected errors in dicPasteErrBitsForTab by column
                            // name, after ResolveDicPasteErr has already run for the pasted ids.
                            StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, accountSharedCacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        if (!committed)
                        {
                            // Any exception before Commit discards every row written in this
                            // paste.
                            tran.Rollback();
                        }
                        Log.Error("", e);
                        Message ("E0001", this.ss03_1);
                    }
                    finally
                    {
                        if (conn != null)
                        {
                            // Closing here runs even on failure. The using block disposes the
                            // connection afterwards.
                            conn.Close();
                        }
                    }
                }
            }

            // Clearing the cache and then resetting the binding makes the grid fetch rows again
            // from the database.
            accountSharedCacheList.ClearCache(false);

            // BeginUpdate suppresses redraw while the binding resets. The finally block guarantees
            // EndUpdate even if ResetBindings throws.
            ucAccountSharedTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucAccountSharedTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucAccountSharedTab_GridView.FlexGrid.EndUpdate();
            }

            Log.Debug("【DB end】 AccountSharedPasteForUpdate()");
        }

        /// <summary>
        /// 共通設定貼り付け（更新）処理
        /// </summary>
        /// <param name="ucAccountSharedTab_GridView"></param>
        /// <param name="pastedColIdx">貼り付け開始列番号</param>
        /// <param name="accountId"></param>
        /// <param name="srcId"></param>
        /// <param name="clipStr">一行分のデータ</param>
        /// <param name="pasteDirtyInfo">貼り付け処理を行ったかどうか</param>
        /// <param name="storeRow">貼り付け格納用行</param>
        /// <param name="conn"></param>
        /// <param name="selectCommand"></param>
        /// <param name="updCommand"></param>
        /// <param name="insUndoCommand"></param>
        /// <param name="delRedoCommand"></param>
        /// <param name="undoSaveIdMax"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void AccountSharedPasteForUpdateOne(UcAccountSharedTab_GridView ucAccountSharedTab_GridView, int pastedColIdx, long accountId, long srcId, string clipStr,
                                                    DBAccess.Data.DBAccess.PasteDirtyInfoForAccountShared pasteDirtyInfo, AccountSharedViewEntitiesRow storeRow, SQLiteConnection conn,
                                                    ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand,
                                                    ref long undoSaveIdMax, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Maps column names to the values of this line, starting at the pasted column.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAccountSharedTab_GridView.FlexGrid);

            // The account id always comes from the caller, never from clipboard text.
            long pasteAccountId = accountId;//貼り付け時には勝手にID上書きできないようにしておく
            long srcSharedListId;
            int srcStatus;
            int srcRowState;
            {
                int colNum;
                // The select command is prepared only when selectCommand is still null. The call
                // returns the row's sharedListId, status and row state.
                dbAccess.GetAccountSharedRowByIdForPaste((selectCommand == null), srcId, pasteDirtyInfo, conn, ref selectCommand, out srcSharedListId, out srcStatus, out srcRowState);
                // A deleted row is skipped entirely, so it records neither changes nor paste
                // errors.
                if (srcRowState == (int)RowStatus.Deleted)
                {
                    return;
                }

                //store の中身をクリアする
                colNum = storeRow.Table.Columns.Count;
                // storeRow is shared across all lines, so every column is reset to DBNull to keep
                // the previous line's values from leaking into this one.
                for (int index_col = 0; index_col < colNum; index_col++)
                {
                    storeRow[index_col] = DBNull.Value;
                }
                storeRow.accountId      = pasteAccountId;
                storeRow.sharedListId  = srcSharedListId;
                storeRow.status         = srcStatus;
            }

            //貼り付け開始列から順に貼り付け結果をpasteSuccessColListに格納する。
            //貼り付け開始列から右の列数がクリップボードの文字列の要素数よりも少ないなら
            //残りはpasteErrListに格納する。
            List<PasteErrorInfo> pasteErrListOneRow = new List<PasteErrorInfo>();//PasteErrorInfoのIdだけ設定すすれば、取りこぼしなくエラーを集められる。
            List<string> pasteSuccessColList = new List<string>();

            StoreAccountSharedPasteForUpdate(ucAccountSharedTab_GridView, storeRow, dicClipOneData, srcId, pasteAccountId, srcSharedListId, srcStatus,
                                            pasteSuccessColList, pasteErrListOneRow);

            // Errors are kept even when no column succeeds and the method returns below.
            pasteErrList.AddRange(pasteErrListOneRow);

            // When nothing was pasted successfully, no update, undo or redo statement is run.
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }

            List<string> pasteErrColList = pasteErrListOneRow.Select(err => err.ColumnName).ToList();
            bool setupCommand = updCommand == null;
            // Builds or rebinds the update for the successful columns. updateFlag comes back false
            // when the pasted values match the stored row.
            dbAccess.SetAccountSharedViaPasteOne_SetupUpdateSQLCommand(setupCommand, dicClipOneData, pasteSuccessColList, pasteErrColList,
                                                                    pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out bool updateFlag);
               
            if (!updateFlag)
            {
                Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            //貼り付け処理の履歴(AccountSharedEntitiesUndo)に追加
            bool setupUndoCommand = insUndoCommand == null;
            // The maximum save id is read only once, when the undo command is first prepared. Each
            // later row adds 1 to it, so a maximum of 41 yields 42, 43 and so on.
            if (setupUndoCommand)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AccountSharedEntitiesUndo");
            }
            undoSaveIdMax += 1;
            dbAccess.SetAccountSharedViaPasteOne_SetupInsertUndoSQLCommand((setupUndoCommand), undoSaveIdMax, srcId, conn, ref insUndoCommand);

            //貼り付け処理の復帰情報（最後のRedo情報）削除
            dbAccess.SetAccountSharedViaPasteOne_SetupDeleteRedoSQLCommand((delRedoCommand == null), srcId, conn, ref delRedoCommand);

            //DB更新
            insUndoCommand.ExecuteNonQuery();
            // All three statements run on the open transaction, so a later failure rolls them back
            // together.
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            //エラーチェック用テーブルに、更新行情報を格納
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.ACCOUNT_SHARED, storeRow, ValidTargetDTO.EditType.Update)); // 自身のvalidチェック用
            // Adds a second target that carries only the row's shared list id, or null when that
            // id is 0, with EditType UN_CHANGE.
            validTargetList.Add(new ValidTargetDTO()
            {
                ComponentType = ComponentType.ACCOUNT_SHARED,
                SharedListId = (srcSharedListId != 0) ? srcSharedListId : (long?)null,//referred:参照
                RowEditType = ValidTargetDTO.EditType.UN_CHANGE,
            });
        }

        /// <summary>
        /// AccountSharedEntitiesTable/AccountSharedEntitiesUndoTable 用行アップデート処理 初期化
        /// </summary>
        /// <param name="storeRow"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreAccountSharedPasteForUpdate(UcAccountSharedTab_GridView ucAccountSharedTab_GridView, AccountSharedViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
                                                    long srcId, long srcAccountId, long srcSharedListId, int srcStatus, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Only columns present in this clipboard line are visited.
            foreach (string adoNetName in dicClipOneData.Keys)
            {
                // Columns that are not editable for this shared list are skipped silently, without
                // adding a paste error.
                if (ucAccountSharedTab_GridView.IsColumnEditable(srcSharedListId, adoNetName))
                {
                    StoreAccountSharedPasteOneCell(storeRow, adoNetName, dicClipOneData[adoNetName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }

        /// <summary>
        /// AccountSharedEntitiesTable/AccountSharedEntitiesUndoTable 用行アップデート処理 行アップデート本体。
        /// </summary>
        /// <param name="storeRow"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreAccountSharedPasteOneCell(AccountSharedViewEntitiesRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // A null value becomes an empty string. Any other value is trimmed before it is
            // stored.
            val = (val == null) ? "" : val.Trim();
            bool retVal = false;

            // sharedListName is the only column handled here. Any other column yields neither a
            // success nor an error.
            if (colName == "sharedListName")        //実行対象
            {
                retVal = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
            }

            // Only a column that SetStrRowValue accepted counts toward the update.
            if (retVal)
            {
                pasteSuccessColList.Add(colName);
            }
        }

    }
}
