/*
 * Shows callout text records in a read-only flex grid whose rows are bound to a list of IDs, while
 * each cell's value is read from the core's callout text cache by row position.
 * InitializeGridSettings must run first, since it stores the core that the value lookup, the
 * filters and the mouse handling all use. Clicking a header's filter button opens one FilterForm
 * per column, kept in dicFilterForm and reused only while it holds a fixed value. Closing a form
 * only hides it and reapplies the grid filters to the cache. Every edit is cancelled.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    #region Constructor
    public partial class UcCalloutTextTab_GridView : UserControl.Basic.UcBasicGrid
    {
        public UcCalloutTextTab_GridView()
        {
            InitializeComponent();
            // No column is editable, in existing rows or in new rows, which matches the StartEdit
            // handler cancelling every edit.
            editableColumnNames = new string[] { };
            editableColumnNamesWithinNewRow = new string[] { };
            // gridName is the key that GridViewSetting passes to core to load the display styles
            // and column names.
            gridName = "CalloutTextTabView";

            // These handlers are wired here, while the designer wires only MouseDown.
            gridCalloutText.StartEdit += new RowColEventHandler(this.gridCalloutText_StartEdit);
            gridCalloutText.GetUnboundValue += new UnboundValueEventHandler(gridCalloutText_GetUnboundValue);
            gridCalloutText.BeforeMouseDown += new BeforeMouseDownEventHandler(gridCalloutText_BeforeMouseDown);
        }

        
        /// <summary>
        /// Only a left click on a header cell in row 0, outside column 0, is handled. A plain
        /// header click falls through to the grid's default handling. A filter button click is
        /// taken over to show that column's FilterForm just below the header.
        /// </summary>
        private void gridCalloutText_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hit = FlexGrid.HitTest(e.X, e.Y);
            if (hit.Row == 0 && hit.Column >= 1
                && e.Button == MouseButtons.Left
            )
            {
                if(hit.Type == HitTestTypeEnum.ColumnHeader)
                {
                    return;
                }
                else if(hit.Type == HitTestTypeEnum.GridFilterButton)
                {
                    // Cancelling stops the grid's own handling of the filter button, so only the
                    // custom form opens.
                    e.Cancel = true;
                    this.txtLostFocus.Focus();
                    FlexGrid.Focus();
                    // The column name is both the key in dicFilterForm and the column the form
                    // filters.
                    string key = FlexGrid.Cols[hit.Column].Name;

                    FilterForm form = null;

                    //フォームを作成する
                    if (dicFilterForm.ContainsKey(key))
                    {
                        FilterForm curForm = dicFilterForm[key];
                        // A stored form is kept only while it holds a fixed value, and it is reset
                        // to that value. Any other stored form is dropped and rebuilt from scratch
                        // below.
                        if (curForm.FixedValue != null)
                        {   //固定値表示中
                            form = curForm;
                            form.Setup(form.FixedValue);
                        }
                        else
                        {
                            dicFilterForm.Remove(key);
                        }
                    }

                    if (form is null)
                    {
                        //フォーム未作成なら作成
                        form = new FilterForm(key);
                        form.Deactivate += new EventHandler(filter_Deactivate);
                        form.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                        form.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);
                        form.SetupByColName(key);

                        dicFilterForm.Add(key, form);
                    }

                    // GetCellRect is relative to the grid, but RectangleToScreen is called on this
                    // control. The two agree because the grid is docked to fill the control at
                    // (0,0).
                    Rectangle cellRectangle = this.RectangleToScreen(FlexGrid.GetCellRect(hit.Row, hit.Column));
                    form.Top = cellRectangle.Y + ((C1FlexGrid)sender).Rows[hit.Row].HeightDisplay;
                    // Right-aligns the form with the column's right edge plus 2 pixels. Cell X
                    // 300, column width 100 and form width 250 give Left 152, so the form's right
                    // edge lands at 402.
                    form.Left = cellRectangle.X - form.Width + FlexGrid.Cols[hit.Column].Width + 2;

                    form.Show(this);
                    form.Activate();
                }
                
            }
        }

        /// <summary>
        /// Fills a form's selection list with the distinct values of its column, narrowed by the
        /// search condition and by every other column's fixed filter. The choices therefore reflect
        /// the other active filters but not the form's own.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            string colName = (sender as FilterForm).ColName;

            var cache = new FeedItemRelationCalloutTextCacheList(core.GetAccountId());
            cache.SearchCondition = core.searchCondition;
            var gridFilterList = dicFilterForm.Values
                                                .Where(form => form.ColName != colName && form.FixedValue != null)
                                                .Select(form => form.MakeCriterion()).ToList();
            cache.GridFilter.AddRange(gridFilterList);

            // At most 500 distinct values are requested. The last argument to SetSelectFilter
            // tells the form whether the result ran past that limit.
            var source = cache.Deduplication(colName, 500) as List<string>;
            var unique = source.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Null and empty values are merged into one flag rather than listed. For A, empty,
            // null, B, the list is A, B and the flag is true.
            bool nullContain = source.Where(r => string.IsNullOrEmpty(r)).Count() > 0;
            (sender as FilterForm).SetSelectFilter(unique, nullContain, source.Count > 500);
        }

        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close caused by the owner closing really closes the form. Any other close is
            // turned into a hide, so the form can be reused.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            else
            {
                e.Cancel = true;
                ((FilterForm)sender).Hide();

                //↓フォームの削除判断
                var form = sender as FilterForm;

                // FirstOrDefault yields a pair with a null Key when the form is not in the
                // dictionary, and the null check covers that case.
                var dic = dicFilterForm.Where(kv => kv.Value == form).FirstOrDefault();
                if (dic.Key != null && form.FixedValue == null)
                {   //固定値でないフィルタリングを行っていたら削除する
                    dicFilterForm.Remove(dic.Key);
                }

                // After the dictionary is updated, the filters are applied to the grid and the
                // grid filter is run against the core's cache with this form.
                FlexGrid.ApplyFilters();

                //グリッドフィルタを反映する
                this.ExecuteGridFilter(core.feedItemRelationCalloutTextCacheList, form);
            }
        }

        private void filter_Deactivate(object sender, EventArgs e)
        {
            //フォームを閉じたときにメインウィンドウがフォーカスを奪ってくるので
            //メインフォームをActiveにしていったんフォーカスを戻す
            this.ParentForm.Activate();
            ((FilterForm)sender).Hide();
            this.ParentForm.Activate();
        }
        #endregion

        #region clear grid filter
        /// <summary>
        ///     グリッドフィルターをクリアしてフィルタリストを初期化する
        /// </summary>
        /// 
        public override void ClearGridFilter()
        {
            // Every filter form is forgotten. Then both the GridFilter and Filter lists on the
            // core cache are emptied, and the grid filter is rerun with no form.
            if (this.dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }
            if(core.feedItemRelationCalloutTextCacheList != null)
            {
                core.feedItemRelationCalloutTextCacheList.GridFilter.Clear();
                core.feedItemRelationCalloutTextCacheList.Filter.Clear();
                this.ExecuteGridFilter(core.feedItemRelationCalloutTextCacheList,null);
            }
            
        }
        #endregion

        #region OnGetUnboundValue
        /// <summary>
        ///     グリッドに値を設定。キャシュから編集中の行を取り出してセットしてやる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridCalloutText_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }
        /// <summary>
        ///     キャシュから編集中のレコードを取出す
        /// </summary>
        /// <param name="rowIdx"></param>
        /// <param name="colIdx"></param>
        /// <returns></returns>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Grid indices include the fixed header row and column, so subtracting the fixed
            // counts gives record positions. For example, with one fixed row, grid row 3 is record
            // 2.
            int rowRecordIdx = rowIdx - this.gridCalloutText.Rows.Fixed;
            int colRecordIdx = colIdx - this.gridCalloutText.Cols.Fixed;

            if (rowRecordIdx > -1 && colRecordIdx > -1)
            {
                string colName = gridCalloutText.Cols[colIdx].Name;
                IList<long> idList = CalloutTextTabViewDataTableBindingSource.DataSource as IList<long>;

                //要求された値が存在しない（ヘッダが設定されていないなど）
                //→nullが帰るとエラーなので空文字を返す
                if (idList == null || idList.Count <= rowRecordIdx
                    || (rowRecordIdx == idList.Count-1 && idList[rowRecordIdx]==-1))
                {
                    return "";
                }

                // The value is taken by column name from the cache entry at the same position as
                // the row, not looked up by the ID.
                return ((CacheList<FeedItemRelationCalloutText, CalloutTextTabViewDataTable, CalloutTextTabViewRow>)core.feedItemRelationCalloutTextCacheList)[rowRecordIdx][colName];
            }
            

            return "";
        }


        #endregion

        #region OnStartEdit
        /// <summary>
        ///     編集不可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gridCalloutText_StartEdit(Object sender, RowColEventArgs e)
        {
            // Cancelling every start of edit keeps the grid read-only, whatever EditOptions
            // GridViewSetting sets.
            e.Cancel = true;
        }
        #endregion

        #region GridView設定
        //グリッド自体の設定
        internal override void GridViewSetting()
        {
            //フレックスグリッド共通の設定
            this.FlexGrid.EditOptions = EditFlags.AutoSearch
                                               | EditFlags.UseNumericEditor
                                               | EditFlags.DelayedCommit
                                               | EditFlags.EditOnRequest;

            //1列目はサイズ変え不可
            this.FlexGrid.Cols[0].AllowResizing = false;

            // Columns are not generated from the data source. Their layout comes from the
            // designer's ColumnInfo and the core's style settings.
            this.gridCalloutText.AutoGenerateColumns = false;


            core.SetGridDisplayStylesAndName(this.FlexGrid, gridName);
            core.MergeColmn(this.FlexGrid, "CalloutTextTabView");

            // No new-row line is offered, which fits the read-only grid and the -1 check in
            // GetValueFromCache.
            this.FlexGrid.AllowAddNew = false;
        }

        #endregion

        #region Setter=========================================
        internal  void SetIdList(IList<long> idList)
        {
            // Clearing the data source first forces a rebind even when the same list instance is
            // passed again, which a direct reassignment may not do.
            CalloutTextTabViewDataTableBindingSource.DataSource = (object)null;
            CalloutTextTabViewDataTableBindingSource.DataSource = idList;
        }

        #endregion

        #region Init =============================================================
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core)
        {
            // The core must be stored before GridViewSetting runs, because that method and every
            // handler call into it.
            this.core = core;

            //グリッドのRegistFlexGrid 
            this.RegistFlexGrid(gridCalloutText);

            //グリッドセッティング
            GridViewSetting();
        }
        #endregion

        #region Mouse ロケートのためのマウスイベントをピックアップ
        private void gridCalloutText_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse downs are forwarded to the core, which receives the sender grid and the event
            // unchanged.
            core.OnGridMouseDown(sender, e);
        }
        #endregion
    }

}
