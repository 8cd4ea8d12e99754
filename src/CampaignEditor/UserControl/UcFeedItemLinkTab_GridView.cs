/*
 * Shows quick-link feed items in a C1FlexGrid whose bound data source is only a list of long ids;
 * every cell value is read from and written to core.quickLinkCacheList through the GetUnboundValue
 * and SetUnboundValue events. The id -1 marks a placeholder row created from the grid's ghost row.
 * An edit runs in order: StartEdit checks editability and captures the old value, SetUnboundValue
 * writes the value or keeps it in LastSetUnboundValue for a placeholder, and AfterEdit updates an
 * existing row or adds a new one, sending validation whose callback reloads the affected rows.
 * Header drop-down icons open FilterForm instances kept per column name in dicFilterForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// スポンサー検索広告（フィードアイテムリンクタブ）操作用ユーザコントロール
    /// </summary>
    public class UcFeedItemLinkTab_GridView : Basic.UcBasicGrid
    {
        /// <summary>
        /// 最後に SetUnboundValue() で設定された値
        /// </summary>
        private object LastSetUnboundValue = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The binding source holds ids, not data rows; the grid only uses its count and order, and
        /// the cell contents come from the cache.
        /// </summary>
        private System.Windows.Forms.BindingSource FeedItemLinkViewEntitiesBindingSource;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridFeedItemLink;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcFeedItemLinkTab_GridView()
        {
            // The editable column lists must be set after InitializeComponent, because the grid
            // and its columns exist only from then on.
            InitializeComponent();
            editableColumnNames = new string[] {
                "quickLinkText",
                "quickLinkUrl",
                "devicePreference",
                "startDate",
                "endDate",
                "scheduling",
                "feedAttributeAdvancedUrlValue",
                "feedAttributeAdvancedMobileUrlValue",
                "feedAttributeTrackingUrlValue",
                "customParameters"
            };

            // New rows allow the same columns as existing rows.
            editableColumnNamesWithinNewRow = new string[] {
                "quickLinkText",
                "quickLinkUrl",
                "devicePreference",
                "startDate",
                "endDate",
                "scheduling",
                "feedAttributeAdvancedUrlValue",
                "feedAttributeAdvancedMobileUrlValue",
                "feedAttributeTrackingUrlValue",
                "customParameters"
            };
            // This name is handed to core.SetGridDisplayStylesAndName and must match the data
            // table name used by MergeColmn.
            gridName = "FeedItemLinkViewEntities";

            gridFeedItemLink.SetupEditor += gridFeedItemLink_SetupEditor;
            gridFeedItemLink.RowColChange += new EventHandler(gridFeedItemLink_RowColChange);
            gridFeedItemLink.BeforeMouseDown += gridFeedItemLink_BeforeMouseDown;
            gridFeedItemLink.ComboCloseUp += gridFeedItemLink_ComboCloseUp;
            gridFeedItemLink.CellButtonClick += gridFeedItemLinkCellButton_Click;
            gridFeedItemLink.GetUnboundValue += gridFeedItemLink_GetUnboundValue;
            gridFeedItemLink.SetUnboundValue += gridFeedItemLink_SetUnboundValue;
            // Each scroll step moves one whole row or column. The lines after this turn on the
            // ghost row and hook AddingNew, so a new entry appends a -1 id to the list.
            gridFeedItemLink.ScrollOptions = ScrollFlags.ScrollByRowColumn;

            (gridFeedItemLink.DataSource as BindingSource).AllowNew = true;
            (gridFeedItemLink.DataSource as BindingSource).AddingNew += UcFeedItemLinkTab_GridView_AddingNew;
        }

        /// <summary>
        /// データソースの AddingNew イベントが発生したときに処理を行います。
        /// </summary>
        /// <remarks>
        /// データソースの AllowNew を true にすると、グリッドの最下部にゴーストが表示されるようになります。
        /// FlexGrid はここに入力して新しい行を追加する機能を提供します。
        /// ただし新しい行に入力があったときに AddingNew イベントが発生するので、
        /// 本メソッドによりダミー値の -1 を返します。
        /// 後続の処理で -1 は空行として処理されます。
        /// </remarks>
        private void UcFeedItemLinkTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The list holds long ids, so the new item must be a long. -1 is the mark that
            // GetValueFromCache shows as blank, that SetUnboundValue never writes to a data row,
            // and that HandleFlexGridAfterEdit treats as a new line.
            e.NewObject = (long)-1;
        }

        /// <summary>
        /// gridFeedItemLink.BeforeMouseDown イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // Two cases are handled: the cell's edit button, and the filter icon in the header
            // row.
            HitTestInfo hti = FlexGrid.HitTest(e.X, e.Y);

            // 削除
            if (hti.Type == HitTestTypeEnum.EditButton &&
                e.Button == MouseButtons.Left)
            {
                // The cell is selected first so the helper works on the clicked cell. When the
                // helper returns true, the mouse-down is cancelled so the grid does not also start
                // an edit.
                FlexGrid.Select(hti.Row, hti.Column, false);
                if (SetValueOnGridButtonClick("feedItemId", hti.Row, hti.Column))
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // ヘッダ行のテキスト部分をクリックした場合は何もしない
                if (hti.Row != 0
                    || hti.Column < 1
                    || e.Button != MouseButtons.Left
                    || hti.Type == HitTestTypeEnum.Cell)
                {
                    return;
                }

                // 列ドロップダウンをクリックした場合
                if (hti.Type == HitTestTypeEnum.FilterIcon)
                {
                    // Cancelling stops the grid's own filter drop-down, so FilterForm replaces it.
                    e.Cancel = true;

                    // フィルターの開閉を行うためにグリッド画面からフォーカスを外す
                    txtLostFocus.Focus();
                    // Moving focus off the grid and back ends any open editor before the form is
                    // shown.
                    FlexGrid.Focus();

                    // 列情報を取得
                    string colName = FlexGrid.Cols[hti.Column].Name;

                    // 表示作成
                    FilterForm filter = null;
                    // A stored form is reused only while it still has an active filter
                    // (FixedValue), and it is reopened with that value. A stale entry without one
                    // is removed, so a new form is built below.
                    if (dicFilterForm.ContainsKey(colName))
                    {
                        var f = dicFilterForm[colName];

                        if (f.FixedValue != null)
                        {
                            filter = f;
                            filter.Setup(filter.FixedValue);
                        }
                        else
                        {
                            dicFilterForm.Remove(colName);
                        }
                    }

                    if (filter == null)
                    {
                        // Each new form is hooked to the three handlers below and stored under its
                        // column name; FormClosing and ClearGridFilter may remove it again.
                        filter = new FilterForm(colName);
                        filter.Deactivate += filter_Deactivate;
                        filter.FormClosing += filter_FormClosing;
                        filter.GetUnboundSelectListData += filter_GetUnboundSelectListData;
                        filter.SetupByColName(colName);

                        dicFilterForm.Add(colName, filter);
                    }

                    // The form opens just below the header cell with its right edge 2 pixels past
                    // the cell's right edge. With cell X = 300, column width 100 and form width
                    // 250, Left = 300 - 250 + 100 + 2 = 152.
                    var locate = RectangleToScreen(FlexGrid.GetCellRect(hti.Row, hti.Column));
                    filter.Top = locate.Y + ((C1FlexGrid)sender).Rows[hti.Row].HeightDisplay;
                    filter.Left = locate.X - filter.Width + FlexGrid.Cols[hti.Column].Width + 2;
                    filter.Show(this);
                    filter.Activate();
                }
            }
        }

        /// <summary>
        /// フィルター用データリスト要求があった時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            // Fills the choice list for one column, narrowed by the active filters of every other
            // column. The column's own filter is left out so that all of its choices stay visible.
            string colName = (sender as FilterForm).ColName;

            // A separate cache list for the account is used, so the shared core.quickLinkCacheList
            // filters are not changed.
            var cacheList = new QuickLinkCacheList(core.GetAccountId()) { SearchCondition = core.searchCondition };
            var clause = dicFilterForm.Values
                .Where(form => form.ColName != colName && form.FixedValue != null)
                .Select(form => form.MakeCriterion()).ToList();
            cacheList.GridFilter.AddRange(clause);
            // At most 500 distinct values are asked for. Non-empty values become the choices, any
            // null or empty value turns on the "blank" choice, and a count over 500 is passed on
            // as the overflow flag.
            var dedup = cacheList.Deduplication(colName, 500) as List<string>;
            var data = dedup.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            var nullCnt = dedup.Where(r => string.IsNullOrEmpty(r)).Count();
            (sender as FilterForm).SetSelectFilter(data, (nullCnt > 0), (dedup.Count > 500));
        }

        /// <summary>
        /// 「フィルター」 FormClosing イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closing with the owner really closes the form. Any other close hides it, so it
            // can be reused from dicFilterForm.
            if (e.CloseReason != CloseReason.FormOwnerClosing)
            {
                e.Cancel = true;
                (sender as Form).Hide();

                var filter = sender as FilterForm;
                // The form is found by value in the dictionary; the Key is null when it is no
                // longer stored.
                var pair = dicFilterForm.Where(kv => kv.Value == filter).FirstOrDefault();
                // A form that ended without a filter value is dropped, so the next click builds a
                // fresh one.
                if (pair.Key != null && filter.FixedValue == null)
                {
                    dicFilterForm.Remove(pair.Key);
                }
                // The FlexGrid filters are reapplied first, then the cache list is filtered with
                // the closed form's condition.
                FlexGrid.ApplyFilters();
                ExecuteGridFilter<GridDataSet.FeedItemLinkViewEntitiesRow>(core.quickLinkCacheList, filter);
            }
        }

        /// <summary>
        /// 「プルダウン」画面 Deactivate イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            // Losing activation hides the form like a close, but leaves dicFilterForm and the
            // filters unchanged.
            ParentForm.Activate();
            (sender as FilterForm).Hide();
            ParentForm.Activate();
        }

        /// <summary>
        /// グリッドフィルタ条件と FlexGrid のフィルター条件をクリアする
        /// </summary>
        public override void ClearGridFilter()
        {
            // Clears the stored forms, both filter collections of the cache, and then reruns
            // filtering with no form, so the grid shows the unfiltered list.
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }
            if (core.quickLinkCacheList != null)
            {
                core.quickLinkCacheList.GridFilter.Clear();
                core.quickLinkCacheList.Filter.Clear();
                ExecuteGridFilter<GridDataSet.FeedItemLinkViewEntitiesRow>(core.quickLinkCacheList, null);
            }
        }

        /// <summary>
        /// セルの値を DataSource から取得するイベントを発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Called for every visible cell, so each read goes through the cache lookup below.
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// FeedItemLinkViewCacheList のデータから行番号を指定しデータ行を取得する
        /// </summary>
        /// <param name="rowIdx">行番号</param>
        /// <returns>行番号に対応したデータ行</returns>
        private System.Data.DataRow GetDataRowFromCache(int rowIdx)
        {
            // Grid rows count the fixed header rows, but cache indexes do not. With one fixed row,
            // grid row 1 maps to cache row 0 and the header maps to -1, which returns null.
            int row = rowIdx - gridFeedItemLink.Rows.Fixed;
            if (row > -1)
            {
                return core.quickLinkCacheList.Get(row);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// FeedItemLinkViewCacheList のデータから行番号、列番号を指定しセルの値を取得する
        /// </summary>
        /// <param name="rowIdx">行番号</param>
        /// <param name="colIdx">列番号</param>
        /// <returns>行番号、列番号に対応した値</returns>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Fixed rows and fixed columns both give a blank value.
            int row = rowIdx - gridFeedItemLink.Rows.Fixed;
            int col = colIdx - gridFeedItemLink.Cols.Fixed;
            if (row > -1 && col > -1)
            {
                string colName = gridFeedItemLink.Cols[colIdx].Name;
                var idList = FeedItemLinkViewEntitiesBindingSource.DataSource as IList<long>;
                // Returns blank when no id list is bound, when the row is past the list, or when
                // the row is the trailing -1 placeholder, which has no cache data yet.
                if (idList == null || idList.Count <= row || (row == idList.Count - 1 && idList[row] == -1)) return "";
                if (colName == "disapprovalReasonCodes")
                {
                    // Pipe-separated codes are shown comma-separated with empty parts dropped, for
                    // example "|A|B|" becomes "A,B".
                    var splited = Convert.ToString(core.quickLinkCacheList[row][colName]).Split('|').Where(s => !string.IsNullOrEmpty(s));
                    return String.Join(",", splited);
                }
                else
                {
                    return core.quickLinkCacheList[row][colName];
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// セルの値を DataSource に格納するイベントを発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            int row = e.Row - gridFeedItemLink.Rows.Fixed;
            int col = e.Col - gridFeedItemLink.Cols.Fixed;

            // Values typed into fixed cells are ignored.
            if (row <= -1 || col <= -1) return;

            // The column name is read from the grid column at data index + 1.
            string colName = gridFeedItemLink.Cols[col + 1].Name;
            long id = core.quickLinkCacheList.IdList[row];
            object newValue = e.Value;
            if (colName == "scheduling" && newValue is string)
            {
                // Wide characters typed into scheduling are converted to narrow ones with the
                // Japanese culture before storing.
                newValue = Microsoft.VisualBasic.Strings.StrConv(newValue.ToString(), Microsoft.VisualBasic.VbStrConv.Narrow, core.CULTUREINFO_JP);
            }

            // Only rows with real ids are written, and an empty value is stored as DBNull. For a
            // placeholder row, LastSetUnboundValue is the only place the typed value is kept;
            // HandleFlexGridAfterEdit uses it to build the new row.
            if (id != -1)
            {
                ((System.Data.DataRow)core.quickLinkCacheList.Get(row))[colName] = string.IsNullOrEmpty(Convert.ToString(newValue)) ? System.DBNull.Value : newValue;
            }
            LastSetUnboundValue = newValue;
        }

        /// <summary>
        /// gridFeedItemLink.SetupEditor イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_SetupEditor(object sender, RowColEventArgs e)
        {
            // Sets limits on the editor the grid is about to show. The text columns assume a
            // TextBox editor, and the date columns a DateTimePicker.
            string colName = FlexGrid.Cols[e.Col].Name;
            switch (colName)
            {
                case "quickLinkText":
                case "quickLinkUrl":
                case "feedAttributeAdvancedUrlValue":
                case "feedAttributeAdvancedMobileUrlValue":
                case "feedAttributeTrackingUrlValue":
                case "customParameters":
                    (FlexGrid.Editor as TextBox).MaxLength = 3000;
                    break;
                case "startDate":
                    DateTimePicker dtp = FlexGrid.Editor as DateTimePicker;
                    // Start dates get an upper limit one year before the end-date limit below.
                    dtp.MaxDate = new DateTime(2036, 12, 31);
                    break;
                case "endDate":
                    DateTimePicker dtp2 = FlexGrid.Editor as DateTimePicker;
                    dtp2.MaxDate = new DateTime(2037, 12, 31);
                    break;
            }
        }

        /// <summary>
        /// gridFeedItemLink.RowColChange イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gridFeedItemLink_RowColChange(object sender, EventArgs e)
        {
            // Combo lists are set up only when a single cell is selected, so the column is ready
            // before editing starts.
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2 && FlexGrid.Selection.r1 == FlexGrid.Selection.r2)
            {
                ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
        }

        /// <summary>
        /// gridFeedItemLink.ComboCloseUp イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_ComboCloseUp(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            var grid = (sender as C1FlexGrid);
            // Only when the closed drop-down left a DateTime value: the cell style is cleared and
            // GridViewSetting is rerun, so the date column's type and "d" format are applied
            // again.
            if (grid[e.Row, e.Col] != null && grid[e.Row, e.Col].GetType() == typeof(DateTime))
            {
                grid.Clear(ClearFlags.Style, e.Row, e.Col);
                GridViewSetting();
            }
        }

        /// <summary>
        /// gridFeedItemLink.StartEdit イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HandleFlexGridStartEdit(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // ヘッダ行？
            if (e.Row == 0 || FlexGrid.Rows[e.Row].IsNew)
            {
                // The header row and FlexGrid's own new row never enter edit mode.
                e.Cancel = true;
                return;
            }
            // Rows whose shape column holds "2" are read-only, whatever the column.
            if (Convert.ToString(FlexGrid[e.Row, "shape"]).Equals(2.ToString()))
            {
                // shape が 2 の場合は編集させない
                e.Cancel = true;
                return;
            }

            Logger.Log.Debug("広告オプション（クイックリンク）の編集開始");
            // long.MinValue stands for "no feedItemId" and is passed to IsColumnEditable that way.
            // Any non-empty cell is cast straight to long.
            long feedItemLinkId = long.MinValue;
            if (!string.IsNullOrEmpty(Convert.ToString(FlexGrid[e.Row, "feedItemId"])))
            {
                feedItemLinkId = (long)flexGrid[e.Row, "feedItemId"];
                Logger.Log.Debug("ID:" + feedItemLinkId);
            }

            string colName = flexGrid.Cols[e.Col].Name;

            // 編集操作が可能？
            e.Cancel = !IsColumnEditable(feedItemLinkId, colName);
            if (e.Cancel)
            {
                e.Cancel = true;
                return;
            }

            // 編集開始の値をキャプチャ
            CaptureGridBeforeValue(e);

            // LastSetUnboundValue をクリアしておく
            LastSetUnboundValue = "";
        }

        /// <summary>
        /// 「フィードアイテムリンク」の編集終了時の DB 更新をトリガします。
        /// </summary>
        /// <param name="flexGrid">実行イベントの発生元の FlexGrid オブジェクト。</param>
        /// <param name="e">イベントのデータ。</param>
        public override void HandleFlexGridAfterEdit(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, RowColEventArgs e)
        {
            Logger.Log.Debug("「広告オプション（クイックリンク）」の編集終了＆DB 更新");

            // Redraw is suspended for the whole update and always resumed in the finally block,
            // including on the early returns.
            FlexGrid.BeginUpdate();
            try
            {
                int row = e.Row - gridFeedItemLink.Rows.Fixed;
                int col = e.Col - gridFeedItemLink.Cols.Fixed;

                // The row index into the cache decides whether this is a placeholder (-1).
                bool isNewLine = core.quickLinkCacheList.IdList[row] == -1;

                // A placeholder that received no value is removed again, so no empty row is added.
                if (isNewLine && string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
                {
                    // SetUnboundValue では未入力扱いなので終了
                    CancelInsert(flexGrid, row);
                    return;
                }
                else if (!isNewLine
                    && !flexGrid.IsCellCheckBox(e.Row, e.Col)
                    && Convert.ToString(BeforeEditValue).Equals(Convert.ToString(GetValueFromCache(e.Row, e.Col))))
                {
                    // SetUnboundValue で値が再設定されているかもしれないのでクリア
                    LastSetUnboundValue = null;
                    return;
                }

                try
                {
                    // バリデーションパラメータを作成
                    ValidTaskParamDTO param = new ValidTaskParamDTO()
                    {
                        finishedDelegate = OnValidFinished,
                        ucControl = this
                    };
                    param.colName.Add(flexGrid.Cols[e.Col].Name);
                    param.idListIdx.Add(e.Row - gridFeedItemLink.Rows.Fixed);

                    // The choice between update and insert depends on whether the row has a
                    // feedItemId.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(flexGrid[e.Row, "feedItemId"])))
                    {
                        // 既存行の場合
                        System.Data.DataRow afterEditRow = GetDataRowFromCache(e.Row);

                        core.FeedItemLinkEdited(afterEditRow, core.GetAccountId(), param);

                        // The row is styled as edited, and the paste error marks kept for the tab
                        // are cleared after the edit is passed on.
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];

                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }
                    }
                    else
                    {
                        // DBに新規行追加
                        System.Data.DataRow afterEditRow =
                              new GridDataSet().FeedItemLinkViewEntities.NewRow();
                        afterEditRow[flexGrid.Cols[e.Col].Name] = LastSetUnboundValue;
                        // Form view updates are stopped while the row is added and started again
                        // afterwards.
                        core.StopFormViewUpdate();
                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }
                        core.SetAddGridDataSetFeedItemLink(afterEditRow, this, param);
                        core.StartFormViewUpdate();
                    }
                }
                catch
                {
                    // On any exception a row without an id is removed as a cancelled insert;
                    // otherwise the cell gets its text from before the edit.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridFeedItemLink[e.Row, "feedItemId"])))
                    {
                        CancelInsert(gridFeedItemLink, row);
                    }
                    else
                    {
                        gridFeedItemLink.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
                    }
                }
            }
            finally
            {
                FlexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// 不正チェック終了後に呼ばれます
        /// </summary>
        /// <param name="checkResult">不正チェック結果（true:問題なし、false:問題あり）</param>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            // Only a passing check reloads data. On failure nothing is reloaded here.
            Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult.ToString() + " idListIdx=" + param.idListIdx);
            // チェック終了時の処理
            if (checkResult)
            {
                // 再読み込み
                foreach (int row in param.idListIdx)
                {
                    // Each edited cache row is reloaded and its grid row redrawn, then the
                    // validation results view is refreshed.
                    core.quickLinkCacheList.Load(row);
                    FlexGrid.Rows[row + FlexGrid.Cols.Fixed].Invalidate();
                }
                core.ss03_1.RefreshValidResult(false, true);
            }
            Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// 追加処理を取り消します
        /// </summary>
        /// <param name="flexGrid">対象 FlexGrid</param>
        /// <param name="rowIdx">行番号</param>
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            // rowIdx is a cache index. Removing the id and resetting the bindings, with the schema
            // unchanged, makes the grid drop the row. The kept value is then cleared so it cannot
            // leak into the next insert.
            core.quickLinkCacheList.IdList.RemoveAt(rowIdx);
            // 再度データバインディングを発行し、グリッドの再描画を行います
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            LastSetUnboundValue = null;
        }

        /// <summary>
        /// gridFeedItemLink.CellButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLinkCellButton_Click(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The cell button click is passed on to the base class helper with feedItemId as the
            // key column.
            SetValueOnGridButtonClick("feedItemId", e);
        }

        /// <summary>
        /// 各グリッド用の表示・動作設定を行います
        /// </summary>
        internal override void GridViewSetting()
        {
            // Replaces the EditOptions set in the designer, leaving out CycleOnDoubleClick and
            // MultiCheck.
            FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseMnemonic | EditFlags.ExitOnLeftRightKeys | EditFlags.EditOnRequest;
            FlexGrid.Cols[0].AllowResizing = false;
            // Columns are not rebuilt from the data source, so the layout and the names used by
            // this class stay in place.
            gridFeedItemLink.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(FlexGrid, gridName);

            // 日付書式
            gridFeedItemLink.Cols["startDate"].DataType = typeof(DateTime);
            // "d" shows dates in the short date pattern of the current culture.
            gridFeedItemLink.Cols["startDate"].Format = "d";
            gridFeedItemLink.Cols["endDate"].DataType = typeof(DateTime);
            gridFeedItemLink.Cols["endDate"].Format = "d";

            // スポンサー検索広告の すべてのバージョンのグリッドを対象とする
            gridFeedItemLink.Cols["targetCampaignCount"].DataType = typeof(decimal);
            // "N0" shows counts with group separators and no decimals, for example 12345 as
            // "12,345" under a culture that uses commas.
            gridFeedItemLink.Cols["targetCampaignCount"].Format = "N0";
            gridFeedItemLink.Cols["targetAdGroupCount"].DataType = typeof(decimal);
            gridFeedItemLink.Cols["targetAdGroupCount"].Format = "N0";

            // Column merging is applied last, after the styles and formats.
            core.MergeColmn(FlexGrid, "FeedItemLinkViewEntities");
        }

        /// <summary>
        /// IDリストをデータバインディング用 BindingSource にセットする
        /// </summary>
        /// <param name="idList"></param>
        internal void SetIdList(IList<long> idList)
        {
            // The source is cleared first, so assigning the list takes effect even when the same
            // list instance is passed again.
            FeedItemLinkViewEntitiesBindingSource.DataSource = null;
            FeedItemLinkViewEntitiesBindingSource.DataSource = idList;

            // AllowNew is set again after rebinding, so the ghost row and the AddingNew
            // placeholder keep working.
            FeedItemLinkViewEntitiesBindingSource.AllowNew = true;
        }

        /// <summary>
        /// 各グリッド用の表示・動作設定を行います
        /// ★グリッド初期設定（フォーム毎）
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            // core must be set before anything else here, because GridViewSetting and every cell
            // event handler read it; the grid is registered with the base class before it is set
            // up.
            this.core = core;
            RegistFlexGrid(gridFeedItemLink);

            GridViewSetting();
        }
        #region｜フレックスグリッド描画設定処理｜

        /// <summary>
        /// コンボの内容を設定する
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        internal override void ComboboxSetting(int row, int col)
        {
            // The selected column gets its combo list each time; devicePreference takes its
            // choices from the code master.
            if (col == FlexGrid.Cols["devicePreference"].Index)
            {
                C1.Win.C1FlexGrid.Column checkCol = FlexGrid.Cols["devicePreference"];
                checkCol.AllowEditing = true;
                checkCol.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("FeedItemService.DevicePreference");
            }
            else if (col == FlexGrid.Cols["scheduling"].Index)
            {
                C1.Win.C1FlexGrid.Column checkCol = FlexGrid.Cols["scheduling"];
                checkCol.AllowEditing = true;
                // scheduling and customParameters get a list with an ellipsis entry, which gives
                // the cell a button handled by CellButtonClick.
                checkCol.ComboList = "|...";
            }
            else if (col == FlexGrid.Cols["customParameters"].Index)
            {
                C1.Win.C1FlexGrid.Column checkCol = FlexGrid.Cols["customParameters"];
                checkCol.AllowEditing = true;
                checkCol.ComboList = "|...";
            }
            else
            {
                // Any other column gets an empty list, so it edits as a plain cell.
                FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }

        #endregion

        #region もともとあったイベントハンドラ
        /// <summary>
        /// Form マウスダウンイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemLink_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-downs on the grid, hooked in InitializeComponent, are passed to core.
            core.OnGridMouseDown(sender, e);
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the rest is left to the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the binding source and grid. The designer DataSource and DataMember are replaced
        /// by SetIdList, while the column layout and styles come from resources. The grid is put at
        /// child index 0 after the base class's txtLostFocus box, which places it in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFeedItemLinkTab_GridView));
            this.FeedItemLinkViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridFeedItemLink = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemLinkViewEntitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemLink)).BeginInit();
            this.SuspendLayout();
            // 
            // FeedItemLinkViewEntitiesBindingSource
            // 
            this.FeedItemLinkViewEntitiesBindingSource.DataMember = "FeedItemLinkViewEntities";
            this.FeedItemLinkViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // gridFeedItemLink
            // 
            this.gridFeedItemLink.ColumnInfo = resources.GetString("gridFeedItemLink.ColumnInfo");
            this.gridFeedItemLink.DataSource = this.FeedItemLinkViewEntitiesBindingSource;
            this.gridFeedItemLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFeedItemLink.EditOptions = C1.Win.C1FlexGrid.EditFlags.AutoSearch
                | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick
                | C1.Win.C1FlexGrid.EditFlags.MultiCheck
                | C1.Win.C1FlexGrid.EditFlags.UseMnemonic
                | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys
                | C1.Win.C1FlexGrid.EditFlags.EditOnRequest;
            this.gridFeedItemLink.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridFeedItemLink.Location = new System.Drawing.Point(0, 0);
            this.gridFeedItemLink.Name = "gridFeedItemLink";
            this.gridFeedItemLink.Rows.Count = 1;
            this.gridFeedItemLink.Rows.DefaultSize = 24;
            this.gridFeedItemLink.Size = new System.Drawing.Size(700, 400);
            this.gridFeedItemLink.StyleInfo = resources.GetString("gridFeedItemLink.StyleInfo");
            this.gridFeedItemLink.TabIndex = 1;
            this.gridFeedItemLink.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridFeedItemLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFeedItemLink_MouseDown);
            // 
            // UcFeedItemLinkTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFeedItemLink);
            this.Name = "UcFeedItemLinkTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridFeedItemLink, 0);
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemLinkViewEntitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemLink)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
