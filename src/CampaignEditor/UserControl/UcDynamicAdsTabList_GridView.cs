/*
 * Shows a read-only grid of dynamic ads whose rows are bound to a list of long IDs, while each
 * cell's value is read from the core's dynamic ads cache by row position through the unbound-value
 * event. Clicking a header filter icon opens a per-column FilterForm, kept in dicFilterForm and
 * reused while it holds a fixed value. That form asks for candidate values, which are built from
 * the cache with the other columns' filters applied, and hiding it re-runs the grid filter.
 * InitializeGridSettings must run first, because the handlers and GridViewSetting all read core.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.Common.DAO;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Collections.Generic;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    public partial class UcDynamicAdsTabList_GridView : CampaignEditor.UserControl.Basic.UcBasicGrid
    {
        private Dictionary<int, AdCustomizerColumns> columnsList = new Dictionary<int, AdCustomizerColumns>();

        public long feedFolderId;

        public UcDynamicAdsTabList_GridView()
        {
            InitializeComponent();
            // With both lists empty, no column is editable in existing or new rows, and StartEdit
            // is cancelled as well.
            editableColumnNames = new string[] { };
            editableColumnNamesWithinNewRow = new string[] { };
            this.gridName = "DynamicAdsListView";

            this.gridDynamicAdsList.StartEdit += gridDynamicAdsList_StartEdit;

            this.gridDynamicAdsList.BeforeMouseDown += (sender, e) =>
            {
                // 列見出しのみ対象
                var ht = this.FlexGrid.HitTest(e.X, e.Y);
                // Only left clicks on the header row (row 0) over a data column (column 1 or
                // later) go on; every other click gets the grid's normal handling.
                if(ht.Row != 0 || ht.Column < 1 || e.Button != MouseButtons.Left)
                {
                    return;
                }

                // Clicks on a resize grip return early so column resizing still works.
                if (ht.Type == HitTestTypeEnum.ColumnResize)
                {
                    return;
                }

                // 選択機能テキスト部分をクリックしている場合、フィルターワードによる検索を実行
                if(ht.Type == HitTestTypeEnum.FilterIcon)
                {
                    // Cancelling the mouse-down stops the grid's own handling of the filter icon
                    // click.
                    e.Cancel = true;

                    // ダミーテキストにフォーカスを移動する
                    txtLostFocus.Focus();
                    // Focus goes to the hidden text box and then back to the grid, so the grid
                    // loses and regains focus before the filter form opens.
                    this.FlexGrid.Focus();

                    // フィルタリング機能
                    // フィルタ枠をクリックした際の処理
                    var columnName = this.FlexGrid.Cols[ht.Column].Name;
                    FilterForm filter = null;
                    // A stored form is reused, set up again with its fixed value, only if it has
                    // one; otherwise it is removed and rebuilt below, so each column has at most
                    // one entry.
                    if (dicFilterForm.ContainsKey(columnName))
                    {
                        var f = dicFilterForm[columnName];
                        if (f.FixedValue != null)
                        {
                            filter = f;
                            filter.Setup(filter.FixedValue);
                        }
                        else
                        {
                            dicFilterForm.Remove(columnName);
                        }
                    }

                    if (filter == null)
                    {
                        filter = new FilterForm(columnName);
                        filter.Deactivate += new EventHandler(this.filter_Deactivate);
                        filter.FormClosing += new FormClosingEventHandler(this.filter_FormClosing);
                        filter.GetUnboundSelectListData += new EventHandler(this.filter_GetUnboundSelectListData);
                        filter.SetupByColName(columnName);
                        dicFilterForm.Add(columnName, filter);
                    }

                    // The form opens just below the header cell, with its right edge 2 pixels past
                    // the cell's right edge. For example, a cell at X=300 that is 120 wide and a
                    // form 250 wide give Left = 300 - 250 + 120 + 2 = 172.
                    var cellRect = this.RectangleToScreen(this.FlexGrid.GetCellRect(ht.Row, ht.Column));
                    filter.Top = cellRect.Y + ((C1FlexGrid)sender).Rows[ht.Row].HeightDisplay;
                    filter.Left = cellRect.X - filter.Width + this.FlexGrid.Cols[ht.Column].Width + 2;

                    filter.Show(this);
                    filter.Activate();
                }
            };

            // アンバウンドデータの取得
            this.gridDynamicAdsList.GetUnboundValue += gridDynamicAdsList_GetUnboundValue;
            gridDynamicAdsList.ScrollOptions = ScrollFlags.ScrollByRowColumn;
        }

        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName ;

            // 現在の行リストデータを取得する
            var list = new DBAccess.Cache.DynamicAdsListCacheList(core.GetAccountId());
            list.SearchCondition = core.searchCondition;
            // Only the other columns' forms that have a fixed value add criteria, so the candidate
            // list follows the other active filters but not this column's own filter.
            var criteria = dicFilterForm.Values
                .Where(form => form.ColName != colName && form.FixedValue != null)
                .Select(form => form.MakeCriterion()).ToList();
            list.GridFilter.AddRange(criteria);

            // 対象カラム以外の条件でフィルタをかけた状態での一意な値のリストを作成
            var listAll = list.Deduplication(colName, 500) as List<string>;

            // ユニークなカラムの値のリストを抽出
            var dedupedList = listAll.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();

            // NULL 値の存在を確認する
            var hasNull = listAll.Where(r => string.IsNullOrEmpty(r)).Count() > 0;

            // フィルタフォームにセットする
            (sender as FilterForm).SetSelectFilter(dedupedList, hasNull, listAll.Count > 500);
        }

        void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close goes ahead only when the owner is closing. Otherwise it is cancelled and
            // the form is hidden, so it can be shown again.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            e.Cancel = true;
            ((UserControl.Basic.FilterForm)sender).Hide();

            var filter = sender as FilterForm;

            // The form's key is found by reference. If no entry matches, pair.Key is null. A form
            // closed without a fixed value is dropped, so the next click builds a fresh one.
            var pair = dicFilterForm.Where(kv => kv.Value == filter).FirstOrDefault();
            if (pair.Key != null && filter.FixedValue == null)
            {
                dicFilterForm.Remove(pair.Key);
            }

            this.FlexGrid.ApplyFilters();

            // グリッドのデータを変更する
            this.ExecuteGridFilter<DynamicAdsListViewRow>(core.dynamicAdsListCacheList, filter);
        }

        /// <summary>
        /// Hides the filter form when it loses activation, with the parent form activated before
        /// and after hiding it.
        /// </summary>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            // 親フォームにフォーカスを移して非アクティブにする
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();

            // 親フォームにフォーカスを移して非アクティブにする
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Drops every stored filter form and clears both filter lists on the cache. It then runs
        /// ExecuteGridFilter with no form so the grid shows unfiltered data.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }
            if (core.dynamicAdsListCacheList != null)
            {
                core.dynamicAdsListCacheList.GridFilter.Clear();
                core.dynamicAdsListCacheList.Filter.Clear();
                this.ExecuteGridFilter<DynamicAdsListViewRow>(core.dynamicAdsListCacheList, null);
            }
        }


        void gridDynamicAdsList_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = this.GetValueFromCache(e.Row, e.Col);
        }
        #region GetValueFromCache
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Converts grid indices to data positions by subtracting the fixed rows and columns.
            // With one fixed row, grid row 1 becomes cache row 0. Fixed cells return "".
            int row = rowIdx - gridDynamicAdsList.Rows.Fixed;
            int col = colIdx - gridDynamicAdsList.Cols.Fixed;

            if (row > -1 && col > -1)
            {
                // アンバウンドカラムのみ実行するため、カラム名で判定を行う
                string colName = gridDynamicAdsList.Cols[colIdx].Name;

                var gridRowList = DynamicAdsTabViewDataTableBindingSource.DataSource as IList<long>;
                // Returns "" when no ID list is bound, the row is past its end, or the last row's
                // ID is -1. The cache is read at the same position, so its order must match the ID
                // list.
                if (gridRowList == null || gridRowList.Count <= row || (row == gridRowList.Count - 1 && gridRowList[row] == -1))
                {
                    return "";
                }

                if (colName == "disapprovalReasonCodes")
                {
                    // Pipe-separated codes are shown comma-separated with empty parts removed; for
                    // example "A|B||C" becomes "A,B,C".
                    var values = Convert.ToString(core.dynamicAdsListCacheList[row][colName]).Split('|').Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", values);
                }
                else
                {
                    return core.dynamicAdsListCacheList[row][colName];
                }


            }
            else
            {
                return "";
            }
        }
        #endregion

        #region Lock the editing start function
        protected void gridDynamicAdsList_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion


        private void gridDynamicAdsList_MouseDown(Object sender, MouseEventArgs e)
        {
            // Mouse-down handling is passed on to the core.
            this.core.OnGridMouseDown(sender, e);
        }

        /// <summary>
        /// CC初期設定を行います。
        /// </summary>
        internal override void GridViewSetting()
        {

            // Column 0 cannot be resized, columns are not generated from the data source, the core
            // applies the named layout and merging, and no new-row line is offered.
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseMnemonics
            | EditFlags.ExitOnLeftRightKeys | EditFlags.DelayedCommit;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridDynamicAdsList.AutoGenerateColumns = false;
            this.core.SetGridDisplayStylesAndName(this.gridDynamicAdsList, this.gridName);
            this.core.MergeColmn(this.FlexGrid, "DynamicAdsListView");
            this.FlexGrid.AllowAddNew = false;
        }

        /// <summary>
        /// Binds the ID list and brings this grid in front of the list grid that shares its place.
        /// A non-empty list shows it. An empty list hides it only when pFeedFolderId is nonzero and
        /// otherwise leaves its visibility as it was. pFeedFolderId is not stored.
        /// </summary>
        internal void SetIdList(IList<long> idList, long pFeedFolderId)
        {
            // Gridへのデータの再セット
            DynamicAdsTabViewDataTableBindingSource.DataSource = null;
            DynamicAdsTabViewDataTableBindingSource.DataSource = idList;
            // 一覧と動的広告のグリッドは同じ場所に重なるため、読み込んだ一覧を前面に出す
            this.BringToFront();

            // フィードフォルダ一覧または型一覧にデータが存在すれば表示（=Visible = true）
            if (idList != null && idList.Count > 0)
            {
                this.Visible = true;
            }
            else
            {
                if (pFeedFolderId != 0)
                {
                    this.Visible = false;
                }
             }
    
        }
        #region Initialize
        /// <summary>
        /// core is assigned first because GridViewSetting calls into it, and the grid is registered
        /// before the settings are applied to FlexGrid.
        /// </summary>
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core)
        {
            this.core = core;
            this.RegistFlexGrid(this.gridDynamicAdsList);
            this.GridViewSetting();
        }
        #endregion

    }
}
