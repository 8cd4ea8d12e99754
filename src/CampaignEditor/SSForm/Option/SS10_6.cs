/*
 * Shows a modal dialog in which the user ticks records from a ValidCallExtensionCacheList and
 * confirms them with OK; the caller then reads GetSelectedOptionList and ReplaceAll. The
 * C1FlexGrid is bound to the cache's IdList, so each grid row stands for one record id.
 * GetUnboundValue fills the checkbox column from dicCheckState_gridLinkTelSelectView, which is
 * keyed by that id, and fetches every other cell from the cache by row offset; check marks
 * therefore survive searches, sorts and filters. A search from the text box and combo box swaps in
 * a freshly loaded cache through DisplayComponentToGrid, while header clicks and FilterForm popups
 * rewrite GridSort or GridFilter on the current cache. Both reload paths reset the id list and the
 * column names and then reapply GridViewSetting_gridLinkTelSelectView.
 */
namespace CampaignEditor.SSForm.Option {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using CampaignEditor.Common;
    using CampaignEditor.DBAccess.Cache;
    using static CampaignEditor.DBAccess.CommonDbDataSet;
    using CampaignEditor.DBAccess.DTO;
    using static CampaignEditor.DBAccess.GridDataSet;
    using CampaignEditor.DBAccess.SqlBuilder;
    using CampaignEditor.UserControl.Basic;
    using C1.Win.C1FlexGrid;
    using CampaignEditor.SSForm.Correlation;
    using CampaignEditor.Properties;
    using System.Linq;
    using System.Drawing.Text;

    /// <summary>
    /// Selection dialog built on BaseForm; it does its work only when created through the
    /// constructor that takes a CoreLogic.
    /// </summary>
    public class SS10_6 : BaseForm {

        /// <summary>
        /// Mediator that supplies display strings, message boxes, the active tree, the account id
        /// and grid display styles; it stays null when the parameterless constructor is used.
        /// </summary>
        private CampaignEditor.Mediator.CoreLogic _core;

        /// <summary>
        /// Check state per record id. It is never cleared by a search, sort or filter, so ids that
        /// are no longer on screen still count as selected in GetSelectedOptionList and in the
        /// OK-button limit.
        /// </summary>
        private Dictionary<long, Boolean> dicCheckState_gridLinkTelSelectView = null;
        /// <summary>
        /// Ids whose checkbox was changed at least once, each stored only once, in the order they
        /// were first edited.
        /// </summary>
        private List<long> editIdList_gridLinkTelSelectView = null;
        /// <summary>
        /// Current data source for the grid. DisplayComponentToGrid replaces it only after a new
        /// cache has loaded without error, while sorting and filtering change its GridSort and
        /// GridFilter in place.
        /// </summary>
        private ValidCallExtensionCacheList callExtensionCacheList;

        /// <summary>
        /// Static map filled by InitializeComboBox. Entry "0" holds the option-id label and entry
        /// "1" the telephone label, matching combo indices 0 and 1 in DisplayComponentToGrid.
        /// </summary>
        private static Dictionary<string, string> dctSearchType = null;

        private const string EditStyleName = "yellow";
        private Color EditColor;

        /// <summary>
        /// Name of the light-grey row style that FlexGridTel_OwnerDrawCell_FilterIcon creates on
        /// first use and gives to rows that cannot be edited.
        /// </summary>
        private const string UnSelectStyleName = "UnSelect";

        private bool _campaignFlg = false;

        /// <summary>
        /// Background colour of the header checkbox cell, applied through the "AllCheck" style.
        /// </summary>
        private Color FROZEN_COLUMN_TITLE_COLOR = Color.FromArgb(255, 225, 102);

        /// <summary>
        /// Starts as ADD and is switched by chkAllUpdate_CheckedChanged; the caller reads it
        /// through ReplaceAll after the dialog closes.
        /// </summary>
        private FeedItemOptionSetType _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
        public FeedItemOptionSetType ReplaceAll {
            get { return _replaceAll; }
        }

        #region 検索条件取得オブジェクトの初期化
        /// <summary>
        /// DisplayComponentToGrid resets this to the default condition when the search box is
        /// empty; otherwise it clears FreeItems and adds exactly one free-text item.
        /// </summary>
        private SearchConditionDTO searchDTO = SearchConditionDTO.CreateDefaultCondition();
        #endregion 検索条件取得オブジェクトの初期化

        #region 画面定数

        // 虫眼鏡
        const int SEARCH_BOX_MAGNIFY = 0;
        // ×
        const int SEARCH_BOX_DELETE = 1;

        #endregion 画面定数

        /// <summary>
        /// Unit word shown after the number in lblSelectedCount. It is loaded before the first
        /// SetButtonEnabled call in the constructor.
        /// </summary>
        private string unitText;

        /// <summary>
        /// Filter popup per column name. InitVar replaces it on every search reload, so a new
        /// search starts with no column filters. An entry whose popup closes with a null FixedValue
        /// is removed.
        /// </summary>
        protected Dictionary<string, FilterForm> dicFilterForm_gridLinkTelSelectView;

        /// <summary>
        /// LynksQuickLink選択画面のインスタンス
        /// </summary>
        public SS10_6() {
            // Builds only the designer controls; it attaches no grid handlers and loads no data.
            this.InitializeComponent();
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;
        }

        /// <summary>
        /// Reads GridDisplayStyles rows for grid "SetFormQuickLinkTelView" in the current UI
        /// culture, sorts them by orderId and returns their colName values. The count of this list
        /// decides how many data columns the grid gets.
        /// </summary>
        public IList<string> GetGridLinkTelSelectColumns() {
            // 列名リストを取得
            return _core.GridDisplayStyles
                .AsEnumerable()
                .Where(g => g.Field<string>("gridName") == "SetFormQuickLinkTelView" && g.Field<string>("culture") == _core.appCultureInfo.Name)
                .OrderBy(g => g.Field<int>("orderId"))
                .Select(r => Convert.ToString(r["colName"]))
                .ToList<string>();
        }

        /// <summary>
        /// キーワードリンク選択画面のインスタンス
        /// </summary>
        /// <param name="core">Core。</param>
        internal SS10_6(CampaignEditor.Mediator.CoreLogic core, bool campflg) {
            // The core must be stored first, because DisplayComponentToGrid and GridViewSetting
            // below both use it.
            _core = core;
            _campaignFlg = campflg;
            this._replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            this.InitializeComponent();
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;

            // LynksHMonitor
            this.MinimumSize = this.Size;

            // チェック状態を保存する配列
            dicCheckState_gridLinkTelSelectView = new Dictionary<long, bool>();
            // Handlers attached here take over sorting, header mouse clicks and unbound cell reads
            // and writes; the designer wires only CellChecked and OwnerDrawCell.
            editIdList_gridLinkTelSelectView = new List<long>();
            gridLinkTelSelectView.BeforeSort += new SortColEventHandler(gridLinkTelSelectView_BeforeSort);
            gridLinkTelSelectView.BeforeMouseDown += new BeforeMouseDownEventHandler(gridLinkTelSelectView_BeforeMouseDown);
            gridLinkTelSelectView.GetUnboundValue += new UnboundValueEventHandler(gridLinkTelSelectView_GetUnboundValue);
            gridLinkTelSelectView.SetUnboundValue += new UnboundValueEventHandler(gridLinkTelSelectView_SetUnboundValue);
            gridLinkTelSelectView.ScrollOptions = ScrollFlags.ShowScrollTips;

            // グリッドビューの表示をセット。
            this.DisplayComponentToGrid_gridLinkTelSelectView();

            // 【フィードアイテム】説明文の見直し
            string displayValue = core.GetDisplayValue("FeedItemRelation", "SelectFeedItemFormTitle");
            // Each display template has a placeholder that receives the localised "telNo" label,
            // both for the window caption and for the title label.
            this.Text = String.Format(displayValue, core.GetDisplayValue("SetOptionTitle", "telNo"));
            displayValue = core.GetDisplayValue("FeedItemRelation", "SelectFeedItemTitle");
            this.lblTitle.Text = String.Format(displayValue, core.GetDisplayValue("SetOptionTitle", "telNo"));

            displayValue = core.GetDisplayValue("FeedItemRelation", "FeedItemRelationReplace");
            this.chkAllUpdate.Text = String.Format(displayValue, core.GetDisplayValue("SetOptionTitle", "telNo"));

            // グリッドビューの設定
            GridViewSetting(campflg);

            // グリッドビューの行数（＝データ件数）が０件の場合はＯＫボタンを押下不可にする
            if (!(gridLinkTelSelectView.DataSource is IList<long>) || ((IList<long>)gridLinkTelSelectView.DataSource).Count == 0) {
                // A failed or skipped load leaves the designer BindingSource as DataSource, which
                // is not an IList<long>, so OK stays disabled. SetButtonEnabled below sets it
                // again from the selection count.
                btnOK.Enabled = false;
            }

            // 全て選択チェックを初期化。
            this.chkAllUpdate.Checked = false;
            // Clearing the text raises TextChanged, but DelAll_Cntrl ignores blank text, so the
            // magnifier icon set next remains.
            this.txtSearch.Text = "";
            this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
            // The first load above ran before this, with an empty search box, so it used the
            // default search condition; the combo box is filled only now.
            InitializeComboBox();
            // The selected-count label needs this unit text, so it must be loaded before
            // SetButtonEnabled runs.
            unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");
            this.SetButtonEnabled();

            // 検索条件にフォーカスを設定
            txtSearch.Focus();
        }

        /// <summary>
        /// Replaces the three designer items with two entries taken from dctSearchType.
        /// </summary>
        void InitializeComboBox() {
            dctSearchType = new Dictionary<string, string>();
            dctSearchType.Add("0", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "optionId"));
            dctSearchType.Add("1", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "optionTel"));

            this.cbSerachType.Items.Clear();

            foreach (var item in dctSearchType) {
                this.cbSerachType.Items.Add(item.Value);
            }

            // Index 1 is the telephone entry, so a new dialog searches by telephone number unless
            // the user picks index 0, the option id.
            if (this.cbSerachType.Items.Count > 1) {
                this.cbSerachType.SelectedIndex = 1;
            }
        }

        #region gridLinkTelSelectView

        /// <summary>
        /// [準HOOK] キューブのソート時イベントハンドラ。
        /// </summary>
        private void gridLinkTelSelectView_BeforeSort(object sender, SortColEventArgs e) {

            // A header click on a column whose filter popup is open does not sort.
            if (dicFilterForm_gridLinkTelSelectView.ContainsKey(gridLinkTelSelectView.Cols[e.Col].Name) &&
                dicFilterForm_gridLinkTelSelectView[gridLinkTelSelectView.Cols[e.Col].Name].Visible) {
                return;
            }

            // The checkbox column is never sorted.
            if (gridLinkTelSelectView.Cols[e.Col].Name == "selector") {
                return;
            }

            // A click on the column that is the only current sort key flips its direction; any
            // other case starts Ascending. Example: clicking phoneNumber twice gives Ascending,
            // then Descending.
            SortDirection direction = SortDirection.Ascending;
            if (callExtensionCacheList.GridSort.Count == 1) {
                if (callExtensionCacheList.GridSort[0].ColumnName == gridLinkTelSelectView.Cols[e.Col].Name) {
                    direction = (callExtensionCacheList.GridSort[0].Direction == SortDirection.Ascending) ? SortDirection.Descending : SortDirection.Ascending;
                }
            }
            callExtensionCacheList.GridSort.Clear();
            callExtensionCacheList.GridSort.Add(gridLinkTelSelectView.Cols[e.Col].Name, direction);

            // The cache is cleared with the new sort key and the grid is repainted. Unlike the
            // filter path, no Load or DataSource reset follows here.
            callExtensionCacheList.ClearCache(true);
            this.Refresh();

            // ソートアイコンを表示する。
            ShowSortIcon(gridLinkTelSelectView, new CacheListWrapper(this.callExtensionCacheList));
            // Cancelling stops C1FlexGrid's own sort, which would reorder only the bound id list
            // and not the cache.
            e.Cancel = true;
        }

        /// <summary>
        /// [準HOOK] セルマウスボタン押下前イベント
        /// </summary>
        private void gridLinkTelSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e) {
            // Reacts only to a left click on a header cell from column 1 onwards, and only on the
            // filter icon area.
            var hInfo = gridLinkTelSelectView.HitTest(e.X, e.Y);

            // ヘッダー、IDカラム、左ボタン以外は処理なし
            if (hInfo.Row != 0 || hInfo.Column < 1 || e.Button != MouseButtons.Left) {
                return;
            }

            if (hInfo.Type == HitTestTypeEnum.RowHeader) {
                return;
            }

            if (hInfo.Type == HitTestTypeEnum.FilterIcon) {
                // (10) Step2
                // フィルタアイコンエリアを押下
                e.Cancel = true;
                string colName = gridLinkTelSelectView.Cols[hInfo.Column].Name;

                FilterForm filter = null;
                // A stored popup is reused only if it holds an active FixedValue, and it is set up
                // with that value; a popup without one is dropped and a fresh one is created.
                if (dicFilterForm_gridLinkTelSelectView.ContainsKey(colName)) {
                    FilterForm fixFilter = dicFilterForm_gridLinkTelSelectView[colName];
                    if (fixFilter.FixedValue != null) {
                        filter = fixFilter;
                        filter.Setup(filter.FixedValue);
                    } else {
                        dicFilterForm_gridLinkTelSelectView.Remove(colName);
                    }

                }
                // A new popup gets its deactivate, close and value-list handlers and is registered
                // under its column name before it is shown.
                if (filter == null) {
                    filter = new FilterForm(colName);
                    filter.Deactivate += new EventHandler(filter_Deactivate_gridLinkTelSelectView);
                    filter.FormClosing += new FormClosingEventHandler(filter_FormClosing_gridLinkTelSelectView);
                    filter.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData_gridLinkTelSelectView);
                    filter.SetupByColName(colName);
                    dicFilterForm_gridLinkTelSelectView.Add(colName, filter);
                }

                // 選択セルに合わせ、FilterFormの座標を決定する。表からはみ出る場合はフォームの右端を表の右端に合わせる。
                Rectangle cellRect = this.RectangleToScreen(gridLinkTelSelectView.GetCellRect(hInfo.Row, hInfo.Column));
                filter.Top = Tools.GetCtrlHeight(sender as C1FlexGrid, (sender as C1FlexGrid).Rows[hInfo.Row].HeightDisplay);
                filter.Left = this.gridLinkTelSelectView.Location.X + cellRect.X - filter.Width + gridLinkTelSelectView.Cols[hInfo.Column].Width + 15;
                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// (11) Step2
        /// FilterForm GetUnboundSelectListData Event
        /// セル(列)固有の情報を取得するために呼び出される。
        /// </summary>
        private void filter_GetUnboundSelectListData_gridLinkTelSelectView(object sender, EventArgs e) {
            // The checkbox column gets a checked/unchecked list. Other columns get up to 500
            // distinct cache values: non-empty ones become the list, blank ones set the "has
            // empty" flag, and the last flag is true only when more than 500 values come back.
            string colName = (sender as FilterForm).ColName;
            if (colName == "selector") {
                (sender as FilterForm).SetSelectFilter(FilterForm.CHK_LIST, false, false);
            } else {
                var valueList = this.callExtensionCacheList.Deduplication(colName, 500) as List<string>;
                List<string> unboundSelectList = valueList.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
                bool hasEmpty = valueList.Where(r => string.IsNullOrEmpty(r)).Count() != 0;
                (sender as FilterForm).SetSelectFilter(unboundSelectList, hasEmpty, valueList.Count > 500);
            }
        }

        /// <summary>
        /// (14)
        /// FilterForm FormClosing 時ハンドラ
        /// <remarks>RejectReasonフィルタ結果による絞込み条件が変更された後、FitlerなしのままListviewを更新する</remarks>
        /// </summary>
        private void filter_FormClosing_gridLinkTelSelectView(object sender, FormClosingEventArgs e) {
            // When the owning dialog closes, the popup is allowed to close for real.
            if (e.CloseReason == System.Windows.Forms.CloseReason.FormOwnerClosing) {
                return;
            }

            // Any other close is turned into Hide, so the popup instance can be reused on the next
            // click on that column.
            e.Cancel = true;
            (sender as FilterForm).Hide();

            FilterForm thisForm = sender as FilterForm;
            // A popup closed without a filter value is unregistered, so its header icon disappears
            // and the next click creates a new popup.
            KeyValuePair<string, FilterForm> lastForm = dicFilterForm_gridLinkTelSelectView.Where(kv => kv.Value == thisForm).FirstOrDefault();
            if (lastForm.Key != null && thisForm.FixedValue == null) {
                dicFilterForm_gridLinkTelSelectView.Remove(lastForm.Key);
            }

            this.gridLinkTelSelectView.ApplyFilters();
            ExecuteGridFilter_gridLinkTelSelectView(thisForm);
        }

        /// <summary>
        /// Rebuilds GridFilter from every registered popup that has a FixedValue. The checkbox
        /// column's criterion is built from dicCheckState_gridLinkTelSelectView and not from cache
        /// values.
        /// </summary>
        public void ExecuteGridFilter_gridLinkTelSelectView(FilterForm lastForm) {
            this.callExtensionCacheList.GridFilter.Clear();
            foreach (FilterForm filter in dicFilterForm_gridLinkTelSelectView.Values) {
                if (filter.FixedValue != null) {
                    // フィルタのキーと切り出すセルを適合させる。
                    Criterion criterion = (filter.ColName == "selector")
                        ? filter.MakeCriterionForSelector(this.dicCheckState_gridLinkTelSelectView)
                        : filter.MakeCriterion();
                    if (criterion != null) {
                        this.callExtensionCacheList.GridFilter.Add(criterion);
                    }
                }
            }
            // If clearing throws TooManySqlVariablesException, the last popup gets its BackupValue
            // back, W0143 is shown, and the filters are rebuilt once more with that restored
            // value.
            try {
                this.callExtensionCacheList.ClearCache(true);
            } catch (TooManySqlVariablesException) {
                if (lastForm != null) {
                    lastForm.FixedValue = lastForm.BackupValue;
                }
                _core.Message("Message", "W0143", (IWin32Window)this, MessageBoxButtons.OK, MessageBoxIcon.None);
                this.ExecuteGridFilter_gridLinkTelSelectView(null);
                return;
            }
            // After reloading, the DataSource is reset to the new IdList and the column names and
            // grid settings are reapplied, because rebinding changes the columns that
            // GridViewSetting looks up by name.
            this.callExtensionCacheList.Load();

            // 返ってきたデータからグリッドビューの列数を整合させる。
            SetIdList_gridLinkTelSelectView(this.callExtensionCacheList.IdList);
            SetColList_gridLinkTelSelectView(GetGridLinkTelSelectColumns());
            GridViewSetting_gridLinkTelSelectView();
            ShowSortIcon(gridLinkTelSelectView, new CacheListWrapper(this.callExtensionCacheList));
        }

        /// <summary>
        /// FilterForm Deactivate 時ハンドラ
        /// <remarks>FilterForm以外がActiveになったら閉じるようにするためのイベント</remarks>
        /// </summary>
        private void filter_Deactivate_gridLinkTelSelectView(object sender, EventArgs e) {
            // Activate is called before and after hiding, so this dialog stays the active window
            // when the popup loses focus.
            Activate();
            (sender as FilterForm).Hide();
            Activate();
        }

        /// <summary>
        /// グリッドを表示する前に呼ばれるイベント。
        /// cacheListから指定の場所の値を取り出して表示する。
        /// </summary>
        private void gridLinkTelSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e) {
            // UnboundColumn
            if (e.Col == 2) {
                // Column 2 is the checkbox column. The grid row minus the fixed rows gives the
                // IdList position; with one fixed row, row 1 maps to IdList[0]. Ids with no stored
                // state show unchecked.
                int rowIdx = e.Row - this.gridLinkTelSelectView.Rows.Fixed;
                if (rowIdx > -1) {
                    long accountId = callExtensionCacheList.IdList[rowIdx];
                    if (!this.dicCheckState_gridLinkTelSelectView.ContainsKey(accountId)) {
                        e.Value = false;
                    } else {
                        e.Value = this.dicCheckState_gridLinkTelSelectView[accountId];
                    }
                }
            } else {
                e.Value = this.GetValueFromCache_gridLinkTelSelectView(e.Row, e.Col);
            }
        }

        /// <summary>
        /// 指定された行、列に割り当てられる値を表示して良いかの判定
        /// 承認却下理由セルに対しては、却下理由をパイプで区切り、カラム、サブ列となっているので
        /// 空のものは除外しつつパイプ除外したものをつないで返す。
        /// </summary>
        private object GetValueFromCache_gridLinkTelSelectView(int rowIdx, int colIdx) {
            // Row and column are turned into offsets past the fixed rows and columns. Fixed cells,
            // a DataSource that is not an id list, and rows past its end all show an empty string.
            int rIdx = rowIdx - this.gridLinkTelSelectView.Rows.Fixed;
            int cIdx = colIdx - this.gridLinkTelSelectView.Cols.Fixed;
            if (rIdx > -1 && cIdx > -1) {
                string colName = this.gridLinkTelSelectView.Cols[colIdx].Name;
                IList<long> _refListDataSource = this.gridLinkTelSelectView.DataSource as IList<long>;
                if (_refListDataSource == null || _refListDataSource.Count <= rIdx) {
                    return "";
                }
                else if (colName == "disapprovalReasonCodes") {
                    var dispDisapprovalReasons = Convert.ToString(this.callExtensionCacheList.Get(rIdx)[colName]).Split('|')
                                                        .Where(s => !String.IsNullOrEmpty(s));
                    return String.Join(",", dispDisapprovalReasons);
                }
                else {
                    return this.callExtensionCacheList.Get(rIdx)[colName];
                }
            }

            // 普通の返し方
            return "";
        }

        /// <summary>
        /// グリッドの編集状態が変化し、その変化をGridの側から、編集用のオブジェクトにコミットする際に呼ばれる。
        /// editDicGridKeywordInfoにキーワードTEXTの変更値を記憶させる。
        /// </summary>
        private void gridLinkTelSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e) {
            // UnboundColumn
            if (e.Col == 2) {
                // Stores the new checkbox value for that row's record id and records the id in the
                // edit list once.
                int rowIdx = e.Row - this.gridLinkTelSelectView.Rows.Fixed;
                if (rowIdx > -1) {
                    long accountId = callExtensionCacheList.IdList[rowIdx];
                    if (!this.dicCheckState_gridLinkTelSelectView.ContainsKey(accountId)) {
                        this.dicCheckState_gridLinkTelSelectView.Add(accountId, Convert.ToBoolean(e.Value));
                    } else {
                        this.dicCheckState_gridLinkTelSelectView[accountId] = Convert.ToBoolean(e.Value);
                    }
                    if (!editIdList_gridLinkTelSelectView.Contains(accountId)) {
                        editIdList_gridLinkTelSelectView.Add(accountId);
                    }
                }
            }
        }

        #endregion gridLinkSelectView

        protected void ShowSortIcon(C1FlexGrid flexGrid, CacheListWrapper cacheListWrap) {
            // Shows the arrow only for the first sort key, and the grid must contain a column with
            // that key's name.
            if (cacheListWrap.GridSort.Count > 0) {
                flexGrid.ShowSortAt(cacheListWrap.GridSort[0].Direction == SortDirection.Ascending ? SortFlags.Ascending : SortFlags.Descending, flexGrid.Cols[cacheListWrap.GridSort[0].ColumnName].Index);
            }
        }

        /// <summary>
        /// SS10 LynksQuickLink選択の表示イベント
        /// </summary>
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.EventArgs
        /// </param>
        private void SS10_6_Shown(object sender, EventArgs e) {

            // Focus moves to the grid once the form is visible.
            this.gridLinkTelSelectView.Focus();

        }

        /// <summary>
        /// キャンセルボタンイベントハンドラ。
        /// 押下された場合はDialogResult.Cancelとし、画面を閉じる。
        /// </summary>
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.EventArgs
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// OKボタンイベントハンドラ
        /// 押下された場合はDialogResult.OKとし、選択したデータと共に画面を閉じる
        /// </summary>
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.EventArgs
        /// </param>
        private void btnOK_Click(object sender, EventArgs e) {

            // Counts every checked id, including ids hidden by the current search or filter. More
            // than 20 shows W0129 and keeps the dialog open; for example 21 is blocked and 20 goes
            // on to the confirmation.
            List<long> Selectedlist = new List<long>();

            foreach (var p in dicCheckState_gridLinkTelSelectView.Where(p => p.Value == true)) {
                Selectedlist.Add(p.Key);
            }

            if (Selectedlist.Count > 20) {
                _core.Message("Message", "W0129", (IWin32Window)this, MessageBoxButtons.OK, MessageBoxIcon.None);

                return;
            }
            else {
                // Only a non-Cancel answer to confirmation Q0011 closes the dialog with OK.
                var dialogResult = this._core.Message("Q0011", this);
                if (dialogResult == DialogResult.Cancel) {
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// コンボボックスの描画イベント
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.Windows.Forms.DrawItemEventArgs
        /// </param>
        /// </summary>
        private void OnComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {
            var cmb = sender as ComboBox;
            // The background is drawn before the index checks, so an empty combo (index -1) still
            // gets a cleared area.
            e.DrawBackground();

            int index = e.Index;

            if (index < 0) {
                return;
            }

            if (index >= cmb.Items.Count) {
                return;
            }

            object item = cmb.Items[index];

            // A null item is drawn as "(null)"; text uses ClearType grid fitting in the combo's
            // foreground colour.
            string strItem = item == null ? "(null)" : item.ToString();

            using (SolidBrush brush = new SolidBrush(cmb.ForeColor)) {

                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

                e.Graphics.DrawString(strItem, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// 画面のキーダウンイベント
        /// Escキー押下時処理
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.Windows.Forms.KeyEventArgs
        /// </param>
        /// </summary>
        private void SS10_6_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even while
            // a child control has focus.
            if (e.KeyCode.Equals(Keys.Escape)) {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }



        /// <summary>
        /// コンボボックスの処理を受け入れ
        /// コンボボックスの検索実行処理を追加
        /// <param name="sender">
        /// System.Windows.Forms.Message
        /// </param>
        /// <param name="keyData">
        /// System.Windows.Forms.Keys
        /// </param>
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // 検索テキストボックス以外ならば、親クラスを呼んで終わり。
            if (this.ActiveControl != this.txtSearch) {
                // Key handling is changed only while the search text box is active.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // The low 16 bits hold the key code and Keys.Modifiers holds Shift, Ctrl and Alt; only
            // Enter with no modifier runs the search.
            Int32 keyCode = (Int32)keyData & 0x0000FFFF;               // キーデータ取得             
            Keys modifiers = keyData & Keys.Modifiers;          // 修飾キー取得

            #region デリゲートの生成
            Action PerformSearch = delegate() {
                // グリッドの表示をセットする。
                this.DisplayComponentToGrid_gridLinkTelSelectView();
            };
            #endregion デリゲートの生成

            // キー押下情報（キーコード＋修飾キー）を見て処理を分岐する
            switch (keyCode) {
                case (int)Keys.Enter: // Enter
                    // 修飾キー無しの場合
                    switch ((int)modifiers) {
                        case (int)Keys.None:
                            PerformSearch();
                            // Returning true consumes Enter, so it is not passed on to base
                            // processing.
                            return true;
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 虫眼鏡クリックイベントハンドラ
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.EventArgs
        /// </param>
        /// </summary>
        private void LblClear_Click(object sender, System.EventArgs e) {
            // The label acts only while it shows the delete icon. It then clears the text, reloads
            // with the default condition and shows the magnifier again.
            if (this.LblClear.ImageIndex == SEARCH_BOX_MAGNIFY) {
                return;
            }

            this.txtSearch.Text = "";

            // グリッドの表示をセットする。
            this.DisplayComponentToGrid_gridLinkTelSelectView();

            this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;

        }

        /// <summary>
        /// 検索テキスト変更時イベントハンドラ
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.EventArgs e) {
            // Only switches to the delete icon; the magnifier comes back through
            // DisplayComponentToGrid or LblClear_Click.
            this.DelAll_Cntrl();
        }

        /// <summary>
        /// 全て選択チェック変更時イベントハンドラ
        /// <param name="sender">
        /// System.Object
        /// </param>
        /// <param name="e">
        /// System.EventArgs
        /// </param>
        /// </summary>
        private void chkAllUpdate_CheckedChanged(object sender, System.EventArgs e) {
            // Checked means REPLACE, unchecked means ADD, as read later through ReplaceAll.
            if (this.chkAllUpdate.Checked) {
                this._replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_REPLACE;
            } else {
                this._replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            }
        }

        protected void FlexGridTel_OwnerDrawCell_FilterIcon(object sender, OwnerDrawCellEventArgs e) {
            // While column 3 of a data row is drawn, the row's editability is set from its cache
            // record: shape 2 rows are locked and all others are unlocked.
            if (e.Row > 0 && e.Col == 3) {

                // 電番以外の行は選択不可。
                if (this.callExtensionCacheList.Get(e.Row - this.gridLinkTelSelectView.Rows.Fixed).shape == 2) {
                    this.gridLinkTelSelectView.Rows[e.Row].AllowEditing = false;
                } else {
                    if (!this.gridLinkTelSelectView.Rows[e.Row].AllowEditing) {
                        this.gridLinkTelSelectView.Rows[e.Row].AllowEditing = true;
                    }
                }
            }

            #region 行スタイルセット
            // 編集不可行スタイル
            CellStyle unselectStyle = this.gridLinkTelSelectView.Styles[UnSelectStyleName];
            // The grey style is created once and reused on later draws.
            if (unselectStyle == null) {
                unselectStyle = this.gridLinkTelSelectView.Styles.Add(UnSelectStyleName);
                unselectStyle.BackColor = Color.LightGray;
            }

            if (!this.gridLinkTelSelectView.Rows[e.Row].AllowEditing) {
                this.gridLinkTelSelectView.Rows[e.Row].Style = unselectStyle;
            } else {
                // The style is reset so an editable row does not keep grey from an earlier draw.
                this.gridLinkTelSelectView.Rows[e.Row].Style = null;    // リセットしとかないと使いまわしの影響で失敗する。
            }
            #endregion 行スタイルセット

            #region FilterAccess情報描画
            var g = sender as C1.Win.C1FlexGrid.C1FlexGrid;

            // カラム名を元にフィルタリングされているか
            bool isFiltered = false;
            string colName = g.Cols[e.Col].Name;
            // A column counts as filtered only while its registered popup holds a FixedValue.
            if (this.dicFilterForm_gridLinkTelSelectView != null
                && this.dicFilterForm_gridLinkTelSelectView.ContainsKey(colName)
                && this.dicFilterForm_gridLinkTelSelectView[colName].FixedValue != null) {
                isFiltered = true;
            }

            // ヘッダーカラムの使用
            if (e.Row == 0 && isFiltered) {
                // For a filtered header the cell is drawn first and the filter icon is painted on
                // top, 1 pixel from the right edge.
                e.Handled = true;
                e.DrawCell();

                // フィルタ済カラムに対してのみ
                Image i = Properties.Resources.filter_small;
                // Example: a header at X 300 with width 120 and a 12-pixel icon puts the icon at x
                // = 300 + 120 - 12 - 1 = 407.
                float x = e.Bounds.X + e.Bounds.Width - i.Width - 1;
                float y = 0;
                e.Graphics.DrawImage(i, x, y);
            }
            #endregion
        }

        /// <summary>
        /// 選択されたオプションのチェック
        /// </summary>
        private void gridLinkTelSelectView_CellChecked(object sender, RowColEventArgs e) {
            // Toggling the header checkbox at row 0, column 2 checks or clears every row; any
            // other check change only refreshes the OK button and the count.
            if (e.Row == 0 && e.Col == 2) {
                bool check = Convert.ToBoolean(gridLinkTelSelectView.GetData(e.Row, "selector"));
                AllCheck(check);
            }
            else {
                this.SetButtonEnabled();
            }
        }

        private void btnAllChoice_Click(object sender, EventArgs e) {
            // Uses the same path as the header checkbox, so shape 2 rows stay unchecked.
            AllCheck(true);
        }

        private void btnAllRelease_Click(object sender, EventArgs e) {
            AllCheck(false);
        }

        #region パブリックメソッド

        /// <summary>
        /// グリッドビューの表示をセットする。
        /// 編集画面．グリッドの表示初期化
        /// グリッドを検索
        /// 表の表示をセット
        /// </summary>
        internal void DisplayComponentToGrid_gridLinkTelSelectView() {
            SimpleComponentDTO treeInfo;
            // Without an active tree, nothing changes on screen.
            if (!_core.GetActiveTree(out treeInfo, false)) {
                return;
            }
            ValidCallExtensionCacheList newCacheList = new ValidCallExtensionCacheList(this._core.GetAccountId());
            // Any failure while building the condition or loading shows E0001 and keeps the
            // previous cache and grid unchanged.
            try {
                // 検索条件作成
                if (this.txtSearch.Text == "" || this.cbSerachType.SelectedIndex == -1) {
                    this.LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
                    this.searchDTO = SearchConditionDTO.CreateDefaultCondition();
                } else {
                    this.LblClear.ImageIndex = SEARCH_BOX_DELETE;
                    searchDTO.FreeItems.Clear();
                    SearchConditionType freetxtSeachType = SearchConditionType.OPTION_TEL;
                    ComparingOperator op = ComparingOperator.EQUAL;
                    string searchtxtvalue = this.txtSearch.Text;

                    switch (this.cbSerachType.SelectedIndex) {
                        case 0:
                            freetxtSeachType = SearchConditionType.OPTION_ID;
                            break;
                        case 1:
                            freetxtSeachType = SearchConditionType.OPTION_TEL;
                            break;
                        default:
                            freetxtSeachType = SearchConditionType.OPTION_TEL;
                            break;
                    }

                    SearchConditionFreeItemDTO freeText_dto = new SearchConditionFreeItemDTO(freetxtSeachType, op, searchtxtvalue);

                    searchDTO.FreeItems.Add(freeText_dto);
                }

                // グリッドデータ取得
                // フィードアイテムオブション紐付対象オブジェクト取得メソッドを呼び出し、キャッシュ化する関連のメソッドを呼び出し。
                newCacheList.SearchCondition = this.searchDTO;
                newCacheList.Load();

            } catch (Exception) {
                _core.Message("E0001", (IWin32Window)this);
                return;
            }
            // The new cache starts with no sort or filter, and InitVar drops the column filter
            // popups to match.
            this.callExtensionCacheList = newCacheList;

            InitVar_gridLinkTelSelectView();

            // グリッドビューに表示するデータをセット。
            SetColList_gridLinkTelSelectView(GetGridLinkTelSelectColumns());

            // グリッドビューに対して行を追加。
            SetIdList_gridLinkTelSelectView(this.callExtensionCacheList.IdList);

            // グリッドビューの設定
            GridViewSetting_gridLinkTelSelectView();
        }

        /// <summary>
        /// 内部変数の初期化。
        /// </summary>
        internal void InitVar_gridLinkTelSelectView() {

            // Replaces the map instead of clearing it, so popups created earlier are no longer
            // reached through it.
            dicFilterForm_gridLinkTelSelectView = new Dictionary<string, FilterForm>();
        }

        /// <summary>
        /// グリッドビューに表示するデータをセット。
        /// </summary>
        internal void SetColList_gridLinkTelSelectView(IList<string> colList) {
            // Column generation is turned off so binding the id list does not add columns.
            // Example: 40 names with 1 fixed column gives 41 columns, named at indices 1 to 40.
            this.gridLinkTelSelectView.AutoGenerateColumns = false;
            this.gridLinkTelSelectView.Cols.Count = colList.Count + this.gridLinkTelSelectView.Cols.Fixed;
            for (int idx = 0; idx < colList.Count; idx++) {
                this.gridLinkTelSelectView.Cols[idx + this.gridLinkTelSelectView.Cols.Fixed].Name = colList[idx];
                this.gridLinkTelSelectView.Cols[idx + this.gridLinkTelSelectView.Cols.Fixed].Caption = colList[idx];
            }
        }

        internal void SetIdList_gridLinkTelSelectView(IList<long> indexMapping) {
            // The DataSource is set to null first so the grid drops its previous binding before
            // binding the new list.
            this.gridLinkTelSelectView.DataSource = null;
            this.gridLinkTelSelectView.DataSource = indexMapping;
        }

        /// <summary>
        /// LynksQuickLink選択グリッドビューのデータ設定メソッド
        /// グリッドビューの表示をセットする事と、キャンペーン時の選択不可の項目色設定
        /// <param name="campFlg">
        /// キャンペーンかどうかのBool値
        /// </param>
        /// </summary>
        internal void GridViewSetting(bool campFlg) {
            // グリッドビューの設定
            GridViewSetting_gridLinkTelSelectView();
        }

        /// <summary>
        /// gridLinkTelSelectView
        /// グリッドビューの表示をセットする。
        /// </summary>
        private void GridViewSetting_gridLinkTelSelectView() {
            // Display styles are applied by grid name first; the column lookups after that expect
            // every listed column to exist in the display-style list.
            this.gridLinkTelSelectView.ExtendLastCol = true;
            this.gridLinkTelSelectView.AutoGenerateColumns = false;

            // 表示スタイルを設定する
            _core.SetGridDisplayStylesAndName(this.gridLinkTelSelectView, "SetFormQuickLinkTelView");      // ここで変更を反映する。

            this.gridLinkTelSelectView.Cols["selector"].AllowEditing = true;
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

            this.gridLinkTelSelectView.Cols["campaignId"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["adGroupId"].AllowEditing = false;

            this.gridLinkTelSelectView.Cols["approvalStatus"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["disapprovalReasonCodes"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["dlDate"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["reflectedDate"].AllowEditing = false;

            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["feedAttributeTrackingUrlValue"].AllowEditing = false;
            this.gridLinkTelSelectView.Cols["customParameters"].AllowEditing = false;

            // 表示制御
            // 初期表示
            this.gridLinkTelSelectView.Cols["statusDisp"].Visible = true;
            this.gridLinkTelSelectView.Cols["phoneNumber"].Visible = true;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributePhoneValue"].Visible = true;
            // 初期表示 Off
            this.gridLinkTelSelectView.Cols["quickLinkText"].Visible = false;
            this.gridLinkTelSelectView.Cols["quickLinkUrl"].Visible = false;
            this.gridLinkTelSelectView.Cols["devicePreference"].Visible = false;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["feedAttributeTrackingUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["customParameters"].Visible = false;
            this.gridLinkTelSelectView.Cols["feedItemTrackId"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeTextValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeAdvancedUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeAdvancedMobileUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeTrackingUrlValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewCustomParameters"].Visible = false;
            this.gridLinkTelSelectView.Cols["calloutText"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewFeedAttributeCalloutTextValue"].Visible = false;
            this.gridLinkTelSelectView.Cols["structuredSnippetHeader"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewStructuredSnippetHeader"].Visible = false;
            this.gridLinkTelSelectView.Cols["structuredSnippetValues"].Visible = false;
            this.gridLinkTelSelectView.Cols["reviewStructuredSnippetValues"].Visible = false;

            // #1622200 フィードアイテム共通選択 OveringのCTRが表示される
            // 選択グリッドの対象キャンペーン数及び対象広告グループに対して
            // 数値フォーマットを表示するようにする。
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].Format = "#,##0";
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].Format = "#,##0";
            this.gridLinkTelSelectView.Cols["targetCampaignCount"].TextAlign = TextAlignEnum.RightCenter;
            this.gridLinkTelSelectView.Cols["targetAdGroupCount"].TextAlign = TextAlignEnum.RightCenter;


            // Sorting is turned off for the checkbox column, matching the early return in
            // BeforeSort.
            this.gridLinkTelSelectView.Cols["selector"].AllowSorting = false;

            // 画面の編集色
            // グリッド画面の編集項目の色
            this.EditColor = Color.FromArgb(251, 236, 53);


            // 固定列数
            this.gridLinkTelSelectView.Cols.Frozen = 2;

            // フィルター設定
            this.gridLinkTelSelectView.Cols["selector"].AllowFiltering = AllowFiltering.Custom;

            // ドラッグ無効
            this.gridLinkTelSelectView.Cols["selector"].AllowDragging = false;

            // 全選択エリアにテキスト入力しない
            this.gridLinkTelSelectView.Cols["selector"].Caption = "";

            // The "AllCheck" style has a bool data type, so header cell (0, 2) is drawn as the
            // select-all checkbox that CellChecked reacts to.
            CellStyle allCheckStyle = this.gridLinkTelSelectView.Styles["AllCheck"];
            if (allCheckStyle == null) {
                allCheckStyle = this.gridLinkTelSelectView.Styles.Add("AllCheck");
                allCheckStyle.DataType = typeof(bool);
                allCheckStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                allCheckStyle.BackColor = this.FROZEN_COLUMN_TITLE_COLOR;
                allCheckStyle.Border.Color = System.Drawing.SystemColors.ControlDark;
            }
            this.gridLinkTelSelectView.SetCellStyle(0, 2, allCheckStyle);

        }

        /// <summary>
        /// Dictに保存されている情報からTELリストを作成して返す。
        /// </summary>
        /// <returns>選択されたIDのリスト</returns>
        public List<long> GetSelectedOptionList() {
            // Returns every id whose stored state is true, whether or not it is on screen now.
            List<long> Selectedlist = new List<long>();

            foreach (var p in dicCheckState_gridLinkTelSelectView.Where(p => p.Value == true)) {
                Selectedlist.Add(p.Key);
            }

            return Selectedlist;
        }

        public void DelAll_Cntrl() {
            // Whitespace-only text does not switch the icon.
            if ("" != this.txtSearch.Text.Trim()) {
                this.LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }
        }

        internal void SetButtonEnabled() {
            // OK is enabled when at least one id is checked; the label shows the count with
            // separators and the unit, for example "1,234 " followed by unitText.
            int selectedCount = GetSelectedOptionList().Count;
            if (selectedCount == 0) {
                btnOK.Enabled = false;
            } else {
                btnOK.Enabled = true;
            }
            lblSelectedCount.Text = String.Format("{0:#,0} {1}", selectedCount, unitText);
        }

        /// <summary>
        /// 表示されている全ての行を設定する。
        /// </summary>
        /// <param name="chk">OK or Cancel</param>
        private void AllCheck(bool chk) {
            // Goes through the rows below the single header row and maps grid row i to cache entry
            // i - 1. Checking skips shape 2 records and clearing affects every row. Only rows
            // currently shown change; SetButtonEnabled then recounts from
            // dicCheckState_gridLinkTelSelectView.
            int col = 2;
            for (int i = 1; i < gridLinkTelSelectView.Rows.Count; i++) {
                // チェックON
                if (chk) {
                    // 広告文
                    if (this.callExtensionCacheList.Get(i - 1).shape != 2) {
                        gridLinkTelSelectView.SetCellCheck(gridLinkTelSelectView.Rows[i].Index, col, CheckEnum.Checked);
                    }
                }
                // チェックOFF
                else {
                    gridLinkTelSelectView.SetCellCheck(gridLinkTelSelectView.Rows[i].Index, col, CheckEnum.Unchecked);
                }
            }
            SetButtonEnabled();
        }

        #endregion パブリックメソッド

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource setFormOptionViewDataTableBindingSource;
        private System.Windows.Forms.BindingSource setFormQuickLinkTelViewDataTableBindingSource;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlCntrol;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel llblCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlGrid;
        private C1.Win.C1FlexGrid.C1FlexGrid gridLinkTelSelectView;
        private System.Windows.Forms.CheckBox chkAllUpdate;
        private System.Windows.Forms.Label LblClear;
        private System.Windows.Forms.ImageList imgSearch;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox cbSerachType;
        private System.Windows.Forms.Button btnAllRelease;
        private System.Windows.Forms.Button btnAllChoice;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the image list.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three combo items and the BindingSource DataSource set here are
        /// replaced at run time by InitializeComboBox and SetIdList_gridLinkTelSelectView.
        /// OwnerDraw mode makes OwnerDrawCell fire for every cell, and image 0/1 of imgSearch are
        /// the magnifier and delete icons.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS10_6));
            this.setFormOptionViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.setFormQuickLinkTelViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlCntrol = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.llblCancel = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.cbSerachType = new System.Windows.Forms.ComboBox();
            this.LblClear = new System.Windows.Forms.Label();
            this.imgSearch = new System.Windows.Forms.ImageList(this.components);
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.chkAllUpdate = new System.Windows.Forms.CheckBox();
            this.gridLinkTelSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).BeginInit();
            this.pnlCntrol.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinkTelSelectView)).BeginInit();
            this.SuspendLayout();
            // 
            // setFormOptionViewDataTableBindingSource
            // 
            this.setFormOptionViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.SetFormOptionViewDataTable);
            // 
            // setFormQuickLinkTelViewDataTableBindingSource
            // 
            this.setFormQuickLinkTelViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.SetFormQuickLinkTelViewDataTable);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlCntrol
            // 
            resources.ApplyResources(this.pnlCntrol, "pnlCntrol");
            this.pnlCntrol.Controls.Add(this.btnCancel);
            this.pnlCntrol.Controls.Add(this.llblCancel);
            this.pnlCntrol.Controls.Add(this.btnOK);
            this.pnlCntrol.Name = "pnlCntrol";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // llblCancel
            // 
            resources.ApplyResources(this.llblCancel, "llblCancel");
            this.llblCancel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblCancel.Name = "llblCancel";
            this.llblCancel.TabStop = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.Controls.Add(this.lblSelectedCount);
            this.pnlGrid.Controls.Add(this.label1);
            this.pnlGrid.Controls.Add(this.btnAllRelease);
            this.pnlGrid.Controls.Add(this.btnAllChoice);
            this.pnlGrid.Controls.Add(this.cbSerachType);
            this.pnlGrid.Controls.Add(this.LblClear);
            this.pnlGrid.Controls.Add(this.pnlSearch);
            this.pnlGrid.Controls.Add(this.chkAllUpdate);
            this.pnlGrid.Controls.Add(this.gridLinkTelSelectView);
            this.pnlGrid.Name = "pnlGrid";
            // 
            // lblSelectedCount
            // 
            resources.ApplyResources(this.lblSelectedCount, "lblSelectedCount");
            this.lblSelectedCount.Name = "lblSelectedCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAllRelease
            // 
            resources.ApplyResources(this.btnAllRelease, "btnAllRelease");
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            this.btnAllRelease.Click += new System.EventHandler(this.btnAllRelease_Click);
            // 
            // btnAllChoice
            // 
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new System.EventHandler(this.btnAllChoice_Click);
            // 
            // cbSerachType
            // 
            this.cbSerachType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbSerachType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbSerachType, "cbSerachType");
            this.cbSerachType.FormattingEnabled = true;
            this.cbSerachType.Items.AddRange(new object[] {
            resources.GetString("cbSerachType.Items"),
            resources.GetString("cbSerachType.Items1"),
            resources.GetString("cbSerachType.Items2")});
            this.cbSerachType.Name = "cbSerachType";
            this.cbSerachType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // LblClear
            // 
            this.LblClear.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.LblClear, "LblClear");
            this.LblClear.ImageList = this.imgSearch;
            this.LblClear.Name = "LblClear";
            this.LblClear.Click += new System.EventHandler(this.LblClear_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "020_虫眼鏡・検索_灰3.png");
            this.imgSearch.Images.SetKeyName(1, "wht_hide.gif");
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearch.Controls.Add(this.txtSearch);
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.Name = "pnlSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // chkAllUpdate
            // 
            resources.ApplyResources(this.chkAllUpdate, "chkAllUpdate");
            this.chkAllUpdate.Name = "chkAllUpdate";
            this.chkAllUpdate.UseVisualStyleBackColor = true;
            this.chkAllUpdate.CheckedChanged += new System.EventHandler(this.chkAllUpdate_CheckedChanged);
            // 
            // gridLinkTelSelectView
            // 
            this.gridLinkTelSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridLinkTelSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridLinkTelSelectView, "gridLinkTelSelectView");
            this.gridLinkTelSelectView.DataSource = this.setFormQuickLinkTelViewDataTableBindingSource;
            this.gridLinkTelSelectView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridLinkTelSelectView.Name = "gridLinkTelSelectView";
            this.gridLinkTelSelectView.Rows.Count = 1;
            this.gridLinkTelSelectView.Rows.DefaultSize = 24;
            this.gridLinkTelSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridLinkTelSelectView.StyleInfo = resources.GetString("gridLinkTelSelectView.StyleInfo");
            this.gridLinkTelSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridLinkTelSelectView.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridLinkTelSelectView_CellChecked);
            this.gridLinkTelSelectView.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FlexGridTel_OwnerDrawCell_FilterIcon);
            // 
            // SS10_6
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlCntrol);
            this.KeyPreview = true;
            this.Name = "SS10_6";
            this.Shown += new System.EventHandler(this.SS10_6_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SS10_6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).EndInit();
            this.pnlCntrol.ResumeLayout(false);
            this.pnlCntrol.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinkTelSelectView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
