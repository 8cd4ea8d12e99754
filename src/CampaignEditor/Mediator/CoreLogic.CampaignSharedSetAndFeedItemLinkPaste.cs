/*
 * Handles clipboard paste into two grids: campaign shared-set rows, where one existing row is
 * updated per call, and feed item link rows. Feed item link lines are inserted when the paste
 * starts on the grid's new row and update existing rows otherwise. Each feed item link paste opens
 * one SQLite connection and transaction for the account. Every clipboard line becomes a
 * column-name-to-value map, is staged in a single reused view row, and is written by SQL commands
 * that are passed by ref so they can be built once and reused for later rows. After the commit,
 * the collected validation targets go to the error check, and per-cell paste errors are shown and
 * stored. The grid's cache and bindings are then refreshed.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region ペースト

        #region SSキャンペーン設定のキャンペーンペーストUPDATE

        /// <summary>
        /// キャンペーン設定ペーストUPDATE
        /// </summary>
        /// <param name="ucCampaignSharedSetTab_GridView"></param>
        /// <param name="pastedColIdx"></param>
        /// <param name="accountId"></param>
        /// <param name="srcId"></param>
        /// <param name="clipStr"></param>
        /// <param name="pasteDirtyInfo"></param>
        /// <param name="storeRow"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicSharedListNameId"></param>
        /// <param name="selectCommand"></param>
        /// <param name="updCommand"></param>
        /// <param name="insUndoCommand"></param>
        /// <param name="delRedoCommand"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void CampaignSharedSetPasteForUpdateOne(
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView,
            int pastedColIdx,
            long accountId,
            long srcId,
            string clipStr,
            DBAccess.Data.DBAccess.PasteDirtyInfoForCampaignSharedSet pasteDirtyInfo,
            CampaignSharedSetViewEntitiesRow storeRow,
            SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            Dictionary<string, long> dicSharedListNameId,
            ref SQLiteCommand selectCommand,
            ref SQLiteCommand updCommand,
            ref SQLiteCommand insUndoCommand,
            ref SQLiteCommand delRedoCommand,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList)
        {
            // The keys of this map are used below as column names and its values as the raw
            // clipboard text of this line, mapped from the column where the paste started.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucCampaignSharedSetTab_GridView.FlexGrid);

            long srcAccountId = accountId;
            long srcCampaignId = 0, srcSharedListId = 0;
            int srcStatus = 0, srcShape = 0;
            // The first argument is true only while selectCommand has not been created yet, which
            // happens on the first row of the loop; afterwards the same command object comes back
            // through the ref parameter.
            dbAccess.GetCampaignSharedSetRowByIdForPaste(
                selectCommand == null, srcId,
                pasteDirtyInfo, conn, ref selectCommand,
                out srcCampaignId, out srcSharedListId, out srcStatus, out srcShape);

            // A deleted row returns before storeRow is touched, so it adds no error, runs no SQL
            // and adds no validation target.
            if (srcShape == (int)ComponentShape.DELETED)
            {
                // TNがない場合はスキップ
                return;
            }

            // storeRow is shared by every row of the paste, so all columns are reset to DBNull
            // first to keep the previous row's values from leaking into this one.
            for (int colIdx = 0; colIdx < storeRow.Table.Columns.Count; colIdx++)
            {
                storeRow[colIdx] = DBNull.Value;
            }

            // Seeds the key and state columns from the database, so columns the paste does not
            // overwrite keep their current values in storeRow.
            storeRow["accountId"] = srcAccountId;
            storeRow["campaignId"] = srcCampaignId;
            storeRow["sharedListId"] = srcSharedListId;
            storeRow["status"] = srcStatus;
            storeRow["shape"] = srcShape;
            storeRow["id"] = srcId;

            // Errors are first collected for this row alone, because this row's error columns are
            // needed separately below.
            List<PasteErrorInfo> pasteErrListForOne = new List<PasteErrorInfo>();

            List<string> pasteSuccessColList = new List<string>();
            StoreCampaignSharedSetPasteForUpdate(
                ucCampaignSharedSetTab_GridView, storeRow, dicClipOneData,
                srcId, srcAccountId, srcCampaignId, srcSharedListId, srcStatus,
                conn, dicCampaignNameId, dicSharedListNameId, pasteSuccessColList, pasteErrListForOne);
            // Merged into the caller's list right away, so errors are kept even when the row is
            // not written afterwards.
            pasteErrList.AddRange(pasteErrListForOne);

            // If no pasted column was stored successfully there is nothing to write, and the row's
            // errors are already recorded.
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }

            // Built from the column names of this row's paste errors, not from the success list;
            // both lists are handed to the update setup.
            var pasteSuccessEditColList = pasteErrListForOne.Select(err => err.ColumnName).ToList();
            // Computed once, before the update setup, so that the undo and redo setups further
            // down receive the same flag value.
            bool setupUpdateCommand = updCommand == null;
            bool pasteDataChanged;

            dbAccess.SetCampaignSharedSetViaPasteOne_SetupUpdateSQLCommand(
                setupUpdateCommand,
                dicClipOneData,
                pasteSuccessColList,
                pasteSuccessEditColList,
                pasteDirtyInfo,
                storeRow,
                srcId,
                conn,
                ref updCommand,
                out pasteDataChanged);

            // pasteDataChanged comes from the setup call; when the pasted values match the stored
            // ones, no undo insert, redo delete or update runs for this row.
            if (pasteDataChanged == false)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            dbAccess.SetCampaignSharedSetViaPasteOne_SetupInsertUndoSQLCommand(setupUpdateCommand, srcId, conn, ref insUndoCommand);
            dbAccess.SetCampaignSharedSetViaPasteOne_SetupDeleteRedoSQLCommand(setupUpdateCommand, srcId, conn, ref delRedoCommand);

            // Undo and redo run before the update, so they execute while row srcId still holds its
            // pre-paste values.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // Registers the updated row for the error check that runs after the commit.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_SHARED_SET, storeRow, ValidTargetDTO.EditType.Update));

            // campaignId may have been replaced by the campaign-name reverse lookup; when it
            // differs from the database value, a Delete target is added for the old combination.
            // Zero IDs are sent as null, e.g. srcSharedListId 0 becomes SharedListId null.
            if ((long)storeRow["campaignId"] != srcCampaignId)
            {
                // キャンペーン変更によるエラークリアの為SharedSetも
                validTargetList.Add(new ValidTargetDTO
                {
                    ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                    CampaignId = srcCampaignId == 0 ? (long?)null : srcCampaignId,
                    SharedListId = srcSharedListId == 0 ? (long?)null : srcSharedListId,
                    ComponetRowId = srcId == 0 ? (long?)null : srcId,
                    RowEditType = ValidTargetDTO.EditType.Delete
                });
            }
        }

        /// <summary>
        /// キャンペーン設定ペースト格納（UPDATE用）
        /// </summary>
        /// <param name="ucCampaignSharedSetTab_GridView"></param>
        /// <param name="storeRow"></param>
        /// <param name="dicClipOneData"></param>
        /// <param name="srcId"></param>
        /// <param name="srcAccountId"></param>
        /// <param name="srcCampaignId"></param>
        /// <param name="srcSharedListId"></param>
        /// <param name="srcStatus"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicSharedListNameId"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreCampaignSharedSetPasteForUpdate(
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView,
            CampaignSharedSetViewEntitiesRow storeRow,
            Dictionary<string, string> dicClipOneData,
            long srcId,
            long srcAccountId,
            long srcCampaignId,
            long srcSharedListId,
            int srcStatus,
            SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            Dictionary<string, long> dicSharedListNameId,
            List<string> pasteSuccessColList,
            List<PasteErrorInfo> pasteErrList)
        {
            // The mask is long.MinValue when shape is empty or ADDED and long.MaxValue otherwise;
            // IsColumnEditable uses it to pick which pasted columns may be written. The caller
            // above sets shape from the database before this call.
            long processMask = long.MinValue;

            // shape設定
            if (string.IsNullOrEmpty(Convert.ToString(storeRow["shape"])) || (int)storeRow["shape"] == (int)ComponentShape.ADDED)
            {
                // TN有り
                processMask = long.MinValue;
            }
            else
            {
                // TN無し
                processMask = long.MaxValue;
            }

            // Non-editable columns in the line are skipped silently, adding neither success nor
            // error. After the direct cells, the campaign-name and shared-list-name reverse
            // lookups run with the same map and the same success and error lists.
            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucCampaignSharedSetTab_GridView.IsColumnEditable(processMask, colName))
                {
                    // 対象列であれば
                    StoreCampaignSharedSetPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }

            // 逆引き
            StorePasteReverseLookup(
                ucCampaignSharedSetTab_GridView,
                storeRow,
                dicClipOneData,
                srcId,
                processMask,
                dicCampaignNameId,
                null,
                pasteSuccessColList,
                pasteErrList);

            // SharedList逆引き
            StorePasteReverseLookupSharedListName(
                ucCampaignSharedSetTab_GridView,
                storeRow,
                dicClipOneData,
                srcAccountId,
                srcId,
                null,
                dicSharedListNameId,
                pasteSuccessColList,
                pasteErrList);
        }

        /// <summary>
        /// 指定された列名と値で、渡されたStoreRowにセットを行う。
        /// </summary>
        /// <param name="storeRow">貼り付けの対象となる行</param>
        /// <param name="colName">貼り付けの対象となる列名</param>
        /// <param name="val">貼り付けの対象となる値</param>
        /// <param name="pasteSuccessColList">貼り付けに成功した列名のリスト</param>
        /// <param name="pasteErrList">貼り付けに失敗した時のリスト(Nullだと格納しない)</param>
        /// <param name="id"> pasteErrListで対象となる行のID</param>
        private void StoreCampaignSharedSetPasteOneCell(CampaignSharedSetViewEntitiesRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // クリップボードからの貼り付けデータが正規化されているかどうかは考慮しなくても良い。
            // 切り取り動作によりclipの値のフォーマットは正規化していることが保障されている為、
            // 項目のメタ情報上の正規化判定結果(値空字文字/nullのいずれか)とコンポーネント上のclipの値が一致することが保障される。

            val = val == null ? "" : val.Trim();

            // 成功か否かを判定する
            bool setSuccess = false;

            // SharedList
            if (colName == "campaignName" || colName == "sharedListName")
            {
                // The returned flag decides whether this column counts as a success; val has
                // already been trimmed, with null turned into an empty string.
                setSuccess = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
            }

            // Columns other than campaignName and sharedListName never reach SetStrRowValue, so
            // they stay false and are not added.
            if (setSuccess)
            {
                pasteSuccessColList.Add(colName);
            }
        }
        #endregion

        #region 表示ダウンロード

        /// <summary>
        /// フィードアイテムリンク一覧の操作ペースト
        /// </summary>
        /// <param name="ucFeedItemLinkTab_GridView"></param>
        internal void FeedItemLinkPaste(ref UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView)
        {
            // Paste error bits from an earlier paste are cleared first, so only errors from this
            // paste remain.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }

            // A Row below zero means there is no current cell to paste into.
            if (ucFeedItemLinkTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }

            SimpleComponentDTO simpleComponentDTO;
            // The active tree selection supplies the AccountID used to open the account's
            // database.
            this.GetActiveTree(out simpleComponentDTO, false);

            // クリップボードの文字列取得及び一次整形
            StringReader reader = GetClipboardString(GetHederNames(ucFeedItemLinkTab_GridView.FlexGrid));

            // 行ごと、かつタブ区切りの配列に分割
            List<string> clipStrs = SplitClipboardString(reader,
                ucFeedItemLinkTab_GridView.FlexGrid.Row, ucFeedItemLinkTab_GridView.FlexGrid.RowSel);


            // The current cell is saved so it can be restored at the end, because the update path
            // changes the selection while clipping the paste range.
            int rowIdx = ucFeedItemLinkTab_GridView.FlexGrid.Row;
            int colIdx = ucFeedItemLinkTab_GridView.FlexGrid.Col;

            // The mode depends only on the current row: starting on the grid's new row inserts
            // every clipboard line, and any other row updates existing rows.
            bool isNew = ucFeedItemLinkTab_GridView.FlexGrid.Rows[ucFeedItemLinkTab_GridView.FlexGrid.Row].IsNew;
            if (isNew)
            {
                FeedItemLinkPasteForInsert(ucFeedItemLinkTab_GridView, clipStrs, simpleComponentDTO.AccountID);
            }
            else
            {
                FeedItemLinkPasteForUpdate(ucFeedItemLinkTab_GridView, clipStrs, simpleComponentDTO.AccountID);
            }

            // Restores the saved cell after the data source has been reset.
            ucFeedItemLinkTab_GridView.FlexGrid.Select(rowIdx, colIdx);
        }

        /// <summary>
        /// Inserts one feed item link per clipboard line in a single transaction, then runs the
        /// error check, reports paste errors and appends the new row IDs to the cache so the grid
        /// shows them.
        /// </summary>
        private void FeedItemLinkPasteForInsert(UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemLinkPasteForInsert()");

            // Every clipboard line is mapped from this same starting column.
            int pastedColIdx = ucFeedItemLinkTab_GridView.FlexGrid.Col;

            // コアのロジックは、DB接続（コネクション）が再利用される限りコマンドを使いまわすので、
            // 行の繰り返しで初回実行時に、プリペアドステートメントが用意される。
            // ループが終わったらステートメントを破棄する。
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;
            // Collects the SQLite rowid of each inserted row for the cache ID list after the
            // transaction.
            List<long> insertedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            // The connection belongs to the account and is closed in the finally block.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                bool committed = false;
                try
                {
                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                    // One detached row from a fresh data table serves as the staging buffer for
                    // every line.
                    var storeRow = new FeedItemLinkViewEntitiesDataTable().NewFeedItemLinkViewEntitiesRow();

                    // Holds the last negative ID handed out; the first call fetches the real
                    // starting point, and each call decrements it.
                    long feedItemLinkIdMin = long.MinValue;

                    foreach (var clipStr in clipStrs)
                    {
                        FeedItemLinkPasteForInsertOne(
                            ucFeedItemLinkTab_GridView,
                            pastedColIdx,
                            accountId,
                            clipStr,
                            storeRow,
                            conn,
                            ref insCommand,
                            ref lastRowIdCommand,
                            ref feedItemLinkIdMin,
                            insertedIdList,
                            validTargetList,
                            pasteErrList);
                    }

                    // committed is set right after Commit, so the catch block never rolls back a
                    // transaction that already succeeded.
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // Validation runs after the commit. If it fails, the exception is caught below,
                    // where no rollback is made on the committed transaction.
                    if (DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_QUICKLINK, accountId, validTargetList, refreshValidResultDlgt) == false)
                    {
                        // Throwing routes a failed check to the catch block below, which logs it
                        // and shows E0001.
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // Paste errors do not abort the paste: committed rows stay, the waiting form
                    // is closed before the warning dialog, and the errors are stored per column.
                    if (pasteErrList.Count > 0)
                    {
                        // SS00-03でWaitingFormを破棄する
                        CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        // 貼り付けエラーが有る場合はエラータイプアイコンを表示する為にDicPasteErrの更新を行う。

                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, quickLinkCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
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
                    // The connection is closed on success and on failure alike; the cache refresh
                    // below runs in every case.
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // After a rollback insertedIdList is empty, since those rows do not exist in the
            // database.
            quickLinkCacheList.IdList.AddRange(insertedIdList.ToArray());
            // Clearing the cache and resetting the bindings between BeginUpdate and EndUpdate
            // makes the grid reload its rows, including the appended ones, while repainting is
            // suspended.
            quickLinkCacheList.ClearCache(false);

            ucFeedItemLinkTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                (ucFeedItemLinkTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemLinkTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 FeedItemLinkPasteForInsert()");
        }

        /// <summary>
        /// Stages one clipboard line into storeRow and inserts it under a new negative feedItemId,
        /// then points its paste errors at the new rowid. The row is inserted even when some of its
        /// cells failed to paste.
        /// </summary>
        private void FeedItemLinkPasteForInsertOne(
            UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView,
            int pastedColIdx,
            long accountId,
            string clipStr,
            FeedItemLinkViewEntitiesRow storeRow,
            SQLiteConnection conn,
            ref SQLiteCommand insCommand,
            ref SQLiteCommand lastRowIdCommand,
            ref long feedItemLinkIdMin,
            List<long> insertedIdList,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList)
        {

            // storeRow is reused for every line, so all columns are reset before this line is
            // staged.
            for (int colIdx = 0; colIdx < storeRow.Table.Columns.Count; colIdx++)
            {
                storeRow[colIdx] = DBNull.Value;
            }

            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemLinkTab_GridView.FlexGrid);

            List<PasteErrorInfo> pasteErrListForOne = new List<PasteErrorInfo>();

            List<string> pasteSuccessColList = new List<string>();
            StoreFeedItemLinkPasteForInsert(ucFeedItemLinkTab_GridView, storeRow, dicClipOneData, accountId, pasteSuccessColList, pasteErrListForOne);

            // insCommand is null only on the first line, which is when the starting negative ID is
            // read and the insert command is built.
            bool setupInsertCommand = insCommand == null;
            if (setupInsertCommand)
            {
                // InsertのIDは、自動連番だと不正値が入力チェックに引っかからないため、負数で採番する
                feedItemLinkIdMin = dbAccess.getMinId(conn, "FeedItemEntities", 0);
            }
            // Decrementing before use gives each line an ID below the current minimum: if getMinId
            // returned -3, the first line gets -4 and the second -5.
            feedItemLinkIdMin--;
            storeRow["feedItemId"] = feedItemLinkIdMin;
            // The ID is both written to storeRow and passed to the setup, so the staged row and
            // the executed insert carry the same value.
            dbAccess.SetFeedItemLinksViaPasteOne_SetupInsertSQLCommand(setupInsertCommand, BizID, storeRow, feedItemLinkIdMin, conn, ref insCommand);
            insCommand.ExecuteNonQuery();
            // The connection's last insert rowid, not feedItemLinkIdMin, is what goes into
            // insertedIdList and into the error entries.
            long lastRowId = conn.LastInsertRowId;

            insertedIdList.Add(lastRowId);

            // Every inserted row becomes an Insert target for the error check after the commit.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_QUICKLINK, storeRow, ValidTargetDTO.EditType.Insert));

            // These errors were recorded with a null id because the row had no ID yet; they now
            // get the new rowid so they point at the inserted row.
            foreach (var errInfo in pasteErrListForOne)
            {
                errInfo.Id = lastRowId;
            }
            pasteErrList.AddRange(pasteErrListForOne);
        }

        /// <summary>
        /// フィードアイテムリンク貼り付け格納
        /// </summary>
        /// <param name="ucFeedItemLinkTab_GridView"></param>
        /// <param name="storeRow"></param>
        /// <param name="dicClipOneData"></param>
        /// <param name="accountId"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreFeedItemLinkPasteForInsert(UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView,
            FeedItemLinkViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long accountId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // accountId is not a pasted column, so it is set directly. Editable columns are then
            // stored with mask -1 and a null row ID, because the row has not been inserted yet.
            storeRow.accountId = accountId;

            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucFeedItemLinkTab_GridView.IsColumnEditable(-1, colName))
                {
                    // 対象列であれば
                    // クリップボードからの貼り付けデータが正規化されているかどうかは渡さない。
                    // 切り取り動作によりclipの値のフォーマットは正規化していることが保障されている為、
                    // 項目のメタ情報上の正規化判定結果(値空字文字/nullのいずれか)とコンポーネント上のclipの値が一致することが保障される。
                    StoreFeedItemLinkPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, null);

                }
            }
        }

        /// <summary>
        /// Updates existing feed item link rows, one per clipboard line, from the top of the
        /// selection; the range is clipped to the number of lines and to the rows above the grid's
        /// last row.
        /// </summary>
        private void FeedItemLinkPasteForUpdate(UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemLinkPasteForUpdate()");

            int pastedColIdx = ucFeedItemLinkTab_GridView.FlexGrid.Col;

            // UcFeedItemLinkTab_GridView（表示ダウンロード）で選択行と非選択行が混ざっている場合、選択行のみ貼り付けられると仕様に記載があるため整理する
            // 貼り付け先の範囲を整理
            int selectedRowBegin = Math.Min(ucFeedItemLinkTab_GridView.FlexGrid.Row, ucFeedItemLinkTab_GridView.FlexGrid.RowSel);
            // Row and RowSel can come in either order, so begin and end are normalized.
            int selectedRowEnd = Math.Max(ucFeedItemLinkTab_GridView.FlexGrid.Row, ucFeedItemLinkTab_GridView.FlexGrid.RowSel);

            // 貼り付け先に影響のないNewRow（末行）を排除する
            int rowCnt = ucFeedItemLinkTab_GridView.FlexGrid.Rows.Count - selectedRowBegin - 1;
            // rowCnt counts rows from selectedRowBegin up to, but not including, the last grid
            // row. Example: 10 rows with begin 3 give rowCnt 6 (rows 3 to 8); with 4 clipboard
            // lines the selection becomes rows 3 to 6 in column 1.
            ucFeedItemLinkTab_GridView.FlexGrid.Select(selectedRowBegin, 1, selectedRowBegin + Math.Min(clipStrs.Count, rowCnt) - 1, 1, false);

            #region 現在行種別チェック

            // The narrowed selection is read back from gridFeedItemLink, and each selected row
            // that is not new is mapped to its ID in the cache list.
            var feedGrid = ucFeedItemLinkTab_GridView.gridFeedItemLink;

            selectedRowBegin = Math.Min(feedGrid.Row, feedGrid.RowSel);
            selectedRowEnd = Math.Max(feedGrid.Row, feedGrid.RowSel);

            // 全選択行取得
            List<long> clickedRowList = new List<long>();
            for (int selectedRow = selectedRowBegin; selectedRow <= selectedRowEnd; selectedRow++)
            {
                if(feedGrid.Rows[selectedRow].IsNew == false)
                {
                    // The fixed header rows are subtracted: with one fixed row, grid row 3 maps to
                    // IdList[2].
                    clickedRowList.Add(quickLinkCacheList.IdList[selectedRow - ucFeedItemLinkTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }
            #endregion
            var validTargetList = new List<ValidTargetDTO>();
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            // All four commands start null and are passed by ref, so any command objects created
            // during the loop persist across iterations.
            SQLiteCommand selectCommand = null;
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                bool committed = false;
                try
                {
                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                    var storeRow = new FeedItemLinkViewEntitiesDataTable().NewFeedItemLinkViewEntitiesRow();

                    // Lines beyond the selectable rows are dropped; the loop indexes
                    // clickedRowList and clipStrs in step.
                    int selectedRowCnt = Math.Min(clipStrs.Count, rowCnt);

                    long feedItemLinkIdMax = long.MinValue;
                    DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemLink pasteDirtyInfo =
                        new DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemLink();
                    // The first clipboard line is mapped only to learn which columns the paste
                    // covers; pasteDirtyInfo receives them, and they are used again after the
                    // commit. clipStrs[0] requires at least one line.
                    Dictionary<string, string> dicClipOneForHearder = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemLinkTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneForHearder.Keys.ToList());

                    for (int idx = 0; idx < selectedRowCnt; idx++)
                    {

                        FeedItemLinkPasteForUpdateOne(
                            ucFeedItemLinkTab_GridView,
                            pastedColIdx,
                            accountId,
                            clickedRowList[idx],
                            clipStrs[idx],
                            pasteDirtyInfo,
                            storeRow,
                            conn,
                            ref selectCommand,
                            ref updCommand,
                            ref insUndoCommand,
                            ref delRedoCommand,
                            ref feedItemLinkIdMax,
                            validTargetList,
                            pasteErrList);
                    }

                    // As in the insert path, committed keeps the catch block from rolling back
                    // after a successful commit.
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // Validation runs after the commit here as well, so a failure is only logged
                    // and reported.
                    if (DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_QUICKLINK, accountId, validTargetList, refreshValidResultDlgt) == false)
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    var pastedColumnNameList = dicClipOneForHearder.Keys.ToList<string>();
                    // Runs for every paste, with or without errors, and before StoreDicPasteErr
                    // adds the new errors.
                    ResolveDicPasteErr(clickedRowList, pastedColumnNameList, pasteErrList, dicPasteErrBitsForTab, quickLinkCacheList.ColumnNames);

                    if (pasteErrList.Count > 0)
                    {
                        // SS00-03でWaitingFormを破棄する
                        CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        // 貼り付けエラーが有る場合はエラータイプアイコンを表示する為にDicPasteErrの更新を行う。

                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, quickLinkCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // No ID list is reset on rollback, because the update path adds nothing to the
                    // cache ID list.
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    Logger.Log.Error("", ex);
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

            // Only the cache is cleared; the ID list stays as it is because updates keep the same
            // rows.
            quickLinkCacheList.ClearCache(false);
            ucFeedItemLinkTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                (ucFeedItemLinkTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemLinkTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 FeedItemLinkPasteForUpdate()");
        }

        #endregion

        #endregion
    }
}
