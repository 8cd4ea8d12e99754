/*
 * Lets the user pick callout-text options in a grid and choose whether they are added or replace
 * existing ones; callers read the checked ids through GetSelectedOptionList and the mode through
 * ReplaceAll. The grid is bound to a ValidCalloutTextCacheList's IdList, and cell values are
 * pulled from that cache by row index through the unbound-value handlers. Check marks are kept in
 * a dictionary keyed by id rather than by row, so they survive searching, sorting and filtering.
 * Searching builds a new cache list, while header sorting and the per-column FilterForm popups
 * change the current cache's GridSort and GridFilter and reload or refresh it. OK checks the
 * number of checked ids and asks for confirmation before closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Properties;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.SSForm.Option
{
    public partial class frmOptionViewCalloutText : BaseForm
    {
        /// <summary>
        /// Supplies display strings, grid style rows, the active tree, the account id and message
        /// boxes; it is only set by the internal constructor.
        /// </summary>
        CampaignEditor.Mediator.CoreLogic _core;

        /// <summary>
        /// Check state of the selector column keyed by option id, not by grid row, so a mark stays
        /// with its option when rows are sorted, filtered or re-searched. Ids never toggled have no
        /// entry and read as unchecked.
        /// </summary>
        Dictionary<long, bool> dicCheckState_gridCalloutTextSelectView;
        /// <summary>
        /// Each id whose selector cell was written through the unbound set handler, recorded once
        /// in first-edit order.
        /// </summary>
        List<long> editIdList_gridCalloutTextSelectView;

        // 検索DTO
        SearchConditionDTO searchDTO = SearchConditionDTO.CreateDefaultCondition();

        #region カラーリング処理関係

        /// <summary>
        /// Background of the header checkbox cell in the selector column.
        /// </summary>
        private Color FROZEN_COLUMN_TITLE_COLOR = Color.FromArgb(255, 225, 102);

        /// <summary>
        /// Current source of the grid's rows; replaced whenever a search succeeds, and mutated in
        /// place by sorting and filtering. Grid row r (past the fixed rows) maps to IdList[r] and
        /// Get(r).
        /// </summary>
        ValidCalloutTextCacheList calloutTextCacheList;

        private const string EditStyleName = "yellow";
        private Color EditColor;

        /// <summary>
        /// Grid style given to rows whose editing is turned off in the owner-draw handler; it is
        /// created on first use with a light gray background.
        /// </summary>
        private const string UnSelectStyleName = "UnSelect";

        #endregion
        bool _campaignFlg;

        /// <summary>
        /// Add or replace mode chosen with chkAllUpdate; starts as add and follows the checkbox
        /// afterwards.
        /// </summary>
        public FeedItemOptionSetType ReplaceAll
        {
            get { return _replaceAll; }
        }

        FeedItemOptionSetType _replaceAll;

        #region "検索ボックスの虫眼鏡用に定義"

        //// 虫眼鏡の画像のインデックス
        private const int SEARCH_BOX_MAGNIFY = 0;
        //// ×印の画像のインデックス
        private const int SEARCH_BOX_DELETE = 1;
        /// <summary>
        /// Unit word shown after the selected-count number in lblSelectedCount.
        /// </summary>
        private string unitText;

        #endregion

        /// <summary>
        /// Leaves _core, the check-state dictionary and the cache list unset, so only the internal
        /// overload below prepares the form for real use.
        /// </summary>
        public frmOptionViewCalloutText()
        {
            this.InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
        }

        /// <summary>
        /// Reads the column order for the grid from the shared display-style table: rows for
        /// "SetFormQuickLinkTelView" in the current culture, ordered by orderId, returning each
        /// colName. GridViewSetting_gridCalloutTextSelectView looks columns up by name, so names
        /// such as "selector" and "calloutText" need to be in this list.
        /// </summary>
        public IList<string> GetGridCalloutTextSelectColumns()
        {
            return _core.GridDisplayStyles.AsEnumerable()
                .Where(g => g.Field<string>("gridName") == "SetFormQuickLinkTelView" && g.Field<string>("culture") == _core.appCultureInfo.Name)
                .OrderBy(g => g.Field<int>("orderId"))
                .Select(r => Convert.ToString(r["colName"]))
                .ToList();
        }
        /// <summary>
        /// campflg is stored and passed to GridViewSetting, which does not use it.
        /// </summary>
        internal frmOptionViewCalloutText(CampaignEditor.Mediator.CoreLogic core, bool campflg)
        {
            _core = core;
            _campaignFlg = campflg;
            _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            this.InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
            // Fixes the designed size as the smallest size the user can shrink the form to.
            this.MinimumSize = Size;

            this.dicCheckState_gridCalloutTextSelectView = new Dictionary<long, bool>();
            this.editIdList_gridCalloutTextSelectView = new List<long>();

            // These grid handlers are attached here rather than in the designer, so the grid only
            // gets custom sorting, filter popups and unbound values when this overload is used.
            gridCalloutTextSelectView.BeforeSort += gridCalloutTextSelectView_BeforeSort;
            gridCalloutTextSelectView.BeforeMouseDown += gridCalloutTextSelectView_BeforeMouseDown;
            gridCalloutTextSelectView.GetUnboundValue += gridCalloutTextSelectView_GetUnboundValue;
            gridCalloutTextSelectView.SetUnboundValue += gridCalloutTextSelectView_SetUnboundValue;

            gridCalloutTextSelectView.ScrollOptions = ScrollFlags.ScrollByRowColumn;

            // The first load runs before InitializeComboBox, while the search box is empty, so it
            // uses the default search condition.
            this.DisplayComponentToGrid_gridCalloutTextSelectView();

            string display;

            display = core.GetDisplayValue(
                "FeedItemRelation"
                , "SelectFeedItemFormTitle");
            // Each title string is a format template from the display table with one placeholder,
            // filled with the display name of callout text.
            this.Text = string.Format(display, core.GetDisplayValue("SetOptionTitle", "calloutText"));

            display = core.GetDisplayValue(
                "FeedItemRelation"
                , "SelectFeedItemTitle");
            lblTitle.Text = string.Format(display,core.GetDisplayValue("SetOptionTitle", "calloutText"));

            display = core.GetDisplayValue(
                "FeedItemRelation"
                , "FeedItemRelationReplace");
            this.chkAllUpdate.Text = string.Format(display, core.GetDisplayValue("SetOptionTitle", "calloutText"));

            this.GridViewSetting(campflg);

            // Before the first load the grid's data source is not an id list, so OK starts
            // disabled; SetButtonEnabled below recomputes it from the checked-id count either way.
            if (!(gridCalloutTextSelectView.DataSource is IList<long>) || ((IList<long>)gridCalloutTextSelectView.DataSource).Count == 0)
            {
                btnOK.Enabled = false;
            }

            //<contents name="プルダウン　選択項目名">
            this.chkAllUpdate.Checked = false;

            //<contents name="検索テキスト">
            this.txtSearch.Text = "";
            this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;

            //検索条件コンボボックス初期化
            InitializeComboBox();

            this.unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");
            // With no check marks yet the count shows zero and OK is disabled.
            this.SetButtonEnabled();
        }
        /// <summary>
        /// 検索条件コンボボックスの初期化
        /// </summary>
        private void InitializeComboBox()
        {
            // Keys are not used; only insertion order matters, because the combo index (0 for
            // option id, 1 for callout text) is what
            // DisplayComponentToGrid_gridCalloutTextSelectView switches on.
            Dictionary<string, string> searchTypeItems = new Dictionary<string, string>();
            searchTypeItems.Add("0", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "optionId"));
            searchTypeItems.Add("1", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "calloutText"));

            // Replaces the three items the designer loaded from resources with these two.
            this.cbSerachType.Items.Clear();
            foreach (KeyValuePair<string, string> pair in searchTypeItems)
            {
                this.cbSerachType.Items.Add(pair.Value);
            }
            // Defaults the search to callout text when both items are present.
            if (this.cbSerachType.Items.Count > 1)
            {
                this.cbSerachType.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// Sorts through the cache instead of the grid, and always cancels the grid's own sort at
        /// the end.
        /// </summary>
        private void gridCalloutTextSelectView_BeforeSort(object sender, SortColEventArgs e)
        {
            string name = this.gridCalloutTextSelectView.Cols[e.Col].Name;
            // While a filter popup for this column is open, the sort request belongs to the popup,
            // so it is ignored here.
            if (this.dicFilterForm_gridCalloutTextSelectView.ContainsKey(name) && dicFilterForm_gridCalloutTextSelectView[name].Visible)
            {
                // フィルターフォームのソートはフィルターのため、画面ソート対象外としている
                return;
            }

            // The checkbox column has no sort order.
            if (name == "selector")
            { 
                return;
            }

            SortDirection direction = SortDirection.Ascending;

            // Clicking the one column already sorted flips its direction; any other click starts
            // ascending. Example: sorted by calloutText ascending, clicking calloutText gives
            // descending, then clicking startDate gives startDate ascending.
            if (this.calloutTextCacheList.GridSort.Count == 1)
            {
                if (this.calloutTextCacheList.GridSort[0].ColumnName == this.gridCalloutTextSelectView.Cols[e.Col].Name)
                {
                    direction = this.calloutTextCacheList.GridSort[0].Direction == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
                }
            }

            // Only one sort column is kept at a time.
            this.calloutTextCacheList.GridSort.Clear();
            this.calloutTextCacheList.GridSort.Add(this.gridCalloutTextSelectView.Cols[e.Col].Name, direction);
            this.calloutTextCacheList.ClearCache(true);
            this.Refresh();

            // Shows the arrow for the first GridSort entry, since the grid's own sort, which would
            // draw it, is cancelled.
            this.ShowSortIcon(this.gridCalloutTextSelectView, new Correlation.CacheListWrapper(this.calloutTextCacheList));

            // Stops the grid reordering its rows itself, which would break the row-to-IdList
            // mapping the unbound handlers rely on.
            e.Cancel = true;
        }

        #region FilterForm

        /// <summary>
        /// フィルターフォームを扱う辞書
        /// key=対象列名、value=フィルターフォーム
        /// </summary>
        protected Dictionary<string, FilterForm> dicFilterForm_gridCalloutTextSelectView;

        /// <summary>
        /// Opens a FilterForm beside a header cell when its filter icon is clicked, reusing the
        /// column's form if it still holds a value.
        /// </summary>
        private void gridCalloutTextSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var hitInfo = this.gridCalloutTextSelectView.HitTest(e.X, e.Y);

            // Only left clicks on the header row act here, and only for columns from index 3 on,
            // which leaves out the leading fixed columns and the selector column.
            if (hitInfo.Row != 0 || hitInfo.Column < 3 || e.Button != MouseButtons.Left)
            {
                return;
            }

            if (hitInfo.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }
            
            if (hitInfo.Type == HitTestTypeEnum.FilterIcon)
            {
                // Cancelling keeps the grid from running its built-in filter editor.
                e.Cancel = true;

                var colName = this.gridCalloutTextSelectView.Cols[hitInfo.Column].Name;
                FilterForm subForm = null;

                if (this.dicFilterForm_gridCalloutTextSelectView.ContainsKey(colName))
                {
                    //Selectでの値追加時には固定値が再設定される為
                    FilterForm searchedForm = this.dicFilterForm_gridCalloutTextSelectView[colName];

                    //固定値があれば再利用
                    if (null != searchedForm.FixedValue)
                    {
                        subForm = searchedForm;
                        subForm.Setup(subForm.FixedValue);
                    }
                    else
                    {
                        this.dicFilterForm_gridCalloutTextSelectView.Remove(colName);
                    }
                }

                if (subForm == null)
                {
                    subForm = new FilterForm(colName);
                    subForm.Deactivate += this.filter_Deactivate_gridCalloutTextSelectView;
                    subForm.FormClosing += this.filter_FormClosing_gridCalloutTextSelectView;
                    subForm.GetUnboundSelectListData += this.filter_GetUnboundSelectListData_gridCalloutTextSelectView;

                    // The form asks for its value list through GetUnboundSelectListData, which
                    // reads it from the cache.
                    subForm.SetupByColName(colName);
                    this.dicFilterForm_gridCalloutTextSelectView.Add(colName, subForm);
                }
                    
                // Converts the header cell rectangle to screen coordinates so the popup can be
                // placed beside it.
                var location = this.RectangleToScreen(this.gridCalloutTextSelectView.GetCellRect(hitInfo.Row, hitInfo.Column));

                subForm.Top = Tools.GetCtrlHeight(sender as C1FlexGrid, (sender as C1FlexGrid).Rows[hitInfo.Row].HeightDisplay);
                // Places the popup so its right edge lines up near the clicked column's right
                // edge: grid X plus the cell's screen X, minus the form width, plus the column
                // width and a 15 pixel margin.
                subForm.Left = this.gridCalloutTextSelectView.Location.X + location.X - subForm.Width + this.gridCalloutTextSelectView.Cols[hitInfo.Column].Width + 15;
                // Shown with this form as owner, so the owner-closing reason in the FormClosing
                // handler lets it close with the dialog.
                subForm.Show(this);
                subForm.Activate();
            }
        }

        /// <summary>
        /// Fills a filter popup's value list from distinct cache values of its column.
        /// </summary>
        private void filter_GetUnboundSelectListData_gridCalloutTextSelectView( object sender, EventArgs e )
        {
            var colName = ( sender as FilterForm ).ColName;

            // The selector column filters on checked or unchecked instead of on values.
            if ( colName == "selector" )
            {
                ( sender as FilterForm ).SetSelectFilter( FilterForm.CHK_LIST, false, false );
                return;
            }

            // Requests distinct values of the column with 500 as the limit. Null and empty values
            // are left out of the list and reported as one flag instead. Example: ["A", "", null,
            // "B"] gives the list ["A", "B"] with the empty flag set.
            var list = this.calloutTextCacheList.Deduplication( colName, 500 ) as List<string>;
            var result = list.Where( r => r != null && !string.IsNullOrEmpty( r ) ).ToList();
            bool isExistEmpty = ( list.Where( r => string.IsNullOrEmpty( r ) ).Count() > 0 );

            ( sender as FilterForm ).SetSelectFilter( result, isExistEmpty, ( list.Count > 500 ) );
        }

        /// <summary>
        /// Closing a filter popup only hides it so it can be reused, then reapplies every filter.
        /// </summary>
        private void filter_FormClosing_gridCalloutTextSelectView(object sender, FormClosingEventArgs e)
        {
            // When the dialog itself closes, the popup is allowed to close for real.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            e.Cancel = true;
            (sender as FilterForm).Hide();

            var form = sender as FilterForm;

            // Looks up the dictionary entry for this form; when none matches, FirstOrDefault
            // returns a pair whose Key is null, so nothing is removed.
            var target = this.dicFilterForm_gridCalloutTextSelectView.Where(kv => kv.Value == form).FirstOrDefault();
            if (target.Key != null 
                && form.FixedValue == null
                 )
            {
                // A form with no value is a cleared filter and is dropped so it no longer counts.
                this.dicFilterForm_gridCalloutTextSelectView.Remove(target.Key);
            }

            this.gridCalloutTextSelectView.ApplyFilters();
            this.ExecuteGridFilter_gridCalloutTextSelectView(form);
        }

        /// <summary>
        /// Rebuilds GridFilter from every popup that holds a value, reloads the cache and rebinds
        /// the grid. lastForm is the popup just closed, used for rollback.
        /// </summary>
        public void ExecuteGridFilter_gridCalloutTextSelectView( FilterForm lastForm )
        {
            this.calloutTextCacheList.GridFilter.Clear();
            foreach (var form in dicFilterForm_gridCalloutTextSelectView.Values)
            {
                if (form.FixedValue != null)
                {
                    // The selector filter needs the current check-state dictionary, because check
                    // marks are not stored in the cache.
                    var cre = form.ColName == "selector"
                        ? form.MakeCriterionForSelector (dicCheckState_gridCalloutTextSelectView)
                        : form.MakeCriterion();
                    if (cre != null)
                    {
                        this.calloutTextCacheList.GridFilter.Add(cre);
                    }
                }
            }

            try
            {
                // Clearing the cache with the new filters is where a selection with too many SQL
                // variables is detected.
                this.calloutTextCacheList.ClearCache(true);
            }
            catch(TooManySqlVariablesException)
            {
                if ( lastForm != null )
                {
                    // Puts the last popup back to its previous value, then reruns with null so the
                    // retry touches no form's value.
                    lastForm.FixedValue = lastForm.BackupValue;
                }
                this._core.Message( "Message", "W0143", this, MessageBoxButtons.OK, MessageBoxIcon.None ); //SQLiteの最大変数数以上が選択されたためメッセージ表示
                // SQLiteの最大変数数以上にならないように、またロールバック
                ExecuteGridFilter_gridCalloutTextSelectView( null );
                return;
            }

            // Loads rows under the new filters; IdList then holds only matching ids, while check
            // state for hidden ids stays in the dictionary.
            this.calloutTextCacheList.Load();

            this.SetIdList_gridCalloutTextSelectView(this.calloutTextCacheList.IdList);
            this.SetColList_gridCalloutTextSelectView(this.GetGridCalloutTextSelectColumns());
            this.GridViewSetting_gridCalloutTextSelectView();
            this.ShowSortIcon(this.gridCalloutTextSelectView, new Correlation.CacheListWrapper(this.calloutTextCacheList));
        }

        /// <summary>
        /// Hides a popup when it loses focus and brings this form back to the front.
        /// </summary>
        void filter_Deactivate_gridCalloutTextSelectView(object sender, EventArgs e)
        {
            //at Gridへと合わせて処理コード追加
            this.Activate();

            (sender as FilterForm).Hide();

            this.Activate();
        }

        #endregion

        #region カスタム非バインド処理

        #region カスタム非バインド_GET
        /// <summary>
        /// Supplies cell values for the unbound grid. Column 2 is the selector checkbox, read from
        /// the check-state dictionary by the row's id; other columns come from the cache.
        /// </summary>
        private void gridCalloutTextSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            if (e.Col == 2)
            {
                // Rows before Rows.Fixed are the header, which maps to a negative index and gets
                // no value here.
                var row = e.Row - this.gridCalloutTextSelectView.Rows.Fixed;
                if (row > -1)
                {
                    var id = this.calloutTextCacheList.IdList[row]; ;
                    if (!dicCheckState_gridCalloutTextSelectView.ContainsKey(id))
                    {
                        e.Value = false;
                        return;
                    }
                    e.Value = dicCheckState_gridCalloutTextSelectView[id];

                }
            }
            else
            {
                e.Value = GetValueFromCache_gridCalloutTextSelectView(e.Row, e.Col);
            }
        }
        /// <summary>
        /// Maps a grid cell to the cache by subtracting the fixed rows and fixed columns, and
        /// returns "" for header cells or rows past the bound id list.
        /// </summary>
        private object GetValueFromCache_gridCalloutTextSelectView(int rowIdx, int colIdx)
        {
            var row = rowIdx - this.gridCalloutTextSelectView.Rows.Fixed;
            var col = colIdx - this.gridCalloutTextSelectView.Cols.Fixed;
            if (row > -1 && col > -1)
            {
                var colName = this.gridCalloutTextSelectView.Cols[colIdx].Name;

                var dataSource = this.gridCalloutTextSelectView.DataSource as IList<long>;
                if (dataSource != null && dataSource.Count > row)
                {
                    // Reason codes are stored separated by '|'; empty parts are dropped and the
                    // rest joined with commas. Example: "|A|B|" is shown as "A,B".
                    if (colName == "disapprovalReasonCodes")
                    {
                        //半角スペースのみだとトリムで省略されるので。
                        var disapprovalReasonDisp = Convert.ToString(this.calloutTextCacheList.Get(row)[colName]).Split('|').Where(s => (!string.IsNullOrEmpty(s)));
                        return string.Join(",", disapprovalReasonDisp);
                    }
                    else
                    {
                        return this.calloutTextCacheList.Get(row)[colName];
                    }
                }
            }

            return "";
        }
        #endregion

        #region カスタム非バインド_SET
        /// <summary>
        /// Stores a new check value for column 2 under the row's id, adding the key the first time,
        /// and records the id as edited once.
        /// </summary>
        private void gridCalloutTextSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            if (e.Col == 2)
            {
                var row = e.Row - this.gridCalloutTextSelectView.Rows.Fixed;
                if (row > -1)
                {
                    var id = this.calloutTextCacheList.IdList[row];
                    if (!dicCheckState_gridCalloutTextSelectView.ContainsKey(id))
                    {
                        dicCheckState_gridCalloutTextSelectView.Add(id, Convert.ToBoolean(e.Value));
                    }
                    else
                    {
                        dicCheckState_gridCalloutTextSelectView[id] = Convert.ToBoolean(e.Value);
                    }

                    if (!this.editIdList_gridCalloutTextSelectView.Contains(id))
                    {
                        this.editIdList_gridCalloutTextSelectView.Add(id);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region 文字列処理

        /// <summary>
        /// Only the first sort entry gets an arrow; nothing is drawn when no sort is set.
        /// </summary>
        protected void ShowSortIcon(C1FlexGrid flexGrid, Correlation.CacheListWrapper cacheListWrap)
        {
            if (cacheListWrap.GridSort.Count > 0)
            {
                flexGrid.ShowSortAt(
                    cacheListWrap.GridSort[0].Direction == SortDirection.Ascending ? SortFlags.Ascending : SortFlags.Descending,
                    flexGrid.Cols[cacheListWrap.GridSort[0].ColumnName].Index);
            }
        }

        #endregion



        #region "SS10.5イベント"

        /// --------------------------------------------------
        /// <summary>
        /// ウインドウ初期表示時処理(Shown)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">イベントクラス</param>
        /// <remarks></remarks>
        /// <history>
        /// Since  :2016/01/15
        /// </history>
        /// --------------------------------------------------
        private void SS10_5_Shown(object sender, EventArgs e)
        {
            // Gives the grid focus when the dialog appears so keyboard selection works at once.
            this.gridCalloutTextSelectView.Focus();
        }

        /// --------------------------------------------------
        /// <summary>
        /// キャンセルボタン押下時処理(clickイベント)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>対象物変更フォームを閉じる</remarks>
        /// <history>
        /// Since  :2016/02/17
        /// </history>
        /// --------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// --------------------------------------------------
        /// <summary>
        /// OKボタン押下時処理(clickイベント)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>対象物変更フォームを閉じる</remarks>
        /// <history>
        /// Since  :2016/02/17
        /// </history>
        /// --------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Gathers every checked id, including ids that the current search or filter hides.
            List<long> ids = new List<long>();
            foreach (var dic in dicCheckState_gridCalloutTextSelectView.Where(p => p.Value))
            {
                ids.Add(dic.Key);
            }

            // Example: 21 checked ids show warning W0129 and the dialog stays open.
            if (ids.Count > 20)
            {
                // 20行を超えるリンクを一挙に編集することはできません。
                _core.Message("Message", "W0129", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // Replace mode with exactly one checked id is turned away with warning W0246; replace
            // with two or more, or add with any count up to 20, goes on.
            if (chkAllUpdate.Checked
                && ids.Count == 1)
            {
                _core.Message("Message", "W0246", this, MessageBoxButtons.OK, MessageBoxIcon.None); //「一括置換機能」を使って、変更を行ってください。
                return;
            }


            // The confirmation prompt can still cancel and keep the dialog open.
            if (_core.Message("Q0011", this) == DialogResult.Cancel)
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// --------------------------------------------------
        /// <summary>
        /// コンボボックスのアイテムの描画を行う
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <history>
        /// Since  :2016/02/17
        /// </history>
        /// --------------------------------------------------
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The combo uses owner-draw, so each item's text is painted here with the combo's fore
            // color.
            ComboBox comboBox = sender as ComboBox;

            // 背景を描く
            e.DrawBackground();

            // 後はItem要素の描画
            int index = e.Index;
            // Index is -1 when there is no item to paint, for example the closed box with nothing
            // selected, so only the background is drawn.
            if (index < 0 || index >= comboBox.Items.Count)
            {
                return;
            }

            object item = comboBox.Items[index];
            string itemText = item == null ? "(null)" : item.ToString();

            using (SolidBrush brush = new SolidBrush(comboBox.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds);
            }
        }

        /// --------------------------------------------------
        /// <summary>
        /// 画面キー押下時動作(SS10.5)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/01/15
        /// </history>
        /// --------------------------------------------------
        private void SS10_5_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels and closes from whichever control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Enter in the search box runs the search instead of its normal handling; all other keys
        /// and controls fall through.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.ActiveControl != this.txtSearch)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Masking with 0xFFFF keeps the key code without the modifier bits, so only plain
            // Enter matches and Shift+Enter or Ctrl+Enter do not.
            int iKeyData = (int)keyData & 0xFFFF;
            Keys kfModKeys = keyData & Keys.Modifiers;
            if (iKeyData == (int)Keys.Enter
                && kfModKeys == Keys.None)
            {
                this.DisplayComponentToGrid_gridCalloutTextSelectView();
                // Returning true marks the key as handled so it goes no further.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// --------------------------------------------------
        /// <summary>
        /// ×ラベルクリック時処理(Clickイベント)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>検索条件のクリア処理</remarks>
        /// <history>
        /// Since  :2016/03/01
        /// </history>
        /// --------------------------------------------------
        private void LblClear_Click(object sender, EventArgs e)
        {
            // The image index is the box's state: the magnifier means no search is active, so a
            // click does nothing.
            if (this.LblClear.ImageIndex == SEARCH_BOX_MAGNIFY)
            {
                return;
            }

            //検索テキスト部クリア
            this.txtSearch.Text = "";

            //グリッド再表示
            DisplayComponentToGrid_gridCalloutTextSelectView();

            //虫眼鏡表示(初期化)
            this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
        }

        /// --------------------------------------------------
        /// <summary>
        /// 検索テキスト変更時処理(TextChangedイベント)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>検索条件取消ボタンの状態判定</remarks>
        /// <history>
        /// Since  :2016/03/01
        /// </history>
        /// --------------------------------------------------
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            //外部メソッド化
            DelAll_Cntrl();
        }

        #region "一括変更テンプレート型の追加"
        /// <summary>
        /// Keeps _replaceAll in step with the checkbox, which the constructor clears so the mode
        /// starts as add.
        /// </summary>
        private void chkAllUpdate_CheckedChanged(object sender, EventArgs e)
        {
            //CheckBoxのChekedがTrueならAllUpdate
            if (this.chkAllUpdate.Checked)
            {
                //通常更新
                this._replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_REPLACE;
            }
            else
            {
                //通常追加
                this._replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            }
        }

        #endregion

        #region - 17.08.10 ソート時のアイコン処理を無理やり追加
        /// <summary>
        /// OwnerDrawCallが描画される際に呼び出される
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <history>
        /// Since  :2016/03/22
        /// 
        /// Update :2017/08/10
        /// Topic  :ソート時のアイコン処理を追加
        /// </history>
        /// --------------------------------------------------
        protected void FlexGridTel_OwnerDrawCell_FilterIcon(object sender, OwnerDrawCellEventArgs e)
        {
            // For data rows, column 3's drawing turns row editing on or off from the cache row's
            // shape value, so a row with shape 2 cannot be checked.
            if (e.Row > 0 && (e.Col == 3))
            {
                // 審査ステータスがエラー(2)の場合は通常色(非アクティブ)にして、クリック不可にする
                // (並び順が調整されていない状態(ValidLinkCacheList_before_adjust)でないと、行番号の不整合が起きる)
                if (calloutTextCacheList.Get(e.Row - this.gridCalloutTextSelectView.Rows.Fixed).shape == 2)
                {
                    this.gridCalloutTextSelectView.Rows[e.Row].AllowEditing = false;

                }
                else if (!this.gridCalloutTextSelectView.Rows[e.Row].AllowEditing)
                {
                    this.gridCalloutTextSelectView.Rows[e.Row].AllowEditing = true;
                }
            }

            // The gray style is created the first time it is needed and reused after that.
            C1.Win.C1FlexGrid.CellStyle style = this.gridCalloutTextSelectView.Styles[UnSelectStyleName];
            if (style == null)
            {
                style = this.gridCalloutTextSelectView.Styles.Add(UnSelectStyleName);
                style.BackColor = System.Drawing.Color.LightGray;
            }

            // Gray rows are the ones with editing off; clearing Style on other rows undoes the
            // gray when a row becomes editable again.
            if (!this.gridCalloutTextSelectView.Rows[e.Row].AllowEditing)
            {
                this.gridCalloutTextSelectView.Rows[e.Row].Style = style;
            }
            else
            {
                this.gridCalloutTextSelectView.Rows[e.Row].Style = null;
            }


            var grid = sender as C1FlexGrid;
            bool isFilterEnable = false;
            var colName = grid.Cols[e.Col].Name;
            // A column counts as filtered when its popup exists and holds a FixedValue.
            if (this.dicFilterForm_gridCalloutTextSelectView != null
                && this.dicFilterForm_gridCalloutTextSelectView.ContainsKey(colName)
                && null != this.dicFilterForm_gridCalloutTextSelectView[colName].FixedValue)
            {
                isFilterEnable = true;
            }

            // カレントセルの場合は入力エリア以外の描画が行われないので、ヘッダの部分のみを再描画する。
            if (e.Row == 0 && isFilterEnable)
            {
                // Draws the header cell normally, then overlays the filter image at its right
                // edge. Example: bounds X=100, Width=80 and a 16 pixel image put it at x = 100 +
                // 80 - 16 - 1 = 163.
                e.Handled = true;
                e.DrawCell();

                Image img;
                img = Properties.Resources.filter_small;
                float x, y;
                x = e.Bounds.X + e.Bounds.Width - img.Width - 1;
                y = 0;
                e.Graphics.DrawImage(img, x, y);
            }
        }

        #endregion

        #region 選択処理関係

        /// <summary>
        /// The header cell of column 2 carries the AllCheck boolean style, so ticking it checks or
        /// clears every row; ticking a data row only updates the count and the OK button.
        /// </summary>
        private void gridCalloutTextSelectView_CellChecked(object sender, RowColEventArgs e)
        {
            if (e.Row == 0
                && e.Col == 2 //SELECTOR
                )
            {
                bool bChecked = Convert.ToBoolean(this.gridCalloutTextSelectView.GetData(e.Row, "selector"));
                this.AllCheck(bChecked);
            }
            else
            {
                this.SetButtonEnabled();
            }
        }

        /// --------------------------------------------------
        /// <summary>
        /// すべて選択ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/02/17
        /// </history>
        /// --------------------------------------------------
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            this.AllCheck(true);
        }

        /// --------------------------------------------------
        /// <summary>
        /// すべて解除ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントクラス</param>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/02/17
        /// </history>
        /// --------------------------------------------------
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            this.AllCheck(false);
        }

        #endregion


        #region "一覧表示作成に関する処理"

        /// <summary>
        /// Runs the search and rebuilds the grid from a new cache list; nothing happens when there
        /// is no active tree.
        /// </summary>
        internal void DisplayComponentToGrid_gridCalloutTextSelectView()
        {
            CampaignEditor.DBAccess.DTO.SimpleComponentDTO simpleComponent;

            if (_core.GetActiveTree(out simpleComponent, false))
            {
                ValidCalloutTextCacheList cacheList = new ValidCalloutTextCacheList(this._core.GetAccountId());

                // A failed load shows E0001 and returns before the field is replaced, so the
                // previous rows stay on screen.
                try
                {
                    //検索テキストを設定
                    if (txtSearch.Text == "" || cbSerachType.SelectedIndex == -1)
                    {
                        this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
                        this.searchDTO = SearchConditionDTO.CreateDefaultCondition();
                    }
                    else
                    {
                        this.LblClear.ImageIndex = SEARCH_BOX_DELETE;
                        // The condition holds at most one free item, a partial-match test on the
                        // chosen field.
                        this.searchDTO.FreeItems.Clear();
                        SearchConditionType type = SearchConditionType.CALLOUT_TEXT_OPTION;
                        ComparingOperator op = ComparingOperator.CONTAINS_PART;
                        string value = txtSearch.Text;

                        // Index 0 searches by option id; 1 and any other index search callout
                        // text.
                        switch (this.cbSerachType.SelectedIndex)
                        {
                            case 0:
                                type = SearchConditionType.OPTION_ID;
                                break;
                            case 1:
                                type = SearchConditionType.CALLOUT_TEXT_OPTION;
                                break;
                            default:
                                type = SearchConditionType.CALLOUT_TEXT_OPTION;
                                break;
                        }

                        SearchConditionFreeItemDTO freeItem = new SearchConditionFreeItemDTO(type, op, value);
                        this.searchDTO.FreeItems.Add(freeItem);
                    }

                    cacheList.SearchCondition = this.searchDTO;
                    cacheList.Load();
                }
                catch (Exception)
                {
                    this._core.Message("E0001", this);
                    return;
                }

                // The check-state dictionary is not cleared, so checks made before a search still
                // count in GetSelectedOptionList.
                this.calloutTextCacheList = cacheList;

                // Starts a new, empty set of filter popups, so filters from before the search no
                // longer apply.
                this.InitVar_gridCalloutTextSelectView();
                this.SetColList_gridCalloutTextSelectView(this.GetGridCalloutTextSelectColumns());
                this.SetIdList_gridCalloutTextSelectView(this.calloutTextCacheList.IdList);
                this.GridViewSetting_gridCalloutTextSelectView();
            }
        }

        internal void InitVar_gridCalloutTextSelectView()
        {
            this.dicFilterForm_gridCalloutTextSelectView = new Dictionary<string, FilterForm>();
        }

        internal void SetColList_gridCalloutTextSelectView(IList<string> colList)
        {
            this.gridCalloutTextSelectView.AutoGenerateColumns = false;
            // The column count is the named columns plus the fixed ones, and each name is written
            // from index Cols.Fixed on.
            this.gridCalloutTextSelectView.Cols.Count = colList.Count + this.gridCalloutTextSelectView.Cols.Fixed;
            for (int i = 0; i < colList.Count; i++)
            {
                this.gridCalloutTextSelectView.Cols[i + this.gridCalloutTextSelectView.Cols.Fixed].Name = colList[i];
                this.gridCalloutTextSelectView.Cols[i + this.gridCalloutTextSelectView.Cols.Fixed].Caption = colList[i];
            }
        }

        internal void SetIdList_gridCalloutTextSelectView(IList<long> indexMapping)
        {
            // Clearing first makes the grid rebind even when the same list instance is passed
            // again.
            this.gridCalloutTextSelectView.DataSource = null;
            this.gridCalloutTextSelectView.DataSource = indexMapping;
        }

        internal void GridViewSetting(bool campFlg)
        {
            this.GridViewSetting_gridCalloutTextSelectView();
        }

        private void GridViewSetting_gridCalloutTextSelectView()
        {

            // 最終カラムサイズを調整するかどうか
            this.gridCalloutTextSelectView.ExtendLastCol = true;

            //列の自動追加禁止
            this.gridCalloutTextSelectView.AutoGenerateColumns = false;

            // Applies the stored display styles for this grid name before the per-column settings
            // below change them.
            this._core.SetGridDisplayStylesAndName(this.gridCalloutTextSelectView, "SetFormQuickLinkTelView");

            // 行選択可否
            this.gridCalloutTextSelectView.Cols["selector"].AllowEditing = true;
            this.gridCalloutTextSelectView.Cols["statusDisp"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["feedItemId"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["calloutText"].AllowEditing = false;

            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeCalloutTextValue"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["devicePreference"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["startDate"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["endDate"].AllowEditing = false;

            this.gridCalloutTextSelectView.Cols["scheduling"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["approvalStatus"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["disapprovalReasonCodes"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["targetCampaignCount"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["targetAdGroupCount"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["dlDate"].AllowEditing = false;
            this.gridCalloutTextSelectView.Cols["reflectedDate"].AllowEditing = false;

            // 表示する項目とそうでない項目
            this.gridCalloutTextSelectView.Cols["calloutText"].Visible = true;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeCalloutTextValue"].Visible = true;


            // 下記については1.7_UI画面仕様_審査情報_119371に基づいて非表示とする。
            this.gridCalloutTextSelectView.Cols["quickLinkText"].Visible = false;
            this.gridCalloutTextSelectView.Cols["quickLinkUrl"].Visible = false;
            this.gridCalloutTextSelectView.Cols["phoneNumber"].Visible = false;
            this.gridCalloutTextSelectView.Cols["customParameters"].Visible = false;
            this.gridCalloutTextSelectView.Cols["feedItemTrackId"].Visible = false;
            this.gridCalloutTextSelectView.Cols["feedAttributeAdvancedUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["feedAttributeTrackingUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["structuredSnippetHeader"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewStructuredSnippetHeader"].Visible = false;
            this.gridCalloutTextSelectView.Cols["structuredSnippetValues"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewStructuredSnippetValues"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeAdvancedMobileUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeAdvancedUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributePhoneValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeTextValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeTrackingUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewFeedAttributeUrlValue"].Visible = false;
            this.gridCalloutTextSelectView.Cols["reviewCustomParameters"].Visible = false;


            // 数値型は右寄せ
            this.gridCalloutTextSelectView.Cols["targetCampaignCount"].Format = "#,##0";
            this.gridCalloutTextSelectView.Cols["targetAdGroupCount"].Format = "#,##0";

            this.gridCalloutTextSelectView.Cols["targetCampaignCount"].TextAlign = TextAlignEnum.RightCenter;
            this.gridCalloutTextSelectView.Cols["targetAdGroupCount"].TextAlign = TextAlignEnum.RightCenter;

            this.gridCalloutTextSelectView.Cols["selector"].AllowSorting = false;

            // 変更行着色用の色
            this.EditColor = Color.FromArgb(251, 236, 53);

            // Keeps the first two columns in place when scrolling sideways.
            this.gridCalloutTextSelectView.Cols.Frozen = 2;

            this.gridCalloutTextSelectView.Cols["selector"].AllowFiltering = C1.Win.C1FlexGrid.AllowFiltering.None;
            this.gridCalloutTextSelectView.Cols["selector"].AllowDragging = false;
            
            // ヘッダー部の設定
            this.gridCalloutTextSelectView.Cols["selector"].Caption = "";

            // A boolean style on the selector header cell turns it into a checkbox that drives the
            // check-all path in the CellChecked handler; the style is created once and reused on
            // later rebuilds.
            C1.Win.C1FlexGrid.CellStyle checkBox = this.gridCalloutTextSelectView.Styles["AllCheck"];
            if (checkBox == null)
            {
                checkBox = this.gridCalloutTextSelectView.Styles.Add("AllCheck");
                checkBox.DataType = typeof(bool);
                checkBox.ImageAlign = ImageAlignEnum.CenterCenter;
                checkBox.BackColor = FROZEN_COLUMN_TITLE_COLOR;
                checkBox.Border.Color = System.Drawing.SystemColors.ControlDark;
            }

            this.gridCalloutTextSelectView.SetCellStyle(0, 2, checkBox);

        }

        #endregion

        #region 選択ロジック

        /// <summary>
        /// Returns every id whose stored check state is true, in dictionary order, including ids
        /// the current search or filter hides.
        /// </summary>
        public List<long> GetSelectedOptionList()
        {
            List<long> ids = new List<long>();
            foreach (var dic in dicCheckState_gridCalloutTextSelectView.Where(p => p.Value))
            {
                ids.Add(dic.Key);
            }
            return ids;
        }

        #endregion


        /// --------------------------------------------------
        /// <summary>
        /// 検索条件クリアボタン使用可判定
        /// </summary>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/03/01
        /// </history>
        /// --------------------------------------------------
        public void DelAll_Cntrl()
        {
            //検索テキストが空でない場合
            if ("" != this.txtSearch.Text.Trim())
            {
                //取消ボタン表示
                this.LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }
        }

        /// --------------------------------------------------
        /// <summary>
        /// 画面表示設定
        /// </summary>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/02/17
        /// </history> 
        /// --------------------------------------------------
        internal void SetButtonEnabled()
        {
            // OK is enabled only when at least one id is checked.
            int selectedCount = this.GetSelectedOptionList().Count;
            if (selectedCount == 0)
            {
                this.btnOK.Enabled = false;
            }
            else
            {
                this.btnOK.Enabled = true;
            }

            // Shows the count with thousands separators and the unit word, for example 1234
            // checked ids as "1,234" followed by the unit.
            this.lblSelectedCount.Text = string.Format("{0:#,0} {1}", selectedCount, this.unitText);

        }




        #region "private method"
        /// <summary>
        /// Checks or clears column 2 for each row the grid shows; rows with shape 2 are skipped
        /// when checking but still cleared. Checked ids hidden by search or filter are not touched.
        /// </summary>
        private void AllCheck(bool chk)
        {
            //全行チェック
            int colIndex = 2;
            for (int rowIndex = 1; rowIndex < this.gridCalloutTextSelectView.Rows.Count; rowIndex++)
            {
                if (chk)
                {
                    // 審査ステータスがエラー(2)のものはチェックボックスにチェックが入らない
                    if (calloutTextCacheList.Get(rowIndex - 1).shape != 2)
                    {
                        this.gridCalloutTextSelectView.SetCellCheck(this.gridCalloutTextSelectView.Rows[rowIndex].Index, colIndex, CheckEnum.Checked);
                    }
                }
                else
                {
                    this.gridCalloutTextSelectView.SetCellCheck(this.gridCalloutTextSelectView.Rows[rowIndex].Index, colIndex, CheckEnum.Unchecked);
                }
            }
            this.SetButtonEnabled();
        }
        #endregion

    }
}
