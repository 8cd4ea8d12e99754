/*
 * Shows a dialog that lets the user pick quick-link options from the active account and choose
 * between adding them and replacing with them. The grid is bound only to a list of row ids
 * (quickLinkCacheList.IdList), and every cell value is pulled on demand through GetUnboundValue
 * from the cache list. The checkbox column is the exception: its state lives in
 * dicCheckState_gridLinkTelSelectView, keyed by id, so checks survive searching, sorting and
 * filtering. DisplayComponentToGrid builds a fresh cache list from the search box, while sort and
 * filter handlers rewrite the current list's GridSort or GridFilter, clear its cache and rebind.
 * After OK, the caller reads GetSelectedOptionList and ReplaceAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Correlation;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using Column = C1.Win.C1FlexGrid.Column;
using CampaignEditor.Properties;
using CampaignEditor.UserControl.Basic;
using static CampaignEditor.DBAccess.DTO.SearchConditionDTO;

namespace CampaignEditor.SSForm.Option
{
    public partial class SS10_5 : BaseForm
    {
        #region メンバ
        // □メンバ宣言部

        private const string EditStyleName = "yellow";
        private Color EditColor;

        //未選択スタイルの名称
        private const string UnSelectStyleName = "UnSelect";

        // コアロジック
        private CoreLogic _core;

        //配信設定用
        private bool _campaignFlg;

        //キャッシュリスト
        Dictionary<long, bool> dicCheckState_gridLinkTelSelectView;
        /// <summary>
        /// Collects every id whose checkbox was written through SetUnboundValue, each id once,
        /// whatever its final state.
        /// </summary>
        List<long> editIdList_gridLinkTelSelectView;
        /// <summary>
        /// Source of both the id-to-row mapping and the row data. It is replaced only after a new
        /// list has loaded without error, so a failed search keeps the previous rows.
        /// </summary>
        CampaignEditor.DBAccess.Cache.ValidQuickLinkCacheList quickLinkCacheList;
        //フィルターフォーム管理リスト
        protected Dictionary<string, FilterForm> dicFilterForm_gridLinkTelSelectView;
        //検索条件の表示DTO
        private SearchConditionDTO searchDTO = SearchConditionDTO.CreateDefaultCondition();
        //最上位を一括変更：FEEDITEM_OPTION_SET
        private FeedItemOptionSetType _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
        /// <summary>
        /// Read by the caller once the dialog returns. It is ADD unless chkAllUpdate is checked, in
        /// which case it is REPLACE.
        /// </summary>
        public FeedItemOptionSetType ReplaceAll { get { return _replaceAll; } }
        /// <summary>
        /// Keys "0", "1" and "2" follow the combo item order, which the switch in
        /// DisplayComponentToGrid relies on. The field is static but is rebuilt by each instance's
        /// InitializeComboBox.
        /// </summary>
        private static Dictionary<string, string> dctSearchType;
        /// <summary>
        /// Back colour of the header cell at row 0, column 2, set through the "AllCheck" style in
        /// GridViewSetting_gridLinkTelSelectView.
        /// </summary>
        private Color FROZEN_COLUMN_TITLE_COLOR = Color.FromArgb(255, 225, 102);

        /// <summary>
        /// Index into imgSearch for LblClear. While this image shows, clicking the label does
        /// nothing.
        /// </summary>
        private const int SEARCH_BOX_MAGNIFY = 0;
        /// <summary>
        /// Index into imgSearch for LblClear. While this image shows, clicking the label clears the
        /// search box and reloads.
        /// </summary>
        private const int SEARCH_BOX_DELETE = 1;
        /// <summary>
        /// Unit suffix for lblSelectedCount. It must be set before SetButtonEnabled runs, because
        /// that method formats it into the label.
        /// </summary>
        private string unitText;
        #endregion

        #region 初期化
        //コンストラクタ
        public SS10_5()
        {
            // This constructor runs only the designer setup and the icon. _core, the dictionaries
            // and the cache list stay null, so the grid handlers need the internal constructor.
            InitializeComponent();
            Icon = Properties.Resources.frmIcon;
        }

        /// <summary>
        /// グリッドの表示列名一覧を取得する
        /// </summary>
        public IList<string> GetGridLinkTelSelectColumns()
        {
            // Keeps the GridDisplayStyles rows for "SetFormQuickLinkTelView" in the current UI
            // culture, orders them by orderId and returns their colName values.
            // SetColList_gridLinkTelSelectView lays out the columns in that order after the fixed
            // columns. If no row matches, the list is empty.
            return _core.GridDisplayStyles.AsEnumerable()
                .Where(g => g.Field<string>("gridName") == "SetFormQuickLinkTelView" && g.Field<string>("culture") == _core.appCultureInfo.Name)
                .OrderBy(g => g.Field<int>("orderId"))
                .Select(r => Convert.ToString(r["colName"]))
                .ToList();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal SS10_5(CoreLogic core, bool campflg)
        {
            // Must be assigned before DisplayComponentToGrid_gridLinkTelSelectView, which calls
            // _core.GetActiveTree and _core.GetAccountId.
            _core = core;
            //配信設定用
            _campaignFlg = campflg;
            // Starts in add mode to match chkAllUpdate, which is unchecked further down.
            _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

            // Creates the grid and attaches the designer's handlers. The subscriptions below need
            // the grid to exist first.
            InitializeComponent();

            Icon = Properties.Resources.frmIcon;

            // 最小サイズをデザイン時のサイズにしておく
            MinimumSize = Size;

            // Created before the first load, because the unbound-value and owner-draw handlers
            // read these as soon as the grid gets a data source.
            dicCheckState_gridLinkTelSelectView = new Dictionary<long, bool>();
            editIdList_gridLinkTelSelectView = new List<long>();

            //-------------------------------------------------
            // イベント登録
            //-------------------------------------------------
            this.gridLinkTelSelectView.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(gridLinkTelSelectView_BeforeSort);
            // Opens the per-column FilterForm popups when a header filter icon is clicked.
            this.gridLinkTelSelectView.BeforeMouseDown += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(gridLinkTelSelectView_BeforeMouseDown);
            // The grid holds only ids, so every displayed value comes from this handler and every
            // checkbox write goes through the SetUnboundValue handler.
            this.gridLinkTelSelectView.GetUnboundValue += new C1.Win.C1FlexGrid.UnboundValueEventHandler(gridLinkTelSelectView_GetUnboundValue);
            this.gridLinkTelSelectView.SetUnboundValue += new C1.Win.C1FlexGrid.UnboundValueEventHandler(gridLinkTelSelectView_SetUnboundValue);
            // Shows a tooltip with the position while the scroll thumb is dragged.
            this.gridLinkTelSelectView.ScrollOptions = ScrollFlags.ShowScrollTips;

            // Initial load. InitializeComboBox runs only afterwards, so this load uses whatever
            // text and combo selection the designer left.
            DisplayComponentToGrid_gridLinkTelSelectView();
            // The window title, the header label and the replace checkbox all use format strings
            // filled with the quick-link option name.
            var msg = core.GetDisplayValue("FeedItemRelation", "SelectFeedItemFormTitle");
            this.Text = string.Format(msg, core.GetDisplayValue("SetOptionTitle", "quickLink"));
            msg = core.GetDisplayValue("FeedItemRelation", "SelectFeedItemTitle");
            lblTitle.Text = string.Format(msg, core.GetDisplayValue("SetOptionTitle", "quickLink"));
            msg = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationReplace");
            chkAllUpdate.Text = string.Format(msg, core.GetDisplayValue("SetOptionTitle", "quickLink"));
            // Reapplies the column settings. This also covers the case where the load above
            // returned early without applying them.
            GridViewSetting(campflg);

            // 対象オプション0件の場合
            if (!(this.gridLinkTelSelectView.DataSource is IList<long> ids) || ids.Count == 0)
            {
                // 決定ボタンを無効化
                this.btnOK.Enabled = false;
            }
            // チェックボックス
            chkAllUpdate.Checked = false;
            // Setting the text raises TextChanged. DelAll_Cntrl ignores blank text, so the
            // magnifier image set next stays in place.
            txtSearch.Text = "";
            LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
            // Fills the search-type combo and selects index 1, so later searches default to the
            // quick-link option text.
            InitializeComboBox();

            // 選択件数表示
            unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");
            // Nothing is checked at this point, so OK ends up disabled and the label shows a count
            // of 0.
            this.SetButtonEnabled();
        }
        /// <summary>
        /// Replaces the designer's combo items with display values in a fixed order: 0 = option id,
        /// 1 = quick-link option, 2 = quick-link URL. DisplayComponentToGrid maps SelectedIndex
        /// with that same order.
        /// </summary>
        private void InitializeComboBox()
        {
            dctSearchType = new Dictionary<string, string>();
            dctSearchType.Add("0", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "optionId"));
            dctSearchType.Add("1", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "quickLinkOption"));
            dctSearchType.Add("2", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "quickLinkUrl"));
            // Clears the three items added from resources in InitializeComponent, so the list
            // holds only the items below.
            cbSerachType.Items.Clear();
            foreach (KeyValuePair<string, string> item in dctSearchType)
            {
                cbSerachType.Items.Add(item.Value);
            }
            // Three items are added here, so index 1 (quick-link option) is always selected.
            if (cbSerachType.Items.Count > 1)
            {
                cbSerachType.SelectedIndex = 1; //検索名
            }
        }
        #endregion


        #region グリッドイベント
        // ===================================================
        //■ヘッダのソートキーが押された際の処理
        // ===================================================
        /// <summary>
        /// ソートキー押下
        /// </summary>
        private void gridLinkTelSelectView_BeforeSort(object sender, SortColEventArgs e)
        {
            // フィルタ表示中の場合は発生しない処理
            string columnNm = gridLinkTelSelectView.Cols[e.Col].Name;
            // Sorting is ignored while this column's filter popup is open, so a header click aimed
            // at the popup does not reorder the rows.
            if (dicFilterForm_gridLinkTelSelectView.ContainsKey(columnNm) && dicFilterForm_gridLinkTelSelectView[columnNm].Visible)
            {
                return;
            }
            // The checkbox column never sorts. GridViewSetting also sets AllowSorting to false for
            // it.
            if (columnNm == "selector") return;

            // A new column always starts ascending. Only a second click on the column that is the
            // sole current sort key flips it. For example, quickLinkUrl ascending becomes
            // descending, while a click on quickLinkText gives quickLinkText ascending.
            SortDirection sortDirection = SortDirection.Ascending;

            // ソートしているカラムキー取得
            if (quickLinkCacheList.GridSort.Count == 1)
            {
                // クリックされたカラムが対象カラムの場合、ソート設定反転
                if (quickLinkCacheList.GridSort[0].ColumnName == gridLinkTelSelectView.Cols[e.Col].Name)
                {
                    // Flips the existing direction of the single sort key.
                    sortDirection = (quickLinkCacheList.GridSort[0].Direction == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending);
                }
            }
            // Sorting keeps at most one key. The old key is removed before the new one is added.
            quickLinkCacheList.GridSort.Clear();
            quickLinkCacheList.GridSort.Add(gridLinkTelSelectView.Cols[e.Col].Name, sortDirection);

            // Drops the cached rows so they are fetched again in the new order. Refresh then
            // repaints and pulls the values through GetUnboundValue.
            quickLinkCacheList.ClearCache(true);
            this.Refresh();

            //アイコンのクリア
            ShowSortIcon(gridLinkTelSelectView, new CacheListWrapper(quickLinkCacheList));

            //直接ソートを行うため、処理キャンセル
            e.Cancel = true;
        }

        /// <summary>
        /// 絞込みメニューの表示
        /// </summary>
        private void gridLinkTelSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // Finds which cell and which part of it the mouse is over, so only a header filter
            // icon opens a popup.
            HitTestInfo hti = gridLinkTelSelectView.HitTest(e.X, e.Y);

            // Only row 0, the header, is handled. Columns 0 to 2, which include the checkbox
            // column at 2, and any non-left button are ignored.
            if (hti.Row != 0) return;
            // ヘッダ以外でのクリック判定は無視
            if (hti.Column < 3 || e.Button != MouseButtons.Left) return;

            // 通常セルの場合、処理しない。
            if (hti.Type == HitTestTypeEnum.Cell) return;

            // A click on the header text falls through to the grid's normal handling, which is
            // sorting through BeforeSort.
            if (hti.Type == HitTestTypeEnum.FilterIcon)
            {
                // Stops the grid's own filter editor. The FilterForm below takes its place.
                e.Cancel = true;

                string columnNm = gridLinkTelSelectView.Cols[hti.Column].Name;

                FilterForm filter = null;
                // A form that already has an applied value (FixedValue) is reused and set up again
                // with that value. A form without one is removed here and rebuilt below.
                if (dicFilterForm_gridLinkTelSelectView.ContainsKey(columnNm))
                {
                    FilterForm form = dicFilterForm_gridLinkTelSelectView[columnNm];

                    // 適用中のフィルタがある場合は再利用する
                    if (form.FixedValue != null)
                    {
                        filter = form;
                        // Restores the popup's controls to the applied value before it is shown
                        // again.
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        // フィルタ未適用の場合、破棄して新規作成
                        dicFilterForm_gridLinkTelSelectView.Remove(columnNm);
                    }
                }

                // Reached on the first click for a column, or after a form with no applied value
                // was discarded.
                if (filter == null)
                {
                    // Deactivate hides the popup, FormClosing hides it and reapplies all filters,
                    // and GetUnboundSelectListData supplies the candidate values.
                    filter = new FilterForm(columnNm);
                    filter.Deactivate += new EventHandler(this.filter_Deactivate_gridLinkTelSelectView);        // DeActiveアクション紐付け
                    filter.FormClosing += new FormClosingEventHandler(this.filter_FormClosing_gridLinkTelSelectView);    //キャンセルアクション紐付け
                    filter.GetUnboundSelectListData += new EventHandler(this.filter_GetUnboundSelectListData_gridLinkTelSelectView);

                    // Prepares the popup for this column name. Its candidate values come from the
                    // GetUnboundSelectListData handler attached above.
                    filter.SetupByColName(columnNm);

                    // フィルターフォーム管理リストに登録
                    dicFilterForm_gridLinkTelSelectView.Add(columnNm, filter);
                }

                // ウィンドウの表示位置決め
                Rectangle rct = this.RectangleToScreen(gridLinkTelSelectView.GetCellRect(hti.Row, hti.Column));
                // The vertical position comes from Tools.GetCtrlHeight, given the grid and the
                // displayed height of the header row.
                filter.Top = Tools.GetCtrlHeight((C1FlexGrid)sender, ((C1FlexGrid)sender).Rows[hti.Row].HeightDisplay);
                // Puts the popup's right edge at the right edge of the header cell, plus 15
                // pixels.
                filter.Left = gridLinkTelSelectView.Location.X + rct.X - filter.Width + gridLinkTelSelectView.Cols[hti.Column].Width + 15;
                // The dialog owns the popup, so closing the dialog closes it with
                // CloseReason.FormOwnerClosing, which the FormClosing handler lets through.
                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// Fills the popup with the values the user can pick. The checkbox column gets the CHK_LIST
        /// values instead of data from the cache.
        /// </summary>
        private void filter_GetUnboundSelectListData_gridLinkTelSelectView(object sender, EventArgs e)
        {
            // Both the column name and the target form come from the sender, so one handler serves
            // every column's popup.
            string colName = (sender as FilterForm).ColName;
            if (colName == "selector")
            {
                (sender as FilterForm).SetSelectFilter(FilterForm.CHK_LIST, false, false);
                return;
            }
            // Asks the cache list for the column's distinct values, passing 500 as the limit.
            var resultList = quickLinkCacheList.Deduplication(colName, 500) as List<string>;
            // Separates real values from blank ones. A blank value becomes a single "empty" flag
            // instead of a list entry.
            var nonEmptyList = resultList.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // For example, { "a", "", null, "b" } gives the list { "a", "b" } and includeEmpty set
            // to true. The third argument reports whether more than 500 values came back.
            var includeEmpty = (resultList.Where(r => string.IsNullOrEmpty(r)).Count() > 0);
            (sender as FilterForm).SetSelectFilter(nonEmptyList, includeEmpty, resultList.Count > 500);

        }
        /// <summary>
        /// The dialog is closing and owns the popup, so the popup is allowed to close for real.
        /// </summary>
        private void filter_FormClosing_gridLinkTelSelectView(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing) return;

            // In every other case the close is cancelled and the form is only hidden, so the same
            // instance, with its applied value, can be reopened from the dictionary.
            e.Cancel = true;

            (sender as FilterForm).Hide();

            // The same form is looked up by reference, so its column key can be found.
            FilterForm filter = sender as FilterForm;

            //管理リストからFilterFormを破棄する
            KeyValuePair<string, FilterForm> listItem = dicFilterForm_gridLinkTelSelectView.Where(kv => kv.Value == filter).FirstOrDefault();
            if (listItem.Key != null)
            {
                // A popup closed without an applied value is dropped, so the header loses its
                // filter icon and the next click builds a fresh form.
                if (filter.FixedValue == null)
                    dicFilterForm_gridLinkTelSelectView.Remove(listItem.Key);
            }

            //複数カラムのフィルタリング計算し、非表示可否を決める
            gridLinkTelSelectView.ApplyFilters();
            // Rebuilds the data with every applied filter and passes this form, so its value can
            // be rolled back if the query fails.
            ExecuteGridFilter_gridLinkTelSelectView(filter);
        }
        /// <summary>
        /// グリッドのフィルタを装着し、結果でグリッドへ再表示する。
        /// </summary>
        /// <param name="lastForm"></param>
        public void ExecuteGridFilter_gridLinkTelSelectView(FilterForm lastForm)
        {
            // The filter set is rebuilt from scratch on every call, one criterion per form with an
            // applied value.
            quickLinkCacheList.GridFilter.Clear();
            foreach (FilterForm filter in dicFilterForm_gridLinkTelSelectView.Values)
            {
                if (filter.FixedValue != null)
                {
                    // The checkbox column has no database column. Its criterion is built from the
                    // current check states keyed by id.
                    Criterion criterion = filter.ColName == "selector" ?
                        filter.MakeCriterionForSelector(dicCheckState_gridLinkTelSelectView) : filter.MakeCriterion();
                    if (criterion != null)
                    {
                        quickLinkCacheList.GridFilter.Add(criterion);
                    }
                }
            }
            // The cache is cleared inside the try because the cache list can throw
            // TooManySqlVariablesException here for an oversized filter.
            try
            {
                quickLinkCacheList.ClearCache(true);
            }
            catch (TooManySqlVariablesException)
            {
                // Puts the last edited popup back to its previous value (BackupValue), so the
                // retry runs without the change that failed.
                if (lastForm != null)
                    lastForm.FixedValue = lastForm.BackupValue;
                // Shows warning W0143, then reruns the filtering with the restored values. The
                // retry passes null, so it has no form to roll back.
                _core.Message("Message", "W0143", this, MessageBoxButtons.OK);
                ExecuteGridFilter_gridLinkTelSelectView(null);
                return;
            }

            // Loads with the new filters, rebinds the id list, rebuilds the columns and reapplies
            // the column settings, because SetColList replaces the column names and captions.
            quickLinkCacheList.Load();
            SetIdList_gridLinkTelSelectView(quickLinkCacheList.IdList);
            SetColList_gridLinkTelSelectView(GetGridLinkTelSelectColumns());
            GridViewSetting_gridLinkTelSelectView();

            //アイコンのクリア
            ShowSortIcon(gridLinkTelSelectView, new CacheListWrapper(quickLinkCacheList));
        }

        /// <summary>
        /// Filter処理Deactive時処理
        /// </summary>
        private void filter_Deactivate_gridLinkTelSelectView(object sender, EventArgs e)
        {
            //親フォームをアクティブにする（非アクティブにしているので必要）
            this.Activate();
            // Hiding the popup when it loses focus works like a click-away close. Its applied
            // value is kept until FormClosing or a new search.
            FilterForm filter = (FilterForm)sender;
            //フィルタを非表示にする
            filter.Hide();
            //親フォームをアクティブにする（非アクティブにしているので必要）
            this.Activate();
        }
        #endregion

        #region ■未束縛列値取得／設定

        /// <summary>
        /// 未束縛列値取得
        /// </summary>
        private void gridLinkTelSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Column 2 is the checkbox column. Its value comes from the check-state dictionary,
            // not from the cache.
            if (e.Col == 2)
            {
                // Converts the grid row to a cache position. With one fixed header row, grid row 5
                // maps to IdList[4].
                int index = e.Row - gridLinkTelSelectView.Rows.Fixed;

                if (index > -1)
                {
                    // Rows without an entry in the dictionary show as unchecked. An entry is
                    // created when the box is first written.
                    long id = quickLinkCacheList.IdList[index];

                    if (!dicCheckState_gridLinkTelSelectView.ContainsKey(id))
                    {
                        // チェックなしで初期化
                        e.Value = false;
                    }
                    else
                    {
                        // チェック状態取得
                        e.Value = dicCheckState_gridLinkTelSelectView[id];
                    }
                }
            }
            else
            {
                // Every other column reads the cached row data.
                e.Value = GetValueFromCache_gridLinkTelSelectView(e.Row, e.Col);
            }
        }
        /// <summary>
        /// グリッドの表示位置とキャッシュのインデックスの差を計算して、キャッシュから値を取得する。
        /// </summary>
        /// <param name="rowIdx">グリッド表示位置</param>
        /// <param name="colIdx">グリッド表示位置</param>
        /// <returns></returns>
        private object GetValueFromCache_gridLinkTelSelectView(int rowIdx, int colIdx)
        {
            // Both indexes are shifted by the fixed row and column counts. Only the row offset r
            // is used for the lookup; the column is read by name.
            int r = rowIdx - gridLinkTelSelectView.Rows.Fixed;
            int c = colIdx - gridLinkTelSelectView.Cols.Fixed;
            if (r > -1 && c > -1)
            {
                // 列情報取得
                string column = gridLinkTelSelectView.Cols[colIdx].Name;

                // Values are served only while the grid is bound to an id list. During rebinding
                // an empty string is returned.
                if (gridLinkTelSelectView.DataSource is IList<long> mapping)
                {
                    // Positions at or past the end of the id list get an empty string, not an
                    // exception.
                    if (mapping.Count <= r)
                    {
                        // データがまだキャッシュされていないので空文字を返す。
                        return "";
                    }
                    // 不承認理由コードの | 区切りをカンマ区切りで結合する
                    if (column == "disapprovalReasonCodes")
                    {
                        // Turns the pipe-separated codes into comma-separated ones and drops empty
                        // pieces. For example, "A|B||C" becomes "A,B,C".
                        var result = Convert.ToString(quickLinkCacheList.Get(r)[column]).Split('|').Where(s => !string.IsNullOrEmpty(s));
                        return string.Join(",", result);
                    }
                    // Returns the cached row's value for this column name.
                    return quickLinkCacheList.Get(r)[column];
                }
                else
                {
                    // （暫定対応）列ごとにアクセスする場合にまだデータが準備されていないので空文字を返す。
                    return "";
                }
            }
            return "";
        }

        //-----------------------------------------
        // ■未束縛列値設定
        //-----------------------------------------
        /// <summary>
        /// 未束縛列値設定
        /// </summary>
        private void gridLinkTelSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {

            // Only the checkbox column can be written. Every other column is set read-only in
            // GridViewSetting_gridLinkTelSelectView.
            if (e.Col == 2)
            {
                int index = e.Row - gridLinkTelSelectView.Rows.Fixed;

                if (index > -1)
                {
                    // The state is stored by id, not by row, because sorting, filtering and
                    // searching move rows while ids stay the same.
                    long id = quickLinkCacheList.IdList[index];

                    if (!dicCheckState_gridLinkTelSelectView.ContainsKey(id))
                    {
                        // 無ければ追加
                        dicCheckState_gridLinkTelSelectView.Add(id, System.Convert.ToBoolean(e.Value));
                    }
                    else
                    {
                        // あれば入れ替え
                        dicCheckState_gridLinkTelSelectView[id] = System.Convert.ToBoolean(e.Value);
                    }

                    // The list is kept free of duplicates, so checking and unchecking the same row
                    // records its id once.
                    if (!editIdList_gridLinkTelSelectView.Contains(id))
                    {
                        //含まれていない場合追加
                        editIdList_gridLinkTelSelectView.Add(id);
                    }
                }
            }
        }


        #endregion

        #region 表示セット

        /// <summary>
        /// ソートアイコンを表示する
        /// </summary>
        /// <param name="flexGrid">対象FlexGrid</param>
        /// <param name="cacheListWrap">対象CacheList</param>
        protected void ShowSortIcon(C1FlexGrid flexGrid, CacheListWrapper cacheListWrap)
        {
            // Only the first sort key gets an icon. The column is found by name, so the key must
            // match a grid column name.
            if (cacheListWrap.GridSort.Count > 0)
            {
                flexGrid.ShowSortAt(cacheListWrap.GridSort[0].Direction == SortDirection.Ascending ? SortFlags.Ascending : SortFlags.Descending,
                flexGrid.Cols[cacheListWrap.GridSort[0].ColumnName].Index);
            }
        }
        #endregion

        #region 画面制御
        /// <summary>
        /// 表示された後に実行する処理
        /// </summary>
        private void SS10_5_Shown(object sender, EventArgs e)
        {
            // Puts keyboard focus in the grid once the dialog is visible.
            gridLinkTelSelectView.Focus();

        }

        /// <summary>
        /// Cancelボタン押下。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// OKボタン押下。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Takes the ids whose stored state is true. This includes checked rows currently
            // hidden by a search or filter.
            List<long> chkOptions = new List<long>();
            foreach (KeyValuePair<long, bool> item in dicCheckState_gridLinkTelSelectView.Where(p => p.Value == true))
            {
                chkOptions.Add(item.Key);
            }
            // More than 20 checked options shows warning W0129 and keeps the dialog open.
            if (chkOptions.Count > 20)
            {
                _core.Message("Message", "W0129", this, MessageBoxButtons.OK);
                return;
            }
            // Replace mode with exactly one checked option shows warning W0138 and keeps the
            // dialog open.
            if (chkAllUpdate.Checked == true && chkOptions.Count == 1)
            {
                _core.Message("Message", "W0138", this, MessageBoxButtons.OK);
                return;
            }
           
            // A confirmation (Q0011) is the last gate. Cancel leaves the dialog open with the
            // checks intact.
            if (_core.Message("Q0011", this) == DialogResult.Cancel)
            {
                return;
            }
            // Closes with OK. The caller then reads GetSelectedOptionList and ReplaceAll.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 検索タイプコンボの項目描画イベント
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The combo is owner-drawn (OwnerDrawVariable), so this handler paints each item's
            // text itself.
            ComboBox combo = sender as ComboBox;

            // Background描画
            e.DrawBackground();

            // 描画する項目を取得
            int index = e.Index;
            // An index of -1 or out of range means there is no item to paint, so only the
            // background is drawn.
            if (index < 0 || index >= combo.Items.Count)
            {
                return;
            }
            var item = combo.Items[index];
            // A null item is shown as "(null)" instead of throwing.
            var text = item == null ? "(null)" : item.ToString();
            // The brush uses the combo's text colour and is disposed after the item is drawn.
            using (var sb = new SolidBrush(combo.ForeColor))
            {
                // Uses ClearType grid fitting for the item text.
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, sb, e.Bounds);
            }
        }
        #endregion

        #region 画面項目 イベントハンドラ

        /// <summary>
        /// 画面上でKeyDownイベントが発生した時の動作
        /// </summary>
        private void SS10_5_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels and closes the dialog whichever control has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// フォーカスがフリー検索欄の時にEnterが押されたときに検索を行う。
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Splits the key from its modifiers, so Enter can be matched only when pressed without
            // Shift, Ctrl or Alt.
            Keys key = (keyData & Keys.KeyCode);
            Keys modifiers = (keyData & Keys.Modifiers);
            // Only the search box gets special keys. Every other control keeps the default
            // handling.
            if (ActiveControl != txtSearch)
            {
                //どれにもあてはまらなければ何もせず終了
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // A plain Enter runs the search. Returning true consumes the key, so it does not also
            // reach the form or the focused control.
            if (key == Keys.Enter && modifiers == Keys.None)
            {
                DisplayComponentToGrid_gridLinkTelSelectView();
                return true;
            }
            //どれにもあてはまらなければ何もせず終了
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //-----------------------------------
        // ■イベント
        // - フリー検索欄のクリア画像クリックイベント
        private void LblClear_Click(object sender, EventArgs e)
        {
            // While the magnifier image is shown there is no search to clear, so the click is
            // ignored.
            if (LblClear.ImageIndex == SEARCH_BOX_MAGNIFY)
            {
                // 現在検索画像クリックの場合は何も行わない
                return;
            }
            // Clearing the box and reloading gives the default, unfiltered condition.
            txtSearch.Text = "";
            DisplayComponentToGrid_gridLinkTelSelectView();
            // Sets the magnifier again, because DisplayComponentToGrid returns early without doing
            // so when the active tree is unavailable or the load fails.
            LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
        }

        /// <summary>
        /// Typing only switches to the clear image. The search itself runs on Enter, not on each
        /// keystroke.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Blanking the box by hand does not restore the magnifier. That happens only when a
            // search runs or the clear image is clicked.
            DelAll_Cntrl();
        }

        //-----------------------------------------
        // 一括更新ONOFFイベント
        //-----------------------------------------
        private void chkAllUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means replace mode, unchecked means add mode. btnOK_Click and the caller,
            // through ReplaceAll, read the result.
            if (chkAllUpdate.Checked == true)
            {
                _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_REPLACE;
            }
            else
            {
                _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            }
        }

        /// <summary>
        /// Runs for every painted cell. It sets each row's editability and grey style, then draws
        /// the filter icon on filtered header cells.
        /// </summary>
        protected void FlexGridTel_OwnerDrawCell_FilterIcon(object sender, OwnerDrawCellEventArgs e)
        {
            //承認ステータスが「審査」の場合は編集不可にする。
            if (e.Row > 0 && e.Col == 3)
            {
                // A row whose cached shape is 2 is locked when its column-3 cell is painted;
                // otherwise a locked row is unlocked. Locks are therefore applied row by row as
                // rows scroll into view.
                if (quickLinkCacheList.Get(e.Row - gridLinkTelSelectView.Rows.Fixed).shape == 2)
                {
                    gridLinkTelSelectView.Rows[e.Row].AllowEditing = false;
                }else if(!gridLinkTelSelectView.Rows[e.Row].AllowEditing)
                {
                    gridLinkTelSelectView.Rows[e.Row].AllowEditing = true;
                }
            }
            //未選択のセルをグレーアウトする。
            CellStyle unselectStyle = gridLinkTelSelectView.Styles[UnSelectStyleName];
            if (unselectStyle == null)
            {
                unselectStyle = gridLinkTelSelectView.Styles.Add(UnSelectStyleName);
                unselectStyle.BackColor = Color.LightGray;
            }
            // Locked rows are shaded grey. Setting Style to null puts an editable row back on the
            // default style.
            if (!gridLinkTelSelectView.Rows[e.Row].AllowEditing)
            {
                gridLinkTelSelectView.Rows[e.Row].Style = unselectStyle;
            }
            else
            {
                gridLinkTelSelectView.Rows[e.Row].Style = null;
            }
            //絞込ボタンの書き込み
            //------------------------------------------
            // ■処理本体
            //------------------------------------------
            //初期化
            C1FlexGrid flx = sender as C1FlexGrid;

            // A column counts as filtered only when it has a popup with an applied value.
            bool appliedFilter = false;

            string colNm = flx.Cols[e.Col].Name;
            if (dicFilterForm_gridLinkTelSelectView != null && dicFilterForm_gridLinkTelSelectView.ContainsKey(colNm) && dicFilterForm_gridLinkTelSelectView[colNm].FixedValue != null)
                appliedFilter = true;

            // The non-short-circuit & evaluates both sides. It is true only for the header row of
            // a filtered column.
            if (e.Row == 0 & appliedFilter)
            {
                // The default cell is drawn first and the icon is painted over it. Handled stops
                // the grid from drawing the cell a second time.
                e.Handled = true;
                e.DrawCell();

                // フィルターアイコンを書く
                Image img = Properties.Resources.filter_small;

                // Right-aligns the icon 1 pixel inside the cell. For a cell at X 100, width 80,
                // and a 16-pixel image, posX is 163. posY is 0 because the header is the top row.
                float posX = e.Bounds.X + e.Bounds.Width - img.Width - 1;
                float posY = 0;
                e.Graphics.DrawImage(img, posX, posY);
            }

        }
        #endregion

        #region 編集制御

        //選択が変わったらボタンを有効にするかを評価する
        private void gridLinkTelSelectView_CellChecked(object sender, RowColEventArgs e)
        {
            // A click on the header checkbox at row 0, column 2 checks or clears every row. Any
            // other check only recounts the selection.
            if (e.Row == 0 && e.Col == 2)
            {
                // Reads the header checkbox's new value, which AllCheck then applies to every row.
                bool chk = Convert.ToBoolean(gridLinkTelSelectView.GetData(e.Row, "selector"));
                this.AllCheck(chk);
            }
            else
            {
                SetButtonEnabled();
            }
        }
        /// <summary>
        /// Checks every row that is not locked.
        /// </summary>
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            AllCheck(true);
        }

        /// <summary>
        /// Clears every row, including locked ones.
        /// </summary>
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            AllCheck(false);
        }
        #endregion

        #region SelectView使用メソッド

        /// <summary>
        /// Runs only when _core reports an active tree. Otherwise the current rows and cache list
        /// stay as they are.
        /// </summary>
        internal void DisplayComponentToGrid_gridLinkTelSelectView()
        {
            SimpleComponentDTO children;
            if (_core.GetActiveTree(out children, false))
            {
                // A new cache list is built and loaded first, so a failure does not touch the one
                // the grid is showing.
                ValidQuickLinkCacheList newCacheList = new ValidQuickLinkCacheList(_core.GetAccountId());

                try
                {
                    // An empty box or no search type loads with the default condition.
                    // Whitespace-only text is not empty, so it is sent as a keyword.
                    if (txtSearch.Text == "" || cbSerachType.SelectedIndex == -1)
                    {
                        //検索ボックス画像非表示
                        LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
                        //フリー項目が指定されていない場合、空の条件をセットする。
                        searchDTO = SearchConditionDTO.CreateDefaultCondition();
                    }
                    else
                    {
                        //検索ボックス画像表示
                        LblClear.ImageIndex = SEARCH_BOX_DELETE;
                        //フリー検索条件がすでに登録されている場合、削除する。
                        searchDTO.FreeItems.Clear();

                        // Set from the combo index below.
                        SearchConditionType convertType = new SearchConditionType();
                        ComparingOperator convertStrSearch = new ComparingOperator();

                        //検索タイプコンボ選択項目により変換処理
                        string keyword = "";
                        //テキスト変換処理
                        keyword = txtSearch.Text;

                        // Maps the combo index to a search column in the same order as
                        // InitializeComboBox. Any other index falls back to quick-link option
                        // text.
                        switch (cbSerachType.SelectedIndex)
                        {
                            case 0:
                                convertType = SearchConditionType.OPTION_ID;
                                break;
                            case 1:
                                convertType = SearchConditionType.QUICK_LINK_OPTION;
                                break;
                            case 2:
                                convertType = SearchConditionType.QUICK_LINK_URL;
                                break;
                            default:
                                convertType = SearchConditionType.QUICK_LINK_OPTION;
                                break;
                        }
                        // Every free search is a partial match on the chosen column.
                        convertStrSearch = ComparingOperator.CONTAINS_PART;

                        //選択された検索条件をDTOにセットする
                        SearchConditionFreeItemDTO freeSearch = new SearchConditionFreeItemDTO(convertType, convertStrSearch, keyword);

                        //送信用の検索条件ＤＴＯにフリー検索条件を格納する
                        searchDTO.FreeItems.Add(freeSearch);
                    }
                    //取得した検索条件をCacheListにセットする。
                    newCacheList.SearchCondition = searchDTO;
                    // Any exception from building or loading the list shows error E0001 and keeps
                    // the previous list and rows.
                    newCacheList.Load();
                }
                catch (Exception)
                {
                    _core.Message("E0001", this);
                    return;
                }
                // The new list is swapped in only after it has loaded.
                quickLinkCacheList = newCacheList;

                // Every search discards all filter popups. The new list's GridFilter is empty,
                // while the check-state dictionary is kept, so checks persist across searches.
                InitVar_gridLinkTelSelectView();

                // 表示列の設定
                SetColList_gridLinkTelSelectView(GetGridLinkTelSelectColumns());
                // IDリストの設定
                SetIdList_gridLinkTelSelectView(quickLinkCacheList.IdList);

                GridViewSetting_gridLinkTelSelectView();
            }
        }

        /// <summary>
        /// Replaces the popup dictionary with an empty one.
        /// </summary>
        internal void InitVar_gridLinkTelSelectView()
        {
            //インスタンス生成
            dicFilterForm_gridLinkTelSelectView = new Dictionary<string, FilterForm>();
        }

        /// <summary>
        /// Sizes the grid to the fixed columns plus one per name. For example, 20 names and 1 fixed
        /// column give 21 columns, with the names at indexes 1 to 20.
        /// </summary>
        internal void SetColList_gridLinkTelSelectView(IList<string> colList)
        {
            //Flexの設定
            this.gridLinkTelSelectView.AutoGenerateColumns = false;

            this.gridLinkTelSelectView.Cols.Count = colList.Count + this.gridLinkTelSelectView.Cols.Fixed;
            for (int c = 0; c < colList.Count; c++)
            {
                // Name and caption are both set to the column name. Later lookups such as
                // Cols["selector"] and GetData(..., "selector") depend on the name.
                this.gridLinkTelSelectView.Cols[c + this.gridLinkTelSelectView.Cols.Fixed].Name = colList[c];
                this.gridLinkTelSelectView.Cols[c + this.gridLinkTelSelectView.Cols.Fixed].Caption = colList[c];
            }
        }

        /// <summary>
        /// The grid is unbound first, so assigning the list rebinds even when the same list
        /// instance is passed again.
        /// </summary>
        internal void SetIdList_gridLinkTelSelectView(IList<long> indexMapping)
        {
            this.gridLinkTelSelectView.DataSource = null;

            this.gridLinkTelSelectView.DataSource = indexMapping;
        }




        /// <summary>
        /// グリッドの表示設定を行う
        /// </summary>
        internal void GridViewSetting(bool campFlg)
        {
            GridViewSetting_gridLinkTelSelectView();
        }

        /// <summary>
        /// Every column named below must exist in the column list from GetGridLinkTelSelectColumns,
        /// because each one is looked up with Cols[name].
        /// </summary>
        private void GridViewSetting_gridLinkTelSelectView()
        {
            // Stretches the last column to fill the remaining width.
            gridLinkTelSelectView.ExtendLastCol = true;

            // 表示設定
            this.gridLinkTelSelectView.AutoGenerateColumns = false;
            // _core applies the stored display styles and names for "SetFormQuickLinkTelView". The
            // settings after this call override it for the listed columns.
            _core.SetGridDisplayStylesAndName(gridLinkTelSelectView, "SetFormQuickLinkTelView");

            // 編集可否の設定
            this.gridLinkTelSelectView.Cols["selector"].AllowEditing = true;

            // Every listed data column is read-only, leaving the checkbox column as the only
            // column where a value can change.
            this.gridLinkTelSelectView.Cols["statusDisp"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedItemId"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["accountId"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["quickLinkText"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["quickLinkUrl"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["devicePreference"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["phoneNumber"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["startDate"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["endDate"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["scheduling"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedAttributeTrackingUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["customParameters"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["campaignId"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["adGroupId"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["approvalStatus"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["disapprovalReasonCodes"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["dlDate"].AllowEditing = false;      // DL日時
            this.gridLinkTelSelectView.Cols["reflectedDate"].AllowEditing = false;      // 反映日時

            //表示項目↓操作マニュアルExcel「15.選択オプション画面仕様」参照
            this.gridLinkTelSelectView.Cols["statusDisp"].Visible = true;
            // Data columns for this dialog are shown.
            this.gridLinkTelSelectView.Cols["quickLinkText"].Visible = true;
            this.gridLinkTelSelectView.Cols["quickLinkUrl"].Visible = true;
            this.gridLinkTelSelectView.Cols["devicePreference"].Visible = true;      // 端末
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["feedAttributeTrackingUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["customParameters"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeTextValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeAdvancedUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeAdvancedMobileUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeTrackingUrlValue"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewCustomParameters"].Visible = true;
            //選択オプション画面では非表示項目
            this.gridLinkTelSelectView.Cols["feedItemTrackId"].Visible = false;
            this.gridLinkTelSelectView.Cols["phoneNumber"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributePhoneValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["calloutText"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeCalloutTextValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["structuredSnippetHeader"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewStructuredSnippetHeader"].Visible = false;
            this.gridLinkTelSelectView.Cols["structuredSnippetValues"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewStructuredSnippetValues"].Visible = false;

            // Shows counts with thousands separators, so 12345 is displayed as 12,345.
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].Format = "#,##0";
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].Format = "#,##0";
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].TextAlign = TextAlignEnum.RightCenter;
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].TextAlign = TextAlignEnum.RightCenter;

            // The checkbox column cannot be sorted. BeforeSort also returns early for it.
            this.gridLinkTelSelectView.Cols["selector"].AllowSorting = false; // ソート不可
            // Sets EditColor, an RGB colour.
            EditColor = Color.FromArgb(251, 236, 53);


            //-----------------------------------
            // ヘッダでソートさせないための設定
            //-----------------------------------

            // 全てチェックスタイル設定
            this.gridLinkTelSelectView.Cols.Frozen = 2;
            // Custom filtering on the checkbox column sends its popups down the selector path,
            // which filters by check state.
            this.gridLinkTelSelectView.Cols["selector"].AllowFiltering = AllowFiltering.Custom;
            this.gridLinkTelSelectView.Cols["selector"].AllowDragging = false;
            // The header of the checkbox column has no caption because the header cell holds the
            // select-all checkbox.
            this.gridLinkTelSelectView.Cols["selector"].Caption = "";

            //全選択のヘッダースタイル
            CellStyle acStyle = this.gridLinkTelSelectView.Styles["AllCheck"];
            // The style is created once. A bool DataType makes the header cell show a checkbox,
            // centred on the coloured header background.
            if (acStyle == null)
            {
                acStyle = this.gridLinkTelSelectView.Styles.Add("AllCheck");
                acStyle.DataType = typeof(bool);
                acStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                acStyle.BackColor = FROZEN_COLUMN_TITLE_COLOR;
                acStyle.Border.Color = SystemColors.ControlDark;
            }
            // Applies the style to the header of the checkbox column, which CellChecked treats as
            // select-all.
            this.gridLinkTelSelectView.SetCellStyle(0, 2, acStyle);
        }


        /// <summary>
        /// Returns the ids whose stored check state is true, including rows currently hidden by a
        /// search or filter. Unchecked rows stay in the dictionary as false and are skipped.
        /// </summary>
        public List<long> GetSelectedOptionList()
        {
            var request = new List<long>();
            foreach (KeyValuePair<long, bool> item in dicCheckState_gridLinkTelSelectView.Where(p => p.Value == true))
            {
                request.Add(item.Key);
            }
            return request;
        }

        /// <summary>
        /// フリー検索欄入力時にクリア画像を表示する
        /// </summary>
        public void DelAll_Cntrl()
        {
            // Only non-blank text switches LblClear to the clear image. Blank text leaves the
            // image as it is.
            if ("" != txtSearch.Text.Trim())
            {
                LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }
        }
        internal void SetButtonEnabled()
        {
            // The count is rebuilt from the dictionary on every call, so it stays correct after
            // sorting or reloading.
            int count = this.GetSelectedOptionList().Count;
            // OK is enabled only when at least one option is checked. The upper limit of 20 is
            // enforced in btnOK_Click.
            if (count == 0)
            {
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Enabled = true;

            }
            // 選択件数表示
            lblSelectedCount.Text = string.Format("{0:#,0} {1}", count, unitText);
        }

        /// <summary>
        /// Walks the grid rows below the single header row. Grid row r maps to cache position r-1.
        /// </summary>
        private void AllCheck(bool chk)
        {
            for (int r = 1; r < this.gridLinkTelSelectView.Rows.Count; r++)
            {
                if (chk)
                {
                    // Checking skips rows whose cached shape is 2. Unchecking clears every row,
                    // locked ones included.
                    if (quickLinkCacheList.Get(r-1).shape != 2)//審査ステータスのものは編集不可
                        this.gridLinkTelSelectView.SetCellCheck(this.gridLinkTelSelectView.Rows[r].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                else
                {
                    this.gridLinkTelSelectView.SetCellCheck(this.gridLinkTelSelectView.Rows[r].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
            }
            // Recounts once after all rows are changed, so the OK button and the count label
            // reflect the bulk change.
            SetButtonEnabled();
        }
        #endregion
    }
}
