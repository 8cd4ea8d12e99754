/*
 * Pastes tab-separated clipboard rows into the campaign and ad group grids. Each clipboard line
 * becomes a header-to-value map, and each cell goes through a per-column typed setter into a
 * reused DataRow, with failures collected as PasteErrorInfo. An ad group paste chooses insert or
 * update from whether the current grid row is new, and runs all rows in one SQLite transaction on
 * the active account's database. After the commit it runs ErrorCheck and records per-cell paste
 * errors in dicPasteErrBitsForTab. It then clears the ad group cache, rebinds the grid and moves
 * affected tree nodes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

using C1.Win.C1FlexGrid;

using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// コアロジック
    /// </summary>
    internal partial class CoreLogic
    {
        /// <summary>
        /// キャンペーン貼り付け時の更新用データのためにDataRowに値をセットします。
        /// </summary>
        /// <param name="ucCampaignTab_GridView"></param>
        /// <param name="storeRow">取り込み対象データ</param>
        /// <param name="dicClipOneData"></param>
        /// <param name="srcId"></param>
        /// <param name="srcAccountId"></param>
        /// <param name="srcCampaignId"></param>
        /// <param name="srcStatus"></param>
        /// <param name="conn"></param>
        /// <param name="dicBiddingStrategyId"></param>
        /// <param name="pasteSuccessColList">貼り付け成功した列の列名格納先</param>
        /// <param name="pasteErrList">貼り付けエラーした列の列名格納先（エラー時に貼り付け値をClearしたワークデータに使用）</param>
        private void StoreCampaignPasteForUpdate(UcCampaignTab_GridView ucCampaignTab_GridView, CampaignViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData,
                                                 long srcId, long srcAccountId, long srcCampaignId, int srcStatus, SQLiteConnection conn,
                                                 Dictionary<string, long> dicBiddingStrategyId,
                                                 List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Each clipboard column is handled on its own. A column the target campaign cannot
            // edit is skipped silently, so it ends up in neither the success list nor the error
            // list.
            foreach (string clipKey in dicClipOneData.Keys)
            {
                // 貼り付け先のCampaignレベルで列編集可能かチェック
                if (!ucCampaignTab_GridView.IsColumnEditable(srcCampaignId, clipKey))
                {
                    continue;
                }

                // 入札戦略タイプの整合性チェック
                if (clipKey == "biddingStrategyType"
                    && !String.IsNullOrEmpty(dicClipOneData[clipKey])
                    && !this.codeMaster.IsExists("BiddingStrategyType", dicClipOneData[clipKey]))
                {
                    // A non-empty bidding strategy type that the code master does not know is
                    // rejected here with Id 0, not srcId, and never reaches the row. An empty
                    // value passes on to StoreCampaignPasteOneCell.
                    pasteErrList.Add(new PasteErrorInfo
                                     {
                                         ColumnName = clipKey,
                                         Id = 0
                                     });

                    // Skips storing the rejected value, so a bad type cannot overwrite the row's
                    // current one.
                    continue;
                }

                // srcId is passed as the error Id, so errors from this path are tied to the
                // existing campaign row.
                StoreCampaignPasteOneCell(storeRow, clipKey, dicClipOneData[clipKey], pasteSuccessColList, pasteErrList, srcId);
            }

            // IDの逆引きが必要な列を処理
            StorePasteReverseLookupBiddingStrategyName(ucCampaignTab_GridView, storeRow, dicClipOneData, srcAccountId, srcId, null, dicBiddingStrategyId,
                                                       pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// キャンペーン貼り付けの１セル分をデータストアに格納します。
        /// </summary>
        /// <param name="storeRow"></param>
        /// <param name="colName"></param>
        /// <param name="val"></param>
        /// <param name="pasteSuccessColList">貼り付け成功した列の列名格納先</param>
        /// <param name="pasteErrList">貼り付けエラーした列の列名格納先（エラー時に貼り付け値をClearしたワークデータに使用）</param>
        private void StoreCampaignPasteOneCell(CampaignViewEntitiesRow storeRow, string colName, string val, 
                                               List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList, long? id)
        {
            // Normalises the value before any check: null becomes an empty string and anything
            // else is trimmed, so " abc " is stored as "abc" and no setter receives null.
            val = val == null ? "" : val.Trim();

            // 除外地区タイプ"北九州市"は貼り付け対象としない
            if ("excludedProvincesType" == colName
                && codeMaster.IsExists("CampaignService.NegativeGeoTargetType", val)
                && (codeMaster.GetCodeIdValue("CampaignService.NegativeGeoTargetType", val)) == (int) CampaignEditor.LanlaDor.CampaignService.NegativeGeoTargetType.NORTH_KYUSYU_CITY)
            {
                // An excluded-provinces value that maps to NORTH_KYUSYU_CITY is logged as an error
                // and returns before the switch, so it is never stored or counted as a success.
                // IsExists is checked first so that GetCodeIdValue only sees known values.
                pasteErrList.Add(new PasteErrorInfo
                                 {
                                     Id = id,
                                     ColumnName = colName
                                 });
                return;
            }

            // Stays false for any column name not listed in the switch, so such a column is
            // neither stored nor reported as a success.
            bool isSuccess = false;

            // Sends the value to a typed setter chosen by column name. Each setter gets the error
            // list and the Id, and its boolean result decides whether the column counts as pasted.
            switch (colName)
            {
                // Free-text columns are stored as strings, with no code-master lookup.
                case "campaignName":
                case "appId":
                case "trackingUrl":
                case "customParameters":
                case "biddingStrategyName":
                    isSuccess = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                // ページフィードID
                case "pageFeedIds":
                    // Page feed IDs have their own setter instead of the plain string setter.
                    isSuccess = SetPageFeedIdsRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                // ラベル名
                case "labelNames":
                    // Label names have their own setter as well.
                    isSuccess = SetLabelNamesRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "startDate":
                    // startDate passes a fixed DateTime constant as an extra argument to
                    // SetDateRowValue, while endDate goes through the separate
                    // SetDateRowValueWithLimit.
                    isSuccess = SetDateRowValue(storeRow, colName, val, id, pasteErrList, new DateTime(2036, 12, 31));
                    break;

                case "endDate":
                    isSuccess = SetDateRowValueWithLimit(storeRow, colName, val, id, pasteErrList);
                    break;

                // Budget, bid ceilings, multipliers, target CPA and target ROAS are all parsed by
                // the same SetLongRowValue.
                case "amount":
                case "bidCeiling":
                case "bidMultiplier":
                case "tabletBidMultiplier":
                case "desktopBidMultiplier":
                case "standardBidCeiling":
                case "targetCpa":
                case "targetRoas":
                    isSuccess = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                // ユーザ状態（ENUM）
                case "userStatus":
                    // For enum columns the last argument names the code-master category that the
                    // display value is checked against.
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;

                // 入札戦略タイプ
                case "biddingStrategyType":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "BiddingStrategyType");
                    break;

                case "deliveryMethod":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignService.BudgetDeliveryMethod");
                    break;

                case "includedProvincesType":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignService.GeoTargetType");
                    break;

                case "excludedProvincesType":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignService.NegativeGeoTargetType");
                    break;

                case "networkCoverageType":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignTargetService.NetworkCoverageType");
                    break;

                // キャンペーンタイプ（DISPLAY表示は翻訳する）
                case "campaignTypeDisp":
                    // Columns ending in Disp carry display text, which is resolved through the
                    // named code-master category.
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignService.CampaignType");
                    break;

                // アプリストア（DISPLAY表示は翻訳する）
                case "appStoreDisp":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupAdService.AppStore");
                    break;

                // タグエリア（DISPLAY表示は翻訳する）
                case "targetAllDisp":
                    isSuccess = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "CampaignService.TargetAll");
                    break;
            }

            // Only a stored value adds the column name, so the success list holds exactly the
            // columns that were written.
            if (isSuccess)
            {
                pasteSuccessColList.Add(colName);
            }
        }


        #region 広告グループ貼り付け

        /// <summary>
        /// 広告グループ用クリップボード内容を新規広告グループまたはDB内広告グループにセットします。
        /// </summary>
        /// <param name="ucAdGroupTab_GridView"></param>
        internal void AdGroupPaste(ref UcAdGroupTab_GridView ucAdGroupTab_GridView)
        {
            // Clears the previous paste's error marks, so the marks shown afterwards come only
            // from this paste.
            if (this.dicPasteErrBitsForTab.Count > 0)
            {
                // 直前の貼り付けエラー記憶ビットをクリア
                this.dicPasteErrBitsForTab.Clear();
            }

            // With no current row there is no paste target, so nothing is read from the clipboard.
            if (ucAdGroupTab_GridView.FlexGrid.Row < 0)
            {
                return;
            }

            // 選択中の取引先
            SimpleComponentDTO activeCustomer;
            // The active customer's AccountID later selects which per-account database the paste
            // opens.
            this.GetActiveTree(out activeCustomer, false);

            // The grid's header names are passed to the clipboard reader, and the lines are then
            // limited by the current Row and RowSel.
            StringReader sr = GetClipboardString(GetHederNames(ucAdGroupTab_GridView.FlexGrid));
            List<string> clipStrs = SplitClipboardString(sr, ucAdGroupTab_GridView.FlexGrid.Row, ucAdGroupTab_GridView.FlexGrid.RowSel);
            // The cursor is saved here because the update path calls Select, and it is restored at
            // the end of the method.
            int oldRow = ucAdGroupTab_GridView.FlexGrid.Row;
            int oldCol = ucAdGroupTab_GridView.FlexGrid.Col;

            // Only the current row's IsNew flag decides the path, so the whole paste is either an
            // insert or an update, even if the selection spans both kinds of row.
            if (ucAdGroupTab_GridView.FlexGrid.Rows[ucAdGroupTab_GridView.FlexGrid.Row].IsNew)
            {
                AdGroupPasteForInsert(ucAdGroupTab_GridView, clipStrs, activeCustomer.AccountID);
            }
            else
            {
                AdGroupPasteForUpdate(ucAdGroupTab_GridView, clipStrs, activeCustomer.AccountID);
            }
            ucAdGroupTab_GridView.FlexGrid.Select(oldRow, oldCol);
        }

        /// <summary>
        /// Inserts one new ad group per clipboard line inside a single transaction, then validates
        /// the inserted rows and refreshes the cache, the grid and the tree.
        /// </summary>
        private void AdGroupPasteForInsert(UcAdGroupTab_GridView ucAdGroupTab_GridView, List<string> clipStrs, long accountId)
        {
            Log.Debug("【DB start】 AdGroupPasteForInsert()");
            // The current column is where the pasted columns start, and each line is mapped from
            // it.
            int pastedColIdx = ucAdGroupTab_GridView.FlexGrid.Col;
            SQLiteCommand insCommand = null;
            SQLiteCommand lastRowIdCommand = null;

            Dictionary<string, long> dicCampaignNameId;
            List<long> insertedIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            // Lets the catch block tell a failure before the commit, which is rolled back, from
            // one after it, such as ErrorCheck, which keeps the inserted rows.
            bool committed = false;

            // The connection belongs to this method and is closed in finally, whatever the
            // outcome.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // 参照用のKEY⇒ID辞書を取得しておく
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucAdGroupTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                    AdGroupViewEntitiesRow storeRow = new AdGroupViewEntitiesDataTable().NewAdGroupViewEntitiesRow();

                    // A placeholder only: the real minimum is read from the database on the first
                    // row, when insCommand is still null.
                    long adGroupIdMin = long.MinValue;
                    // The campaign name from the tree is sent to every line so that
                    // ComplementPasteDefault can fill defaults.
                    var campName = this.GetCampaignName();
                    foreach (string clipStr in clipStrs)
                    {
                        // The insert and last-row-id commands and the ID counter are passed by
                        // ref, so they are built once and reused across lines.
                        AdGroupPasteForInsertOne(ucAdGroupTab_GridView, pastedColIdx, accountId, campName, clipStr, storeRow, conn, dicCampaignNameId,
                                                 ref insCommand, ref lastRowIdCommand, ref adGroupIdMin, insertedIdList, validTargetList, pasteErrList);
                    }

                    // All lines are committed together, so a failure before this point leaves none
                    // of them stored.
                    tran.Commit();
                    committed = true;
                    Log.Debug("トランザクション コミット");

                    // エラーチェック
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.ADGROUP, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        // Turns a failed validation into the catch path. committed is already
                        // true, so the inserted rows and ids are kept.
                        throw new Exception("エラーチェックが異常終了");
                    }

                    if (pasteErrList.Count > 0)
                    {
                        // 編集スピナーを閉じる
                        CloseWaitingForm();

                        // 貼り付けエラーのメッセージ
                        Log.Debug("貼り付けエラーダイアログ起動");
                        // The warning appears only after the data is stored and validated. The
                        // rejected cells are then marked through the error bits.
                        Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);

                        // 貼り付けエラー記憶ビット
                        StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.adGroupCacheList.ColumnNames);
                    }
                }
                catch (Exception e)
                {
                    // Before the commit, the rollback is paired with emptying the id and target
                    // lists, so the cache and the tree moves below skip rows that were never
                    // stored.
                    if (!committed)
                    {
                        tran.Rollback();
                        insertedIdList.Clear();
                        validTargetList.Clear();
                    }
                    Log.Error("", e);
                    Message("E0001", this.ss03_1);
                }
                finally
                {
                    // The connection is closed on every path.
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // Adds the new rowids to the cached id list, which is empty after a rollback, then
            // clears the cache so the grid reloads from the database.
            this.adGroupCacheList.IdList.AddRange(insertedIdList.ToArray());
            this.adGroupCacheList.ClearCache(false);

            // Redraw is suspended while the BindingSource is reset, and EndUpdate in finally turns
            // it back on even if the reset throws.
            ucAdGroupTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                var bs = (BindingSource) ucAdGroupTab_GridView.FlexGrid.DataSource;
                bs.ResetBindings(false);
            }
            finally
            {
                ucAdGroupTab_GridView.FlexGrid.EndUpdate();
            }

            // 貼り付け成功の新規最上位広告グループツリー（子要素付き）を最上位に移動させる
            foreach (var valid in validTargetList.Where(vt => vt.CampaignId.HasValue)
                                                 .GroupBy(vt => vt.CampaignId))
            {
                // The new ad groups are grouped by campaign and moved as one set per campaign.
                // true is passed here, while the update path passes false.
                MoveAdGroupTreeNode(accountId, valid.Key.Value, valid.Select(v => v.AdGroupId.Value).ToList(), true);
            }

            Log.Debug("【DB end】 AdGroupPasteForInsert()");
        }

        private void AdGroupPasteForInsertOne(UcAdGroupTab_GridView ucAdGroupTab_GridView, int pastedColIdx, long accountId,
                                              string treeCampName,
                                              string clipStr,
                                              AdGroupViewEntitiesRow storeRow, SQLiteConnection conn,
                                              Dictionary<string, long> dicCampaignNameId,
                                              ref SQLiteCommand insCommand,
                                              ref SQLiteCommand lastRowIdCommand,
                                              ref long adGroupIdMin,
                                              List<long> insertedIdList,
                                              List<ValidTargetDTO> validTargetList,
                                              List<PasteErrorInfo> pasteErrList)
        {
            // storeRow is shared across all lines, so every column is reset to DBNull first, and
            // values from the previous line cannot leak into this insert.
            int colCount = storeRow.Table.Columns.Count;
            for (int i = 0; i < colCount; i++)
            {
                storeRow[i] = DBNull.Value;
            }

            // Maps this line's values to column headers, starting at the pasted column.
            Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStr, pastedColIdx, ucAdGroupTab_GridView.FlexGrid);

            // 貼り付け補完
            ComplementPasteDefault(dicClipOneData, treeCampName, "");

            // Errors are gathered per line because their Id is only known after the insert, and it
            // is filled in below.
            List<PasteErrorInfo> pasteOneErrList = new List<PasteErrorInfo>();
            List<string> pasteSuccessColList = new List<string>();	// 使われていない
            StoreAdGroupPasteForInsert(ucAdGroupTab_GridView, storeRow, dicClipOneData, accountId, conn, dicCampaignNameId, pasteSuccessColList, pasteOneErrList);

            // True only for the first line of this paste, while no insert command exists yet.
            bool isFirst = (insCommand == null);
            if (isFirst)
            {
                // まっさらな状態でユニークなIDを採番しはじめる
                adGroupIdMin = this.dbAccess.getMinId(conn, "AdGroupEntities", 0);
            }

            // 次のIDを採番
            // 現在のID最小値 - 1を使う
            adGroupIdMin = adGroupIdMin - 1;
            // Each new row takes one less than the current minimum. If getMinId returns 10, the
            // lines get 9, 8, 7 and so on, which keeps them apart from existing ids within this
            // paste.
            storeRow["adGroupId"] = adGroupIdMin;

            // On the first line the command is set up and assigned through ref, and later lines
            // reuse it with the new row values.
            this.dbAccess.SetAdGroupsViaPasteOne_SetupInsertSQLCommand(isFirst, this.BizID, storeRow, adGroupIdMin, conn, ref insCommand);
            insCommand.ExecuteNonQuery();

            // SQLite's last insert rowid, not adGroupId, is what goes into the cache id list and
            // the error Ids.
            var id = conn.LastInsertRowId;
            insertedIdList.Add(id);

            // ラベル紐付いてればラベル作らなきゃ
            this.dbAccess.SetLabelAssociationsViaPasteOne_SetupInsert(conn, storeRow, ComponentType.ADGROUP);

            // エラーチェック対象のための検索条件を指定
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.ADGROUP, storeRow, ValidTargetDTO.EditType.ADD));

            // 貼り付けエラー記憶ビット用Id
            foreach (PasteErrorInfo pasteErr in pasteOneErrList)
            {
                // Errors from this line were recorded with a null Id, and here they get the
                // inserted rowid so the right grid row can be marked.
                pasteErr.Id = id;
            }

            // This line's errors join the paste-wide list, which later drives the warning and the
            // error bits.
            pasteErrList.AddRange(pasteOneErrList);
        }

        private void StoreAdGroupPasteForInsert(UcAdGroupTab_GridView ucAdGroupTab_GridView, AdGroupViewEntitiesRow storeRow, Dictionary<string, string> dicClipOneData, long accountId, SQLiteConnection conn,
                                                Dictionary<string, long> dicCampaignNameId,
                                                List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Fixed fields are set before the clipboard values, so an editable column such as
            // userStatus can still be overwritten by pasted data.
            storeRow.accountId = accountId;

            // 因果的に未確定値
            storeRow.campaignId = 0;
            // The row is marked as added and edited, and userStatus defaults to the display value
            // for ACTIVE.
            storeRow.shape = (int)ComponentShape.ADDED;
            storeRow.status = (int)ComponentStatus.EDITED;
            storeRow.userStatus = codeMaster.GetDisplayValue("UserStatus", (int)CampaignEditor.DBAccess.DTO.UserStatuses.ACTIVE);
            storeRow.platformType = Convert.ToString(8);

            foreach (string clipKey in dicClipOneData.Keys)
            {
                // A new row has no campaign yet, so editability is checked with -1 as the campaign
                // id.
                if (ucAdGroupTab_GridView.IsColumnEditable(-1, clipKey))
                {
                    // The Id is null here and is filled in after the insert by
                    // AdGroupPasteForInsertOne.
                    StoreAdGroupPasteOneCell(storeRow, clipKey, dicClipOneData[clipKey], pasteSuccessColList, pasteErrList, null);
                }
            }

            // IDの逆引きが必要な列を処理
            StorePasteReverseLookup(ucAdGroupTab_GridView, storeRow, dicClipOneData, null, null, dicCampaignNameId, null, pasteSuccessColList, pasteErrList);
        }

        /// <summary>
        /// Applies clipboard lines to the existing ad groups in the selection, one line per row, in
        /// a single transaction.
        /// </summary>
        private void AdGroupPasteForUpdate(UcAdGroupTab_GridView ucAdGroupTab_GridView, List<string> clipStrs, long accountId)
        {
            Log.Debug("【DB start】 AdGroupPasteForUpdate()");

            int pastedColIdx = ucAdGroupTab_GridView.FlexGrid.Col;

            // 選択行のみにクリップボードのデータの行数を調整
            int startRow = Math.Min(ucAdGroupTab_GridView.FlexGrid.Row, ucAdGroupTab_GridView.FlexGrid.RowSel);
            // This value is overwritten below after the selection is resized, so only the later
            // one is used.
            int endRow = Math.Max(ucAdGroupTab_GridView.FlexGrid.Row, ucAdGroupTab_GridView.FlexGrid.RowSel);
            // Counts the rows from startRow to the last grid row. With 10 rows and startRow 3 this
            // gives 6, which caps how many clipboard lines can apply.
            int numOfFilterCount = ucAdGroupTab_GridView.FlexGrid.Rows.Count - startRow - 1;  // numerator なので -1
            // Resizes the selection to the clipboard size. Four lines with 6 rows available select
            // rows 3 to 6, and the range is then read back from the grid.
            ucAdGroupTab_GridView.FlexGrid.Select(startRow, 1, startRow + Math.Min(clipStrs.Count, numOfFilterCount) - 1, 1, false);

            // Row and RowSel are read again after the Select call, so the range matches the
            // resized selection.
            C1.Win.C1FlexGrid.C1FlexGrid grid = ucAdGroupTab_GridView.gridAdGroup;
            startRow = Math.Min(grid.Row, grid.RowSel);
            endRow = Math.Max(grid.Row, grid.RowSel);

            List<long> al = new List<long>();
            // Collects the database ids of the selected rows. A cache IdList index is the grid row
            // minus the fixed header rows, and new rows are skipped.
            for (int i = startRow; i <= endRow; i++)
            {
                if (grid.Rows[i].IsNew) { continue; } // 新規データは除外する
                al.Add(this.adGroupCacheList.IdList[i - ucAdGroupTab_GridView.FlexGrid.Rows.Fixed]); // XLSで選択したGridのRowを取得
            }

            // These commands start as null and are created or reused by the per-row update through
            // ref, so each is prepared once per paste.
            SQLiteCommand insLabelAssCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand updLabelAssCommand = null;
            SQLiteCommand delLabelAssCommand = null;
            SQLiteCommand cmd1 = null;
            SQLiteCommand cmd2 = null;
            SQLiteCommand cmd3 = null;

            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            // Filled by the per-row update, then grouped by campaign after the commit to drive the
            // tree moves.
            List<ValidTargetDTO> campaignIdMoveList = new List<ValidTargetDTO>();
            bool committed = false;

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();
            using (SQLiteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // 参照用のKEY⇒ID辞書を取得しておく
                    Dictionary<string, long> dicCampaignNameId;
                    LoadReverseLookupDictionaly(clipStrs, pastedColIdx, ucAdGroupTab_GridView.FlexGrid, conn, out dicCampaignNameId, "", "");

                    // 検索表（略称⇒広告レベル入札戦略）を取得しておく
                    Dictionary<string, long> dicBiddingStrategyIdFromName;
                    // Bidding strategy names are resolved to ids for every line in one lookup,
                    // before any row is updated.
                    LoadReverseLookupDictionalyBiddingStrategyName(clipStrs, pastedColIdx, ucAdGroupTab_GridView.FlexGrid, conn, out dicBiddingStrategyIdFromName);

                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();
                    AdGroupViewEntitiesRow storeRow = new AdGroupViewEntitiesDataTable().NewAdGroupViewEntitiesRow();

                    // Matches the size of the resized selection, so no line goes past the end of
                    // the grid.
                    var clipNum = Math.Min(clipStrs.Count, numOfFilterCount);

                    long adGroupIdMin = long.MinValue;

                    // The pasted column set is taken from the first line only, and it applies to
                    // every row's update.
                    var dirtyInfo = new DBAccess.Data.DBAccess.PasteDirtyInfoForAdGroup();
                    Dictionary<string, string> dicClipOneData = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAdGroupTab_GridView.FlexGrid);
                    dirtyInfo.SetPastedColumns(dicClipOneData.Keys.ToList());

                    // Three general commands are created up front on this connection and passed by
                    // ref to every row.
                    cmd1 = conn.CreateCommand();
                    cmd2 = conn.CreateCommand();
                    cmd3 = conn.CreateCommand();

                    // colNo counts rows, not columns: the n-th clipboard line updates the ad group
                    // at al[n].
                    for (var colNo = 0; colNo < clipNum; colNo++)
                    {
                        AdGroupPasteForUpdateOne(ucAdGroupTab_GridView, pastedColIdx, accountId, al[colNo], clipStrs[colNo], dirtyInfo,
                                                 storeRow, conn, dicCampaignNameId, dicBiddingStrategyIdFromName, ref insLabelAssCommand, ref updCommand,
                                                 ref updLabelAssCommand, ref delLabelAssCommand, ref cmd1, ref cmd2, ref cmd3, ref adGroupIdMin,
                                                 validTargetList, campaignIdMoveList, pasteErrList);
                    }

                    // The commit comes before ErrorCheck, so a failure in validation still shows
                    // E0001, but the pasted data is already saved and is not rolled back.
                    tran.Commit();
                    // From here on, an exception no longer rolls back the updates.
                    committed = true;
                    Log.Debug("トランザクション コミット");

                    // エラーチェック
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.ADGROUP, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        // Turns a failed validation into the catch path, which shows E0001.
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // 貼り付け有り無しの記憶
                    var selectedClipHeader = MakeDicClipOneData(clipStrs[0], pastedColIdx, ucAdGroupTab_GridView.FlexGrid).Keys.ToList();
                    // Uses the selected ids and the pasted headers to build the error marks for
                    // this paste.
                    ResolveDicPasteErr(al, selectedClipHeader, pasteErrList, this.dicPasteErrBitsForTab, this.adGroupCacheList.ColumnNames);

                    // The warning appears only when at least one cell was rejected.
                    if (pasteErrList.Count > 0)
                    {
                        // 編集スピナーを閉じる
                        CloseWaitingForm();

                        // 貼り付けエラーのメッセージ
                        Log.Debug("貼り付けエラーダイアログ起動");
                        Message("Message", "W0104", this.ss03_1, MessageBoxButtons.OK);

                        // 貼り付けエラー記憶ビット
                        StoreDicPasteErr(pasteErrList, this.dicPasteErrBitsForTab, this.adGroupCacheList.ColumnNames);
                    }
                }
                catch (Exception e)
                {
                    // Rollback happens only before the commit. A failure after it leaves the
                    // updated rows stored.
                    if (!committed)
                    {
                        tran.Rollback();
                    }
                    Log.Error("", e);
                    Message("E0001", this.ss03_1);
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            // No ids are added here because the rows already exist, so clearing the cache is
            // enough for the grid to reload the new values.
            this.adGroupCacheList.ClearCache(false);
            ucAdGroupTab_GridView.FlexGrid.BeginUpdate();
            try
            {
                var bs = (BindingSource) ucAdGroupTab_GridView.FlexGrid.DataSource;
                bs.ResetBindings(false);
            }
            finally
            {
                ucAdGroupTab_GridView.FlexGrid.EndUpdate();
            }

            // 貼り付け成功の新規最上位広告グループツリー（子要素付き）を最上位に移動させる
            foreach (var valid in campaignIdMoveList.GroupBy(vt => vt.CampaignId))
            {
                // A null campaign key is passed as 0, and false is passed here, while the insert
                // path passes true.
                MoveAdGroupTreeNode(accountId, valid.Key.HasValue ? valid.Key.Value : 0, valid.Select(v => v.AdGroupId.Value).ToList(), false);
            }

            Log.Debug("【DB end】 AdGroupPasteForUpdate()");
        }
        #endregion
    }
}
