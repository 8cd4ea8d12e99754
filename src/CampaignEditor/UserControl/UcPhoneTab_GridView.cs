/*
 * Shows the phone-tab rows in a grid that cannot be edited, with cell values fetched on demand
 * from core's call-extension cache list. The binding source holds only a list of row IDs, set
 * through SetIdList; GetUnboundValue maps each grid row to the same index in the cache list. A
 * header filter button opens one FilterForm per column, kept in dicFilterForm, and closing a form
 * refilters the cache list. InitializeGridSettings must run first, because the handlers and
 * GridViewSetting read core.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.UserControl
{
    public partial class UcPhoneTab_GridView : UcBasicGrid
    {
        #region メンバー宣言・初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcPhoneTab_GridView()
        {
            this.InitializeComponent();

            // No column is editable, in normal or new rows; together with gridPhone_StartEdit this
            // keeps the grid read-only.
            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { };
            this.gridName = "PhoneTabView";

            this.gridPhone.StartEdit += gridPhone_StartEdit;
            this.gridPhone.GetUnboundValue += gridPhone_GetUnboundValue;
            this.gridPhone.BeforeMouseDown += gridPhone_BeforeMouseDown;
        }

        private void gridPhone_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var hitTestInfo = FlexGrid.HitTest(e.X, e.Y);

            // Only a left click on a filter button in header row 0 goes on, and only for columns
            // after the ID column 0; other clicks reach the grid unchanged.
            if (hitTestInfo.Row != 0) { return; }//列ヘッダ行以外は処理しない
            if (hitTestInfo.Column < 1) { return; }//IDはFilter対象外
            if (e.Button != MouseButtons.Left) { return; }//左クリック以外は処理しない

            if (hitTestInfo.Type == HitTestTypeEnum.RowHeader) { return; }//行ヘッダの場合は処理しない

            if (hitTestInfo.Type == HitTestTypeEnum.FilterButton)
            {
                // Cancelling stops the grid's own handling of the click, so only the FilterForm
                // below opens.
                e.Cancel = true;

                //フィルターボタン押したら閉じないとだめ
                this.txtLostFocus.Focus();
                FlexGrid.Focus();

                string colName = FlexGrid.Cols[hitTestInfo.Column].Name;

                FilterForm filter = null;
                // A cached form is reused only while it holds a fixed value, and it is reset to
                // that value; a cached form without one is dropped and built again.
                if (dicFilterForm.ContainsKey(colName))
                {
                    FilterForm _filter = dicFilterForm[colName];
                    if (_filter.FixedValue != null)
                    {
                        filter = _filter;
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        dicFilterForm.Remove(colName);
                    }
                }

                if (filter == null)
                {
                    filter = new FilterForm(colName);
                    filter.Deactivate += filter_Deactivate;
                    filter.FormClosing += filter_FormClosing;
                    filter.GetUnboundSelectListData += filter_GetUnboundSelectListData;

                    filter.SetupByColName(colName);

                    dicFilterForm.Add(colName, filter);
                }

                var cellRect = this.RectangleToScreen(FlexGrid.GetCellRect(hitTestInfo.Row, hitTestInfo.Column));

                // Top is the bottom edge of the header cell, so the form drops down below it.
                filter.Top = cellRect.Y + ((C1FlexGrid)sender).Rows[hitTestInfo.Row].HeightDisplay;
                // Example: a header cell at screen X 300, 120 wide, and a form 250 wide give Left
                // = 300 - 250 + 120 + 2 = 172, so the form's right edge sits at 422, just past the
                // cell's right edge.
                filter.Left = cellRect.X - filter.Width + FlexGrid.Cols[hitTestInfo.Column].Width + 2; //フィルタ表示左端＝フィルタボタンの右端になるよう調整

                filter.Show(this);
                filter.Activate();
            }
        }

        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName;

            // A separate cache list is built for the current account and search condition and
            // narrowed by every other column's filter that holds a fixed value, so this column's
            // choices match what the other filters leave.
            var list = new FeedItemRelationCallExtensionCacheList(core.GetAccountId());
            list.SearchCondition = core.searchCondition;
            var filters = dicFilterForm.Values
                .Where(form => form.ColName != colName)
                .Where(form => form.FixedValue != null)
                .Select(form => form.MakeCriterion())
                .ToList();
            list.GridFilter.AddRange(filters);
            // Distinct values of this column are requested with a limit of 500; when more than 500
            // come back, the form is told the list is over the limit.
            var values = list.Deduplication(colName, 500) as List<string>;

            var list1 = values
                .Where(r => r != null && !string.IsNullOrEmpty(r))
                .ToList();

            var includeNullOrEmpty = values.Where(r => string.IsNullOrEmpty(r)).Count() > 0;

            (sender as FilterForm).SetSelectFilter(list1, includeNullOrEmpty, values.Count > 500);
        }

        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close caused by the owner closing goes through unchanged; any other close, such as
            // the X button, becomes a hide so the form can be reused.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                //上のアイコンクリックのfilter閉じるので、ここでclose受けても何もしない
                //これしないと#5506リリース前のように
                //フィルターボタンをクリックしてフィルター画面を閉じて再度フィルター画面が開く状態になる
                return;
            }

            //「X」ボタンでcloseされたらhideする
            e.Cancel = true;
            (sender as FilterForm).Hide();

            FilterForm filter = sender as FilterForm;
            // A hidden form without a fixed value is removed from the cache, so the next click on
            // its column builds a new one.
            var entry = dicFilterForm.Where(kv => kv.Value == filter).FirstOrDefault();
            if (entry.Key != null && filter.FixedValue == null)
            {
                dicFilterForm.Remove(entry.Key);
            }
            FlexGrid.ApplyFilters();
            ExecuteGridFilter<GridDataSet.FeedItemRelationPhoneTabViewRow>(core.feedItemRelationCallExtensionCacheList, filter);
        }

        void filter_Deactivate(object sender, EventArgs e)
        {
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();
            this.ParentForm.Activate();
        }

        public override void ClearGridFilter()
        {
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }

            if (core.feedItemRelationCallExtensionCacheList != null)
            {
                core.feedItemRelationCallExtensionCacheList.GridFilter.Clear();
                core.feedItemRelationCallExtensionCacheList.Filter.Clear();

                ExecuteGridFilter<GridDataSet.FeedItemRelationPhoneTabViewRow>(core.feedItemRelationCallExtensionCacheList, null);
            }
        }

        #endregion

        private void gridPhone_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        // 仮想FlexGrid用の表示内容取得メソッド
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Grid coordinates include the fixed header rows and columns; with one fixed row, grid
            // row 1 maps to cache index 0, and fixed cells give a negative index and show empty.
            int rIdx = rowIdx - this.gridPhone.Rows.Fixed;
            int cIdx = colIdx - this.gridPhone.Cols.Fixed;

            if ((rIdx > -1) && (cIdx > -1))
            {
                string colName = this.gridPhone.Cols[colIdx].Name;
                var list = PhoneTabViewDataTableBindingSource.DataSource as IList<long>;
                // The ID list bound through SetIdList gives the row count; a missing list, an
                // index past it, or a last ID of -1 (the new-input row) shows an empty cell.
                if (list == null || list.Count <= rIdx || (rIdx == list.Count - 1 && list[rIdx] == -1)) //最終行は青背景の新規入力行
                {
                    return "";
                }
                else
                {
                    // Values are read by row position from core's cache list, so it must be in the
                    // same order as the ID list.
                    return core.feedItemRelationCallExtensionCacheList[rIdx][colName];
                }
            }
            return "";
        }

        protected void gridPhone_StartEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;    // 連絡先系はすべてグリッドを編集不可にしておく
        }

        /// <summary>
        /// グリッドの初期化処理
        /// </summary>
        internal override void GridViewSetting()
        {
            FlexGrid.EditOptions = EditFlags.AutoSearch
                | EditFlags.UseNumericEditor
                | EditFlags.ExitOnLeftRightKeys
                | EditFlags.EditOnRequest;

            FlexGrid.Cols[0].AllowResizing = false;
            gridPhone.AutoGenerateColumns = false;

            // Styles and column names come from core for gridName, and columns are merged for the
            // PhoneTabView layout; AllowAddNew off keeps the grid from adding a new row.
            core.SetGridDisplayStylesAndName(FlexGrid, gridName);
            core.MergeColmn(FlexGrid, "PhoneTabView");
            FlexGrid.AllowAddNew = false;
        }
        #region 外部メソッド

        // -----------------------------------------------------------
        /// <summary>
        /// 全件取得して、IDリストをセットする。
        /// </summary>
        // -----------------------------------------------------------
        internal void SetIdList(IList<long> idList)
        {
            // Clearing the source first makes the BindingSource see a change even when the same
            // list instance is passed again, so the grid rebinds and fetches its values again.
            PhoneTabViewDataTableBindingSource.DataSource = null;
            PhoneTabViewDataTableBindingSource.DataSource = idList;
        }

        // -----------------------------------------------------------
        /// <summary>
        /// 初期化処理
        /// CoreLogicをセットし、グリッドの表示設定を行います。
        /// </summary>
        /// <param name="core">中核ロジック</param>
        // -----------------------------------------------------------
        internal void InitializeGridSettings(CoreLogic core)
        {
            // core must be set before GridViewSetting and the grid handlers run, because they all
            // read it.
            this.core = core;

            RegistFlexGrid(gridPhone);
            GridViewSetting();
        }
        #endregion

        private void gridPhone_MouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }
    }
}
