/*
 * Pastes clipboard text into the ad grid (changing one existing row) and into the keyword grid
 * (adding new rows or changing existing ones), writing every pasted row to SQLite. CriterionPaste
 * picks insert or update by whether the current grid row is the new row. The matching method then
 * opens a connection and a transaction, builds the campaign and ad group name dictionaries, and
 * calls a per-row method for each clipboard line. It commits, runs the error check, then clears
 * the cache and rebinds the grid. The per-row methods share one reusable store row and a set of
 * SQLiteCommand objects passed by ref, where a null command marks the first row and causes the
 * command to be created and the undo id or minimum id to be read from the database.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SQLite;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// SS用処理
    /// </summary>
    internal partial class CoreLogic
    {

        /// <summary>
        /// 広告タブ 1行分の変更貼り付け
        /// </summary>
        /// <param name="ucAdTab_GridView"></param>
        /// <param name="pastedColIdx"></param>
        /// <param name="accountId"></param>
        /// <param name="srcId"></param>
        /// <param name="clipStr"></param>
        /// <param name="pasteDirtyInfo"></param>
        /// <param name="storeRow"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicAdGroupNameId"></param>
        /// <param name="selectCommand"></param>
        /// <param name="updCommand"></param>
        /// <param name="insUndoCommand"></param>
        /// <param name="delRedoCommand"></param>
        /// <param name="updLaCommand"></param>
        /// <param name="insLaUndoCommand"></param>
        /// <param name="delLaRedoCommand"></param>
        /// <param name="undoSaveIdMax"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void AdGroupAdPasteForUpdateOne(UcAdTab_GridView ucAdTab_GridView, int pastedColIdx, long accountId, long srcId, string clipStr, CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForAd pasteDirtyInfo, AdGroupAdEntitiesRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref SQLiteCommand updLaCommand, ref SQLiteCommand insLaUndoCommand, ref SQLiteCommand delLaRedoCommand, ref long undoSaveIdMax, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList)
        {
            // 貼り付け先の行のAdGroupId,CampaignId,AdIdを取得
            //（DBから取り出したデータをもとに作成したストア行を入れ替えていく）

            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAdTab_GridView.FlexGrid);

            // The account id is not changed by a paste, so it is kept here and written back after
            // the store row is cleared.
            long accountIdStore = accountId;            // 変更禁止なので、値を控えておく
            long campaignIdStore, adGroupIdStore, adIdStore;
            int srcStatus, recCount;
            // Passing selectCommand == null lets the DB layer create the select command on the
            // first row and reuse it through ref on later rows. The outputs are the stored ids and
            // status of the row srcId.
            dbAccess.GetAdGroupAdRowByIdForPaste(selectCommand == null, srcId, pasteDirtyInfo, conn, ref selectCommand, out campaignIdStore, out adGroupIdStore, out adIdStore, out srcStatus, out recCount);

            // When the lookup reports a count of 2, this clipboard line is dropped without adding
            // a paste error.
            if (recCount == 2)
            {        // 取込元データが単一行ではない場合
                return;
            }

            // 取り込まれる行を取込先のid列にsetする
            int columnCount = storeRow.Table.Columns.Count;
            // The store row is shared by every clipboard line, so each column is reset to DBNull
            // to keep values from the previous line out of this one.
            for (int j = 0; j < columnCount; j++)
            {
                storeRow[j] = DBNull.Value;
            }
            // The key columns and status come from the database after the reset, so the paste only
            // changes other columns unless reverse lookup changes them later.
            storeRow["accountId"] = accountIdStore;
            storeRow["campaignId"] = campaignIdStore;
            storeRow["adGroupId"] = adGroupIdStore;
            storeRow["adId"] = adIdStore;
            storeRow["status"] = srcStatus;


            // 貼り付け、変更された列を抽出しリストアップ
            List<PasteErrorInfo> pasteErrs = new List<PasteErrorInfo>();
            // Errors for this row go into a local list first and are copied to the shared list
            // below, so the success and error lists describe only this row.
            List<string> pasteSuccessColList = new List<string>();

            StoreAdGroupAdPasteForUpdate(ucAdTab_GridView, storeRow, dicClipOneData, srcId,
                accountIdStore, campaignIdStore, adIdStore, srcStatus, conn, dicCampaignNameId, dicAdGroupNameId,
                pasteSuccessColList, pasteErrs);
            // The errors are copied before the early return below, so a row where every cell
            // failed is still reported.
            pasteErrList.AddRange(pasteErrs);

            // With no stored column there is nothing to write, so no undo or redo entry is made
            // for this row.
            if (pasteSuccessColList.Count == 0)
            {
                return;  // 更新行がなければ終了
            }

            // Holds one column name per error for this row, so a column can appear more than once.
            // It is passed to the update setup together with the success list.
            List<string> clipColumnList = pasteErrs.Select(err => err.ColumnName).ToList();

            // データ列更新
            bool isUndoInitialized = (updCommand == null);
            // updCommand is null until the first row reaches this point. That same null test
            // decides below whether the undo id has to be read from the table. A row that returned
            // earlier leaves it null, so the next row still counts as the first.
            dbAccess.SetAdGroupAdsViaPasteOne_SetupUpdateSQLCommand(isUndoInitialized, dicClipOneData, pasteSuccessColList, clipColumnList, pasteDirtyInfo, storeRow, srcId, conn, ref updCommand, out bool updateExecFlag);
            if (!updateExecFlag)
            {
                // The row matches the stored data, so no update, undo or redo command runs for it.
                Logger.Log.Debug("元のデータと差異がない為、Update処理をスキップ");
                return;
            }

            // アンドゥ バッファをinit or 増分
            if (isUndoInitialized)
            {
                // The largest undo save id is read from the table only once. Later rows add one in
                // memory; for example, a stored maximum of 40 gives 41 to the first updated row
                // and 42 to the second.
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupAdEntitiesUndo");
            }
            undoSaveIdMax = undoSaveIdMax + 1;

            // アンドゥ バッファをinit or reset
            dbAccess.SetAdGroupAdsViaPasteOne_SetupInsertUndoSQLCommand(isUndoInitialized, undoSaveIdMax, srcId, conn, ref insUndoCommand);

            // リドゥ バッファをinit or reset
            dbAccess.SetAdGroupAdsViaPasteOne_SetupDeleteRedoSQLCommand(isUndoInitialized, srcId, conn, ref delRedoCommand);
            // The undo insert and the redo delete run before updCommand, so anything the undo
            // command reads from row srcId is still the data from before the paste.
            insUndoCommand.ExecuteNonQuery();


            delRedoCommand.ExecuteNonQuery();

            // This runs the update prepared above for row srcId.
            updCommand.ExecuteNonQuery();


            // ラベル紐付け
            // アンドゥ バッファをinit or reset
            dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(ref insLaUndoCommand, adIdStore, ComponentType.AD, srcId);
            // リドゥ バッファをinit or reset
            dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(ref delLaRedoCommand, adIdStore, ComponentType.AD);

            // labelNames項目が貼り付けられていれば更新
            if (pasteDirtyInfo.IsPasted_labelNames)
            {
                // Label commands are set up for every updated row. The label update itself is set
                // up only when labelNames was among the pasted columns recorded in pasteDirtyInfo.
                dbAccess.SetLabelAssociationsViaPasteOne_SetupUpdate(ref updLaCommand, storeRow, adIdStore, ComponentType.AD);
            }

            // 貼り付けが行われたので、validTargetListに追加する

            validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD, storeRow, ValidTargetDTO.EditType.UPDATE));
            // Reverse lookup of pasted campaign or ad group names can move the ad to another
            // parent. The old parent ids read from the database are then added too, so both the
            // old and new parents are validated. An id of 0 is passed as null.
            if ((long)storeRow["campaignId"] != campaignIdStore || (long)storeRow["adGroupId"] != adGroupIdStore)
            {
                // キャンペーンかグループの変更がある場合は、元の親も対象とする
                validTargetList.Add(new ValidTargetDTO()
                {
                    ComponentType = ComponentType.AD,
                    CampaignId = campaignIdStore == 0 ? (long?)null : campaignIdStore,
                    AdGroupId = adGroupIdStore == 0 ? (long?)null : adGroupIdStore,
                    AdId = adIdStore == 0 ? (long?)null : adIdStore,
                    RowEditType = ValidTargetDTO.EditType.UPDATE,
                });
            }
        }


        /// <summary>
        /// ストア行に広告（グループ）を貼り付け
        /// 編集可能な列のみ貼り付け、成功した列名をpasteSuccessColListに格納する
        /// </summary>
        /// <param name="ucAdTab_GridView">対象グリッド</param>
        /// <param name="storeRow">出力先となるストア行</param>
        /// <param name="dicClipOneData">Key: 列名、Value: 貼り付け文字列の辞書</param>
        /// <param name="srcId">貼り付け先のID</param>
        /// <param name="accountId"></param>
        /// <param name="srcCampaignId"></param>
        /// <param name="srcAdId"></param>
        /// <param name="srcStatus"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicAdGroupNameId"></param>
        /// <param name="pasteSuccessColList">貼り付けに成功した列の名前のリスト</param>
        /// <param name="pasteErrList">貼り付けエラー情報が格納されるリスト</param>
        private void StoreAdGroupAdPasteForUpdate(UcAdTab_GridView ucAdTab_GridView, AdGroupAdEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long srcId, 
            long accountId, long srcCampaignId, long srcAdId, int srcStatus, SQLiteConnection conn,
            Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Only the columns in this clipboard line are visited, and each is stored only if the
            // grid says it is editable for this ad.
            foreach (string col in dicClipOneData.Keys)
            {
                if (ucAdTab_GridView.IsColumnEditable(srcAdId, col))
                {
                    // srcId is passed so that any error raised for this cell carries the row id.
                    StoreAdGroupAdPasteOneCell(storeRow, col, dicClipOneData[col], pasteSuccessColList, pasteErrList, srcId);
                }
            }

            // 逆引き項目を処理
            StorePasteReverseLookup(ucAdTab_GridView, storeRow, dicClipOneData, srcId, srcAdId,
                dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);

        }

        /// <summary>
        /// ストア行用に広告（グループ）1セルを貼り付け
        /// セルの貼り付けに成功した場合、列名をpasteSuccessColListに追加する
        /// </summary>
        /// <param name="storeRow">出力先となるストア行</param>
        /// <param name="colName">列名</param>
        /// <param name="val">貼り付け文字列</param>
        /// <param name="pasteSuccessColList">貼り付けに成功した列の名前のリスト</param>
        /// <param name="pasteErrList">貼り付けエラー情報が格納されるリスト</param>
        /// <param name="id"></param>
        private void StoreAdGroupAdPasteOneCell(AdGroupAdEntitiesRow storeRow, string colName, string val,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList,
            long? id = null)
        {
            // Null becomes an empty string and surrounding spaces are removed, so "  abc " is
            // stored as "abc".
            val = (val == null) ? "" : val.Trim();
            bool success = false;
            // Each branch calls a setter that returns true only when the value was stored. A
            // setter that fails is expected to add to pasteErrList.
            switch (colName)
            {
                case "campaignName":
                case "adGroupName":
                case "adName":
                case "headline":
                case "description1":
                case "description2":
                case "description":
                case "displayUrl":
                case "url":
                case "appId":
                case "advancedUrl":
                case "advancedMobileUrl":
                case "trackingUrl":
                case "feedAttributeTrackingUrlValue":
                case "feedAttributeAdvancedUrlValue":
                case "feedAttributeAdvancedMobileUrlValue":
                case "customParameters":
                case "headline1":
                case "headline2":
                case "path1":
                case "path2":
                    // Plain text columns are handed to the string setter.
                    success = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "labelNames":
                    // labelNames has its own setter.
                    success = SetLabelNamesRowValue(storeRow, colName, val, id, pasteErrList);
                    break;
                case "userStatus":
                    // The last argument names the code group that the pasted text is matched
                    // against.
                    success = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;
                case "devicePreferenceDisp":
                    success = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupAdService.DevicePreference");
                    break;
                case "appStore":
                    success = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupAdService.AppStore");
                    break;
                // 公開状況フラグ                                                           
                case "status":
                case "adGroupStatus":
                case "campaignStatus":
                case "childOfAccountStatusIsPause":
                case "childOfCampaignStatusIsPause":
                // Status flags and unknown columns set nothing and leave success false. They are
                // never listed as pasted, and no error is added for them here.
                default:
                    // システム制御項目のため編集不可
                    break;
            }
            if (success)
            {
                // Only columns stored successfully are listed. The calling code writes the row
                // only when this list is not empty.
                pasteSuccessColList.Add(colName);
            }
        }


        /// <summary>
        /// キーワードタブ貼り付け前処理
        /// </summary>
        /// <param name="ucCriterionTab_GridView"></param>
        internal void CriterionPaste(ref UcCriterionTab_GridView ucCriterionTab_GridView)
        {
            // Error flags from the previous paste are cleared, so cell colouring reflects only
            // this paste.
            if (dicPasteErrBitsForTab.Count > 0)
            {
                dicPasteErrBitsForTab.Clear();
            }

            // 行未選択の場合は何もしない
            if (ucCriterionTab_GridView.FlexGrid.Row < 0)
            {
                // With no current row there is nowhere to paste, and the error flags have already
                // been cleared.
                return;
            }

            SimpleComponentDTO targetTree;
            // The active tree supplies the account id used to open the database and fill
            // accountId.
            GetActiveTree(out targetTree, false);

            StringReader clipboard = GetClipboardString(GetHederNames(ucCriterionTab_GridView.FlexGrid));
            // The clipboard text is split into one string per row, using the current row and
            // RowSel.
            List<string> clipStrs = SplitClipboardString(clipboard, ucCriterionTab_GridView.FlexGrid.Row, ucCriterionTab_GridView.FlexGrid.RowSel);

            // 貼り付け後に選択位置を戻す為、現在の位置を控えておく
            int row = ucCriterionTab_GridView.FlexGrid.Row;
            // The cursor is restored at the end, because the update path changes the selection and
            // the grid is rebound.
            int col = ucCriterionTab_GridView.FlexGrid.Col;

            // 選択している行がNewの場合は登録貼り付け、それ以外は変更貼り付け
            if (ucCriterionTab_GridView.FlexGrid.Rows[ucCriterionTab_GridView.FlexGrid.Row].IsNew)
            {
                // The new row takes an insert paste: each clipboard line adds a keyword.
                CriterionPasteForInsert(ucCriterionTab_GridView, clipStrs, targetTree.AccountID);
            }
            else
            {
                // Any other row takes an update paste over existing keywords, starting at the
                // current row.
                CriterionPasteForUpdate(ucCriterionTab_GridView, clipStrs, targetTree.AccountID);
            }

            // This puts the cursor back on the cell where the paste started.
            ucCriterionTab_GridView.FlexGrid.Select(row, col);
        }

        /// <summary>
        /// キーワードの貼り付け処理 INSERT用
        /// </summary>
        /// <param name="ucCriterionTab_GridView"></param>
        /// <param name="clipStrs"></param>
        /// <param name="accountId"></param>
        private void CriterionPasteForInsert(UcCriterionTab_GridView ucCriterionTab_GridView, List<string> clipStrs, long accountId)
        {
            // Each clipboard line is inserted as a new keyword, and all lines share one
            // transaction.
            Logger.Log.Debug("【DB start】 CriterionPasteForInsert()");

            int pastedColIdx = ucCriterionTab_GridView.FlexGrid.Col;

            // A null command marks the first row. CriterionPasteForInsertOne creates these
            // commands and reuses them through ref.
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            Dictionary<string, long> dicCampaignNameId;
            Dictionary<string, long> dicAdGroupNameId;

            // Inserted ids are collected here but added to the grid id list only after a commit.
            List<long> insertedIdList = new List<long>();
            bool committed = false;

            // ***** 貼り付け後のValidチェック対象リスト
            var validTargetList = new List<ValidTargetDTO>();
            // *****

            // DB接続とトランザクションの生成
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            // The connection is opened for this paste only and closed in the finally block.
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // キャンペーン名、広告グループ名逆引き用辞書を作成
                    LoadReverseLookupDictionaly(
                        clipStrs, pastedColIdx, ucCriterionTab_GridView.FlexGrid,
                        conn, out dicCampaignNameId, out dicAdGroupNameId);

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                    AdGroupViewCriterionRow storeRow = new AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
                    // long.MinValue only marks the value as not yet set. It is replaced from the
                    // database on the first row.
                    long criterionIdMin = long.MinValue;   // CriterionIDの最低値を探索前初期値に設定

                    string treeCampName = GetCampaignName();
                    // The tree's campaign and ad group names are read once and passed to every
                    // row, to fill in parents that the clipboard does not supply.
                    string treeAdgName = GetAdGroupName();  // 予め取り出しておいて引数に渡す

                    // 貼り付け文字列ごとのループ
                    foreach (string clipStr in clipStrs)
                    {
                        // Each call appends to insertedIdList, validTargetList and pasteErrList.
                        CriterionPasteForInsertOne(ucCriterionTab_GridView, pastedColIdx, accountId, treeCampName, treeAdgName,
                            clipStr, storeRow, conn, dicCampaignNameId, dicAdGroupNameId,
                            ref insCommand, ref lastRowIdCommand, ref criterionIdMin,
                            insertedIdList, validTargetList, pasteErrList);
                    }

                    // The commit happens before the error check. A failing check afterwards is
                    // logged and shown, but it cannot undo the inserts, because committed is
                    // already true.
                    tran.Commit();  // 確定
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    // Validation runs against the committed data for the rows collected in
                    // validTargetList.
                    if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.KEYWORD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }


                    // 貼り付け結果を表示させるためのダイアログ
                    if (pasteErrList.Count > 0)
                    {
                        // The waiting form is closed first so the warning box is not hidden behind
                        // it.
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                        // The errors are turned into per-column flags in dicPasteErrBitsForTab,
                        // which are used to colour the failed cells.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, adGroupCriterionCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only before the commit. A later failure, such as the
                    // error check, keeps the committed rows.
                    if (!committed)
                    {
                        tran.Rollback(); //トランザクションを破棄する
                    }
                    Logger.Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    // The connection is closed whether or not the paste succeeded.
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // *********
            // IDリストに追加
            if (committed)
            {
                // Ids are added only after a commit. Without one the inserts were rolled back and
                // the ids would point at nothing.
                adGroupCriterionCacheList.IdList.AddRange(insertedIdList.ToArray());
            }

            // The cache is cleared and the grid rebound even after a failure, so the grid shows
            // what the database holds.
            adGroupCriterionCacheList.ClearCache();
            ucCriterionTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                // 再描画
                (ucCriterionTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucCriterionTab_GridView.FlexGrid.EndUpdate();
            }

            Logger.Log.Debug("【DB end】 CriterionPasteForInsert()");

            return;
        }

        /// <summary>
        /// キーワードの1行分の貼り付け処理 INSERT用
        /// </summary>
        /// <param name="ucCriterionTab_GridView"></param>
        /// <param name="pastedColIdx"></param>
        /// <param name="accountId"></param>
        /// <param name="treeCampName"></param>
        /// <param name="treeAdgName"></param>
        /// <param name="clipStr"></param>
        /// <param name="storeRow"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicAdGroupNameId"></param>
        /// <param name="insCommand"></param>
        /// <param name="lastRowIdCommand"></param>
        /// <param name="criterionIdMin"></param>
        /// <param name="insertedIdList"></param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void CriterionPasteForInsertOne(UcCriterionTab_GridView ucCriterionTab_GridView, int pastedColIdx, long accountId, string treeCampName, string treeAdgName, string clipStr,
            AdGroupViewCriterionRow storeRow, SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId,
            ref SQLiteCommand insCommand, ref SQLiteCommand lastRowIdCommand, ref long criterionIdMin, List<long> insertedIdList, List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList)
        {
            // ストア行を初期化する
            int columnCount = storeRow.Table.Columns.Count;
            // The store row is shared across lines and is cleared so values from the previous line
            // do not leak into this one.
            for (int j = 0; j < columnCount; j++)
            {
                storeRow[j] = DBNull.Value;
            }
            // Gives the text of each pasted column, keyed by column name.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucCriterionTab_GridView.FlexGrid);


            #region 貼り付けの補完処理


            // 貼り付け項目がキーワードのみの場合、
            // キャンペーン、グループを指定せず「キーワード」を貼り付け等
            ComplementPasteDefault(dicClipOneData, treeCampName, treeAdgName);

            #endregion

            // *****
            // 貼り付け

            // 貼り付けエラーカウンタをリセット
            List<PasteErrorInfo> pasteErrs = new List<PasteErrorInfo>();
            // These lists hold this row's results only. The errors are tagged with the new id
            // below.
            List<string> pasteSuccessColList = new List<string>();

            // Fixed values, editable cells and reverse lookups are all written into storeRow
            // before the insert.
            StoreCriterionPasteForInsert(ucCriterionTab_GridView, storeRow, dicClipOneData, accountId,
                conn, dicCampaignNameId, dicAdGroupNameId,
                pasteSuccessColList, pasteErrs);

            // A null insert command means this is the first row of the paste.
            bool isInitialized = (insCommand == null);
            // 未登録のIDはマイナス値なので、DBから最小値を取得して減算する
            if (isInitialized)
            {
                // The smallest id is read once and then decreased per row, so new rows get
                // negative ids. If the smallest id returned is -5, the first row gets -6 and the
                // next -7.
                criterionIdMin = dbAccess.getMinId(conn, "AdGroupCriterionEntities", 0);
            }
            criterionIdMin = criterionIdMin - 1;

            // The temporary negative id goes into the row before the insert command is built from
            // it.
            storeRow["criterionId"] = criterionIdMin;

            // データのINSERT
            dbAccess.SetCriterionsViaPasteOne_SetupInsertSQLCommand(isInitialized, BizID, storeRow, criterionIdMin, conn, ref insCommand);
            insCommand.ExecuteNonQuery();
            // This reads SQLite's rowid of the insert just run on this connection. The value kept
            // is that rowid, not criterionIdMin.
            long criterionId = conn.LastInsertRowId;    // Insert発行後でないと取得できない

            // IDリストに格納しておく。カーソル塗り替え用
            insertedIdList.Add(criterionId);

            // ラベル関連の作成
            dbAccess.SetLabelAssociationsViaPasteOne_SetupInsert(conn, storeRow, ComponentType.KEYWORD);

            // 貼り付けが行われたので、貼り付け先をvalidTargetListに追加する
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, storeRow, ValidTargetDTO.EditType.INSERT));

            // The errors are tagged with the new row's id so the colouring can find the row.
            foreach (var pei in pasteErrs)
            {
                pei.Id = criterionId;
            }
            pasteErrList.AddRange(pasteErrs);

            return;
        }

        /// <summary>
        /// キーワードの貼り付け処理 ストア行への格納
        /// </summary>
        /// <param name="ucCriterionTab_GridView"></param>
        /// <param name="storeRow"></param>
        /// <param name="dicClipOneData"></param>
        /// <param name="accountId"></param>
        /// <param name="conn"></param>
        /// <param name="dicCampaignNameId"></param>
        /// <param name="dicAdGroupNameId"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteErrList"></param>
        private void StoreCriterionPasteForInsert(UcCriterionTab_GridView ucCriterionTab_GridView, AdGroupViewCriterionRow storeRow, Dictionary<string, string> dicClipOneData, long accountId,
            SQLiteConnection conn, Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // 固定値の設定
            storeRow.accountId = accountId;
            // Fixed values for a new keyword: the display value of user status code 1, shape ADDED
            // and status EDITED.
            storeRow.userStatus = codeMaster.GetDisplayValue("UserStatus", 1/*enable*/);
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;    // 未登録は1

            // クリップボードで処理できる列の取り込みは各行で必要
            foreach (string col in dicClipOneData.Keys)
            {
                // -1 is passed as the id because the row does not exist in the database yet.
                if (ucCriterionTab_GridView.IsColumnEditable(-1, col))
                {
                    StoreCriterionPasteOneCell(storeRow, col, dicClipOneData[col], pasteSuccessColList, pasteErrList);
                }
            }

            // 逆引き項目を処理
            StorePasteReverseLookup(ucCriterionTab_GridView, storeRow, dicClipOneData, null, null,
                dicCampaignNameId, dicAdGroupNameId, pasteSuccessColList, pasteErrList);

            // Parent ids are left to reverse lookup or stay null, and null is passed as the id for
            // the same reason.
            return;
        }

        /// <summary>
        /// キーワードの貼り付け処理 UPDATE用
        /// ①コピー先を範囲選択
        /// ②1行ずつDBを更新
        /// ③エラーチェック
        /// ④グリッド再描画
        /// </summary>
        /// <param name="ucCriterionTab_GridView"></param>
        /// <param name="clipStrs"></param>
        /// <param name="accountId"></param>
        private void CriterionPasteForUpdate(UcCriterionTab_GridView ucCriterionTab_GridView, List<string> clipStrs, long accountId)
        {
            // The target range starts at the upper selected row and extends down for the clipboard
            // lines, limited to the rows left in the grid.
            Logger.Log.Debug("【DB start】 CriterionPasteForUpdate()");

            int pastedColIdx = ucCriterionTab_GridView.FlexGrid.Col;

            // ***** コピー先範囲の選択
            // 下にクリップボードの行数分キャレットを伸ばす

            int rowMin = Math.Min(ucCriterionTab_GridView.FlexGrid.Row, ucCriterionTab_GridView.FlexGrid.RowSel);
            int rowMax = Math.Max(ucCriterionTab_GridView.FlexGrid.Row, ucCriterionTab_GridView.FlexGrid.RowSel);

            // 残りの貼り付け可能行数
            int rowWriteMax = ucCriterionTab_GridView.FlexGrid.Rows.Count - rowMin - 1;

            // 選択行の塗りつぶし（ここでのキャレット移動は、貼り付け可能行数で制限を行う）
            ucCriterionTab_GridView.FlexGrid.Select(rowMin, 1/*Column.Index*/, rowMin + Math.Min(clipStrs.Count, rowWriteMax) - 1, 1, false);

            // The Select above covered min(clipboard lines, rows left) rows from rowMin. For
            // example, with 12 rows, rowMin 8 and 5 lines, rowWriteMax is 3 and rows 8 to 10 are
            // selected. The bounds are then read back from gridKeyword.
            C1FlexGrid gridKeyword = ucCriterionTab_GridView.gridKeyword;

            rowMin = Math.Min(gridKeyword.Row, gridKeyword.RowSel);
            rowMax = Math.Max(gridKeyword.Row, gridKeyword.RowSel);

            // *****
            // 貼り付け先のID一覧
            List<long> adGroupCriterionIdList = new List<long>();

            // Ids are collected in grid order. The new row is skipped because it has no stored id.
            for (int r = rowMin; r <= rowMax; r++)
            {
                // 未登録行を選択していた場合
                if (gridKeyword.Rows[r].IsNew)
                {
                    // 無視して次へ
                }
                else
                {
                    // Cache ids start at the first non-fixed row, so with one fixed row, grid row
                    // 3 maps to IdList[2].
                    adGroupCriterionIdList.Add(adGroupCriterionCacheList.IdList[r - ucCriterionTab_GridView.FlexGrid.Rows.Fixed]);
                }
            }

            // All start as null and are created on first use in CriterionPasteForUpdateOne, then
            // reused through ref.
            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand undoCommand = null;
            SQLiteCommand delRedoCommand = null;
            SQLiteCommand updLaCommand = null;
            SQLiteCommand insLaUndoCommand = null;
            SQLiteCommand delLaRedoCommand = null;
            // *****

            Dictionary<string, long> dicCampaignNameId;
            Dictionary<string, long> dicAdGroupNameId;

            // Starts at long.MinValue and is replaced from the undo table by the first row that is
            // actually updated.
            long undoSaveIdMax;      // 最大の取消保存Id
            bool committed = false;

            // ***** 貼り付け後のValidチェック対象リスト
            var validTargetList = new List<ValidTargetDTO>();
            // *****

            // DB接続とトランザクションの生成
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            // The connection is opened for this paste only and closed in the finally block.
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // キャンペーン名、広告グループ名逆引き用辞書を作成
                    LoadReverseLookupDictionaly(
                        clipStrs, pastedColIdx, ucCriterionTab_GridView.FlexGrid,
                        conn, out dicCampaignNameId, out dicAdGroupNameId);

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                    AdGroupViewCriterionRow storeRow = new AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
                    // The same limit used for the selection, so no more lines are pasted than
                    // there are rows below rowMin.
                    int clipRowCount = Math.Min(clipStrs.Count, rowWriteMax);
                    undoSaveIdMax = long.MinValue;
                    var pasteDirtyInfo = new CampaignEditor.DBAccess.Data.DBAccess.PasteDirtyInfoForCriterion();

                    // The pasted column set is taken from the first clipboard line and shared by
                    // every row through pasteDirtyInfo.
                    string[] clipColumnKeys = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucCriterionTab_GridView.FlexGrid).Keys.ToArray();
                    pasteDirtyInfo.SetPastedColumns(clipColumnKeys.ToList());

                    // The three label commands are created here, unlike the other commands, which
                    // are created on the first row.
                    updLaCommand = conn.CreateCommand();
                    insLaUndoCommand = conn.CreateCommand();
                    delLaRedoCommand = conn.CreateCommand();

                    // Clipboard line i is written to the row with adGroupCriterionIdList[i].
                    for (int i = 0; i < clipRowCount; i++)
                    {
                        CriterionPasteForUpdateOne(ucCriterionTab_GridView, pastedColIdx, accountId,
                            adGroupCriterionIdList[i], clipStrs[i], pasteDirtyInfo, storeRow,
                            conn, dicCampaignNameId, dicAdGroupNameId,
                            ref selectCommand, ref updCommand, ref undoCommand, ref delRedoCommand,
                            ref updLaCommand, ref insLaUndoCommand, ref delLaRedoCommand,
                            ref undoSaveIdMax, validTargetList, pasteErrList);
                    }

                    // The commit happens before the error check, so a failed check does not undo
                    // the updates.
                    tran.Commit();  // 確定
                    committed = true;
                    Logger.Log.Debug("トランザクション コミット");

                    if (!CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.KEYWORD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // 貼り付け結果セルカラーリングデータを作成
                    List<string> pastedColumns = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucCriterionTab_GridView.FlexGrid).Keys.ToList();
                    // Colouring data is built from the target ids, the pasted columns and the
                    // errors.
                    ResolveDicPasteErr(adGroupCriterionIdList, pastedColumns, pasteErrList,
                        dicPasteErrBitsForTab, adGroupCriterionCacheList.ColumnNames);

                    // 貼り付け結果を表示させるためのダイアログ
                    if (pasteErrList.Count > 0)
                    {
                        CloseWaitingForm();
                        Logger.Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);

                        // The per-column error flags in dicPasteErrBitsForTab are updated for the
                        // failed cells.
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, adGroupCriterionCacheList.ColumnNames);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only before the commit.
                    if (!committed)
                    {
                        tran.Rollback(); //トランザクションを破棄する
                    }
                    Logger.Log.Error("", ex);
                    Message("E0001", ss03_1);
                }
                finally
                {
                    // The connection is closed whether or not the paste succeeded.
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // ***** グリッドの再描画

            adGroupCriterionCacheList.ClearCache();
            // The cache is cleared and the grid rebound even after a failure, so the grid reloads
            // what the database holds.
            ucCriterionTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                // 再描画
                (ucCriterionTab_GridView.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                ucCriterionTab_GridView.FlexGrid.EndUpdate();
            }

            // The selection set above stays in place until CriterionPaste restores the original
            // cursor.
            Logger.Log.Debug("【DB end】 CriterionPasteForUpdate()");

            return;
        }
    }
}
