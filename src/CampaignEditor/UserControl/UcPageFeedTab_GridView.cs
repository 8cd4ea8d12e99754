/*
 * Shows page feeds in an unbound C1FlexGrid whose binding source holds only a list of page-feed
 * ids, with every cell value read from and written to core.pageFeedCacheList by row position. An
 * id of -1 at the end of that list stands for the new-entry row. StartEdit records the old value,
 * SetUnboundValue writes into the cache and remembers the typed value, and AfterEdit turns that
 * value into an insert or update request whose validation result comes back through
 * OnValidFinished. Header filter icons open one FilterForm per column, reused while its value
 * stays fixed. Page-feed names with an entity count act as links that open a page URL dialog.
 * InitializeGridSettings must run after construction to supply core before the grid is styled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// ページフィードのデータグリッドビュークラス
    /// </summary>
    public class UcPageFeedTab_GridView : UcBasicGrid
    {
        // 編集開始時の値取得用
        internal object   beforeEditValue;
        /// <summary>
        /// Grid row index of the column header; the grid is created with one fixed row.
        /// </summary>
        private const int HeaderIdx = 0;    //  ヘッダ行のIndex値
        /// <summary>
        /// Value most recently written through SetUnboundValue; StartEdit resets it to "",
        /// AfterEdit reads it as the submitted text, and CancelInsert and the unchanged-value path
        /// reset it to null.
        /// </summary>
        private object LastSetUnboundValue;

        /// <summary>
        /// Owns the binding source so Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the list of page-feed ids the grid rows stand for; SetIdList replaces the
        /// design-time GridDataSet source with that list.
        /// </summary>
        private BindingSource PageFeedViewEntitiesBindingSource;
        /// <summary>
        /// Unbound grid whose cell values come from GetValueFromCache.
        /// </summary>
        internal C1FlexGrid gridPageFeed;

        public UcPageFeedTab_GridView()
        {
            // Must run first, since the handler wiring below and the binding source casts need the
            // grid and binding source it creates.
            InitializeComponent();
            // 編集が可能なカラム名
            editableColumnNames = new [] { ""};

            // Columns a user may type into on the new-entry row; FlexGrid_MouseDown uses them to
            // decide whether a click on that row cancels the addition.
            editableColumnNamesWithinNewRow = new[] { "pageFeedName", "representativeUrl" };
            gridName = "PageFeedViewEntities";

            // AfterEdit, StartEdit and SetUnboundValue below form one edit cycle that shares
            // beforeEditValue and LastSetUnboundValue.
            gridPageFeed.AfterEdit += FlexGrid_AfterEdit;
            gridPageFeed.StartEdit += FlexGrid_StartEdit;
            gridPageFeed.SetupEditor += gridPageFeed_SetupEditor;
            gridPageFeed.BeforeMouseDown += gridPageFeed_BeforeMouseDown;
            // FlexGridのマウスダウンイベント
            gridPageFeed.MouseDown += FlexGrid_MouseDown;
            // FlexGridのボタンクリックイベント
            gridPageFeed.CellButtonClick += gridPageFeedCellButton_Click;
            // Unboundの値の取得
            gridPageFeed.GetUnboundValue += gridPageFeed_GetUnboundValue;
            // Unboundへ値を書き込む
            gridPageFeed.SetUnboundValue += gridPageFeed_SetUnboundValue;

            gridPageFeed.MouseMove += FlexGrid_MouseMove;

            gridPageFeed.MouseClick += gridPageFeed_MouseClick;

            // Scrolling leaves the current selection where it is.
            gridPageFeed.ScrollOptions = ScrollFlags.DontMoveSelection;

            (gridPageFeed.DataSource as BindingSource).AllowNew = true;

            (gridPageFeed.DataSource as BindingSource).AddingNew += UcPageFeedTab_GridView_AddingNew;
        }

        private void UcPageFeedTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The new row therefore appears in the id list as -1, which GetValueFromCache,
            // SetUnboundValue and FlexGrid_AfterEdit treat as the not-yet-stored row.
            e.NewObject = -1L; // New行の自動採番を-1に上書きする。
        }

        private void gridPageFeed_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // Only a left press on a header cell past the row-header column goes further; any
            // other press keeps the grid's default handling.
            var hitTest = FlexGrid.HitTest(e.X, e.Y);
            if (hitTest.Row != HeaderIdx || hitTest.Column < 1 || e.Button != MouseButtons.Left)
            {
                return;
            }
            if (hitTest.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }

            if (hitTest.Type == HitTestTypeEnum.FilterIcon)
            {
                // Cancelling stops the grid's own handling of the press on the filter icon, so
                // only the popup below reacts.
                e.Cancel = true;
                // Focus moves to the hidden text box and back, so the grid loses and regains focus
                // before the popup opens.
                txtLostFocus.Focus();
                FlexGrid.Focus();

                var colName = FlexGrid.Cols[hitTest.Column].Name;   // カラム名を取得
                FilterForm filter = null;

                // A stored form is reused only if its filter value is fixed; an unfixed one is
                // dropped and a fresh form is built for the column.
                if (dicFilterForm.ContainsKey(colName))
                {
                    var tmpfilter = dicFilterForm[colName];
                    if (tmpfilter.FixedValue != null)
                    {
                        filter = tmpfilter;
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        dicFilterForm.Remove(colName);
                    }
                }
                if (filter == null)
                {
                    // New forms are wired for hiding, closing and list loading, then kept in
                    // dicFilterForm under the column name.
                    filter = new FilterForm(colName);

                    filter.Deactivate += filter_Deactivate;
                    filter.FormClosing += filter_FormClosing;
                    filter.GetUnboundSelectListData += filter_GetUnboundSelectListData;
                    filter.SetupByColName(colName);
                    dicFilterForm.Add(colName, filter);

                }

                // GetCellRect is relative to the grid, so it is converted to screen coordinates
                // for the popup position.
                var rect = RectangleToScreen(FlexGrid.GetCellRect(hitTest.Row, hitTest.Column));

                //Function.RectangleToScreen関数はForm元座標 → Screen座標に変換
                filter.Top = rect.Y + ((C1FlexGrid)sender).Rows[hitTest.Row].HeightDisplay;
                // Right-aligns the popup with the cell: a cell at X 300 with width 100 and a popup
                // 250 wide gives Left 152, so the popup ends at 402, two pixels past the cell edge
                // at 400.
                filter.Left = rect.X - filter.Width + FlexGrid.Cols[hitTest.Column].Width + 2;
                //座標設定
                filter.Show(this);
                filter.Activate();
            }

        }

        // 外部結合リスト
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName;
            // A new cache list is built per request with the account id and current search
            // condition, so the candidate values follow the grid's current search.
            var cacheList = new PageFeedCacheList(core.GetAccountId()) { SearchCondition = core.searchCondition };
            // 自カラム以外で確定済みのフィルタ条件を適用する。
            var criterias = dicFilterForm.Values.Where(form => form.ColName != colName && form.FixedValue != null)
                .Select(form => form.MakeCriterion()).ToList();

            // Filters fixed on other columns narrow the candidates, while this column's own filter
            // is left out so all its values stay selectable.
            cacheList.GridFilter.AddRange(criterias);

            // 重複するリストを選択する。
            var lists = cacheList.Deduplication(colName, 500) as List<string>;

            // 戻り値は、空以外の値、Null を含むか、上限オーバーか。
            var pickup = lists.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Both null and empty entries count as a blank choice: for values "a", null and "" the
            // list shows "a" and the blank flag is set; more than 500 returned values marks the
            // list as over the limit.
            var hasNull = lists.Where(string.IsNullOrEmpty).Any();

            (sender as FilterForm).SetSelectFilter(pickup, hasNull, lists.Count > 500);
        }

        // FilterFormのFormClosing
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the owner form closes, the popup is allowed to close for real; in every other
            // case the close is cancelled and the form is only hidden so it can be shown again.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            e.Cancel = true;
            ((FilterForm)sender).Hide();

            var senderFilterForm = sender as FilterForm;
            // KeyValuePair default has a null Key when the form is no longer in the dictionary,
            // which the check below relies on.
            var key = dicFilterForm.FirstOrDefault(kv => kv.Value == senderFilterForm);

            // A hidden form with no fixed value is forgotten, so the next click on that column's
            // icon builds a new one.
            if (key.Key != null && senderFilterForm.FixedValue == null)
            {
                dicFilterForm.Remove(key.Key);
            }

            // Applies the grid's filters, then the cache list is filtered with the closing form's
            // condition.
            FlexGrid.ApplyFilters();
            ExecuteGridFilter<GridDataSet.PageFeedViewEntitiesRow>(core.pageFeedCacheList, senderFilterForm);
        }

        /// <summary>
        /// FilterFormのDeactivate
        /// </summary>
        /// <remarks>
        /// Hide前後で呼出し元をアクティブに戻す。
        /// </remarks>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            // The parent form is activated both before and after hiding, as the remark above
            // describes.
            ParentForm.Activate();
            ((FilterForm)sender).Hide();
            ParentForm.Activate();
        }

        // フィルタ情報をクリアする
        public override void ClearGridFilter()
        {
            // カラム毎の検索対象値の辞書をクリア
            if (dicFilterForm != null)
            {
                // Forgetting the forms also drops their fixed values, so every column's filter is
                // reset.
                dicFilterForm.Clear();
            }
            if (core.pageFeedCacheList != null)
            {
                core.pageFeedCacheList.GridFilter.Clear();
                core.pageFeedCacheList.Filter.Clear();
                // Passing null reruns the filtering with no form, leaving the grid cleared after
                // both filter collections are emptied.
                ExecuteGridFilter<GridDataSet.PageFeedViewEntitiesRow>(core.pageFeedCacheList, null);
            }
        }
        // Unboundの取得
        private void gridPageFeed_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Every displayed cell value comes through here, so the grid never stores data itself.
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Converts grid positions to data positions: with one fixed row and column, grid cell
            // (3, 2) maps to cache row 2 and data column 1.
            var row = rowIdx - gridPageFeed.Rows.Fixed;
            var col = colIdx - gridPageFeed.Cols.Fixed;

            if (row > -1 && col > -1)
            {
                var colName = gridPageFeed.Cols[colIdx].Name;
                // Empty text is shown when the source is not the id list, when the row is past its
                // end, or for the -1 new-entry row at its end.
                if (!(PageFeedViewEntitiesBindingSource.DataSource is IList<long> idList)
                        || idList.Count <= row || (row == idList.Count - 1 && idList[row] == -1))
                {
                    return "";
                }

                // 「|」区切りをカンマ区切りに
                if (colName == "disapprovalReasonCodes")
                {
                    // Stored codes are "|"-separated with empty pieces dropped, so "|12|34|" is
                    // shown as "12,34".
                    var codes = Convert.ToString(core.pageFeedCacheList[row][colName])
                        .Split('|').Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", codes);
                }

                // The cache is indexed by data row position and column name.
                return core.pageFeedCacheList[row][colName];
            }

            return "";
        }

        private void gridPageFeed_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            var flexRow = e.Row - gridPageFeed.Rows.Fixed;
            var flexCol = e.Col - gridPageFeed.Cols.Fixed;

            // Header and row-header cells are ignored.
            if (flexRow <= -1 || flexCol <= -1) return;

            var colName = gridPageFeed.Cols[flexCol + 1].Name;
            // IdList is indexed by the same data row position as the grid rows.
            var pageFeedId = core.pageFeedCacheList.IdList[flexRow];

            var value = e.Value;

            // IdListには、新規用のプレースホルダとして末尾に-1が入っている。
            // 新規以外の場合、空値はDBNullとしてキャッシュへ書き込む。
            if (pageFeedId != -1L)
            {
                // Existing rows store empty text as DBNull; the -1 new row writes nothing into the
                // cache and passes the value on only through LastSetUnboundValue.
                core.pageFeedCacheList.Get(flexRow)[colName] = string.IsNullOrEmpty(Convert.ToString(value)) 
                    ? DBNull.Value : value;
            }

            LastSetUnboundValue = value;
        }

        /// <summary>
        /// OwnerDrawCellイベント
        /// </summary>
        protected override void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            base.FlexGrid_OwnerDrawCell(sender, e);
            // The header row keeps the base drawing only.
            if (e.Row <= 0)
            {
                return;
            }
            // The link style is used only while the cell still has the normal foreground colour,
            // so a style already applied by the base drawing with another colour is kept.
            if(gridPageFeed.Cols[e.Col].Name == "pageFeedName" && HasEntityCount(e.Row) 
                && e.Style.ForeColor == gridPageFeed.Styles.Normal.ForeColor)
            {
                e.Style = gridPageFeed.Styles["NewLink"];
            }

        }

        private void gridPageFeed_SetupEditor(object sender, RowColEventArgs e)
        {
            // Both text columns accept up to 3000 characters in the editor.
            var colName = FlexGrid.Cols[e.Col].Name;

            if (colName == "pageFeedName" || colName == "representativeUrl")
            {
                ((TextBox)FlexGrid.Editor).MaxLength = 3000;
            }
        }

        // FlexGridのStartEditイベント
        // （FlexGrid_BeforeEditを使うと意図しないタイミングで編集が開始されるためStartEditを使用）
        protected void FlexGrid_StartEdit(object sender, RowColEventArgs e)
        {
            //ヘッダ行、又は新規行の場合、編集不可にして終了
            if (e.Row == 0 || FlexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }

            //Reference
            ComponentShape colShape = ComponentShape.ADDED;
            // An empty shape falls back to an added (not yet stored) row. A non-empty value must
            // convert to a ComponentShape member.
            if (FlexGrid[e.Row, "shape"].ToString() != "")
            {
                // Converts the stored shape number to the ComponentShape member.
                colShape = (ComponentShape)Enum.ToObject(typeof(ComponentShape), FlexGrid[e.Row, "shape"]);
            }

            // Deleted rows are read-only whatever the column.
            if (colShape == ComponentShape.DELETED)
            {
                e.Cancel = true;
                return;
            }

            // Whether the column may be edited depends on the row's shape as well as the column
            // name.
            var colName = FlexGrid.Cols[e.Col].Name;

            // 編集可能なカラム名か判定
            e.Cancel = !IsColumnEditable(colShape, colName);
            if (e.Cancel)
            {
                e.Cancel = true;
                return;
            }

            // データがNULLなら空文字をセット
            beforeEditValue = FlexGrid[e.Row, colName] == null ? string.Empty : FlexGrid.GetData(e.Row, e.Col);
            // Clearing it lets AfterEdit see an empty value when nothing was written during this
            // edit.
            LastSetUnboundValue = "";  // 編集情報をクリア
        }


        /// <summary>
        /// グリッドのセル編集終了後の処理
        /// </summary>
        public void FlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            Common.Logger.Log.Debug("ページフィードの編集終了＆DB 更新");
            FlexGrid.BeginUpdate();
            try
            {
                // Data row position used to look up the id list and cache.
                var flexRow = e.Row - gridPageFeed.Rows.Fixed;

                // 行追加中の場合、編集せずに抜けて終了
                var isInsert = core.pageFeedCacheList.IdList[flexRow] == -1L;
                // A new row left empty is removed rather than saved.
                if (isInsert && string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
                {
                    CancelInsert(FlexGrid, flexRow);
                    return;
                }

                // チェックボックスセルは、毎回操作してセルの値が不変でも更新したいので例外設定。
                // 変更前セルの値と変更後セルの値が同じ場合、書き込みを行わず、処理を終了する
                if (!isInsert && !FlexGrid.IsCellCheckBox(e.Row, e.Col) &&
                    Convert.ToString(beforeEditValue).Equals(Convert.ToString(GetValueFromCache(e.Row, e.Col))))
                {
                    // No write is made when the text equals the value before editing.
                    LastSetUnboundValue = null;
                    return;
                }

                try
                {
                    // The column and data row go into the parameter so OnValidFinished knows which
                    // rows to reload after validation.
                    var param = new ValidTaskParamDTO
                    {
                        finishedDelegate = OnValidFinished,
                        ucControl = this
                    };
                    param.colName.Add(FlexGrid.Cols[e.Col].Name);
                    param.idListIdx.Add(e.Row - gridPageFeed.Rows.Fixed);

                    // A row without a pageFeedId is sent as an insert; one with an id is sent as
                    // an update and marked with the EditRow style.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(FlexGrid[e.Row, "pageFeedId"])))
                    {
                        core.PageFeedEditedUpdate(Convert.ToString(LastSetUnboundValue), param);
                        FlexGrid.Rows[e.Row].Style = FlexGrid.Styles["EditRow"];
                    }
                    else
                    {
                        core.PageFeedEditedInsert(Convert.ToString(LastSetUnboundValue), param);
                    }

                    // A successful edit clears the tab's paste error flags.
                    if (core.dicPasteErrBitsForTab.Count > 0)
                    {
                        core.dicPasteErrBitsForTab.Clear();
                    }
                }
                // 失敗したらデータを元に戻す。
                catch
                {
                    // On failure a new row is removed, while an existing row gets its text from
                    // before the edit back.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridPageFeed[e.Row, "pageFeedId"])))
                    {
                        CancelInsert(gridPageFeed, flexRow);
                    }
                    else
                    {
                        gridPageFeed.SetData(e.Row, e.Col, Convert.ToString(beforeEditValue));
                    }
                }
            }
            finally
            {
                // Pairs with BeginUpdate above so drawing resumes on every exit path, including
                // the early returns.
                FlexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// 入力チェック終了時の処理
        /// </summary>
        /// <param name="checkResult">true：正常終了, false：異常終了</param>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            // A failed check only logs; the cache is neither reloaded nor refreshed.
            if (checkResult)
            {
                // ページフィード名が変更された場合、エンティティ数のリンク表示を行うため、
                // カウント数の再取得を行う。ひとまず、すべてクリア
                if (param.colName.Contains("pageFeedName"))
                {
                    // A name change can change the entity-count links, so the whole cache is
                    // cleared and the grid redrawn instead of reloading single rows.
                    core.pageFeedCacheList.ClearCache(false);
                    FlexGrid.Refresh();
                }
                // チェックが正常終了した場合、セルの色を元に戻す
                else
                {
                    foreach (var idx in param.idListIdx)
                    {
                        // Other columns reload only the edited rows from the cache and redraw
                        // them.
                        core.pageFeedCacheList.Load(idx);
                        FlexGrid.Rows[idx + FlexGrid.Cols.Fixed].Invalidate();
                    }
                }
                // Validation results are refreshed only after a successful check.
                core.ss03_1.RefreshValidResult(false, true);
            }

            Common.Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// 新規行を追加していた場合のキャンセル処理
        /// </summary>
        /// <param name="rowIdx">新規行idx</param>
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            // Dropping the id and resetting bindings removes the row from the grid, since the row
            // count follows the id list.
            core.pageFeedCacheList.IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            // Clears the remembered value so a later edit does not reuse it.
            LastSetUnboundValue = null;
        }

        /// <summary>
        /// セルボタンクリックイベントハンドラ
        /// </summary>
        private void gridPageFeedCellButton_Click(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// ページフィード名のリンククリック処理
        /// </summary>
        private void gridPageFeed_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks never open the link.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            var hitTestInfo = gridPageFeed.HitTest(e.X, e.Y);
            var hitTest = hitTestInfo.Type;
            if (hitTest != HitTestTypeEnum.Cell)
            {
                return;
            }

            // Only a data cell in the pageFeedName column with non-blank display text and an
            // entity count acts as a link.
            if (hitTestInfo.Column != gridPageFeed.Cols["pageFeedName"].Index ||
                hitTestInfo.Row <= HeaderIdx)
            {
                return;
            }
            var text = gridPageFeed.GetDataDisplay(hitTestInfo.Row, hitTestInfo.Column);
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            if (!HasEntityCount(hitTestInfo.Row))
            {
                return;
            }
            // リンクの上でクリックしているかを判定
            if (!IsOnLinkText(gridPageFeed, text, e))
            {
                return;
            }
            // The pageFeedId of the clicked row is passed with the shown name to the dialog, which
            // opens modally.
            var pageFeedId = Convert.ToInt64(gridPageFeed.GetData(hitTestInfo.Row, gridPageFeed.Cols["pageFeedId"].Index));
            var pageUrl = new SSForm.PageUrl.PageUrl(core, text, pageFeedId);
            pageUrl.ShowDialog();
        }

        internal override void FlexGrid_MouseMove(object sender, MouseEventArgs e)
        {
            var hitTestInfo = gridPageFeed.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }

            // The hand cursor shows only over link text in an existing row's pageFeedName cell
            // that has an entity count; any other position restores the default cursor.
            if (hitTestInfo.Type == HitTestTypeEnum.Cell
                && !gridPageFeed.Rows[hitTestInfo.Row].IsNew
                && hitTestInfo.Column == gridPageFeed.Cols["pageFeedName"].Index 
                && HasEntityCount(hitTestInfo.Row))
            {
                // マウスの座標がカレントセルのリンクの上にあるかを判定
                var text = Convert.ToString(gridPageFeed[hitTestInfo.Row, hitTestInfo.Column]);
                if (IsOnLinkText(gridPageFeed, text, e))
                {
                    Cursor = Cursors.Hand;
                    return;
                }
            }
            Cursor = Cursors.Default;
        }

        internal override void GridViewSetting()
        {
            // Replaces the design-time edit options, dropping CycleOnDoubleClick and MultiCheck.
            FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor
                | EditFlags.ExitOnLeftRightKeys | EditFlags.DelayedCommit;

            // スクロールバーの右に隙間ができるのを防ぐ
            FlexGrid.Cols[0].AllowResizing = false;

            // Columnを自動生成しない
            gridPageFeed.AutoGenerateColumns = false;

            // Applies the shared display styles and names for this grid; core must already be set.
            core.SetGridDisplayStylesAndName(FlexGrid, gridName);

            // フォーマットの再設定を行う
            gridPageFeed.Cols["entityCount"].DataType = typeof(decimal);
            gridPageFeed.Cols["entityCount"].Format = "N0";

            gridPageFeed.Cols["approvedCount"].DataType = typeof(decimal);
            gridPageFeed.Cols["approvedCount"].Format = "N0";

            gridPageFeed.Cols["reviewCount"].DataType = typeof(decimal);
            gridPageFeed.Cols["reviewCount"].Format = "N0";

            gridPageFeed.Cols["disapprovedCount"].DataType = typeof(decimal);
            gridPageFeed.Cols["disapprovedCount"].Format = "N0";
        }

        /// <summary>
        /// IDリストをセットする
        /// </summary>
        /// <param name="idList">ページフィードIDのリスト</param>
        internal void SetIdList(IList<long> idList)
        {
            // DataSource再セットしないとセルの色が変わってしまう・・・
            PageFeedViewEntitiesBindingSource.DataSource = null;
            // Assigning null first forces the binding source to rebind to the new list, as the
            // comment above notes.
            PageFeedViewEntitiesBindingSource.DataSource = idList;
            // Re-enables adding rows so the -1 new-entry row can be added to the new list.
            PageFeedViewEntitiesBindingSource.AllowNew = true;
        }

        /// <summary>
        /// データグリッドビューの初期化
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            // Stored first because GridViewSetting and the grid event handlers use core.
            this.core = core;
            RegistFlexGrid(gridPageFeed);

            // 表示設定を行う
            GridViewSetting();
        }

        /// <summary>
        /// マウスダウンイベント（行、列の取得に使用）
        /// </summary>
        internal override void FlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // 画面クラスを通して各種Coreクラスでも使えるように
            core.OnGridMouseDown(sender, e);

            AddCancel = false;

            // The row header area is left to the default handling.
            var hitTestInfo = FlexGrid.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }
            // 行ヘッダ列の場合、行全体を選択
            if (hitTestInfo.Column == 0)
            {
                // A click in the first column selects the rows from Row to RowSel across every
                // data column.
                FlexGrid.Select(FlexGrid.Row, 1, FlexGrid.RowSel, FlexGrid.Cols.Count - 1, false);
            }

            var idx = hitTestInfo.Row;
            var column = hitTestInfo.Column;

            // 行が -1 = 列ヘッダ時は除外
            if (idx.Equals(-1))
            {
                return;
            }

            // 行追加中に別の行をクリックした場合は追加をキャンセルする
            // ただし、行追加中のところをクリックしてもキャンセル不可
            if (column > 0 && FlexGrid.Rows[hitTestInfo.Row].IsNew)
            {
                // 編集できる列である場合は除外
                var editable = false;
                foreach (var colName in editableColumnNamesWithinNewRow)
                {
                    if (column == FlexGrid.Cols[colName].Index)
                    {
                        editable = true;
                    }
                }
                if (!editable)
                {
                    AddCancel = true;
                }
            }

            core.SetSelectCount();
        }

        private bool HasEntityCount(int row)
        {
            // A DBNull entity count means no count has been loaded or exists, so the name is not
            // treated as a link.
            return !Convert.IsDBNull(gridPageFeed.GetData(row,
                gridPageFeed.Cols["entityCount"].Index));
        }

        private bool IsOnLinkText(C1FlexGrid flexGrid, string link, MouseEventArgs mouseEventArgs)
        {
            var hitTestInfo = flexGrid.HitTest(mouseEventArgs.X, mouseEventArgs.Y);
            using (var ctrGraphic = flexGrid.CreateGraphics())
            {
                var rectLeftTop = flexGrid.GetCellRect(hitTestInfo.Row, hitTestInfo.Column, false);
                // Measures the text in the grid font; the point counts as on the link when its
                // offset from the cell's left edge is within that width, so with a cell at X 100
                // and text 80 wide, X 170 is on the link and X 190 is not.
                var spaceXWidth = (int)ctrGraphic.MeasureString(link, flexGrid.Font).Width;
                return mouseEventArgs.X - rectLeftTop.Left <= spaceXWidth;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to GridDataSet's PageFeedViewEntities at design time with one fixed
        /// header row, 24-pixel rows and the column and style layouts stored in resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(UcPageFeedTab_GridView));
            gridPageFeed = new C1FlexGrid();
            PageFeedViewEntitiesBindingSource = new BindingSource(components);
            ((ISupportInitialize)gridPageFeed).BeginInit();
            ((ISupportInitialize)PageFeedViewEntitiesBindingSource).BeginInit();
            SuspendLayout();
            // 
            // gridPageFeed
            // 
            gridPageFeed.ColumnInfo = resources.GetString("gridPageFeed.ColumnInfo");
            gridPageFeed.DataSource = PageFeedViewEntitiesBindingSource;
            gridPageFeed.Dock = DockStyle.Fill;
            gridPageFeed.EditOptions = EditFlags.AutoSearch | EditFlags.CycleOnDoubleClick
                | EditFlags.MultiCheck | EditFlags.UseNumericEditor
                | EditFlags.ExitOnLeftRightKeys | EditFlags.DelayedCommit;
            gridPageFeed.Font = new Font("メイリオ", 9F);
            gridPageFeed.Location = new Point(0, 0);
            gridPageFeed.Name = "gridPageFeed";
            gridPageFeed.Rows.Count = 1;
            gridPageFeed.Rows.DefaultSize = 24;
            gridPageFeed.Size = new Size(700, 400);
            gridPageFeed.StyleInfo = resources.GetString("gridPageFeed.StyleInfo");
            gridPageFeed.TabIndex = 1;
            gridPageFeed.VisualStyle = VisualStyle.Office2010Blue;
            // 
            // PageFeedViewEntitiesBindingSource
            // 
            PageFeedViewEntitiesBindingSource.DataMember = "PageFeedViewEntities";
            PageFeedViewEntitiesBindingSource.DataSource = typeof(GridDataSet);
            // 
            // UcPageFeedTab_GridView
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridPageFeed);
            Name = "UcPageFeedTab_GridView";
            Size = new Size(700, 400);
            Controls.SetChildIndex(txtLostFocus, 0);
            Controls.SetChildIndex(gridPageFeed, 0);
            ((ISupportInitialize)gridPageFeed).EndInit();
            ((ISupportInitialize)PageFeedViewEntitiesBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
