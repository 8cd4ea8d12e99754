/*
 * Shows telephone feed items in a grid whose rows are bound only to a list of long IDs, while
 * every visible cell value is read from and written back to core.callExtensionCacheList through
 * the grid's unbound-value events. InitializeGridSettings must run before use, because the
 * handlers rely on the core object it stores. A new row carries the placeholder ID -1 until its
 * first edit is sent to core for insertion; an empty first edit or a failing insert removes the
 * placeholder again. Header filter icons open per-column FilterForm instances kept in
 * dicFilterForm, and their selections are applied to the shared cache list when each form is
 * closed.
 */
using System.Linq;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;

namespace CampaignEditor.UserControl
{
    public partial class UcFeedItemTelTab_GridView : UcBasicGrid
    {
        /// <summary>
        /// Last value the grid wrote through SetUnboundValue; StartEdit resets it to an empty
        /// string, so an empty value after editing a new row means nothing was entered.
        /// </summary>
        private object LastSetUnboundValue;
        public UcFeedItemTelTab_GridView()
        {
            // Event wiring below needs the designer-created grid and binding source, so
            // InitializeComponent must run first.
            InitializeComponent();
            editableColumnNames = new string[] { "phoneNumber", "startDate", "endDate", "scheduling" };
            editableColumnNamesWithinNewRow = new string[] { "phoneNumber", "startDate", "endDate", "scheduling" };
            gridName = "FeedItemTelViewEntities";
            gridFeedItemTel.RowColChange += gridFeedItemTel_RowColChange;
            gridFeedItemTel.BeforeMouseDown += gridFeedItemTel_BeforeMouseDown;
            gridFeedItemTel.ComboCloseUp += gridFeedItemTel_ComboCloseUp;
            gridFeedItemTel.CellButtonClick += gridFeedItemTelCellButton_Click;
            gridFeedItemTel.GetUnboundValue += gridFeedItemTel_GetUnboundValue;
            gridFeedItemTel.SetUnboundValue += gridFeedItemTel_SetUnboundValue;
            gridFeedItemTel.ScrollOptions = ScrollFlags.AlwaysVisible;
            gridFeedItemTel.SetupEditor += gridFeedItemTel_SetupEditor;
            (gridFeedItemTel.DataSource as BindingSource).AllowNew = true;
            (gridFeedItemTel.DataSource as BindingSource).AddingNew += UcFeedItemTelTab_GridView_AddingNew;
        }

        /// <summary>
        /// Caps the date picker's selectable range per column before it opens; the cast assumes
        /// both date columns use a DateTimePicker editor.
        /// </summary>
        private void gridFeedItemTel_SetupEditor(object sender, RowColEventArgs e)
        {
            var columnName = FlexGrid.Cols[e.Col].Name;
            switch (columnName)
            {
                //開始日付
                case "startDate":
                    (FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2036, 12, 31);
                    break;
                //終了日付
                case "endDate":
                    (FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2037, 12, 31);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Supplies -1 as the ID of a row added through the grid, which other methods treat as "not
        /// yet stored".
        /// </summary>
        private void UcFeedItemTelTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = -1L;
        }

        /// <summary>
        /// Handles two left-click cases: a cell's edit button, and the filter icon in the header
        /// row.
        /// </summary>
        private void gridFeedItemTel_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hit = FlexGrid.HitTest(e.X, e.Y);
            if (hit.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
            {
                FlexGrid.Select(hit.Row, hit.Column, false);
                // When the button click sets a value, the grid's own mouse handling is cancelled
                // so it does not also act on the click.
                if (this.SetValueOnGridButtonClick("feedItemId", hit.Row, hit.Column))
                {
                    e.Cancel = true;
                }
            }
            else if (hit.Row == 0 && hit.Column > 0 && e.Button == MouseButtons.Left)
            {
                if (hit.Type == HitTestTypeEnum.RowHeader)
                {
                    return;
                }
                if (hit.Type == HitTestTypeEnum.FilterIcon)
                {
                    e.Cancel = true;
                    // Moves focus off the grid and back before the filter form is shown.
                    this.txtLostFocus.Focus();
                    this.FlexGrid.Focus();

                    var colName = FlexGrid.Cols[hit.Column].Name;
                    FilterForm filter = null;

                    // A cached form is reused only while it holds a fixed filter value; otherwise
                    // it is dropped and a fresh form is built.
                    if (dicFilterForm.ContainsKey(colName))
                    {
                        // 表示セレクトリストの値固定の処理中にキャンセルボタンを押すと選択ワードが空になってしまう為
                        var tmpForm = dicFilterForm[colName];
                        if (tmpForm.FixedValue != null)
                        {
                            filter = tmpForm;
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
                        filter.Deactivate += new EventHandler(filter_Deactivate);
                        filter.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                        filter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);
                        filter.SetupByColName(colName);
                        dicFilterForm.Add(colName, filter);
                    }

                    // Places the form just below the header cell, with its right edge 2 pixels
                    // past the column's right edge; e.g. cell X 300, column width 100, form width
                    // 250 gives Left = 300 - 250 + 100 + 2 = 152.
                    var scrParentRect = RectangleToScreen(FlexGrid.GetCellRect(hit.Row, hit.Column));
                    filter.Top = (scrParentRect.Y + ((C1FlexGrid)sender).Rows[hit.Row].HeightDisplay);
                    filter.Left = (scrParentRect.X - filter.Width + FlexGrid.Cols[hit.Column].Width + 2);

                    filter.Show(this);
                    filter.Activate();
                }
            }
        }

        /// <summary>
        /// Fills a filter form's selection list with distinct values of its column, taken from a
        /// separate cache list that uses the current account, the current search condition and the
        /// fixed filters of every other column.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName;

            var otherTagCache = new CallExtensionCacheList(core.GetAccountId());
            otherTagCache.SearchCondition = core.searchCondition;

            // サーバーへの格納済みの条件フィルター
            var cacheFilterWord = dicFilterForm.Values
                            .Where(form => form.ColName != colName && form.FixedValue != null)
                            .Select(form => form.MakeCriterion()).ToList();
            otherTagCache.GridFilter.AddRange(cacheFilterWord);

            // Asks for up to 500 distinct values; a result with more than 500 entries is reported
            // to the form as an overflow through the third argument.
            var list = otherTagCache.Deduplication(colName, 500) as List<string>;

            List<string> itemList = list.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Null and empty values are left out of the item list and reported only through the
            // hasEmpty flag.
            bool hasEmpty = list.Where(r => string.IsNullOrEmpty(r)).Count() > 0;

            (sender as FilterForm).SetSelectFilter(itemList, hasEmpty, (list.Count > 500));
        }

        /// <summary>
        /// Closing a filter form normally only hides it, so it can be reopened with its state; the
        /// close goes ahead only when the owner form itself is closing.
        /// </summary>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            e.Cancel = true;
            (sender as FilterForm).Hide();
            //各列の検索ボタンを押下した後、グリッド以外の場所を押下した場合、
            //dicFilterFormに保持していた各列の情報が正しく破棄されていなかったので以下のように修正します。
            var filter = (sender as FilterForm);
            // Looks the form up by reference, because its ColName is not used as the key here;
            // FirstOrDefault yields a null key when the form is no longer in the dictionary.
            var form = dicFilterForm.Where(kv => (kv.Value == filter)).FirstOrDefault();
            if (form.Key != null && filter.FixedValue == null)
            {
                dicFilterForm.Remove(form.Key);
            }
            FlexGrid.ApplyFilters();

            // Applies the filters to the shared cache list used by the grid.
            this.ExecuteGridFilter<GridDataSet.FeedItemTelViewEntitiesRow>(core.callExtensionCacheList, filter);
        }

        /// <summary>
        /// Hides the filter form when it loses activation and gives activation back to the parent
        /// form.
        /// </summary>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Drops every filter form and clears both filter lists of the shared cache before
        /// refreshing the grid with no filter; if no cache list exists yet, only the forms are
        /// cleared.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }

            if (core.callExtensionCacheList == null)
            {
                return;
            }

            core.callExtensionCacheList.GridFilter.Clear();
            core.callExtensionCacheList.Filter.Clear();

            this.ExecuteGridFilter<GridDataSet.FeedItemTelViewEntitiesRow>(core.callExtensionCacheList, null);
        }

        /// <summary>
        /// FlexGrid が値を取得する必要があるときに発生するイベント
        /// 各セルの値は CellCache に保存し、本メソッドで取得する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemTel_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Converts a grid row index into a cache row index by subtracting the fixed header rows;
        /// header rows return null.
        /// </summary>
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            var drIdx = rowIdx - gridFeedItemTel.Rows.Fixed;
            if (0 <= drIdx)
            {
                return core.callExtensionCacheList.Get(drIdx);
            }

            return null;
        }

        /// <summary>
        /// キャッシュから指定セルの値を取得する
        /// </summary>
        /// <param name="rowIdx"></param>
        /// <param name="colIdx"></param>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            var drIdx = rowIdx - gridFeedItemTel.Rows.Fixed;
            var colIdx2 = colIdx - gridFeedItemTel.Cols.Fixed;
            if (0 <= drIdx && 0 <= colIdx2)
            {
                var colName = gridFeedItemTel.Cols[colIdx].Name;
                var filter = this.FeedItemTelViewEntitiesBindingSource.DataSource as IList<long>;
                // Returns an empty cell when no ID list is bound, when the row lies beyond the
                // list, or when it is the trailing -1 row of an unsaved addition.
                if (filter == null || filter.Count <= drIdx || (drIdx == filter.Count - 1 && filter[drIdx] == -1L))
                {
                    return "";
                }

                // Reason codes are stored '|'-separated; empty pieces are dropped and the rest
                // joined with commas, e.g. "|A1|B2|" shows as "A1,B2".
                if (colName == "disapprovalReasonCodes")
                {
                    var reasonCodeStrArry = Convert.ToString(core.callExtensionCacheList[drIdx][colName])
                            .Split(new char[] { '|' }).Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", reasonCodeStrArry);
                }

                return core.callExtensionCacheList[drIdx][colName];
            }
            return "";
        }

        /// <summary>
        /// FlexGrid がセルに値を設定する時に発生するイベント
        /// 各セルの値は CellCache に保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemTel_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Both indexes are shifted past the fixed header row and column; writes aimed at them
            // are ignored.
            var drIdx = e.Row - gridFeedItemTel.Rows.Fixed;
            var colIdx = e.Col - gridFeedItemTel.Cols.Fixed;

            if (drIdx <= -1 || colIdx <= -1)
            {
                return;
            }

            var colName = gridFeedItemTel.Cols[colIdx + 1].Name;
            var callExtensionId = core.callExtensionCacheList.IdList[drIdx];
            var value = e.Value;
            // Strings for these two columns are converted to narrow (half-width) characters with
            // the Japanese culture before being stored.
            if (colName == "phoneNumber" || colName == "scheduling")
            {
                if (value is string)
                {
                    value = Strings.StrConv(value.ToString(), VbStrConv.Narrow, core.CULTUREINFO_JP);
                }
            }

            // Only rows that already have a stored ID receive the value in the cache, with empty
            // text stored as DBNull; a -1 row keeps it only in LastSetUnboundValue for the insert
            // in HandleFlexGridAfterEdit.
            if (callExtensionId != -1)
            {
                core.callExtensionCacheList.Get(drIdx)[colName] = string.IsNullOrEmpty(Convert.ToString(value)) ? (object)DBNull.Value : value;
            }

            this.LastSetUnboundValue = value;
        }

        /// <summary>
        /// Combo settings are applied only when exactly one cell is selected.
        /// </summary>
        protected void gridFeedItemTel_RowColChange(object sender, EventArgs e)
        {
            // 範囲選択時はコンボボックスを表示しない
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2 && FlexGrid.Selection.r1 == FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// When a drop-down closes on a cell holding a DateTime, the cell content is cleared and
        /// the column settings are applied again.
        /// </summary>
        private void gridFeedItemTel_ComboCloseUp(object sender, RowColEventArgs e)
        {
            var ctrl = sender as C1FlexGrid;
            if (ctrl[e.Row, e.Col].GetType() == typeof(DateTime))
            {
                ctrl.Clear(ClearFlags.Content, e.Row, e.Col);
                this.GridViewSetting();
            }
        }

        /// <summary>
        /// Decides whether a cell may be edited: the header row, new rows and rows whose shape
        /// equals the PLAIN value are refused, and other cells depend on IsColumnEditable.
        /// </summary>
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            if ((e.Row == 0) || FlexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }

            //非エクステンションの場合、編集不可
            if (Convert.ToString(FlexGrid[e.Row, "shape"]).Equals(((int)CallExtensionShape.PLAIN).ToString()))
            {
                e.Cancel = true;
                return;
            }
            Logger.Log.Debug("「広告」の編集開始");

            // long.MinValue marks a row with no feedItemId and is passed on to IsColumnEditable as
            // such.
            long adExtensionId = long.MinValue;
            if (Convert.ToString(FlexGrid[e.Row, "feedItemId"]) != string.Empty)
            {
                adExtensionId = (long)flexGrid[e.Row, "feedItemId"];
            }

            var colName = flexGrid.Cols[e.Col].Name;
            e.Cancel = !this.IsColumnEditable(adExtensionId, colName);
            if (e.Cancel)
            {
                e.Cancel = true;
                return;
            }

            //編集前に編集対象の値をキャプチャ
            this.CaptureGridBeforeValue(e);
            // Clearing the last value here lets HandleFlexGridAfterEdit detect a new row whose
            // edit produced no value.
            this.LastSetUnboundValue = string.Empty;
        }

        /// <summary>
        /// Sends a finished edit on to core: unchanged existing cells are skipped, empty edits of a
        /// new row undo the insert, and other edits are updated or inserted, with validation
        /// reported back through OnValidFinished.
        /// </summary>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            Logger.Log.Debug("「広告オプション（電話番号）」の編集終了＆DB 更新");

            // Painting is suspended for the whole handler, and the finally block resumes it on
            // every exit, including the early returns.
            FlexGrid.BeginUpdate();
            try
            {
                var rowIdx = e.Row - gridFeedItemTel.Rows.Fixed;
                var colIdx = e.Col - gridFeedItemTel.Cols.Fixed;
                var isNewAdExtension = core.callExtensionCacheList.IdList[rowIdx] == -1L;

                if (isNewAdExtension && string.IsNullOrEmpty(Convert.ToString(this.LastSetUnboundValue)))
                {
                    this.CancelInsert(flexGrid, rowIdx);
                    return;
                }
                //チェックボックスでなく、値が同じなら何もしない。
                else if (!isNewAdExtension && !flexGrid.IsCellCheckBox(e.Row, e.Col) && Convert.ToString(this.BeforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                {
                    this.LastSetUnboundValue = null;
                    return;
                }

                try
                {
                    //編集後の値を保持
                    //次の行の未入力チェックのため、先にValidTaskParamを作成
                    var validParam = new ValidTaskParamDTO()
                    {
                        finishedDelegate = new ValidFinishedDelegate(OnValidFinished),
                        ucControl = this
                    };

                    // The edited column and cache row index are the targets OnValidFinished
                    // reloads after validation succeeds.
                    validParam.colName.Add(flexGrid.Cols[e.Col].Name);
                    validParam.idListIdx.Add(e.Row - gridFeedItemTel.Rows.Fixed);

                    // A non-blank feedItemId marks a stored row that is updated; a blank one marks
                    // a new row that is inserted.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(flexGrid[e.Row, "feedItemId"])))
                    {
                        //既存の場合
                        var rowData = GetDataRowFromCache(e.Row);

                        core.FeedItemTelEdited(rowData, core.GetAccountId(), validParam);

                        // 赤印削除
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];

                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }
                    }
                    else
                    {
                        // 新規の場合
                        var tmpTable = new GridDataSet().FeedItemTelViewEntities;
                        // The insert row is built in a throw-away table and carries only the
                        // edited column's value.
                        var newRow = tmpTable.NewRow();
                        var cNm = flexGrid.Cols[e.Col].Name;
                        newRow[cNm] = this.LastSetUnboundValue;

                        // チェック対象項目チェック時はフォームビューの更新を中止
                        core.StopFormViewUpdate();

                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }

                        core.SetAddGridDataSetFeedItemTel(newRow, this, validParam);

                        // フォームビュー更新を再開
                        core.StartFormViewUpdate();
                    }
                }
                catch
                {
                    // チェックエラーならば挿入を中止する
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridFeedItemTel[e.Row, "feedItemId"])))
                    {
                        this.CancelInsert(gridFeedItemTel, rowIdx);
                    }
                    else
                    {
                        // 値を戻す
                        gridFeedItemTel.SetData(e.Row, e.Col, Convert.ToString(this.BeforeEditValue));
                    }
                }
            }
            finally
            {
                FlexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// On successful validation, reloads each edited row from the data source, repaints it and
        /// refreshes the validation results; on failure it only logs.
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult.ToString() + " idListIdx=" + param.idListIdx);
            if (checkResult == true)
            {
                foreach (int idx in param.idListIdx)
                {
                    core.callExtensionCacheList.Load(idx);
                    FlexGrid.Rows[idx + FlexGrid.Cols.Fixed].Invalidate();
                }
                core.ss03_1.RefreshValidResult(false, true);
            }
            Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// Removes the placeholder ID from the cache's ID list and rebinds, so the grid drops the
        /// unsaved row.
        /// </summary>
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            core.callExtensionCacheList.IdList.RemoveAt(rowIdx);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
            LastSetUnboundValue = null;
        }

        private void gridFeedItemTelCellButton_Click(object sender, RowColEventArgs e)
        {
            // クリック列が略称の場合はウインドウを表示
            SetValueOnGridButtonClick("feedItemId",e);
        }

        /// <summary>
        /// Reapplies column layout: core's display styles and names, date and numeric types with
        /// formats ("d" short date, "N0" whole numbers with group separators) and column merging.
        /// </summary>
        internal override void GridViewSetting()
        {
            // Replaces the designer's edit flags with a different flag set.
            FlexGrid.EditOptions = (EditFlags)89;

            FlexGrid.Cols[0].AllowResizing = false;
            gridFeedItemTel.AutoGenerateColumns = false;

            core.SetGridDisplayStylesAndName(FlexGrid, gridName);
            // 数値系フィールドの対応
            gridFeedItemTel.Cols["startDate"].DataType = typeof(DateTime);
            gridFeedItemTel.Cols["startDate"].Format = "d";
            gridFeedItemTel.Cols["endDate"].DataType = typeof(DateTime);
            gridFeedItemTel.Cols["endDate"].Format = "d";
            gridFeedItemTel.Cols["targetCampaignCount"].DataType = typeof(decimal);
            gridFeedItemTel.Cols["targetCampaignCount"].Format = "N0";
            gridFeedItemTel.Cols["targetAdGroupCount"].DataType = typeof(decimal);
            gridFeedItemTel.Cols["targetAdGroupCount"].Format = "N0";

            core.MergeColmn(FlexGrid, "FeedItemTelViewEntities");
        }


        /// <summary>
        /// Setting the data source to null first forces the binding source to rebind even when the
        /// same list instance is passed again; AllowNew is then enabled again for the new list.
        /// </summary>
        internal void SetIdList(IList<long> idList)
        {
            this.FeedItemTelViewEntitiesBindingSource.DataSource = null;
            this.FeedItemTelViewEntitiesBindingSource.DataSource = idList;
            FeedItemTelViewEntitiesBindingSource.AllowNew = true;
        }

        // プロパティにはしない => デザイナが表示されなくなるので
        internal void InitializeGridSettings(CoreLogic core)
        {
            // Stores the core object that every other handler uses, so this call must come before
            // the grid is used.
            this.core = core;
            this.RegistFlexGrid(gridFeedItemTel);
            GridViewSetting();
        }

        private void gridFeedItemTel_MouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }

        /// <summary>
        /// Gives the scheduling column an ellipsis button whose cell also accepts typed text
        /// ("|..."); any other column has its combo list cleared.
        /// </summary>
        internal override void ComboboxSetting(int row, int col)
        {
            if (col == FlexGrid.Cols["scheduling"].Index)
            {
                var comboCol = FlexGrid.Cols["scheduling"];
                comboCol.AllowEditing = true;
                comboCol.ComboList = "|...";
            }
            else
            {
                FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }
    }
}
