/*
 * Pastes clipboard lines into the feed item quick-link and phone grids as SQLite inserts or
 * updates. FeedItemTelPaste picks the insert path when the current grid row is the new-row
 * placeholder and the update path otherwise. Each path opens one connection and one transaction,
 * calls a per-row method for every clipboard line, commits, runs the error check on the collected
 * ValidTargetDTO list, then reports paste errors and rebinds the grid. The per-row methods share
 * one reusable storeRow and SQLite commands that are created on the first row and handed back by
 * ref, while the per-cell methods parse each pasted column and record whether it succeeded or
 * failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using System.Data.SQLite;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.LanlaDor;
using Logger = CampaignEditor.Common.Logger;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region FeedItemLink

        #region 貼付処理
        /// <summary>
        /// Updates one existing quick-link row from one clipboard line inside the caller's
        /// transaction. The ref commands are null on the first row and are created by the dbAccess
        /// setup calls, then reused for every later row. undoSaveIdMax likewise carries the last
        /// undo id from one row to the next.
        /// </summary>
        private void FeedItemLinkPasteForUpdateOne(UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView, int pastedColIdx
            , long accountId
            , long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemLink pasteDirtyInfo, FeedItemLinkViewEntitiesRow storeRow
            , SQLiteConnection conn, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax
            , List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // Column name to pasted value for this line, aligned from pastedColIdx.
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemLinkTab_GridView.FlexGrid);
            /****貼り付けデータ生成 ここから****/
            var accountID = accountId;
            long feedItemID;
            int feedItemLinkStatus, err;

            // Reads the stored row's feed item id and status. A null selectCommand tells the
            // lookup that this is the first row and the query has to be built.
            dbAccess.GetFeedItemLinkRowByIdForPaste(selectCommand == null, srcId
                , pasteDirtyInfo, conn, ref selectCommand, out feedItemID, out feedItemLinkStatus, out err);
            // An err of 2 skips this row entirely: nothing is stored, no error is added and no
            // undo record is written.
            if (err == 2)
            {
                return;
            }
            // storeRow is shared by every row of the paste, so each column is reset to DBNull
            // first to keep values from the previous line out of this update.
            for (int i = 0, c = storeRow.Table.Columns.Count; i < c; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            // The key fields come from the database row, not the clipboard, so the update targets
            // the existing record.
            storeRow["accountId"] = accountID;
            storeRow["feedItemId"] = feedItemID;
            storeRow["status"] = feedItemLinkStatus;

            var pasteErrListOne = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            // Only columns the grid reports as editable for this feed item are parsed. Each parsed
            // column lands in either pasteSuccessColList or pasteErrListOne.
            StoreFeedItemLinkPasteForUpdate(ucFeedItemLinkTab_GridView, storeRow, dicClipOneData, srcId
                , accountID, feedItemID, feedItemLinkStatus
                , pasteSuccessColList, pasteErrListOne);
            // Errors are collected before the skip checks below, so they are still reported when
            // the row ends up unchanged.
            pasteErrList.AddRange(pasteErrListOne);
            // With no successfully parsed column there is nothing to write, so the row is skipped.
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }
            // Names of the columns that failed to parse, passed to the update setup alongside the
            // successful ones.
            var selectedColNameList = pasteErrListOne.Select(pasteErr => pasteErr.ColumnName).ToList();
            /****貼り付けデータ生成 ここまで****/
            /****更新処理 ここから****/
            var isFirstUpdate = updCommand == null;
            dbAccess.SetFeedItemLinksViaPasteOne_SetupUpdateSQLCommand(isFirstUpdate
                , dicClipOneData, pasteSuccessColList, selectedColNameList
                , pasteDirtyInfo, storeRow, srcId
                , conn, ref updCommand, out bool isChanged);
            // isChanged is false when the parsed values match the stored ones. Such a row uses no
            // undo id and writes nothing.
            if (!isChanged)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }
            // The undo id is read from FeedItemEntitiesUndo only once per paste and then
            // incremented for each changed row. With a stored maximum of 40, the first changed row
            // uses 41 and the next uses 42.
            if (isFirstUpdate)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "FeedItemEntitiesUndo");
            }
            undoSaveIdMax = undoSaveIdMax + 1;
            dbAccess.SetFeedItemLinksViaPasteOne_SetupInsertUndoSQLCommand(isFirstUpdate
                , undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetFeedItemLinksViaPasteOne_SetupDeleteRedoSQLCommand(isFirstUpdate
                , srcId, conn, ref delRedoCommand);
            // The undo insert and redo delete run before the update statement, and all three share
            // the paste transaction, so a failure before commit rolls them back together.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            /****更新処理 ここまで****/
            updCommand.ExecuteNonQuery();

            // Two validation targets are added for each updated row: the edited row itself, and an
            // unchanged-row entry keyed by the feed item id (null when the id is 0).
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_QUICKLINK, storeRow, ValidTargetDTO.EditType.UPDATE));
            validTargetList.Add(new ValidTargetDTO
            {
                ComponentType = ComponentType.FEEDITEM_QUICKLINK,
                FeedItemId = feedItemID != 0L ? feedItemID : (long?)null,
                RowEditType = ValidTargetDTO.EditType.UN_CHANGE,
            });
        }

        /// <summary>
        /// Parses every pasted column that the grid allows editing for this feed item into
        /// storeRow. srcId tags any error records.
        /// </summary>
        private void StoreFeedItemLinkPasteForUpdate(UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView
            , FeedItemLinkViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData
            , long srcId, long srcAccountId, long srcFeedItemLinkId, int srcStatus
            , List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucFeedItemLinkTab_GridView.IsColumnEditable(srcFeedItemLinkId, colName))
                {
                    StoreFeedItemLinkPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }
        /// <summary>
        /// Parses one pasted cell into storeRow. A null value becomes an empty string, and
        /// whitespace is trimmed before parsing. Text columns, the device preference enum and the
        /// two date columns go to their setters, and each setter returns whether the value was
        /// accepted. Any other column name leaves isSuccess false, so that column is neither
        /// written nor counted.
        /// </summary>
        private void StoreFeedItemLinkPasteOneCell(FeedItemLinkViewEntitiesRow storeRow, string colName, string val, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id = null)
        {
            val = val != null ? val.Trim() : "";
            bool isSuccess = false;

            switch (colName)
            {
                case "quickLinkText":
                case "quickLinkUrl":
                case "scheduling":
                case "advancedUrl":
                case "advancedMobileUrl":
                case "trackingUrl":
                case "feedAttributeTrackingUrlValue":
                case "feedAttributeAdvancedUrlValue":
                case "feedAttributeAdvancedMobileUrlValue":
                case "customParameters":
                    //Str系
                    isSuccess = SetStrRowValue(storeRow, colName, val
                        , id, pasteErrList);
                    break;
                case "devicePreference":
                    isSuccess = SetEnumRowValue(storeRow, colName, val
                        , id, pasteErrList, "AdGroupAdService.DevicePreference");
                    break;
                // startDate and endDate are checked against different upper limits, and the limit
                // for endDate is one year later.
                case "startDate":
                    isSuccess = SetDateRowValue(storeRow, colName, val
                        , id, pasteErrList, new DateTime(2036, 12, 31));
                    break;
                case "endDate":
                    isSuccess = SetDateRowValue(storeRow, colName, val
                        , id, pasteErrList, new DateTime(2037, 12, 31));
                    break;
            }

            // Only accepted columns are listed, and this list is what the update setup receives.
            if (isSuccess)
            {
                pasteSuccessColList.Add(colName);
            }
        }
        #endregion

        #endregion

        #region FeedItemTel

        #region 貼付処理
        /// <summary>
        /// Entry point for pasting into the phone grid. Earlier paste error marks are cleared
        /// first, and nothing happens when the grid has no current row (Row below 0). The clipboard
        /// text is split into one string per target row between Row and RowSel. The cell that was
        /// the top-left at the start is selected again at the end, because the update path changes
        /// the selection.
        /// </summary>
        internal void FeedItemTelPaste(ref UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView)
        {
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }
            int selRowIdxBaseTop = ucFeedItemTelTab_GridView.FlexGrid.Row;
            if (selRowIdxBaseTop < 0)
            {
                return;
            }
            GetActiveTree(out var treeDto, false);
            var clipsr = GetClipboardString(GetHederNames(ucFeedItemTelTab_GridView.FlexGrid));
            var clipStrs = SplitClipboardString(clipsr, ucFeedItemTelTab_GridView.FlexGrid.Row, ucFeedItemTelTab_GridView.FlexGrid.RowSel);
            int selColIdxBaseLeft = ucFeedItemTelTab_GridView.FlexGrid.Col;

            // Only the current row decides the mode, so a paste that starts on the new-row
            // placeholder inserts every line.
            if (ucFeedItemTelTab_GridView.FlexGrid.Rows[ucFeedItemTelTab_GridView.FlexGrid.Row].IsNew)
            {
                FeedItemTelPasteForInsert(ucFeedItemTelTab_GridView, clipStrs, treeDto.AccountID);
            }
            else
            {
                FeedItemTelPasteForUpdate(ucFeedItemTelTab_GridView, clipStrs, treeDto.AccountID);
            }
            ucFeedItemTelTab_GridView.FlexGrid.Select(selRowIdxBaseTop, selColIdxBaseLeft);
        }

        /// <summary>
        /// Inserts one new phone feed item for each clipboard line in a single transaction. Any
        /// exception before commit rolls everything back. The error check runs after commit, so if
        /// it fails or throws, the inserted rows stay committed and only the E0001 message appears.
        /// </summary>
        private void FeedItemTelPasteForInsert(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemTelPasteForInsert()");
            int pastedColIdx = ucFeedItemTelTab_GridView.FlexGrid.Col;

            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;
            bool committed = false;
            var insertedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();

            var conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new CampaignEditor.DBAccess.GridDataSet.FeedItemTelViewEntitiesDataTable().NewFeedItemTelViewEntitiesRow();
                    // Placeholder value until the first insert replaces it with the table's
                    // minimum id.
                    long feedItemTelIdMin = long.MinValue;
                    foreach (var clipStr in clipStrs)
                    {
                        FeedItemTelPasteForInsertOne(ucFeedItemTelTab_GridView
                            , pastedColIdx
                            , accountId
                            , clipStr, storeRow, conn, ref insCommand, ref lastRowIdCommand, ref feedItemTelIdMin
                            , insertedIdList, validTargetList, pasteErrList);
                    }
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_PHONE, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                    if (pasteErrList.Count > 0)
                    {
                        this.CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        this.Message("Message", "W0104", ss03_1);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, this.callExtensionCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        transaction.Rollback();
                        // Cleared on rollback so that ids of rows that were never kept are not
                        // added to the grid's id list below.
                        insertedIdList.Clear();
                    }
                    Logger.Log.Error("", ex);
                    this.Message("E0001", this.ss03_1);
                }
                finally
                {
                    if (conn != null) conn.Close();
                }
            }
            // New row ids are appended to the cached id list before the cache is cleared, so the
            // rebinding shows the inserted rows after the existing ones.
            this.callExtensionCacheList.IdList.AddRange(insertedIdList.ToArray());
            this.callExtensionCacheList.ClearCache();
            // ResetBindings is wrapped in BeginUpdate and EndUpdate so the grid repaints once, and
            // EndUpdate still runs if rebinding throws.
            ucFeedItemTelTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemTelTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemTelTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 FeedItemTelPasteForInsert()");
        }
        /// <summary>
        /// Inserts one clipboard line as a new phone feed item. Parse errors do not stop the
        /// insert: the row is written with whatever columns were accepted, and its errors are
        /// tagged with the new rowid afterwards.
        /// </summary>
        private void FeedItemTelPasteForInsertOne(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView
            , int pastedColIdx
            , long accountId, string clipStr
            , FeedItemTelViewEntitiesRow storeRow
            , SQLiteConnection conn, ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long feedItemTelIdMin
            , List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {

            /****貼り付けデータ生成 ここから****/
            for (int i = 0, c = storeRow.Table.Columns.Count; i < c; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemTelTab_GridView.FlexGrid);

            var pasteErrListOne = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            StoreFeedItemTelPasteForInsert(ucFeedItemTelTab_GridView, storeRow, dicClipOneData, accountId, pasteSuccessColList, pasteErrListOne);

            /****貼り付けデータ生成 ここまで****/
            /****insert処理 ここから****/
            bool isFirstInsert = (insCommand == null);
            // New ids count downward from the table's minimum, which is read only once per paste.
            // With a minimum of -3, the first pasted row gets -4 and the next gets -5, so each new
            // id stays below every id already in FeedItemEntities.
            if (isFirstInsert)
            {
                feedItemTelIdMin = dbAccess.getMinId(conn, "FeedItemEntities");
            }
            feedItemTelIdMin = feedItemTelIdMin - 1;
            storeRow["feedItemId"] = feedItemTelIdMin;
            dbAccess.SetFeedItemTelsViaPasteOne_SetupInsertSQLCommand(isFirstInsert
                , this.BizID, storeRow, feedItemTelIdMin, conn, ref insCommand);
            insCommand.ExecuteNonQuery();
            // The grid's id list and the error records use the SQLite rowid of this insert, not
            // feedItemTelIdMin.
            long id = conn.LastInsertRowId;
            insertedIdList.Add(id);
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_PHONE, storeRow, ValidTargetDTO.EditType.New));
            // These errors were created before the row existed, so their Id is filled in here.
            foreach (var item in pasteErrListOne)
            {
                item.Id = id;
            }
            pasteErrList.AddRange(pasteErrListOne);
            /****insert処理 ここまで****/
        }

        /// <summary>
        /// Sets the account id, then parses each pasted column that the grid allows for a new row.
        /// The value -1 is passed in place of a feed item id because the row has none yet.
        /// </summary>
        private void StoreFeedItemTelPasteForInsert(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, FeedItemTelViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData
            , long accountId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            storeRow.accountId = accountId;
            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucFeedItemTelTab_GridView.IsColumnEditable(-1, colName))
                {
                    StoreFeedItemTelPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList);
                }
            }
        }

        /// <summary>
        /// Updates existing phone feed items, one per clipboard line, starting at the top of the
        /// selected range.
        /// </summary>
        private void FeedItemTelPasteForUpdate(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 FeedItemTelPasteForUpdate()");
            int pastedColIdx = ucFeedItemTelTab_GridView.FlexGrid.Col;

            int rr = Math.Min(ucFeedItemTelTab_GridView.FlexGrid.Row, ucFeedItemTelTab_GridView.FlexGrid.RowSel);
            int rc = Math.Max(ucFeedItemTelTab_GridView.FlexGrid.Row, ucFeedItemTelTab_GridView.FlexGrid.RowSel);

            // Counts the rows available below the top row, leaving out the final grid row. With 10
            // rows and a top row of 7 this gives 2, so at most 2 lines are pasted even if the
            // clipboard holds 5.
            int restRowsInExtension = ucFeedItemTelTab_GridView.FlexGrid.Rows.Count - rr - 1;
            // Selects the rows the paste will cover, in column 1.
            ucFeedItemTelTab_GridView.FlexGrid.Select(rr, 1, rr + Math.Min(clipStrs.Count, restRowsInExtension) - 1, 1, false);

            var gridBase = ucFeedItemTelTab_GridView.gridFeedItemTel;

            // The range is read again, from gridFeedItemTel, after the selection change.
            rr = Math.Min(gridBase.Row, gridBase.RowSel);
            rc = Math.Max(gridBase.Row, gridBase.RowSel);

            var idList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();

            // Maps each non-new grid row to its database id through the cached id list, offset by
            // the fixed header rows. With one fixed row, grid row 3 uses IdList[2].
            for (int i = rr; i <= rc; i++)
            {
                if (!gridBase.Rows[i].IsNew)
                {
                    idList.Add(this.callExtensionCacheList.IdList[i - ucFeedItemTelTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            bool committed = false;

            var conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    var pasteErrList = new List<PasteErrorInfo>();
                    var storeRow = new CampaignEditor.DBAccess.GridDataSet.FeedItemTelViewEntitiesDataTable().NewFeedItemTelViewEntitiesRow();
                    int restRows = Math.Min(clipStrs.Count, restRowsInExtension);
                    long srcUndoId = long.MinValue;
                    // The set of pasted columns is taken once from the first line and shared by
                    // every row's select and update setup. An empty clipboard list makes
                    // clipStrs[0] throw here, and the catch turns that into a rollback and the
                    // E0001 message.
                    var pasteDirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemTel();
                    {
                        var firstDicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemTelTab_GridView.FlexGrid);
                        pasteDirtyInfo.SetPastedColumns(firstDicClipOneData.Keys.ToList());
                    }
                    // Line n updates idList[n], and restRows caps the loop at the rows selected
                    // above.
                    for (int clipStrIdx = 0; clipStrIdx < restRows; clipStrIdx++)
                    {
                        FeedItemTelPasteForUpdateOne(ucFeedItemTelTab_GridView
                            , pastedColIdx
                            , accountId, idList[clipStrIdx]
                            , clipStrs[clipStrIdx]
                            , pasteDirtyInfo
                            , storeRow
                            , conn, ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref srcUndoId
                            , validTargetList, pasteErrList);
                    }
                    transaction.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");
                    // As on insert, the error check runs after commit, so a failure here leaves
                    // the updates in place and only shows E0001.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.FEEDITEM_PHONE, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                    // The pasted column names are rebuilt from the first line for
                    // ResolveDicPasteErr. That call gets them together with the target ids before
                    // any new errors are stored.
                    var clipHeaders =
                        MakeDicClipOneData(clipStrs[0], pastedColIdx, ucFeedItemTelTab_GridView.FlexGrid)
                        .Keys.ToList();
                    ResolveDicPasteErr(idList, clipHeaders, pasteErrList, dicPasteErrBitsForTab, this.callExtensionCacheList.ColumnNames);
                    if (pasteErrList.Count > 0)
                    {
                        this.CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        this.Message("Message", "W0104", ss03_1);
                        this.StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.callExtensionCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed) transaction.Rollback();
                    Logger.Log.Error("", ex);
                    this.Message("E0001", this.ss03_1);
                }
                finally
                {
                    if (conn != null) conn.Close();
                }
            }
            // Runs whether or not the transaction committed, followed by a single rebinding of the
            // grid.
            this.callExtensionCacheList.ClearCache();
            ucFeedItemTelTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucFeedItemTelTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucFeedItemTelTab_GridView.FlexGrid.EndUpdate();
            }
            Logger.Log.Debug("【DB end】 FeedItemTelPasteForUpdate()");
        }
        /// <summary>
        /// Follows the same flow as the quick-link per-row update, against the phone tables. It
        /// reads the stored id and status, resets and fills the shared storeRow, and parses the
        /// editable columns. It writes the undo insert, redo delete and update only when a value
        /// actually changed.
        /// </summary>
        private void FeedItemTelPasteForUpdateOne(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView
            , int pastedColIdx
            , long accountId, long srcId, string clipStr, DBAccess.Data.DBAccess.PasteDirtyInfoForFeedItemTel pasteDirtyInfo
            , FeedItemTelViewEntitiesRow storeRow
            , SQLiteConnection conn, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax
            , List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList
            )
        {

            var dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucFeedItemTelTab_GridView.FlexGrid);

            /****貼り付けデータ生成 ここから****/
            var accountID = accountId;
            long feedItemID;
            int feedItemTelStatus, err;

            dbAccess.GetFeedItemTelRowByIdForPaste(selectCommand == null, srcId
                , pasteDirtyInfo, conn, ref selectCommand, out feedItemID, out feedItemTelStatus, out err);
            // An err of 2 skips the row with no error, no undo record and no validation target.
            if (err == 2)
            {
                return;
            }
            // Cleared so that the previous line's values do not carry into this row.
            for (int i = 0, c = storeRow.Table.Columns.Count; i < c; i++)
            {
                storeRow[i] = DBNull.Value;
            }
            storeRow["accountId"] = accountID;
            storeRow["feedItemId"] = feedItemID;
            storeRow["status"] = feedItemTelStatus;

            var pasteErrListOne = new List<PasteErrorInfo>();
            var pasteSuccessColList = new List<string>();
            StoreFeedItemTelPasteForUpdate(ucFeedItemTelTab_GridView, storeRow, dicClipOneData, srcId
                , accountID, feedItemID, feedItemTelStatus
                , pasteSuccessColList, pasteErrListOne);
            pasteErrList.AddRange(pasteErrListOne);
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }
            var selectedColNameList = pasteErrListOne.Select(pasteErr => pasteErr.ColumnName).ToList();
            /****貼り付けデータ生成 ここまで****/
            /****更新処理 ここから****/
            var isFirstUpdate = updCommand == null;
            dbAccess.SetFeedItemTelsViaPasteOne_SetupUpdateSQLCommand(isFirstUpdate
                , dicClipOneData, pasteSuccessColList, selectedColNameList
                , pasteDirtyInfo, storeRow, srcId
                , conn, ref updCommand, out bool isChanged);
            if (!isChanged)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }
            // undoSaveIdMax starts from the stored maximum of FeedItemEntitiesUndo on the first
            // changed row and grows by one for each changed row after that.
            if (isFirstUpdate)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "FeedItemEntitiesUndo");
            }
            undoSaveIdMax = undoSaveIdMax + 1;
            dbAccess.SetFeedItemTelsViaPasteOne_SetupInsertUndoSQLCommand(isFirstUpdate
                , undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetFeedItemTelsViaPasteOne_SetupDeleteRedoSQLCommand(isFirstUpdate
                , srcId, conn, ref delRedoCommand);
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            /****更新処理 ここまで****/
            updCommand.ExecuteNonQuery();

            // Registers the updated row, and an unchanged-row entry keyed by feed item id (null
            // when 0), for the error check after commit.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_PHONE, storeRow, ValidTargetDTO.EditType.UPDATE));
            validTargetList.Add(new ValidTargetDTO
            {
                ComponentType = ComponentType.FEEDITEM_PHONE,
                FeedItemId = feedItemID != 0L ? feedItemID : (long?)null,
                RowEditType = ValidTargetDTO.EditType.UN_CHANGE,
            });
        }

        /// <summary>
        /// Parses the pasted columns that are editable for this feed item. srcId tags any error
        /// records.
        /// </summary>
        private void StoreFeedItemTelPasteForUpdate(UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, FeedItemTelViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long srcId
            , long srcAccountId, long srcFeedItemTelId, int srcStatus
            , List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            foreach (var colName in dicClipOneData.Keys)
            {
                if (ucFeedItemTelTab_GridView.IsColumnEditable(srcFeedItemTelId, colName))
                {
                    StoreFeedItemTelPasteOneCell(storeRow, colName, dicClipOneData[colName], pasteSuccessColList, pasteErrList, srcId);
                }
            }
        }
        #endregion

        #endregion



    }

}
