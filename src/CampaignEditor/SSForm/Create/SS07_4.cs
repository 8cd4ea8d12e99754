/*
 * Runs a dialog that adds a batch of keywords, one per line of txtText, to the ad groups checked
 * in a grid, together with a chosen match type, user status, max CPC and URL settings. The grid is
 * bound only to adGroupCacheList.IdList and pulls every cell through
 * gridSelectView_GetUnboundValue. Checkbox states live in dicCheckState_gridSelectView, keyed by
 * id, so they survive sorting and filtering. Header clicks go either to gridSelectView_BeforeSort,
 * which re-sorts through the cache, or to gridSelectView_BeforeMouseDown, which opens per-column
 * FilterForm popups; ExecuteGridFilter_gridSelectView turns those popups into cache criteria and
 * reloads the grid. The constructor loads the cache and pre-checks the ad groups of the active
 * tree node, while UserInitialize, which the constructor does not call, fills the match-type list
 * and grid styles before InformationRegister validates the input and passes it to
 * CoreLogic.SetAddGridDataSetCriterion.
 */
namespace CampaignEditor.SSForm.Create
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using CampaignEditor.Common;
    using CampaignEditor.DBAccess.Cache;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.SqlBuilder;
    using static CampaignEditor.DBAccess.GridDataSet;
    using CampaignEditor.Mediator;
    using CampaignEditor.UserControl.Basic;
    using ComboCollectiveEditMatchType = CampaignEditor.SponsoredSearch.Common.ComboCollectiveEditMatchType;
    using Column = C1.Win.C1FlexGrid.Column;
    using ErrorCheck = CampaignEditor.DBAccess.Validation.Common.ErrorCheck;
    #endregion

    public partial class SS07_4 : Form
    {
        /// <summary>
        /// オブジェクトCoreLogic
        /// </summary>
        private CoreLogic core;

        /// <summary>
        /// 画面コントロール
        /// </summary>
        private AdGroupCacheList adGroupCacheList;
        /// <summary>
        /// Check state per ad group id. An id missing from the map reads as unchecked. Because the
        /// key is the id rather than the row, a checkmark stays with its ad group through sorting,
        /// filtering and reloads. It is filled with true for the active node's ad groups at
        /// startup, and InformationRegister and the selector filter read it.
        /// </summary>
        private Dictionary<long, bool> dicCheckState_gridSelectView;
        /// <summary>
        /// Ids whose checkbox was changed through the grid, each stored once by
        /// gridSelectView_SetUnboundValue. The select-all and release-all buttons do not add to it.
        /// </summary>
        private List<long> editIdList_gridSelectView;
        /// <summary>
        /// Passed to CoreLogic.SetAddGridDataSetCriterion on every registration; this class only
        /// creates the list.
        /// </summary>
        public List<long> insertedIdList = new List<long>();
        #region 入力制限用パラメータ
        /// <summary>
        /// KeyPressCommon sets this to false when a digit would go past MaxLength and to true
        /// otherwise. TextChangedCommon resets it to false.
        /// </summary>
        private bool isKeyDown;
        /// <summary>
        /// One-shot flag. txtMaxCpc_Enter sets it just before removing commas, and
        /// txtMaxCpc_TextChanged clears it and skips TextChangedCommon for that single change.
        /// </summary>
        private bool isMaxCpcEnter;
        /// <summary>
        /// One-shot flag set by txtMaxCpc_Leave before it writes the comma-grouped text. Without
        /// it, TextChangedCommon would see a value such as 1,234 fail its digits-only pattern and
        /// put back the previous text.
        /// </summary>
        private bool isMaxCpcLeave;
        #endregion

        /// <summary>
        /// Filter popups by column name. A popup stays in this map while it holds a FixedValue, so
        /// its condition is reused and reapplied. InitVar_gridSelectView creates the map, so the
        /// header handlers rely on DisplayComponentToGrid_gridSelectView having reached that call.
        /// </summary>
        protected Dictionary<string, FilterForm> dicFilterForm_gridSelectView;
        protected string virtualGridSortColumnName_gridSelectView;
        /// <summary>
        /// Last accepted text of the numeric box. KeyPressCommon copies the text here before a
        /// digit or backspace lands, and TextChangedCommon restores it when the new text is not all
        /// digits.
        /// </summary>
        private string strTextData = "";
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core"></param>
        internal SS07_4(CoreLogic core)
        {
            Logger.Log.Debug("キーワード 一括追加画面起動 START");

            // オブジェクト設定
            this.core = core;

            // Must come first, because every control used below, gridSelectView included, is
            // created here.
            InitializeComponent();
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;

            // 初期化
            this.dicCheckState_gridSelectView = new Dictionary<long, bool>();
            this.editIdList_gridSelectView = new List<long>();

            //イベント
            this.gridSelectView.BeforeSort += gridSelectView_BeforeSort;
            // These handlers are attached before DisplayComponentToGrid_gridSelectView binds the
            // id list. Once rows exist, every cell value and checkbox change therefore goes
            // through them.
            this.gridSelectView.BeforeMouseDown += gridSelectView_BeforeMouseDown;
            this.gridSelectView.GetUnboundValue += gridSelectView_GetUnboundValue;
            this.gridSelectView.SetUnboundValue += gridSelectView_SetUnboundValue;

            this.gridSelectView.ScrollOptions = ScrollFlags.ShowScrollTips;

            // Loads the cache and pre-checks ad groups. If there is no active tree node or the
            // load throws, this returns early and leaves adGroupCacheList and the filter
            // dictionary unset.
            DisplayComponentToGrid_gridSelectView();

            Logger.Log.Debug("キーワード 一括追加画面起動 END");
        }
        #endregion

        #region GetGridOptionSelectColumns
        /// <summary>
        /// 指定した条件のグリッド表示を汎用グリッドオプション設定リストから取得する
        /// </summary>
        /// <returns></returns>
        public IList<string> GetGridOptionSelectColumns()
        {
            // Picks the GridDisplayStyles rows for grid "SetFormAdGroupOptionView" in the current
            // UI culture, sorts them by orderId and returns their colName values. These names
            // decide which columns SetColList_gridSelectView creates and in what order.
            return this.core.GridDisplayStyles.AsEnumerable()
                                   .Where(g => g.Field<string>("gridName") == "SetFormAdGroupOptionView"
                                            && g.Field<string>("culture") == this.core.appCultureInfo.Name)
                                   .OrderBy(g => g.Field<int>("orderId"))
                                   .Select(r => Convert.ToString(r["colName"])).ToList();
        }
        #endregion

        /// <summary>
        /// グリッドのヘッダーがクリックされたとき
        /// </summary>
        /// <remarks>並び替えとフィルタのポップアップ表示の振り分けを行うイベント</remarks>
        private void gridSelectView_BeforeSort(object sender, SortColEventArgs e)
        {
            //並び替え対象の列名
            string colName = this.gridSelectView.Cols[e.Col].Name;

            //フィルタのポップアップが表示されていれば並び替え不可
            if (this.dicFilterForm_gridSelectView.ContainsKey(colName) && this.dicFilterForm_gridSelectView[colName].Visible)
            {
                // While this column's filter popup is visible, the click does not change the sort
                // kept in the cache.
                return;
            }

            //グリッド先頭の選択チェックボックス列はソート不可とする
            if (colName == "selector" || colName == "statusDisp")
            {
                return;
            }

            // Sort toggle: the first click on column A sorts ascending, a second click on A
            // descending, a third ascending again. A click on column B after A starts B ascending,
            // because the comparison only matches the single stored key.
            SortDirection dir = SortDirection.Ascending;

            //同一フィールドで2回クリックしていた場合は「降順」にする
            // もし、前回クリックしたのが異なるフィールドなら「昇順」
            if (this.adGroupCacheList.GridSort.Count == 1)
            {
                if (this.adGroupCacheList.GridSort[0].ColumnName == this.gridSelectView.Cols[e.Col].Name)
                {
                    dir = this.adGroupCacheList.GridSort[0].Direction == SortDirection.Ascending ?
                                                                       SortDirection.Descending : SortDirection.Ascending;
                }
            }

            // Only one sort key is kept. Clearing the cache makes the next cell reads come from
            // re-sorted data, and Refresh repaints so those reads happen at once.
            this.adGroupCacheList.GridSort.Clear();
            this.adGroupCacheList.GridSort.Add(this.gridSelectView.Cols[e.Col].Name, dir);
            this.virtualGridSortColumnName_gridSelectView = colName;
            this.adGroupCacheList.ClearCache(true);
            this.Refresh();
            this.ShowSortIcon(this.gridSelectView, this.adGroupCacheList);
            //本クラスでのソートのため、本来のソートはキャンセル
            e.Cancel = true;
        }

        /// <summary>
        /// グリッドのヘッダーにソートのアイコンを表示する
        /// </summary>
        /// <param name="flexGrid">対象グリッド</param>
        /// <param name="cacheList">対象グリッドのキャッシュリスト</param>
        protected void ShowSortIcon(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, AdGroupCacheList cacheList)
        {
            // Draws the arrow for the first sort key only; with no key nothing is drawn.
            if (cacheList.GridSort.Count > 0)
            {
                flexGrid.ShowSortAt((cacheList.GridSort[0].Direction == SortDirection.Ascending) ? SortFlags.Ascending : SortFlags.Descending, flexGrid.Cols[cacheList.GridSort[0].ColumnName].Index);
            }
        }

        /// <summary>
        /// グリッドのヘッダーがクリックされたとき
        /// </summary>
        /// <remarks>並び替えとフィルタのポップアップ表示の振り分けを行うイベント</remarks>
        private void gridSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // The hit test maps the mouse point to a row, a column and a region type such as
            // header or resize border.
            HitTestInfo hti = this.gridSelectView.HitTest(e.X, e.Y);

            //ヘッダーカラム行は無視
            if (hti.Row != 0 || hti.Column < 1 || e.Button != MouseButtons.Left)
            {
                // Only left clicks on header row 0 at column 1 or later go further. A right click,
                // or any click on a data row, returns here without cancelling, so the grid handles
                // it as usual.
                return;
            }

            //カラムセパレータ領域のクリックは無視
            if (hti.Type == HitTestTypeEnum.ColumnResize)
            {
                // A click on a column border is a resize, so it must not open a filter.
                return;
            }

            //ステータス列はフィルタ非対応
            if (this.gridSelectView.Cols[hti.Column].Name == "statusDisp")
            {
                // The status column gets no popup, and cancelling stops the grid from processing
                // this click.
                e.Cancel = true;
                return;
            }

            if (hti.Type == HitTestTypeEnum.ColumnHeader)
            {
                //選択チェックボックス列にわざわざ空白を描画して避けてても、
                //左端のマージンはチェックボックス列にうっかり割り当てられてしまうので手動で避ける
                e.Cancel = true;

                //フィルタ対象のカラム名と位置を確定する
                string colName = this.gridSelectView.Cols[hti.Column].Name;
                // Converts the cell rectangle to screen coordinates, because the popup is a
                // separate top-level form placed in screen space.
                Rectangle cellRect = this.gridSelectView.RectangleToScreen(this.gridSelectView.GetCellRect(hti.Row, hti.Column));

                FilterForm filter = null;

                //既に一覧に表示しているテキスト項目列のフィルタならそれを再利用する
                if (this.dicFilterForm_gridSelectView.ContainsKey(colName))
                {
                    FilterForm oldValue = this.dicFilterForm_gridSelectView[colName];

                    // A popup that still holds a condition is reused and re-set with that
                    // condition. One without a condition is discarded here and rebuilt below from
                    // the column name alone.
                    if (oldValue.FixedValue != null)
                    {
                        filter = oldValue;
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        this.dicFilterForm_gridSelectView.Remove(colName);
                    }
                }

                if (filter == null)
                {
                    //新たなフィルタポップアップを作成する
                    filter = new FilterForm(colName);
                    // Handlers are attached only when a popup is created, so a reused popup never
                    // gets a second subscription.
                    filter.Deactivate += filter_Deactivate_gridSelectView;
                    filter.FormClosing += filter_FormClosing_gridSelectView;
                    filter.GetUnboundSelectListData += filter_GetUnboundSelectListData_gridSelectView;
                    //カラム名だけ識別できている状態なので変更されない属性を埋める
                    filter.SetupByColName(colName);
                    this.dicFilterForm_gridSelectView.Add(colName, filter);
                }

                // 表示位置を修正
                filter.Top = Tools.GetCtrlHeight((C1FlexGrid)sender, ((C1FlexGrid)sender).Rows[hti.Row].HeightDisplay) - 5;
                // Aligns the popup's right edge with the cell's right edge, 2 pixels further
                // right. For example, cell X 300, column width 120 and popup width 200 give Left =
                // 300 - 200 + 120 + 2 = 222.
                filter.Left = cellRect.X - filter.Width + this.gridSelectView.Cols[hti.Column].Width + 2;

                //フィルタのポップアップを表示する
                filter.Show(this);
                // Shown with this form as owner, so the popup closes with it and
                // filter_FormClosing_gridSelectView sees FormOwnerClosing.
                filter.Activate();
            }
        }

        /// <summary>
        /// フィルタの区分用リストに表示するデータを取得する
        /// </summary>
        private void filter_GetUnboundSelectListData_gridSelectView(object sender, EventArgs e)
        {
            FilterForm filterForm = sender as FilterForm;
            string colName = filterForm.ColName;

            if (colName == "selector")
            {
                // The selector column filters on the fixed check-list choices instead of cached
                // values, with no empty entry and no overflow flag.
                filterForm.SetSelectFilter(FilterForm.CHK_LIST, false, false);
                return;
            }

            // Asks the cache for at most 500 distinct values of the column. The third argument to
            // SetSelectFilter is true only when more than 500 values come back.
            List<string> value = this.adGroupCacheList.Deduplication(colName, 500) as List<string>;

            //nullと空文字を別に分ける
            List<string> notNullAndNotEmptyList = (value as IEnumerable<string>).Where((r) => r != null && !string.IsNullOrEmpty(r)).ToList();
            // Splits out null and empty values. For example, A, "", null and B give the list A, B
            // and set this flag to true, so the popup offers one blank choice in place of two.
            bool isTherePlusNullCol = ((value as IEnumerable<string>).Where((r) => string.IsNullOrEmpty(r)).Count()) > 0;

            //絞り込み内容を伝える
            filterForm.SetSelectFilter(notNullAndNotEmptyList, isTherePlusNullCol, (value.Count > 500));
        }

        /// <summary>
        /// フィルタのポップアップを閉じようとしている
        /// </summary>
        /// <remarks>通常は「非表示」にするだけだが、BoundColumn
        /// がフィルタからはずされた場合は「破棄」する</remarks>
        private void filter_FormClosing_gridSelectView(object sender, FormClosingEventArgs e)
        {
            // When the owner form is closing, the popup is allowed to close for real.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }

            //本当に閉じるのは本クラスのDisposeが走ってこのFormが破棄された時だけなので、とりあえずキャンセルして隠す
            e.Cancel = true;
            (sender as FilterForm).Hide();

            FilterForm filterForm = sender as FilterForm;
            KeyValuePair<string, FilterForm> target = this.dicFilterForm_gridSelectView.Where((kv) => kv.Value == filterForm).FirstOrDefault();

            // A popup whose condition was cleared is removed from the map, so a later header click
            // builds a fresh one. A popup that holds a condition stays in the map, so its filter
            // stays active.
            if (target.Key != null && filterForm.FixedValue == null)
            {
                this.dicFilterForm_gridSelectView.Remove(target.Key);
            }

            // Rebuilds the cache criteria after the popup is hidden, so the grid shows the new
            // filter result.
            this.gridSelectView.ApplyFilters();
            this.ExecuteGridFilter_gridSelectView(filterForm);
        }

        /// <summary>
        /// グリッドにフィルタ条件を流す
        /// </summary>
        public void ExecuteGridFilter_gridSelectView(FilterForm lastForm)
        {
            //前回取得分のフィルタをクリア
            this.adGroupCacheList.GridFilter.Clear();

            // The criteria are rebuilt from scratch each time from every popup that holds a
            // condition. The selector popup turns dicCheckState_gridSelectView into its criterion,
            // so filtering on checked rows follows the current checkmarks.
            foreach (FilterForm filter in this.dicFilterForm_gridSelectView.Values)
            {
                //フィルタ条件が指定されていない場合は判断を行わない
                if (filter.FixedValue != null)
                {
                    //検索条件に変換した結果空きならフィルタ解除とする
                    Criterion c = filter.ColName == "selector" ? filter.MakeCriterionForSelector(dicCheckState_gridSelectView) : filter.MakeCriterion();
                    // A popup whose condition converts to null adds no criterion, which lifts that
                    // column's filter.
                    if (c != null)
                    {
                        this.adGroupCacheList.GridFilter.Add(c);
                    }
                }
            }

            // Clearing the cache runs the query with the new criteria; too many SQL parameters
            // surface here as TooManySqlVariablesException.
            try
            {
                //ここで読み込みではないが、
                //フィルタ変更後は必ず画面中央にカーソルが合うため、
                //選択中データには必ずフォーカスが当たってしまう。
                //下でフォーカスが合っているデータが選択されているかどうかを判定するため、
                //選択状態を取得する前に頭上のキャッシュロードチェックを走らせる必要がある
                this.adGroupCacheList.ClearCache(true);
            }
            catch (TooManySqlVariablesException)
            {
                if (lastForm != null)
                {
                    // Puts the popup that triggered the change back to its previous condition
                    // before the criteria are rebuilt.
                    lastForm.FixedValue = lastForm.BackupValue;
                }
                this.core.Message("Message", "W0143", this, MessageBoxButtons.OK);
                // Rebuilds the filter with the restored conditions; null means no popup is
                // restored again on this pass.
                this.ExecuteGridFilter_gridSelectView(null);
                return;
            }

            // Order matters here: reload the ids, rebind them, recreate the columns, then reapply
            // styles and the sort arrow, because SetColList_gridSelectView resets the column names
            // that the styles and the arrow look up.
            this.adGroupCacheList.Load();
            this.SetIdList_gridSelectView(this.adGroupCacheList.IdList);
            this.SetColList_gridSelectView(this.GetGridOptionSelectColumns());
            this.GridViewSetting_gridSelectView();
            this.ShowSortIcon(this.gridSelectView, this.adGroupCacheList);
        }
        /// <summary>
        /// フィルタポップアップのフォーカス喪失時のイベント
        /// </summary>
        /// <remarks>
        /// このイベントは用途としては「フィルタポップアップを非表示にする」だけ。
        /// 一応別のイベントでの非表示の前処理に使われる可能性もゼロじゃないから残しておく。
        /// </remarks>
        private void filter_Deactivate_gridSelectView(object sender, EventArgs e)
        {
            // Activates this form both before and after hiding the popup, so focus returns here
            // once the popup loses it.
            this.Activate();
            (sender as FilterForm).Hide();
            this.Activate();
        }
        /// <summary>
        /// グリッド情報表示時のイベント
        /// </summary>
        private void gridSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Column index 2 is the checkbox column; its value comes from the id-keyed state map,
            // not from the cache.
            if (e.Col == 2)
            {
                //部品一覧グリッドの選択チェックボックス用の列
                var fixedColIdx = e.Row - this.gridSelectView.Rows.Fixed;
                //部品一覧にないカラムの場合は-１、ある場合は先頭から-１で比較
                if (fixedColIdx > -1)
                {
                    // The grid row, minus the fixed header rows, indexes IdList. For example, with
                    // one fixed row, grid row 3 maps to IdList[2].
                    var componentId = this.adGroupCacheList.IdList[fixedColIdx];

                    //選択状態がない場合はＮＧ照合
                    if (!this.dicCheckState_gridSelectView.ContainsKey(componentId))
                    {
                        // Ids never touched read as unchecked.
                        e.Value = false;
                    }
                    else
                    {
                        //選択状態を返す
                        e.Value = this.dicCheckState_gridSelectView[componentId];
                    }
                }
            }
            else
            {
                //その他の列はキャッシュから情報を取得して画面に表示
                e.Value = this.GetValueFromCache_gridSelectView(e.Row, e.Col);
            }
        }

        /// <summary>
        /// 画面切り替え時のデータリストのデータを表示ビューにＳＥＴする。
        /// </summary>
        /// <param name="rowIdx">行ＩＤ</param>
        /// <param name="colIdx">列ＩＤ</param>
        private object GetValueFromCache_gridSelectView(int rowIdx, int colIdx)
        {
            // Removes the fixed header row and column. For example, with one of each, cell (3, 4)
            // reads cache row 2, using the name of column 4 as the field key.
            int fixedRowIdx = rowIdx - this.gridSelectView.Rows.Fixed;
            int fixedColIdx = colIdx - this.gridSelectView.Cols.Fixed;

            //部品一覧にないカラムの場合は-１、ある場合は先頭から-１で比較
            if (fixedRowIdx > -1 && fixedColIdx > -1)
            {
                var colName = this.gridSelectView.Cols[colIdx].Name;

                //念のため
                IList<long> idList = this.gridSelectView.DataSource as IList<long>;
                // When the bound id list is missing or shorter than the requested row, the cell
                // shows an empty string.
                if (idList == null || idList.Count <= fixedRowIdx)
                {
                    return "";
                }

                // Reads the cached row at that position and returns the field named after the grid
                // column, so the column names must match the cache's field names.
                return this.adGroupCacheList.Get(fixedRowIdx as int? ?? 0)[colName];
            }

            return "";
        }
        /// <summary>
        /// グリッド情報更新時のイベント
        /// </summary>
        private void gridSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            if (e.Col == 2)
            {
                //部品一覧グリッドの選択チェックボックス用の列
                var fixedColIdx = e.Row - this.gridSelectView.Rows.Fixed;
                //部品一覧にないカラムの場合は-１、ある場合は先頭から-１で比較
                if (fixedColIdx > -1)
                {
                    // Writes the new checkbox value into the id-keyed map. The grid itself keeps
                    // no value, so this handler is the only place a click is stored.
                    var componentId = this.adGroupCacheList.IdList[fixedColIdx];
                    //選択状態がない場合はＮＧ照合
                    if (!this.dicCheckState_gridSelectView.ContainsKey(componentId))
                    {
                        this.dicCheckState_gridSelectView.Add(componentId, Convert.ToBoolean(e.Value));
                    }
                    else
                    {
                        this.dicCheckState_gridSelectView[componentId] = Convert.ToBoolean(e.Value);
                    }

                    //編集されたIDを一時的に配列へ格納
                    if (!this.editIdList_gridSelectView.Contains(componentId))
                    {
                        // Each id is recorded once, however many times it is toggled.
                        this.editIdList_gridSelectView.Add(componentId);
                    }
                }
            }
        }
        /// <summary>
        /// 全て選択ボタン押下
        /// </summary>
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            // 一覧内の項目をすべて選択する
            foreach (var id in this.adGroupCacheList.IdList)
            {
                // Only ids in the current IdList, meaning rows that pass the active filter, are
                // set. Ids hidden by a filter keep their earlier state.
                if (!this.dicCheckState_gridSelectView.ContainsKey(id))
                {
                    this.dicCheckState_gridSelectView.Add(id, true);
                }
                else
                {
                    this.dicCheckState_gridSelectView[id] = true;
                }
            }

            // 画面リフレッシュ
            this.Refresh();
        }

        /// <summary>
        /// 全て解除ボタン押下
        /// </summary>
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            // 一覧内の項目をすべて選択解除にする
            foreach (var id in this.adGroupCacheList.IdList)
            {
                if (!this.dicCheckState_gridSelectView.ContainsKey(id))
                {
                    // Stores an explicit false for every visible id, so a later selector filter
                    // sees each of them as unchecked.
                    this.dicCheckState_gridSelectView.Add(id, false);
                }
                else
                {
                    this.dicCheckState_gridSelectView[id] = false;
                }
            }

            // 画面リフレッシュ
            this.Refresh();
        }

        #region 情報登録
        /// <summary>
        /// 登録
        /// </summary>
        private bool InformationRegister()
        {
            Logger.Log.Debug("「登録処理」START");

            List<AdGroupViewEntitiesRow> rows = new List<AdGroupViewEntitiesRow>();
            // Collects the checked ad groups that are in the current IdList. A checked id hidden
            // by the active filter gives IndexOf -1 and is skipped, so only visible checked rows
            // are registered.
            foreach (var optionDic in this.dicCheckState_gridSelectView.Where(x => x.Value))
            {
                var index = this.adGroupCacheList.IdList.IndexOf(optionDic.Key);
                if (index >= 0)
                {
                    rows.Add(this.adGroupCacheList.Get(index));
                }
            }

            #region 必須・入力チェック
            // Text made only of line breaks counts as empty.
            if (txtText.Text.Replace(Environment.NewLine, "").Length.Equals(0))
            {
                core.Message("Message", "W0022", this, MessageBoxButtons.OK);//必須を促す
                return false;
            }

            // 適切なマッチタイプを選んだかどうか
            ComboBoxItem chkCmbItem = (ComboBoxItem)this.cmbMatchtype.SelectedItem;
            // Rejects an item whose Id is null or "0". UserInitialize adds only the items 1, 2 and
            // 4 and selects 4.
            if (chkCmbItem.Id.Equals(null) || chkCmbItem.Id.Equals("0"))
            {
                core.Message("Message", "W0027", this, MessageBoxButtons.OK);
                return false;
            }

            // ユーザー状態のチェック
            ComboBoxItem chkUserStatusCmbItem = new ComboBoxItem("0", string.Empty); // ユーザー状態変更しない

            // ユーザー状態
            if (this.rdbUserStatusOn.Checked)
            {
                // The user status item stays "0" with an empty name unless one of the two radio
                // buttons is checked.
                chkUserStatusCmbItem = new ComboBoxItem("on", ComboCollectiveEditUserStatusTarget.Const.NAME.ON);
            }
            else if (this.rdbUserStatusOff.Checked)
            {
                chkUserStatusCmbItem = new ComboBoxItem("off", ComboCollectiveEditUserStatusTarget.Const.NAME.OFF);
            }

            // 最大クリック単価チェック
            long maxCpcWork = 0;

            if (!txtMaxCpc.TextLength.Equals(0))
            {
                // Commas are removed first, because txtMaxCpc_Leave shows the value grouped, for
                // example 1,234.
                if (!isNumeric(txtMaxCpc.Text.Replace(",", ""), out maxCpcWork))//数値判定
                {
                    core.Message("Message", "W0037", this, MessageBoxButtons.OK);//数字を促す
                    return false;
                }
                else
                {
                    // The accepted range is -99999999 to 999999999; anything outside it gets
                    // message W0037.
                    if (!(maxCpcWork >= -99999999 && maxCpcWork <= 999999999))
                    {
                        core.Message("Message", "W0037", this, MessageBoxButtons.OK);
                        return false;
                    }
                }
            }

            bool updInflg = false;
            if (rows.Count == 0)
            {
                // With no ad group selected, the user is asked through W0242 whether to go on. No
                // cancels the registration; Yes continues and sets updInflg so the grid is
                // reloaded after the insert.
                if (core.Message("Message", "W0242", "W_" + string.Format(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0242"), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReplaceTextCampaignAdGroup")), this.core.CAPTION, this, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }

                // もし実行した場合は再度1行目を選択状態に
                updInflg = true;
            }

            #endregion
            #region 値コンボボックスから値を取得
            // 入札単価
            string maxCpc = string.Empty;
            // A max CPC of 0 is passed on as an empty string, the same as a blank box.
            if (!maxCpcWork.Equals(0))
            {
                maxCpc = maxCpcWork.ToString();
            }

            // URL系注意事項
            // 使用不可文字に文字化け化
            string replacedLetter = string.Empty;
            string lastLinkURL = string.Empty;
            string lastLinkURLSH = string.Empty;
            string trackingUrl = string.Empty;
            string customParameters = string.Empty;

            // 禁止文字変換後出力用URL

            lastLinkURL = this.txtLastLinkURL.Text;

            lastLinkURLSH = this.txtLastLinkURLSH.Text;

            trackingUrl = this.txtTrackingUrl.Text;

            customParameters = this.txtCustomParameters.Text;

            // 時刻記録
            var wkTime = DateTime.Now.ToString("HH:mm:ss");
            #endregion

            // 改行区切りでキーワードを配列化
            var wkList = Regex.Split(this.txtText.Text, Environment.NewLine);

            // SQLiteに情報を突っ込む
            core.ShowWaitingForm();
            // Splits the keyword text on line breaks and drops empty entries. For example, "a", a
            // blank line and "b" give the array a, b, and a trailing line break adds nothing.
            // Lines holding only spaces are kept.
            if (!this.core.SetAddGridDataSetCriterion(
                wkList
                    .Where(x => !string.IsNullOrEmpty(x))
                .ToArray(), chkCmbItem, chkUserStatusCmbItem, replacedLetter, maxCpc, lastLinkURL, lastLinkURLSH, trackingUrl, customParameters, rows,this.insertedIdList))
            {
                // On failure an error message is shown and the form stays open.
                this.core.Message(string.Format("E_インサート失敗"), this);
                // The waiting form opened above is closed on this path too, before returning
                // false.
                core.CloseWaitingForm();
                return false;
            }
            // Marks the data as edited once the insert has succeeded.
            core.dbEditFlg = true;

            // Taken only after the user confirmed registering with no ad group selected.
            if (updInflg)
            {
                // 一覧更新
                this.adGroupCacheList.Load();
                this.SetIdList_gridSelectView(this.adGroupCacheList.IdList);
                this.SetColList_gridSelectView(this.GetGridOptionSelectColumns());
                this.GridViewSetting_gridSelectView();

                // 先頭行を選択状態に
                core.SelectDummyAdGroup(adGroupCacheList, ref dicCheckState_gridSelectView);
                // Scrolls the last grid row into view after the reload.
                this.gridSelectView.ShowCell(this.gridSelectView.Rows.Count - 1, 1);
            }

            //画面表示リフレッシュ
            core.CloseWaitingForm();
            toolStripStatusLabel_Time.Text = wkTime;
            toolStripStatusLabel_Message.Visible = true;
            Logger.Log.Debug("「登録処理」END");
            return true;
        }
        #endregion

        /// <summary>
        /// ボタン押下「連続作成」
        /// </summary>
        private void btnContinuationMake_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("ボタン「連続作成」押下 START");

            // Registers without closing the form; the entered values stay in place for the next
            // batch.
            InformationRegister();

            Logger.Log.Debug("ボタン「連続作成」押下 END");
        }

        /// <summary>
        /// ボタン押下「作成」
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("ボタン「作成」押下 START");

            // The form closes only on success; on a validation or insert failure it stays open
            // with the input intact.
            if (InformationRegister())
            {//登録が正常なら画面を閉じる
                this.Close();
            }

            Logger.Log.Debug("ボタン「作成」押下 END");
        }

        /// <summary>
        /// ボタン押下「キャンセル」
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("ボタン「キャンセル」押下 START");
            this.Close();
            Logger.Log.Debug("ボタン「キャンセル」押下 END");
        }

        private void KeyPressCommon(object sender, KeyPressEventArgs e)
        {
            // Looks up the control that has focus by name, searching child containers too, so the
            // handler works for a text box nested inside a group box.
            string name = this.ActiveControl.Name;
            Control[] ctr = this.Controls.Find(name, true);
            if (ctr.Length != 0)
            {
                // 数値のみ入力可能　その他はイベントキャンセル
                if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 0x8)
                {
                    // Digits and backspace (0x08) pass through. A digit typed into a box already
                    // at MaxLength clears isKeyDown; at MaxLength the text box itself still blocks
                    // the extra character.
                    if (ctr[0].Text.Length >= ((TextBox)ctr[0]).MaxLength && e.KeyChar != 0x8)
                    {
                        //数値及びバックスペースが入力され、かつ、現在の桁数が入力可能文字数を超えていた場合、KeyDownイベントを解除
                        isKeyDown = false;
                    }
                    else
                    {
                        isKeyDown = true;
                    }

                    // KeyDownの動作を行わせるため
                    strTextData = ((TextBox)ctr[0]).Text;
                    // The text is copied before the key takes effect, so TextChangedCommon can put
                    // it back if the result is not all digits.
                    e.Handled = false;
                }
                else
                {
                    // Any other key, letters or a minus sign for example, is swallowed.
                    e.Handled = true;
                }
            }
            return;
        }

        /// <summary>
        /// テキストボックスの入力制限
        /// </summary>
        private void TextChangedCommon(object sender, EventArgs e)
        {
            // TextChanged can fire while no control has focus, for example during programmatic
            // assignment, and nothing is checked then.
            if (this.ActiveControl == null)
            {
                return;
            }

            string name = this.ActiveControl.Name;
            Control[] ctr = this.Controls.Find(name, true);

            if (ctr.Length != 0)
            {
                if (ctr[0].GetType() == typeof(TextBox))
                {
                    if (isKeyDown)
                    {
                        isKeyDown = false;
                    }

                    // 入力整合性チェック
                    if (string.IsNullOrWhiteSpace(((TextBox)ctr[0]).Text) || Regex.IsMatch(((TextBox)ctr[0]).Text, @"^[0-9]+$"))
                    {
                        // Empty, whitespace-only or all-digit text is accepted as the new fallback
                        // value. Anything else, such as "12a" after a paste, is replaced by the
                        // last accepted text, and the caret is moved to the end.
                        strTextData = ((TextBox)ctr[0]).Text;
                    }
                    else
                    {
                        // 入力形式が不正のため、以前の値を再セットする
                        ((TextBox)ctr[0]).Text = strTextData;

                        // 追記）数値化⇔数値変換時にカーソル位置が変わる対応
                        ((TextBox)ctr[0]).Select(((TextBox)ctr[0]).Text.Length, 0);
                    }
                }
            }
        }

        #region テキストボックスで入力上限を超えた際に入力数を表示
        private void lblText_Click(object sender, EventArgs e)
        {

        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // txtTextの改行数は常に「＋１」しているので、
            // 最後の行次第では、−１した間違った値が表示されてしまう。
            // なので、ここで最後の行に値があるのかを判定して値をセットしている。
            int cntUp = 0;
            // Shows the line count without a trailing empty line. For example, "a", a line break,
            // "b" and a line break give Lines a, b, "" (length 3); the empty last line sets cntUp
            // to 1, so 2 is shown.
            if (!(this.txtText.Lines.Length.Equals(0)))
            {
                if (this.txtText.Lines.Length.Equals(1))
                {
                    if (string.IsNullOrEmpty(this.txtText.Text))
                    {
                        cntUp++;
                    }
                }
                else
                {
                    if (this.txtText.Lines[this.txtText.Lines.Length - 1].Length == 0)
                    {
                        cntUp++;
                    }
                }
            }

            this.lblText_msg2.Text = (this.txtText.Lines.Length - cntUp).ToString();
        }
        #endregion

        #region CPCのコンマ処理
        /// <summary>
        /// テキストボックスフォーカスアウトイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaxCpc_Leave(object sender, EventArgs e)
        {
            // 数値型にのみ コンマ区切り適用
            if (isNumeric(this.txtMaxCpc.Text))
            {
                // フォーカスを外した際に、3桁ごとにカンマを入れた値を返す。
                int resultData = 0;
                // Reformats with the current culture's group separator; for example, 1234567
                // becomes 1,234,567 where the separator is a comma.
                resultData = Int32.Parse(this.txtMaxCpc.Text);

                isMaxCpcLeave = true;
                this.txtMaxCpc.Text = resultData.ToString("#,##0");
            }
        }

        /// <summary>
        /// テキストボックスフォーカス取得イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaxCpc_Enter(object sender, EventArgs e)
        {
            // Strips the separators when the box gains focus, so editing starts from plain digits
            // that KeyPressCommon and TextChangedCommon accept.
            if (this.txtMaxCpc.Text.Contains(","))
            {
                isMaxCpcEnter = true;
                this.txtMaxCpc.Text = this.txtMaxCpc.Text.Replace(",", "");
            }
        }
        /// <summary>
        /// テキストボックス値変更（入力制限その２）
        /// </summary>
        private void txtMaxCpc_TextChanged(object sender, EventArgs e)
        {
            // Each flag skips exactly one TextChanged, the one caused by the Enter or Leave
            // reformatting, and is cleared at once.
            if (isMaxCpcEnter)
            {
                isMaxCpcEnter = false;
                return;
            }

            if (isMaxCpcLeave)
            {
                isMaxCpcLeave = false;
                return;
            }

            TextChangedCommon(sender, e);
        }
        #endregion

        /// <summary>
        /// カスタムパラメータのボタン開く（廃止された画面）
        /// </summary>
        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
        }

        #region 禁止文字数を受けてのテキスト変更
        private void txtLastLinkURL_TextChanged(object sender, EventArgs e)
        {
            // Shows the ErrorCheck.ByteLength3 result against MaxLength and turns the label red
            // when it is over. For example, a result of 12 with a MaxLength of 10 shows 12/10 in
            // red. Nothing here blocks the input.
            this.lblLastLinkURL_msg.Text = ErrorCheck.ByteLength3(this.txtLastLinkURL.Text).ToString() + "/" + this.txtLastLinkURL.MaxLength.ToString();

            if (ErrorCheck.ByteLength3(this.txtLastLinkURL.Text) > this.txtLastLinkURL.MaxLength)
            {
                this.lblLastLinkURL_msg.ForeColor = Color.Red;
            }
            else
            {
                this.lblLastLinkURL_msg.ForeColor = Color.Black;
            }
        }
        private void txtLastLinkURLSH_TextChanged(object sender, EventArgs e)
        {
            this.lblLastLinkURLSH_msg.Text = ErrorCheck.ByteLength3(this.txtLastLinkURLSH.Text).ToString() + "/" + this.txtLastLinkURLSH.MaxLength.ToString();

            if (ErrorCheck.ByteLength3(this.txtLastLinkURLSH.Text) > this.txtLastLinkURLSH.MaxLength)
            {
                this.lblLastLinkURLSH_msg.ForeColor = Color.Red;
            }
            else
            {
                this.lblLastLinkURLSH_msg.ForeColor = Color.Black;
            }
        }

        private void txtTrackingUrl_TextChanged(object sender, EventArgs e)
        {
            this.lblTruckingURL_msg.Text = ErrorCheck.ByteLength3(this.txtTrackingUrl.Text).ToString() + "/" + this.txtTrackingUrl.MaxLength.ToString();

            if (ErrorCheck.ByteLength3(this.txtTrackingUrl.Text) > this.txtTrackingUrl.MaxLength)
            {
                this.lblTruckingURL_msg.ForeColor = Color.Red;
            }
            else
            {
                this.lblTruckingURL_msg.ForeColor = Color.Black;
            }
        }
        #endregion

        /// <summary>
        /// ユーザー初期処理(画面表示処理)
        /// </summary>
        internal void UserInitialize()
        {
            // 実行するマッチタイプ
            this.cmbMatchtype.Items.Add(new ComboBoxItem("1", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "1")));
            this.cmbMatchtype.Items.Add(new ComboBoxItem("2", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "2")));
            this.cmbMatchtype.Items.Add(new ComboBoxItem("4", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "4")));
            // Index 2 selects the item with id "4", the third one added.
            this.cmbMatchtype.SelectedIndex = 2;

            // ステータス欄に時刻表示
            this.toolStripStatusLabel_Time.Text = string.Empty;
            // The status time and message stay hidden until InformationRegister succeeds and fills
            // them in.
            this.toolStripStatusLabel_Message.Visible = false;

            // ユーザー状態
            this.rdbUserStatusOn.Checked = true;

            // グリッドの設定およびグリッドの表示要素の設定
            this.core.GetAddFormViewDataAdGroupCriterion(ref this.gridSelectView);

            // 文字数制限
            this.txtMaxCpc.MaxLength = 9;

            // nullになるとスクロール時にエラーがでるため""設定
            this.txtLastLinkURL.Text = string.Empty;
            // All four URL boxes start as empty strings.
            this.txtLastLinkURLSH.Text = string.Empty;
            this.txtTrackingUrl.Text = string.Empty;
            this.txtCustomParameters.Text = string.Empty;

            //「キーワード」にフォーカス
            this.txtText.Select();
        }
        internal void GridViewSetting_gridSelectView()
        {
            //列の自動調整
            this.gridSelectView.ExtendLastCol = true;
            //列の自動設定を無効に
            this.gridSelectView.AutoGenerateColumns = false;

            // Applies the stored display styles and names for "SetFormAdGroupOptionView", the same
            // grid name GetGridOptionSelectColumns reads, before the editing flags are set per
            // column.
            this.core.SetGridDisplayStylesAndName(this.gridSelectView, "SetFormAdGroupOptionView");

            // 編集可能列の設定
            foreach (Column col in this.gridSelectView.Cols)
            {
                // Only the selector checkbox column is editable, so a click can only change check
                // state, which gridSelectView_SetUnboundValue stores.
                if (col.Name == "selector")
                {
                    col.AllowEditing = true;
                }
                else
                {
                    col.AllowEditing = false;
                }
            }
            // ソート不可
            this.gridSelectView.Cols["selector"].AllowSorting = false;
        }

        /// <summary>
        /// isnumericメソッドのオーバーロード
        /// </summary>
        /// <param name="chkValue"></param>
        /// <returns></returns>
        private bool isNumeric(string chkValue)
        {
            long i = 0;

            // Int64.TryParse with current-culture rules, so a leading sign or surrounding
            // whitespace still parses, while commas fail.
            return Int64.TryParse(chkValue, out i);
        }

        private bool isNumeric(string chkValue, out long retValue)
        {
            return Int64.TryParse(chkValue, out retValue);
        }

        /// <summary>
        /// URL文字数表示のための文字列結合メソッド
        /// </summary>
        /// <param name="nowLength">現在の値</param>
        /// <param name="maxLength">最大値</param>
        /// <returns></returns>
        private string lengthCalculation(int nowLength, int maxLength)
        {
            // Joins the two values, for example 12 and 100 give "12/100".
            return nowLength.ToString() + "/" + maxLength.ToString();
        }

        internal void DisplayComponentToGrid_gridSelectView()
        {
            SimpleComponentDTO acInfo;
            // Without an active tree node, nothing is loaded and the grid stays empty.
            if (!core.GetActiveTree(out acInfo, false))
            {
                //処理が及ばない場合はここ
                return;
            }
            // The cache is built for the current account and loaded before any id list is bound.
            adGroupCacheList = new AdGroupCacheList(core.GetAccountId());
            try
            {
                this.adGroupCacheList.Load();
            }
            catch (Exception)
            {
                // Any load failure shows E0001 and leaves the grid unbound.
                core.Message("E0001", this);//予期せぬエラー
                return;
            }
            //画面初期化
            this.InitVar_gridSelectView();
            //出力する項目
            this.SetColList_gridSelectView(GetGridOptionSelectColumns());
            //このIDリスト順で表示
            this.SetIdList_gridSelectView(this.adGroupCacheList.IdList);

            // Builds the WHERE clause from the active node. For example, a campaign and an ad
            // group give " campaignId = @campaignId AND adGroupId = @adGroupId", and a node with
            // neither skips the query and pre-checks nothing.
            string whereCampaign = acInfo.CampaignID.HasValue ? " campaignId = @campaignId" : "";
            string whereAdGroup = acInfo.AdGroupID.HasValue ? " AND adGroupId = @adGroupId" : "";
            string whereSql = whereCampaign + whereAdGroup;
            if (!string.IsNullOrEmpty(whereSql))
            {
                new SSDbConnection();
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(acInfo.AccountID))
                {
                    SQLiteCommand cmd = conn.CreateCommand();

                    // The ids are bound as parameters, not written into the SQL text.
                    cmd.CommandText = "SELECT id FROM AdGroupEntities WHERE " + whereSql;
                    if (acInfo.CampaignID.HasValue)
                    {
                        cmd.Parameters.AddWithValue("@campaignId", acInfo.CampaignID.Value);
                    }
                    if (acInfo.AdGroupID.HasValue)
                    {
                        cmd.Parameters.AddWithValue("@adGroupId", acInfo.AdGroupID.Value);
                    }
                    conn.Open();

                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Every ad group under the active node starts checked.
                            this.dicCheckState_gridSelectView.Add(reader.GetInt64(0), true);
                        }
                    }
                    conn.Close();
                }

                if (this.dicCheckState_gridSelectView.Count > 0)
                {
                    // Scrolls so that the first pre-checked ad group is the top visible row; its
                    // IdList index is shifted by the fixed header rows.
                    this.gridSelectView.TopRow = this.adGroupCacheList.IdList.IndexOf(this.dicCheckState_gridSelectView.Keys.First()) + this.gridSelectView.Rows.Fixed;
                }
            }

        }

        #region 共通メソッド
        /// <summary>グリッドの一部の変数を初期化する</summary>
        /// <remarks>主に、フィルタを解除する</remarks>
        internal void InitVar_gridSelectView()
        {
            // A new map drops every existing filter popup and its condition.
            this.dicFilterForm_gridSelectView = new Dictionary<string, FilterForm>();
        }
        /// <summary>表示することになっている列名のリストを元にグリッドの表示列を行う</summary>
        /// <param name="colList">抽出対象の列</param>
        internal void SetColList_gridSelectView(IList<string> colList)
        {
            this.gridSelectView.AutoGenerateColumns = false;
            // Sizes the grid to the fixed columns plus one per name. For example, one fixed column
            // and 5 names give 6 columns, named at indexes 1 to 5, with the caption equal to the
            // name until styles are applied.
            this.gridSelectView.Cols.Count = colList.Count + this.gridSelectView.Cols.Fixed;

            for (int i = 0; i < colList.Count; i++)
            {
                this.gridSelectView.Cols[i + this.gridSelectView.Cols.Fixed].Name = colList[i];
                this.gridSelectView.Cols[i + this.gridSelectView.Cols.Fixed].Caption = colList[i];
            }
        }
        /// <summary>表示することになっているIDリストに切り替える</summary>
        internal void SetIdList_gridSelectView(IList<long> idList)
        {
            this.gridSelectView.DataSource = null;
            // Clearing first makes the grid drop its old binding before it binds to idList.
            this.gridSelectView.DataSource = idList;
        }
        #endregion
    }
}
