/*
 * Shows bidding strategies in a C1FlexGrid whose binding source holds only a list of ids, and
 * fetches each visible cell on demand from core.biddingStrategyCacheList through the unbound-value
 * event. InitializeGridSettings must run first, because it sets core and applies the column layout
 * the handlers use. SetIdList then supplies the ids, where -1 marks a row that is still being
 * inserted. A header filter button opens a per-column FilterForm kept in dicFilterForm, and hiding
 * that form re-runs the database filter on the cache list. Edits go through FlexGrid_StartEdit,
 * which decides whether a cell is editable and records its old value, and through
 * FlexGrid_AfterEdit, which drops empty or unchanged edits; OnValidFinished reloads the rows after
 * a successful validation.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    public partial class UcBiddingStrategyTab_GridView : UcBasicGrid
    {

        /// <summary>
        /// Cell value captured when editing starts, or an empty string for a null cell.
        /// FlexGrid_AfterEdit compares it with the current value and writes it back when the edit
        /// fails.
        /// </summary>
        internal object beforeEditValue;
        /// <summary>
        /// Last value written through the unbound setter. It is reset to "" when an edit starts, so
        /// after the edit it shows whether an inserted row got any input.
        /// </summary>
        private object LastSetUnboundValue;
        

        /// <summary>
        /// The grid is bound to ids rather than rows, so cell content comes from the
        /// GetUnboundValue handler registered here.
        /// </summary>
        public UcBiddingStrategyTab_GridView()
        {
            InitializeComponent();

            // Both editable-column lists start empty for this grid.
            editableColumnNames = new string[] { };
            editableColumnNamesWithinNewRow = new string[] { };
        
            // Key passed to core.SetGridDisplayStylesAndName in GridViewSetting to look up this
            // grid's styles and names.
            gridName = "BiddingStrategyViewEntities";

            // イベント登録
            gridBiddingStrategy.StartEdit += new RowColEventHandler(this.FlexGrid_StartEdit);
            // BeforeMouseDown is hooked so header filter clicks can be cancelled before the grid's
            // own filter UI appears.
            gridBiddingStrategy.BeforeMouseDown += gridBiddingStrategy_BeforeMouseDown;
            gridBiddingStrategy.GetUnboundValue += this.gridBiddingStrategy_GetUnboundValue;

            //水平スクロールを有効にする
            this.gridBiddingStrategy.ScrollOptions = ScrollFlags.AlwaysVisible;

            (this.gridBiddingStrategy.DataSource as BindingSource).AllowNew = false;
        }
        

        /// <summary>
        /// Handles only left clicks on the header row (row 0) in data columns, that is, column 1
        /// and above. A click on a resize bar falls through to the grid, and a click on a filter
        /// button opens this control's own FilterForm in place of the built-in filter.
        /// </summary>
        private void gridBiddingStrategy_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hitInfo = this.FlexGrid.HitTest(e.X, e.Y);
            if (hitInfo.Row != 0 || hitInfo.Column < 1 || e.Button != MouseButtons.Left)
            {
                return;
            }
            switch(hitInfo.Type)
            {
                case HitTestTypeEnum.ColumnResize:  //カラム幅変更バーにカーソルがある場合は何もしない
                    return;
                case HitTestTypeEnum.FilterButton:  //フィルタボタン上のクリック
                    // Cancelling stops the grid's own filter editor. Focus is then moved through
                    // txtLostFocus and back to the grid before the popup opens.
                    e.Cancel = true;
                    txtLostFocus.Focus();
                    this.FlexGrid.Focus();

                    string key = this.FlexGrid.Cols[hitInfo.Column].Name;
                    FilterForm frmFilter = null;
                    // A cached form is reused only while it still holds a fixed filter value, and
                    // it is set up again from that value. A cached form without a value is
                    // discarded and rebuilt.
                    if (dicFilterForm.ContainsKey(key))
                    {
                        FilterForm fTemp = dicFilterForm[key];
                        if (fTemp.FixedValue != null)
                        {
                            frmFilter = fTemp;
                            frmFilter.Setup(frmFilter.FixedValue);
                        } else
                        {
                            dicFilterForm.Remove(key);
                        }
                    }

                    if (frmFilter == null)
                    {
                        // New forms get handlers that hide them instead of closing them, and that
                        // fill their candidate list on request. Each form is stored under the
                        // column name so its filter stays available to the other columns.
                        frmFilter = new FilterForm(key);
                        frmFilter.Deactivate += new EventHandler(filter_Deactivate);
                        frmFilter.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                        frmFilter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);
                        frmFilter.SetupByColName(key);
                        dicFilterForm.Add(key, frmFilter);
                    }

                    // The popup opens just below the header cell, with its right edge 2 pixels
                    // past the column's right edge. Example: a cell at screen X 300 with column
                    // width 80 and form width 200 gives Left = 300 - 200 + 80 + 2 = 182.
                    Rectangle screenRect = this.RectangleToScreen(this.FlexGrid.GetCellRect(hitInfo.Row, hitInfo.Column));
                    frmFilter.Top = screenRect.Y + ((C1FlexGrid)sender).Rows[hitInfo.Row].HeightDisplay;
                    frmFilter.Left = screenRect.X - frmFilter.Width + this.FlexGrid.Cols[hitInfo.Column].Width + 2;
                    frmFilter.Show(this);
                    frmFilter.Activate();
                    break;
            }
        }

        /// <summary>
        /// Builds the distinct-value list for the column whose filter form is asking for it. A
        /// separate cache list is used so that the candidates reflect the free-word search and
        /// every other column's fixed filter, but not this column's own filter.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            string colName = (sender as FilterForm).ColName;

            //重複排除リストの取得
            var bidStrategy除外 = new BiddingStrategyCacheList(core.GetAccountId());
            //   フリーワードフィルタ設定
            bidStrategy除外.SearchCondition = this.core.searchCondition;
            //   カラムフィルタ設定
            List<Criterion> colCriteria = dicFilterForm.Values
                .Where(form => (form.ColName != colName && form.FixedValue != null))
                .Select(form => form.MakeCriterion())
                .ToList();
            // Forms for the requesting column, and forms without a fixed value, were excluded
            // above, so only the other active column filters narrow the candidates.
            bidStrategy除外.GridFilter.AddRange(colCriteria);
            //重複排除リストの取得
            List<string> list = (bidStrategy除外.Deduplication(colName, 500) as List<string>);

            // Null and empty entries are removed from the selectable items and reported only
            // through the hasEmpty flag. The last argument is true when the returned list has more
            // than 500 entries.
            List<string> selItem = list.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            bool hasEmpty = list.Where(r => string.IsNullOrEmpty(r)).Count() > 0;

            (sender as FilterForm).SetSelectFilter(selItem, hasEmpty, (list.Count > 500));
        }

        /// <summary>
        /// Closing is turned into hiding so the form and its filter value survive. The only
        /// exception is when the owner form is closing, in which case the close goes ahead.
        /// </summary>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                //親画面がとじた場合はフィルタ破棄
                return;
            }

            // The entry is removed from dicFilterForm only when the form has no fixed value. A
            // form with a value stays cached and is reused by the next header click.
            e.Cancel = true;
            (sender as FilterForm).Hide();

            //フィルター格納を削除
            FilterForm frmFilter = sender as FilterForm;
            var pair = dicFilterForm.Where(kv => kv.Value == frmFilter).FirstOrDefault();
            if (pair.Key != null && frmFilter.FixedValue == null)
            {
                // After the dictionary is updated, the grid filters are applied again and the
                // database filter runs for this column's form.
                dicFilterForm.Remove(pair.Key);
            }

            //再描画
            this.FlexGrid.ApplyFilters();

            // DBフィルタを実行
            ExecuteGridFilter<GridDataSet.BiddingStrategyViewEntitiesRow>(core.biddingStrategyCacheList, frmFilter);
        }

        /// <summary>
        /// Hides the popup when it loses focus. The parent form is activated both before and after
        /// the hide.
        /// </summary>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            this.ParentForm.Activate();

            //非表示にする
            (sender as FilterForm).Hide();

            this.ParentForm.Activate();
        }

        /// <summary>
        /// リストフィルタをクリアする
        /// </summary>
        public override void ClearGridFilter()
        {
            //取得条件をクリアする
            if (dicFilterForm != null)
            {
                // Dropping every cached form also drops every column filter value that the
                // candidate lists rely on.
                dicFilterForm.Clear();
            }

            //取得条件をクリアする
            if (core.biddingStrategyCacheList != null)
            {
                // Both the column filters and the general filter on the cache list are emptied.
                // The database filter then runs with no form, which reloads the unfiltered list.
                core.biddingStrategyCacheList.GridFilter.Clear();
                core.biddingStrategyCacheList.Filter.Clear();
                ExecuteGridFilter<GridDataSet.BiddingStrategyViewEntitiesRow>(core.biddingStrategyCacheList, null);
            }
        }

        /// <summary>
        /// The grid calls this for every displayed cell, because its data source holds only ids.
        /// </summary>
        private void gridBiddingStrategy_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Converts a grid row into a cache index by subtracting the fixed rows; with one fixed
        /// row, grid row 3 maps to cache index 2. Fixed rows give null.
        /// </summary>
        private System.Data.DataRow GetDataRowFromCache(int rowIdx)
        {
            int rIdx = rowIdx - this.gridBiddingStrategy.Rows.Fixed;

            if (rIdx > -1)
            {
                return core.biddingStrategyCacheList.Get(rIdx);
            }
            return null;
        }

        /// <summary>
        /// グリッドのアンバインドデータ取得用 関数
        /// </summary>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Fixed rows and fixed columns give negative indexes, and those cells get an empty
            // string instead of cache data.
            int rIdx = rowIdx - this.gridBiddingStrategy.Rows.Fixed;
            int cIdx = colIdx - this.gridBiddingStrategy.Cols.Fixed;

            if (rIdx > -1 && cIdx > -1)
            {
                //バインディングされていない最下行のダミー行を除く
                string colName = gridBiddingStrategy.Cols[colIdx].Name;

                var dataSource = BiddingStrategyViewEntitiesBindingSource.DataSource as IList<long>;
                // An empty string is returned when the data source is not an id list, when the
                // index is past its end, or when the index is the last entry and that entry is -1,
                // the placeholder for a row being inserted.
                if (dataSource == null || dataSource.Count <= rIdx || (rIdx == dataSource.Count - 1 && dataSource[rIdx] == -1))
                {
                    return "";
                }

                return core.biddingStrategyCacheList[rIdx][colName];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Writes an edited cell back to the cached row and stores empty input as DBNull. Rows
        /// whose id is -1 are not written, but the value is still recorded for FlexGrid_AfterEdit.
        /// </summary>
        private void gridBiddingStrategy_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            int rIdx = e.Row - this.gridBiddingStrategy.Rows.Fixed;
            int cIdx = e.Col - this.gridBiddingStrategy.Cols.Fixed;

            if (rIdx <= -1 || cIdx <= -1)
            {
                return;
            }
            string colName = gridBiddingStrategy.Cols[cIdx + 1].Name;
            long id = core.biddingStrategyCacheList.IdList[rIdx];

            object val = e.Value;
            if (id != -1)
            {
                core.biddingStrategyCacheList.Get(rIdx)[colName] = string.IsNullOrEmpty(Convert.ToString(val)) ? System.DBNull.Value : val;
            }

            LastSetUnboundValue = val;
        }

        /// <summary>
        /// Paints cells flagged by core.IsPasteErr with the ErrorRowRGB colour from the app
        /// settings, then draws the border and content on top. Row 0 is the header, so grid row r
        /// uses id index r - 1.
        /// </summary>
        private void gridBiddingStrategy_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (e.Row <= 0 || core.biddingStrategyCacheList == null || core.biddingStrategyCacheList.IdList == null || core.biddingStrategyCacheList.IdList.Count <= e.Row - 1)
            {
                return;
            }

            long id = core.biddingStrategyCacheList.IdList[e.Row - 1];
            string colName = gridBiddingStrategy.Cols[e.Col].Name;

            if (core.IsPasteErr(id, colName, core.dicPasteErrBitsForTab, core.biddingStrategyCacheList.ColumnNames))
            {
                // Colorクラスはフォント、輪郭線、ブラシ、ペンなどで使う色を定義する構造体
                // ArgbでARGB値（Alpha, Red, Green, Blue）から色を作成
                var argb = ColorFactory.ConvertColor(Util.GetAppSetting("ErrorRowRGB"));
                System.Drawing.Color color = System.Drawing.Color.FromArgb(argb.A, argb.R, argb.G, argb.B);

                gridBiddingStrategy.GetCellRange(e.Row + 1, e.Col + 1);

                // Bounds は描画エリアの座標
                e.Graphics.FillRectangle(new SolidBrush(color), e.Bounds);

                // 渡された(標準の)描画情報を使ってセルの内容は描画して終了
                e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
                // Setting Handled stops the grid from painting the cell again over the error
                // colour.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Limits the text editor to 3000 characters in the biddingStrategyName column.
        /// </summary>
        private void gridBiddingStrategy_SetupEditor(object sender, RowColEventArgs e)
        {
            string colNameCD = this.FlexGrid.Cols[e.Col].Name;
            if (colNameCD == "biddingStrategyName")
            {
                (this.FlexGrid.Editor as TextBox).MaxLength = 3000;
            }
        }

        protected void gridBiddingStrategy_RowColChange(object sender, EventArgs e)
        {
            // Combo setup runs only when the selection is a single cell. This control's
            // ComboboxSetting does nothing.
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2 && FlexGrid.Selection.r1 == FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// コンボボックスのカレンダー表示制御
        /// </summary>
        private void gridBiddingStrategy_ComboCloseUp(object sender, RowColEventArgs e)
        {
            // When the cell holds a DateTime, its content is cleared and the display settings are
            // applied again.
            C1FlexGrid flexGrid = sender as C1FlexGrid;
            //コンボボックスがカレンダーだったら、日付クリアさせる
            if (flexGrid[e.Row, e.Col] != null && flexGrid[e.Row, e.Col].GetType() == typeof(DateTime))
            {
                flexGrid.Clear(ClearFlags.Content, e.Row, e.Col);
                GridViewSetting();
            }
        }


        protected void FlexGrid_StartEdit(object sender, RowColEventArgs e)
        {
            // Edits are refused on the header row and on new rows.
            if (e.Row == 0 || this.FlexGrid.Rows[e.Row].IsNew)
            {
                // キャンセル
                e.Cancel = true;
                return;
            }

            //状態 = utl が含まれる場合は編集不可
            if (System.Convert.ToString(FlexGrid[e.Row, "shape"]).Equals("2"))
            {
                //キャンセル
                e.Cancel = true;
                return;
            }


            // Rows whose shape value is the string "2" were refused above.
            Logger.Log.Debug("自動入札の編集開始");

            C1FlexGrid flexGrid = sender as C1FlexGrid;

            //入力可能カラムにない場合は何もしない
            Int64 id = Int64.MinValue;

            // A blank id leaves Int64.MinValue as the id passed to IsColumnEditable.
            if (!string.IsNullOrEmpty(Convert.ToString(FlexGrid[e.Row, "biddingStrategyId"])))
            {
                id = (Int64)flexGrid[e.Row, "biddingStrategyId"];
                Logger.Log.Debug("ID:" + id);
            }


            string colName = flexGrid.Cols[e.Col].Name;
            e.Cancel = !IsColumnEditable(id, colName);
            if (e.Cancel)
            {
                // キャンセル
                e.Cancel = true;
                return;
            }

            // A null cell is recorded as an empty string so the string comparison in
            // FlexGrid_AfterEdit can still match.
            if (flexGrid[e.Row, colName] == null)
            {
                beforeEditValue = string.Empty;
            }
            else
            {
                beforeEditValue = flexGrid.GetData(e.Row, e.Col);
            }
            // Resetting this value means that only values set during this edit count as input.
            LastSetUnboundValue = "";
        }

        /// <summary>
        /// グリッドの編集モードが終了したとき
        /// </summary>
        public void FlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            // BeginUpdate is paired with the EndUpdate in the finally block, so repainting resumes
            // on every return path.
            Logger.Log.Debug("自動入札の編集終了＆DB 更新");
            this.FlexGrid.BeginUpdate();

            try
            {
                //編集完了したセルの値を取得
                //   バインドデータソース(CacheList)のインデックスが取得できる
                int rIdx = e.Row - this.gridBiddingStrategy.Rows.Fixed;
                int cIdx = e.Col - this.gridBiddingStrategy.Cols.Fixed;

                // An id of -1 marks a row being inserted.
                long id = core.biddingStrategyCacheList.IdList[rIdx];
                bool isInsert = (id == -1);

                C1FlexGrid flexGrid = sender as C1FlexGrid;
                // A row being inserted that received no value during the edit is removed.
                if (isInsert && string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
                {
                    //行追加時に値をいずれも入力していない
                    CancelInsert(flexGrid, rIdx);

                    return;
                }

                // Existing rows whose text is unchanged are left alone. Checkbox cells skip this
                // comparison, because a toggle always counts as a change.
                if (!isInsert && !flexGrid.IsCellCheckBox(e.Row, e.Col) && Convert.ToString(this.beforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                {
                    //同じ値なら何もしない
                    this.LastSetUnboundValue = null;
                    return;
                }

                try
                {
                    // Prepares a validation request for the edited column and its cache index,
                    // with OnValidFinished as the completion callback.
                    ValidTaskParamDTO p = new ValidTaskParamDTO();
                    p.finishedDelegate = new ValidFinishedDelegate(OnValidFinished);
                    p.ucControl = this;

                    p.colName.Add(flexGrid.Cols[e.Col].Name);
                    p.idListIdx.Add(e.Row - this.gridBiddingStrategy.Rows.Fixed);

                    // If an exception occurs, the row is restored. A row with a blank id is
                    // removed as an insert; any other row gets its pre-edit value back as text.
                    return;
                }
                catch
                {
                    //エラーの場合は編集開始前の値を元に戻す
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridBiddingStrategy[e.Row, "biddingStrategyId"])))
                    {
                        CancelInsert(gridBiddingStrategy, rIdx);
                    }
                    else
                    {
                        gridBiddingStrategy.SetData(e.Row, e.Col, Convert.ToString(this.beforeEditValue));
                    }
                }
            }
            finally
            {
                this.FlexGrid.EndUpdate();
            }
        }


        /// <summary>
        /// Runs when validation completes, and acts only on success. Each listed cache row is
        /// reloaded and its grid row is repainted, and then the validation result display is
        /// refreshed.
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult + " idListIdx=" + param.idListIdx);

            if (checkResult)
            {
                foreach (int rowNo in param.idListIdx)
                {
                    core.biddingStrategyCacheList.Load(rowNo);
                    this.FlexGrid.Rows[rowNo + this.FlexGrid.Cols.Fixed].Invalidate();
                }

                core.ss03_1.RefreshValidResult(false, true);
            }

            Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// Removes the placeholder id at rowIdx. ResetBindings(false) makes the grid re-read the
        /// shortened list without any change to the schema.
        /// </summary>
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            //insert中の行の場合は、行を削除
            core.biddingStrategyCacheList.IdList.RemoveAt(rowIdx);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);

            // Clearing the value keeps a later edit from treating this input as its own.
            LastSetUnboundValue = null;
        }

        /// <summary>
        /// 表示形式調整
        /// </summary>
        internal override void GridViewSetting()
        {
            // DelayedCommit and EditOnRequest affect when edits start and when they are committed.
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.DelayedCommit | EditFlags.EditOnRequest;
            this.FlexGrid.Cols[0].AllowResizing = false;
            this.gridBiddingStrategy.AutoGenerateColumns = false;

            // The numeric formats below are set after the shared styles and names are applied.
            // Type Decimal with format "N0" shows 12345 as "12,345" in a culture that uses commas
            // as group separators.
            core.SetGridDisplayStylesAndName(this.FlexGrid, gridName);
            this.gridBiddingStrategy.Cols["bidMultiplier"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["bidMultiplier"].Format = "N0";
            this.gridBiddingStrategy.Cols["targetRoas"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["targetRoas"].Format = "N0";
            this.gridBiddingStrategy.Cols["targetCpa"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["targetCpa"].Format = "N0";
            this.gridBiddingStrategy.Cols["bidCeiling"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["bidCeiling"].Format = "N0";
            this.gridBiddingStrategy.Cols["bidFloor"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["bidFloor"].Format = "N0";
            this.gridBiddingStrategy.Cols["spendTarget"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["spendTarget"].Format = "N0";
            this.gridBiddingStrategy.Cols["targetCampaignCount"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["targetCampaignCount"].Format = "N0";
            this.gridBiddingStrategy.Cols["targetAdGroupCount"].DataType = typeof(System.Decimal);
            this.gridBiddingStrategy.Cols["targetAdGroupCount"].Format = "N0";

            core.MergeColmn(this.FlexGrid, "BiddingStrategyViewEntities");

            // The grid never shows a new-row line, which matches AllowNew being false on the
            // binding source.
            this.FlexGrid.AllowAddNew = false;
        }

        /// <summary>
        /// Gridに紐付けるIdListの割当
        /// </summary>
        /// <param name="idList">設定するIdList</param>
        internal void SetIdList(IList<long> idList)
        {
            //DataSourceを初期化する
            this.BiddingStrategyViewEntitiesBindingSource.DataSource = null;

            // The source is cleared to null first, so that assigning the list is a real change
            // even when the same instance is passed again.
            this.BiddingStrategyViewEntitiesBindingSource.DataSource = idList;
        }

        /// <summary>
        /// Must be called before other members that use core. The grid is registered before
        /// GridViewSetting runs, because that method works through FlexGrid.
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;

            this.RegistFlexGrid(this.gridBiddingStrategy);

            //GridViewの初期化
            this.GridViewSetting();

        }

        /// <summary>
        /// Mouse-down handling is passed on to the core logic.
        /// </summary>
        private void gridBiddingStrategy_MouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }

        /// <summary>
        /// コンボボックスの表示制御を行う。
        /// </summary>
        /// <param name="row">行番号</param>
        /// <param name="col">列番号</param>
        internal override void ComboboxSetting(int row, int col)
        {
        }
    }
}
