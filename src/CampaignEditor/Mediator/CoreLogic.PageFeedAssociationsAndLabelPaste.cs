/*
 * Pastes clipboard text into page-feed-association and label grid rows and writes the results to
 * the account's SQLite database inside a transaction. LabelPaste reads and splits the clipboard,
 * then sends the rows down the insert path when the current grid row is the new row, and down the
 * update path otherwise. Both paths turn each clipboard line into column/value pairs from the
 * pasted column, store only the cells that are editable for the row's shape, and then run SQL
 * through the DBAccess helpers. The results feed validation targets, paste-error bits and the
 * label cache's IdList, which maps grid rows to database ids. The Edited variants do the same work
 * for one typed value and start the validation check asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.UserControl;
using System.Data.SQLite;
using CampaignEditor.DBAccess.SqlBuilder;
using Serilog.Events;
using Serilog;
using Serilog.Formatting.Json;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator {
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    /// <summary>
    /// CampaignEditorのコアロジックを司るclass
    /// </summary>
    partial class CoreLogic {
        /// <summary>
        /// PageFeedAssociations の更新専用貼り付け。固定列情報は取れない仕様。
        /// 
        /// 行とデータの対応付けの扱い。
        /// ・編集対象の行IDリスト
        ///   開始行から、編集可能行だけを集めてリストにしている
        ///   無効行が入っている可能性はあるが、無効行は存在しないIDになる
        /// ・クリップボードデータリスト
        ///   クリップボードの行データのリスト
        /// 
        /// これらの単純対応
        /// 
        /// </summary>
        /// <param name="gridView">コントローラ</param>
        /// <param name="pastedColIdx">貼り付けがあった列Index</param>
        /// <param name="editedIdList">編集したラベルIDのリスト</param>
        /// <param name="clipStrs">ペーストする文字列の List</param>
        /// <param name="rowsCountToGo">ペーストが続く行数。ペースト先のインデックスと、ペースト元のインデックスを分ける必要がある</param>
        /// <param name="conn">トランザクションをあらかじめ生成した connection</param>
        /// <param name="validTargetList"></param>
        /// <param name="pasteErrList"></param>
        private void PageFeedAssociationsPasteForUpdateRecord(
            UcPageFeedRelationTab_GridView gridView,
            int pastedColIdx,
            List<long> editedIdList,
            List<string> clipStrs,
            int rowsCountToGo,
            SQLiteConnection conn,
            List<ValidTargetDTO> validTargetList,
            List<PasteErrorInfo> pasteErrList,
            bool isBulk = false
        ) {
            // These four commands are created once and reused for every row. Whether cmdUndo's
            // CommandText is still empty is checked further down to tell whether an undo row has
            // been written yet in this call.
            var cmdSelect = conn.CreateCommand();
            var cmdUpdate = conn.CreateCommand();
            var cmdUndo = conn.CreateCommand();
            var cmdRedo = conn.CreateCommand();

            // AdGroupRetargetingListService.ExcludedTypeと、UserStatusのリバースルックアップ
            string optionalWhereCause = string.Format("campaignType = {0}", 2);

            // Builds two text-to-id dictionaries from the clipboard values of the pasted columns.
            // StorePasteReverseLookup uses them for every row.
            LoadReverseLookupDictionaly(clipStrs, pastedColIdx, gridView.FlexGrid, conn, out Dictionary<string, long> dicxAgrExcludedType, out Dictionary<string, long> dicUserStatus, optionalWhereCause);

            long accountId = Editor.CurrentAccountId;

            // Before the first increment this is replaced by the table's current maximum undo id.
            // After that each updated row takes the next number, so with a maximum of 40 three
            // updated rows get undo ids 41, 42 and 43.
            long maxAddRedoId = long.MinValue;

            // One dirty-column tracker and one scratch row are shared by all iterations. The row
            // is cleared at the start of each pass.
            var editableColumns = new DBAccess.PasteDirtyInfoForPageFeedAssociations();
            var pageFeedAssociations = new PageFeedAssociationsViewDataTable().NewPageFeedAssociationsViewRow();

            // bulkの場合は、画面上のidリストで回す
            var loopEnd = isBulk ? editedIdList.Count : Math.Min(clipStrs.Count, rowsCountToGo);
            // In bulk mode there is one pass per edited id, whatever the clipboard size. Otherwise
            // the count is the smaller of the clipboard line count and rowsCountToGo, so 5 lines
            // with 3 rows to go gives 3 passes. editedIdList must hold at least that many ids.
            for (int r = 0; r < loopEnd; r++) // タブ区切りのテキスト複数行にも対応させる
            {
                var id = editedIdList[r];
                // When r runs past the clipboard lines, the first line is reused. A bulk paste of
                // one line onto 4 ids therefore writes the same values into all 4 rows.
                var pasteTarget = clipStrs.Count < r + 1 ? clipStrs[0] : clipStrs[r];
                var colNameValuePairs = MakeDicClipOneData(pasteTarget, pastedColIdx, gridView.FlexGrid);
                // Telling the tracker which columns were pasted lets the select below read those
                // columns for this row.
                editableColumns.SetPastedColumns(colNameValuePairs.Keys.ToList());

                // Resetting every column to DBNull keeps values from the previous id from carrying
                // over into this row.
                for (int i = 0, n = pageFeedAssociations.Table.Columns.Count; i < n; i++) {
                    pageFeedAssociations[i] = System.DBNull.Value; // データテーブルを元にした新しい行の作成。全行にname 列がある
                }

                #region the rows from DB
                long campaignId, adGroupId, criterionId;
                long operatingAccountId = accountId;
                // Fills the scratch row for this id and returns its campaign, ad group and
                // criterion ids as they were before the paste. These are compared after the update
                // to spot a changed parent.
                dbAccess.GetPageFeedAssociationsRowByIdForPaste(id, editableColumns, ref cmdSelect, ref pageFeedAssociations, out campaignId, out adGroupId, out criterionId);
                #endregion

                // Rows whose shape is DELETED are skipped entirely: no cells are stored, no undo
                // row is written and no validation target is added.
                if (Convert.ToInt32(pageFeedAssociations["shape"]) != (int)ComponentShape.DELETED) {
                    #region Rowを更新する場合 =>見つかった 尚、ペーストで見つからない場合はDBAccessの各メソッドの中でケア

                    // The row's account is always set to the currently open account, whatever
                    // value was read.
                    pageFeedAssociations["accountId"] = operatingAccountId;

                    var storePageFeedAssociationsErrList = new List<PasteErrorInfo>();
                    var successColList = new List<string>();

                    // 変更元情報をmodRowに転記
                    foreach (var columnName in colNameValuePairs.Keys) {
                        // 格差解消
                        if (gridView.IsColumnEditable((ComponentShape)pageFeedAssociations.shape, columnName, (PageFeedExcludedType)(pageFeedAssociations.IsexcludedTypeNull() ? 0 : pageFeedAssociations.excludedType))) {
                            // A cell is stored only when the column is editable for this row's
                            // shape and excluded type, with a null excludedType counted as 0.
                            // Columns that are not editable are silently left out of
                            // successColList.
                            StorePageFeedAssociationsPasteOneCell(pageFeedAssociations, columnName, colNameValuePairs[columnName], successColList, pasteErrList, id);
                        }
                    }

                    // リバースルックアップ貼り付け
                    this.StorePasteReverseLookup(gridView, pageFeedAssociations, colNameValuePairs, id, Convert.ToInt64(pageFeedAssociations["criterionId"]), dicxAgrExcludedType, dicUserStatus, successColList, pasteErrList);
                    // エラーの場合は無条件に値コピー
                    pasteErrList.AddRange(storePageFeedAssociationsErrList);

                    // SQL runs only if at least one cell was stored, so a paste where every cell
                    // failed or was blocked changes nothing in the database.
                    if (successColList.Count != 0) {
                        // When canPaste comes back false, the undo, redo and update statements for
                        // this row are all skipped.
                        dbAccess.SetPageFeedAssociationsViaPasteOne_SetupUpdateSQLCommand(colNameValuePairs, successColList, editableColumns, pageFeedAssociations, id, ref cmdUpdate, out bool canPaste);
                        if (canPaste) {
                            // On the first undo write of this call, the counter is seeded from the
                            // undo table's current maximum id.
                            if (string.IsNullOrEmpty(cmdUndo.CommandText))
                                maxAddRedoId = dbAccess.getMaxUndoSaveId(conn, "PageFeedAssociationsUndo");
                            maxAddRedoId++;
                            dbAccess.SetPageFeedAssociationsViaPasteOne_SetupInsertUndoSQLCommand(maxAddRedoId, id, ref cmdUndo);
                            dbAccess.SetPageFeedAssociationsViaPasteOne_SetupDeleteRedoSQLCommand(id, ref cmdRedo);

                            // The undo insert and the redo delete run before the update, inside
                            // the caller's transaction. Any undo statement that reads the row
                            // therefore sees it as it was before this change.
                            cmdUndo.ExecuteNonQuery();
                            cmdRedo.ExecuteNonQuery();
                            cmdUpdate.ExecuteNonQuery();

                            // 更新後の pageFeedAssociations を検査対象に追加する
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.PAGE_FEED_RELATION, pageFeedAssociations, ValidTargetDTO.EditType.Update));

                            // キャンペーン ID と広告グループ ID が変わっていなければ追加しない
                            long? updatedAdGroupId = pageFeedAssociations["adGroupId"] != null && pageFeedAssociations["adGroupId"] != System.DBNull.Value ? (long?) pageFeedAssociations["adGroupId"] : null;
                            // If the campaign and ad group are unchanged, only the Update target
                            // is kept. If a row moved from ad group 7 to 9, the old parent is also
                            // queued as a Delete target, with zero ids turned into null.
                            if ((long) pageFeedAssociations["campaignId"] == campaignId && updatedAdGroupId == adGroupId)
                                continue;
                            // DBから update した pageFeedAssociations のキャンペーンID, 広告グループID が、
                            // 更新前の pageFeedAssociations と違う場合
                            validTargetList.Add(new ValidTargetDTO() { ComponentType = ComponentType.PAGE_FEED_RELATION, CampaignId = (campaignId == 0 ? (long?) null : campaignId), AdGroupId = (adGroupId == 0 ? (long?) null : adGroupId), CriterionId = (criterionId == 0 ? (long?) null : criterionId), RowEditType = ValidTargetDTO.EditType.Delete });
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>型変換をして該当する値を PageFeedAssociations に格納</summary>
        private void StorePageFeedAssociationsPasteOneCell(
            PageFeedAssociationsViewRow storeRow,
            string colName,
            string val,
            List<string> pasteSuccessColList,
            List<PasteErrorInfo> pasteErrList,
            long? id
        ) {
            // vb.netのtrimはNothingORemptyの場合はNothingを返す。c#はエラーになるため、三項演算子が必要
            val = val == null ? "" : val.Trim();

            var result = false;
            // Each column name goes to a typed setter. A column not listed here leaves result
            // false, so it is never recorded as successfully pasted.
            switch (colName) {
                case "campaignName":
                case "adGroupName":
                case "argument1":
                case "argument2":
                case "argument3":
                    result = SetStrRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "maxCpc":
                    result = SetLongRowValue(storeRow, colName, val, id, pasteErrList);
                    break;

                case "excluded": // System.Enum.Parse の代わり
                    // Enum columns are resolved through the lookup key string given as the last
                    // argument, not through System.Enum.Parse.
                    result = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "AdGroupRetargetingListService.ExcludedType");
                    break;

                case "userStatus":
                    result = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "UserStatus");
                    break;

                case "operand1":
                case "operand2":
                case "operand3":
                    result = SetEnumRowValue(storeRow, colName, val, id, pasteErrList, "WebpageService.WebpageConditionOperand");
                    break;
            }
            // Only successful columns are recorded, and the update SQL builder above later uses
            // this list.
            if (result) pasteSuccessColList.Add(colName);
        }

        #region ペースト（グリッドへ） #region #Label
        /// <summary>
        /// ラベル画面のペーストの大もとの処理。
        /// </summary>
        internal void LabelPaste() {
            var gridView = Editor.ActiveGrid;
            // The per-tab error bits from the previous paste are dropped so that stale cell
            // markings do not survive.
            if (dicPasteErrBitsForTab.Count > 0)
                dicPasteErrBitsForTab.Clear(); // 前回のペーストエラー情報を初期化する

            // With no current row there is nothing to paste into.
            if (gridView.FlexGrid.Row < 0) return;

            // The clipboard text is read using the grid's header names, then split into one string
            // per target row based on the Row to RowSel span.
            var clipBoardSourceStrs = GetClipboardString(GetHederNames(gridView.FlexGrid));
            var clipStrs = SplitClipboardString(clipBoardSourceStrs, gridView.FlexGrid.Row, gridView.FlexGrid.RowSel);
            // The cursor is saved here and restored at the end because the update path reselects
            // cells with Select.
            var preRow = gridView.FlexGrid.Row; // 行数論理固定列ありで複数行ペースト時おかしい
            var preCol = gridView.FlexGrid.Col;

            // Pasting on the new row inserts every clipboard line as a new label. Pasting anywhere
            // else updates existing rows downward.
            if (gridView.FlexGrid.Rows[gridView.FlexGrid.Row].IsNew)
                this.LabelPasteForInsert(clipStrs, Editor.CurrentAccountId);
            else
                this.LabelPasteForUpdate(clipStrs, Editor.CurrentAccountId);

            gridView.FlexGrid.Select(preRow, preCol);
        }
        #endregion
        #region　主処理
        /// <summary>#Label編集で追加した行に対する処理</summary>
        internal void LabelEditedInsert(string value, ValidTaskParamDTO validTaskParam) {
            // If the active grid is not the label grid, nothing happens.
            var gridView = Editor.ActiveGrid as UcLabelTab_GridView;
            if (gridView == null) return;
            var accountId = Editor.CurrentAccountId;

            var insetedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();
            var pasteErrList = new List<PasteErrorInfo>(); // 該当なし行や 256 列以上ペーストしたときのペーストエラー情報を格納

            using (var connection = SSDbConnection.CreateConnection(accountId)) {
                connection.Open();
                using (var transaction = connection.BeginTransaction()) {
                    // The typed value is wrapped as a one-line clipboard list, so exactly one
                    // label row is inserted.
                    this.LabelPasteForInsertDataBase(accountId, gridView, new List<string>() { value }, connection, ref insetedIdList, validTargetList, pasteErrList);
                    transaction.Commit();
                }
            }

            if (pasteErrList.Count > 0) {
                this.CloseWaitingForm();
                Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
            }
            // The last IdList slot is replaced with the new database id and that entry is
            // reloaded. This assumes the last slot belongs to the row being added and that one id
            // was inserted.
            this.labelCacheList.IdList[this.labelCacheList.IdList.Count - 1] = Convert.ToInt64(insetedIdList[0]);
            this.labelCacheList.Load(this.labelCacheList.IdList.Count - 1);
            // 新規作成はアカウント直下なので、キャンペーンとアドグループおよびキーワードは null
            DBAccess.ErrorCheckAsync(ComponentType.LABEL, accountId, validTargetList, validTaskParam);

            // ResetBindings(false) refreshes the bound values without a schema change, and
            // BeginUpdate and EndUpdate stop the grid from redrawing on each change.
            gridView.FlexGrid.BeginUpdate(); // 描画サボり
            try {
                ((BindingSource) gridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally {
                gridView.FlexGrid.EndUpdate(); // 描画再開
            }
        }

        /// <summary>#Label編集で更新する行に対する処理</summary>
        internal void LabelEditedUpdate(string value, ValidTaskParamDTO validTaskParam) {
            var gridView = Editor.ActiveGrid as UcLabelTab_GridView;
            long accountId = Editor.CurrentAccountId;
            // The grid's current column is taken as the pasted column for the single value.
            int columnOfPasteRange = gridView.FlexGrid.Col;

            List<long> editedIdList = new List<long>();
            // idListIdx holds positions in the label cache's IdList. Each position is turned into
            // a database id here.
            foreach (int x in validTaskParam.idListIdx) {
                editedIdList.Add(this.labelCacheList.IdList[x]);
            }
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();

            using (SQLiteConnection connection = SSDbConnection.CreateConnection(accountId)) {
                connection.Open();
                using (SQLiteTransaction transaction = connection.BeginTransaction()) {
                    List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>();     // 該当なし行や 256 列以上ペーストしたときのペーストエラー情報を格納
                    // rowsCountToGo of 1 with a single value means at most one row is updated.
                    this.LabelPasteForUpdateRecord(gridView, columnOfPasteRange, editedIdList, new List<string>() { value }, 1, connection, validTargetList, pasteErrList, false);
                    transaction.Commit();
                }
            }
            // When no row was updated there is nothing to validate, so the asynchronous check is
            // not started.
            if (validTargetList.Count == 0)
                return;
            // 所属がアカウント直下なので nullで（新規行追加/テキストペースト/編集でもアカウント id で個々の他の項目からとらなくて済むので）
            DBAccess.ErrorCheckAsync(ComponentType.LABEL, accountId, validTargetList, validTaskParam);
        }
        #endregion
        #region 本体
        /// <summary>ラベルペースト（新規追加による貼り付け）を行う。DBAccessをたたき、バルクで走らせる</summary>
        /// <param name="clipStrs">クリップボードの文字列のリスト</param>
        /// <param name="accountId">ペースト先アカウントID</param>
        private void LabelPasteForInsert(List<string> clipStrs, long accountId) {
            var gridView = Editor.ActiveGrid as UcLabelTab_GridView;
            if (gridView == null) return;

            List<long> insertedIdList = new List<long>();
            List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
            List<PasteErrorInfo> pasteErrList = new List<PasteErrorInfo>(); // 該当なし行や 256 列以上ペーストしたときのペーストエラー情報を格納
            using (SQLiteConnection connection = SSDbConnection.CreateConnection(accountId)) {
                connection.Open();
                using (SQLiteTransaction transaction = connection.BeginTransaction()) {
                    this.LabelPasteForInsertDataBase(accountId, gridView, clipStrs, connection, ref insertedIdList, validTargetList, pasteErrList);
                    transaction.Commit();
                    // Validation runs synchronously on the same connection after commit, and a
                    // false result is raised as an exception.
                    if (!DBAccess.ErrorCheck(connection, ComponentType.LABEL, accountId, validTargetList, refreshValidResultDlgt))
                        throw new Exception("エラーチェックが異常終了");
                }
            }

            if (pasteErrList.Count > 0) {
                this.CloseWaitingForm();
                Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                // Errors are turned into per-cell bits keyed by the cache's column names so the
                // grid can mark the failed cells.
                StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, this.labelCacheList.ColumnNames);
            }

            // 新規追加 ラベルキャッシュ
            this.labelCacheList.IdList.AddRange(insertedIdList.ToArray());
            // New ids are appended to the end of IdList, and the cache is cleared so the bound
            // rows reload from the database.
            this.labelCacheList.ClearCache(false);

            gridView.FlexGrid.BeginUpdate(); // 描画サボり
            try {
                ((BindingSource)gridView.FlexGrid.DataSource).ResetBindings(false);
            }
            finally {
                gridView.FlexGrid.EndUpdate(); // 描画再開
            }
        }

        /// <summary>サブメソッド</summary>
        private void LabelPasteForInsertDataBase(long accountId, UcLabelTab_GridView gridView, List<string> clipStrs, SQLiteConnection connection, ref List<long> insertedIdList, List<ValidTargetDTO> validTargetList, List<PasteErrorInfo> pasteErrList) {
            #region part 0 変数初期化
            // One scratch row is reused for every clipboard line and cleared at the top of each
            // pass.
            LabelViewEntitiesRow linkedLabel = new LabelViewEntitiesDataTable().NewLabelViewEntitiesRow();
            int pastedColIdx = gridView.FlexGrid.Col; // 固定列ありで４項目目をペーストしたときに１項目目に反映されるバグ対策
            // The same insert command is reused for every line. An empty CommandText marks the
            // first pass.
            SQLiteCommand cmdReverseLookup = connection.CreateCommand(); // 複数行ペースト高速化のために流用 
            long maxTemporalyLabelId = long.MinValue;
            #endregion
            foreach (string onePasteTarget in clipStrs) // 複数行できるように
            {
                #region 新規ARにプロパティとデフォ値を付与
                // Clearing every column keeps values from the previous line out of the next
                // insert.
                for (int i = 0, n = linkedLabel.Table.Columns.Count; i < n; i++) {
                    linkedLabel[i] = System.DBNull.Value; // データテーブルを元にした新しい行の作成。全行にname 列がある
                }

                var colNameValuePairs = MakeDicClipOneData(onePasteTarget, pastedColIdx, gridView.FlexGrid);
                var successColList = new List<string>(); // ペースト成功時だけ添字追加しないと後方の列ペーストで、１こ前のペーストエラーと解釈されて背景色が無くなるバグに対処するために成功時だけ追加する配列
                var storeLabelErrList = new List<PasteErrorInfo>();

                // 先にオブジェクトを作成せざるを得ない(各テーブルの連携IDが対象なので)
                linkedLabel.accountId = accountId;
                // New rows are marked ADDED and EDITED, and editability below is judged against
                // the ADDED shape.
                linkedLabel.shape = (int)ComponentShape.ADDED;
                linkedLabel.status = (int)ComponentStatus.EDITED;

                foreach (string pastedCol in colNameValuePairs.Keys) {
                    if (gridView.IsColumnEditable((ComponentShape)linkedLabel.shape, pastedCol))
                        this.StoreLabelPasteOneCell(linkedLabel, pastedCol, colNameValuePairs[pastedCol], successColList, storeLabelErrList, null);
                }

                #region DB insert =>取得
                // On the first line the temporary labelId counter is seeded from the smallest id
                // in LabelEntities. Each line then takes the next lower value, so a seed of -3
                // gives -4, -5 and so on.
                if (string.IsNullOrEmpty(cmdReverseLookup.CommandText)) // 仮テーブルは連番でちゃんと取れるように
                    maxTemporalyLabelId = this.dbAccess.getMinId(connection, "LabelEntities", 0);
                maxTemporalyLabelId--;
                linkedLabel["labelId"] = maxTemporalyLabelId;
                this.dbAccess.SetLabelViaPasteOne_SetupInsertSQLCommand(linkedLabel, ref cmdReverseLookup);
                cmdReverseLookup.ExecuteNonQuery();
                // LastInsertRowId returns the rowid of the insert just executed. That value
                // becomes the row's id for the validation target and the error entries.
                var id = connection.LastInsertRowId;
                insertedIdList.Add(id); // 複数行ペーストは最後だけ処理されないバグを解決、保存していないとDelete処理が最後のデータしか動かない

                linkedLabel["id"] = id; // エラー表示が出なくなっていた
                validTargetList.Add(ValidTargetDTO.Make(ComponentType.LABEL, linkedLabel, ValidTargetDTO.EditType.Insert)); // insert

                // ペーストエラーに挿入主キーIDを挿入
                foreach (PasteErrorInfo item in storeLabelErrList)
                    item.Id = id;
                pasteErrList.AddRange(storeLabelErrList); // 該当なし行や 256 列以上ペーストしたときのペーストエラー情報を格納
                #endregion
                #endregion
            }
        }
        #endregion

        #region 複数レコードをペースト ルール以外
        /// <summary>
        /// #Label <br/>
        /// ラベルペースト（更新によるペーストのみ）を行う。DBAccessを叩く
        /// 挿入するとそれが押し出されて画面上重複するため、挿入（ペーストによる挿入を含める）と一緒にはできない
        /// IDが Caption で取れないので IdList でとる
        /// </summary>
        /// <param name="clipStrs">クリップボードの文字列のリスト</param>
        /// <param name="accountId">ペースト先アカウントID</param>
        private void LabelPasteForUpdate(List<string> clipStrs, long accountId) {
            var gridView = Editor.ActiveGrid as UcLabelTab_GridView;

            // Gridの作業ウィンドウ選択範囲の左上と右下は上下は乱れている 作業は現在フォーカスセルから下方向貼り付けが前提 RowセルはR1C1の書式
            int pastedColIdx = gridView.FlexGrid.Col; // 固定列ありで４項目目をペーストしたときに１項目目に反映されるバグ対策
            // Row and RowSel follow the drag direction, so taking the min and max gives top and
            // bottom rows in either case.
            int startEditRow = Math.Min(gridView.FlexGrid.Row, gridView.FlexGrid.RowSel); // MSDNのコメントによると、明示的に指定されているが、左上はRowColで指定されたセル、右下はRowSel,ColSelで指定されたセルの2次元座標 
            int endEditRow = Math.Max(gridView.FlexGrid.Row, gridView.FlexGrid.RowSel); // 作業区域を取る時は共に同じ変数で取れるので、共通化できる
            // Counts rows from startEditRow up to but not including the grid's last row. With 10
            // rows and a start of 6 it is 3, meaning rows 6 to 8.
            int footerRowsCount = gridView.FlexGrid.Rows.Count - startEditRow - 1;
            // Reselects column 1 over exactly the rows that will receive data. With 5 clipboard
            // lines and a count of 3, rows 6 to 8 are selected.
            gridView.FlexGrid.Select(startEditRow, 1, startEditRow + Math.Min(clipStrs.Count, footerRowsCount) - 1, 1, false);
            var grid = gridView.FlexGrid;

            // FlexGrid 上で選択した選択範囲（ペーストする範囲）
            startEditRow = Math.Min(grid.Row, grid.RowSel);
            endEditRow = Math.Max(grid.Row, grid.RowSel);

            // 変更対象行のID判定用オブジェクト
            var editedIdList = new List<long>();
            var validTargetList = new List<ValidTargetDTO>();

            for (int r = startEditRow; r <= endEditRow; r++) {
                // New rows are skipped. Grid row r maps to IdList entry r minus the fixed rows, so
                // row 6 with 1 fixed row gives IdList[5].
                if (!grid.Rows[r].IsNew)
                    editedIdList.Add(this.labelCacheList.IdList[r - grid.Rows.Fixed]);
            }

            using (var connection = SSDbConnection.CreateConnection(accountId)) {
                connection.Open();
                using (var transaction = connection.BeginTransaction()) {
                    var pasteErrList = new List<PasteErrorInfo>(); // 該当なし行や 256 列以上ペーストしたときのペーストエラー情報を格納
                    // footerRowsCount caps the paste so lines beyond the available rows are
                    // dropped.
                    this.LabelPasteForUpdateRecord(gridView, pastedColIdx, editedIdList, clipStrs, footerRowsCount, connection, validTargetList, pasteErrList);
                    transaction.Commit();
                    if (!DBAccess.ErrorCheck(connection, ComponentType.LABEL, accountId, validTargetList, refreshValidResultDlgt))
                        throw new Exception("エラーチェックが異常終了");
                    // The pasted column names come from the first clipboard line. They are passed
                    // with the edited ids to ResolveDicPasteErr before this paste's new errors are
                    // stored.
                    var objCol = MakeDicClipOneData(clipStrs[0], pastedColIdx, gridView.FlexGrid).Keys.ToList(); // 複数行ペーストでずれ

                    // 全行検査しているので、重複をはじいていいはず
                    ResolveDicPasteErr(editedIdList, objCol, pasteErrList, dicPasteErrBitsForTab, this.labelCacheList.ColumnNames);

                    if (pasteErrList.Count > 0) {
                        this.CloseWaitingForm();
                        Message("Message", "W0104", ss03_1, MessageBoxButtons.OK);
                        StoreDicPasteErr(pasteErrList, dicPasteErrBitsForTab, this.labelCacheList.ColumnNames);
                    }
                }
            }
            // The cache is cleared before ResetBindings so the grid reads the updated values from
            // the database.
            this.labelCacheList.ClearCache(false);
            grid.BeginUpdate(); // 描画サボり
            try {
                ((BindingSource)grid.DataSource).ResetBindings(false);
            } finally {
                grid.EndUpdate(); // 描画再開
            }
        }
        #endregion
    }
}
