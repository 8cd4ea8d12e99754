/*
 * Shows a read-only grid of quick links whose cell values are read on demand from the core's
 * quick-link cache list, matched by row position to a bound list of ids. InitializeGridSettings
 * has to run first, because the cache reads and the filter handlers all go through the core it
 * stores. Left-clicking a column header opens a FilterForm for that column, and each form is kept
 * in dicFilterForm under the column name. Closing a form re-runs the grid filter on the cache.
 * SetIdList swaps in the id list that sets how many data rows exist.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System.Drawing;
using System;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// クイックリンクタブのグリッド
    /// </summary>
    public partial class UcQuickLinkTab_GridView : Basic.UcBasicGrid
    {
        public UcQuickLinkTab_GridView()
        {
            InitializeComponent();

            editableColumnNames = new string[] { };
            editableColumnNamesWithinNewRow = new string[] { };

            gridName = "QuickLinkTabView";

            // In the .NET format "0;-0;", positive and negative ids show as plain integers, and
            // the empty third section shows zero as a blank cell.
            gridQuickLink.Cols["adGroupId"].Format = "0;-0;";
            gridQuickLink.StartEdit += this.gridQuickLink_StartEdit;
            gridQuickLink.BeforeMouseDown += gridQuickLink_BeforeMouseDown;
            gridQuickLink.GetUnboundValue += gridQuickLink_GetUnboundValue;

            gridQuickLink.ScrollOptions = ScrollFlags.AlwaysVisible;
        }

        /// <summary>
        /// Only a left click on the header row, past column 0, and not on a resize handle, is
        /// handled here, so column resizing still works as usual.
        /// </summary>
        void gridQuickLink_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var ht = FlexGrid.HitTest(e.X, e.Y);

            if (ht.Row != 0 || ht.Column < 1 || e.Button != MouseButtons.Left) return;

            if (ht.Type == HitTestTypeEnum.ColumnResize) return;

            if (HitTestTypeEnum.ColumnHeader == ht.Type)
            {
                // Cancelling keeps the grid from running its own header-click handling, such as
                // sorting, for this click.
                e.Cancel = true;
                txtLostFocus.Focus();
                FlexGrid.Focus();

                var columnName = FlexGrid.Cols[ht.Column].Name;
                FilterForm filterForm = null;

                // A stored form that holds a fixed value is reused and re-set up with that value.
                // A stored form without one is dropped, so a fresh form is built below.
                if (dicFilterForm.ContainsKey(columnName))
                {
                    var current = dicFilterForm[columnName];
                    if (current.FixedValue != null) //FixedなFilterならDicに登録されているもの利用してここで初期化する
                    {
                        filterForm = current;
                        filterForm.Setup(filterForm.FixedValue);
                    }
                    else dicFilterForm.Remove(columnName);
                }

                if (filterForm == null)
                {
                    filterForm = new FilterForm(columnName);
                    filterForm.Deactivate += this.filter_Deactivate;
                    filterForm.FormClosing += this.filter_FormClosing;
                    filterForm.GetUnboundSelectListData += this.filter_GetUnboundSelectListData;
                    filterForm.SetupByColName(columnName);
                    dicFilterForm.Add(columnName, filterForm);
                }

                // The form opens just under the header cell, with its right edge 2 px past the
                // column's right edge. For example, a cell at X=300 in a 100 px column with a 250
                // px form gives Left=152.
                Rectangle rect = this.RectangleToScreen(FlexGrid.GetCellRect(ht.Row, ht.Column));
                filterForm.Top = rect.Y + ((C1FlexGrid)sender).Rows[ht.Row].HeightDisplay;
                filterForm.Left = rect.X - filterForm.Width + FlexGrid.Cols[ht.Column].Width + 2;
                filterForm.Show(this);
                filterForm.Activate();
            }
        }

        /// <summary>
        /// The select list starts from a new cache list for the account, using the current search
        /// condition and the fixed filters of every other column. This column's own filter is left
        /// out, so its choices don't shrink its own list.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var columnName = (sender as FilterForm).ColName;
            var cacheList = new FeedItemRelationQuickLinkCacheList(core.GetAccountId());
            cacheList.SearchCondition = core.searchCondition; //検索条件は同梱
            var criterionList = dicFilterForm.Values
                                .Where(form => form.ColName != columnName && form.FixedValue != null)
                                .Select(form => form.MakeCriterion())
                                .ToList();
            cacheList.GridFilter.AddRange(criterionList);

            // Values that are null or empty are dropped from the list but still reported through
            // existsEmpty. A count over 500 tells the form that the list was cut off.
            var selectList = cacheList.Deduplication(columnName, 500) as List<string>;
            var selectListFiltered = selectList.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            var existsEmpty = selectList.Where(r => string.IsNullOrEmpty(r)).Count() > 0;
            (sender as FilterForm).SetSelectFilter(selectListFiltered, existsEmpty, selectList.Count > 500);
        }

        /// <summary>
        /// Unless the owner is closing, a close is turned into a hide, so the form object stays
        /// alive.
        /// </summary>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing) return;
            e.Cancel = true;
            (sender as FilterForm).Hide();

            var form = sender as FilterForm;
            // If the form is not in the dictionary, FirstOrDefault returns a default pair with a
            // null key, and nothing is removed.
            var entry = dicFilterForm.Where(kv => kv.Value == form).FirstOrDefault();
            if (entry.Key != null && form.FixedValue == null) dicFilterForm.Remove(entry.Key);

            FlexGrid.ApplyFilters();
            ExecuteGridFilter(core.feedItemRelationQuickLinkCacheList, form);
        }

        private void filter_Deactivate(object sender, EventArgs e)
        {
            ParentForm.Activate();
            (sender as FilterForm).Hide();
            ParentForm.Activate();
        }

        /// <summary>
        /// This drops every filter form, empties both filter lists on the shared cache, and re-runs
        /// the filter with no form, which gives the unfiltered view.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (dicFilterForm != null) dicFilterForm.Clear();

            if (core.feedItemRelationQuickLinkCacheList != null)
            {
                core.feedItemRelationQuickLinkCacheList.GridFilter.Clear();
                core.feedItemRelationQuickLinkCacheList.Filter.Clear();
                ExecuteGridFilter(core.feedItemRelationQuickLinkCacheList, null);
            }
        }

        void gridQuickLink_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            //フォーマットなし(Format未定義)の場合はUnboundは可能な限り使わない。LongはDoubleにキャストされて来るので注意
            //(unboundの厳密な実装はHeadersのRow.Countと対応しているっぽい。DataBindingだとRow.CountにデータSource分数字が入ってるのでダメだった)
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Grid indices are turned into data positions by subtracting the fixed rows and
            // columns. With one fixed row, grid row 3 reads cache row 2.
            int r = rowIdx - gridQuickLink.Rows.Fixed;
            int c = colIdx - gridQuickLink.Cols.Fixed;

            if (r > -1 && c > -1)
            {
                var name = gridQuickLink.Cols[colIdx].Name;
                // The id list is used only for the bounds check. The value itself comes from the
                // cache row at the same position, so the two lists must stay lined up.
                var dataList = QuickLinkTabViewDataTableBindingSource.DataSource as IList<long>;
                if (dataList == null || dataList.Count <= r
                        || (r == dataList.Count - 1 && dataList[r] == -1)) //最終行のNew行だが、DataSource定義は正常に行われているため、NewRowの行番号でデータを引いたところ、-1だった場合は空で返す
                {
                    return "";
                }
                
                //新規行だろうがなんだろうが、空行で落ちないように空で返却する(新規制御はNoUnboundValueで実現する)
                return core.feedItemRelationQuickLinkCacheList[r][name];
            }
            return "";

        }

        protected void gridQuickLink_StartEdit(object sender, RowColEventArgs e)
        {
            // Every edit is cancelled, so no cell in this grid can be edited.
            e.Cancel = true;
        }

        internal override void GridViewSetting()
        {
            FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.ExitOnLeftRightKeys | EditFlags.EditOnRequest;
            FlexGrid.Cols[0].AllowResizing = false;
            // Columns come from the designer layout, not from the bound id list.
            gridQuickLink.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(gridQuickLink, gridName);

            core.MergeColmn(FlexGrid, "QuickLinkTabView");

            FlexGrid.AllowAddNew = false;
        }

        internal void SetIdList(IList<long> idList)
        {
            //一回Null挟まないとエラーになる？
            QuickLinkTabViewDataTableBindingSource.DataSource = null;
            // The binding source is set to null before the new id list is assigned.
            QuickLinkTabViewDataTableBindingSource.DataSource = idList;
        }

        /// <summary>
        /// 各グリッドのコントロールを初期化する処理。GridViewSettingを呼び出す
        /// </summary>
        /// <param name="core"></param>
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;
            RegistFlexGrid(this.gridQuickLink);
            GridViewSetting();
        }
        private void gridQuickLink_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down handling is passed on to the core.
            core.OnGridMouseDown(sender, e);
        }
    }
}
