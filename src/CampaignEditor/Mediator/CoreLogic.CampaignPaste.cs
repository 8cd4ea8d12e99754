/*
 * Pastes tab-separated clipboard text into the campaign grid in one of two ways: as new campaign
 * rows when the focused row is the grid's new row, or as edits to existing rows from the focused
 * row downward. CampaignPaste picks the path. Each path opens one SQLite connection and
 * transaction for the account and loads a name-to-id dictionary for bidding strategies. It then
 * hands each clipboard line to a per-row method that reuses one scratch DataRow and a set of
 * lazily built commands passed by ref. Per-cell failures are gathered as PasteErrorInfo and kept
 * in dicPasteErrBitsForTab; after commit the rows are validated, the campaign cache is cleared and
 * a binding reset redraws the grid.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// 入札戦略名から入札戦略IDを逆引きして格納する
        /// </summary>
        /// <param name="ucGridView"></param>
        private void StorePasteReverseLookupBiddingStrategyName(UcBasicGrid ucGridView, DataRow storeRow, Dictionary<string, string> dicClipOneData, long accountId, long? srcId, long? srcEntityId, Dictionary<string, long> dicBiddingStrategyId,
                                                                List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // When the pasted columns do not include the strategy name there is nothing to
            // resolve, and the id column in storeRow is left as it was.
            if (!dicClipOneData.ContainsKey("biddingStrategyName"))
            {
                return;
            }
            {
                // 逆引きカラムは編集可能か確認
                if (!ucGridView.IsColumnEditable(srcEntityId == null ? -1L : (long)srcEntityId, "biddingStrategyName"))
                {
                    // A read-only name column is skipped without an error. A null srcEntityId
                    // becomes -1, the same key StoreCampaignPasteForInsert uses when it checks
                    // whether a new row's column is editable.
                    return;
                }

                // An empty pasted name clears the strategy: the id is stored as 0 and no lookup is
                // done.
                if (string.IsNullOrEmpty(dicClipOneData["biddingStrategyName"]))
                {
                    storeRow["biddingStrategyId"] = 0;
                    return;
                }

                // The lookup reads the name that the cell-storing step already copied into
                // storeRow, not the raw clip text, so this method must run after
                // StoreCampaignPasteOneCell. A name missing from the dictionary becomes an error
                // for this row, and the column is taken back out of the success list so later
                // steps that read that list no longer count it as stored.
                if (DBNull.Value == storeRow["biddingStrategyName"] || !dicBiddingStrategyId.ContainsKey(Convert.ToString(storeRow["biddingStrategyName"])))
                {
                    pasteErrList.Add(new PasteErrorInfo { Id = srcId, ColumnName = "biddingStrategyName" });
                    pasteSuccessColList.Remove("biddingStrategyName");
                }
                else
                {
                    // Example: if the dictionary maps "S1" to 12 and storeRow holds "S1",
                    // biddingStrategyId becomes 12.
                    storeRow["biddingStrategyId"] = dicBiddingStrategyId[Convert.ToString(storeRow["biddingStrategyName"])];
                }
            }
        }

        /// <summary>
        /// Applies the same reverse lookup to shared list names and the sharedListId column. It is
        /// skipped when the name was not pasted or is read-only, stores 0 for an empty name, and
        /// adds an error entry for a name not found in dicSharedListId.
        /// </summary>
        private void StorePasteReverseLookupSharedListName(UcBasicGrid ucGridView, DataRow storeRow, Dictionary<string, string> dicClipOneData, long accountId, long? srcId, long? srcEntityId, Dictionary<string, long> dicSharedListId,
                                                           List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            if (!dicClipOneData.ContainsKey("sharedListName"))
            {
                return;
            }
            {
                // 逆引きカラムは編集可能か確認
                if (!ucGridView.IsColumnEditable(srcEntityId == null ? -1L : (long)srcEntityId, "sharedListName"))
                {
                    return;
                }

                if (string.IsNullOrEmpty(dicClipOneData["sharedListName"]))
                {
                    storeRow["sharedListId"] = 0;
                    return;
                }

                if (DBNull.Value == storeRow["sharedListName"] || !dicSharedListId.ContainsKey(Convert.ToString(storeRow["sharedListName"])))
                {
                    pasteErrList.Add(new PasteErrorInfo { Id = srcId, ColumnName = "sharedListName" });
                    pasteSuccessColList.Remove("sharedListName");
                }
                else
                {
                    storeRow["sharedListId"] = dicSharedListId[Convert.ToString(storeRow["sharedListName"])];
                }
            }
        }

        /// <summary>
        /// Returns a reader over the clipboard text. The reader starts after the first line when
        /// that line is a copied header row, and at the very start otherwise.
        /// </summary>
        private StringReader RemoveHeader(string text, ISet<string> headerColumnNames)
        {
            var cp = new StringReader(text);

            // クリップボードの文字列の先頭行を取り出してひとまず削除する
            var firstLineStr = cp.ReadLine();
            // Empty text yields no line, so the same reader, already at its end, is returned.
            if (firstLineStr == null)
            {
                // 一行も取れない場合
                return cp;
            }
            // クリップボードコンテンツの先頭行の列がすべてグリッドのヘッダ名
            if (firstLineStr.Split('\t').Length ==
                        firstLineStr.Split('\t').Count(c => headerColumnNames.Contains(c)))
            {
                // ヘッダ行を削除できたので、
                // 読み進んでいる StringReaderを返す
                return cp;
            }

            // リソースを破棄して最初から読み直す
            cp.Dispose();
            // Reaching here means the first line is data, because at least one of its fields is
            // not a visible caption. Example: with captions Name and Budget, "Name\tBudget" is
            // dropped but "Spring\t1000" is kept. A new reader is needed because StringReader
            // cannot rewind. An empty first line splits into one empty field, so it is dropped
            // only if some visible column has an empty caption.
            return new StringReader(text);
        }

        /// <summary>
        /// Builds the set RemoveHeader compares the first clipboard line against: the captions of
        /// visible columns, leaving out column 0. The HashSet merges duplicate captions.
        /// </summary>
        private ISet<string> GetHederNames(C1FlexGrid flexGrid)
        {
            var columnNames = new HashSet<string>();
            foreach (Column col in flexGrid.Cols)
            {
                if (col.Index > 0 && col.Visible)
                {
                    columnNames.Add(col.Caption);
                }
            }
            return columnNames;
        }

        #region public

        // クリップボードから文字列を取り出し、
        // 貼り付ける
        /// <summary>
        /// 文字列貼り付け処理
        /// </summary>
        /// <param name="ucCampaignTab_GridView"></param>
        internal void CampaignPaste(ref UcCampaignTab_GridView ucCampaignTab_GridView)
        {
            // Paste error bits left over from an earlier paste on this tab are dropped first, so
            // after the refresh only this paste's failures are marked.
            if (this.dicPasteErrBitsForTab.Count > 0)
            {
                this.dicPasteErrBitsForTab.Clear();
            }

            // Row is negative when the grid has no current cell, and then there is no anchor to
            // paste at.
            if (0 > ucCampaignTab_GridView.FlexGrid.Row)
            {
                return;
            }

            SimpleComponentDTO rootNode;
            // The active tree's root supplies AccountID, which both paste paths use to open the
            // connection for that account.
            this.GetActiveTree(out rootNode, false);
            // The visible captions let a header line copied along with the data be recognised. The
            // current Row and RowSel are passed to SplitClipboardString together with the text.
            var sr = this.GetClipboardString(GetHederNames(ucCampaignTab_GridView.FlexGrid));
            var items = this.SplitClipboardString(sr, ucCampaignTab_GridView.FlexGrid.Row, ucCampaignTab_GridView.FlexGrid.RowSel);

            // The focused cell is saved because the update path reselects rows to match the number
            // of pasted lines; it is restored at the end.
            int currentRow = ucCampaignTab_GridView.FlexGrid.Row;
            int currentCol = ucCampaignTab_GridView.FlexGrid.Col;

            // Whether the focused row is the grid's new row decides the path for the whole paste.
            // Either the lines become new campaigns, or they overwrite existing rows starting at
            // the focused one.
            if (ucCampaignTab_GridView.FlexGrid.Rows[ucCampaignTab_GridView.FlexGrid.Row].IsNew)
            {
                // 新規行へペーストの場合：insert
                this.CampaignPasteForInsert(ucCampaignTab_GridView, items, rootNode.AccountID);
            }
            else
            {
                // 行編集：update
                this.CampaignPasteForUpdate(ucCampaignTab_GridView, items, rootNode.AccountID);
            }

            ucCampaignTab_GridView.FlexGrid.Select(currentRow, currentCol);
        }
        #endregion

        #region private

        private void CampaignPasteForInsert(UcCampaignTab_GridView ucCampaignTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug($"【DB start】 {nameof(this.CampaignPasteForInsert)}()");

            // 現在グリッドの列index
            int pastedColIdx = ucCampaignTab_GridView.FlexGrid.Col;

            // These commands start null and are built on the first line by
            // CampaignPasteForInsertOne through ref, then reused for the following lines. A null
            // insCommand is also how that method recognises the first line.
            var insCommand = null as SQLiteCommand;
            var insLaCommand = null as SQLiteCommand;
            var lastRowIdCommand = null as SQLiteCommand;
            var dicBiddingStrategyId = null as Dictionary<string, long>;

            // 挿入したデータのid
            var srcIdList = new List<long>();

            var validTargetList = new List<ValidTargetDTO>(); // 検証対象

            // DB接続
            var conn = SSDbConnection.CreateConnection(accountId);
            // One connection and one transaction cover all pasted lines, so an exception on any
            // line before commit rolls back every insert of this paste.
            conn.Open();

            // ACCESSのトランザクション相当
            using (var trans = conn.BeginTransaction())
            {
                bool isCommitted = false;
                try
                {
                    // The bidding strategy name-to-id dictionary is loaded once, before the loop,
                    // over the same connection and from the same clipboard lines and start column.
                    LoadReverseLookupDictionalyBiddingStrategyName(clipStrs, pastedColIdx, ucCampaignTab_GridView.FlexGrid, conn, out dicBiddingStrategyId);

                    var pasteErrList = new List<PasteErrorInfo>(); // エラー情報

                    // A single scratch row is reused for every line; CampaignPasteForInsertOne
                    // blanks it before filling it.
                    var storeRow = new CampaignViewEntitiesDataTable().NewCampaignViewEntitiesRow();
                    // This is only a placeholder: on the first line it is replaced by getMinId and
                    // then decremented for each line.
                    var campaignIdMin = long.MinValue;

                    // The label command is created here, unlike the others, and is passed in
                    // already built.
                    insLaCommand = conn.CreateCommand();

                    foreach (var clipStr in clipStrs)
                    {
                        this.CampaignPasteForInsertOne(ucCampaignTab_GridView, pastedColIdx, accountId, clipStr,
                            storeRow, conn, dicBiddingStrategyId,
                            ref insCommand, ref insLaCommand, ref lastRowIdCommand, ref campaignIdMin,
                            srcIdList, validTargetList, pasteErrList);
                    }

                    // Commit comes before ErrorCheck, so a failed check or a later exception no
                    // longer rolls anything back. isCommitted keeps the catch block from calling
                    // Rollback on a finished transaction, and the inserted ids stay recorded.
                    trans.Commit();
                    isCommitted = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // エラーチェックを実行
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.Campaign, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // エラーがある場合はメッセージを表示
                    if (0 < pasteErrList.Count)
                    {
                        this.CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");

                        this.Message("Message", "W0104", this.ss03_1); // エラーが発生しました、とりあえずW0104にする
                                                                       // エラー情報を辞書に格納（すぐ下のリフレッシュでエラービットがリセットされてしまうので、辞書に格納しておくしかない。
                        this.StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.campaignCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // This happens only before commit: the inserts are undone and both lists
                    // emptied, so below no ids enter the cache and no tree nodes are added.
                    if (!isCommitted)
                    {
                        trans.Rollback();
                        srcIdList.Clear();
                        validTargetList.Clear();
                    }

                    Logger.Log.Error(String.Empty, ex);

                    // The same generic message covers database failures and a failed error check.
                    this.Message("E0001", this.ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        // The connection is closed on success and failure alike, before the cache
                        // and grid are refreshed below.
                        conn.Close();
                    }
                }
            }

            // 更新したIDを記憶
            this.campaignCacheList.IdList.AddRange(srcIdList); // キャッシュ用に記憶する

            // dbへの追加確定後にキャッシュを削除
            // エラーがある場合は、キャッシュを削除してリフレッシュ
            this.campaignCacheList.ClearCache(false); // キャッシュクリア

            // Resetting the bindings after the cache was cleared makes the grid fetch its rows
            // again. BeginUpdate/EndUpdate hold off repainting during the reset, and the finally
            // block resumes painting even if the reset throws.
            ucCampaignTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                (ucCampaignTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucCampaignTab_GridView.FlexGrid.EndUpdate();
            }

            // ツリーノードを追加
            foreach (var ele in validTargetList)
            {
                // Each inserted campaign gets a tree node, keyed by the CampaignId in the
                // validation entry built from its stored row.
                this.AddCampaignTreeNode(accountId, (long)ele.CampaignId);
            }

            Logger.Log.Debug($"【DB end】 {nameof(this.CampaignPasteForInsert)}()");
        }

        /// <summary>
        /// クリップ文字列1行分を新規行としてDBに格納する
        /// </summary>
        private void CampaignPasteForInsertOne(UcCampaignTab_GridView ucCampaignTab_GridView,
            int pastedColIdx, long accountId, string clipStr,
            CampaignViewEntitiesRow storeRow,
            SQLiteConnection conn,
            Dictionary<string, long> dicBiddingStrategyId,
            ref SQLiteCommand insCommand,
            ref SQLiteCommand insLaCommand,
            ref SQLiteCommand lastRowIdCommand,
            ref long campaignIdMin,
            List<long> insertedIdList,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList)
        {
            // storeRow is shared across lines, so every column is reset to DBNull first; otherwise
            // values pasted for the previous line would be inserted again for this one.
            for (var col = 0; col < storeRow.Table.Columns.Count; col++)
            {
                storeRow[col] = DBNull.Value;
            }

            // 辞書クリップを作る
            var dicClipOneData = this.MakeDicClipOneData(
                clipStr,
                pastedColIdx,
                ucCampaignTab_GridView.FlexGrid);

            // 格納
            var pasteErrInfoList = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            // Fills defaults and pasted values into storeRow. Per-cell failures go to the local
            // pasteErrInfoList, and these entries have no id yet.
            this.StoreCampaignPasteForInsert(
                ucCampaignTab_GridView,
                storeRow, dicClipOneData, accountId, conn,
                dicBiddingStrategyId,
                pasteSuccessColList,
                pasteErrInfoList);

            bool isFirstTime = null == insCommand;
            if (isFirstTime)
            {
                // The starting point is read once per paste; later lines continue from the counter
                // the caller holds through ref.
                campaignIdMin = this.dbAccess.getMinId(conn, "CampaignEntities", 0);
            }
            // New campaign ids count down from the value getMinId returned. If it returned -3,
            // three pasted lines get -4, -5 and -6, and decrementing before use keeps even the
            // first one different from the returned value.
            campaignIdMin--;
            storeRow["campaignId"] = campaignIdMin;

            // On the first line the setup call receives a null insCommand and isFirstTime true.
            // After that, the command built then is passed back in.
            this.dbAccess.SetCampaignsViaPasteOne_SetupInsertSQLCommand(
                isFirstTime, this.BizID, storeRow, campaignIdMin, conn, ref insCommand);

            insCommand.ExecuteNonQuery();

            // SELECT last_insert_rowid(); SQL1回よりも、メソッド呼び出しのほうが速いといのもあり。
            var id = conn.LastInsertRowId;
            // The SQLite rowid of the new row, not its negative campaignId, goes into the id list
            // that CampaignPasteForInsert adds to the cache's IdList.
            insertedIdList.Add(id);

            // キャンペーン のラベル紐づけ
            this.dbAccess.SetLabelAssociationsViaPasteOne_SetupInsert(conn, storeRow, ComponentType.Campaign);

            // エラーチェックのための情報を保持
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.Campaign, storeRow, ValidTargetDTO.EditType.Insert));

            // エラー情報に取得したIDを付加
            foreach (var pasteErrInfo in pasteErrInfoList)
            {
                // These errors were recorded before the row existed; now they get its rowid so
                // StoreDicPasteErr can tie them to the row.
                pasteErrInfo.Id = id;
            }
            // エラー情報を保持
            pasteErrList.AddRange(pasteErrInfoList);
        }

        /// <summary>
        /// 指定の行に指定の文字列を貼り付ける―――insert
        /// </summary>
        private void StoreCampaignPasteForInsert(UcCampaignTab_GridView ucCampaignTab_GridView,
                                            CampaignViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
                                            long accountId, SQLiteConnection conn,
                                            Dictionary<string, long> dicBiddingStrategyId,
                                            List<string> pasteSuccessColList,
                                            List<PasteErrorInfo> pasteErrList)
        {
            // キャンペーン アカウントID
            storeRow.accountId = accountId;
            // キャンペーン ユーザステータス
            storeRow.userStatus = this.codeMaster.GetDisplayValue("UserStatus", 1);
            // キャンペーン ターゲット地域 / 地域(除外)
            storeRow.includedProvincesType = this.codeMaster.GetDisplayValue("CampaignService.GeoTargetType", 0);
            storeRow.excludedProvincesType = this.codeMaster.GetDisplayValue("CampaignService.NegativeGeoTargetType", 2);
            // New rows are marked as added and edited before the pasted values are applied, so a
            // pasted column of the same name can still overwrite these defaults.
            storeRow.shape = (int)ComponentShape.ADDED;
            // キャンペーン ステータス
            storeRow.status = (int)ComponentStatus.EDITED;

            foreach (var colName in dicClipOneData.Keys)
            {
                // -1 is the entity id used for a new row when asking whether a column may be
                // edited.
                if (ucCampaignTab_GridView.IsColumnEditable(-1L, colName))
                {
                    // 入力値簡易チェック
                    if (colName == "biddingStrategyType" && false == string.IsNullOrEmpty(dicClipOneData[colName]) && false == this.codeMaster.IsExists("BiddingStrategyType", dicClipOneData[colName]))
                    {
                        // A non-empty bidding strategy type that is not a BiddingStrategyType code
                        // is rejected and not stored; an empty value passes the check and is
                        // stored.
                        pasteErrList.Add(new PasteErrorInfo { ColumnName = colName });
                    }
                    else
                    {
                        this.StoreCampaignPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, null);
                    }
                }
                else
                {
                    // 入力値簡易チェック
                    if (colName == "biddingStrategyType" && false == string.IsNullOrEmpty(dicClipOneData[colName]) && false == this.codeMaster.IsExists("BiddingStrategyType", dicClipOneData[colName]))
                    {
                        // Read-only columns are not stored, but an invalid strategy type in one is
                        // still reported as an error.
                        pasteErrList.Add(new PasteErrorInfo { ColumnName = colName });
                    }
                }
            }

            // render 用も
            this.StorePasteReverseLookupBiddingStrategyName(ucCampaignTab_GridView,
                storeRow, dicClipOneData,
                accountId, null, null, dicBiddingStrategyId,
                pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// 行選択の判定後、複数行貼り付けのUpdate
        /// </summary>
        private void CampaignPasteForUpdate(UcCampaignTab_GridView ucCampaignTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug($"【DB start】 {nameof(this.CampaignPasteForUpdate)}()");

            // 現在グリッドの列index
            int pastedColIdx = ucCampaignTab_GridView.FlexGrid.Col;

            #region 貼る行数分 行選択を加工して選択する
            // 一旦選択を解除し、フォーカスされたセルから縦にクリップボードコンテンツ分の行を選択しなおす
            int selEnd = Math.Min(ucCampaignTab_GridView.FlexGrid.Row, ucCampaignTab_GridView.FlexGrid.RowSel);
            // Despite the names, selEnd is the top row of the selection and selStart the bottom
            // one.
            int selStart = Math.Max(ucCampaignTab_GridView.FlexGrid.Row, ucCampaignTab_GridView.FlexGrid.RowSel);

            // This counts the rows from selEnd to the last grid row, minus one, so the grid's last
            // row is never counted. Example: 10 rows and selEnd 7 give 2, meaning rows 7 and 8.
            int availableRowCountFromCurrentFocusedRow = ucCampaignTab_GridView.FlexGrid.Rows.Count - selEnd - 1;
            // Clipboard lines beyond the available rows are dropped. A taller original selection
            // is replaced by one exactly as tall as the lines that fit.
            int focusRowCount = Math.Min(clipStrs.Count, availableRowCountFromCurrentFocusedRow);

            // Selects column 1 of the target rows. From here on the selection, not the clipboard,
            // decides which rows' ids are collected.
            ucCampaignTab_GridView.FlexGrid.Select(selEnd, 1, selEnd + focusRowCount - 1, 1, false);

            var flexGrid = ucCampaignTab_GridView.gridCampaign;
            // The range is read back after Select, so the loop follows the selection the grid
            // actually applied.
            int selEnd2 = Math.Min(flexGrid.Row, flexGrid.RowSel);
            int selStart2 = Math.Max(flexGrid.Row, flexGrid.RowSel);
            #endregion

            // 元データid
            var srcIdList = new List<long>();
            // Grid row indexes include the fixed rows, so Rows.Fixed is subtracted to index
            // IdList. With one fixed row, grid row 3 maps to IdList[2].
            for (int rowIdx = selEnd2; rowIdx <= selStart2; rowIdx++)
            {
                // 新規入力行はスルー
                if (flexGrid.Rows[rowIdx].IsNew)
                {
                    // A new input row has no entry in the cache, so no id is taken for it.
                    continue;
                }

                // 行番号からキャッシュ上のインデックスを取得、そこからIDを入手
                srcIdList.Add(this.campaignCacheList.IdList[rowIdx - ucCampaignTab_GridView.FlexGrid.Rows.Fixed]);
            }

            // 追加編集行情報
            SQLiteCommand selectCommand = null;

            // キャンペーンエンティティ：編集
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;

            // キャンペーンラベル：ラベル割当て
            // キャンペーンラベル：ラベル割当て編集
            SQLiteCommand updLaCommand = null;
            SQLiteCommand insLaUndoCommand = null;
            SQLiteCommand delLaRedoCommand = null;

            var dicBiddingStrategyId = null as Dictionary<string, long>;

            var validTargetList = new List<ValidTargetDTO>(); // 検証対象

            // DB接続
            var conn = SSDbConnection.CreateConnection(accountId);
            // As in the insert path, one transaction spans every pasted line.
            conn.Open();

            // ACCESSのトランザクション相当
            using (var trans = conn.BeginTransaction())
            {
                bool isCommitted = false;
                try
                {
                    LoadReverseLookupDictionalyBiddingStrategyName(clipStrs, pastedColIdx, ucCampaignTab_GridView.FlexGrid, conn, out dicBiddingStrategyId);

                    var pasteErrList = new List<PasteErrorInfo>(); // エラー情報

                    var storeRow = new CampaignViewEntitiesDataTable().NewCampaignViewEntitiesRow();
                    // This uses the same bound as the row selection above, so lines that had no
                    // row to go to are not pasted.
                    int clipsCount = Math.Min(clipStrs.Count, availableRowCountFromCurrentFocusedRow);
                    // Placeholder; it is replaced by getMaxUndoSaveId in the call that builds the
                    // update command.
                    var undoSaveIdMax = long.MinValue;

                    // 編集行の差異特定
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForCampaign();
                    // The first line alone fixes which columns count as pasted for the whole
                    // paste, since every line starts at the same pastedColIdx.
                    var dicClipOneData = this.MakeDicClipOneData(
                        clipStrs[0],
                        pastedColIdx,
                        ucCampaignTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                    // The label commands are created up front and handed to each line already
                    // built; the entity commands stay null until the first line builds them.
                    updLaCommand = conn.CreateCommand();
                    insLaUndoCommand = conn.CreateCommand();
                    delLaRedoCommand = conn.CreateCommand();

                    for (int i = 0; i < clipsCount; i++)
                    {
                        this.CampaignPasteForUpdateOne(ucCampaignTab_GridView, pastedColIdx,
                            accountId, srcIdList[i], clipStrs[i],
                            pasteDirtyInfo, storeRow, conn, dicBiddingStrategyId,
                            ref selectCommand, ref updCommand,
                            ref insUndoCommand, ref delRedoCommand,
                            ref updLaCommand, ref insLaUndoCommand, ref delLaRedoCommand,
                            ref undoSaveIdMax,
                            validTargetList, pasteErrList);
                    }

                    // As in the insert path, ErrorCheck runs after commit, so its failure is only
                    // logged and reported, not rolled back.
                    trans.Commit();
                    isCommitted = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // エラーチェックを実行
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.Campaign, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    var pastedColumnNames = dicClipOneData.Keys.ToList();
                    // ResolveDicPasteErr receives every target id and every pasted column, not
                    // only the failed ones, and runs before this paste's errors are stored.
                    this.ResolveDicPasteErr(srcIdList, pastedColumnNames, pasteErrList, this.dicPasteErrBitsForTab, this.campaignCacheList.ColumnNames);

                    // エラーがある場合はメッセージを表示
                    if (0 < pasteErrList.Count)
                    {
                        this.CloseWaitingForm();

                        Logger.Log.Debug("貼り付けエラーダイアログ起動");

                        this.Message("Message", "W0104", this.ss03_1); // エラーが発生しました、とりあえずW0104にする
                                                                       // エラー情報を辞書に格納（すぐ下のリフレッシュでエラービットがリセットされてしまうので、辞書に格納しておくしかない。
                        this.StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.campaignCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    if (!isCommitted)
                    {
                        trans.Rollback();
                    }

                    Logger.Log.Error(String.Empty, ex);

                    this.Message("E0001", this.ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // dbへの更新確定後にキャッシュを削除
            // エラーがある場合は、キャッシュを削除してリフレッシュ
            this.campaignCacheList.ClearCache(false); // キャッシュクリア

            // Unlike the insert path, no ids are added to IdList and no tree nodes are created,
            // because the edited rows already exist.
            ucCampaignTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                (ucCampaignTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucCampaignTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug($"【DB end】 {nameof(this.CampaignPasteForUpdate)}()");
        }

        /// <summary>
        /// Writes one clipboard line over the existing campaign with id srcId: it writes an undo
        /// entry, deletes redo entries, then updates the row. Lines for deleted rows, lines with no
        /// storable cell and lines equal to the stored data change nothing.
        /// </summary>
        private void CampaignPasteForUpdateOne(UcCampaignTab_GridView ucCampaignTab_GridView,
                                            int pastedColIdx, long accountId, long srcId, string clipStr,
                                            DBAccess.Data.DBAccess.PasteDirtyInfoForCampaign pasteDirtyInfo,
                                            CampaignViewEntitiesRow storeRow,
                                            SQLiteConnection conn,
                                            Dictionary<string, long> dicBiddingStrategyId,
                                            ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand,
                                            ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand,
                                            ref SQLiteCommand updLaCommand, ref SQLiteCommand insLaUndoCommand, ref SQLiteCommand delLaRedoCommand,
                                            ref long undoSaveIdMax,
                                            List<ValidTargetDTO> validTargetList,
                                            List<PasteErrorInfo> pasteErrList)
        {
            #region いったん辞書に入れる
            // 辞書クリップを作る
            var dicClipOneData = this.MakeDicClipOneData(
                clipStr,
                pastedColIdx,
                ucCampaignTab_GridView.FlexGrid);

            var tmp_accountId = accountId;
            #endregion

            #region 行と行バージョンの取得
            // Reads the current campaignId and statuses for srcId. A null selectCommand makes this
            // call build the command, and later lines reuse it.
            this.dbAccess.GetCampaignRowByIdForPaste(
                null == selectCommand, srcId, pasteDirtyInfo, conn, ref selectCommand,
                out long campaignId, out int campaignStatus, out int entityStatus);

            // ステータスが「削除」ならスルー
            if ((CampaignEditor.DBAccess.DTO.ComponentShape)entityStatus == CampaignEditor.DBAccess.DTO.ComponentShape.DELETED)
            {
                // Deleted rows are left untouched: no undo entry, no validation target, and none
                // of their cell errors are reported.
                return;
            }
            #endregion

            #region Update
            // 上書き情報をrowにいったん格納
            for (var col = 0; col < storeRow.Table.Columns.Count; col++)
            {
                // The scratch row is blanked and then given the key columns read from the
                // database, so the update and validation act on the right campaign.
                storeRow[col] = DBNull.Value;
            }
            storeRow["accountId"] = tmp_accountId;
            storeRow["campaignId"] = campaignId;
            storeRow["status"] = campaignStatus;

            var pasteErrInfoList = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            this.StoreCampaignPasteForUpdate(
                ucCampaignTab_GridView,
                storeRow, dicClipOneData, srcId, tmp_accountId, campaignId, campaignStatus, conn,
                dicBiddingStrategyId,
                pasteSuccessColList,
                pasteErrInfoList);
            // Cell errors are kept even when the line ends up not being written.
            pasteErrList.AddRange(pasteErrInfoList);
            if (0 == pasteSuccessColList.Count)
            {
                // どうやら更新可能なセルは一つもなかったぽ
                return;
            }

            // SQL組み立て
            var errColumnNames = pasteErrInfoList.Select(err => err.ColumnName).ToList();
            // This is read before the setup call, since that call may build updCommand.
            bool isFirstTime = null == updCommand;
            this.dbAccess.SetCampaignsViaPasteOne_SetupUpdateSQLCommand(
                isFirstTime, dicClipOneData, pasteSuccessColList, errColumnNames, pasteDirtyInfo,
                storeRow, srcId, conn,
                ref updCommand,
                out bool isUpdated);

            // When no column differs from the stored row, nothing is written and no undo id is
            // used.
            if (false == isUpdated)
            {
                Logger.Log.Debug($"元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            if (isFirstTime)
            {
                // The counter is seeded once, and each written line takes the next number; a
                // stored maximum of 40 gives 41, 42 and so on.
                undoSaveIdMax = this.dbAccess.getMaxUndoSaveId(conn, "CampaignEntitiesUndo");
            }
            undoSaveIdMax++;
            this.dbAccess.SetCampaignsViaPasteOne_SetupInsertUndoSQLCommand(
                isFirstTime, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            this.dbAccess.SetCampaignsViaPasteOne_SetupDeleteRedoSQLCommand(
                isFirstTime, srcId, conn, ref delRedoCommand);

            // The order is fixed: the undo entry is written first, then redo entries for this id
            // are deleted, and only then is the row updated.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();
            #endregion

            #region キャンペーン ラベル紐づけ
            // Label undo and redo are prepared for every written line, but the label update only
            // when the labelNames column was part of the paste.
            this.dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(ref insLaUndoCommand, campaignId, ComponentType.Campaign, srcId);
            this.dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(ref delLaRedoCommand, campaignId, ComponentType.Campaign);
            if (true == pasteDirtyInfo.IsPasted_labelNames)
            {
                this.dbAccess.SetLabelAssociationsViaPasteOne_SetupUpdate(ref updLaCommand, storeRow, campaignId, ComponentType.Campaign);
            }
            #endregion

            // エラーチェックのための情報を保持
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.Campaign, storeRow, ValidTargetDTO.EditType.Update));

            // キャンペーンIDが変更された(本来ありえない)
            if (0 != campaignId && (long)storeRow["campaignId"] != campaignId)
            {
                // storeRow["campaignId"] was set from the database above, so it can differ only if
                // the pasted values replaced it. The old id is then also queued for validation as
                // a deletion.
                validTargetList.Add(new ValidTargetDTO
                {
                    ComponentType = ComponentType.Campaign,
                    CampaignId = 0 != campaignId ? (long?)campaignId : null,
                    RowEditType = ValidTargetDTO.EditType.Delete
                });
            }
        }
        #endregion
    }
}
