/*
 * Shows page-feed associations in a C1FlexGrid whose BindingSource holds only a list of long ids,
 * while every visible cell value is read from and written to DataRows in
 * core.pageFeedRelationCacheList through the grid's unbound-value events. A cell edit runs
 * StartEdit, which records the old value and resets LastSetUnboundValue; then SetUnboundValue,
 * which normalises the input and writes it into the cached row; then AfterEdit, which validates it
 * and sends an update or insert to core with OnValidFinished as the callback. A new row carries
 * the id -1 until it is saved or cancelled. Header filter icons open FilterForm popups that are
 * cached per column name in dicFilterForm.
 */
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using C1.Win.C1FlexGrid;
using Column = C1.Win.C1FlexGrid.Column;
using CampaignEditor.DBAccess.SqlBuilder;
using System.ComponentModel;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess;
using System.Data;
using CampaignEditor.UserControl.Basic;
using System.Drawing;
using Microsoft.VisualBasic;

namespace CampaignEditor.UserControl
{
    public partial class UcPageFeedRelationTab_GridView : UcBasicGrid
    {
        /// <summary>
        /// 編集前の値を保存するプロパティ
        /// </summary>
        internal object beforeEditValue;
        /// <summary>
        /// The last value received through SetUnboundValue. StartEdit sets it to "" and AfterEdit
        /// reads it: for a new row an empty value means nothing was entered, so the insert is
        /// cancelled.
        /// </summary>
        private object LastSetUnboundValue;

        /// <summary>
        /// Edited columns that make OnValidFinished clear the whole cache and refresh the grid,
        /// rather than reloading only the edited rows.
        /// </summary>
        private string[] _refleshColumn = new string[]
        {
             "campaignName",
             "adGroupName",
             "excluded",
             "operand1",
             "argument1",
             "operand2",
             "argument2",
             "operand3",
             "argument3"
        };

        /// <summary>
        /// InitializeGridSettings must still be called after construction to set core, which most
        /// handlers use.
        /// </summary>
        public UcPageFeedRelationTab_GridView()
        {
            InitializeComponent();
            // Existing rows allow only these two columns; rows whose shape is ADDED allow the
            // longer list (see IsColumnEditable).
            this.editableColumnNames = new string[] { "userStatus", "maxCpc" };
            this.editableColumnNamesWithinNewRow = new string[]{"campaignName", "adGroupName", "excluded",
                "userStatus","maxCpc", "operand1", "argument1", "operand2", "argument2", "operand3", "argument3"};
            // Same name as the designer's DataMember; GridViewSetting passes it to core to fetch
            // this grid's styles and column names.
            this.gridName = "PageFeedAssociationsView";
            // イベント設定
            this.gridPageFeedRelation.AfterEdit += FlexGrid_AfterEdit;
            // StartEdit, SetUnboundValue and AfterEdit run in that order for each edit and share
            // beforeEditValue and LastSetUnboundValue.
            this.gridPageFeedRelation.StartEdit += new RowColEventHandler(FlexGrid_StartEdit);
            this.gridPageFeedRelation.SetupEditor += gridPageFeedRelation_SetupEditor;
            this.gridPageFeedRelation.RowColChange += gridPageFeedRelation_RowColChange;
            this.gridPageFeedRelation.BeforeMouseDown += gridPageFeedRelation_BeforeMouseDown;
            this.gridPageFeedRelation.ChangeEdit += gridPageFeedRelation_ChangeEdit;
            // The grid asks for every cell value through GetUnboundValue and returns typed values
            // through SetUnboundValue; the bound list supplies only the row count.
            this.gridPageFeedRelation.GetUnboundValue += gridPageFeedRelation_GetUnboundValue;
            this.gridPageFeedRelation.SetUnboundValue += gridPageFeedRelation_SetUnboundValue;

            this.gridPageFeedRelation.ScrollOptions = ScrollFlags.AlwaysVisible;
            (this.gridPageFeedRelation.DataSource as BindingSource).AllowNew = true;
            (this.gridPageFeedRelation.DataSource as BindingSource).AddingNew += new AddingNewEventHandler(UcPageFeedRelationTab_GridView_AddingNew);
        }

        /// <summary>
        /// 新規行のAddNew
        /// アンバウンドのセルで、新規行のbindedObjectに値をセットするとエラーとなる、
        /// 新規行の追加を禁止して回避する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UcPageFeedRelationTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The bound list holds ids, so a new row is added as the sentinel -1; AfterEdit and
            // GetValueFromCache test for this value to detect a row that is not yet in the cache.
            e.NewObject = -1L;
        }

        #region イベント

        /// <summary>
        /// セッティング
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_SetupEditor(object sender, RowColEventArgs e)
        {
            // Sets the text editor's length limit per column before editing starts; columns not
            // listed keep the editor as it is.
            string colName = this.FlexGrid.Cols[e.Col].Name;
            switch (colName)
            {
                case "argument1":
                case "argument2":
                case "argument3":
                    (this.FlexGrid.Editor as TextBox).MaxLength = 3000;
                    break;
                case "maxCpc":
                    (this.FlexGrid.Editor as TextBox).MaxLength = 9;
                    break;
                default:
                    return;
            }
            
        }

        /// <summary>
        /// 行変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gridPageFeedRelation_RowColChange(object sender, EventArgs e)
        {
            // Only a single-cell selection rebuilds the dropdown list, so the combo for the
            // current cell is ready before the user starts editing.
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 &&
                this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// 編集開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region FlexGrid_StartEdit
        protected void FlexGrid_StartEdit(object sender, RowColEventArgs e)
        {
            //ステータスを元に編集可／不可を切り替える
            bool isEditable = this.IsDetermineColumnEditable(e.Row, e.Col);
            // IsDetermineColumnEditable returns true when the cell must not be edited, so a true
            // result cancels the edit here.
            if (isEditable)
            {
                e.Cancel = true;
                return;
            }

            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = sender as C1.Win.C1FlexGrid.C1FlexGrid;
            string colName = flexGrid.Cols[e.Col].Name;
            // A null cell is recorded as "" so AfterEdit's string comparison treats empty and null
            // alike.
            if (flexGrid[e.Row, colName] == null)
            {
                beforeEditValue = string.Empty;
            }
            else
            {
                beforeEditValue = flexGrid.GetData(e.Row, e.Col);
            }

            // Clears the N0 display format set in GridViewSetting while the maxCpc cell is edited.
            if (this.FlexGrid.Cols[e.Col].Name == "maxCpc")
            {
                this.FlexGrid.GetCellStyleDisplay(e.Row, e.Col).Format = "";
            }

            // Reset so AfterEdit can tell whether SetUnboundValue ran during this edit.
            LastSetUnboundValue = "";
        }
        #endregion

        /// <summary>
        /// 編集終了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            // Saves one edited cell. BeginUpdate is paired with EndUpdate in the outer finally, so
            // every return path, including the early ones, resumes painting.
            CampaignEditor.Common.Logger.Log.Debug("ページフィードの編集終了＆DB 更新");
            this.FlexGrid.BeginUpdate();

            try
            {
                // Converts the grid row to the id-list position; with one fixed header row, grid
                // row 5 maps to index 4.
                int rowIdx = e.Row - this.gridPageFeedRelation.Rows.Fixed;
                bool isNewRow = this.core.pageFeedRelationCacheList.IdList[rowIdx] == -1L;

                C1FlexGrid flexGrid = sender as C1FlexGrid;
                if (flexGrid == null)
                {
                    return;
                }

                // New rows with no entered value are dropped. For existing rows, a non-checkbox
                // cell whose cached value (already updated by SetUnboundValue) matches
                // beforeEditValue as a string stops here with no save.
                if (isNewRow)
                {
                    // 新規行の更新処理を中止
                    if (string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
                    {
                        this.CancelInsert(flexGrid, rowIdx);
                        return;
                    }
                }
                else
                {
                    // チェックボックス以外のセルで値が変わっていなければ中止
                    if (!flexGrid.IsCellCheckBox(e.Row, e.Col) &&
                        Convert.ToString(this.beforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                    {
                        // Cleared so the unchanged value is not kept as the last edit.
                        this.LastSetUnboundValue = null;
                        return;
                    }
                }

                // Failures in validation or the save are caught below and undo the edit in the
                // grid.
                try
                {
                    // OnValidFinished is called with this DTO after the save's checks finish.
                    ValidTaskParamDTO paramDto = new ValidTaskParamDTO()
                    {
                        finishedDelegate = OnValidFinished,
                        ucControl = this,
                    };
                    //履歴戻し用data
                    paramDto.colName.Add(flexGrid.Cols[e.Col].Name);
                    // Stores the id-list index of the edited row, which OnValidFinished uses to
                    // reload just that row.
                    paramDto.idListIdx.Add(e.Row - this.gridPageFeedRelation.Rows.Fixed);
                     
                    // Stops without saving when maxCpc is not a whole number; no undo is applied
                    // in this case.
                    if (!ValidateEditValue(e.Row, e.Col))
                    {
                        return;
                    }

                    // A row with a criterionId is an existing record and is updated; a row without
                    // one is inserted.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.FlexGrid[e.Row, "criterionId"])))
                    {
                        core.PageFeedAssociationsEditedUpdate(Convert.ToString(LastSetUnboundValue), paramDto);
                        // Restyles the updated row with the grid's "EditRow" style.
                        this.FlexGrid.Rows[e.Row].Style = this.FlexGrid.Styles["EditRow"];
                    }
                    else
                    {
                        core.PageFeedAssociationsEditedInsert(Convert.ToString(LastSetUnboundValue), paramDto);
                    }

                    // A completed edit clears the paste error bits kept for the tab.
                    if (this.core.dicPasteErrBitsForTab.Count > 0) this.core.dicPasteErrBitsForTab.Clear();
                }
                catch
                {
                    // On failure, a row without a criterionId is removed as an abandoned insert;
                    // otherwise the cell gets its old value back.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.gridPageFeedRelation[e.Row, "criterionId"])))
                    {
                        CancelInsert(gridPageFeedRelation, rowIdx);
                    }
                    else
                    {
                        this.gridPageFeedRelation.SetData(e.Row, e.Col, Convert.ToString(this.beforeEditValue));
                    }
                }
            }
            finally
            {
                // Always resumes painting, including after the early returns and the catch block.
                this.FlexGrid.EndUpdate();
            }

        }

        /// <summary>
        /// Returns false only for a non-blank maxCpc cell whose text does not parse as a long:
        /// "1200" passes, "12a" fails. Every other column passes.
        /// </summary>
        private bool ValidateEditValue(int eRow, int eCol)
        {
            
            if (eCol == this.FlexGrid.Cols["maxCpc"].Index && !string.IsNullOrWhiteSpace(Convert.ToString(this.FlexGrid[eRow, eCol])))
            {
                long num;
                if (!long.TryParse(this.FlexGrid.GetData(eRow, eCol).ToString(), out num))
                {
                    return false;
                };
            }
            return true;
        }

        /// <summary>
        /// キャンセル (FlexGridの行の新規追加をやめて BindingSource，CacheList も元に戻す)
        /// </summary>
        private void CancelInsert(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, int rowIdx)
        {
            //編集前の状態へ戻す
            this.core.pageFeedRelationCacheList.IdList.RemoveAt(rowIdx);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
            // Runs after the -1 id is removed from the cache's id list and the BindingSource is
            // told to rebind, which removes the grid row; the pending input is then discarded.
            LastSetUnboundValue = null;
        }

        /// <summary>
        /// 各チェック処理の終了後に呼び出される処理
        /// </summary>
        /// <param name="checkResult"></param>
        /// <param name="param"></param>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            // Called when the save's checks end. On success it reloads data: a full cache clear
            // when any edited column is in _refleshColumn, else a reload of each edited row. A
            // failed check only logs.
            CampaignEditor.Common.Logger.Log.Debug(string.Concat(new object[]{"OnValidFinished - 開始 checkResult=",checkResult.ToString()," idListIdx=",param.idListIdx}));
            if (checkResult == true)
            {
                // These columns can change more than the edited row's cached data, so the whole
                // cache is cleared and rebuilt as the grid repaints.
                if (param.colName.Any(colName => _refleshColumn.Contains(colName)))
                {
                    this.core.pageFeedRelationCacheList.ClearCache(false);
                    this.FlexGrid.Refresh();
                }
                else
                {
                    foreach (int idx in param.idListIdx)
                    {
                        this.core.pageFeedRelationCacheList.Load(idx);
                        // The grid row is the cache index plus the fixed count used here, so only
                        // that row repaints.
                        this.FlexGrid.Rows[idx + this.FlexGrid.Cols.Fixed].Invalidate();
                    }
                }
                // Updates the check result display after the reload.
                this.core.ss03_1.RefreshValidResult(false, true);
            }
            CampaignEditor.Common.Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// SelectedIndex変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_ChangeEdit(object sender, EventArgs e)
        {
            // Keeps the hidden id columns in step with the campaign and ad group combos while the
            // user is still choosing. Other columns are ignored.
            C1.Win.C1FlexGrid.C1FlexGrid flexGrid = sender as C1.Win.C1FlexGrid.C1FlexGrid;

            if (flexGrid == null) return;

            // Only the two name columns have an id column to keep in step.
            if (flexGrid.Col != flexGrid.Cols["campaignName"].Index && flexGrid.Col != flexGrid.Cols["adGroupName"].Index)
            {
                return;
            }
            //SelectedItemが紐付かないこちらは全て表示用
            if (flexGrid.ComboBoxEditor.SelectedItem != null)
            {
                if (flexGrid.Col == flexGrid.Cols["campaignName"].Index)
                {
                    // campaignList was filled by ComboboxSetting in combo order, so the combo's
                    // SelectedIndex is used as its key to find the campaign id.
                    flexGrid.SetData(flexGrid.Row, flexGrid.Cols["campaignId"].Index, Convert.ToInt64(this.campaignList[flexGrid.ComboBoxEditor.SelectedIndex]));
                }
                else if (flexGrid.Col == flexGrid.Cols["adGroupName"].Index)
                {
                    // The last ad group entry is the null added for the campaign-level item, which
                    // clears adGroupId instead of setting an id.
                    if (this.adGroupList?[flexGrid.ComboBoxEditor.SelectedIndex] != null)
                    {
                        flexGrid.SetData(flexGrid.Row, flexGrid.Cols["adGroupId"].Index, Convert.ToInt64(this.adGroupList[flexGrid.ComboBoxEditor.SelectedIndex]));
                    }
                    else {
                        // A null adGroupId marks an association at campaign level.
                        flexGrid.SetData(flexGrid.Row, flexGrid.Cols["adGroupId"].Index,null);
                    }
                    
                   
                }
            }
            else
            {
                if (flexGrid.Col == flexGrid.Cols["campaignName"].Index)
                {
                    // With nothing selected the id becomes 0; ComboboxSetting treats a campaignId
                    // of 0 as "no campaign" and leaves the ad group list empty.
                    flexGrid.SetData(flexGrid.Row, flexGrid.Cols["campaignId"].Index, 0);
                }
                else if (flexGrid.Col == flexGrid.Cols["adGroupName"].Index)
                {
                    flexGrid.SetData(flexGrid.Row, flexGrid.Cols["adGroupId"].Index, 0);
                }
            }
        }

        /// <summary>
        /// グリッドMouseDownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down handling is shared through core.
            core.OnGridMouseDown(sender, e);
        }

        /// <summary>
        /// セルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // Handles only left clicks on the header row (row 0) outside column 0; everything else
            // keeps the grid's default behaviour.
            HitTestInfo hit = this.FlexGrid.HitTest(e.X, e.Y);
            if (hit.Row != 0 || hit.Column < 1 || e.Button != MouseButtons.Left)
            {
                return;
            }

            if (hit.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }
            // フィルタアイコンがクリックされたとき
            else if (hit.Type == HitTestTypeEnum.FilterIcon)
            {
                // Cancels the grid's own handling of the icon click, then moves focus to
                // txtLostFocus and back to the grid before the filter opens.
                e.Cancel = true;
                txtLostFocus.Focus();
                this.FlexGrid.Focus();

                string colName = this.FlexGrid.Cols[hit.Column].Name;

                FilterForm filter = null;

                // Dicにフィルタオブジェクトがあるときはそのまま使う
                if (this.dicFilterForm.ContainsKey(colName))
                {
                    FilterForm form = dicFilterForm[colName];
                    // A cached form with a FixedValue is reused and set up again with that value;
                    // a cached form without one is discarded and a new form is made below.
                    if (form.FixedValue != null)
                    {
                        filter = form;
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        dicFilterForm.Remove(colName);
                    }
                }

                if (filter == null)
                {
                    // Each new form gets its event handlers once and is cached under its column
                    // name, so reopening reuses the same form and position.
                    filter = new FilterForm(colName);
                    filter.Deactivate += new EventHandler(this.filter_Deactivate);
                    filter.FormClosing += new FormClosingEventHandler(this.filter_FormClosing);
                    filter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);

                    filter.SetupByColName(colName);
                    dicFilterForm.Add(colName, filter);
                }

                // 表示位置を指定して開く
                Rectangle cellRect = this.RectangleToScreen(this.FlexGrid.GetCellRect(hit.Row, hit.Column));
                // Opens the popup just below the header cell.
                filter.Top = cellRect.Y + ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Rows[hit.Row].HeightDisplay;
                // Aligns the popup's right edge near the column's right edge: cell X 300, width
                // 100 and a 250-wide form give Left 152.
                filter.Left = cellRect.X - filter.Width + this.FlexGrid.Cols[hit.Column].Width + 2;

                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// フィルタで使用されるドロップリストのデータを取得する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            // Fills a filter's dropdown using a separate cache list built for the same account and
            // search condition, so the grid's own cache and filters are not changed.
            string colName = (sender as FilterForm).ColName;

            PageFeedRelationCacheList pageFeedRelationCacheList = new PageFeedRelationCacheList(this.core.GetAccountId());
            pageFeedRelationCacheList.SearchCondition = core.searchCondition;

            //グリッドに表示するためのデータそのままでは時間がかかるので
            //選択されている条件をダイアログ上で条件に使用するデータだけ抽出する
            //ex.広告グループ列のドロップダウンには広告グループ、キャンペーン列、ステータスで選んだキャンペーンのみ表示する
            var filters = this.dicFilterForm.Values.Where(form => form.ColName != colName && form.FixedValue != null).Select(form => form.MakeCriterion()).ToList();
            // Adds the criteria from every other column's filter that has a fixed value, so the
            // list shows only values still possible under those filters.
            pageFeedRelationCacheList.GridFilter.AddRange(filters);
            // Asks for the distinct values of the column with a limit of 500.
            var result = pageFeedRelationCacheList.Deduplication(colName, 500) as List<string>;

            // Null and empty values are shown as a single "empty" choice through containsNull; a
            // count above 500 tells the form that the list was cut off.
            List<string> list = result.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            bool containsNull = result.Where(r => string.IsNullOrEmpty(r)).Any();

            (sender as FilterForm).SetSelectFilter(list, containsNull, result.Count > 500);
        }

        /// <summary>
        /// フィルターのWindowを閉じている(Hide)するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 親Windowが閉じている場合はHideではなくCloseする
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                // When the owner window is closing, the close goes ahead and the form is really
                // closed.
                return;
            }
            // 非表示にして再表示したときに表示位置が同じになるよう、Hideだけにする
            e.Cancel = true;
            (sender as FilterForm).Hide();

            //フィルタを設定したイベントが発火（キャンペーンの指定でFixedValueから上書きしないため）
            FilterForm form = sender as FilterForm;
            // A form closed with no fixed value is removed from the cache, so a blank filter is
            // not reused.
            var filter = dicFilterForm.FirstOrDefault(kv => kv.Value == form);
            if (filter.Key != null && form.FixedValue == null)
            {
                dicFilterForm.Remove(filter.Key);
            }

            // Applies the grid's filters and then the cache list's filter, using the form that was
            // just closed.
            this.FlexGrid.ApplyFilters();

            this.ExecuteGridFilter(this.core.pageFeedRelationCacheList, form);
        }

        /// <summary>
        /// フィルタを閉じた時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_Deactivate(object sender, System.EventArgs e)
        {
            // Activates the parent before and after hiding, so focus returns to the main window
            // when the popup loses focus.
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();
            this.ParentForm.Activate();
        }

        /// <summary>
        /// グリッドのフィルタをクリアする
        /// </summary>
        public override void ClearGridFilter()
        {
            // Drops every cached filter form and both filter collections of the cache list, then
            // runs the grid filter with no form so all rows show again.
            if (this.dicFilterForm != null)
            {
                this.dicFilterForm.Clear();
            }
            if (this.core.pageFeedRelationCacheList != null)
            {
                this.core.pageFeedRelationCacheList.GridFilter.Clear();
                this.core.pageFeedRelationCacheList.Filter.Clear();
                this.ExecuteGridFilter(this.core.pageFeedRelationCacheList, null);
            }
        }

        /// <summary>
        /// ページフィードタブでのデータ取得時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Each cell value is read from the cached DataRow for its row.
            e.Value = this.GetValueFromCache(e.Row, e.Col);
        }
        
        /// <summary>
        /// Returns the cached DataRow for a grid row, or null for a fixed header row.
        /// </summary>
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            int idListIdx = rowIdx - this.gridPageFeedRelation.Rows.Fixed;

            if (idListIdx > -1)
            {
                return this.core.pageFeedRelationCacheList.Get(idListIdx);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// ページフィードタブでのデータ取得時(ヘッダ行、"選択"列からのは上で判定している)
        /// </summary>
        /// <param name="rowIdx"></param>
        /// <param name="colIdx"></param>
        /// <returns></returns>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Offsets remove the fixed rows and columns; any fixed cell gets "".
            int idListIdx = rowIdx - this.gridPageFeedRelation.Rows.Fixed;
            int resultIdx = colIdx - this.gridPageFeedRelation.Cols.Fixed;

            if (idListIdx > -1 && resultIdx > -1)
            {
                string colName = this.gridPageFeedRelation.Cols[colIdx].Name;
                IList<long> idList = this.PageFeedRelationBindingSource.DataSource as IList<long>;

                // Returns "" when the binding is not an id list, when the index is past its end,
                // or when the last entry is the -1 sentinel of a row that is not saved yet.
                if (idList == null || idList.Count <= idListIdx || (idListIdx == idList.Count - 1 && idList[idListIdx] == -1L))
                {
                    return "";
                }

                // Reads the DataRow column named after the grid column, so grid column names must
                // match the cache's column names.
                return ((DataRow)this.core.pageFeedRelationCacheList[idListIdx])[colName];
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// Unboundのセルの値が変更されたときに呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPageFeedRelation_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Offsets remove the fixed rows and columns; a fixed cell is ignored.
            int rowIdx = e.Row - this.gridPageFeedRelation.Rows.Fixed;
            int colIdx = e.Col - this.gridPageFeedRelation.Cols.Fixed;

            if (rowIdx > -1 && colIdx > -1)
            {
                // colIdx + 1 maps back to e.Col when there is one fixed column.
                string scolName = this.gridPageFeedRelation.Cols[colIdx + 1].Name;
                long id = this.core.pageFeedRelationCacheList.IdList[rowIdx];
                object val = e.Value;

                //maxCpcカラムの、入力値が文字型の場合 OR 半角数字に変換
                if (scolName == "maxCpc")
                {
                    // A decimal maxCpc is cut at the first ".": "1500.75" becomes "1500".
                    string s_maxCpc = val as string;
                    if (s_maxCpc != null && s_maxCpc.Contains('.'))
                    {
                        val = ((string)val).Split(new char[] { '.' })[0];
                    }
                    // Converts full-width characters to half-width with the Japanese culture, so
                    // "１２３" becomes "123" before validation.
                    if (val is string) val = Strings.StrConv(val.ToString(), VbStrConv.Narrow, this.core.CULTUREINFO_JP);
                }

                // A -1 row has no cached DataRow yet, so only saved rows are written; an empty
                // value is stored as DBNull.
                if (id != -1L)
                {
                    this.core.pageFeedRelationCacheList.Get(rowIdx)[scolName] = string.IsNullOrEmpty(Convert.ToString(val)) ? DBNull.Value: val;
                }

                // Kept for every edit, including new rows, because AfterEdit passes this value to
                // the update or insert.
                this.LastSetUnboundValue = val;
            }
        }
        #endregion

        #region ファンクション
        /// <summary>
        /// グリッド表示設定
        /// </summary>
        internal override void GridViewSetting()
        {
            // Replaces the designer's edit options, leaving out CycleOnDoubleClick and MultiCheck.
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.DelayedCommit | EditFlags.ExitOnLeftRightKeys;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridPageFeedRelation.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);
            // maxCpc is shown as a decimal with thousands separators and no decimals, e.g. 1234567
            // as "1,234,567"; StartEdit clears this format while editing.
            this.gridPageFeedRelation.Cols["maxCpc"].DataType = typeof(Decimal);
            this.gridPageFeedRelation.Cols["maxCpc"].Format = "N0";
        }

        /// <summary>
        /// インデックスリスト(キー)をセットする(grid→指定バーの情報で使用)
        /// </summary>
        /// <param name="idList">インデックスリスト(キー)</param>
        internal void SetIdList(IList<long> idList)
        {
            // Setting DataSource to null first makes the BindingSource rebind even if the same
            // list is passed again. AllowNew is set again after the rebind.
            this.PageFeedRelationBindingSource.DataSource = null;
            this.PageFeedRelationBindingSource.DataSource = idList;
            this.PageFeedRelationBindingSource.AllowNew = true;
        }

        /// <summary>
        /// グリッドの表示設定を初期化します。
        /// </summary>
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core)
        {
            // core must be set before GridViewSetting, which uses it to apply styles and column
            // names.
            this.core = core;
            RegistFlexGrid(this.gridPageFeedRelation);
            GridViewSetting();
        }

        #region ComboboxSetting
        //ページフィードを選択した時のプルダウン処理
        internal override void ComboboxSetting(int row, int col)
        {
            //ヘッダーを選択した場合は処理しない
            if (row < 0)
            {
                return;
            }

            // Fills the column's ComboList for the selected cell. A row with a campaignId whose
            // cell is blocked, and which is not the grid's new row, gets no list.
            const string SEPARATOR = "|";

            if (!Convert.ToString(FlexGrid[row, "campaignId"]).Equals(string.Empty) && this.IsDetermineColumnEditable(row, col) && !FlexGrid.Rows[row].IsNew)
            {
                FlexGrid.Cols[col].ComboList = string.Empty;
                return;
            }

            // One connection object serves both the campaign and the ad group lookup.
            if (col == FlexGrid.Cols["campaignName"].Index || col == FlexGrid.Cols["adGroupName"].Index)
            {
                DBConnectForGetComboBoxValue connect = new DBConnectForGetComboBoxValue();

                if (col == FlexGrid.Cols["campaignName"].Index)
                {
                    Column column = this.FlexGrid.Cols["campaignName"];
                    column.AllowEditing = true;

                    // Lists only campaigns whose campaignType is PAGEFEED and fills campaignList,
                    // which ChangeEdit later uses to map the selection to an id; an empty result
                    // leaves the separator alone.
                    string where = String.Format("campaignType = {0}", (int)CampaignType.PAGEFEED);
                    //アカウントIDはここで渡しているもの使用する
                    column.ComboList = SEPARATOR + connect.GetComboBoxValueAccountDb_Where("campaignId", "campaignName", "CampaignEntities", Editor.CurrentAccountId, out this.campaignList, where);
                    if (string.IsNullOrWhiteSpace(column.ComboList))
                    {
                        column.ComboList = SEPARATOR;
                    }
                    return;
                }

                if (col == FlexGrid.Cols["adGroupName"].Index)
                {
                    Column column = this.FlexGrid.Cols["adGroupName"];
                    column.AllowEditing = true;

                    //キャンペーン名IDの切り替えの場合もこの処理を流す
                    if (FlexGrid[row, FlexGrid.Cols["campaignId"].Index] != null && !FlexGrid[row, FlexGrid.Cols["campaignId"].Index].ToString().Equals(string.Empty) && !FlexGrid[row, FlexGrid.Cols["campaignId"].Index].ToString().Equals("0"))
                    {
                        // Ad groups are listed only for a row whose campaignId is set and not "0",
                        // so the campaign must be chosen first.
                        Int64 lngCampaignId = Convert.ToInt64(FlexGrid[row, FlexGrid.Cols["campaignId"].Index]);

                        //アカウントIDはここで渡しているもの使用する
                        column.ComboList = SEPARATOR + connect.GetComboBoxValueAccountDbByCampaignId("adGroupId", "adGroupName", "AdGroupEntities", Editor.CurrentAccountId, lngCampaignId, out this.adGroupList);

                        //ドロップダウンの一番下の「指定なし」の処理
                        column.ComboList = column.ComboList + SEPARATOR + Tools.CAMPAIGNLEVEL;
                        // Adds a null entry keyed by the next position so it matches the
                        // campaign-level item just appended: with 3 ad groups (keys 0 to 2), key 3
                        // holds null.
                        int index = this.adGroupList.Count;
                        this.adGroupList.Add(index, null);

                    }
                    else
                    {
                        // Without a campaign, or if the list is blank, the list becomes a
                        // full-width space and the separator.
                        column.ComboList = "";
                    }

                    if (string.IsNullOrWhiteSpace(column.ComboList))
                    {
                        column.ComboList = "　" + SEPARATOR;
                    }
                    return;
                }
            }

            //関係
            if (col == FlexGrid.Cols["excluded"].Index)
            {
                Column column = FlexGrid.Cols["excluded"];
                column.AllowEditing = true;
                // The excluded, userStatus and operand columns take their choices from the code
                // master; all other columns get an empty list.
                column.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("AdGroupRetargetingListService.ExcludedType");
            }
            //状態
            else if (col == FlexGrid.Cols["userStatus"].Index)
            {
                Column column = FlexGrid.Cols["userStatus"];
                column.AllowEditing = true;
                column.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("UserStatus");
            }
            //operand
            else if (col == FlexGrid.Cols["operand1"].Index || col == FlexGrid.Cols["operand2"].Index || col == FlexGrid.Cols["operand3"].Index)
            {
                Column column = FlexGrid.Cols[col];
                column.AllowEditing = true;
                column.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("WebpageService.WebpageConditionOperand");
            }
            else
            {
                FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }
        #endregion

        #region IsDetermineColumnEditable
        /// <summary>
        /// 列が編集可能であるか判定を行う
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="colName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        internal bool IsColumnEditable(ComponentShape shape, string colName, PageFeedExcludedType type)
        {
            // Rows of shape ADDED may edit every column in editableColumnNamesWithinNewRow. Other
            // rows may edit only editableColumnNames, and never when their type is EXCLUDED.
            if (shape == ComponentShape.ADDED)
            {
                if (Array.IndexOf(editableColumnNamesWithinNewRow, colName) >= 0)
                {
                    return true;
                }
            }
            else
            {
                if (type == PageFeedExcludedType.EXCLUDED)
                {
                    return false;
                }
                if (Array.IndexOf(editableColumnNames, colName) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ステータスによる制御
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        private bool IsDetermineColumnEditable(int row, int col)
        {
            //ヘッダー行は編集可
            if (row == 0)
            {
                // Returns true when the cell must not be edited. Row 0, rows the grid reports as
                // new, shape 2 and rows whose higher entity is deleted or due for deletion all
                // return true at once.
                return true;
            }

            //新規行は編集可
            if (FlexGrid.Rows[row].IsNew)
            {
                return true;
            }

            // Shape is compared as text with "2".
            if (Convert.ToString(FlexGrid[row, "shape"]).Equals(Convert.ToString(2)))
            {
                return true;
            }

            // Compares the higherEntityDeleteStatus cell as text with the numeric values of the
            // two delete states.
            if (Convert.ToString(this.FlexGrid[row, "higherEntityDeleteStatus"]) == Convert.ToString((int)HigherEntityDeleteStatus.Deleted) ||
                Convert.ToString(this.FlexGrid[row, "higherEntityDeleteStatus"]) == Convert.ToString((int)HigherEntityDeleteStatus.DeleteScheduledAndNotSend))
            {
                return true;
            }


            // A blank shape cell counts as ADDED.
            ComponentShape shape = ComponentShape.ADDED;
            if (this.FlexGrid[row, "shape"].ToString() != "")
            {
                shape = (ComponentShape)Enum.ToObject(typeof(ComponentShape), this.FlexGrid[row, "shape"]);
            }

            // A blank excludedType cell counts as INCLUDED.
            PageFeedExcludedType type = PageFeedExcludedType.INCLUDED;
            if (this.FlexGrid[row, "excludedType"].ToString() != "")
            {
                type = (PageFeedExcludedType)Enum.ToObject(typeof(PageFeedExcludedType), this.FlexGrid[row, "excludedType"]);
            }

            string colName = this.FlexGrid.Cols[col].Name;
            // Inverts IsColumnEditable, so true here means the edit is blocked.
            return !this.IsColumnEditable(shape, colName, type);
        }
        #endregion

        #endregion
    }
}
