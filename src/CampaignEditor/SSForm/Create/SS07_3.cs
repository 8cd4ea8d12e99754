/*
 * Runs the bulk ad-creation dialog: the user picks a campaign type, checks ad groups in a virtual
 * grid, fills the ad fields for the matching ad type and sends them to
 * CoreLogic.SetAddGridDataSetAd. The grid is unbound: its DataSource is the id list of an
 * AdGroupCacheList, cell text is read from that cache by row index and column name, and check
 * marks live in dicCheckState_gridSelectView keyed by ad group id, so they survive sorting and
 * filtering. Sorting and per-column FilterForm popups rewrite the cache's GridSort and GridFilter,
 * then clear and reload it and rebind ids and columns. Switching the campaign radio rebuilds the
 * cache through DisplayComponentToGrid_gridSelectView and swaps the input panels through
 * TypeCheckChenged; UserInitialize sets that radio and resets the inputs.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// 作成基底　広告箇所　グループ,キーワード,広告で使用してるので修正時は留意してください。。。
    /// </summary>
    public partial class SS07_3 : Form
    {
        #region privateメンバ

        /// <summary>
        /// IMainFormメソッド実行クラス
        /// </summary>
        private CoreLogic core;

        //iTunes URL
        private const string cstrUrlitune = @"https://itunes.apple.com/jp/app/id";

        //Android URL
        private const string cstrUrlandroid = @"https://play.google.com/store/apps/details?id=";

        //キーワード挿入文字
        private const string cstrKeyWordInput = "{KEYWORD:}";

        /// <summary>
        /// 広告
        /// </summary>
        private AdGroupCacheList adGroupCacheList;

        /// <summary>
        /// チェックボックス状態保存用
        /// </summary>
        private Dictionary<long, bool> dicCheckState_gridSelectView;

        /// <summary>
        /// 変更のあったIDを格納するリスト
        /// </summary>
        private List<long> editIdList_gridSelectView;

        /// <summary>
        /// フィルダ用のForm（1カラムにつき1つ）
        /// </summary>
        protected Dictionary<string, FilterForm> dicFilterForm_gridSelectView;

        /// <summary>
        /// ソートカラム名
        /// </summary>
        protected string virtualGridSortColumnName_gridSelectView;

        /// <summary>
        /// アカウントツリー検索条件
        /// </summary>
        private SearchConditionDTO searchDTO = SearchConditionDTO.CreateDefaultCondition();

        #endregion privateメンバ

        #region publicメンバ

        /// <summary>
        /// Handed to CoreLogic.SetAddGridDataSetAd on each registration. This form never clears or
        /// reads it itself, so the same instance is passed again on every continuous-create click.
        /// </summary>
        public List<long> insertedIdList = new List<long>();

        #endregion publicメンバ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">MainFormクラスのインスタンス</param>
        internal SS07_3(CoreLogic core)
        {
            // The CoreLogic instance is stored first because the grid build at the end of the
            // constructor already calls into it.
            Log.Debug("広告 一括追加画面起動 START");
            this.core = core;

            // The controls must exist before the grid events, the scroll option and the first grid
            // build below touch them.
            InitializeComponent();

            // The check-state dictionary and the edit list created below live for the whole form;
            // only the check state is cleared again, on each campaign-type rebuild.
            this.Icon = Properties.Resources.frmIcon;
            //チェックボタン状態
            dicCheckState_gridSelectView = new Dictionary<long, bool>();

            //変更のあったID
            editIdList_gridSelectView = new List<long>();

            // Header sorting, header clicks and cell values are routed through these handlers:
            // BeforeSort swaps the grid's own sort for a cache sort, BeforeMouseDown opens filter
            // popups, and the two unbound handlers read and write the check column and the cached
            // cell text.
            gridSelectView.BeforeSort += new SortColEventHandler(gridSelectView_BeforeSort);
            gridSelectView.BeforeMouseDown += new BeforeMouseDownEventHandler(gridSelectView_BeforeMouseDown);
            gridSelectView.GetUnboundValue += new UnboundValueEventHandler(gridSelectView_GetUnboundValue);
            gridSelectView.SetUnboundValue += new UnboundValueEventHandler(gridSelectView_SetUnboundValue);

            // Scrolling moves by whole rows and columns rather than by pixels.
            gridSelectView.ScrollOptions = ScrollFlags.ScrollByRowColumn;

            //初期表示時にグリッド列を選択キャンペーンタイプに応じて入れ替え
            DisplayComponentToGrid_gridSelectView(CampaignType.STANDARD);

            // By this point the grid holds standard-campaign ad groups, unless no active tree node
            // was found, in which case adGroupCacheList and the filter-form dictionary are still
            // unset.
            Log.Debug("広告 一括追加画面起動 START");
        }

        #endregion コンストラクタ

        #region ファイルダイアログ

        /// <summary>
        /// 表示グリッドの列書式の取得
        /// </summary>
        /// <returns>列書式</returns>
        public IList<string> GetGridOptionSelectColumns()
        {
            // Reads the column layout stored under grid name SetFormAdGroupOptionView for the
            // current UI culture, ordered by orderId, and returns the column names.
            // GridViewSetting_gridSelectView applies styles under the same grid name, so the two
            // must stay in step. No matching rows gives an empty list and so only the fixed
            // columns.
            return core.GridDisplayStyles
                .AsEnumerable()
                .Where(g => g.Field<string>("gridName") == "SetFormAdGroupOptionView" && g.Field<string>("culture") == core.appCultureInfo.Name)
                .OrderBy(g => g.Field<int>("orderId"))
                .Select(r => Convert.ToString(r["colName"])).ToList();
        }

        #endregion ファイルダイアログ

        #region グリッドオプション＋

        /// <summary>
        /// ソートを行う
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ソート情報</param>
        private void gridSelectView_BeforeSort(object sender, SortColEventArgs e)
        {
            // カレンダー上でソートが行われてもソート出来ないように設定
            string colName = gridSelectView.Cols[e.Col].Name;
            // A header click while this column's filter popup is visible returns before the cache
            // sort is touched.
            if (this.dicFilterForm_gridSelectView.ContainsKey(colName) && this.dicFilterForm_gridSelectView[colName].Visible)
            {
                return;
            }
            // The check column and the status column are never sorted through the cache.
            if (colName.Equals("selector") || colName.Equals("statusDisp"))
            {
                return;
            }

            // フィルタ機能のバグ修正によってソートが上書きされるのを防ぐ為、並び変え先（昇降・降順）も含めて決定してから上書き
            SortDirection sortDirection = SortDirection.Ascending;
            // The direction toggles only when the single current sort key is this same column;
            // every other state starts ascending. Example: sorted ascending on column A, a click
            // on A gives descending, while a click on B gives ascending on B.
            if (adGroupCacheList.GridSort.Count == 1)
            {
                if (adGroupCacheList.GridSort[0].ColumnName == gridSelectView.Cols[e.Col].Name)
                {
                    sortDirection = (adGroupCacheList.GridSort[0].Direction == SortDirection.Ascending) ? SortDirection.Descending : SortDirection.Ascending;
                }
            }

            // ソートを行う
            adGroupCacheList.GridSort.Clear();
            // The cache keeps one sort key at a time: earlier keys are dropped before this one is
            // added.
            adGroupCacheList.GridSort.Add(gridSelectView.Cols[e.Col].Name, sortDirection);

            // ソート対象カラム名を保持
            this.virtualGridSortColumnName_gridSelectView = colName;
            // Clearing the cache makes the rows be fetched again in the new order, and Refresh
            // repaints so the unbound handlers read them.
            adGroupCacheList.ClearCache(true);
            this.Refresh();
            ShowSortIcon(this.gridSelectView, this.adGroupCacheList);
            // Cancelling stops the grid from reordering its bound id list itself, which would no
            // longer match the cache order that GetValueFromCache_gridSelectView reads by row
            // index.
            e.Cancel = true;
        }

        /// <summary>
        /// Grid のソートアイコンを表示
        /// </summary>
        /// <param name="flexGrid">C1FlexGridクラスのインスタンス</param>
        /// <param name="cacheList">CampaignCacheListクラスのインスタンス</param>
        protected void ShowSortIcon(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, AdGroupCacheList cacheList)
        {
            // Only the first sort key is shown; its column is looked up by name, so the sorted
            // column must still be in the grid's column set.
            if (cacheList.GridSort.Count > 0)
            {
                // ソートをかけて表示したので、アイコンも上書きする
                flexGrid.ShowSortAt(cacheList.GridSort[0].Direction == SortDirection.Ascending ?
                    SortFlags.Ascending : SortFlags.Descending, flexGrid.Cols[cacheList.GridSort[0].ColumnName].Index);
            }
        }

        /// <summary>
        /// Handles left clicks on the header row only: it blocks sorting on the status column and
        /// turns a click on a filter icon into a FilterForm popup placed at that header cell.
        /// </summary>
        private void gridSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hitTestInfo = gridSelectView.HitTest(e.X, e.Y);
            // Row 0 is the header; data rows, column 0 and buttons other than the left one fall
            // through to default handling.
            if (hitTestInfo.Row != 0 || hitTestInfo.Column < 1 || e.Button != MouseButtons.Left)
            {
                return;
            }

            if (hitTestInfo.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }

            //ステータスはソート無し
            if (gridSelectView.Cols[hitTestInfo.Column].Name.Equals("statusDisp"))
            {
                // Cancelling the mouse-down keeps the grid from starting a sort on the status
                // column.
                e.Cancel = true;
                return;
            }

            // ドロップダウン表示かチェック（クリック範囲がおかしいのでこれを使う）
            if (hitTestInfo.Type == HitTestTypeEnum.FilterIcon)
            {
                // Cancelling stops the same click from also sorting the column.
                e.Cancel = true;
                var colName = gridSelectView.Cols[hitTestInfo.Column].Name;

                // ドロップダウンのフィルがすでに表示中もしくはキャッシュが入っているなら使いまわす
                FilterForm listForm = null;
                // A cached popup is reused only when it still holds an applied filter value; one
                // with no value is removed so a fresh popup is built below.
                if (dicFilterForm_gridSelectView.ContainsKey(colName))
                {
                    var beforeFilterForm = dicFilterForm_gridSelectView[colName];
                    if (beforeFilterForm.FixedValue != null)
                    {
                        listForm = beforeFilterForm;
                        // Setup is handed the popup's own current value so it reopens with the
                        // filter already applied.
                        listForm.Setup(listForm.FixedValue);
                    }
                    else
                    {
                        dicFilterForm_gridSelectView.Remove(colName);
                    }
                }

                // 新規取得で表示
                if (listForm == null)
                {
                    // New popups are wired so that losing focus hides them, closing applies the
                    // filter, and the candidate list is requested from this form.
                    listForm = new FilterForm(colName);
                    listForm.Deactivate += new EventHandler(filter_Deactivate_gridSelectView);
                    listForm.FormClosing += new FormClosingEventHandler(filter_FormClosing_gridSelectView);
                    listForm.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData_gridSelectView);
                    listForm.SetupByColName(colName);
                    // The dictionary holds at most one popup per column; Add runs only after any
                    // entry for this column was found absent or removed above, so it cannot meet a
                    // duplicate key.
                    dicFilterForm_gridSelectView.Add(colName, listForm);
                }

                // フィルタフォームを画面外から画面上に移動する
                var r = gridSelectView.RectangleToScreen(gridSelectView.GetCellRect(hitTestInfo.Row, hitTestInfo.Column));
                // The popup top comes from Common.Tools.GetCtrlHeight with the header row's
                // display height, less 5 pixels.
                listForm.Top = Common.Tools.GetCtrlHeight((C1FlexGrid)sender, ((C1FlexGrid)sender).Rows[hitTestInfo.Row].HeightDisplay) - 5;
                // The popup's right edge lines up with the header cell's right edge plus 2 pixels:
                // left = cell screen X - popup width + column width + 2. Example: a cell at X 400
                // and 120 wide with a popup 200 wide gives left 322 and a right edge at 522.
                listForm.Left = r.X - listForm.Width + gridSelectView.Cols[hitTestInfo.Column].Width + 2;
                // Showing with this form as owner lets the FormClosing handler tell an owner close
                // from a user close.
                listForm.Show(this);
                listForm.Activate();
            }
        }

        /// <summary>
        /// Supplies the candidate values for a popup: the check column gets the fixed check list,
        /// every other column gets distinct values from the cache.
        /// </summary>
        private void filter_GetUnboundSelectListData_gridSelectView(object sender, EventArgs e)
        {
            var colName = (sender as FilterForm).ColName;

            // フィルタ情報を取得
            if (colName.Equals("selector"))
            {
                (sender as FilterForm).SetSelectFilter(FilterForm.CHK_LIST, false, false);
                return;
            }

            // Distinct values for the column come from the cache with a limit of 500; the third
            // argument below tells the popup the list was cut when more than 500 came back.
            var selectValues = adGroupCacheList.Deduplication(colName, 500) as List<string>;
            // nullに対応するため,msgboxに乗りうるかを文字列で取得
            var avaliableSelectValues = selectValues.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Null and empty values are offered as one separate null choice instead of list
            // entries. Example: values a, empty, null and b give the list a, b with hasNull true.
            bool hasNull = selectValues.Where(r => string.IsNullOrEmpty(r)).Count() > 0;
            (sender as FilterForm).SetSelectFilter(avaliableSelectValues, hasNull, (selectValues.Count > 500));
        }

        /// <summary>
        /// フィルタを実行する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">フィルタフォームイベントパラメータ</param>
        private void filter_FormClosing_gridSelectView(object sender, FormClosingEventArgs e)
        {
            // When the owning dialog itself closes, the popup is allowed to close for real.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            // Every other close becomes a hide, so the popup object and its applied value can be
            // reused on the next header click.
            e.Cancel = true;
            (sender as FilterForm).Hide();

            // フィルタフォームのか削除
            var lastForm = sender as FilterForm;
            var kvp = dicFilterForm_gridSelectView.Where(kv => kv.Value == lastForm).FirstOrDefault();
            // A popup with no applied value is dropped so the filter rebuild below ignores it;
            // when the form is not in the dictionary FirstOrDefault yields a default pair whose
            // key is null, and nothing is removed.
            if (kvp.Key != null && lastForm.FixedValue == null)
            {
                dicFilterForm_gridSelectView.Remove(kvp.Key);
            }

            // The grid's own filters are applied first, then the cache filter is rebuilt from the
            // popups that remain.
            this.gridSelectView.ApplyFilters();
            ExecuteGridFilter_gridSelectView(lastForm);
        }

        /// <summary>
        /// フィルター表示を生成する
        /// </summary>
        public void ExecuteGridFilter_gridSelectView(FilterForm lastForm)
        {
            // GridFilter is rebuilt from scratch from every popup holding a value, so clearing a
            // popup's value drops its criterion.
            adGroupCacheList.GridFilter.Clear();
            foreach (var form in dicFilterForm_gridSelectView.Values)
            {
                if (form.FixedValue != null)
                {
                    // The check column's criterion needs the check-state dictionary because check
                    // marks are held only there, not in the cache rows.
                    var gf = form.ColName == "selector" ? form.MakeCriterionForSelector(dicCheckState_gridSelectView) : form.MakeCriterion();
                    if (gf != null)
                    {
                        adGroupCacheList.GridFilter.Add(gf);
                    }
                }
            }

            // Clearing the cache runs the query again with the new filters; too many filter values
            // raise TooManySqlVariablesException at this point.
            try
            {
                adGroupCacheList.ClearCache(true);
            }
            catch (TooManySqlVariablesException)
            {
                if (lastForm != null)
                {
                    // The popup that caused the failure gets its previous value back from
                    // BackupValue before the warning is shown.
                    lastForm.FixedValue = lastForm.BackupValue;
                }

                this.core.Message("Message", "W0143", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                // The rerun passes null, so it rebuilds the filter list from the restored values
                // without restoring any popup a second time.
                this.ExecuteGridFilter_gridSelectView(null);
                return;
            }

            // After a successful clear the cache is reloaded, the grid is rebound to the new id
            // list and the stored column layout, and styles and the sort icon are applied again.
            adGroupCacheList.Load();
            SetIdList_gridSelectView(this.adGroupCacheList.IdList);
            SetColList_gridSelectView(this.GetGridOptionSelectColumns());

            //表示するグリッドの設定
            GridViewSetting_gridSelectView();
            ShowSortIcon(this.gridSelectView, this.adGroupCacheList);
        }

        /// <summary>
        /// When the popup loses focus it is hidden and the dialog activated again; hiding does not
        /// raise FormClosing, so no filter is applied on deactivation.
        /// </summary>
        private void filter_Deactivate_gridSelectView(object sender, EventArgs e)
        {
            this.Activate();
            (sender as FilterForm).Hide();
            this.Activate();
        }

        /// <summary>
        /// Grid のセルに Unbound データを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Column index 2 is served from the check-state dictionary: an id that was never
            // touched reads as unchecked.
            if (e.Col == 2)
            {
                // 列見出しを除いた実際のRowのIndexを取得
                var dataRowIndex = e.Row - this.gridSelectView.Rows.Fixed;
                // The fixed header row gives a negative data index and gets no value from here.
                if (dataRowIndex > -1)
                {
                    // Row positions map to ids through the cache's IdList, the same list that is
                    // bound as DataSource.
                    var unboundKey = this.adGroupCacheList.IdList[dataRowIndex];
                    if (!dicCheckState_gridSelectView.ContainsKey(unboundKey))
                    {
                        e.Value = false;
                    }
                    else
                    {
                        e.Value = dicCheckState_gridSelectView[unboundKey];
                    }
                }
                return;
            }

            // Every other column reads cached row data by data row index and column name.
            e.Value = GetValueFromCache_gridSelectView(e.Row, e.Col);
        }

        /// <summary>
        /// コントローラから Grid の値を取得
        /// </summary>
        /// <param name="rowIdx">行 Idx</param>
        /// <param name="colIdx">列 Idx</param>
        /// <returns>Gridの値</returns>
        private object GetValueFromCache_gridSelectView(int rowIdx, int colIdx)
        {
            // 行はヘッダ分を除いた実際のRowのIndexを取得
            int dataRowIndex = rowIdx - this.gridSelectView.Rows.Fixed;
            int dataColIndex = colIdx - this.gridSelectView.Cols.Fixed;
            // Header rows and fixed columns give negative indexes and so an empty string.
            if (dataRowIndex > -1 && dataColIndex > -1)
            {
                var bindColName = this.gridSelectView.Cols[colIdx].Name;
                // The bound id list is checked as well, so a row beyond it gets an empty string
                // instead of a cache lookup. Example: with 3 bound ids and one fixed row, grid row
                // 4 gives data index 3, which is not below 3, so the cell is empty.
                var mapping = this.gridSelectView.DataSource as IList<long>;
                if (mapping == null || mapping.Count <= dataRowIndex)
                {
                    return "";
                }
                // The cache row is indexed by the column's Name, which SetColList_gridSelectView
                // set from the layout column names.
                return this.adGroupCacheList.Get(dataRowIndex)[bindColName];
            }

            return "";
        }

        /// <summary>
        /// Grid のセルに Unbound データを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Only the check column stores edits; writes to any other column are ignored.
            if (e.Col == 2)
            {
                // 列見出しを除いた実際のRowのIndexを取得
                var dataRowIndex = e.Row - this.gridSelectView.Rows.Fixed;
                if (dataRowIndex > -1)
                {
                    var unboundKey = this.adGroupCacheList.IdList[dataRowIndex];
                    if (!dicCheckState_gridSelectView.ContainsKey(unboundKey))
                    {
                        // The grid value is converted with Convert.ToBoolean and stored against
                        // the ad group id, so the mark follows the row through sorting and
                        // filtering.
                        dicCheckState_gridSelectView.Add(unboundKey, Convert.ToBoolean(e.Value));
                    }
                    else
                    {
                        dicCheckState_gridSelectView[unboundKey] = Convert.ToBoolean(e.Value);
                    }
                    // 編集を行ったIDを格納しておく
                    if (!editIdList_gridSelectView.Contains(unboundKey))
                    {
                        // Each id is recorded once in the edit list, however many times it is
                        // toggled.
                        editIdList_gridSelectView.Add(unboundKey);
                    }
                }
            }
        }

        /// <summary>
        /// Checks every id in the current, possibly filtered, IdList; ids hidden by a filter keep
        /// their earlier state, and the edit list is not updated.
        /// </summary>
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            foreach (var id in this.adGroupCacheList.IdList)
            {
                if (!dicCheckState_gridSelectView.ContainsKey(id))
                {
                    dicCheckState_gridSelectView.Add(id, true);
                }
                else
                {
                    dicCheckState_gridSelectView[id] = true;
                }
            }
            // Refresh repaints so GetUnboundValue reads the new states.
            this.Refresh();
        }

        /// <summary>
        /// Same as select all, but sets false, again for the listed ids only.
        /// </summary>
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            foreach (var id in this.adGroupCacheList.IdList)
            {
                if (!dicCheckState_gridSelectView.ContainsKey(id))
                {
                    dicCheckState_gridSelectView.Add(id, false);
                }
                else
                {
                    dicCheckState_gridSelectView[id] = false;
                }
            }
            this.Refresh();
        }

        #endregion グリッドオプション

        #region コントロールイベント

        /// <summary>
        /// 選択項目を行う
        /// </summary>
        /// <returns>成功した場合、true;それ以外、false</returns>
        private bool InformationRegister()
        {
            // Returns false on any failed check, a declined prompt or a failed insert, and true
            // once the ad is written. It gathers the checked ad groups, checks the ad name and the
            // fields of the chosen ad type, may ask whether to go on with no ad group, then calls
            // CoreLogic.SetAddGridDataSetAd.
            Log.Debug("「登録処理」START");

            List<GridDataSet.AdGroupViewEntitiesRow> selectedCvn = new List<GridDataSet.AdGroupViewEntitiesRow>();
            // Only ids marked true are taken; ids checked earlier but not in the current IdList
            // are skipped by the IndexOf test below.
            foreach (var cd in dicCheckState_gridSelectView.Where(x => x.Value))
            {
                var inx = adGroupCacheList.IdList.IndexOf(cd.Key);
                if (inx < 0)
                {
                    continue;
                }
                var row = adGroupCacheList.Get(inx);
                selectedCvn.Add(row);
            }

            //入力チェック
            if (this.txtAdName.TextLength.Equals(0))
            {
                // The ad name check runs before any type-specific check, so a blank name is
                // reported first.
                this.core.Message("Message", "W0061", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            //ステータス
            var status = new ComboBoxItem("0", string.Empty);
            // With neither status radio checked the status stays the "0" item with an empty name.
            if (this.rdbUserStatusOn.Checked)
            {
                status = new ComboBoxItem("on", ComboCollectiveEditUserStatusTarget.Const.NAME.ON);
            }
            else if (this.rdbUserStatusOff.Checked)
            {
                status = new ComboBoxItem("off", ComboCollectiveEditUserStatusTarget.Const.NAME.OFF);
            }

            //広告タイプ＝ＤＢでのAdType
            int adType = 0;
            // The type code follows the radios in this order: a checked standard campaign gives
            // 16, otherwise a checked app ad gives 8, otherwise 32. TypeCheckChenged pairs the
            // standard campaign with the extended text ad, so that case takes 16 here and the
            // extended text path below.
            if (this.optStdCampaign.Checked)
            {
                adType = 16;
            }
            else if (this.optAppAd.Checked)
            {
                adType = 8;
            }
            else
            {
                adType = 32;
            }

            //入力の取得
            string headline1 = string.Empty;
            string headline2 = string.Empty;
            string description = string.Empty;
            string description2 = string.Empty;
            string displayUrl = string.Empty;
            string displayUrlPath1 = string.Empty;
            string displayUrlPath2 = string.Empty;
            string appID = string.Empty;
            string appOS = string.Empty;
            string appUrl = string.Empty;
            string appName = string.Empty;
            string devicePreference = string.Empty;

            //広告の種類による項目の入力チェック＋取り扱い情報の取得
            if (this.optExTextAd.Checked)
            {
                //拡張テキスト広告
                headline1 = this.txtHeadline1.Text;
                // Only emptiness is checked here; a length over a counter's limit, shown as a red
                // label, does not stop registration in this method.
                if (this.txtHeadline1.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0259", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

                headline2 = this.txtHeadline2.Text;
                if (this.txtHeadline2.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0260", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

                description = this.txtDescription.Text;
                if (this.txtDescription.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0114", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
            }
            else if (this.optAppAd.Checked)
            {
                //アプリ広告
                headline1 = this.txtHeadline.Text;
                // The app-ad branch reads the text-ad panel fields txtHeadline, txtDescription1
                // and txtDescription2, which TypeCheckChenged shows for app campaigns.
                if (this.txtHeadline.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0115", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

                description = this.txtDescription1.Text;
                if (this.txtDescription1.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0076", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

                description2 = this.txtDescription2.Text;
                if (this.txtDescription2.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0077", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
            }
            else
            {
                //DAS広告
                description = this.txtDescription.Text;
                // The remaining case needs only the description; the headlines stay empty because
                // ChangeItemEnabeldForETA(false) hides and clears those boxes.
                if (this.txtDescription.TextLength.Equals(0))
                {
                    this.core.Message("Message", "W0114", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
            }

            //入力チェック＋取り扱い情報の取得
            bool tmpIsSetUpFlag = false;

            // No checked ad group triggers a Yes/No prompt: No cancels, Yes carries on and marks
            // the grid for reloading after the insert.
            if (selectedCvn.Count == 0)
            {
                // The prompt text is the W0242 message formatted with the code master's display
                // value for ReplaceTextCampaignAdGroup.
                if (core.Message("Message", "W0242", "W_" + string.Format(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0242"), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReplaceTextCampaignAdGroup")), core.CAPTION, this, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.No)
                {
                    return false;
                }
                tmpIsSetUpFlag = true;
            }

            //広告の種類による項目の入力チェック＋取り扱い情報の取得
            if (this.optExTextAd.Checked)
            {
                //拡張テキスト広告
                displayUrlPath1 = this.txtURLPath1.Text;
                // URL paths are used only for the extended text ad, and its device preference
                // stays empty.
                displayUrlPath2 = this.txtURLPath2.Text;
                devicePreference = string.Empty;
            }
            else if (this.optAppAd.Checked)
            {
                //アプリ広告
                displayUrl = this.txtDisplayURL.Text;

                appID = string.Empty;

                var devicePreferenceitem = new ComboBoxItem("0", string.Empty);
                // For app ads the stored device preference is the display name of the chosen item:
                // SMARTPHONE when the text-ad panel's checkbox is checked, NON otherwise.
                if (chbdevicePreference.Checked)
                {
                    devicePreferenceitem = new ComboBoxItem("1", ComboDevicePreference.Const.NAME.SMARTPHONE);
                }
                else
                {
                    devicePreferenceitem = new ComboBoxItem("0", ComboDevicePreference.Const.NAME.NON);
                }
                devicePreference = devicePreferenceitem.Name;
            }

            //UrlOption
            var lastLinkURL = string.Empty;
            var lastLinkUrlSH = string.Empty;
            var trackingUrl = string.Empty;
            var customParametors = string.Empty;

            //最終リンクURL
            if (optExTextAd.Checked)
            {
                // The extended text ad takes its final URL from the box in the path panel; every
                // other type uses the box in the option panel.
                lastLinkURL = txtLastLinkURLEx.Text;
            }
            else
            {
                lastLinkURL = txtLastLinkURL.Text;
            }
            // The txtLastLinkURLSH, tracking URL and custom parameter values are read for every ad
            // type, whether or not their boxes are visible.
            lastLinkUrlSH = txtLastLinkURLSH.Text;
            trackingUrl = txtTrackingUrl.Text;
            customParametors = txtCustomParameters.Text;

            // The waiting form is closed on both the failure path and the success path below.
            core.ShowWaitingForm();

            // The time is taken before the insert but shown in the status bar only after it
            // succeeds.
            DateTime nowTime = System.DateTime.Now;
            string strNowTime = nowTime.ToString("HH:mm:ss");

            //広告グループ追加を行う
            if (!this.core.SetAddGridDataSetAd(
                this.txtAdName.Text, status, adType, appID, displayUrl, headline1, headline2, description, description2,
                devicePreference, appOS, appUrl, appName, lastLinkURL, lastLinkUrlSH, trackingUrl, customParametors,
                displayUrlPath1, displayUrlPath2, selectedCvn, insertedIdList))
            {
                // A failed insert shows the message, closes the waiting form and returns without
                // setting dbEditFlg or touching the grid.
                this.core.Message(string.Format("E_インサート失敗"), this);
                core.CloseWaitingForm();
                return false;
            }

            //DB更新処理フラグ
            core.dbEditFlg = true;

            // After an insert made with no ad group checked, the cache is reloaded and rebound,
            // CoreLogic.SelectDummyAdGroup then updates the check dictionary by reference, and the
            // grid scrolls to its last row.
            if (tmpIsSetUpFlag)
            {
                adGroupCacheList.Load();
                SetIdList_gridSelectView(this.adGroupCacheList.IdList);
                SetColList_gridSelectView(this.GetGridOptionSelectColumns());

                //解除
                GridViewSetting_gridSelectView();
                core.SelectDummyAdGroup(this.adGroupCacheList, ref this.dicCheckState_gridSelectView);
                this.gridSelectView.ShowCell((this.gridSelectView.Rows.Count - 1), 1);
            }

            core.CloseWaitingForm();

            //最終更新時刻を入力
            this.toolStripStatusLabel_Time.Text = strNowTime;

            // The status message label, hidden by UserInitialize, appears after the first success
            // and stays visible.
            this.toolStripStatusLabel_Message.Visible = true;

            Log.Debug("「登録処理」END");
            return true;
        }

        /// <summary>
        /// ボタンの押下イベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「作成」押下 START");

            // The dialog closes only when registration succeeded; on any failure it stays open
            // with the inputs as they were.
            if (InformationRegister())
            {
                this.Close();
            }

            Log.Debug("ボタン「作成」押下 END");
        }

        private void btnContinuationMake_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「連続作成」押下 START");

            // Continuous create ignores the result and keeps every field, so the next click
            // submits the same inputs unless they are edited.
            InformationRegister();

            Log.Debug("ボタン「連続作成」押下 END");
        }

        /// <summary>
        /// ボタンの押下イベント
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「キャンセル」押下 START");

            //閉じる
            this.Close();

            Log.Debug("ボタン「キャンセル」押下 START");
        }

        /// <summary>
        /// On switching to iOS the app URL is rewritten only when it is empty, equals the Android
        /// prefix alone, or starts with the Android prefix; any other URL is left as typed.
        /// </summary>
        private void rdbiOS_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbiOS.Checked)
            {
                // An empty URL or a bare Android prefix becomes the iOS prefix followed by the
                // current app id.
                if (this.txtURLappAd.Text.Equals(cstrUrlandroid) ||
                    this.txtURLappAd.Text.Equals(""))
                {
                    this.txtURLappAd.Text = cstrUrlitune + this.txtAppId.Text;
                }
                else if (this.txtURLappAd.Text.Contains(cstrUrlandroid) && this.txtURLappAd.Text.Substring(0, cstrUrlandroid.Length).Equals(cstrUrlandroid))
                {
                    // The Android prefix is swapped for the iOS prefix and the rest is kept.
                    // Contains already proves the text is at least as long as the prefix, so
                    // Substring cannot run past its end.
                    this.txtURLappAd.Text = cstrUrlitune + this.txtURLappAd.Text.Substring(cstrUrlandroid.Length, this.txtURLappAd.Text.Length - cstrUrlandroid.Length);
                }
            }
        }

        /// <summary>
        /// Mirror of the iOS handler with the two prefixes exchanged.
        /// </summary>
        private void rdbAndroid_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbAndroid.Checked)
            {
                if (this.txtURLappAd.Text.Equals(cstrUrlitune) ||
                    this.txtURLappAd.Text.Equals(""))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtAppId.Text;
                }
                else if (this.txtURLappAd.Text.Contains(cstrUrlitune) && this.txtURLappAd.Text.Substring(0, cstrUrlitune.Length).Equals(cstrUrlitune))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtURLappAd.Text.Substring(cstrUrlitune.Length, this.txtURLappAd.Text.Length - cstrUrlitune.Length);
                }
            }
        }

        private void txtAdName_TextChanged(object sender, EventArgs e)
        {
            // The counter shows the characters typed against the box's MaxLength as "n/max".
            lblAdName_msg.Text = this.lengthCalculation(this.txtAdName.TextLength, this.txtAdName.MaxLength);
        }

        private void txtHeadline_TextChanged(object sender, EventArgs e)
        {
            //見出し：仕様上40byte-文字数が25文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 25;
            // The counted value is ErrorCheck.ByteLength2 of the text after RemoveControlSequence,
            // compared with 25; the label turns red above the limit and black at or below it.
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtHeadline.Text));
            lblHeadline_msg.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblHeadline_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblHeadline_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDescription1_TextChanged(object sender, EventArgs e)
        {
            //説明文1：仕様上80byte-文字数が35文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 35;
            // Same counting as the headline, with a limit of 35.
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtDescription1.Text));
            lblDescription_msg1.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblDescription_msg1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDescription_msg1.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDescription2_TextChanged(object sender, EventArgs e)
        {
            //説明文2：仕様上80byte-文字数が35文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 35;
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtDescription2.Text));
            lblDescription_msg2.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblDescription_msg2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDescription_msg2.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDisplayURL_TextChanged(object sender, EventArgs e)
        {
            // URL counters use ErrorCheck.ByteLength3 against the box's own MaxLength instead of a
            // fixed limit.
            lblDisplayURL_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtDisplayURL.Text) + "/" + txtDisplayURL.MaxLength.ToString();
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtDisplayURL.Text) > txtDisplayURL.MaxLength)
            {
                lblDisplayURL_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDisplayURL_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtHeadlineAppAd_TextChanged(object sender, EventArgs e)
        {
            int maxLength = 12;
            // App-ad fields count plain characters after RemoveControlSequence, with a limit of 12
            // here and 17 for the two descriptions.
            int length = DBAccess.Common.Tools.RemoveControlSequence(txtHeadlineAppAd.Text).Length;
            lblHeadlineAppAd_msg.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblHeadlineAppAd_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblHeadlineAppAd_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDescriptionAppAd1_TextChanged(object sender, EventArgs e)
        {
            int maxLength = 17;
            int length = DBAccess.Common.Tools.RemoveControlSequence(txtDescriptionAppAd1.Text).Length;
            lblDescriptionAppAd_msg1.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblDescriptionAppAd_msg1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDescriptionAppAd_msg1.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDescriptionAppAd2_TextChanged(object sender, EventArgs e)
        {
            int maxLength = 17;
            int length = DBAccess.Common.Tools.RemoveControlSequence(txtDescriptionAppAd2.Text).Length;
            lblDescriptionAppAd_msg2.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblDescriptionAppAd_msg2.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDescriptionAppAd_msg2.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtURLappAd_TextChanged(object sender, EventArgs e)
        {
            // The app URL counter counts plain characters against MaxLength and never changes
            // colour.
            this.lblURLAppAd_msg.Text = this.lengthCalculation(txtURLappAd.TextLength, txtURLappAd.MaxLength);
        }

        private void txtAppId_TextChanged(object sender, EventArgs e)
        {
            // Typing an app id keeps the store URL in step: the URL is rebuilt as the selected OS
            // prefix plus the full app id when it is empty or still starts with that prefix.
            // Example: iOS selected, the URL is the iOS prefix plus 12, the app id becomes 123,
            // and the URL becomes the iOS prefix plus 123. A URL changed to any other form is left
            // alone.
            lblAppId_msg.Text = this.lengthCalculation(this.txtAppId.TextLength, this.txtAppId.MaxLength);

            // With neither OS radio checked, nothing is rewritten.
            if (rdbiOS.Checked)
            {
                if (!string.IsNullOrEmpty(this.txtURLappAd.Text)
                 && this.txtURLappAd.Text.Contains(cstrUrlitune) && this.txtURLappAd.Text.Substring(0, cstrUrlitune.Length).Equals(cstrUrlitune))
                {
                    this.txtURLappAd.Text = cstrUrlitune + this.txtAppId.Text;
                }
                else if (string.IsNullOrEmpty(this.txtURLappAd.Text))
                {
                    this.txtURLappAd.Text = cstrUrlitune + this.txtAppId.Text;
                }
            }
            else if (rdbAndroid.Checked)
            {
                if (!string.IsNullOrEmpty(this.txtURLappAd.Text)
                 && this.txtURLappAd.Text.Contains(cstrUrlandroid) && this.txtURLappAd.Text.Substring(0, cstrUrlandroid.Length).Equals(cstrUrlandroid))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtAppId.Text;
                }
                else if (string.IsNullOrEmpty(this.txtURLappAd.Text))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtAppId.Text;
                }
            }
        }

        /// <summary>
        /// Leaving the app id box repeats the TextChanged rewrite, so the URL also catches up when
        /// the URL box was emptied after the last id edit.
        /// </summary>
        private void txtAppId_Leave(object sender, EventArgs e)
        {
            if (rdbiOS.Checked)
            {
                if (!string.IsNullOrEmpty(this.txtURLappAd.Text)
                 && this.txtURLappAd.Text.Contains(cstrUrlitune) && this.txtURLappAd.Text.Substring(0, cstrUrlitune.Length).Equals(cstrUrlitune))
                {
                    this.txtURLappAd.Text = cstrUrlitune + this.txtAppId.Text;
                }
                else if (string.IsNullOrEmpty(this.txtURLappAd.Text))
                {
                    this.txtURLappAd.Text = cstrUrlitune + this.txtAppId.Text;
                }
            }
            else if (rdbAndroid.Checked)
            {
                if (!string.IsNullOrEmpty(this.txtURLappAd.Text)
                 && this.txtURLappAd.Text.Contains(cstrUrlandroid) && this.txtURLappAd.Text.Substring(0, cstrUrlandroid.Length).Equals(cstrUrlandroid))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtAppId.Text;
                }
                else if (string.IsNullOrEmpty(this.txtURLappAd.Text))
                {
                    this.txtURLappAd.Text = cstrUrlandroid + this.txtAppId.Text;
                }
            }
        }

        private void txtHeadline1_TextChanged(object sender, EventArgs e)
        {
            //タイトル１：仕様上30byte-文字数が15文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 30;
            // Extended-text headlines use the same byte count with a limit of 30.
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtHeadline1.Text));
            lblHeadline1_msg.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblHeadline1_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblHeadline1_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtHeadline2_TextChanged(object sender, EventArgs e)
        {
            //タイトル２：仕様上30byte-文字数が15文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 30;
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtHeadline2.Text));
            lblHeadline2_msg.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblHeadline2_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblHeadline2_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            //説明文：仕様上80byte-文字数が35文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 80;
            // The extended-text description counts against 80.
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtDescription.Text));
            lblDescription_msg.Text = this.lengthCalculation(length, maxLength);
            if (maxLength < length)
            {
                lblDescription_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblDescription_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtURLPath1_TextChanged(object sender, EventArgs e)
        {
            //表示URL-パス１：仕様上15byte-文字数が7文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 15;
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtURLPath1.Text));
            // Path counters build "n/15" directly rather than through lengthCalculation; the text
            // has the same form.
            lblURLPath1_msg.Text = length + "/" + maxLength;
            if (maxLength < length)
            {
                lblURLPath1_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblURLPath1_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtURLPath2_TextChanged(object sender, EventArgs e)
        {
            //表示URL-パス２：仕様上15byte-文字数が7文字以下の場合Shift-JIS化したバイト数=文字数
            int maxLength = 15;
            int length = DBAccess.Validation.Common.ErrorCheck.ByteLength2(DBAccess.Common.Tools.RemoveControlSequence(txtURLPath2.Text));
            lblURLPath2_msg.Text = length + "/" + maxLength;
            if (maxLength < length)
            {
                lblURLPath2_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblURLPath2_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void btnHeadlineKeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtHeadline;
            // Every keyword button hands its own text box to setKeyWordString; the handlers differ
            // only in the target box.
            setKeyWordString(procTextBox);
        }

        private void btnDescription1KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtDescription1;
            setKeyWordString(procTextBox);
        }

        private void btnDescription2KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtDescription2;
            setKeyWordString(procTextBox);
        }

        private void btnHeadlineKeyWordAppAd_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtHeadlineAppAd;
            setKeyWordString(procTextBox);
        }

        private void btnDescription1KeyWordAppAd_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtDescriptionAppAd1;
            setKeyWordString(procTextBox);
        }

        private void btnDescription2KeyWordAppAd_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtDescriptionAppAd2;
            setKeyWordString(procTextBox);
        }

        private void btnHeadline1KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtHeadline1;
            setKeyWordString(procTextBox);
        }

        private void btnHeadline2KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtHeadline2;
            setKeyWordString(procTextBox);
        }

        private void btnDescriptionKeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtDescription;
            setKeyWordString(procTextBox);
        }

        private void btnURLPath1KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtURLPath1;
            setKeyWordString(procTextBox);
        }

        private void btnURLPath2KeyWord_Click(object sender, EventArgs e)
        {
            TextBox procTextBox = this.txtURLPath2;
            setKeyWordString(procTextBox);
        }

        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("廃止された画面");
        }

        private void txtLastLinkURL_TextChanged(object sender, EventArgs e)
        {
            lblLastLinkURL_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURL.Text) + "/" + txtLastLinkURL.MaxLength.ToString();
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURL.Text) > txtLastLinkURL.MaxLength)
            {
                lblLastLinkURL_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblLastLinkURL_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtLastLinkURLEx_TextChanged(object sender, EventArgs e)
        {
            lblLastLinkURLEx_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURLEx.Text) + "/" + txtLastLinkURLEx.MaxLength.ToString();
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURLEx.Text) > txtLastLinkURLEx.MaxLength)
            {
                lblLastLinkURLEx_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblLastLinkURLEx_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtLastLinkURLSH_TextChanged(object sender, EventArgs e)
        {
            lblLastLinkURLSH_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURLSH.Text) + "/" + txtLastLinkURLSH.MaxLength.ToString();
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtLastLinkURLSH.Text) > txtLastLinkURLSH.MaxLength)
            {
                lblLastLinkURLSH_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblLastLinkURLSH_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Besides the tracking URL box, the designer also wires optDasAd's CheckedChanged to this
        /// handler, so toggling that radio refreshes this counter too.
        /// </summary>
        private void txtTrackingUrl_TextChanged(object sender, EventArgs e)
        {
            lblTruckingURL_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtTrackingUrl.Text) + "/" + txtTrackingUrl.MaxLength.ToString();
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtTrackingUrl.Text) > txtTrackingUrl.MaxLength)
            {
                lblTruckingURL_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblTruckingURL_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        #endregion コントロールイベント

        #region ユーザー定義メソッド

        /// <summary>
        /// ユーザー操作の初期化
        /// </summary>
        /// <param name="adType">追加 ▾ で選ばれた広告 (Extended, App, Das)</param>
        internal void UserInitialize(string adType = "Extended")
        {
            //テキスト広告
            this.pnlTextAd2.Visible = true;
            // The form starts from the text-ad panel; the campaign radio set next raises
            // optType_CheckedChanged only if it was not already checked, and that handler rebuilds
            // the grid and shows the panels of the matching ad type.
            this.pnlAppAd.Visible = false;
            // The adType argument picks the campaign radio: "App" and "Das" choose those
            // campaigns, and any other value, the default "Extended" included, chooses the
            // standard campaign.
            this.pnlExText.Visible = false;

            (adType == "App" ? this.optAppCampaign : adType == "Das" ? this.optDasCampaign : this.optStdCampaign).Checked = true;

            //ステータス初期設定
            rdbUserStatusOn.Checked = true;

            //配信デバイス初期設定
            this.chbdevicePreference.Checked = false;

            //状態初期設定
            rdbUserStatusOn.Checked = true;

            //広告初期設定
            txtAdName.Text = string.Empty;
            // Clearing the time and hiding the message leaves the status bar blank until the first
            // successful registration.
            this.toolStripStatusLabel_Time.Text = "";
            this.toolStripStatusLabel_Message.Visible = false;

            //OS
            rdbiOS.Checked = true;

            //広告
            core.GetAddFormViewDataAd(ref gridSelectView);

            // These boxes are emptied after the campaign radio has swapped the panels, so hidden
            // and visible boxes alike start empty.
            this.txtDisplayURL.Text = string.Empty;
            this.txtURLPath1.Text = string.Empty;
            this.txtURLPath2.Text = string.Empty;
            this.txtLastLinkURL.Text = string.Empty;
            this.txtLastLinkURLEx.Text = string.Empty;
            this.txtLastLinkURLSH.Text = string.Empty;
            this.txtTrackingUrl.Text = string.Empty;
            this.txtCustomParameters.Text = string.Empty;

            // The counter handlers are called directly so each of these labels shows its starting
            // value and colour whether or not the resets raised TextChanged.
            txtHeadline_TextChanged(null, new System.EventArgs());
            txtDescription1_TextChanged(null, new System.EventArgs());
            txtDescription2_TextChanged(null, new System.EventArgs());
            txtDisplayURL_TextChanged(null, new System.EventArgs());
            txtHeadline1_TextChanged(null, new System.EventArgs());
            txtHeadline2_TextChanged(null, new System.EventArgs());
            txtDescription_TextChanged(null, new System.EventArgs());
            txtURLPath1_TextChanged(null, new System.EventArgs());
            txtURLPath2_TextChanged(null, new System.EventArgs());

            //ここから処理開始
            this.optDasAd.Visible = false;
            // The ad-type radios are hidden; the ad type follows from the campaign radio and is
            // shown through lblAdType.
            this.optAppAd.Visible = false;
            this.optExTextAd.Visible = false;
            //コーナーフォーカス
            this.txtAdName.Select();
        }

        /// <summary>
        /// グリットビューの表示設定
        /// </summary>
        internal void GridViewSetting_gridSelectView()
        {
            // ExtendLastCol stretches the last column over the remaining width.
            this.gridSelectView.ExtendLastCol = true;
            this.gridSelectView.AutoGenerateColumns = false;
            // Display styles and names come from CoreLogic under the same grid name that
            // GetGridOptionSelectColumns reads.
            core.SetGridDisplayStylesAndName(this.gridSelectView, "SetFormAdGroupOptionView");

            // Only the selector column accepts edits, which is how check marks reach the
            // SetUnboundValue handler; every other column is read-only.
            foreach (C1.Win.C1FlexGrid.Column column in this.gridSelectView.Cols)
            {
                if (column.Name == "selector")
                {
                    column.AllowEditing = true;
                }
                else
                {
                    //読み込み専用
                    column.AllowEditing = false;
                }
            }
            // Sorting is also switched off on the selector column, matching the guard in the
            // BeforeSort handler.
            this.gridSelectView.Cols["selector"].AllowSorting = false;
        }

        /// <summary>
        /// 長さを算出する
        /// </summary>
        /// <param name="nowLength">現在の長さ</param>
        /// <param name="maxLength">最大長さ</param>
        /// <returns>長さ文字列</returns>
        private string lengthCalculation(int nowLength, int maxLength)
        {
            // Formats a counter as "current/max"; for example 12 and 25 give "12/25".
            return nowLength + "/" + maxLength;
        }

        /// <summary>
        /// キーワード文字列を作成する
        /// </summary>
        /// <param name="procTextBox">操作するテキストボックス</param>
        private void setKeyWordString(TextBox procTextBox)
        {
            // The keyword marker goes in at the caret; any selected text is kept rather than
            // replaced.
            int cursorPos = procTextBox.SelectionStart;
            // Assigning Text raises TextChanged, so the box's counter updates with the marker
            // counted.
            procTextBox.Text = procTextBox.Text.Insert(cursorPos, cstrKeyWordInput);
            // The caret is placed just before the closing brace, after the colon. Example: "abc"
            // with the caret at 3 becomes "abc{KEYWORD:}" and the caret moves to 3 + 10 - 1 = 12,
            // between the colon and the brace.
            procTextBox.Select((cursorPos + cstrKeyWordInput.Length - 1), 0);
            // Focus returns from the button to the text box.
            procTextBox.Focus();
        }

        /// <summary>
        /// 広告種類チェックボックス変更処理
        /// </summary>
        private void TypeCheckChenged()
        {
            // Works in two steps: the campaign radio picks the grid contents and checks the
            // matching ad-type radio, then that ad-type radio picks which panels and fields are
            // shown. Standard pairs with the extended text ad, app with the app ad and DAS with
            // the DAS ad.
            if (optStdCampaign.Checked)
            {
                DisplayComponentToGrid_gridSelectView(CampaignType.STANDARD);
                // Styles are applied again after each rebuild because
                // DisplayComponentToGrid_gridSelectView resets the grid's columns.
                GridViewSetting_gridSelectView();
                this.lblAdType.Text = optExTextAd.Text;
                this.optExTextAd.Checked = true;
            }
            else if (optAppCampaign.Checked)
            {
                DisplayComponentToGrid_gridSelectView(CampaignType.MOBILE_APP);
                GridViewSetting_gridSelectView();
                this.lblAdType.Text = optAppAd.Text;
                this.optAppAd.Checked = true;
            }
            else if (optDasCampaign.Checked)
            {
                DisplayComponentToGrid_gridSelectView(CampaignType.DYNAMIC_ADS_FOR_SEARCH);
                GridViewSetting_gridSelectView();
                this.lblAdType.Text = optDasAd.Text;
                this.optDasAd.Checked = true;
            }

            // The second step reads the ad-type radio that the first step has just set.
            if (optExTextAd.Checked)
            {
                //パネル入れ替え
                this.pnlTextAd2.Visible = false;
                this.pnlExText.Visible = true;
                // Extended text shows the headline and description panel and the URL path panel,
                // and hides the display URL panel and the option panel's final URL box.
                this.pnlDisplayUrl.Visible = false;
                this.pnlDisplayUrlPath.Visible = true;
                this.txtLastLinkURL.Visible = false;

                ChangeItemEnabeldForETA(true);
            }
            else if (optAppAd.Checked)
            {
                //パネル入れ替え
                // 表示URLとスマートフォン向けURLはアプリ広告では記入不可 (チェックのV00207) なので出さない
                this.pnlTextAd2.Visible = true;
                this.pnlExText.Visible = false;
                this.pnlDisplayUrl.Visible = false;
                this.pnlDisplayUrlPath.Visible = false;
                // The app ad keeps the option panel's final URL box, which InformationRegister
                // reads for every type except extended text.
                this.txtLastLinkURL.Visible = true;

                ChangeItemEnabeldForETA(false);
            }
            else if (optDasAd.Checked)
            {
                // The DAS ad shares the extended-text layout but passes false below, which hides
                // the headline boxes, shows the DAS headline labels and clears the extended-only
                // fields.
                this.pnlTextAd2.Visible = false;
                this.pnlExText.Visible = true;
                this.pnlDisplayUrl.Visible = false;
                this.pnlDisplayUrlPath.Visible = true;
                this.txtLastLinkURL.Visible = false;

                ChangeItemEnabeldForETA(false);
            }
        }

        //拡張テキストの場合の項目状態を切り替える
        private void ChangeItemEnabeldForETA(bool isETA)
        {
            //見出し1
            lblHeadline1.Enabled = isETA;
            // When isETA is false each extended-only box is hidden and emptied, so text typed
            // under one ad type does not stay in a box that is now hidden.
            lblHeadline1_msg.Enabled = isETA;
            btnHeadline1KeyWord.Enabled = isETA;
            txtHeadline1.Visible = isETA;
            if (!isETA)
            {
                this.txtHeadline1.Text = string.Empty;
            }

            // The DAS headline labels take the place of the hidden headline boxes.
            lblHeadline1DAS.Visible = !isETA;

            //見出し2
            lblHeadline2.Enabled = isETA;
            lblHeadline2_msg.Enabled = isETA;
            btnHeadline2KeyWord.Enabled = isETA;
            txtHeadline2.Visible = isETA;
            if (!isETA)
            {
                this.txtHeadline2.Text = string.Empty;
            }

            lblHeadline2DAS.Visible = !isETA;

            //最終リンクURL
            lblLastLinkURLEx.Enabled = isETA;
            lblLastLinkURLEx_msg.Enabled = isETA;
            txtLastLinkURLEx.Visible = isETA;
            if (!isETA)
            {
                this.txtLastLinkURLEx.Text = string.Empty;
            }

            //表示URLパス
            lblURLPath.Enabled = isETA;

            lblURLPath1_msg.Enabled = isETA;
            lblURLPath2_msg.Enabled = isETA;
            txtURLPath1.Visible = isETA;
            if (!isETA)
            {
                this.txtURLPath1.Text = string.Empty;
            }

            txtURLPath2.Visible = isETA;
            if (!isETA)
            {
                this.txtURLPath2.Text = string.Empty;
            }

            // The path keyword buttons are hidden rather than disabled, unlike the headline
            // keyword buttons.
            btnURLPath1KeyWord.Visible = isETA;
            btnURLPath2KeyWord.Visible = isETA;

            //ショートURL
            lblLastLinkURLSH.Enabled = isETA;
            lblLastLinkURLSH_msg.Enabled = isETA;
            txtLastLinkURLSH.Visible = isETA;
            if (!isETA)
            {
                // InformationRegister reads txtLastLinkURLSH for every ad type, so clearing it
                // here keeps a hidden value out of ads of the other types.
                this.txtLastLinkURLSH.Text = string.Empty;
            }
        }

        /// <summary>
        /// 表示グリットビュー更新
        /// </summary>
        /// <param name="campaignType">選択中のキャンペーンタイプ</param>
        internal void DisplayComponentToGrid_gridSelectView(CampaignType campaignType)
        {
            // Rebuilds the cache for one campaign type and pre-checks the ad groups under the node
            // selected in the account tree. Without an active tree node it returns at once and
            // leaves the previous cache, columns and check marks as they were.
            SimpleComponentDTO activeTree;
            if (!core.GetActiveTree(out activeTree, false))
            {
                return;
            }

            // A new cache replaces the old one, so sort and filter settings held on the previous
            // cache are dropped.
            this.adGroupCacheList = new AdGroupCacheList(core.GetAccountId());
            // 　アカウントツリー上での検索条件の構築
            try
            {
                // searchDTO is shared across rebuilds; its free items are cleared so only the
                // single campaign-type condition applies.
                this.searchDTO.FreeItems.Clear();
                // The list holds the ad groups of campaigns of the chosen type (not-equal listed those of
                // the other types: blank for an account of search campaigns).
                ComparingOperator ope = ComparingOperator.EQUAL;
                SearchConditionType type = SearchConditionType.CampaignStrategyType;
                // The condition value is the enum's integer value written as text.
                string val = ((int)campaignType).ToString();
                var freeItem = new SearchConditionFreeItemDTO(type, ope, val);
                this.searchDTO.FreeItems.Add(freeItem);

                //検索条件（アカウント）
                this.adGroupCacheList.SearchCondition = this.searchDTO;
                this.adGroupCacheList.Load();
            }
            catch (Exception)
            {
                // A failed load shows E0001 and returns before the filter popups, columns, bound
                // ids or check marks are reset, while adGroupCacheList already refers to the new
                // cache.
                core.Message("E0001", this);
                return;
            }

            // Filter popups are discarded, so a type switch starts with no column filters; columns
            // and bound ids are then set from the new cache.
            InitVar_gridSelectView();
            SetColList_gridSelectView(this.GetGridOptionSelectColumns());
            SetIdList_gridSelectView(this.adGroupCacheList.IdList);

            //アイテムの状態変更
            dicCheckState_gridSelectView.Clear();

            // The WHERE clause comes from the tree node: a campaign id alone selects every ad
            // group of that campaign, and a campaign plus ad group id selects that one group. With
            // neither id no query runs.
            var campaignWhere = activeTree.CampaignID.HasValue ? " campaignId = @campaignId" : "";
            var adGroupWhere = activeTree.AdGroupID.HasValue ? " AND adGroupId = @adGroupId" : "";
            var where = campaignWhere + adGroupWhere;

            if (!string.IsNullOrEmpty(where))
            {
                var dbCon = new SSDbConnection();
                using (var con = SSDbConnection.CreateConnection(activeTree.AccountID))
                {
                    var com = con.CreateCommand();
                    // Ids are passed as parameters; only the fixed clause text is joined into the
                    // SQL.
                    com.CommandText = "SELECT id FROM AdGroupEntities WHERE " + where;
                    if (activeTree.CampaignID.HasValue)
                    {
                        com.Parameters.AddWithValue("@campaignId", activeTree.CampaignID.Value);
                    }
                    if (activeTree.AdGroupID.HasValue)
                    {
                        com.Parameters.AddWithValue("@adGroupId", activeTree.AdGroupID.Value);
                    }
                    con.Open();
                    using (SQLiteDataReader reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Every returned ad group id starts checked, whether or not it is in
                            // the list for the current campaign type.
                            dicCheckState_gridSelectView.Add(reader.GetInt64(0), true);
                        }
                    }

                    con.Close();
                }

                if (dicCheckState_gridSelectView.Count > 0)
                {
                    // The grid scrolls so the row of the dictionary's first key is on top: its
                    // IdList index plus the fixed rows. Example: index 5 with one fixed row gives
                    // TopRow 6.
                    this.gridSelectView.TopRow = this.adGroupCacheList.IdList.IndexOf(dicCheckState_gridSelectView.Keys.First()) + this.gridSelectView.Rows.Fixed;
                }
            }
        }

        /// <summary>
        /// グリッド用の変数を初期化する
        /// </summary>
        internal void InitVar_gridSelectView()
        {
            // Replacing the dictionary drops every popup and its applied value; the owner-draw
            // handler copes with the dictionary being null before the first call.
            dicFilterForm_gridSelectView = new Dictionary<string, FilterForm>();
        }

        /// <summary>
        /// グリッドに表示する列を設定する
        /// </summary>
        /// <param name="colList">列リスト</param>
        internal void SetColList_gridSelectView(IList<string> colList)
        {
            // Columns are set by hand, so auto generation stays off.
            gridSelectView.AutoGenerateColumns = false;
            // 機能列分を加算して表示カラム数を設定
            this.gridSelectView.Cols.Count = colList.Count + this.gridSelectView.Cols.Fixed;

            // Names start after the fixed columns. Example: one fixed column and six names give
            // seven columns, named at indexes 1 to 6.
            for (int i = 0; i < colList.Count; i++)
            {
                // Nameとヘッダの文字列を列リスト固定長も含めてカラム表示部に設定
                this.gridSelectView.Cols[i + this.gridSelectView.Cols.Fixed].Name = colList[i];
                this.gridSelectView.Cols[i + this.gridSelectView.Cols.Fixed].Caption = colList[i];
            }
        }

        /// <summary>
        /// グリッドにバインドするデータの並列を設定する
        /// </summary>
        /// <param name="indexMapping">インデックスマッピングテーブル</param>
        internal void SetIdList_gridSelectView(IList<long> indexMapping)
        {
            // Setting null first makes the grid drop its old binding before taking the new list,
            // which may be the same IdList instance as before.
            this.gridSelectView.DataSource = null;
            //DataSourceには空のリストをセット出来ない。
            this.gridSelectView.DataSource = indexMapping;
        }

        /// <summary>
        /// Grid の　オブジェクト　描画 フィルダアイコン
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベント引数</param>
        protected void FlexGridOpt_OwnerDrawCell_FilterIcon(object sender, OwnerDrawCellEventArgs e)
        {
            // Draws the header cell normally, then overlays the filter icon when that column's
            // popup holds an applied value; every other cell keeps default drawing.
            C1.Win.C1FlexGrid.C1FlexGrid fg = sender as C1.Win.C1FlexGrid.C1FlexGrid;
            bool single = false;
            var colName = fg.Cols[e.Col].Name;
            if (dicFilterForm_gridSelectView != null && dicFilterForm_gridSelectView.ContainsKey(colName)
                && dicFilterForm_gridSelectView[colName].FixedValue != null)
            {
                single = true;
            }

            // Only the header row gets the icon.
            if (e.Row == 0 & single)
            {
                e.Handled = true;
                e.DrawCell();
                Image icon = CampaignEditor.Properties.Resources.filter_small;
                // The icon is right-aligned 1 pixel inside the cell and drawn at y 0, the grid's
                // top edge.
                float x = e.Bounds.X + e.Bounds.Width - icon.Width - 1;
                float y = 0;
                e.Graphics.DrawImage(icon, x, y);
            }
        }

        private void optType_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            // A radio switch raises CheckedChanged twice, once for the radio being unchecked and
            // once for the one being checked; only the checked one runs TypeCheckChenged, so the
            // grid is rebuilt once.
            if (radioButton.Checked)
            {
                //グリット切り替え
                TypeCheckChenged();
            }
        }

        #endregion ユーザー定義メソッド
    }
}
