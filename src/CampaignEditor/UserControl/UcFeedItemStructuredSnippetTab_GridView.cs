/*
 * Shows the structured snippet ad option rows of an account in a C1FlexGrid and handles filtering
 * and cell edits for them. The grid runs unbound: its BindingSource holds only a list of long IDs,
 * and each cell value is read from and written to core.structuredSnippetCacheList by grid row
 * minus the fixed rows. New rows enter the list as -1 through AddingNew. Edits pass from
 * HandleFlexGridStartEdit through SetUnboundValue, which stores the value in LastSetUnboundValue,
 * to HandleFlexGridAfterEdit, which hands the row to core for validation and saving. Header filter
 * popups are FilterForm instances kept per column in dicFilterForm. InitializeGridSettings must
 * run before use, because most handlers read core.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 広告オプション（カテゴリ補足オプション）タブ用グリッドのユーザーコントロールクラスです。
    /// </summary>
    public partial class UcFeedItemStructuredSnippetTab_GridView : UcBasicGrid
    {
        // 編集中にグリッドへ設定された値
        private object LastSetUnboundValue;

        // テキストボックス画面を表示するか
        private bool _isShowTextBox = true;

        #region GridView

        /// <summary>
        /// ユーザーコントロールのコンストラクタです。
        /// </summary>
        public UcFeedItemStructuredSnippetTab_GridView()
        {
            // The designer must run first, because the grid and the binding source used below are
            // created there.
            InitializeComponent();
            // These lists name the columns the base grid lets users edit, for existing rows and
            // for the new row.
            this.editableColumnNames = new string[] { "structuredSnippetHeader", "structuredSnippetValues", "devicePreference", "startDate", "endDate", "scheduling" };
            this.editableColumnNamesWithinNewRow = new string[] { "structuredSnippetHeader", "structuredSnippetValues", "devicePreference", "startDate", "endDate", "scheduling" };
            // gridName matches the BindingSource DataMember and is the key later passed to
            // SetGridDisplayStylesAndName.
            this.gridName = "FeedItemStructuredSnippetViewEntities";

            gridFeedItemStructuredSnippet.RowColChange += new EventHandler(this.gridFeedItemStructuredSnippet_RowColChange);
            gridFeedItemStructuredSnippet.BeforeMouseDown += new BeforeMouseDownEventHandler(this.gridFeedItemStructuredSnippet_BeforeMouseDown);
            gridFeedItemStructuredSnippet.ComboCloseUp += new RowColEventHandler(this.gridFeedItemStructuredSnippet_ComboCloseUp);
            gridFeedItemStructuredSnippet.CellButtonClick += new RowColEventHandler(this.gridFeedItemStructuredSnippetCellButton_Click);
            // GetUnboundValue and SetUnboundValue carry all cell data between the grid and the
            // cache list, since the bound list holds only IDs.
            gridFeedItemStructuredSnippet.GetUnboundValue += new UnboundValueEventHandler(this.gridFeedItemStructuredSnippet_GetUnboundValue);
            gridFeedItemStructuredSnippet.SetUnboundValue += new UnboundValueEventHandler(this.gridFeedItemStructuredSnippet_SetUnboundValue);
            gridFeedItemStructuredSnippet.ScrollOptions = ScrollFlags.AlwaysVisible;
            // SetupEditor runs each time the grid prepares an in-cell editor, so per-column limits
            // can be set there.
            gridFeedItemStructuredSnippet.SetupEditor += gridFeedItemStructuredSnippet_SetupEditor;

            (this.gridFeedItemStructuredSnippet.DataSource as BindingSource).AllowNew = true;
            (this.gridFeedItemStructuredSnippet.DataSource as BindingSource).AddingNew += UcFeedItemStructuredSnippetTab_GridView_AddingNew;

        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの編集画面の表示
        private void gridFeedItemStructuredSnippet_SetupEditor(object sender, RowColEventArgs e)
        {
            // Only three columns get special editor handling; any other column keeps the grid's
            // default editor.
            switch (this.FlexGrid.Cols[e.Col].Name)
            {
                // When the text box dialog is in use (after a mouse click or F2), the in-cell
                // editor is closed at once, so the dialog stays the only place where the value is
                // entered.
                case "structuredSnippetValues":
                    // 入力画面の後、セルが編集モードまで行ってしまった場合、編集モードを解除（入力した文字で始まる編集は続ける）
                    if (_isShowTextBox) this.FlexGrid.FinishEditing();
                    break;
                // The Editor is cast to DateTimePicker because GridViewSetting gives the date
                // columns the DateTime type.
                case "startDate":
                    // DatetimePickerの最大値を設定
                    (this.FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2036, 12, 31);
                    break;
                case "endDate":
                    // DatetimePickerの最大値を設定
                    (this.FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2037, 12, 31);
                    break;
            }
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridで追加時のFeedItemIdの値の初期セットを行う
        private void UcFeedItemStructuredSnippetTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The bound list holds IDs, so a new grid row is added as ID -1; GetValueFromCache and
            // HandleFlexGridAfterEdit test for -1 to find the unsaved row.
            e.NewObject = (long)-1;
        }

        #endregion

        #region Grid Irregular Operation Measures

        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_BeforeMouseDownイベント（マウスダウン時フィルタ選択画面表示処理）
        private void gridFeedItemStructuredSnippet_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // The hit test tells the edit button, the header filter icon and plain cells apart
            // before the grid acts on the click.
            HitTestInfo hit = FlexGrid.HitTest(e.X, e.Y);
            if (hit.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
            {
                // The clicked cell is selected first so that SetValueOnGridButtonClick works on
                // that cell.
                FlexGrid.Select(hit.Row, hit.Column, false);
                if (SetValueOnGridButtonClick("feedItemId", hit.Row, hit.Column))
                {
                    // Cancelling stops the grid's own handling of the button when the value has
                    // already been set.
                    e.Cancel = true;
                }
                return;
            }

            // ヘッダ領域であり、左クリックされたイベント？
            if (hit.Row != 0 || hit.Column < 1 || e.Button != MouseButtons.Left)
            {
                // Filter popups open only on a left click in the header row outside the first
                // column.
                return;
            }
            // セル結合？
            if (hit.Type == HitTestTypeEnum.Cell)
            {
                // A click on the header cell body falls through to the grid and opens no filter.
                return;
            }
            if (hit.Type == HitTestTypeEnum.FilterIcon)
            {
                // フォーカスが外されてフィルタフォームが非表示となる前に（RowColChange抑制のため）
                e.Cancel = true;
                // Focus moves to txtLostFocus and back to the grid, so any open filter form loses
                // focus and hides before the new one appears.
                this.txtLostFocus.Focus();
                FlexGrid.Focus();

                string colName = FlexGrid.Cols[hit.Column].Name;
                // colNameのフィルタフォームが表示されていて（表示されてポップアップ→メニュー切り替えなど）
                FilterForm filterForm = null;
                // A cached form is reused only when it has a fixed filter value; it is then set up
                // again with that value. Otherwise it is dropped and a fresh form is built.
                if (this.dicFilterForm.ContainsKey(colName))
                {
                    FilterForm tmpFilterForm = this.dicFilterForm[colName];
                    // フィルタリング初期値指定が有る場合（遷移）は初期値をセットして出し直す
                    if (tmpFilterForm.FixedValue != null)
                    {
                        filterForm = tmpFilterForm;
                        filterForm.Setup(filterForm.FixedValue);
                    }
                    else
                    {
                        this.dicFilterForm.Remove(colName);
                    }

                }
                if (filterForm == null)
                {
                    // The new form is wired to hide on deactivate, to apply its filter on closing,
                    // and to fetch its choice list from this control.
                    filterForm = new FilterForm(colName);
                    filterForm.Deactivate += this.filter_Deactivate;
                    filterForm.FormClosing += this.filter_FormClosing;
                    filterForm.GetUnboundSelectListData += this.filter_GetUnboundSelectListData;
                    filterForm.SetupByColName(colName);
                    this.dicFilterForm.Add(colName, filterForm);
                }
                // The popup opens just below the header cell with its right edge near the column's
                // right edge. For example, a cell at screen X 400 with width 120 and a form 300
                // wide gives Left = 400 - 300 + 120 + 2 = 222.
                Rectangle rect = this.RectangleToScreen(FlexGrid.GetCellRect(hit.Row, hit.Column));
                filterForm.Top = rect.Y + ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Rows[hit.Row].HeightDisplay;
                filterForm.Left = rect.X - filterForm.Width + FlexGrid.Cols[hit.Column].Width + 2;
                filterForm.Show(this);
                filterForm.Activate();
            }
        }
        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_GetUnboundSelectListDataイベント（フィルターフォーム表示時のリストデータ取得）
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            // ②該当フィルタ以外で表示条件になっている条件でフィルタリングして、
            // ③セル結合を除去した値一覧を、該当フィルタに返す。
            string colName = (sender as FilterForm).ColName;

            // A separate cache list is built for the account, so listing filter choices leaves the
            // grid's own cache list unchanged.
            StructuredSnippetCacheList tmp = new StructuredSnippetCacheList(this.core.GetAccountId());
            // Sharing the parent's search condition limits the choices to rows the upper level
            // already shows.
            tmp.SearchCondition = core.searchCondition; // 親階層での検索条件と連動させる

            #region フィルター
            // フィルタ×他を複数項目で指定可能なように
            List<Criterion> list = (
                    from form in this.dicFilterForm.Values
                    where form.ColName != colName && form.FixedValue != null

                    select form.MakeCriterion()).ToList();
            // Only the other columns' active filters are applied, so this column shows every value
            // still reachable under them.
            tmp.GridFilter.AddRange(list);
            #endregion

            // フィルタリングして、値一覧を取得
            List<String> deduplicatedValue = tmp.Deduplication(colName, 500) as List<string>;
            // NULLは選択肢の最後に追加するため別にしておく。
            List<string> selectList = deduplicatedValue.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Null and empty values are reported as one blank flag rather than as list entries;
            // the third argument is true when more than 500 values came back.
            bool isExistBlank = deduplicatedValue.Where(r => string.IsNullOrEmpty(r)).Count() > 0;
            (sender as FilterForm).SetSelectFilter(selectList, isExistBlank, deduplicatedValue.Count > 500);
        }
        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_FormClosingイベント（フィルタ選択画面閉じられる前ののイベント）
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the owner form is closing the popup is really closed; in every other case
            // closing is cancelled and the popup is hidden for reuse.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            e.Cancel = true;
            (sender as FilterForm).Hide();

            // 現在のFilterFormキャッシュを検索、Valueで逆引き→Keyを使用しDictionaryから削除
            FilterForm filterForm = sender as FilterForm;
            // The dictionary is searched by value because the form knows its column but not its
            // entry; a missing entry leaves the default pair with a null Key.
            KeyValuePair<string, FilterForm> removeTarget = this.dicFilterForm.Where(kv => kv.Value == filterForm).FirstOrDefault();
            if (removeTarget.Key != null)
            {
                // A form with a fixed value stays cached, so its filter remains active and it can
                // reopen with that value.
                if (filterForm.FixedValue == null)
                {
                    this.dicFilterForm.Remove(removeTarget.Key);
                }
            }

            // ApplyFilters runs before the cache list is filtered against the form that was just
            // closed.
            FlexGrid.ApplyFilters();

            #region Grid絞込み処理
            ExecuteGridFilter(core.structuredSnippetCacheList, filterForm);
            #endregion Grid絞込み処理
        }
        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_Deactivateイベント（フィルタ選択画面がアクティブから非アクティブになるイベント）
        private void filter_Deactivate(object sender, EventArgs e)
        {
            // The parent form is activated both before and after hiding, so focus goes back to the
            // editor window instead of another application.
            this.ParentForm.Activate();
            (sender as FilterForm).Hide();

            this.ParentForm.Activate();
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridのグリッドの絞込み条件を初期化
        public override void ClearGridFilter()
        {
            // dicFilterForm is null-checked because this can run before any filter popup has been
            // created.
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }

            // Without a loaded cache list there is nothing to reset, so only the popups are
            // dropped.
            if (core.structuredSnippetCacheList == null)
            {
                return;
            }
            // Both the popup filters and the other filter list are cleared before the grid is
            // filtered again with no form.
            core.structuredSnippetCacheList.GridFilter.Clear();
            core.structuredSnippetCacheList.Filter.Clear();
            ExecuteGridFilter(core.structuredSnippetCacheList, null);
        }
        #endregion

        #region Called From Event

        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_GetUnboundValueイベント（仮想化対応）
        private void gridFeedItemStructuredSnippet_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // The grid asks for every visible cell here, so display values always come from the
            // cache list.
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの指定行に紐づくデータのDataRowを取得
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            // Grid rows include the fixed header rows; with one fixed row, grid row 1 maps to
            // cache index 0, and header rows return null.
            int cacheIndex = rowIdx - gridFeedItemStructuredSnippet.Rows.Fixed;

            if (cacheIndex > -1)
            {
                return this.core.structuredSnippetCacheList.Get(cacheIndex);
            }
            return null;
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの指定行列に相当する値を取得
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Row and column are both shifted past the fixed area, and header cells or the row
            // header column return an empty string.
            int cacheIndex = rowIdx - gridFeedItemStructuredSnippet.Rows.Fixed;
            int colIndex = colIdx - gridFeedItemStructuredSnippet.Cols.Fixed;

            if (cacheIndex > -1 && colIndex > -1)
            {
                // Values are looked up by column name, so the grid's column order does not need to
                // match the cache layout.
                string colName = this.gridFeedItemStructuredSnippet.Cols[colIdx].Name;

                // The ID list set by SetIdList sits behind the binding source; cast as IList<long>
                // it is null while nothing has been bound.
                var list = this.FeedItemStructuredSnippetViewEntitiesBindingSource.DataSource as IList<long>;

                // 解像度によってスクロールバーが再表示されない不具合を防ぐ為、現在Gridの先頭行を表示中（GridのindexOutOfRange対策）
                // 登録不備を防ぐ為、Gridの最終行が新規行ではない場合（NewRowでない場合）はブランクを返す。
                if (list == null || list.Count <= cacheIndex || (cacheIndex == list.Count - 1 && list[cacheIndex] == -1L))
                {
                    // With IDs [10, 20, -1] and one fixed row, grid row 3 gives cacheIndex 2, the
                    // last entry and -1, so the unsaved new row shows blank. Grid row 4 is past
                    // the list and is also blank.
                    return "";
                }

                // 否認理由は、カンマ区切りで返す
                if (colName == "disapprovalReasonCodes")
                {
                    // Stored codes are pipe separated, and empty parts are dropped, so "A|B||C" is
                    // shown as "A,B,C".
                    var tmp = Convert.ToString(this.core
                        .structuredSnippetCacheList[cacheIndex][colName])
                        .Split('|')
                        .Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", tmp);
                }

                return this.core.structuredSnippetCacheList[cacheIndex][colName];
            }
            return "";
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_SetUnboundValueイベント（変更伝達＝Grid側の手動変更、仮想化対応）
        private void gridFeedItemStructuredSnippet_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Same index shifts as GetValueFromCache, so a value set in a header cell is ignored.
            int cacheIndex = e.Row - gridFeedItemStructuredSnippet.Rows.Fixed;
            int colIndex = e.Col - gridFeedItemStructuredSnippet.Cols.Fixed;

            if (cacheIndex > -1 && colIndex > -1)
            {
                string colName = this.gridFeedItemStructuredSnippet.Cols[colIndex + 1].Name;

                var id = this.core.structuredSnippetCacheList.IdList[cacheIndex];
                var value = e.Value;

                if (colName == "scheduling" && value is string)
                {
                    // Scheduling text is turned to narrow (half-width) characters under the
                    // Japanese culture before it is stored.
                    value = Strings.StrConv(value.ToString(), VbStrConv.Narrow, this.core.CULTUREINFO_JP);
                }

                // Only saved rows are written into the cached DataRow; an empty value is stored as
                // DBNull. A new row (-1) has no cache row, so its value lives only in
                // LastSetUnboundValue.
                if (id != -1)
                {
                    this.core.structuredSnippetCacheList.Get(cacheIndex)[colName] = string.IsNullOrEmpty(Convert.ToString(value)) ? DBNull.Value : value;
                }
                // HandleFlexGridAfterEdit reads this value to decide whether a new row is kept and
                // what it is created with.
                this.LastSetUnboundValue = value;
            }
        }

        /// <summary>
        /// グリッド描画時に改行で区切られた値を「、」区切りで表示します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override  void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // The base drawing runs first; the text change below only applies to data rows.
            base.FlexGrid_OwnerDrawCell(sender, e);

            // Row 0 is the header and keeps its caption.
            if (e.Row <= 0) { return; }

            // 見出し以外

            if (e.Col == gridFeedItemStructuredSnippet.Cols["structuredSnippetValues"].Index
               || e.Col == gridFeedItemStructuredSnippet.Cols["reviewStructuredSnippetValues"].Index)
            {
                // Multi-line snippet values are stored with CRLF separators but drawn on one line,
                // so "a\r\nb" is shown as "a、b". Only the drawn text changes, not the stored
                // value.
                if (!string.IsNullOrEmpty(e.Text))
                {
                    var values = e.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    e.Text = String.Join("、", values);
                }
              
            }
        }
        #endregion

        #region Clled From Father Control

        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのHideCandidate_RowColChangeイベントハンドル（選択行変更時イベント）
        protected void gridFeedItemStructuredSnippet_RowColChange(object sender, EventArgs e)
        {
            // Combo lists are set up only when a single cell is selected, not for a range.
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 && this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }

        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_GridのSecret_ITEM_ComboCloseUpイベント（コンボボックスがクローズした時のイベント）
        private void gridFeedItemStructuredSnippet_ComboCloseUp(object sender, RowColEventArgs e)
        {
            // The closing grid is read from sender, so the handler uses whichever grid raised the
            // event.
            C1FlexGrid grd = sender as C1FlexGrid;

            // Date型の場合はクリアする
            if (grd[e.Row, e.Col] != null && grd[e.Row, e.Col].GetType() == typeof(DateTime))
            {
                // When the cell holds a DateTime after the combo closes, its content is cleared
                // and GridViewSetting runs again to restore column types and formats.
                grd.Clear(ClearFlags.Content, e.Row, e.Col); //指定セルの値クリア
                this.GridViewSetting();
            }
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの編集開始時の処理
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
                
                // 先頭行及び新規行は編集不可
                if (e.Row == 0 || this.FlexGrid.Rows[e.Row].IsNew)
                {
                    // The header row and the add-new row cannot be edited in place here.
                    e.Cancel = true;
                    return;
                }

                // 広告オプション（カテゴリ補足オプション）無効行
                if (Convert.ToString(this.FlexGrid[e.Row, "shape"]).Equals("2"))
                {
                    // Rows whose shape column is "2" cannot be edited.
                    e.Cancel = true;
                    return;
                }

            #region  項目ロックチェック          

            // Every edit start that gets past the row checks is logged, before the column lock
            // check.
            Logger.Log.Debug("「広告オプション（カテゴリ補足オプション）」の編集開始");

            // long.MinValue stands for "no feed item ID" in IsColumnEditable when the row has no
            // ID yet.
            long feedItemServiceId = long.MinValue;
                // 新規行の場合はmin値を設定しておく（新規行にはFeedItemServiceIdが未入力）
                if (Convert.ToString(this.FlexGrid[e.Row, "feedItemId"]) != "")
                {
                    feedItemServiceId = (long)(flexGrid[e.Row, "feedItemId"]);
                }

                string colName = flexGrid.Cols[e.Col].Name;
                // Per column locks for the feed item are checked by IsColumnEditable, which
                // decides whether editing may go on.
                e.Cancel = !this.IsColumnEditable(feedItemServiceId, colName);

            if (e.Cancel)
            {
                e.Cancel = true;
                return;
            }

            #endregion

            // 編集前の値をセッションのList<shape>.pastから登録前に戻すのに使う
            // 行列どちらでも動く事。
            this.CaptureGridBeforeValue(e);

                // 編集終了まで値をキャッシュ的に保持
                this.LastSetUnboundValue = "";

         
                #region 広告文プレビュー
                // Snippet values are edited in a modal dialog instead of in the cell.
                if (colName == "structuredSnippetValues")
                {
                    // This ToString call assumes the feedItemId cell is not null; an empty string
                    // marks an unsaved record.
                    bool isRecordNew = string.IsNullOrEmpty(flexGrid[e.Row, "feedItemId"].ToString());
                    // The flag is false when the edit began from a key other than F2; typing then
                    // edits in the cell for saved rows, while an unsaved row cancels the edit.
                    if (!_isShowTextBox)
                    {                       
                        if (isRecordNew) { e.Cancel = true; }
                        return;
                    }       

                    // 入力画面表示
                    var textBoxForm = new UcFeedItemStructuredSnippetTab_TextBox(
                        flexGrid,
                        e.Row,
                        e.Col,
                        isRecordNew
                       );

                        // Closing the dialog with anything other than OK cancels the edit, so
                        // nothing reaches HandleFlexGridAfterEdit as a change.
                        if (textBoxForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            e.Cancel = true;
                            return;
                        }
                    
                    
                }
                #endregion

                
            
        }
        #endregion
        #region Called From Parent Control

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの編集終了＆登録処理イベント
        /// <summary>
        /// グリッドの編集終了後DB保存処理
        /// </summary>
        /// <param name="flexGrid"></param>
        /// <param name="e"></param>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            
                // Each edit end is logged before the grid is frozen for the save work.
                Logger.Log.Debug("「広告オプション（カテゴリ補足オプション）」の編集終了＆DB 更新");

            // BeginUpdate stops repaints while the cache and bindings change; the finally block
            // always calls EndUpdate.
            FlexGrid.BeginUpdate();
            try
            {
                // rowIdx is the cache and ID list index of the edited row; colIdx is computed but
                // not read below.
                int rowIdx = e.Row - this.gridFeedItemStructuredSnippet.Rows.Fixed;
                int colIdx = e.Col - this.gridFeedItemStructuredSnippet.Cols.Fixed;
                // -1 in the ID list marks the row added through AddingNew.
                bool isRecordNew = this.core.structuredSnippetCacheList.IdList[rowIdx] == -1L;

               

                // A new row left with an empty value is removed from the ID list, except for the
                // snippet values column, whose dialog may already have written the value.
                if (isRecordNew && string.IsNullOrEmpty(Convert.ToString(this.LastSetUnboundValue)))
                {
                    // 見出し以外を対象にする
                    if (this.gridFeedItemStructuredSnippet.Cols["structuredSnippetValues"].Index != e.Col)
                    {
                        // CancelInsert drops the -1 entry and rebinds, so the empty new row
                        // disappears.
                        this.CancelInsert(flexGrid, rowIdx);
                    }

                    return;
                }

                // 新規行以外の場合、通常の編集でなければ「何もしない」or「GridにDB入力値をセットして終了」
                if (!isRecordNew && !flexGrid.IsCellCheckBox(e.Row, e.Col) && Convert.ToString(this.BeforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                {
                    // An unchanged value in an existing row (checkbox cells excepted) needs no
                    // save, so the cached value is cleared and the method returns.
                    this.LastSetUnboundValue = null;
                    return;
                }    

                // 入稿面：広告オプションの更新
                try
                {
                    // The validation DTO names the edited column and row, so OnValidFinished can
                    // reload and redraw just that row.
                    var validParam = new ValidTaskParamDTO()
                    {
                        finishedDelegate = this.OnValidFinished
                         ,
                        ucControl = this
                    };
                    validParam.colName.Add(flexGrid.Cols[e.Col].Name);
                    validParam.idListIdx.Add(e.Row - gridFeedItemStructuredSnippet.Rows.Fixed);

                    // A filled feedItemId marks a saved row, which is updated through core;
                    // otherwise a new record is created.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(flexGrid[e.Row, "feedItemId"])))
                    {
                        //編集行なので、DataSourceに反映は不要
                        var dr = GetDataRowFromCache(e.Row);

                        // The cached DataRow already holds the value written by SetUnboundValue,
                        // so it is passed to core as is.
                        this.core.FeedItemStructuredSnippetEdited(
                            dr,      //編集変更されたオブジェクトの値のみ持ったデータ行
                            this.core.GetAccountId(),
                            validParam
                            );

                        // The EditRow style marks the row as changed.
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];

                        // ペースト出来なかったセルに色を付けたログを消去
                        if (this.core.dicPasteErrBitsForTab.Count > 0)
                        {
                            // An edit clears the list of cells marked after a failed paste.
                            this.core.dicPasteErrBitsForTab.Clear();
                        }
                    }
                    else
                    {
                        //作成中のデータ行に追加
                        DataRow Row = new GridDataSet().FeedItemStructuredSnippetViewEntities.NewRow();
                        // The new record starts with only the edited column set, using the value
                        // kept from SetUnboundValue.
                        Row[flexGrid.Cols[e.Col].Name] = this.LastSetUnboundValue;

                        // Form view updates are paused while the new row is added and started
                        // again afterwards.
                        this.core.StopFormViewUpdate();

                        // ペースト出来なかったセルに色を付けたログを消去
                        if (this.core.dicPasteErrBitsForTab.Count > 0)
                        {
                            this.core.dicPasteErrBitsForTab.Clear();
                        }

                        // core adds the row to the grid data and starts validation with
                        // validParam.
                        this.core.SetAddGridDataSetFeedItemStructuredSnippet(
                            Row,
                            this,
                            validParam
                            );
                        // Updates restart only when the add returns; an exception skips this call
                        // and goes to the catch block.
                        this.core.StartFormViewUpdate();
                    }
                }
                catch
                {
                    // On any failure a new row is removed, and an existing cell gets back its
                    // value from before the edit.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.gridFeedItemStructuredSnippet[e.Row, "feedItemId"])))
                    {
                        this.CancelInsert(gridFeedItemStructuredSnippet, rowIdx);
                    }
                    else
                    {
                        this.gridFeedItemStructuredSnippet.SetData(e.Row, e.Col, Convert.ToString(this.BeforeEditValue));
                    }
                }


            }
            finally
            {
                this.FlexGrid.EndUpdate();
            }
            
        }

        /// <summary>
        /// 入力チェック完了アクション
        /// </summary>
        /// <param name="checkResult"></param>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            // The log shows the result and the index list of the rows checked.
            Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult + " idListIdx=" + param.idListIdx);
            // Nothing is reloaded when the check fails.
            if (checkResult)
            {
                foreach(var rowIdx in param.idListIdx)
                {
                    // Each checked row is reloaded from the store, so the cache has the saved
                    // values and check status.
                    this.core.structuredSnippetCacheList.Load(rowIdx);
                    // 入力チェック結果アイコンを再描画させる
                    this.FlexGrid.Rows[rowIdx + this.FlexGrid.Cols.Fixed].Invalidate();
                }
                // The shared check result view is then refreshed once for all rows.
                this.core.ss03_1.RefreshValidResult(false, true);
            }
            // The end is logged whatever the check result was.
            Logger.Log.Debug("OnValidFinished - 終了");
        }

        #endregion

        #region Logic Minute

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの新規行時、追加行DataSource要素削除処理
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            // rowIdx is a cache index; after removal ResetBindings(false) makes the grid read the
            // shorter list again without a schema change.
            this.core.structuredSnippetCacheList.IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            // The pending value is cleared so a later edit does not use it.
            this.LastSetUnboundValue = null;
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridのセルボタンクリック時にボタン有効チェックする処理
        private void gridFeedItemStructuredSnippetCellButton_Click(object sender, RowColEventArgs e)
        {
            // The cell button uses the same helper, keyed by feedItemId, as the edit button path
            // in BeforeMouseDown.
            this.SetValueOnGridButtonClick("feedItemId", e);
        }

        /// <summary>
        /// A mouse press is passed on to core and turns the dialog flag back on.
        /// </summary>
        private void gridFeedItemStructuredSnippet_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // core is told of the press before the flag is reset.
            this.core.OnGridMouseDown(sender, e);
            this._isShowTextBox = true;
        }
        #endregion

        #region MyRegion

        /// <summary>
        /// F2 keeps the dialog for snippet values; any other key switches to in-cell editing until
        /// the next mouse press.
        /// </summary>
        private void gridFeedItemStructuredSnippet_KeyDown(object sender, KeyEventArgs e)
        {
            _isShowTextBox = e.KeyCode == Keys.F2 ? true : false;
        }

        #endregion

        #region Grid Display Setting

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの表示前処理（プロパティ）
        internal override void GridViewSetting()
        {
            // This overwrites the designer edit options, dropping MultiCheck and
            // CycleOnDoubleClick.
            this.FlexGrid.EditOptions = EditFlags.AutoSearch |
                EditFlags.ExitOnLeftRightKeys |
                EditFlags.UseNumericEditor |
                EditFlags.EditOnRequest;
            // The first column cannot be resized.
            this.FlexGrid.Cols[0].AllowResizing = false;
            // Columns come from the stored layout, and AutoGenerateColumns stays off so the ID
            // list bound later adds no column of its own.
            this.gridFeedItemStructuredSnippet.AutoGenerateColumns = false;

            // 表示スタイルとグリッド名
            this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);

            // 日付系の入力時
            this.gridFeedItemStructuredSnippet.Cols["startDate"].DataType = typeof(DateTime);
            // Format "d" shows dates as short dates of the current culture.
            this.gridFeedItemStructuredSnippet.Cols["startDate"].Format = "d"; // yyyy/MM/dd
            this.gridFeedItemStructuredSnippet.Cols["endDate"].DataType = typeof(DateTime);
            this.gridFeedItemStructuredSnippet.Cols["endDate"].Format = "d"; // yyyy/MM/dd

            // 集計系のフォーマット
            this.gridFeedItemStructuredSnippet.Cols["targetCampaignCount"].DataType = typeof(decimal);
            // Format "N0" shows whole numbers with group separators, for example 1234567 as
            // 1,234,567.
            this.gridFeedItemStructuredSnippet.Cols["targetCampaignCount"].Format = "N0"; // 999,999,999
            this.gridFeedItemStructuredSnippet.Cols["targetAdGroupCount"].DataType = typeof(decimal);
            this.gridFeedItemStructuredSnippet.Cols["targetAdGroupCount"].Format = "N0"; // 999,999,999

            //grid内の列をマージした場合マージする
            this.core.MergeColmn(FlexGrid, "FeedItemStructuredSnippetViewEntities");
        }
        #endregion

        // Gridの表示データ設定
        internal void SetIdList(IList<long> idList)
        {
            // Setting null first makes the binding source rebind even when the same list instance
            // is passed again.
            this.FeedItemStructuredSnippetViewEntitiesBindingSource.DataSource = null;
            this.FeedItemStructuredSnippetViewEntitiesBindingSource.DataSource = idList;
            // AllowNew is turned on again after the new data source is set, so the add-new row
            // stays available.
            this.FeedItemStructuredSnippetViewEntitiesBindingSource.AllowNew = true;
        }

        // 入稿面：広告オプション（カテゴリ補足オプション）_Gridの入稿画面用の設定
        internal void InitializeGridSettings(CampaignEditor.Mediator.CoreLogic core)
        {
            // core must be set before registering the grid, because GridViewSetting and the event
            // handlers use it.
            this.core = core;
            // Registering the grid with the base class comes before the display settings are
            // applied to it.
            this.RegistFlexGrid(this.gridFeedItemStructuredSnippet);
            this.GridViewSetting();
        }

        // コンボボックスの表示の設定・リストの展開
        internal override void ComboboxSetting(int row, int col)
        {
            // Combo lists are filled only for the column the user enters, from the code master.
            if (col == this.FlexGrid.Cols["devicePreference"].Index)
            {
                var target = FlexGrid.Cols["devicePreference"];
                target.AllowEditing = true;
                // Device preference choices come from the code master entry
                // FeedItemService.DevicePreference.
                target.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("FeedItemService.DevicePreference");
            }
            else if (col == this.FlexGrid.Cols["scheduling"].Index)
            {
                // Scheduling gets an ellipsis cell button instead of a value list.
                var target = FlexGrid.Cols["scheduling"];
                target.AllowEditing = true;
                // In C1FlexGrid, a ComboList of "|..." gives an ellipsis button and keeps the cell
                // text editable.
                target.ComboList = "|" + "...";
            }
            else if (col == this.FlexGrid.Cols["structuredSnippetHeader"].Index)
            {
                // Header choices come from the code master entry
                // FeedItemService.StructuredSnippetHeader.
                var target = FlexGrid.Cols["structuredSnippetHeader"];
                target.AllowEditing = true;
                target.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("FeedItemService.StructuredSnippetHeader");
            }
            else
            {
                // Other columns get an empty ComboList, so no combo or button shows there.
                this.FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }
    }
}
