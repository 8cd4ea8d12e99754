/*
 * Shows shared retargeting lists in a grid that cannot be edited. Each cell's value is pulled on
 * demand from the core's retargetingListSharedCacheList through unbound value events, while the
 * binding source only receives an id list from SetIdList. A left click on a header cell opens a
 * FilterForm for that column, kept in dicFilterForm; the form asks this control for distinct
 * values, narrowed by the search condition and by the fixed filters of other columns. When the
 * form closes, the cache is filtered again and the grid is redrawn. InitializeGridSettings must
 * supply core before the handlers, GridViewSetting or the validation callback can work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    public partial class UcRetargetingListSharedTab_GridView : UcBasicGrid
    {

        /// <summary>
        /// All grid events are wired here, but core is still unset until InitializeGridSettings
        /// runs, so the handlers depend on that call having happened first.
        /// </summary>
        public UcRetargetingListSharedTab_GridView()
        {
            InitializeComponent();

            //表示専用のためエディット不可
            this.editableColumnNames = new string[] { };
            // Both lists are empty, so no column can be edited on existing rows or on a new row,
            // which matches AllowEditing being false.
            this.editableColumnNamesWithinNewRow = new string[] { };
            this.gridRetargetingListShared.AllowEditing = false;
            // gridName is the key that GridViewSetting passes to core.SetGridDisplayStylesAndName,
            // and it equals the binding DataMember set in the designer.
            this.gridName = "RetargetingListSharedView";
            this.gridRetargetingListShared.RowColChange += new System.EventHandler(this.gridRetargetingListShared_RowColChange);
            this.gridRetargetingListShared.BeforeMouseDown += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.gridRetargetingListShared_BeforeMouseDown);
            this.gridRetargetingListShared.MouseDown += new MouseEventHandler(this.gridRetargetingListShared_MouseDown);

            //unboud取得処理
            this.gridRetargetingListShared.GetUnboundValue += new UnboundValueEventHandler(gridRetargetingListShared_GetUnboundValue);
            //unbound値の反映
            this.gridRetargetingListShared.SetUnboundValue += new UnboundValueEventHandler(gridRetargetingListShared_SetUnboundValue);

            //スクロールオプション設定
            this.gridRetargetingListShared.ScrollOptions = (C1.Win.C1FlexGrid.ScrollFlags)4;
        }

        /// <summary>
        /// セル選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridRetargetingListShared_BeforeMouseDown(Object sender, BeforeMouseDownEventArgs e)
        {
            // Only a left click on a header cell (row 0) past the first column opens a filter.
            // Clicks on a column-resize edge pass through so that column resizing still works.
            var hitInfo = FlexGrid.HitTest(e.X, e.Y);
            if (hitInfo.Row != 0 || hitInfo.Column < 1 || e.Button != MouseButtons.Left) return;
            if (hitInfo.Type == HitTestTypeEnum.ColumnResize) return;
            if (hitInfo.Type == HitTestTypeEnum.Cell)
            {
                // Cancelling keeps the grid from handling the header click itself. Focus moves to
                // txtLostFocus and then back, so the grid loses and regains focus before the form
                // opens.
                e.Cancel = true; // キャンセル
                this.txtLostFocus.Focus();
                this.FlexGrid.Focus(); //フォーカスをグリッドに与える
                var colName = this.FlexGrid.Cols[hitInfo.Column].Name;
                FilterForm filter = null;
                // A stored form is reused only if it holds a fixed value, and it is set up again
                // narrowed to that value. Otherwise it is dropped and a new one is built below.
                if (this.dicFilterForm.ContainsKey(colName))
                {
                    FilterForm preForm = this.dicFilterForm[colName];
                    if (preForm.FixedValue != null)
                    {
                        filter = preForm;
                        filter.Setup(filter.FixedValue); // 固定値に絞る
                    }
                    else
                    {
                        // 再作成
                        this.dicFilterForm.Remove(colName);
                    }
                }
                if (filter == null)
                {
                    // A new form is hooked to the three handlers in this file and stored under its
                    // column name, so each column has at most one form.
                    filter = new FilterForm(colName);
                    filter.Deactivate += filter_Deactivate;
                    filter.FormClosing += filter_FormClosing;
                    filter.GetUnboundSelectListData += filter_GetUnboundSelectListData;
                    filter.SetupByColName(colName);
                    this.dicFilterForm.Add(colName, filter);
                }
                // The form is placed just below the header cell, with its right edge near the
                // column's right edge. For example, with the cell at X=300, a column width of 120
                // and a form width of 200, Left = 300 + (120 - 200) + 2 = 222.
                var cellRect = this.RectangleToScreen(this.FlexGrid.GetCellRect(hitInfo.Row, hitInfo.Column));
                filter.Top = cellRect.Y + ((C1FlexGrid)sender).Rows[hitInfo.Row].HeightDisplay;
                filter.Left = cellRect.X + (this.FlexGrid.Cols[hitInfo.Column].Width - filter.Width) + 2;
                // UI表示位置調整
                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// Fills a form's choice list from a new cache list for the account, using the core's
        /// search condition and the criteria of every other column's fixed form. The form's own
        /// column is left out so that its choices are not narrowed by itself.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var filter = sender as FilterForm;
            var colName = filter.ColName;
            var cacheList = new RetargetingListSharedCacheList(core.GetAccountId());
            // 検索条件を適用
            cacheList.SearchCondition = core.searchCondition;
            // 検索条件中の他のフォームで固定値化された条件を適用する。
            var formList = this.dicFilterForm.Values.Where(form => form.ColName != colName && form.FixedValue != null).Select(form => form.MakeCriterion()).ToList();
            cacheList.GridFilter.AddRange(formList);
            // Null and empty entries are removed from the shown list and reported only through
            // hasNull. The last argument is true when more than 500 values came back.
            var reacheList = cacheList.Deduplication(colName, 500) as List<string>;
            var deduplicationList = reacheList.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            var hasNull = reacheList.Any(String.IsNullOrEmpty);
            filter.SetSelectFilter(deduplicationList, hasNull, reacheList.Count > 500);
        }

        /// <summary>
        /// シュリンクしたフォームを閉じようとしているとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close caused by the owner closing goes through. Any other close is turned into a
            // hide, so the form object stays in use.
            if (e.CloseReason == CloseReason.FormOwnerClosing) return;
            e.Cancel = true;

            ((FilterForm)sender).Hide();

            //dicFilterFormにお出てるグリッドの項目IDを探して、ぶっ消す（固定値になっているのはぶっ消さない）
            var filter = sender as FilterForm;
            // Looks up the form by instance; col.Key is null when it is not found. Forms with a
            // fixed value stay stored, so their value keeps filtering and the form is reused on
            // the next header click.
            var colFilter = this.dicFilterForm.Where(kv => kv.Value == filter);
            var col = colFilter.FirstOrDefault();

            if (col.Key != null)
            {
                if (filter.FixedValue == null)
                {
                    this.dicFilterForm.Remove(col.Key);
                }
            }

            // After the grid filters are applied, the cache is filtered again using this form, and
            // the grid is redrawn.
            FlexGrid.ApplyFilters();

            // キャッシュを更新しつつ、グリッド再描画
            this.ExecuteGridFilter<CampaignEditor.DBAccess.GridDataSet.RetargetingListViewRow>(core.retargetingListSharedCacheList, filter);
        }
        /// <summary>
        /// シュリンクフォームが非アクティブになったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void filter_Deactivate(object sender, EventArgs e)
        {
            // Activating the parent form both before and after the hide keeps the window that
            // holds the grid active once the filter disappears.
            this.ParentForm.Activate();
            ((FilterForm)sender).Hide();
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Removes every column filter, fixed ones included. It empties both filter lists on the
        /// shared cache and reruns ExecuteGridFilter with no form; each step is skipped when its
        /// collection is null.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (this.dicFilterForm != null)
            {
                this.dicFilterForm.Clear();
            }

            if (this.core.retargetingListSharedCacheList != null)
            {
                this.core.retargetingListSharedCacheList.GridFilter.Clear();
                this.core.retargetingListSharedCacheList.Filter.Clear();
                this.ExecuteGridFilter<CampaignEditor.DBAccess.GridDataSet.RetargetingListViewRow>(core.retargetingListSharedCacheList, null);
            }
        }

        private void gridRetargetingListShared_GetUnboundValue(Object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Turns a grid row into a cache index by subtracting the fixed rows. With one header row,
        /// grid row 1 becomes index 0, and header rows give null.
        /// </summary>
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            int iNarrowRow = rowIdx - this.gridRetargetingListShared.Rows.Fixed;

            if (iNarrowRow > -1)
            {
                return this.core.retargetingListSharedCacheList.Get(iNarrowRow);
            }
            return null;
        }



        /// <summary>
        /// Gives an empty value for fixed cells and when the binding source holds no id list. It
        /// does the same when the row is past the end of the list, or when it is the last entry and
        /// its id is -1. Otherwise the value is read from the cache row by column name.
        /// </summary>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            //表示用配列に値を書き込む
            int iNarrowRow = rowIdx - this.gridRetargetingListShared.Rows.Fixed;
            int iNarrowCol = colIdx - this.gridRetargetingListShared.Cols.Fixed;

            if (iNarrowRow > -1 && iNarrowCol > -1)
            {
                string columnName = this.gridRetargetingListShared.Cols[colIdx].Name;

                var idList = this.RetargetingLisViewDataTableBindingSource.DataSource as IList<long>;
                if (idList == null || idList.Count <= iNarrowRow || idList.Count - 1 == iNarrowRow && idList[iNarrowRow] == -1)
                {
                    return "";
                }
                else
                {
                    return this.core.retargetingListSharedCacheList[iNarrowRow][columnName];
                }
            }

            return "";
        }


        /// <summary>
        /// unbound値の書き込み時に利用されるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridRetargetingListShared_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Writes a value back into the cache row by column name. For reachStorageSpan, a
            // string like "12.7" is cut to "12". Null or empty values are stored as DBNull.
            int iNarrowRow = e.Row - this.gridRetargetingListShared.Rows.Fixed;
            int iNarrowCol = e.Col - this.gridRetargetingListShared.Cols.Fixed;

            if (iNarrowRow > -1 && iNarrowCol > -1)
            {
                string columnName = this.gridRetargetingListShared.Cols[iNarrowCol + 1].Name;
                var id = this.core.retargetingListSharedCacheList.IdList[iNarrowRow];
                var editValue = e.Value;

                // reachStorageSpan列：小数点以下の値が含まれていた場合、小数点以下を除去する
                if (columnName == "reachStorageSpan" && editValue is string && ((string)editValue).Contains('.'))
                {
                    editValue = ((string)editValue).Split('.')[0];
                }
                this.core.retargetingListSharedCacheList.Get(iNarrowRow)[columnName] = string.IsNullOrEmpty(Convert.ToString(editValue)) ? System.DBNull.Value : editValue;

            }
        }

        /// <summary>
        /// セルカーソル移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gridRetargetingListShared_RowColChange(Object sender, EventArgs e)
        {
            // The combo box is set up only when exactly one cell is selected; selecting a range
            // skips it.
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 && this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                // セレクトボックス表示の場合はコンボボックスを表示
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// Runs when validation finishes; a failed check is only logged.
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            CampaignEditor.Common.Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult + " idListIdx=" + param.idListIdx);
            // When a column name contains targetListName, the whole cache is cleared and the grid
            // repainted. Otherwise only the listed indexes are reloaded and their rows
            // invalidated. In both cases ss03_1 then refreshes its validation results.
            if (checkResult)
            {
                // リストのリストIDが幅された場合
                if (param.colName.Contains("targetListName"))
                {
                    // リストをクリアする（ここではDBをみにいってはいけない）
                    this.core.retargetingListSharedCacheList.ClearCache(false);
                    this.FlexGrid.Refresh();
                }
                else
                {
                    foreach (var idIdx in param.idListIdx)
                    {
                        this.core.retargetingListSharedCacheList.Load(idIdx);
                        this.FlexGrid.Rows[idIdx + this.FlexGrid.Cols.Fixed].Invalidate();
                    }
                }
                this.core.ss03_1.RefreshValidResult(false, true);
            }

            CampaignEditor.Common.Logger.Log.Debug("OnValidFinished - 終了");
        }

        internal override void GridViewSetting()
        {
            // Columns are not generated from the bound id list. Instead they come from
            // core.SetGridDisplayStylesAndName, which must provide the named columns used below.
            this.FlexGrid.EditOptions = (EditFlags)89;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridRetargetingListShared.AutoGenerateColumns = false;


            this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);
            // No new row is offered. The dates use the short date format "d", and the counts are
            // decimals in "N0", so 12345 shows with group separators and no decimals.
            this.FlexGrid.AllowAddNew = false;

            this.gridRetargetingListShared.Cols["startDate"].DataType = typeof(DateTime);
            this.gridRetargetingListShared.Cols["startDate"].Format = "d";
            this.gridRetargetingListShared.Cols["endDate"].DataType = typeof(DateTime);
            this.gridRetargetingListShared.Cols["endDate"].Format = "d";

            this.gridRetargetingListShared.Cols["listSettingItems"].DataType = typeof(decimal);
            this.gridRetargetingListShared.Cols["listSettingItems"].Format = "N0";

            this.gridRetargetingListShared.Cols["targetCampaignCount"].DataType = typeof(decimal);
            this.gridRetargetingListShared.Cols["targetCampaignCount"].Format = "N0";

            this.gridRetargetingListShared.Cols["targetAdGroupCount"].DataType = typeof(decimal);
            this.gridRetargetingListShared.Cols["targetAdGroupCount"].Format = "N0";

            this.gridRetargetingListShared.Cols["reachStorageSpan"].DataType = typeof(decimal);
            this.gridRetargetingListShared.Cols["reachStorageSpan"].Format = "N0";

            this.gridRetargetingListShared.Cols["reach"].DataType = typeof(decimal);
            this.gridRetargetingListShared.Cols["reach"].Format = "N0";
        }

        internal void SetIdList(IList<long> idList)
        {
            // バインディングソースを更新した情報に更新する。
            this.RetargetingLisViewDataTableBindingSource.DataSource = null;
            this.RetargetingLisViewDataTableBindingSource.DataSource = idList;
        }

        /// <summary>
        /// core is assigned before RegistFlexGrid and GridViewSetting, because GridViewSetting
        /// reads core.
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            //DTOセット
            this.core = core;
            this.RegistFlexGrid(gridRetargetingListShared);
            // グリッド設定情報を適用する
            GridViewSetting();
        }

        /// <summary>
        /// Mouse down on the grid is passed on to the core unchanged.
        /// </summary>
        private void gridRetargetingListShared_MouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }

    }
}
