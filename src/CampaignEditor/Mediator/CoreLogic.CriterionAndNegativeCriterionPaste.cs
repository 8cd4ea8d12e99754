/*
 * Pastes clipboard text into the keyword criterion grid and the negative keyword grid, and writes
 * the results to the account's SQLite database. NegativeCriterionPaste reads the clipboard and
 * splits it into one string per row. It then sends the rows to the insert path or the update path,
 * depending on whether the current grid row is the new-row placeholder. Each path opens one
 * connection and transaction and builds campaign/ad group name-to-id dictionaries. It then calls a
 * per-row method for each clipboard line. That method reuses a single scratch DataRow and SQLite
 * commands that are built on first use and handed back through ref parameters. After commit, the
 * collected ValidTargetDTO list is validated and per-cell paste errors are shown. Finally the grid
 * cache is cleared and the binding reset so the grid reloads from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        // ==============================================================================
        // クリップボード貼り付け（Update）処理
        // ==============================================================================
        private void CriterionPasteForUpdateOne(
                        UcCriterionTab_GridView ucCriterionTab_GridView,        // C1FlexGrid の場合 Dirty 処理追加時にまた必要に・・
                        int pastedColIdx,
                        long accountId,
                        long srcId,
                        string clipStr,
                        DBAccess.Data.DBAccess.PasteDirtyInfoForCriterion pasteDirtyInfo,
                        AdGroupViewCriterionRow storeRow,
                        System.Data.SQLite.SQLiteConnection conn,
                        Dictionary<string, long> dicCampaignNameId,
                        Dictionary<string, long> dicAdGroupNameId,
                        ref System.Data.SQLite.SQLiteCommand selectCommand,
                        ref System.Data.SQLite.SQLiteCommand updCommand,
                        ref System.Data.SQLite.SQLiteCommand insUndoCommand,
                        ref System.Data.SQLite.SQLiteCommand delRedoCommand,
                        ref System.Data.SQLite.SQLiteCommand updLaCommand,
                        ref System.Data.SQLite.SQLiteCommand insLaUndoCommand,
                        ref System.Data.SQLite.SQLiteCommand delLaRedoCommand,
                        ref long undoSaveIdMax,
                        List<ValidTargetDTO> validTargetList,
                        List<PasteErrorInfo> pasteErrList)
        {
            // クリップボード入力（貼り付け）データから、各セルのデータを辞書に格納（2次元→1次元へ）
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucCriterionTab_GridView.FlexGrid);

            // The account comes from the caller. The campaign, ad group and criterion ids, status
            // and edit status are read from the database row identified by srcId.
            long srcAccountId = accountId;
            long srcCampaignId;
            long srcAdGroupId;
            long srcCriterionId;
            int srcStatus;
            int srcEditStatus;
            // The first argument is true only while selectCommand is still null, so the select
            // command is built once and reused through the ref parameter for every later row of
            // the same paste.
            dbAccess.GetCriterionRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand, out srcCampaignId, out srcAdGroupId, out srcCriterionId, out srcStatus, out srcEditStatus);
            if (srcEditStatus == 2)
            {
                //DB存在しない場合、更新対象とせず、次の行へ（1行目指定）
                return;
            }

            // Gridストアデータ格納用RowをNewし、上記行データから各列の値をコピー　※1:n関係の場合を考慮して・・
            AdGroupViewCriterionRow rowCriterionStore = storeRow;
            // storeRow is one row object shared by every pasted line, so all columns are reset to
            // DBNull first; otherwise values converted for the previous line would carry into this
            // one.
            int strRowCount = rowCriterionStore.Table.Columns.Count;
            for (int i = 0; i < strRowCount; i++)
            {
                rowCriterionStore[i] = DBNull.Value;
            }
            // Identity and status columns are taken from the database row, not the clipboard, so
            // the conversion and update steps below always refer to the existing record.
            rowCriterionStore["accountId"] = srcAccountId;
            rowCriterionStore["campaignId"] = srcCampaignId;
            rowCriterionStore["adGroupId"] = srcAdGroupId;
            rowCriterionStore["criterionId"] = srcCriterionId;
            rowCriterionStore["status"] = srcStatus;

            //storeデータを取得するとともに、エラーチェック実施
            List<PasteErrorInfo> pasteErrListForOne = new List<PasteErrorInfo>();
            // Receives the name of each column whose clipboard text converted successfully; the
            // update command is built only from these columns.
            List<string> pasteSuccessColList = new List<string>();
            StoreCriterionPasteForUpdate(ucCriterionTab_GridView, rowCriterionStore, dicClipOneData, srcId, srcAccountId, srcCriterionId, srcStatus, accountId, conn, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrListForOne);
            // Errors are merged into the caller's list before any early return, so they are
            // reported even when the row is skipped.
            pasteErrList.AddRange(pasteErrListForOne);  //エラーを入力引数に組入
            if (pasteSuccessColList.Count == 0)
            {
                //各カラムのエラーチェックに通っていない、または変換非対象列のみの場合、以降の処理がエラーとなるため、貼り付け処理そのものをスキップ
                return;
            }
            // Despite its name, this list holds the column names of this row's paste errors; it is
            // passed together with the success list to the update-command builder.
            List<string> pasteSuccessColListForOne = pasteErrListForOne.Select(err => err.ColumnName).ToList();

            // Update
            bool updCommandNeedsSetup = (updCommand == null);
            // updCommandNeedsSetup is captured before this call because the call may assign
            // updCommand. hasUpdate comes back false when the converted values match the stored
            // ones.
            dbAccess.SetCriterionsViaPasteOne_SetupUpdateSQLCommand(updCommandNeedsSetup, dicClipOneData, pasteSuccessColList, pasteSuccessColListForOne, pasteDirtyInfo, rowCriterionStore, srcId, conn, ref updCommand, out bool hasUpdate);
            if (!hasUpdate)
            {
                //元のデータと差異がない場合、SKIP
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }
            // Undo/Redo
            if (updCommandNeedsSetup)
            {
                // The current maximum undo save id is read from the undo table only when the
                // update command is being built in this call; later rows keep counting from the
                // ref value held by the caller.
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupCriterionEntitiesUndo");
            }
            // Each updated row gets its own undo save id; for example, a stored maximum of 10
            // gives the next rows 11, 12, 13.
            undoSaveIdMax = undoSaveIdMax + 1;
            // The undo and redo commands are prepared for this srcId and executed before the
            // update statement itself runs.
            dbAccess.SetCriterionsViaPasteOne_SetupInsertUndoSQLCommand(updCommandNeedsSetup, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetCriterionsViaPasteOne_SetupDeleteRedoSQLCommand(updCommandNeedsSetup, srcId, conn, ref delRedoCommand);
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            // 実行
            updCommand.ExecuteNonQuery();


            //ラベルのUndo/Redo
            dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(ref insLaUndoCommand, srcCriterionId, ComponentType.KEYWORD, srcId);
            dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(ref delLaRedoCommand, srcCriterionId, ComponentType.KEYWORD);

            //ラベルの貼り付け
            if (pasteDirtyInfo.IsPasted_labelNames)
            {
                // Label associations are updated only when the labelNames column was among the
                // pasted columns.
                dbAccess.SetLabelAssociationsViaPasteOne_SetupUpdate(ref updLaCommand, rowCriterionStore, srcCriterionId, ComponentType.KEYWORD);
            }

            // 整合性チェック対象登録
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, rowCriterionStore, ValidTargetDTO.EditType.UPDATE));

            // 紐付けが変更された場合、紐付け先の整合性も確認
            if (((long)rowCriterionStore["campaignId"]) != srcCampaignId || ((long)rowCriterionStore["adGroupId"]) != srcAdGroupId)
            {
                // If reverse lookup moved the criterion to another campaign or ad group, the
                // former parent is also queued as an unchanged target so its consistency is
                // checked again. Zero ids are passed as null.
                validTargetList.Add(
                    new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.KEYWORD,
                        CampaignId = (srcCampaignId == 0) ? (long?)null : srcCampaignId,
                        AdGroupId = (srcAdGroupId == 0) ? (long?)null : srcAdGroupId,
                        CriterionId = (srcCriterionId == 0) ? (long?)null : srcCriterionId,
                        RowEditType = ValidTargetDTO.EditType.UN_CHANGE
                    });
            }
        }

        // ==============================================================================
        // クリップボード貼り付け（Update）データの格納処理（エラーチェック処理含む）
        // ==============================================================================
        private void StoreCriterionPasteForUpdate(
                        UcCriterionTab_GridView ucCriterionTab_GridView,
                        AdGroupViewCriterionRow storeRow,
                        Dictionary<string, string> dicClipOneData,
                        long srcId,
                        long srcAccountId,
                        long srcCriterionId,
                        int srcStatus,
                        long accountId,
                        System.Data.SQLite.SQLiteConnection conn,
                        Dictionary<string, long> dicCampaignNameId,
                        Dictionary<string, long> dicAdGroupNameId,
                        List<string> pasteSuccessColList,
                        List<PasteErrorInfo> pasteErrList
                        )
        {
            // Only columns present in the clipboard line are visited, and a column is written only
            // if the grid reports it editable for this criterion id.
            foreach (string colName in dicClipOneData.Keys)
            {
                // データ更新可能な列のみ取得
                if (ucCriterionTab_GridView.IsColumnEditable(srcCriterionId, colName))
                {
                    // Per-cell conversion writes into storeRow and records either success or an
                    // error; the campaign/ad group name lookup runs afterwards so it sees the
                    // converted cells.
                    StoreCriterionPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }

            // 紐付け名称の貼り付け（カンペでは単に名称の時もあるので無視）
            StorePasteReverseLookup(ucCriterionTab_GridView, storeRow, dicClipOneData, srcId, srcCriterionId, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);
        }

        // ==============================================================================
        //  貼り付け（Update）データの格納処理（Cell単位、エラーチェック処理含む）
        // ==============================================================================
        private void StoreCriterionPasteOneCell(AdGroupViewCriterionRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id = default)
        {
            // Null clipboard text is treated as an empty string, and surrounding whitespace is
            // always removed before conversion.
            val = val == null ? "" : val.Trim();

            bool ret = false;
            // The column name selects the converter. A column missing from this switch returns
            // immediately, so it is recorded neither as a success nor as an error.
            switch (colName)
            {
                case "campaignName":
                case "adGroupName":
                case "text":
                case "destinationUrl":
                case "advancedUrl":
                case "advancedMobileUrl":
                case "trackingUrl":
                case "feedAttributeTrackingUrlValue":
                case "feedAttributeAdvancedUrlValue":
                case "feedAttributeAdvancedMobileUrlValue":
                case "customParameters":
                    ret = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "labelNames":
                    ret = SetLabelNamesRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "maxCpc":
                    ret = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "userStatus":
                    // Enum columns are converted by name lookup in the named enum set, passed here
                    // as "UserStatus" or the keyword match type.
                    ret = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;
                case "matchTypeDisp":
                    ret = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupCriterionService.KeywordMatchType");
                    break;
                default:
                    return;
            }
            // A column counts as pasted only when its converter returned true.
            if (ret)
            {
                pasteSuccessColList.Add(colName);       //pasteSuccessColListに入っている = DB格納できる様式のデータであることを意味する
            }
        }

        // ==============================================================================
        // 除外キーワードのクリップボード貼り付け処理
        // ==============================================================================
        internal void NegativeCriterionPaste(ref UcNegativeTab_GridView ucNegativeTab_GridView)
        {
            // Error markers from any earlier paste are dropped, so the tab shows only errors from
            // this paste.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }
            // A negative Row means no data row is current (for example, a header click), so there
            // is nothing to paste into.
            if (ucNegativeTab_GridView.FlexGrid.Row < 0)
            {
                // ヘッダークリックならSKIP
                return;
            }

            // The active tree supplies the account id that selects the database connection.
            GetActiveTree(out var tree, false);

            // クリップボード データ取得＋前処理（タブ＋改行削除）
            int row = ucNegativeTab_GridView.FlexGrid.Row;
            // The current row and column are saved so the same cell can be selected again after
            // the grid is rebound.
            int col = ucNegativeTab_GridView.FlexGrid.Col;
            // The grid's header names are passed in, and the result is read line by line.
            StringReader clipsr = GetClipboardString(GetHederNames(ucNegativeTab_GridView.FlexGrid));

            // The text is split into one string per target row, using the current row and the row
            // selection as bounds.
            List<string> clipStrList = SplitClipboardString(clipsr, ucNegativeTab_GridView.FlexGrid.Row, ucNegativeTab_GridView.FlexGrid.RowSel);

            // The placeholder new row means the paste creates records; any existing row means the
            // paste updates records.
            if (ucNegativeTab_GridView.FlexGrid.Rows[ucNegativeTab_GridView.FlexGrid.Row].IsNew)
            {
                NegativeCriterionPasteForInsert(ucNegativeTab_GridView, clipStrList, tree.AccountID);
            }
            else
            {
                NegativeCriterionPasteForUpdate(ucNegativeTab_GridView, clipStrList, tree.AccountID);
            }

            // 貼り付けた行・列を選択状態にする
            ucNegativeTab_GridView.FlexGrid.Select(row, col);
        }

        // ==============================================================================
        // クリップボード貼り付け（Insert）処理
        // ==============================================================================
        private void NegativeCriterionPasteForInsert(
                        UcNegativeTab_GridView ucNegativeTab_GridView,
                        List<string> clipStrs,
                        long accountId
                        )
        {
            Logger.Log.Debug("【DB start】 NegativeCriterionPasteForInsert()");

            // Clipboard cells are mapped to grid columns starting at the current column.
            int clipCellStartColIdx = ucNegativeTab_GridView.FlexGrid.Col;
            
            // DBパフォーマンス向上のため、Insert/Deleteは共通で３つ使いまわす
            System.Data.SQLite.SQLiteCommand insCommand = null;
            // These commands start null and are built by the first row, then reused for the rest
            // of the paste through ref parameters.
            System.Data.SQLite.SQLiteCommand lastRowIdCommand = null;

            // Inert/Update後のチェックへ補てんする情報
            List<long> insertedIdList = new List<long>();
            // Every inserted row is added here and validated together after commit.
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            // DB処理
            long criterionIdMin = Int64.MinValue;
            // Each account has its own SQLite database, and every insert in this paste runs inside
            // a single transaction.
            using (System.Data.SQLite.SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (System.Data.SQLite.SQLiteTransaction tran = conn.BeginTransaction())
                {
                    // Tracks whether the commit happened, so an exception thrown afterwards (for
                    // example by validation) does not try to roll back a committed transaction.
                    bool committed = false;
                    try
                    {
                        // 逆lookupの辞書を作成
                        LoadReverseLookupDictionaly(clipStrs, clipCellStartColIdx, ucNegativeTab_GridView.FlexGrid, conn, out var dicCampaignNameId, out var dicAdGroupNameId);

                        // データセット
                        List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                        // One scratch row is created from a detached table and reused for every
                        // line; it is never added to a table.
                        NegativeCriterionViewEntitiesRow rowNegativeCriterionStore = new NegativeCriterionViewEntitiesDataTable().NewNegativeCriterionViewEntitiesRow();
                        // The campaign and ad group names selected in the tree fill in clipboard
                        // cells that leave these columns out.
                        string treeCampName = GetCampaignName();
                        string treeAdgName = GetAdGroupName();
                        // Lines are inserted in clipboard order, so each new criterion id is one
                        // lower than the one before.
                        foreach (var clipStr in clipStrs)
                        {
                            // 行貼り付け処理本体
                            NegativeCriterionPasteForInsertOne(ucNegativeTab_GridView, clipCellStartColIdx, accountId, treeCampName, treeAdgName, clipStr, rowNegativeCriterionStore, conn, dicCampaignNameId, dicAdGroupNameId, ref insCommand, ref lastRowIdCommand, ref criterionIdMin, insertedIdList, validTargetList, pasteErrList);
                        }

                        // 例外が発生せず、ここまで処理が到達したらコミット
                        tran.Commit();
                        // Set right after the commit so any later failure skips the rollback.
                        committed = true;
                        Logger.Log.Debug("トランザクション コミット");

                        // バリデーションチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, validTargetList, refreshValidResultDlgt))
                        {
                            // Thrown after the commit, so the inserted rows stay in the database;
                            // the catch block below only logs the error and shows the error
                            // message.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // Conversion errors do not stop the insert; the row is stored with the
                        // values that did convert, and the warning is shown afterwards.
                        if (pasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Logger.Log.Debug("貼り付けエラーダイアログ起動");
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                            // Errors are turned into per-column markers keyed by the new row ids,
                            // so the grid can highlight the cells that failed.
                            StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignCriterionCacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        // Rollback also empties the list of inserted ids, so rows that no longer
                        // exist are not added to the grid cache below.
                        if (!committed)
                        {
                            tran.Rollback();
                            insertedIdList.Clear();
                        }
                        Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                    finally
                    {
                        // Closing the connection in finally also covers the error path.
                        conn.Close();
                    }
                }
            }

            // InsertしたRowのIDを特定するため、再度SELECTに備える
            campaignCriterionCacheList.IdList.AddRange(insertedIdList.ToArray());
            // The new ids are added to the id list and the cached rows are dropped, so the next
            // rebind selects them from the database again.
            campaignCriterionCacheList.ClearCache();

            //一度、選択範囲をセットしてから解除する
            ucNegativeTab_GridView.FlexGrid.BeginUpdate();
            // Rebinding is done between BeginUpdate and EndUpdate so the grid repaints once;
            // EndUpdate is in finally so the grid is not left suspended.
            try
            {
                // Scroll位置を先頭行に固定するため、手動でBind
                ((BindingSource)ucNegativeTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                // EndUpdate must pair with the BeginUpdate above even if the rebind throws.
                ucNegativeTab_GridView.FlexGrid.EndUpdate();
            }

            // Logged after the cache and grid refresh, whether or not the database work succeeded.
            Logger.Log.Debug("【DB end】 NegativeCriterionPasteForInsert()");
        }

        // ==============================================================================
        // クリップボード貼り付け（Insert）なのでケースは限定的
        // ※可読性向上のためにネスト削減したので大した意味はない（泣）
        // ==============================================================================
        private void NegativeCriterionPasteForInsertOne
            (
            UcNegativeTab_GridView ucNegativeTab_GridView,  // C1FlexGrid の場合 Dirty 処理追加時にまた必要に・・
            int pastedColIdx,
            long accountId,
            string treeCampName,
            string treeAdgName,
            string clipStr,
            NegativeCriterionViewEntitiesRow storeRow,
            System.Data.SQLite.SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId,
            ref System.Data.SQLite.SQLiteCommand insCommand,
            ref System.Data.SQLite.SQLiteCommand lastRowIdCommand,
            ref long criterionIdMin,
            List<long> insertedIdList,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList
            )
        {
            // Gridストアデータ格納用Rowを初期化
            var rowStore = storeRow;
            // The shared row is reset before each line so no value from the previous line is
            // inserted again.
            int rowCnt = rowStore.Table.Columns.Count;
            for (int i = 0; i < rowCnt; i++)
            {
                rowStore[i] = DBNull.Value;
            }
            // adgroupIDだけはNULLのままだとC1 DataSource的に格納時にエラーになるので・・
            rowStore["adGroupId"] = 0;

            // クリップボード入力（貼り付け）データから、各セルのデータを辞書に格納（2次元→1次元へ）
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucNegativeTab_GridView.FlexGrid);

            // ツリー当該行の補てんデータを投入
            ComplementPasteDefault(dicClipOneData, treeCampName, treeAdgName);

            // This line's errors are kept apart from the caller's list until the inserted row id
            // is known.
            List<PasteErrorInfo> pasteErrListForOne = new List<PasteErrorInfo>();
            List<string> pasteSuccessColList = new List<string>();
            // Cells are converted into rowStore; any cell that fails is recorded as an error and
            // does not stop the insert.
            StoreNegativeCriterionPasteForInsert(ucNegativeTab_GridView, rowStore, dicClipOneData, accountId, conn, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrListForOne);

            // Insert
            bool cmdNeedsSetup = (insCommand == null);
            // The smallest existing criterion id is read once, when the insert command is first
            // built; after that, the ref value passed back by the caller is used.
            if (cmdNeedsSetup)
            {
                criterionIdMin = dbAccess.getMinId(conn, "CampaignCriterionEntities");
            }

            // Each new row gets the next lower id. For example, if the table minimum is m, the
            // first pasted row gets m−1 and the second gets m−2.
            criterionIdMin = criterionIdMin - 1;
            rowStore["criterionId"] = criterionIdMin;
            // The command is built only on the first row and then reused with this row's values.
            dbAccess.SetNegativeCriterionsViaPasteOne_SetupInsertSQLCommand(cmdNeedsSetup, BizID, rowStore, criterionIdMin, conn, ref insCommand);

            // 実行
            insCommand.ExecuteNonQuery();

            // SQLite reports the rowid of the row just inserted on this connection; that rowid is
            // what the grid cache and the error markers refer to.
            long lastInserId = conn.LastInsertRowId;
            insertedIdList.Add(lastInserId);

            // 整合性チェック対象登録
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, rowStore, ValidTargetDTO.EditType.INSERT));

            // Errors for a new row have no id yet (conversion ran with a null id), so each one is
            // given the inserted rowid here.
            foreach (var i in pasteErrListForOne)
            {
                i.Id = lastInserId;
            }
            pasteErrList.AddRange(pasteErrListForOne);
        }

        // ==============================================================================
        // クリップボード貼り付け（Insert）データの格納処理（エラーチェック処理含む（一番ケース少ない））
        // ==============================================================================
        private void StoreNegativeCriterionPasteForInsert(
                        UcNegativeTab_GridView ucNegativeTab_GridView,
                        NegativeCriterionViewEntitiesRow storeRow,
                        Dictionary<string, string> dicClipOneData,
                        long accountId,
                        System.Data.SQLite.SQLiteConnection conn,
                        Dictionary<string, long> dicCampaignNameId,
                        Dictionary<string, long> dicAdGroupNameId,
                        List<string> pasteSuccessColList,
                        List<PasteErrorInfo> pasteErrList
                        )
        {
            // Account, shape and status are fixed for every inserted row: shape marks the row as
            // added and status marks it as edited.
            storeRow.accountId = accountId;
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;

            // Only columns present in the clipboard line are visited.
            foreach (string colName in dicClipOneData.Keys)
            {
                // データ更新可能な列のみ取得
                if (ucNegativeTab_GridView.IsColumnEditable(-1, colName))
                {
                    // ※貼り付けList列は実施しない
                    StoreNegativeCriterionPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, null);
                }
            }

            // 紐付け名称の貼り付け（カンペでは単に名称の時もあるので無視）
            StorePasteReverseLookup(ucNegativeTab_GridView, storeRow, dicClipOneData, null, null, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);
        }

        // ==============================================================================
        // クリップボード貼り付け（Update）処理
        // ※可読性向上のためにネスト削減したので大した意味はない（泣）
        // ==============================================================================
        private void NegativeCriterionPasteForUpdate(
                        UcNegativeTab_GridView ucNegativeTab_GridView,
                        List<string> clipStrs,
                        long accountId
                        )
        {
            // Marks the start of the update path's database work.
            Logger.Log.Debug("【DB start】 NegativeCriterionPasteForUpdate()");

            // Clipboard cells are mapped to grid columns starting at the current column.
            int clipCellStartColIdx = ucNegativeTab_GridView.FlexGrid.Col;

            // 行のヘッダのみ表示されるよう、Selectで調整してみる・・・
            int selRowMin = Math.Min(ucNegativeTab_GridView.FlexGrid.Row, ucNegativeTab_GridView.FlexGrid.RowSel);
            // selRowMax is recomputed below from the target grid after the selection has been
            // adjusted.
            int selRowMax = Math.Max(ucNegativeTab_GridView.FlexGrid.Row, ucNegativeTab_GridView.FlexGrid.RowSel);
            // Counts the rows from the first selected row to the end, minus one. For example, with
            // 20 rows and a first selected row of 5, this gives 14.
            int availableRowCount = ucNegativeTab_GridView.FlexGrid.Rows.Count - selRowMin - 1;     //貼り付け可能な行数
            // The selection in column 1 is resized to the number of rows that will actually
            // receive data. For example, 30 clipboard lines starting at row 5 with 14 rows
            // available select rows 5 to 18.
            ucNegativeTab_GridView.FlexGrid.Select(selRowMin, 1, selRowMin + Math.Min(clipStrs.Count, availableRowCount) - 1, 1);

            // Row and RowSel are read again from this grid because the Select call above has
            // changed them.
            C1.Win.C1FlexGrid.C1FlexGrid targetGrid = ucNegativeTab_GridView.gridNegativeKeyword; ;
            selRowMin = Math.Min(targetGrid.Row, targetGrid.RowSel);
            selRowMax = Math.Max(targetGrid.Row, targetGrid.RowSel);

            // 該当箇所のみ取得
            List<long> selectedIdList = new List<long>();
            // Grid rows map to cached ids by subtracting the fixed header rows. The new-row
            // placeholder is skipped, so it never receives an id.
            for (int i = selRowMin; i <= selRowMax; i++)
            {
                if (!targetGrid.Rows[i].IsNew)
                {
                    // The cached id list has one entry per data row, in grid order.
                    selectedIdList.Add(campaignCriterionCacheList.IdList[i - ucNegativeTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }
            // DBパフォーマンス向上のため、Insert/Deleteは共通で３つ使いまわす
            System.Data.SQLite.SQLiteCommand delCommand = null;
            // Together with delCommand, lastRowIdCommand and delLa, this command is built by the
            // first row that needs it and reused through ref parameters.
            System.Data.SQLite.SQLiteCommand insCommand = null;
            System.Data.SQLite.SQLiteCommand lastRowIdCommand = null;
            System.Data.SQLite.SQLiteCommand delLa = null;

            // Inert/Update後のチェックへ補てんする情報
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            // DB処理
            using (System.Data.SQLite.SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                // All updates in this paste run inside a single transaction on the account's
                // database.
                conn.Open();
                using (System.Data.SQLite.SQLiteTransaction tran = conn.BeginTransaction())
                {
                    // Tracks whether the commit happened, so a validation failure after the commit
                    // does not try to roll back.
                    bool committed = false;
                    try
                    {
                        // 逆lookupの辞書を作成
                        LoadReverseLookupDictionaly(clipStrs, clipCellStartColIdx, ucNegativeTab_GridView.FlexGrid, conn, out var dicCampaignNameId, out var dicAdGroupNameId);

                        // データセット
                        List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                        NegativeCriterionViewEntitiesRow rowNegativeCriterionStore = new NegativeCriterionViewEntitiesDataTable().NewNegativeCriterionViewEntitiesRow();
                        // No more lines are processed than there are rows available below the
                        // starting row; extra clipboard lines are ignored.
                        int clipAvailableRowCount = Math.Min(clipStrs.Count, availableRowCount);
                        // Starts at the minimum value; the per-row method reads the real maximum
                        // when it builds its commands.
                        long undoSaveIdMax = long.MinValue;
                        DBAccess.Data.DBAccess.PasteDirtyInfoForNegativeCriterion pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForNegativeCriterion();
                        // The column set is taken from the first clipboard line only, and that set
                        // is applied to every row in the paste.
                        Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrs[0], clipCellStartColIdx, ucNegativeTab_GridView.FlexGrid); //一行目だけから列名を決める
                        pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                        // Clipboard line i updates the i-th selected id, so the lines and the
                        // selected rows are paired in order.
                        for (int i = 0; i < clipAvailableRowCount; i++)
                        {
                            // 対象行数（self.FlexGrid.RowSel - self.FlexGrid.Row）にクリップボード データがを満たない場合、クリップボードを量のみ行を操作する（あまり使われない？）
                            NegativeCriterionPasteForUpdateOne(ucNegativeTab_GridView, clipCellStartColIdx, accountId, selectedIdList[i], clipStrs[i], pasteDirtyInfo, rowNegativeCriterionStore, conn, dicCampaignNameId, dicAdGroupNameId, ref delCommand, ref insCommand, ref lastRowIdCommand, ref delLa, ref undoSaveIdMax, validTargetList, pasteErrList);
                        }

                        // 例外が発生せず、ここまで処理が到達したらコミット
                        tran.Commit();
                        // Set right after the commit so any later exception skips the rollback.
                        committed = true;
                        Logger.Log.Debug("トランザクション コミット");

                        // バリデーションチェック
                        if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, validTargetList, refreshValidResultDlgt))
                        {
                            // Thrown after the commit; the updates stay in the database and only
                            // the error message is shown.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // Existing error markers for the pasted ids and columns are resolved
                        // first, then markers for this paste's errors are stored.
                        List<string> pasteColNames = dicClipOneData.Keys.ToList();
                        ResolveDicPasteErr(selectedIdList, pasteColNames, pasteErrList, dicPasteErrBitsForTab, campaignCriterionCacheList.ColumnNames);
                        if (pasteErrList.Count > 0)
                        {
                            CloseWaitingForm();
                            Logger.Log.Debug("貼り付けエラーダイアログ起動");
                            Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                            StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, campaignCriterionCacheList.ColumnNames);
                        }
                    }
                    catch (Exception e)
                    {
                        // Rollback happens only if the commit was not reached.
                        if (!committed)
                        {
                            tran.Rollback();
                        }
                        Logger.Log.Error("", e);
                        Message("E0001", ss03_1);
                    }
                    finally
                    {
                        // Closing the connection in finally also covers the error path.
                        conn.Close();
                    }
                }
            }
            // Cached rows are dropped so the rebind reads the updated values from the database.
            campaignCriterionCacheList.ClearCache();
            //一度、選択範囲をセットしてから解除する
            ucNegativeTab_GridView.FlexGrid.BeginUpdate();
            // EndUpdate is in finally so the grid is not left with repainting suspended if the
            // rebind throws.
            try
            {
                // Scroll位置を先頭行に固定するため、手動でBind
                ((BindingSource)ucNegativeTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucNegativeTab_GridView.FlexGrid.EndUpdate();
            }

            // Logged after the grid refresh, whether or not the database work succeeded.
            Logger.Log.Debug("【DB end】 NegativeCriterionPasteForUpdate()");
        }
    }
}
