/*
 * Shows retargeting lists in a C1FlexGrid. The binding source holds only a list of ids, and every
 * cell value is read from and written to core.retargetingListCacheList through the GetUnboundValue
 * and SetUnboundValue handlers. Clicking a header's filter icon opens a FilterForm for that
 * column; forms are kept in dicFilterForm and reused, and closing one applies the filter through
 * ExecuteGridFilter. An edit runs StartEdit, SetupEditor, ValidateEdit, SetUnboundValue (which
 * writes the cache row) and AfterEdit, which passes the row to core.RetargetingListEdited with
 * OnValidFinished as the callback that reloads the cache. InitializeGridSettings must run before
 * the grid is used, because nearly every handler dereferences core.
 */
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using C1.Win.C1FlexGrid;
using Column = C1.Win.C1FlexGrid.Column;
using System;
using System.Linq;
using C1.Win.C1Command;
using System.Collections.Generic;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using System.Windows.Forms;
using CampaignEditor.UserControl.Basic;
using System.Collections;
using System.Drawing;
using System.Data;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl {
    public class UcRetargetingListTab_GridView : UcBasicGrid {
        /// <summary>
        /// Set by StartEdit to the cell's value, or to an empty string when the cell is null.
        /// AfterEdit compares it as a string with the cached value to skip unchanged edits, and
        /// writes it back when the database update throws.
        /// </summary>
        internal object beforeEditValue = null;

        object LastSetUnboundValue = null;
        object LastSetUnboundValueForCombo = null;

        #region Constructor
        /// <summary>
        /// Lists the editable columns and subscribes every grid event handler that this control
        /// relies on.
        /// </summary>
        public UcRetargetingListTab_GridView() {
            InitializeComponent();

            // コントロールで指定するのはレスポンシブで作っていない箇所のみ
            editableColumnNames = new string[] { "targetListName", "targetListDescription", "reachStorageStatusDisp", "reachStorageSpan", "isDateSpecificDisp", "startDate", "endDate" };
            // New rows share the same array instance as existing rows, so both get identical
            // editable columns.
            editableColumnNamesWithinNewRow = editableColumnNames;
            gridName = "RetargetingListView";

            gridRetargetingList.StartEdit += new RowColEventHandler(FlexGrid_StartEdit);
            gridRetargetingList.AfterEdit += new RowColEventHandler(FlexGrid_AfterEdit);
            gridRetargetingList.SetupEditor += new RowColEventHandler(gridRetargetingList_SetupEditor);
            gridRetargetingList.RowColChange += new EventHandler(gridRetargetingList_RowColChange);
            gridRetargetingList.ChangeEdit += new System.EventHandler(gridRetargetingList_ChangeEdit);
            gridRetargetingList.BeforeMouseDown += new BeforeMouseDownEventHandler(gridRetargetingList_BeforeMouseDown);
            gridRetargetingList.MouseDown += new MouseEventHandler(gridRetargetingList_MouseDown); // フィルタ処理の関係で必要
            gridRetargetingList.ValidateEdit += new ValidateEditEventHandler(gridRetargetingList_ValidateEdit);

            gridRetargetingList.ComboCloseUp += new RowColEventHandler(gridRetargetingList_ComboCloseUp);

            //unboundの設定
            gridRetargetingList.GetUnboundValue += new UnboundValueEventHandler(gridRetargetingList_GetUnboundValue);
            // Writes an edited cell into the cached row, so AfterEdit later sends the already
            // updated row.
            gridRetargetingList.SetUnboundValue += new UnboundValueEventHandler(gridRetargetingList_SetUnboundValue);
            //マウスホイールに応じてグリッドがフォーカスを取得してスクロールしてしまう不具合への対応
            gridRetargetingList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
        }
        #endregion

        #region Flexgrid fire events
        // フィルター
        void gridRetargetingList_BeforeMouseDown(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e) {
            // Row 0 is the header row and column 0 is the fixed row-header column, so only real
            // column headers reach the filter logic.
            HitTestInfo ht = this.FlexGrid.HitTest(e.X, e.Y);

            // 見出し以外は、スルー。「左ボタン」も一応必要
            if (ht.Row != 0 || ht.Column < 1 || e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            // 見出しのサイズ調整部分も、スルー（超えた状態でサイズ変更したらフォームが出続けてしまう）
            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnResize)
                return;


            ////  ここから本処理

            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.FilterIcon) {

                // マウスアクションを抑止。無視して、編集モードを入ってしまうので。
                e.Cancel = true;

                // 最終に編集していた行を抜ける
                this.txtLostFocus.Focus();
                this.FlexGrid.Focus();

                // フォーム出現
                string colName = FlexGrid.Cols[ht.Column].Name;

                FilterForm filter = null;

                // A cached form is reused only when it carries a FixedValue, and Setup reapplies
                // that value. A cached form without one is dropped and rebuilt below, so Add never
                // meets a duplicate key.
                if (dicFilterForm.ContainsKey(colName)) {
                    FilterForm fixedFirForm = dicFilterForm[colName];

                    if (fixedFirForm.FixedValue != null) {
                        filter = fixedFirForm;
                        filter.Setup(filter.FixedValue);
                    } else {
                        dicFilterForm.Remove(colName);
                    }
                }

                if (filter == null) {
                    // Each new form is wired for hiding, closing and candidate loading, then
                    // stored under its column name for reuse.
                    filter = new FilterForm(colName);

                    filter.Deactivate += new EventHandler(filter_Deactivate);
                    filter.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                    filter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);

                    filter.SetupByColName(colName);

                    dicFilterForm.Add(colName, filter);
                }

                // 位置をきちんと、グリッドの見出し下から始まるように関連付ける
                Rectangle cell = RectangleToScreen(this.FlexGrid.GetCellRect(ht.Row, ht.Column));

                // Top starts just below the header row. Left aligns the form's right edge with the
                // column's right edge plus 2 pixels: with cell.X 300, column width 120 and form
                // width 200, Left is 300 - 200 + 120 + 2 = 222.
                filter.Top = cell.Y + ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Rows[ht.Row].HeightDisplay;
                filter.Left = cell.X - filter.Width + this.FlexGrid.Cols[ht.Column].Width + 2;

                // Passing this as owner makes the form close with its owner, which is the one
                // close reason filter_FormClosing lets through.
                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// Fills the form's list of selectable values for its column. It queries a new cache for
        /// the current account, restricted by the search condition and by the criteria of fixed
        /// forms on other columns, so the choices reflect the other filters but not this column's
        /// own.
        /// </summary>
        void filter_GetUnboundSelectListData(object sender, EventArgs e) {
            string colName = (sender as FilterForm).ColName;
            RetargetingListCacheList cacheFilter = new RetargetingListCacheList(core.GetAccountId());

            // 権限情報を含める
            cacheFilter.SearchCondition = core.searchCondition;

            // 同じ列の情報を除けるように記録。固定検索情報は除かない
            var fixedFirForms = from form in dicFilterForm.Values where form.ColName != colName && form.FixedValue != null select form;
            var lists = from form in fixedFirForms select form.MakeCriterion();

            cacheFilter.GridFilter.AddRange(lists);

            // 中の情報が変わると、抜ける時の行番変換でずれるので、同じ中身のリスト使いまわす
            List<string> l = cacheFilter.Deduplication(colName, 500) as List<string>;

            // 中に Null はない方がいいのでは？。空白除く
            List<string> set = l.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Null and empty values are left out of set and reported to the form as a single flag.
            // The last argument is true when more than 500 values came back.
            Boolean nullcheck = l.Where(r => string.IsNullOrEmpty(r)).Count() > 0;

            (sender as FilterForm).SetSelectFilter(set, nullcheck, l.Count > 500);
        }

        /// <summary>
        /// Any close other than the owner closing is cancelled and the form is only hidden. This
        /// keeps the instance and its settings alive for the next header click.
        /// </summary>
        void filter_FormClosing(object sender, FormClosingEventArgs e) {

            if (e.CloseReason == CloseReason.FormOwnerClosing)
                return;

            // フォームは消さない。使い回しながらフォームを維持する
            e.Cancel = true;
            (sender as FilterForm).Hide();


            // フォーム内容のフィルター部分を、実際反映する
            FilterForm filter = sender as FilterForm;

            // delete from dictionary 固定以外削除
            KeyValuePair<string, FilterForm> KeyValue = dicFilterForm.Where(kv => kv.Value == filter).FirstOrDefault();
            // FirstOrDefault yields a pair with a null Key when the form is not in the dictionary.
            // Only forms without a FixedValue are removed, so those are rebuilt from scratch next
            // time.
            if (KeyValue.Key != null && filter.FixedValue == null)
                dicFilterForm.Remove(KeyValue.Key);

            // draw grid
            this.FlexGrid.ApplyFilters();

            // Fetch Data and draw grid
            this.ExecuteGridFilter(core.retargetingListCacheList, filter);
        }

        /// <summary>
        /// Hides the form as soon as it loses focus, for example when another header is clicked.
        /// The parent form is activated both before and after hiding.
        /// </summary>
        void filter_Deactivate(object sender, EventArgs e) {
            // ほかの見出しをクリックした時に、変な処理を無効化するために一旦こうしました
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();
            this.ParentForm.Activate();
        }


        // 裏で飛ぶ「すべてを表示」
        public override void ClearGridFilter() {
            // Unlike filter_FormClosing, this also drops the fixed forms, so every column starts
            // without a filter.
            if (dicFilterForm != null) {
                dicFilterForm.Clear();
            }

            //全てを表示をした処理、フィルター設定値クリア前のキャッシュを無視してフィルター情報を解除してしまう
            if (core.retargetingListCacheList != null) {
                // Both filter collections of the cache are emptied before ExecuteGridFilter runs
                // with no form, so no old criterion survives the reload.
                core.retargetingListCacheList.GridFilter.Clear();
                core.retargetingListCacheList.Filter.Clear();
                this.ExecuteGridFilter(core.retargetingListCacheList, null);
            }
        }

        private void gridRetargetingList_GetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e) {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Converts a grid row to a cache index by subtracting the fixed rows: with one header row,
        /// grid row 3 maps to cache row 2. Returns null for header rows.
        /// </summary>
        private DataRow GetDataRowFromCache(int rowIdx) {
            int intGridRow = rowIdx - gridRetargetingList.Rows.Fixed;
            if (intGridRow > -1) {
                var retargetingList = core.retargetingListCacheList;
                return retargetingList.Get(intGridRow);
            }
            return null;
        }
        /// <summary>
        /// Returns an empty string for fixed cells, when no id list is bound, when the row lies
        /// past the end of the list, or when the row is the last one and its id is -1. Otherwise it
        /// reads the cached row by column name.
        /// </summary>
        private object GetValueFromCache(int rowIdx, int colIdx) {
            int intGridRow = rowIdx - gridRetargetingList.Rows.Fixed;
            int intGridCol = colIdx - gridRetargetingList.Cols.Fixed;
            if (intGridRow > -1 && intGridCol > -1) {
                var retargetingList = core.retargetingListCacheList;
                string colname = gridRetargetingList.Cols[colIdx].Name;
                var listOfIds = RetargetingLisViewDataTableBindingSource.DataSource as IList<long>;
                if (listOfIds == null || listOfIds.Count <= intGridRow) {
                    return "";
                }
                if (intGridRow == (listOfIds.Count - 1) && listOfIds[intGridRow] == -1) {
                    return "";
                }
                return retargetingList[intGridRow][colname];
            }
            return "";
        }


        //キャッシュ化されたリストの値を、変更するためのメソッド
        private void gridRetargetingList_SetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e) {

            int intGridRow = e.Row - gridRetargetingList.Rows.Fixed;
            int intGridCol = e.Col - gridRetargetingList.Cols.Fixed;
            if (intGridRow <= -1 || intGridCol <= -1) {
                return;
            }
            string colName = this.gridRetargetingList.Cols[intGridCol + 1].Name;
            long listId = core.retargetingListCacheList.IdList[intGridRow];
            object unboundVal = e.Value;

            // Keeps only the integer part of a reachStorageSpan string, so "30.5" is stored as
            // "30".
            if (colName == "reachStorageSpan" && unboundVal is string && ((string)unboundVal).Contains('.')) {
                unboundVal = ((string)unboundVal).Split('.')[0];
            }

            // A null or empty value is stored as DBNull.Value rather than an empty string.
            core.retargetingListCacheList.Get(intGridRow)[colName] = string.IsNullOrEmpty(Convert.ToString(unboundVal)) ? (object)DBNull.Value : unboundVal;
        }

        /// <summary>
        /// For reachStorageSpan, empty editor text clears the cell to null. Any other text restores
        /// the N0 column format, because StartEdit blanks the displayed format while editing.
        /// </summary>
        private void gridRetargetingList_ValidateEdit(object sender, ValidateEditEventArgs e) {
            // 複数入力を考慮してForce Validationを行います
            if (this.FlexGrid.Cols[e.Col].Name == "reachStorageSpan") {
                if (this.FlexGrid.Editor.Text == "") {
                    this.FlexGrid.SetData(e.Row, e.Col, null);
                }
                else {
                    this.FlexGrid.Cols[e.Col].Format = "N0";
                }
            }
        }

        /// <summary>
        /// Refreshes the combo list only when the selection is a single cell. Combo lists belong to
        /// the whole column, so they must be reset for each row that is selected.
        /// </summary>
        protected void gridRetargetingList_RowColChange(object sender, EventArgs e) {
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2 && FlexGrid.Selection.r1 == FlexGrid.Selection.r2) {
                ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// When a DateTime cell closes a dropdown, its cell style is cleared and GridViewSetting
        /// runs again to restore column types and formats.
        /// </summary>
        private void gridRetargetingList_ComboCloseUp(object sender, RowColEventArgs e) {
            C1FlexGrid grid = sender as C1FlexGrid;
            // ドロップダウンからカレンダーへの遷移が怪しいので、解消
            if (grid[e.Row, e.Col] != null && grid[e.Row, e.Col].GetType() == typeof(DateTime)) {
                grid.Clear(ClearFlags.Style, e.Row, e.Col);
                GridViewSetting();
            }

        }

        // index1じゃないと入力させないようにする
        protected void FlexGrid_StartEdit(object sender, RowColEventArgs e) {
            // Row 0 is the header and is never edited.
            if (e.Row == 0) {
                e.Cancel = true;
                return;
            }

            //種別が「キャンペーン」の場合は入力を不可にします
            if (Convert.ToString(this.FlexGrid[e.Row, "shape"]) == Convert.ToString(2)) {
                e.Cancel = true;
                return;
            }

            C1.Win.C1FlexGrid.C1FlexGrid gridRetargetingList = sender as C1.Win.C1FlexGrid.C1FlexGrid;
            long isTotal = Int64.MinValue;
            // An empty kind (unsaved row) or kind 1 is checked as a plain list; any other kind is
            // checked as a group through IsColumnEditable.
            if (string.IsNullOrEmpty(Convert.ToString(this.FlexGrid[e.Row, "shape"])) || Convert.ToInt32(this.FlexGrid[e.Row, "shape"]) == 1) {   //種別が「その他」or「リマインダー」は未保存の場合 or 入力値が1(その他)
                isTotal = Int64.MinValue;
            }
            else {  //グループの場合
                isTotal = Int64.MaxValue;
            }
            string colName = gridRetargetingList.Cols[e.Col].Name;
            // Both markers go to IsColumnEditable together with the column name. When it refuses,
            // nothing below runs and beforeEditValue keeps the value from the previous edit.
            e.Cancel = !this.IsColumnEditable(isTotal, colName);
            if (e.Cancel)
                return;

            if (gridRetargetingList[e.Row, colName] == null) {
                // An empty string matches what Convert.ToString gives for null or DBNull in the
                // comparison in AfterEdit.
                beforeEditValue = string.Empty;
            }
            else {
                beforeEditValue = gridRetargetingList.GetData(e.Row, e.Col);
            }

            //複数入力により、Rスタイルが消えているので、
            if (this.FlexGrid.Cols[e.Col].Name == "reachStorageSpan") {
                // Shows the raw number while editing. ValidateEdit puts the N0 format back.
                this.FlexGrid.GetCellStyleDisplay(e.Row, e.Col).Format = "";
            }

            LastSetUnboundValue = "";
            LastSetUnboundValueForCombo = "";
        }

        /// <summary>
        /// Sends a changed cell to the database layer. BeginUpdate is paired with EndUpdate in the
        /// finally block, so drawing resumes even after an early return.
        /// </summary>
        protected void FlexGrid_AfterEdit(object sender, RowColEventArgs e) {

            Log.Debug("「ターゲティングリスト」の編集終了＆DB 更新");

            try {
                this.FlexGrid.BeginUpdate();

                int intGridRow = e.Row - gridRetargetingList.Rows.Fixed;
                int intGridCol = e.Col - gridRetargetingList.Cols.Fixed;

                C1.Win.C1FlexGrid.C1FlexGrid grid = sender as C1.Win.C1FlexGrid.C1FlexGrid;

                //値に変化がなければ何もしない
                if (Convert.ToString(beforeEditValue).Equals(Convert.ToString(GetValueFromCache(e.Row, e.Col)))) {
                    LastSetUnboundValue = null;
                    LastSetUnboundValueForCombo = null;
                    return;
                }

                try {
                    //データベースに反映
                    ValidTaskParamDTO param = new ValidTaskParamDTO();
                    param.finishedDelegate = new ValidFinishedDelegate(OnValidFinished);
                    param.ucControl = this;
                    param.colName.Add(grid.Cols[e.Col].Name);
                    param.idListIdx.Add(e.Row - gridRetargetingList.Rows.Fixed);

                    core.RetargetingListEdited(GetDataRowFromCache(e.Row), core.GetAccountId(), param);
                    // Marks the edited row with the EditRow style.
                    grid.Rows[e.Row].Style = grid.Styles["EditRow"];

                    if (core.dicPasteErrBitsForTab.Count > 0) {//ロールバック対象のビーツがある場合は、ロールバック情報を初期化
                        core.dicPasteErrBitsForTab.Clear();
                    }

                }
                catch (Exception) {
                    //データベースへのコミットがエラーの場合には、保持値を戻す
                    gridRetargetingList.SetData(e.Row, e.Col, Convert.ToString(beforeEditValue));
                    return;
                }
            }
            finally {
                this.FlexGrid.EndUpdate();
            }
        }
        /// <summary>
        /// Runs when validation finishes. On success, an edit to targetListName clears the whole
        /// cache and refreshes the grid; any other edit reloads only the listed cache rows and
        /// invalidates them. Either way the validation results are then refreshed. On failure it
        /// does nothing but log.
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param) {
            Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult.ToString() + " idListIdx=" + param.idListIdx);

            if (checkResult) {
                if (param.colName.Contains("targetListName")) {
                    //全てを表示保存前の状態に戻す
                    core.retargetingListCacheList.ClearCache(false);
                    FlexGrid.Refresh();
                }
                else {
                    foreach (int listIdx in param.idListIdx) {
                        core.retargetingListCacheList.Load(listIdx);
                        this.FlexGrid.Rows[listIdx + this.FlexGrid.Cols.Fixed].Invalidate();
                    }
                }

                core.ss03_1.RefreshValidResult(false, true);
            }
            Log.Debug("OnValidFinished - 終了");
        }

        #region "プロパティによるデータ入力制限"

        private void gridRetargetingList_Click(object sender, System.EventArgs e) {
        }
        #endregion

        #endregion
        #region Setup gridview
        /// <summary>
        /// Limits input while a cell is being edited: 3000 characters for name and description, 9
        /// for reachStorageSpan, and a latest date of 2037-12-30 for the date columns.
        /// </summary>
        void gridRetargetingList_SetupEditor(object sender, RowColEventArgs e) {
            string colName = FlexGrid.Cols[e.Col].Name;

            switch (colName) {
                case "targetListName":
                case "targetListDescription":
                    (FlexGrid.Editor as TextBox).MaxLength = 3000;
                    break;
                case "reachStorageSpan":
                    (FlexGrid.Editor as TextBox).MaxLength = 9;
                    break;
                case "startDate":
                case "endDate":
                    (FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2037, 12, 30);
                    break;
                default:
                    break;
            }
        }

        private void gridRetargetingList_ChangeEdit(object sender, System.EventArgs e) {
        }

        ///<summary>
        ///FlexGridのプロパティ設定
        ///</summary>
        internal override void GridViewSetting() {
            // These options differ from the designer's by leaving out CycleOnDoubleClick and
            // MultiCheck.
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseMnemonicKeys | EditFlags.ExitOnLeftRightKeys | EditFlags.EditOnRequest;
            this.FlexGrid.Cols[0].AllowResizing = false;

            gridRetargetingList.AutoGenerateColumns = false;

            core.SetGridDisplayStylesAndName(this.FlexGrid, gridName);

            // No rows can be added from the grid; every row comes from the id list.
            this.FlexGrid.AllowAddNew = false;

            // Dates use the short date format "d", and the count columns are decimals shown with
            // N0 thousands separators.
            gridRetargetingList.Cols["startDate"].DataType = typeof(DateTime);
            gridRetargetingList.Cols["startDate"].Format = "d";
            gridRetargetingList.Cols["endDate"].DataType = typeof(DateTime);
            gridRetargetingList.Cols["endDate"].Format = "d";

            gridRetargetingList.Cols["listSettingItems"].DataType = typeof(decimal);
            gridRetargetingList.Cols["listSettingItems"].Format = "N0";

            gridRetargetingList.Cols["targetCampaignCount"].DataType = typeof(decimal);
            gridRetargetingList.Cols["targetCampaignCount"].Format = "N0";

            gridRetargetingList.Cols["targetAdGroupCount"].DataType = typeof(decimal);
            gridRetargetingList.Cols["targetAdGroupCount"].Format = "N0";

            gridRetargetingList.Cols["reachStorageSpan"].DataType = typeof(decimal);
            gridRetargetingList.Cols["reachStorageSpan"].Format = "N0";

            gridRetargetingList.Cols["reach"].DataType = typeof(decimal);
            gridRetargetingList.Cols["reach"].Format = "N0";
        }

        /// <summary>
        /// Setting null first makes the binding source reset even when the same list instance is
        /// passed again. The row checks in GetValueFromCache read this list.
        /// </summary>
        internal void SetIdList(IList<Int64> idList) {
            this.RetargetingLisViewDataTableBindingSource.DataSource = null;
            this.RetargetingLisViewDataTableBindingSource.DataSource = idList;
        }

        /// <summary>
        /// Stores core before anything else, because the event handlers and GridViewSetting all use
        /// it.
        /// </summary>
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core) {
            this.core = core;

            RegistFlexGrid(this.gridRetargetingList);
            GridViewSetting();
        }

        private void gridRetargetingList_MouseDown(object sender, MouseEventArgs e) {
            //行クリックの共有メソッドをコール
            core.OnGridMouseDown(sender, e);
        }




        /// <summary>
        /// Sets the column's combo list for the selected cell. Header rows are skipped. A row whose
        /// kind is blank or 1 gets code-master lists in reachStorageStatusDisp and
        /// isDateSpecificDisp. A row of any other kind, and any other column, gets no list.
        /// </summary>
        internal override void ComboboxSetting(int row, int col) {
            if (row < 1) {
                return;
            }
            //種別が設定されている場合
            if (!Convert.ToString(this.FlexGrid[row, "shape"]).Equals(string.Empty)) {
                if (Convert.ToString(this.FlexGrid[row, "shape"]).Equals(2.ToString())) {
                    //キャンペーン種別の場合はコンボボックス設定しない
                    this.FlexGrid.Cols[col].ComboList = string.Empty;
                    return;
                }
                else if (!Convert.ToString(this.FlexGrid[row, "shape"]).Equals(1.ToString())) {//その他種別以外の場合
                    this.FlexGrid.Cols[col].ComboList = string.Empty;
                    return;
                }

            }

            if (col == this.FlexGrid.Cols["reachStorageStatusDisp"].Index) {
                Column colList = this.FlexGrid.Cols["reachStorageStatusDisp"];
                colList.AllowEditing = true;
                // The column is made editable here so the combo can open.
                colList.ComboList = CodeMaster.GetComboboxDisplayValue("RetargetingListService.ReachStorageStatus");
            }
            else if (col == this.FlexGrid.Cols["isDateSpecificDisp"].Index) {

                Column colList = this.FlexGrid.Cols["isDateSpecificDisp"];
                colList.AllowEditing = true;
                colList.ComboList = CodeMaster.GetComboboxDisplayValue("RetargetingListService.IsDateSpecificRule");
            }
            else {
                this.FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;

        internal C1.Win.C1FlexGrid.C1FlexGrid gridRetargetingList;
        private System.Windows.Forms.BindingSource RetargetingLisViewDataTableBindingSource;

        /// <summary>
        /// Sets up the designer layout. Grid editing starts off, and the binding source's
        /// design-time DataSet type is replaced at runtime by SetIdList. Rows.Count 1 leaves only
        /// the header row until ids are bound.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcRetargetingListTab_GridView));
            this.gridRetargetingList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.RetargetingLisViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetargetingLisViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRetargetingList
            // 
            this.gridRetargetingList.AllowEditing = false;
            this.gridRetargetingList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridRetargetingList.AutoClipboard = true;
            resources.ApplyResources(this.gridRetargetingList, "gridRetargetingList");
            this.gridRetargetingList.DataSource = this.RetargetingLisViewDataTableBindingSource;
            this.gridRetargetingList.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) 
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
            | C1.Win.C1FlexGrid.EditFlags.UseMnemonicKeys) 
            | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys) 
            | C1.Win.C1FlexGrid.EditFlags.EditOnRequest))));
            this.gridRetargetingList.Name = "gridRetargetingList";
            this.gridRetargetingList.Rows.Count = 1;
            this.gridRetargetingList.Rows.DefaultSize = 24;
            this.gridRetargetingList.StyleInfo = resources.GetString("gridRetargetingList.StyleInfo");
            this.gridRetargetingList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // RetargetingLisViewDataTableBindingSource
            // 
            this.RetargetingLisViewDataTableBindingSource.DataMember = "RetargetingListView";
            this.RetargetingLisViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcRetargetingListTab_GridView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridRetargetingList);
            this.Name = "UcRetargetingListTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridRetargetingList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetargetingLisViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}//End Namespace
