/*
 * Pastes clipboard lines into the retargeting relation grid by writing them to the account's
 * SQLite database, either as new rows or as updates to the selected existing rows, and routes a
 * retargeting list paste to its update path. Each bulk method opens one connection and
 * transaction, builds name-to-id lookup dictionaries once for all lines, then calls a per-row
 * method that reuses one scratch DataRow and SQL commands passed by ref so they are built on first
 * use. After commit, the gathered ValidTargetDTO list goes to ErrorCheck, paste errors are stored
 * per row id and shown in a warning dialog, and the cache is cleared and the grid bindings reset.
 */
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using C1.Win.C1FlexGrid;
using System.Diagnostics;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.Mediator
{
    partial class CoreLogic
    {
        /// ------------------------------------------------------------------------------- コピー＆ペーストタブ用
        #region リターゲティング：貼り付けInsert
        /// <summary>
        /// リターゲティング貼り付けInsert（DB）
        /// </summary>
        private void RetargetingRelationPasteForInsert(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, List<string> clipStrs, long accountId)
        {
            Common.Logger.Log.Debug("【DB start】 RetargetingRelationPasteForInsert()");
            // The current column is the paste's starting column; it is passed with the grid to the
            // dictionary loaders and to MakeDicClipOneData for every line.
            var pastedColIdx = ucRetargetingRelationTab_GridView.FlexGrid.Col;
            // Starts null and is passed by ref to every row; `insCommand is null` is the setup
            // method's "new" flag, so the command is built on the first row and reused for the
            // rest.
            SQLiteCommand insCommand = null;

            // Ids of the rows inserted in this paste; appended to the cache's id list only after
            // the transaction block ends.
            var insertedIdList = new List<long>();
            // Filled with one INSERT target per row and handed to ErrorCheck after commit.
            var validTargetList = new List<ValidTargetDTO>();

            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                // All inserts share this transaction. If any row throws, Commit is never reached
                // and the transaction is disposed uncommitted, which rolls the whole paste back.
                using (var tran = conn.BeginTransaction())
                {
                    // Built once from every clipboard line on this connection and shared by every
                    // row, so names are resolved against one lookup per paste.
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid, conn, out var dicCampaignNameId, out var dicAdGroupNameId);
                    LoadReverseLookupDictionalyTargetListName(clipStrs, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid, conn, out var dicTargetListNameId);

                    var pasteErrList = new List<PasteErrorInfo>();
                    // One scratch row serves every line; the per-row method resets all its columns
                    // to DBNull first so values from the previous line cannot carry over.
                    var storeRow = new RetargetingListAssociationsViewDataTable().NewRetargetingListAssociationsViewRow();

                    // Tree selection names are read once before the loop and passed unchanged to
                    // each row.
                    var treeCampName = GetCampaignName();
                    var treeAdgName = GetAdGroupName();

                    foreach (var clipStr in clipStrs)
                    {
                        RetargetingRelationPasteForInsertOne(ucRetargetingRelationTab_GridView, pastedColIdx, accountId, treeCampName, treeAdgName, clipStr, storeRow, conn, dicCampaignNameId, dicAdGroupNameId, dicTargetListNameId, ref insCommand, insertedIdList, validTargetList, pasteErrList);
                    }
                    // Commit comes before ErrorCheck, so if the check fails and the exception is
                    // thrown, the inserted rows stay in the database.
                    tran.Commit();
                    Common.Logger.Log.Debug("トランザクション コミット");

                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.RETARGETING_RELATION, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // 貼り付けエラーがあった場合、エラーダイアログを起動する
                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed first so the warning dialog is not left
                        // behind it.
                        CloseWaitingForm();

                        Common.Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1);
                        // Stored after the dialog; each entry already carries the id of the row it
                        // belongs to.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, retargetingRelationCacheList.ColumnNames);
                    }
                }
            }

            // キャッシュの再作成と画面の表示を更新する
            retargetingRelationCacheList.IdList.AddRange(insertedIdList.ToArray());
            // The new ids are added to IdList just above, then the cache is cleared so the rows
            // are reloaded rather than served stale.
            retargetingRelationCacheList.ClearCache(false);

            // BeginUpdate and EndUpdate are paired through try/finally so grid redrawing resumes
            // even if ResetBindings throws.
            ucRetargetingRelationTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucRetargetingRelationTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucRetargetingRelationTab_GridView.FlexGrid.EndUpdate();
            }

            Common.Logger.Log.Debug("【DB end】 RetargetingRelationPasteForInsert()");
        }

        /// <summary>
        /// リターゲティング貼り付けInsert1行登録（DB）
        /// </summary>
        private void RetargetingRelationPasteForInsertOne(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, int pastedColIdx, long accountId, string treeCampName, string treeAdgName, string clipStr, RetargetingListAssociationsViewRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, Dictionary<string, long> dicTargetListNameId, ref SQLiteCommand insCommand, List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Every column is reset because the row is shared across calls; columns the line does
            // not fill are written as DBNull.
            var size = storeRow.Table.Columns.Count;
            for (var i = 0; i < size; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            // 固定値にて登録
            storeRow["adGroupId"] = (long)0;

            // 貼り付けデータの1行を、項目列挙体とその値にマップにする
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid);

            // キャンペーン・広告グループが未入力の場合、ツリーで選択されているキャンペーン・広告グループをデフォルト値をセットする
            ComplementPasteDefault(dicClipOneData, treeCampName, treeAdgName);

            // 貼り付けエラー情報格納用リスト
            var pasteErrInfoList = new List<PasteErrorInfo>();
            List<string> pasteSuccessColList = new List<string>();

            // 格納行を作成
            StoreRetargetingRelationPasteForInsert(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId, dicAdGroupNameId, dicTargetListNameId, pasteSuccessColList, pasteErrInfoList);

            // INSERT SQLコマンド準備
            dbAccess.SetRetargetingRelationViaPasteOne_SetupInsertSQLCommand(insCommand is null, storeRow, conn, ref insCommand);

            // INSERT 実行
            insCommand.ExecuteNonQuery();
            // LastInsertRowId is the rowid of the latest insert on this connection, so it must be
            // read right after ExecuteNonQuery and before any other insert.
            var id = conn.LastInsertRowId;
            insertedIdList.Add(id);

            // エラーチェック用情報
            storeRow["id"] = id;
            // The id is written into the row before Make is called, so the validation target
            // carries the new row's id.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, storeRow, EditType.INSERT));

            // 貼り付けエラー情報のキーとして `id` をセットしておく
            foreach (var errInfo in pasteErrInfoList)
            {
                // Cell errors were collected before the insert existed, so their id key can only
                // be filled in here.
                errInfo.Id = id;
            }
            pasteErrList.AddRange(pasteErrInfoList);
        }

        /// <summary>
        /// リターゲティング貼り付けInsert用格納行作成
        /// </summary>
        private void StoreRetargetingRelationPasteForInsert(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, RetargetingListAssociationsViewRow storeRow,
            Dictionary<string, string> dicClipOneData, long accountId, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, Dictionary<string, long> dicTargetListNameId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Insert rows take the account from the caller; shape ADDED and status EDITED mark the
            // row as a local addition.
            storeRow.accountId = accountId;

            // 必須項目を格納
            storeRow.shape = (int)ComponentShape.ADDED;
            // statusを格納
            storeRow.status = (int)ComponentStatus.EDITED;

            // 明細項目を格納
            foreach (var key in dicClipOneData.Keys)
            {
                // Only columns the grid reports as editable are copied; other pasted columns are
                // skipped with no success or error entry. Insert passes -1 as the first argument,
                // whereas update passes a value chosen from the source row's shape.
                if (ucRetargetingRelationTab_GridView.IsColumnEditable(-1, key))
                {
                    // No id is passed here; the error entries get their id afterward in
                    // RetargetingRelationPasteForInsertOne.
                    StoreRetargetingRelationPasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList);
                }
            }

            // 名称の逆引き項目を格納
            StorePasteReverseLookup(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, null, null, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);
            // リストグループ名称の逆引き項目を格納
            StorePasteReverseLookupTargetListName(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, null, null, dicTargetListNameId, pasteSuccessColList, pasteErrList);
        }
        #endregion

        #region リターゲティング：貼り付けUpdate
        /// <summary>
        /// リターゲティング貼り付けUpdate（DB）
        /// </summary>
        private void RetargetingRelationPasteForUpdate(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, List<string> clipStrs, long accountId)
        {
            Common.Logger.Log.Debug("【DB start】 RetargetingRelationPasteForUpdate()");
            var pastedColIdx = ucRetargetingRelationTab_GridView.FlexGrid.Col;

            // Row and RowSel can be in either order depending on the selection direction, so min
            // and max give the top and bottom.
            var top = Math.Min(ucRetargetingRelationTab_GridView.FlexGrid.Row, ucRetargetingRelationTab_GridView.FlexGrid.RowSel);
            var bottom = Math.Max(ucRetargetingRelationTab_GridView.FlexGrid.Row, ucRetargetingRelationTab_GridView.FlexGrid.RowSel);
            //貼り付け行を編集するために選択状態を変更する
            var rowCount = ucRetargetingRelationTab_GridView.FlexGrid.Rows.Count - top - 1;
            // Reselects from top down by the number of clipboard lines, capped by rowCount.
            // Example: top 3, Rows.Count 10 gives rowCount 6; with 8 lines, rows 3 to 8 are
            // selected.
            ucRetargetingRelationTab_GridView.FlexGrid.Select(top, 1, top + Math.Min(clipStrs.Count, rowCount) - 1, 1, false);

            var grid = ucRetargetingRelationTab_GridView.FlexGrid;
            // Top and bottom are recomputed from the new selection, replacing the values taken
            // before it.
            top = Math.Min(grid.Row, grid.RowSel);
            bottom = Math.Max(grid.Row, grid.RowSel);

            var idList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();

            // New rows are skipped, so idList holds only existing rows. Grid row minus Rows.Fixed
            // is the cache index; with one fixed row, grid row 3 reads IdList[2].
            for (var index = top; index <= bottom; index++)
            {
                if (!grid.Rows[index].IsNew)
                {
                    idList.Add(retargetingRelationCacheList.IdList[index - grid.Rows.Fixed]);
                }
            }

            // All four commands start null and are passed by ref through every row so each is set
            // up once and then reused.
            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;

            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid, conn, out var dicCampaignNameId, out var dicAdGroupNameId);
                    LoadReverseLookupDictionalyTargetListName(clipStrs, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid, conn, out var dicTargetListNameId);

                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new RetargetingListAssociationsViewDataTable().NewRetargetingListAssociationsViewRow();

                    var index = 0;
                    // Uses the same cap as the selection: no more lines than rows below top.
                    var size = Math.Min(clipStrs.Count, rowCount);
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingRelation();
                    // The pasted column set is taken from the first line only and serves both the
                    // dirty info and the later error resolution for every row.
                    var dicForPasteColNames = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicForPasteColNames.Keys.ToList());
                    for (var i = 0; i < size; i++)
                    {
                        // Line i is paired with idList[i], the i-th existing row of the selection.
                        RetargetingRelationPasteForUpdateOne(ucRetargetingRelationTab_GridView, pastedColIdx, accountId, idList[index], clipStrs[index], pasteDirtyInfo, storeRow, conn, dicCampaignNameId, dicAdGroupNameId, dicTargetListNameId, ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, validTargetList, pasteErrList);
                        index++;
                    }
                    // As in insert, an exception from any row skips Commit and every update is
                    // rolled back together.
                    tran.Commit();
                    Common.Logger.Log.Debug("トランザクション コミット");

                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.RETARGETING_RELATION, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // 貼り付けエラー行情報を更新する
                    var pastedColumnNames = dicForPasteColNames.Keys.ToList();
                    // Called with every target id and the pasted column names before any new
                    // errors are stored below.
                    ResolveDicPasteErr(idList, pastedColumnNames, pasteErrList, dicPasteErrBitsForTab, retargetingRelationCacheList.ColumnNames);

                    // 貼り付けエラーがあった場合、エラーダイアログを起動する
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();

                        Common.Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, retargetingRelationCacheList.ColumnNames);
                    }
                }
            }

            // キャッシュの再作成と画面の表示を更新する
            retargetingRelationCacheList.ClearCache(false);

            // Redrawing is suspended while bindings reset, and try/finally makes sure it resumes.
            ucRetargetingRelationTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucRetargetingRelationTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucRetargetingRelationTab_GridView.FlexGrid.EndUpdate();
            }

            Common.Logger.Log.Debug("【DB end】 RetargetingRelationPasteForUpdate()");
        }

        /// <summary>
        /// リターゲティング貼り付けUpdate1行登録（DB）
        /// </summary>
        private void RetargetingRelationPasteForUpdateOne(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, int pastedColIdx, long accountId, long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForRetargetingRelation pasteDirtyInfo, RetargetingListAssociationsViewRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, Dictionary<string, long> dicTargetListNameId, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // The line is parsed again per row; only the first line's columns were used for the
            // dirty info.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucRetargetingRelationTab_GridView.FlexGrid);

            // The source account is the current account; no other account is read here.
            var srcAccountId = accountId;

            // srcIdの位置のデータをDBから取得して使用する
            dbAccess.GetRetargetingRelationRowByIdForPaste(selectCommand is null, srcId, pasteDirtyInfo, conn, ref selectCommand,
                out var srcCampaignId, out var srcAdGroupId, out var srcTargetListId,
                out var srcStatus, out var srcShape, out var srcComponentType, out var sourceOwner);

            // Rows whose shape is DELETED are left unchanged: no update, no error entry and no
            // validation target.
            if (srcShape == (int)ComponentShape.DELETED)
            {
                return;
            }

            // The row is cleared and then refilled with the current database values, so columns
            // the line does not paste keep their stored values.
            var size = storeRow.Table.Columns.Count;
            for (var i = 0; i < size; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            storeRow["accountId"] = srcAccountId;
            storeRow["campaignId"] = srcCampaignId;
            storeRow["adGroupId"] = srcAdGroupId;
            storeRow["TargetListId"] = srcTargetListId;
            storeRow["status"] = srcStatus;
            storeRow["id"] = srcId;
            storeRow["owner"] = sourceOwner;

            // Cell errors for this row collect here; since srcId is passed down, each entry
            // already has its id.
            List<PasteErrorInfo> pasteErrInfoList = new List<PasteErrorInfo>();

            // 格納行を作成
            var pasteSuccessColList = new List<string>();

            StoreRetargetingRelationPasteForUpdate(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, srcId, srcAccountId, srcShape, srcComponentType, accountId, conn, dicCampaignNameId, dicAdGroupNameId, dicTargetListNameId, pasteSuccessColList, pasteErrInfoList);

            // Errors are added before the empty check below, so failed cells are reported even
            // when no column succeeded.
            pasteErrList.AddRange(pasteErrInfoList);

            // 処理対象の列が0個でもエラーと見なす（元のデータと同じ値にしようとしてUpdate対象が0件になり、変更ありダイアログが出る場合と区別がつかない為）
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }

            // The columns that failed on this row are passed to the update setup along with the
            // successful ones.
            var targetColNames = pasteErrInfoList.Select(err => err.ColumnName).ToList();

            // Updateコマンドを生成
            var isNewCommand = updCommand is null;
            // The same isNewCommand flag is later given to the undo and redo setups. Update is
            // skipped when `updated` is false, which happens when the row matches its source.
            dbAccess.SetRetargetingRelationViaPasteOne_SetupUpdateSQLCommand(isNewCommand, dicClipOneData, pasteSuccessColList, targetColNames, pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out var updated);
            if (!updated)
            {
                // 更新されない場合（コピー元(srcId)と内容が全く同じ場合）
                Common.Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            // UNDO用のレコードを作成
            dbAccess.SetRetargetingRelationViaPasteOne_SetupInsertUndoSQLCommand(isNewCommand, srcId, conn, ref insUndoCommand);
            // REDO用のレコードを削除
            dbAccess.SetRetargetingRelationViaPasteOne_SetupDeleteRedoSQLCommand(isNewCommand, srcId, conn, ref delRedoCommand);

            // 上のSQLコマンド実行
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // エラーチェック用情報
            var modifiedRow = storeRow;
            // The edited row becomes an UPDATE validation target at its new values.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, modifiedRow, EditType.UPDATE));
            {
                // 更新前の行をチェック対象に入れる
                if ((long)modifiedRow["campaignId"] != srcCampaignId
                    || modifiedRow["adGroupId"] != null && modifiedRow["adGroupId"] != DBNull.Value && (long)modifiedRow["adGroupId"] != srcAdGroupId)
                {
                    // When the campaign, or a non-null ad group, has changed, the old location is
                    // also queued as a DELETE target so it is checked again. Zero ids become null,
                    // so source campaign 0 gives CampaignId null.
                    validTargetList.Add(new ValidTargetDTO
                    {
                        ComponentType = ComponentType.RETARGETING_RELATION,
                        CampaignId = srcCampaignId != 0 ? srcCampaignId : (long?)null,
                        AdGroupId = srcAdGroupId != 0 ? srcAdGroupId : (long?)null,
                        TargetListId = srcTargetListId != 0 ? srcTargetListId : (long?)null,
                        ComponetRowId = srcId != 0 ? srcId : (long?)null,
                        RowEditType = EditType.DELETE,
                    });
                }
            }
        }

        /// <summary>
        /// リターゲティング貼り付けUpdate用格納行作成
        /// </summary>
        private void StoreRetargetingRelationPasteForUpdate(UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView, RetargetingListAssociationsViewRow storeRow,
            Dictionary<string, string> dicClipOneData, long srcId, long srcAccountId, int srcShape, int srcComponentType, long accountId, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, Dictionary<string, long> dicTargetListNameId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // ADDED source rows map to long.MinValue and all other shapes to long.MaxValue; the
            // value is passed to IsColumnEditable and both reverse lookups.
            var tableType = srcShape == (int)ComponentShape.ADDED ? long.MinValue : long.MaxValue;

            // 明細項目を格納
            foreach (var key in dicClipOneData.Keys)
            {
                if (ucRetargetingRelationTab_GridView.IsColumnEditable(tableType, key))
                {
                    // srcId is passed so error entries are keyed at once, unlike the insert path.
                    StoreRetargetingRelationPasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList, srcId);
                }
            }

            // 名称の逆引き項目を格納
            StorePasteReverseLookup(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, srcId, tableType, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);
            // リストグループ名称の逆引き項目を格納
            StorePasteReverseLookupTargetListName(ucRetargetingRelationTab_GridView, storeRow, dicClipOneData, srcId, tableType, dicTargetListNameId, pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// リターゲティング貼り付け用格納行作成（1フィールド分）
        /// </summary>
        private void StoreRetargetingRelationPasteOneCell(RetargetingListAssociationsViewRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id = default)
        {
            bool pasteSuccess = false;
            // Null becomes an empty string and surrounding whitespace is trimmed before any
            // conversion.
            val = val == null ? "" : val.Trim();

            // A column name not listed here leaves pasteSuccess false, so it is neither recorded
            // as a success nor given an error by this method.
            switch (colName)
            {
                case "campaignName":
                case "adGroupName":
                case "targetListName":
                    // Name columns are stored as strings; their ids come from the reverse lookups
                    // called after this loop.
                    pasteSuccess = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;


                case "bidMultiplier":
                    // bidMultiplier goes through the long converter, which adds an error entry
                    // when it fails.
                    pasteSuccess = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "excludedDisp":
                    // Display columns are converted through the named enum, each with its own enum
                    // name.
                    pasteSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupRetargetingListService.ExcludedType");
                    break;
                case "targetAllDisp":
                    pasteSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupRetargetingListService.TargetAll");
                    break;
                case "ownerDisp":
                    pasteSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "RetargetingListService.TargetListOwner");
                    break;
            }
            // Only columns whose value was stored count toward success; an empty success list
            // stops the update path before any SQL.
            if (pasteSuccess)
                pasteSuccessColList.Add(colName);
        }
        #endregion


        #region リターゲティングリスト：貼り付け
        /// <summary>
        /// リターゲティングリスト：貼り付け
        /// </summary>
        internal void RetargetingListPaste(ref UcRetargetingListTab_GridView ucRetargetingListTab_GridView)
        {
            // ヘッダーのみの時（=行が0の時）はキャンセル
            if (ucRetargetingListTab_GridView.FlexGrid.Row < 0)
            {
                // A Row below zero means the grid has only its header, so there is nothing to
                // paste into.
                return;

            }
            //全行選択で貼り付けをした場合は行追加の警告を行う
            if (Editor.ActiveGrid.FlexGrid.Selection.LeftCol == 1)
            {
                // Only a warning: when the active grid's selection starts at column 1, the paste
                // still goes ahead after the message.
                Message("Message", "W0202", ss03_1);
            }

            // Header names are passed when the clipboard text is read.
            var sr = GetClipboardString(GetHederNames(ucRetargetingListTab_GridView.FlexGrid));

            // The text is split into lines using the current Row and RowSel.
            var clipStrs = SplitClipboardString(sr, ucRetargetingListTab_GridView.FlexGrid.Row, ucRetargetingListTab_GridView.FlexGrid.RowSel);

            // The cursor position is saved because the update path changes the selection; it is
            // restored once the paste finishes.
            var pastedRowIdx = ucRetargetingListTab_GridView.FlexGrid.Row;
            var pastedColIdx = ucRetargetingListTab_GridView.FlexGrid.Col;

            // Retargeting list pastes always take the update path with the editor's current
            // account.
            RetargetingListPasteForUpdate(ucRetargetingListTab_GridView, clipStrs, Editor.CurrentAccountId);

            ucRetargetingListTab_GridView.FlexGrid.Select(pastedRowIdx, pastedColIdx);


        }
        #endregion
    }
}
