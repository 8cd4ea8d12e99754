/*
 * Pastes clipboard lines into the shared-criterion grid. SharedCriterionPaste clears the previous
 * paste errors, reads and splits the clipboard, and then chooses insert when the cursor is on the
 * grid's new row, or update otherwise. The insert path runs one transaction in which each line
 * goes through SharedCriterionPasteForInsertOne. That method fills a reused storeRow through
 * StoreSharedCriterionPasteForInsert, gives it the next descending criterionId, executes the
 * shared insert command and collects the new row id. After commit it validates the rows, reports
 * paste errors, appends the new ids to sharedCriterionCacheList and reloads the grid through its
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.Common;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    using Log = CampaignEditor.Common.Logger.Log;

    /// <summary>CoreLogic partial</summary>
    internal partial class CoreLogic
    {
        /// <summary>
        /// 共通条件タブの貼り付け処理
        /// </summary>
        /// <param name="ucSharedCriterionTab_GridView"></param>
        internal void SharedCriterionPaste(ref UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView)
        {
            // 前回のエラー情報を削除しておく
            if (this.dicPasteErrBitsForTab.Count > 0)
            {
                this.dicPasteErrBitsForTab.Clear();
            }

            // A negative Row means there is no current cell, so there is nowhere to paste.
            if (ucSharedCriterionTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }

            //貼り付け先とするアカウント
            SimpleComponentDTO activeTree;
            // The active tree supplies the AccountID that picks the database connection for both
            // paths.
            GetActiveTree(out activeTree, false);

            //クリップボード文字列の取得
            StringReader sr = GetClipboardString(GetHederNames(ucSharedCriterionTab_GridView.FlexGrid));

            //クリップボードの文字列を分割する
            List<string> pastedRows = SplitClipboardString(sr, ucSharedCriterionTab_GridView.FlexGrid.Row, ucSharedCriterionTab_GridView.FlexGrid.RowSel);

            //一時的に退避
            int oldRowIdx = ucSharedCriterionTab_GridView.FlexGrid.Row;
            // Cursor row and column are saved because pasting changes the selection, and they are
            // restored at the end.
            int oldColIdx = ucSharedCriterionTab_GridView.FlexGrid.Col;

            //貼り付けを開始した行
            Row basePosnRowInfo = ucSharedCriterionTab_GridView.FlexGrid.Rows[ucSharedCriterionTab_GridView.FlexGrid.Row];

            // Pasting that starts on the grid's new row inserts every clipboard line as a new row,
            // even when the selection extends further.
            if (basePosnRowInfo.IsNew)
            {
                // 追加
                SharedCriterionPasteForInsert(ucSharedCriterionTab_GridView, pastedRows, activeTree.AccountID);
            }
            else
            {
                // 変更
                SharedCriterionPasteForUpdate(ucSharedCriterionTab_GridView, pastedRows, activeTree.AccountID);
            }

            //元の位置にカーソルを戻す
            ucSharedCriterionTab_GridView.FlexGrid.Select(oldRowIdx, oldColIdx);
        }

        /// <summary>
        /// 共通条件タブ貼り付け処理（追加）
        /// </summary>
        /// <param name="ucSharedCriterionTab_GridView"></param>
        /// <param name="clipStrs"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private void SharedCriterionPasteForInsert(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, List<string> clipStrs, long accountId)
        {
            Log.Debug("【DB start】 SharedCriterionPasteForInsert()");

            int pastedColIdx = ucSharedCriterionTab_GridView.FlexGrid.Col;
            // Null until the first line prepares the insert command. Later lines reuse it through
            // ref.
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;
            Dictionary<string,long> dicSharedListId;

            // Collects the SQLite rowid of each inserted row. These ids are appended to the cache
            // after the transaction.
            List<long> insertedIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();//エラーチェック用テーブル

            // 貼り付け処理

            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    bool committed = false;
                    try
                    {
                        //参照先list名 - ListTypeDTO 逆引き辞書
                        LoadReverseLookupDictionalySharedListName(clipStrs, pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid, conn, out dicSharedListId);

                        //貼り付け処理後にクリップボードの値が消えないならエラー設定を行う
                        List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                        //生成したテーブル行を使い回す。
                        SharedCriterionViewEntitiesRow storeRow = new SharedCriterionViewEntitiesDataTable().NewSharedCriterionViewEntitiesRow();

                        // Placeholder until the first line replaces it with the table's minimum
                        // id.
                        long minId = long.MinValue;

                        foreach (string clipStr in clipStrs)
                        {
                            SharedCriterionPasteForInsertOne(ucSharedCriterionTab_GridView, pastedColIdx, accountId, clipStr, storeRow, conn, dicSharedListId,
                                                                                                   ref insCommand, ref lastRowIdCommand, ref minId, insertedIdList, validTargetList, pasteErrList);
                        }

                        // Committed before ErrorCheck, so validation sees the inserted rows.
                        tran.Commit();
                        committed = true;
                        Log.Debug("トランザクション コミット");

                        //エラーチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.SHARED_CRITERION, accountId, validTargetList, refreshValidResultDlgt))
                        {
                            // The catch below shows E0001, but the inserts stay committed because
                            // committed is already true.
                            throw new Exception("エラーチェックが異常終了");
                        }


                        if (pasteErrList.Count > 0)
                        {
                            // The waiting form is closed before the modal warning so it does not
                            // cover it.
                            this.CloseWaitingForm();
                            Log.Debug("貼り付けエラーダイアログ起動");
                            //ダイアログを出す
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                            StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, sharedCriterionCacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        if (!committed)
                        {
                            tran.Rollback();
                            // Rolled-back rows do not exist, so their ids are dropped and nothing
                            // is added to the cache below.
                            insertedIdList.Clear();
                        }
                        Log.Error("", e);
                        Message ("E0001", this.ss03_1);
                    }
                    finally
                    {
                        if (conn != null)
                        {
                            conn.Close();
                        }
                    }
                }
            }

            //キャッシュしているデータをクリアするので、追加した idList を設定しておく
            sharedCriterionCacheList.IdList.AddRange(insertedIdList.ToArray());
            // After the clear, IdList still holds the new ids, so the reset binding can show the
            // inserted rows.
            sharedCriterionCacheList.ClearCache(false);

            // Redraw is suspended during the reset. The finally block always re-enables it.
            ucSharedCriterionTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucSharedCriterionTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucSharedCriterionTab_GridView.FlexGrid.EndUpdate();
            }

            Log.Debug("【DB end】 SharedCriterionPasteForInsert()");
        }

        /// <summary>
        /// 共通条件貼り付け（追加行）
        /// </summary>
        /// <param name="ucSharedCriterionTab_GridView"></param>
        /// <param name="pastedColIdx">貼り付け開始列のインデックス</param>
        /// <param name="accountId"></param>
        /// <param name="clipStr">クリップボードの文字列</param>
        /// <param name="storeRow">貼り付け格納用行</param>
        /// <param name="conn"></param>
        /// <param name="dicSharedListId"></param>
        /// <param name="insCommand"></param>
        /// <param name="lastRowIdCommand"></param>
        /// <param name="criterionIdMin"></param>
        /// <param name="insertedIdList"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void SharedCriterionPasteForInsertOne(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, int pastedColIdx, long accountId, string clipStr,
                                                      SharedCriterionViewEntitiesRow storeRow, SQLiteConnection conn,
                                                      Dictionary<string,long> dicSharedListId,
                                                       ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long criterionIdMin, List<long> insertedIdList,
                                                       List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            int colNum;
            //storeRow
            {
                colNum = storeRow.Table.Columns.Count;
                // storeRow is reused across lines, so every column is reset to DBNull before this
                // line is stored.
                for (int i = 0; i < colNum; i++)
                {
                    storeRow[i] = DBNull.Value;
                }
            }

            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucSharedCriterionTab_GridView.FlexGrid);

            //貼り付け開始列から順に貼り付け結果をpasteSuccessColListに格納する。
            //貼り付け開始列から右の列数がクリップボードの文字列の要素数よりも少ないなら
            //残りはpasteErrListに格納する。
            List<PasteErrorInfo> pasteErrListOneRow = new List<PasteErrorInfo>();//PasteErrorInfoのIdだけ設定すすれば、取りこぼしなくエラーを集められる。
            List<string> pasteSuccessColList = new List<string>();

            // Unlike the update path, the row is inserted even when no column was pasted
            // successfully.
            StoreSharedCriterionPasteForInsert(ucSharedCriterionTab_GridView, storeRow, dicClipOneData, accountId,
                                               conn, dicSharedListId,
                                                pasteSuccessColList, pasteErrListOneRow);

            bool setupCommand = (insCommand == null);
            if (setupCommand)
            {
                // The minimum id is read only when the insert command is first built. Each line
                // then takes one less: if getMinId returns 0, the lines get -1, -2, -3.
                criterionIdMin = dbAccess.getMinId(conn, "SharedCriterionEntities", 0);
            }
            criterionIdMin -= 1;
            storeRow.criterionId = criterionIdMin;

            dbAccess.SetSharedCriterionViaPasteOne_SetupInsertSQLCommand((setupCommand), BizID, storeRow, criterionIdMin, conn, ref insCommand);
            // Uses the same connection and transaction as the loop in
            // SharedCriterionPasteForInsert.
            insCommand.ExecuteNonQuery();

            // The connection's last insert rowid, which here is the row just inserted.
            long lastId = conn.LastInsertRowId;

            insertedIdList.Add(lastId);

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.SHARED_CRITERION, storeRow, ValidTargetDTO.EditType.Insert)); // 自身のvalidチェック用

            //エラー情報に追加した行の id を設定。
            foreach (var iteS_ErrRow in pasteErrListOneRow)
            {
                // The errors were recorded before the row existed, with no id, so they are given
                // the new row's id before being merged.
                iteS_ErrRow.Id = lastId;
            }
            pasteErrList.AddRange(pasteErrListOneRow);
        }

        /// <summary>
        /// 共通条件タブの貼り付け行格納処理
        /// </summary>
        /// <param name="storeRow"></param>
        /// <param name="accountId"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreSharedCriterionPasteForInsert(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView,
                                                        SharedCriterionViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long accountId,
                                                        SQLiteConnection conn,
                                                        Dictionary<string, long> dicSharedListId,
                                                        List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            storeRow.accountId = accountId;
            // Every pasted row is marked as added and edited, whatever the clipboard holds.
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;

            foreach (string adoNetName in dicClipOneData.Keys)
            {
                // -1 is passed because a new row has no shared list yet.
                if (!ucSharedCriterionTab_GridView.IsColumnEditable(-1, adoNetName))
                {
                    continue;
                }

                // The id is null because the row has not been inserted yet.
                // SharedCriterionPasteForInsertOne assigns the id to any errors afterwards.
                StoreSharedCriterionPasteOneCell(storeRow, adoNetName, dicClipOneData[adoNetName], pasteSuccessColList, pasteErrList, null);
            }

            // The reverse lookup of the shared list name runs after the column loop, using the
            // dictionary built once per paste.
            StorePasteReverseLookupSharedListName(ucSharedCriterionTab_GridView, storeRow, dicClipOneData, accountId, null, null, dicSharedListId, pasteSuccessColList, pasteErrList);
        }

    }
}
