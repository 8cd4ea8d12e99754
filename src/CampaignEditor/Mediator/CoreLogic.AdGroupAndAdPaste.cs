/*
 * Pastes clipboard lines into the ad group and ad grids and writes them to the account's SQLite
 * database. AdPaste reads the clipboard. It then picks insert mode when the cursor is on the
 * grid's new-row line, and update mode otherwise. Each mode opens one connection and transaction
 * and maps pasted campaign and ad group names to IDs once. It then calls a per-line method that
 * reuses one scratch row and SQLiteCommand objects passed by ref; a null command means the first
 * line, which builds it. After commit, each mode runs validation, reports paste errors, then
 * clears the cache and rebinds the grid.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using static CampaignEditor.Common.Util;
using static CampaignEditor.Common.Logger;
using CampaignEditor.UserControl;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Cache;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.DTO;

using C1.Win.C1FlexGrid;


using CampaignEditor.SSForm.Main;
using System.Data.SQLite;
using CampaignEditor.LanlaDor;
using System.Data.Common;

namespace CampaignEditor.Mediator
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;
    using Logger = CampaignEditor.Common.Logger;

    // --------------------------------
    // Core logic
    // --------------------------------
    internal partial class CoreLogic
    {

        // 広告グループのペースト9
        private void AdGroupPasteForUpdateOne(
            UcAdGroupTab_GridView ucAdGroupTab_GridView,
            int pastedColIdx,
            long accountId,
            long srcId,
            string clipStr,
            DBAccess.PasteDirtyInfoForAdGroup pasteDirtyInfo,
            AdGroupViewEntitiesRow storeRow,
            SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            Dictionary<string, long> dicBiddingStrategyId,
            ref SQLiteCommand selectCommand,
            ref SQLiteCommand updCommand,
            ref SQLiteCommand insUndoCommand,
            ref SQLiteCommand delRedoCommand,
            ref SQLiteCommand updLaCommand,
            ref SQLiteCommand insLaUndoCommand,
            ref SQLiteCommand delLaRedoCommand,
            ref long undoSaveIdMax,
            List<ValidTargetDTO> validTargetList,
            List<ValidTargetDTO> treeChangeTargetList,
            List<PasteErrorInfo> pasteErrList)
        {
            // 取得
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAdGroupTab_GridView.FlexGrid);

            // The account ID is taken as passed in; campaign, ad group and status are read from
            // the database next.
            long srcAccountId = accountId;

            long srcCampaignId = 0;
            long srcAdGroupId = 0;
            int srcStatus = 0;
            int nRet = 0;
            // Passing selectCommand == null makes the first line build the select command, and
            // later lines reuse it through the ref parameter.
            dbAccess.GetAdGroupRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand, out srcCampaignId, out srcAdGroupId, out srcStatus, out nRet);
            // A return code of 2 drops this line silently: nothing is stored, no error is added
            // and no undo entry is made.
            if (nRet == 2)
            {
                return;
            }
            // storeRow is one scratch row shared by every line of the paste, so every column is
            // reset to DBNull first; otherwise the previous line's values would carry over.
            int colCnt = storeRow.Table.Columns.Count;
            for (int j = 0; j < colCnt; j++)
            {
                storeRow[j] = DBNull.Value;
            }
            // The keys and status come from the database, so the later campaign comparison starts
            // from the row's current campaign.
            storeRow["accountId"] = srcAccountId;
            storeRow["campaignId"] = srcCampaignId;
            storeRow["adGroupId"] = srcAdGroupId;
            storeRow["status"] = srcStatus;

            List<PasteErrorInfo> tmpPasteErrlist = new List<PasteErrorInfo>(); //一時

            // 貼り付けデータコピー
            List<string> pasteSuccessColList = new List<string>();
            // Values that pass the editable check and conversion go into storeRow, and their names
            // go into pasteSuccessColList. Failures go to the temporary list so their column names
            // can be handed to the update builder separately.
            StoreAdGroupPasteForUpdate(ucAdGroupTab_GridView, storeRow, dicClipOneData, srcId, srcAccountId, srcCampaignId, srcAdGroupId, srcStatus, conn, dicCampaignNameId, dicBiddingStrategyId, pasteSuccessColList, tmpPasteErrlist);
            pasteErrList.AddRange(tmpPasteErrlist);
            // With nothing stored there is nothing to update, but this line's errors are already
            // in pasteErrList and are still reported.
            if (pasteSuccessColList.Count == 0)
            {
                return;
            }
            List<string> errColNames = tmpPasteErrlist.Select((PasteErrorInfo err) => { return err.ColumnName; }).ToList();

            // 実行
            bool insertFlag = updCommand == null;
            bool isChanged;
            // A null updCommand marks the first line; the command is built then and reused
            // afterward. isChanged comes back false when the pasted values match the stored ones,
            // and such lines skip undo and update.
            dbAccess.SetAdGroupsViaPasteOne_SetupUpdateSQLCommand(insertFlag, dicClipOneData, pasteSuccessColList, errColNames, pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out isChanged);
            if (!isChanged)
            {
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }
            // The highest undo save ID is read once per paste, and each changed line takes the
            // next number. For example, a maximum of 41 gives 42 to the first changed line and 43
            // to the second.
            if (insertFlag)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupEntitiesUndo");
            }
            undoSaveIdMax = (undoSaveIdMax + 1);
            dbAccess.SetAdGroupsViaPasteOne_SetupInsertUndoSQLCommand(insertFlag, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetAdGroupsViaPasteOne_SetupDeleteRedoSQLCommand(insertFlag, srcId, conn, ref delRedoCommand);

            // The undo insert runs before the update, and redo entries for this ID are deleted in
            // the same transaction, so all three commit or roll back with the rest of the paste.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // Label association undo and redo are prepared for every changed line, but the label
            // update only when labelNames was among the pasted columns.
            dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(ref insLaUndoCommand, srcAdGroupId, ComponentType.AdGroup, srcId);
            dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(ref delLaRedoCommand, srcAdGroupId, ComponentType.AdGroup);
            if (pasteDirtyInfo.IsPasted_labelNames)
            {
                dbAccess.SetLabelAssociationsViaPasteOne_SetupUpdate(ref updLaCommand, storeRow, srcAdGroupId, ComponentType.AdGroup);
            }



            // If campaignId differs from the database value after storing, validation gets an
            // INSERT for the row under its new campaign plus an UN_CHANGE entry for the old
            // campaign and ad group. Zero IDs become null there.
            if ((long)storeRow["campaignId"] != srcCampaignId)
            {
                validTargetList.Add(ValidTargetDTO.Make(ComponentType.AdGroup, storeRow, ValidTargetDTO.EditType.INSERT));
                validTargetList.Add(new ValidTargetDTO
                {
                    ComponentType = ComponentType.AdGroup,
                    CampaignId = (srcCampaignId != 0) ? (long?)srcCampaignId : null,
                    AdGroupId = (srcAdGroupId != 0) ? (long?)srcAdGroupId : null,
                    RowEditType = ValidTargetDTO.EditType.UN_CHANGE
                });
            }
            else
            {
                validTargetList.Add(ValidTargetDTO.Make(ComponentType.AdGroup, storeRow, ValidTargetDTO.EditType.UPDATE));
            }
            // treeChangeTargetList collects the new campaign and ad group IDs only for lines whose
            // campaign changed.
            if ((long)storeRow["campaignId"] != srcCampaignId)
            {
                treeChangeTargetList.Add(new ValidTargetDTO
                {
                    CampaignId = (long?)storeRow.Field<long>("campaignId"),
                    AdGroupId = (long?)storeRow.Field<long>("adGroupId")
                });
            }

        }

        // 広告グループデータを_store変数に取得
        private void StoreAdGroupPasteForUpdate(UcAdGroupTab_GridView ucAdGroupTab_GridView, AdGroupViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long srcId, long srcAccountId, long srcCampaignId, long srcAdGroupId, int srcStatus, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicBiddingStrategyId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            foreach (string key in dicClipOneData.Keys)
            {
                // A pasted column is stored only if the grid reports it editable for this ad
                // group; non-editable columns are skipped without an error entry.
                if (ucAdGroupTab_GridView.IsColumnEditable(srcAdGroupId, key))
                {
                    StoreAdGroupPasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList, srcId);
                }
            }
            // Name columns are resolved after the cell loop: campaign names through
            // dicCampaignNameId (the ad group dictionary argument is null) and bidding strategy
            // names through dicBiddingStrategyId. Both write into the same success and error
            // lists.
            StorePasteReverseLookup(ucAdGroupTab_GridView, storeRow, dicClipOneData, srcId, srcAdGroupId, dicCampaignNameId, null, pasteSuccessColList, pasteErrList);
            StorePasteReverseLookupBiddingStrategyName(ucAdGroupTab_GridView, storeRow, dicClipOneData, srcAccountId, srcId, null, dicBiddingStrategyId, pasteSuccessColList, pasteErrList);
        }

        // 広告グループデータを_storeの値1項目に取得
        private void StoreAdGroupPasteOneCell(AdGroupViewEntitiesRow storeRow, string colName, string val_, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // A null cell becomes an empty string and other values are trimmed, so " 100 " reaches
            // the converter as "100".
            string val = (val_ == null) ? "" : val_.Trim();

            bool isSuccess = false;
            // Each case picks the converter for the column's type; enum columns pass the code
            // master key used to map the text. Columns not listed leave isSuccess false and so
            // never count as pasted.
            switch (colName)
            {
                case "campaignName":
                case "adGroupName":
                case "trackingUrl":
                case "customParameters":

                    isSuccess = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "labelNames":

                    isSuccess = SetLabelNamesRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "keywordMaxCpc":
                case "bidMultiplier":
                case "tabletBidMultiplier":
                case "desktopBidMultiplier":

                    isSuccess = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "userStatus":

                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;
                case "targetAllDisp":

                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupRetargetingListService.TargetAll");
                    break;
                case "adServingOptimizationStatusForAdGroup":

                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupService.AdServingOptimizationStatus");
                    break;
            }

            if (isSuccess)
            {
                pasteSuccessColList.Add(colName);
            }
        }

        /// <summary>
        /// 広告データペースト
        /// </summary>
        /// <param name="ucAdTab_GridView">広告タブ</param>
        internal void AdPaste(ref UcAdTab_GridView ucAdTab_GridView)
        {
            // Error marks from the previous paste are cleared so that only this paste's errors end
            // up in dicPasteErrBitsForTab.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }
            // A Row below zero means no cell is current, so there is no paste target.
            if (ucAdTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }
            SimpleComponentDTO srcParentTreeData;
            // The active tree supplies the account ID, which selects the database for either mode.
            GetActiveTree(out srcParentTreeData, false);
            // The clipboard text is read using the grid's header names and split into one string
            // per line; Row and RowSel are passed in with it.
            StringReader csvMemory = GetClipboardString(GetHederNames(ucAdTab_GridView.FlexGrid));
            List<string> clipStrs = SplitClipboardString(csvMemory, ucAdTab_GridView.FlexGrid.Row, ucAdTab_GridView.FlexGrid.RowSel);
            int rowPos = ucAdTab_GridView.FlexGrid.Row;
            int colPos = ucAdTab_GridView.FlexGrid.Col;
            // Pasting on the new-row line inserts every clipboard line as a new ad; pasting on an
            // existing row updates rows from the selection's top.
            if (ucAdTab_GridView.FlexGrid.Rows[ucAdTab_GridView.FlexGrid.Row].IsNew)
            {
                //新規挿入モード
                AdGroupAdPasteForInsert(ucAdTab_GridView, clipStrs, srcParentTreeData.AccountID);
            }
            else
            {
                //更新モード
                AdGroupAdPasteForUpdate(ucAdTab_GridView, clipStrs, srcParentTreeData.AccountID);
            }
            // The cursor is restored afterwards because both modes change the selection and rebind
            // the grid.
            ucAdTab_GridView.FlexGrid.Select(rowPos, colPos);
        }

        /// <summary>
        /// Inserts one ad per clipboard line in a single transaction, then validates, reports paste
        /// errors and appends the new IDs to the cache.
        /// </summary>
        private void AdGroupAdPasteForInsert(UcAdTab_GridView ucAdTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 AdGroupAdPasteForInsert()");

            int pastedColIdx = ucAdTab_GridView.FlexGrid.Col;

            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            //  定義体上の値 
            Dictionary<string, long> dicCampaignNameId;
            Dictionary<string, long> dicAdGroupNameId;

            List<long> insertedAdIdList = new List<long>();
            // committed separates failures before commit, which roll back, from a failure in the
            // post-commit check, which leaves the inserted rows in place.
            bool committed = false;
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            // Each account has its own database, so the connection is created for the tree's
            // account.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    // Pasted campaign and ad group names are mapped to IDs once for the whole
                    // paste, not per line.
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucAdTab_GridView.FlexGrid, conn, out dicCampaignNameId, out dicAdGroupNameId, "", "");

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                    AdGroupAdEntitiesRow storeRow = new AdGroupAdEntitiesDataTable().NewAdGroupAdEntitiesRow();

                    // adIdMin and newId start at Int64.MinValue as markers that no line has been
                    // inserted yet; the per-line method replaces them on its first call.
                    long adIdMin = Int64.MinValue;

                    // The campaign and ad group selected in the tree are passed down with every
                    // line.
                    string treeCampName = GetCampaignName();
                    string treeAdgName = GetAdGroupName();
                    long newId = Int64.MinValue;
                    foreach (string clipStr in clipStrs)
                    {
                        AdGroupAdPasteForInsertOne(ucAdTab_GridView, pastedColIdx, accountId, treeCampName, treeAdgName, clipStr, storeRow, conn, dicCampaignNameId, dicAdGroupNameId, ref insCommand, ref lastRowIdCommand, ref adIdMin, insertedAdIdList, validTargetList, pasteErrList, ref newId);
                    }

                    trans.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // Validation runs on committed data. If it fails, the thrown exception reaches
                    // the catch, which shows E0001 but does not roll back.
                    if (!DBAccess.ErrorCheck(conn, ComponentType.AD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed before the warning dialog opens, and the
                        // error cells are then recorded by column.
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                        // エラー箇所を格納
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, adGroupAdCacheList.ColumnNames);
                    }


                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        trans.Rollback();
                        // Clearing the ID list keeps rolled-back rows out of the cache extended
                        // after the using block.
                        insertedAdIdList.Clear();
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

            // New IDs are appended in insert order. The cache is cleared and the binding reset
            // between BeginUpdate and EndUpdate, so the grid repaints once after the change.
            adGroupAdCacheList.IdList.AddRange(insertedAdIdList.ToArray());
            adGroupAdCacheList.ClearCache(false);
            ucAdTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucAdTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucAdTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 AdGroupAdPasteForInsert()");

        }


        /// <summary>
        /// Builds and inserts one ad from one clipboard line and records its ID, label
        /// associations, validation target and errors.
        /// </summary>
        private void AdGroupAdPasteForInsertOne(
            UcAdTab_GridView ucAdTab_GridView,
            int pastedColIdx,
            long accountId,
            string treeCampName,
            string treeAdgName,
            string clipStr,
            AdGroupAdEntitiesRow storeRow,
            SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId,
            Dictionary<string, long> dicAdGroupNameId,
            ref SQLiteCommand insCommand,
            ref SQLiteCommand lastRowIdCommand,
            ref long adIdMin,
            List<long> insertedIdList,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList,
            ref long newId)
        {

            //  広告DB値列の作成
            int colCnt = storeRow.Table.Columns.Count;
            // The row is reset because it is shared by every line of the paste.
            for (int j = 0; j < colCnt; j++)
            {
                storeRow[j] = DBNull.Value;
            }

            // 取得
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAdTab_GridView.FlexGrid);

            // Before storing, ComplementPasteDefault receives the tree's campaign and ad group
            // names along with this line's values.
            ComplementPasteDefault(dicClipOneData, treeCampName, treeAdgName);

            //見つからなかった場合のエラーメッセージ追加
            List<PasteErrorInfo> tmpPasteErrlist = new List<PasteErrorInfo>(); //一時

            // 貼り付けデータコピー
            List<string> pasteSuccessColList = new List<string>();
            // Unlike the ad group update path, the row is inserted below even when no column
            // pasted successfully.
            StoreAdGroupAdPasteForInsert(ucAdTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, tmpPasteErrlist);

            // 広告データ仮挿入
            bool insertFlag = (insCommand == null);
            // A null insCommand marks the first line; only then is the minimum ID read.
            if (insertFlag)
            {
                // adIdはLastInsertRowId使わずにMinで取得する(イレギュラー時に1ずれるのを防止する)
                adIdMin = dbAccess.getMinId(conn, "AdGroupAdEntities", 0);
            }
            // Each new ad takes an adId one below the previous one. For example, if getMinId
            // returns -5, the first line gets -6 and the next -7, so IDs within the paste never
            // repeat.
            adIdMin = (adIdMin - 1);
            storeRow["adId"] = adIdMin;

            dbAccess.SetAdGroupAdsViaPasteOne_SetupInsertSQLCommand(insertFlag, BizID, storeRow, adIdMin, conn, ref insCommand);
            insCommand.ExecuteNonQuery();
            // The first insert reads SQLite's LastInsertRowId, and later lines add one to it. This
            // relies on each insert on this connection taking the next rowid.
            if (newId == long.MinValue)
            {
                newId = conn.LastInsertRowId;
            }
            else
            {
                newId++;
            }
            // These rowids are the IDs appended to the cache after commit.
            insertedIdList.Add(newId);

            dbAccess.SetLabelAssociationsViaPasteOne_SetupInsert(conn, storeRow, ComponentType.AD);
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD, storeRow, ValidTargetDTO.EditType.INSERT));

            // Errors were recorded with a null ID because the row had none yet; they take the
            // rowid now so they can be placed on the right row.
            foreach (PasteErrorInfo err in tmpPasteErrlist)
            {
                err.Id = newId;
            }
            pasteErrList.AddRange(tmpPasteErrlist);

        }

        private void StoreAdGroupAdPasteForInsert(UcAdTab_GridView ucAdTab_GridView, AdGroupAdEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long accountId, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Defaults for a new ad are set before the cells: campaign and ad group IDs start at 0
            // until the reverse lookup fills them. Shape, status, approval status and user status
            // get fixed codes, so a pasted column of the same name can override them.
            storeRow.accountId = accountId;
            storeRow.campaignId = 0;
            storeRow.adGroupId = 0;
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;
            storeRow.approvalStatus = codeMaster.GetDisplayValue("ApprovalStatuses", 32);
            storeRow.userStatus = codeMaster.GetDisplayValue("UserStatus", 1);

            foreach (string key in dicClipOneData.Keys)
            {
                // -1 is passed as the ID because the row does not exist yet.
                if (ucAdTab_GridView.IsColumnEditable(-1, key))
                {
                    StoreAdGroupAdPasteOneCell(storeRow, key, dicClipOneData[key], pasteSuccessColList, pasteErrList, null);
                }
            }

            // Campaign and ad group names are resolved after the cell loop; this path has no
            // bidding strategy lookup.
            StorePasteReverseLookup(ucAdTab_GridView, storeRow, dicClipOneData, null, null, dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// Updates existing ads inside a single transaction, applying one clipboard line per grid
        /// row from the top of the selection.
        /// </summary>
        private void AdGroupAdPasteForUpdate(UcAdTab_GridView ucAdTab_GridView, List<string> clipStrs, long accountId)
        {
            Logger.Log.Debug("【DB start】 AdGroupAdPasteForUpdate()");

            int pastedColIdx = ucAdTab_GridView.FlexGrid.Col;

            //  定義体上の値 
            Dictionary<string, long> dicCampaignNameId;
            Dictionary<string, long> dicAdGroupNameId;

            // totalRows counts rows from firstRow to the end, minus one: with 12 rows and firstRow
            // 3 it is 8. The selection is then reset to column 1 over min(lines, totalRows) rows,
            // so 5 lines select rows 3 to 7.
            int firstRow = Math.Min(ucAdTab_GridView.FlexGrid.Row, ucAdTab_GridView.FlexGrid.RowSel);
            int lastRow = Math.Max(ucAdTab_GridView.FlexGrid.Row, ucAdTab_GridView.FlexGrid.RowSel);
            int totalRows = ucAdTab_GridView.FlexGrid.Rows.Count - firstRow - 1;
            ucAdTab_GridView.FlexGrid.Select(firstRow, 1, firstRow + Math.Min(clipStrs.Count, totalRows) - 1, 1, false);    //自分を加えて1列分
            C1FlexGrid flexGrid = ucAdTab_GridView.gridAd;

            // The bounds are reread from gridAd after Select, so they follow the adjusted
            // selection rather than the user's original one.
            firstRow = Math.Min(flexGrid.Row, flexGrid.RowSel);
            lastRow = Math.Max(flexGrid.Row, flexGrid.RowSel);
            List<long> targetIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            for (int i = firstRow; i <= lastRow; i++)
            {
                // New rows are skipped. For the others, the grid row minus the fixed rows indexes
                // adGroupAdCacheList.IdList.
                if (!flexGrid.Rows[i].IsNew)
                {
                    targetIdList.Add(adGroupAdCacheList.IdList[i - ucAdTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }
            // These commands start null, are built on the first call through the ref parameters
            // and are reused for later lines; the three label commands are instead created below,
            // before the loop.
            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            SQLiteCommand updLaCommand = null;
            SQLiteCommand insLaUndoCommand = null;
            SQLiteCommand delLaRedoCommand = null;
            bool committed = false;
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction trans = conn.BeginTransaction())
            {
                try
                {
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucAdTab_GridView.FlexGrid, conn, out dicCampaignNameId, out dicAdGroupNameId, "", "");
                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();

                    AdGroupAdEntitiesRow storeRow = new AdGroupAdEntitiesDataTable().NewAdGroupAdEntitiesRow();
                    int lim = Math.Min(clipStrs.Count, totalRows);
                    long undoSaveIdMax = Int64.MinValue;
                    DBAccess.PasteDirtyInfoForAd pasteDirtyInfo = new DBAccess.PasteDirtyInfoForAd();
                    // The pasted column set is taken from the first clipboard line and applied to
                    // every line.
                    Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAdTab_GridView.FlexGrid);
                    pasteDirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());
                    updLaCommand = conn.CreateCommand();
                    insLaUndoCommand = conn.CreateCommand();
                    delLaRedoCommand = conn.CreateCommand();
                    // Lines beyond the row limit are dropped, and line i is applied to
                    // targetIdList[i].
                    for (int i = 0; i < lim; i++)
                    {
                        AdGroupAdPasteForUpdateOne(ucAdTab_GridView, pastedColIdx, accountId, targetIdList[i], clipStrs[i], pasteDirtyInfo, storeRow, conn, dicCampaignNameId, dicAdGroupNameId, ref selectCommand, ref updCommand, ref insUndoCommand, ref delRedoCommand, ref updLaCommand, ref insLaUndoCommand, ref delLaRedoCommand, ref undoSaveIdMax, validTargetList, pasteErrList);
                    }

                    trans.Commit();
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    if (!DBAccess.ErrorCheck(conn, ComponentType.AD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // The target IDs and pasted columns are handed to ResolveDicPasteErr before
                    // this paste's errors are stored.
                    List<string> columnNames = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAdTab_GridView.FlexGrid).Keys.ToList();

                    ResolveDicPasteErr(targetIdList, columnNames, pasteErrList, dicPasteErrBitsForTab, adGroupAdCacheList.ColumnNames);

                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                        // エラー箇所を格納
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, adGroupAdCacheList.ColumnNames);
                    }

                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        trans.Rollback();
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

            // No rows are added here, so the cache's ID list is left as it is and only cleared
            // before the rebind.
            adGroupAdCacheList.ClearCache(false);
            ucAdTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                ((BindingSource)ucAdTab_GridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally
            {
                ucAdTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 AdGroupAdPasteForUpdate()");
        }

    }
}
