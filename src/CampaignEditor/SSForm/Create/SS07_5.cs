/*
 * Collects negative keywords typed one per line, a match type and a set of target campaigns or ad
 * groups, then hands them to CoreLogic to insert. Campaign targets come from a grid bound to a
 * DataTable, with checks stored in its selector column. Ad group targets come from a grid whose
 * DataSource is only the id list of an AdGroupCacheList; each cell is read from the cache on
 * demand and check states sit in a dictionary keyed by ad group id. Sorting and filtering of the
 * ad group grid are cancelled at the grid and redone by writing sort keys and filter criteria into
 * the cache, reloading it and rebuilding rows and columns. UserInitialize must run after
 * construction, because it creates the cache, the check dictionary and the filter dictionary the
 * handlers rely on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using Column = C1.Win.C1FlexGrid.Column;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.UserControl.Basic;
using System.Data.SQLite;
using ComboCollectiveEditMatchType = CampaignEditor.SponsoredSearch.Common.ComboCollectiveEditMatchType;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// 除外キーワード追加画面
    /// </summary>
    /// <remarks></remarks>
    public class SS07_5 : Form
    {
        #region メンバ変数

        /// <summary>
        /// 定値コントロール
        /// </summary>
        /// <remarks></remarks>
        private CoreLogic core;
         
        /// <summary>
        /// 「登録したキーワードのID」を保持するためのリスト
        /// </summary>
        /// <remarks></remarks>
        public System.Collections.Generic.List<Int64> insertedIdList = new System.Collections.Generic.List<Int64>();

        #region 広告グループ選択フォーム用

        /// <summary>
        /// 広告グループ情報のキャッシュ
        /// </summary>
        /// <remarks></remarks>
        private AdGroupCacheList adGroupCacheList;

        /// <summary>
        /// 選択状態を保持するディクショナリ
        /// </summary>
        /// <remarks></remarks>
        private Dictionary<long, bool> dicCheckState_gridSelectView;

        /// <summary>
        /// 編集が行われた行のリスト
        /// </summary>
        /// <remarks></remarks>
        private List<long> editIdList_gridSelectView;

        /// <summary>
        /// 各列名と表示するFilterFormとの対応を記録するディクショナリ
        /// </summary>
        /// <remarks></remarks>
        protected Dictionary<string, FilterForm> dicFilterForm_gridSelectView;

        /// <summary>
        /// ソートを行う対象の列名
        /// </summary>
        /// <remarks></remarks>
        protected string virtualGridSortColumnName_gridSelectView;
        #endregion

        #region コントロール

        /// <summary>
        /// Container for designer components such as the binding source; Dispose releases it
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.ComboBox cmbMatchtype;
        private System.Windows.Forms.Label lblMatchtype;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAllRelease;
        private System.Windows.Forms.Button btnAllChoice;
        private System.Windows.Forms.RadioButton rbtnCampaign;
        private System.Windows.Forms.RadioButton rbtnAdGroup;
        private System.Windows.Forms.GroupBox grbComponent;
        /// <summary>
        /// Ad group grid. Its DataSource is a list of ids only, so all values shown are pulled
        /// through GetUnboundValue from adGroupCacheList, and check edits come back through
        /// SetUnboundValue.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectView;
        /// <summary>
        /// Binding source typed to AddFormAdGroupViewEntitiesDataTable that the designer binds to
        /// the campaign grid; DisplayComponentToGrid_ForCampaignMode later replaces it with the
        /// real table from core.
        /// </summary>
        private System.Windows.Forms.BindingSource addFormAdGroupViewEntitiesDataTableBindingSource;
        private System.Windows.Forms.GroupBox grbSettings;
        private System.Windows.Forms.GroupBox grbAdGroupSelect;
        /// <summary>
        /// Static caption beside the keyword box; lblText_msg2 next to it receives the live line
        /// count from txtText_TextChanged.
        /// </summary>
        private System.Windows.Forms.Label lblText_msg;
        private System.Windows.Forms.Label lblText_msg2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shown by InformationRegister after a successful insert and hidden again by
        /// UserInitialize.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Message;
        /// <summary>
        /// Receives the HH:mm:ss time captured just before the last insert, so the user can tell
        /// successive continuous-create runs apart.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Time;
        /// <summary>
        /// Runs the same registration as the create button but leaves the form open, so several
        /// batches can be added in one session.
        /// </summary>
        private System.Windows.Forms.Button btnContinuationMake;
        /// <summary>
        /// Campaign grid bound to a DataTable; checked rows are read from its selector, accountId,
        /// campaignId and adGroupId cells when registering.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectCampView;
        /// <summary>
        /// Holds the create, continuous create and cancel buttons.
        /// </summary>
        private System.Windows.Forms.Panel pnlButton;

        #endregion

        #endregion

        #region フォームの表示
        /// <summary>
        /// 初期起動
        /// </summary>
        /// <param name="core">定値コントロール</param>
        /// <remarks></remarks>
        internal SS07_5(CoreLogic core, bool isCampaign = true)
        {
            // The constructor builds the controls and picks the level. The match types, grids and check states
            // are filled by UserInitialize.
            Log.Debug("除外キーワード 一括追加画面起動 START");

            // 定値コントロールを設定
            this.core = core;

            //コントロールの初期化
            this.InitializeComponent();

            // 追加 ▾ で選んだ階層（キャンペーン／広告グループ）で開く
            this.rbtnAdGroup.Checked = !isCampaign;

            //アイコンの取得・設定
            this.Icon = Properties.Resources.frmIcon;

            Log.Debug("除外キーワード 一括追加画面起動 END");
        }
        #endregion

        //表示する列の選択フォームのための関数群。AdGroup編集フォームのものと基本的に同じである。
        #region 広告グループ選択フォーム用の関数群

        public IList<String> GetGridOptionSelectColumns()
        {
            // Reads the column layout for the ad group grid from the display style table: rows for
            // grid "SetFormAdGroupOptionView" in the current UI culture, ordered by orderId. The
            // returned names become the grid's column names in that order through
            // SetColList_gridSelectView, and also name the fields looked up in each cached row.
            return core.GridDisplayStyles
                .AsEnumerable()
                .Where(g => (g.Field<String>("gridName") == "SetFormAdGroupOptionView" && g.Field<String>("culture") == core.appCultureInfo.Name))
                .OrderBy(g => g.Field<int>("orderId")).Select(r => Convert.ToString(r["colName"])).ToList();
        }

        /// <summary>
        /// 広告グループ選択フォームのグリッド[並び替え実行前の処理]イベント
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void gridSelectView_BeforeSort(object sender, SortColEventArgs e)
        {
            // フィルタ表示中は抜ける
            var colName = gridSelectView.Cols[e.Col].Name;
            // While that column's filter form is on screen the click is left alone, so the cache
            // sort keys are not touched.
            if (dicFilterForm_gridSelectView.ContainsKey(colName) && dicFilterForm_gridSelectView[colName].Visible)
            {
                return;
            }

            // サムネイル表示は抜ける
            if (colName == "selector" || colName == "statusDisp")
            {
                return;
            }
            //ソートのオプション。
            SortDirection sort = SortDirection.Ascending;
            //ソート済みの値。
            if (adGroupCacheList.GridSort.Count == 1)
            {
                //前回クリックした位置と、今回のクリック位置は同じか
                if (adGroupCacheList.GridSort[0].ColumnName == gridSelectView.Cols[e.Col].Name)
                {
                    //昇順と降順の操作を行う。前回、降順だったら、昇順に変更し、前回昇順および未ソートの状態なら、降順に変更する。
                    sort = adGroupCacheList.GridSort[0].Direction == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
                }
            }

            // Only one sort key is kept. Example: first click on a column gives Ascending, a
            // second click on it gives Descending, a third Ascending again; clicking another
            // column always starts at Ascending.
            adGroupCacheList.GridSort.Clear();
            adGroupCacheList.GridSort.Add(gridSelectView.Cols[e.Col].Name, sort);
            // Remembers which column the virtual grid is sorted on.
            virtualGridSortColumnName_gridSelectView = colName;

            // Drops cached data so rows are read again under the new GridSort; the grid's own sort
            // is cancelled below, so this is the only place the order changes.
            adGroupCacheList.ClearCache(true);

            // Repainting makes the grid ask GetUnboundValue again for every visible cell, now
            // served in the new order.
            this.Refresh();

            // The header arrow has to be drawn by hand because the grid never performs the sort
            // itself.
            ShowSortIcon(gridSelectView, adGroupCacheList);

            //[override_gridView] 読み込んだデータの更新と一覧表示の処理
            e.Cancel = true;
        }

        /// <summary>
        /// キャッシュの情報を元に、ソートアイコンを表示する
        /// </summary>
        /// <param name="flexGrid">対象となるグリッド</param>
        /// <remarks></remarks>
        protected void ShowSortIcon(C1FlexGrid flexGrid, AdGroupCacheList cacheList)
        {
            // Only the first sort key is shown, and its column is found by name, so the key's
            // column name must exist in the grid's columns.
            if (cacheList.GridSort.Count > 0)
            {
                // Maps the cache's SortDirection to the grid's SortFlags and draws the arrow on
                // that column's header.
                flexGrid.ShowSortAt(cacheList.GridSort[0].Direction == SortDirection.Ascending? SortFlags.Ascending : SortFlags.Descending, flexGrid.Cols[cacheList.GridSort[0].ColumnName].Index);
            }
        }

        /// <summary>
        /// 広告グループ選択フォームのグリッド[マウスダウン前の処理]イベント
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void gridSelectView_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // フィルタの表示を行う箇所を特定する
            HitTestInfo ht = gridSelectView.HitTest(e.X, e.Y);
            // Only a left click on the header row over a data column can open a filter; anything
            // else falls through to the grid's default handling.
            if ((ht.Row != 0) || (ht.Column < 1) || (e.Button != System.Windows.Forms.MouseButtons.Left))
            {
                return;
            }
            // Clicks on the row header area are ignored.
            if (ht.Type == HitTestTypeEnum.RowHeader)
            {
                return;
            }
            // 表示中の列を確認
            // サムネイル表示は抜ける
            if (gridSelectView.Cols[ht.Column].Name == "statusDisp")
            {
                // Cancelling stops the grid from reacting to clicks on the status thumbnail column
                // header.
                e.Cancel = true;
                return;
            }

            // The grid's own filter icon is used as the trigger, but its built-in filter is
            // cancelled and a FilterForm is shown instead.
            if (ht.Type == HitTestTypeEnum.FilterIcon)
            {
                //[override_gridView]イベントのキャンセル。継承を続けていく場合は、親クラスのキャンセル指示を抑制するために必要
                e.Cancel = true;

                // 当該グリッドのフィルタフォームを表示する
                var colName = gridSelectView.Cols[ht.Column].Name;
                FilterForm filter = null;
                // One FilterForm per column is cached by column name; only a form that still holds
                // a chosen value is reused.
                if (dicFilterForm_gridSelectView.ContainsKey(colName))
                {
                    FilterForm cachedFilter = dicFilterForm_gridSelectView[colName];
                    if (cachedFilter.FixedValue != null)
                    {
                        filter = cachedFilter;
                        // Setup is fed the value already fixed, so the reopened form starts from
                        // the current filter.
                        filter.Setup(filter.FixedValue);
                    }
                    else
                    {
                        // A cached form with no fixed value is discarded and replaced, so
                        // unfinished forms are not reused.
                        dicFilterForm_gridSelectView.Remove(colName);
                    }
                }
                if (filter == null)
                {
                    // A new form gets the three handlers that hide it, apply filters on close and
                    // supply its choice list; SetupByColName prepares it for this column before it
                    // is cached.
                    filter = new FilterForm(colName);
                    filter.Deactivate += new EventHandler(this.filter_Deactivate_gridSelectView);
                    filter.FormClosing += new FormClosingEventHandler(this.filter_FormClosing_gridSelectView);
                    filter.GetUnboundSelectListData += new EventHandler(this.filter_GetUnboundSelectListData_gridSelectView);
                    filter.SetupByColName(colName);
                    dicFilterForm_gridSelectView.Add(colName, filter);
                }

                // Screen rectangle of the clicked header cell, used to place the popup under the
                // grid header.
                Rectangle cellRect = gridSelectView.RectangleToScreen(gridSelectView.GetCellRect(ht.Row, ht.Column));
                filter.Top = Tools.GetCtrlHeight((C1FlexGrid)sender, ((C1FlexGrid)sender).Rows[ht.Row].HeightDisplay) - 5;
                // Aligns the popup's right edge about 2 pixels past the column's right edge.
                // Example: cell X 400, column width 120, form width 200 gives Left 322.
                filter.Left = cellRect.X + gridSelectView.Cols[ht.Column].Width - filter.Width + 2;
                
                // Owning the popup by this form means it closes with reason FormOwnerClosing when
                // the form closes, which filter_FormClosing_gridSelectView lets through.
                filter.Show(this);
                filter.Activate();
            }
        }

        /// <summary>
        /// フィルタフォームからリスト選択のための情報が要求された時に、データベースから情報を取得する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void filter_GetUnboundSelectListData_gridSelectView(object sender, EventArgs e)
        {
            //送られてきた情報より、どの列について、選択単項目を作成すれば良いのかを判定する。
            string colName = (sender as FilterForm).ColName;
            // The check column has no stored values; it gets a fixed checked/unchecked list built
            // from the check dictionary at filter time.
            if (colName == "selector")
            {
                (sender as FilterForm).SetSelectFilter(FilterForm.CHK_LIST, false, false);
                // Returning here keeps the selector column away from the cache lookup below.
                return;
            }
            //データベースより取得したデータが入っているデータセット
            var dataList = adGroupCacheList.Deduplication(colName, 500) as List<String>;
            //選択リストに表示する枠組みを作成する。ただし、nullと空文字列に関しては、表示の対象外とする。
            var selectableList = dataList.Where(r => r != null && !String.IsNullOrEmpty(r)).ToList();
            //空白もしくはnullが含まれているかどうか
            bool hasNull = dataList.Where(r => String.IsNullOrEmpty(r)).Count() > 0;
            //選択肢がない場合を考えて、nullもしくは空文字列になった場合は、選択肢に表示しない。その代わり、nullは、空白のチェックボックスとして保持しておく。
            (sender as FilterForm).SetSelectFilter(selectableList, hasNull, dataList.Count > 500);
        }

        /// <summary>
        /// リスト選択フォームを閉じる時に最新の選択を行い、リストに表示するデータを更新する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void filter_FormClosing_gridSelectView(object sender, FormClosingEventArgs e)
        {
            // When this form itself is closing the popup is allowed to close normally.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            // Otherwise closing is turned into hiding, so the instance and its fixed value stay in
            // the dictionary for the next open.
            e.Cancel = true;
            ((FilterForm)sender).Hide();
            FilterForm lastForm = sender as FilterForm;
            // FirstOrDefault on the dictionary returns a pair with a null key when the form is no
            // longer cached, which the next check relies on.
            var closed = dicFilterForm_gridSelectView.Where(kv => kv.Value == lastForm).FirstOrDefault();
            //値の決定がなされていない場合はリストから削除しておく。
            if (closed.Key != null && lastForm.FixedValue == null)
            {
                // A form closed without choosing a value is forgotten, so it no longer contributes
                // a criterion or an icon.
                dicFilterForm_gridSelectView.Remove(closed.Key);
            }
            // Filters are applied whenever a popup closes, whether or not its value changed.
            gridSelectView.ApplyFilters();
            ExecuteGridFilter_gridSelectView(lastForm);
        }

        /// <summary>
        /// 複数列にフィルタが適用されている場合は件数が多い方で絞り込む
        /// </summary>
        /// <param name="lastForm">最後にフィルタ操作を行ったフォーム</param>
        /// <remarks></remarks>
        public void ExecuteGridFilter_gridSelectView(FilterForm lastForm)
        {
            // Criteria are rebuilt from scratch from every cached form with a fixed value, so
            // filters on several columns combine.
            adGroupCacheList.GridFilter.Clear();
            foreach (var filter in dicFilterForm_gridSelectView.Values)
            {
                if (filter.FixedValue != null)
                {
                    // The selector criterion is built from the current check dictionary, so it
                    // reflects checks at the time of filtering.
                    var criterion = filter.ColName == "selector" ? filter.MakeCriterionForSelector(dicCheckState_gridSelectView) : filter.MakeCriterion();
                    if (criterion != null)
                    {
                        adGroupCacheList.GridFilter.Add(criterion);
                    }
                }
            }
            try
            {
                // Clearing the cache is where the filter SQL runs; too many SQL variables in the
                // combined criteria raises TooManySqlVariablesException.
                adGroupCacheList.ClearCache(true);
            }
            catch (TooManySqlVariablesException)
            {
                if (lastForm != null)
                {
                    // On that failure the last edited filter returns to its backup value, the user
                    // is warned with W0143, and filtering runs again without a form to restore.
                    lastForm.FixedValue = lastForm.BackupValue;
                }
                core.Message("Message", "W0143", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                ExecuteGridFilter_gridSelectView(null);
                return;
            }
            // After a successful clear the cache is loaded, the grid is rebound to the new id
            // list, columns and settings are rebuilt, and the sort arrow is redrawn.
            adGroupCacheList.Load();
            SetIdList_gridSelectView(adGroupCacheList.IdList);
            SetColList_gridSelectView(GetGridOptionSelectColumns());
            GridViewSetting_ForAdGroupMode();
            ShowSortIcon(gridSelectView, adGroupCacheList);
        }

        /// <summary>
        /// リスト選択フォームが別ウィンドウに移る時に前面に残らないようにする
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void filter_Deactivate_gridSelectView(object sender, EventArgs e)
        {
            // Fires when the popup loses focus. Hiding does not raise FormClosing, so clicking
            // away hides the popup without applying its filter; this form is activated before and
            // after the hide.
            this.Activate();
            ((FilterForm)sender).Hide();
            this.Activate();
        }

        /// <summary>
        /// グリッドでの[値の取得]イベント。データセットから値を取得する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void gridSelectView_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Column index 2 is treated as the check column; its value comes from the check
            // dictionary, not from the cache.
            if (e.Col == 2)		//checkの場合	
            {
                // Converts the grid row into an index into adGroupCacheList.IdList by removing the
                // fixed header rows.
                int rowIdx = e.Row - gridSelectView.Rows.Fixed;

                if (rowIdx > -1)
                {
                    long id = adGroupCacheList.IdList[rowIdx];
                    if (!dicCheckState_gridSelectView.ContainsKey(id))
                    {
                        // Ids never touched default to unchecked, so the dictionary only needs
                        // entries for rows that were checked or edited.
                        e.Value = false;//デフォルト未チェック
                    }
                    else
                    {
                        e.Value = dicCheckState_gridSelectView[id];
                    }
                }
            }
            else
            {
                // Every other column is read from the cached row by column name.
                e.Value = GetValueFromCache_gridSelectView(e.Row, e.Col);
            }
        }

        /// <summary>
        /// 指定された座標からキャッシュの中の値を取得する
        /// </summary>
        /// <param name="rowIdx">参照したいグリッドの行</param>
        /// <param name="colIdx">参照したいグリッドの列</param>
        /// <returns></returns>
        /// <remarks></remarks>
        private Object GetValueFromCache_gridSelectView(int rowIdx, int colIdx)
        {
            // Grid coordinates become data coordinates; fixed rows and columns give negative
            // values and an empty string.
            int row = rowIdx - gridSelectView.Rows.Fixed;
            int col = colIdx - gridSelectView.Cols.Fixed;

            //対象となる位置がスプレッドシート上にあるかどうか
            if ((row > -1) && (col > -1))
            {
                //指定された座標から、要求のある列名を割り出し、キャッシュから該当のデータを取得して表示する
                String colName = gridSelectView.Cols[colIdx].Name;
                // The DataSource is the id list set by SetIdList_gridSelectView; when it is
                // missing or shorter than the requested row, the cell shows empty rather than
                // reading the cache.
                var list = gridSelectView.DataSource as IList<long>;
                if (list == null || list.Count <= row)
                {
                    return "";
                }
                // Fetches the cached row at this position and returns the field named like the
                // grid column.
                return adGroupCacheList.Get(row)[colName];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// グリッドでの[値の設定]イベント。データセットに値を格納する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void gridSelectView_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Writes back only check column edits; other columns are read-only by
            // GridViewSetting_ForAdGroupMode.
            if (e.Col == 2)//チェックの編集の場合
            {
                int rowIdx = e.Row - gridSelectView.Rows.Fixed;

                if (rowIdx > -1)
                {
                    long id = adGroupCacheList.IdList[rowIdx];
                    if (!dicCheckState_gridSelectView.ContainsKey(id))
                    {
                        // Checks are stored by ad group id, not by row, so they survive sorting
                        // and filtering that reorder IdList.
                        dicCheckState_gridSelectView.Add(id, Convert.ToBoolean(e.Value));
                    }
                    else
                    {
                        dicCheckState_gridSelectView[id] = Convert.ToBoolean(e.Value);
                    }

                    //このレコードが編集されたことを記録
                    if (!editIdList_gridSelectView.Contains(id))
                    {
                        // Each edited id is recorded once in editIdList_gridSelectView.
                        editIdList_gridSelectView.Add(id);
                    }
                }
            }
        }


        #endregion

        //フィルタの表示とオプションに関しては、AdGroup編集フォームと同じものである。
        #region フィルタの表示とオプション

        #region 全選択推奨ボタン

        /// <summary>
        /// [全選択]ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            // キャンペーンリスト選択中
            if (rbtnCampaign.Checked)
            {
                //表示しているグリッドのソート列を未ソート、昇順、降順と保持し、全て選択後、ソートを復元する
                int intSortStat = 0;
                // The sort state is saved as 0 none, 1 ascending, 2 descending before sorting is
                // cleared, and is restored once the checks are set.
                if (gridSelectCampView.Cols[2].Sort == SortFlags.Ascending)
                {
                    intSortStat = 1;
                }
                else if (gridSelectCampView.Cols[2].Sort == SortFlags.Descending)
                {
                    intSortStat = 2;
                }

                gridSelectCampView.Sort(SortFlags.None, 2);

                //表示されている部分のみ、操作を行う
                for (int i = 1; i < gridSelectCampView.Rows.Count; i++)
                {
                    if (gridSelectCampView.Rows[i].IsVisible)
                    {
                        gridSelectCampView.SetCellCheck(gridSelectCampView.Rows[i].Index, 2, CheckEnum.Checked);
                    }
                }

                //ソートを復元する
                if (intSortStat.Equals(1))
                {
                    gridSelectCampView.Sort(SortFlags.Ascending, 1);
                }
                else if (intSortStat.Equals(2))
                {
                    gridSelectCampView.Sort(SortFlags.Descending, 1);
                }
            }
            // 広告グループリスト選択中
            else
            {
                //リストに存在する出力対象のレコードを全て選択
                foreach (long displayId in adGroupCacheList.IdList)
                {
                    //辞書を使ってチェックの状態を保持・更新
                    if (!dicCheckState_gridSelectView.ContainsKey(displayId))
                    {
                        dicCheckState_gridSelectView.Add(displayId, true);
                    }
                    else
                    {
                        dicCheckState_gridSelectView[displayId] = true;
                    }
                }
                // Repainting pulls the new check values through GetUnboundValue.
                this.Refresh();
            }
        }

        /// <summary>
        /// [全解除]ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void btnAllRelease_Click(object sender, EventArgs e)
        {
            // キャンペーンリスト選択中
            if (rbtnCampaign.Checked)
            {
                //表示しているグリッドのソート列を未ソート、昇順、降順と保持し、全て解除後、ソートを復元する
                int intSortStat = 0;
                // Same save, clear and restore of the sort as in btnAllChoice_Click, around
                // unchecking.
                if (gridSelectCampView.Cols[2].Sort == SortFlags.Ascending)
                {
                    intSortStat = 1;
                }
                else if (gridSelectCampView.Cols[2].Sort == SortFlags.Descending)
                {
                    intSortStat = 2;
                }

                gridSelectCampView.Sort(SortFlags.None, 2);

                //表示されている部分のみ、全解除を行う
                for (int i = 1; i < gridSelectCampView.Rows.Count; i++)
                {
                    if (gridSelectCampView.Rows[i].IsVisible)
                    {
                        gridSelectCampView.SetCellCheck(gridSelectCampView.Rows[i].Index, 2, CheckEnum.Unchecked);
                    }
                }

                //ソートを復元する
                if (intSortStat.Equals(1))
                {
                    gridSelectCampView.Sort(SortFlags.Ascending, 1);
                }
                else if (intSortStat.Equals(2))
                {
                    gridSelectCampView.Sort(SortFlags.Descending, 1);
                }
            }
            // 広告グループリスト選択中
            else
            {
                //リストに存在する出力対象のレコードを全て解除
                foreach (long displayId in adGroupCacheList.IdList)
                {
                    //辞書を使ってチェックの状態を保持・更新
                    if (!dicCheckState_gridSelectView.ContainsKey(displayId))
                    {
                        dicCheckState_gridSelectView.Add(displayId, false);
                    }
                    else
                    {
                        dicCheckState_gridSelectView[displayId] = false;
                    }
                }
                // Repaint so the cleared checks show.
                this.Refresh();
            }
        }

        #endregion

        #endregion

        #region 情報の登録

        /// <summary>
        /// 画面上で登録された情報を漏れなくデータベースに登録する
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private Boolean InformationRegister()
        {
            // Builds one CampaignCriterionEntitiesDTO per checked target, validates the input,
            // then inserts through core. Returns true only after a successful insert; each false
            // return leaves the form and its input unchanged.
            Log.Debug("「登録処理」START");

            // 選択リストのキャンペーンIDを取得する
            System.Collections.Generic.List<CampaignCriterionEntitiesDTO> dtoList = new System.Collections.Generic.List<CampaignCriterionEntitiesDTO>();
            // Campaign mode reads checked rows straight from the bound grid, skipping the header
            // row and parsing the id cells as text into longs.
            if (rbtnCampaign.Checked)
            {
                // キャンペーンリスト選択中
                dtoList = gridSelectCampView.Rows.Cast<Row>().Skip(1) // 表頭を除く
                                                     .Where(x => (bool)x["selector"]) // 選択列のステータスがtrue
                                                     .Select(x =>                         // 該当データのアカウントIDおよびキャンペーンIDを対象とする
                    new CampaignCriterionEntitiesDTO()
                    {
                        AccountId = long.Parse(x["accountId"].ToString()),
                        CampaignId = long.Parse(x["campaignId"].ToString()),
                        AdGroupId = long.Parse(x["adGroupId"].ToString()),
                    }).ToList();
            }
            else
            {
                // 広告グループリスト選択中
                // 選択リストの広告グループIDを取得する
                foreach (var checkData in dicCheckState_gridSelectView.Where(x => x.Value)) // 選択列のステータスがtrue
                {
                    // A checked id is used only if it is in the current IdList, so ad groups
                    // hidden by a filter are not targeted even when still checked.
                    int displayRow = adGroupCacheList.IdList.IndexOf(checkData.Key);
                    if (displayRow >= 0)
                    {
                        // 該当データのアカウントIDおよびキャンペーンIDを対象とする
                        AdGroupViewEntitiesRow dataRow = adGroupCacheList.Get(displayRow);
                        CampaignCriterionEntitiesDTO dto = new CampaignCriterionEntitiesDTO();
                        dto.AccountId = dataRow.accountId;
                        dto.CampaignId = dataRow.campaignId;
                        dto.AdGroupId = dataRow.adGroupId;
                        dtoList.Add(dto);
                    }
                }
            }

            //入力漏れがないかどうか。漏れがあれば、そのままダイアログを抜ける
            if (txtText.Text.Replace(Environment.NewLine, "").Length.Equals(0))
            {
                core.Message("Message", "W0022", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // Every item added in UserInitialize has id "1", "2" or "4"; an item with null or "0"
            // as id is rejected with W0027.
            ComboBoxItem cmb = (ComboBoxItem)cmbMatchtype.SelectedItem;
            if (cmb.Id == null || cmb.Id == "0")
            {
                core.Message("Message", "W0027", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            //除外キーワードの追加対象はキャンペーンまたは広告グループ以外にも存在する。入力漏れの警告後、キーワード等が載っている全体のツリーリストをリロードする。
            Boolean reload = false;
            // With no targets selected the user must confirm W0242 before going on; answering No
            // aborts and Yes continues with an empty target list and asks for a reload afterwards.
            if (dtoList.Count == 0)
            {
                // 全件部外対象の場合、ユーザに注意を促す
                if (rbtnCampaign.Checked)
                {
                    // The W0242 text is a format string whose placeholder is filled with the
                    // campaign wording here and the campaign or ad group wording below; the
                    // composed text goes to core.Message together with the caption.
                    if (core.Message("Message", "W0242", "W_" + String.Format(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0242"), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReplaceTextCampaign"))
                        , core.CAPTION, this, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    if (core.Message("Message", "W0242", "W_" + String.Format(DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0242"), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReplaceTextCampaignAdGroup"))
                        , core.CAPTION, this, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.No)
                    {
                        return false;
                    }
                }
                reload = true;
            }

            //タイムスタンプの設定
            String tmpTime = DateTime.Now.ToString("HH:mm:ss");

            //新規登録するキーワードのテキストデータを用意
            string[] txtLines = Regex.Split(txtText.Text, Environment.NewLine);
            //除外キーワードの各加工結果チェック及びinsert
            core.ShowWaitingForm();
            // Passes the keywords, selected match type item, level, targets and the public
            // insertedIdList to core; on failure the waiting form is closed before returning
            // false.
            if (!core.SetAddGridDataSetNegative(txtLines.Where(x => (!string.IsNullOrEmpty(x))).ToArray(), cmb, rbtnCampaign.Checked, dtoList, insertedIdList))
            {
                core.Message("E_インサート失敗", this);
                core.CloseWaitingForm();
                return false;
            }
            // Marks the database as edited in core after a successful insert.
            core.dbEditFlg = true;
            
            //もし選択リストの出力に漏れがあった場合は、もう一度選択リストを作ってあげるとともに、再表示を命令する
            if (reload)
            {
                // When no target was chosen, the campaign table and the ad group cache are
                // rebuilt, both grids rebound, and core's SelectDummy helper for the active level
                // updates the checks before scrolling to the last row.
                core.GetAddFormViewDataNegative();
                gridSelectCampView.DataSource = core.gridSelectViewDT_SS07_5Campaign;

                adGroupCacheList.Load();
                SetIdList_gridSelectView(adGroupCacheList.IdList);
                SetColList_gridSelectView(GetGridOptionSelectColumns());
                GridViewSetting_ForAdGroupMode();

                if (rbtnCampaign.Checked)
                {
                    core.SelectDummyCampaign_Grid(ref gridSelectCampView);
                    gridSelectCampView.ShowCell(gridSelectCampView.Rows.Count - 1, 1);
                }
                else
                {
                    core.SelectDummyAdGroup(adGroupCacheList, ref dicCheckState_gridSelectView);
                    gridSelectView.ShowCell(gridSelectView.Rows.Count - 1, 1);
                }
            }
            // The waiting form closes on this path too, since it was opened before the insert.
            core.CloseWaitingForm();

            //完了後の設定。
            toolStripStatusLabel_Time.Text = tmpTime;
            // The completion message stays visible until UserInitialize runs again.
            toolStripStatusLabel_Message.Visible = true;

            Log.Debug("ボタン「登録処理」押下 END");
            return true;
        }

        #endregion

        #region

        #region イベント処理　「連続作成」ボタン押下

        /// <summary>
        /// [連続作成]ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void btnContinuationMake_Click(object sender, EventArgs e)
        {
            // The result of InformationRegister is not checked here, so the form stays open
            // whether or not the insert succeeded.
            Log.Debug("ボタン「連続作成」押下 START");

            // 情報の登録
            this.InformationRegister();

            Log.Debug("ボタン「連続作成」押下 END");
        }

        #endregion

        #region イベント処理　「作成」ボタン押下

        /// <summary>
        /// [作成]ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「作成」押下 START");

            // 情報の登録に成功したら画面を閉じる
            if (this.InformationRegister())
            {
                // Closing only after success keeps the input on screen when validation or the
                // insert fails.
                this.Close();
            }
            Log.Debug("ボタン「作成」押下 END");
        }

        #endregion

        #region キーワードの行数をカウントする(関数ではないが行数のカウントを行う)

        /// <summary>
        /// キーワードの入力枠に入力された値の行数をリアルタイムでカウントする(関数ではないが行数のカウントを行う)
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void txtText_TextChanged(object sender, EventArgs e)
        {
            //行数を数える
            int intItemCount = 0;
            // Counts lines without a trailing empty one. Example: "a\r\nb\r\n" has Lines ["a",
            // "b", ""] and shows 2; empty text shows 0; blank lines in the middle are still
            // counted here though they are skipped on registration.
            if (txtText.Lines.Length > 0)
            {
                if (txtText.Lines.Length.Equals(1))
                {
                    if (string.IsNullOrEmpty(txtText.Text))
                    {
                        intItemCount++;
                    }
                }
                else
                {
                    if (txtText.Lines[txtText.Lines.Length - 1].Length == 0)
                    {
                        intItemCount++;
                    }
                }
            }

            //ラベルへ表示
            lblText_msg2.Text = (txtText.Lines.Length - intItemCount).ToString();

        }

        #endregion

        #region イベント処理　「キャンセル」ボタン押下

        /// <summary>
        /// [キャンセル]ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also reached by Esc, since this button is the form's CancelButton; nothing entered
            // is saved.
            Log.Debug("ボタン「キャンセル」押下 START");

            //メッセージを表示してから操作を続けさせるかどうかの選択をさせるのは煩雑すぎるため、勝手に閉じることにする
            this.Close();

            Log.Debug("ボタン「キャンセル」押下 END");
        }

        #endregion


        #region イベント処理　「キャンペーンリスト/広告グループリスト」ラジオボタン押下

        /// <summary>
        /// [キャンペーンリスト/広告グループリスト]ラジオボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks></remarks>
        private void rbtn_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch; the one being unchecked returns
            // early so the switch runs once.
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null)
            {
                if (!rbtn.Checked)
                {
                    return;
                }
            }

            // キャンペーンリスト選択
            if (rbtnCampaign.Checked)
            {
                // The two grids share one position, so switching only swaps visibility; both keep
                // their checks.
                gridSelectCampView.Visible = true;
                gridSelectView.Visible = false;
                // The group box caption for the selection grid comes from the code master.
                grbAdGroupSelect.Text = core.GetDisplayValue("selectGroupNames", "campaign");
            }
            // 広告グループリスト選択
            else if (rbtnAdGroup.Checked)
            {
                gridSelectCampView.Visible = false;
                gridSelectView.Visible = true;
                grbAdGroupSelect.Text = core.GetDisplayValue("selectGroupNames", "adGroup");
            }
        }

        #endregion

        #endregion

        #region ユーザー定義

        #region 初期化処理

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <remarks></remarks>
        internal void UserInitialize()
        {
            // マッチタイプの選択リスト
            cmbMatchtype.Items.Add(new ComboBoxItem("1", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "1")));
            // Match type ids are "1", "2" and "4", with display text from the code master; the
            // first is selected so a value is always present.
            cmbMatchtype.Items.Add(new ComboBoxItem("2", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "2")));
            cmbMatchtype.Items.Add(new ComboBoxItem("4", CodeMasterDisplayValue.core.GetDisplayValue("AdGroupCriterionService.KeywordMatchType", "4")));
            cmbMatchtype.SelectedIndex = 0;

            //ステータスストリップ
            toolStripStatusLabel_Time.Text = "";
            // Status bar starts empty until the first successful registration.
            toolStripStatusLabel_Message.Visible = false;

            //キャンペーンリストの表示
            DisplayComponentToGrid_ForCampaignMode();
            SetDefaultCheckState_ForCampignMode();
            GridViewSetting_ForCampaignMode();

            //事前にバーチャルモードのイベントを追加しておく
            AddVirtualGridEventHandler();

            //広告グループリストの表示
            DisplayComponentToGrid_ForAdGroupMode();
            SetDefaultCheckState_ForAdGroupMode();
            GridViewSetting_ForAdGroupMode();

            // The ad group grid is placed over the campaign grid so only the visible one shows in
            // the same area.
            gridSelectView.Size = gridSelectCampView.Size;
            gridSelectView.Location = gridSelectCampView.Location;
            
            gridSelectCampView.Visible = rbtnCampaign.Checked;
            gridSelectView.Visible = rbtnAdGroup.Checked;

            // Set after GridViewSetting_ForAdGroupMode, which turns ExtendLastCol on.
            gridSelectCampView.ExtendLastCol = false;
            gridSelectView.ExtendLastCol = false;

            // Focus starts in the keyword box.
            txtText.Select();

        }
        #endregion

        #region キャンペーンリストの設定

        /// <summary>
        /// グリッドのカスタマイズ（キャンペーンモード）
        /// </summary>
        /// <remarks></remarks>
        internal void GridViewSetting_ForCampaignMode()
        {
            //スクロールスプレッドシートの横幅を調整する
            gridSelectCampView.ExtendLastCol = false;

            // 自動で列を生成する機能
            gridSelectCampView.AutoGenerateColumns = false;

            //グリッドの表示スタイル設定をコードマスタからセットし、グリッドをスタイル設定に基づいて表示する
            core.SetGridDisplayStylesAndName(gridSelectCampView, "AddFormAdGroupViewEntities");

            //選択列のみ入力可能にする
            gridSelectCampView.Cols["selector"].AllowEditing = true;

            //他の列は編集不可(さらに表示をしない)
            gridSelectCampView.Cols["campaignId"].AllowEditing = false;
            // Only selector is editable on the campaign grid; every listed data column is
            // read-only.
            gridSelectCampView.Cols["adGroupId"].AllowEditing = false;
            gridSelectCampView.Cols["campaignName"].AllowEditing = false;
            gridSelectCampView.Cols["userStatusCmp"].AllowEditing = false;
            gridSelectCampView.Cols["servingStatus"].AllowEditing = false;
            gridSelectCampView.Cols["adGroupName"].AllowEditing = false;
            gridSelectCampView.Cols["userStatus"].AllowEditing = false;
            gridSelectCampView.Cols["startDate"].AllowEditing = false;
            gridSelectCampView.Cols["endDate"].AllowEditing = false;
            gridSelectCampView.Cols["amount"].AllowEditing = false;

            //さらに表示をしない
            gridSelectCampView.Cols["adGroupName"].Visible = false;
            gridSelectCampView.Cols["adGroupId"].Visible = false;
            gridSelectCampView.Cols["userStatus"].Visible = false;
            gridSelectCampView.Cols["startDate"].Visible = false;
            gridSelectCampView.Cols["endDate"].Visible = false;
            gridSelectCampView.Cols["amount"].Visible = false;

            //金額のフォーマット設定
            gridSelectCampView.Cols["amount"].DataType = typeof(decimal);
            // Decimal with thousands grouping and no decimals. Example: 1234567 shows as 1,234,567
            // with the culture's separator.
            gridSelectCampView.Cols["amount"].Format = "N0";

            // 選択列のソートは行わない
            gridSelectCampView.Cols["selector"].AllowSorting = false;
            
            //掲載開始日と掲載終了日の設定を行う
            gridSelectCampView.Cols["startDate"].DataType = typeof(DateTime);
            // "d" is the short date pattern of the current culture.
            gridSelectCampView.Cols["startDate"].Format = "d";
            gridSelectCampView.Cols["endDate"].DataType = typeof(DateTime);
            gridSelectCampView.Cols["endDate"].Format = "d";

            //掲載開始日
            gridSelectCampView.Cols["startDate"].Visible = true;
            //掲載終了日
            gridSelectCampView.Cols["endDate"].Visible = true;
            //金額
            gridSelectCampView.Cols["amount"].Visible = true;

            // Repeats the hiding so these three columns stay hidden after the visibility changes
            // above.
            gridSelectCampView.Cols["adGroupName"].Visible = false;
            gridSelectCampView.Cols["adGroupId"].Visible = false;
            gridSelectCampView.Cols["userStatus"].Visible = false;
        }
        #endregion

        #region 広告グループリストの設定

        /// <summary>
        /// グリッドのカスタマイズ（広告グループモード）
        /// </summary>
        /// <remarks></remarks>
        internal void GridViewSetting_ForAdGroupMode()
        {
            // The ad group grid stretches its last column to the grid width.
            gridSelectView.ExtendLastCol = true;

            // 自動で列を生成する機能
            gridSelectView.AutoGenerateColumns = false;

            //グリッドの表示スタイル設定をコードマスタからセットし、グリッドをスタイル設定に基づいて表示する
            core.SetGridDisplayStylesAndName(gridSelectView, "SetFormAdGroupOptionView");

            // Only the selector column can be edited; all other columns are read-only.
            foreach (Column col in gridSelectView.Cols)
            {
                if (col.Name == "selector")
                {
                    //一番最初の選択列だけ入力を可能にしておく。
                    col.AllowEditing = true;
                }
                else
                {
                    //他の列は編集不可
                    col.AllowEditing = false;
                }
            }
            // When the ad group list could not be loaded, the columns are never built and there is
            // nothing more to set.
            if (gridSelectView.Cols["selector"] == null)
            {
                return;
            }
            // The check column cannot be sorted, and the two display columns are hidden.
            gridSelectView.Cols["selector"].AllowSorting = false;
            gridSelectView.Cols["campaignTypeDisp"].Visible = false;
            gridSelectView.Cols["appStoreDisp"].Visible = false;
        }

        #endregion

        #region 初期表示直後の選択状態の設定

        /// <summary>
        /// デフォルトのチェック状態を設定（キャンペーンモード）
        /// </summary>
        /// <remarks></remarks>
        private void SetDefaultCheckState_ForCampignMode()
        {
            //親画面で何か選択されていたら、デフォルトで選択状態にしておく
            if (core.lngCampaignId != 0)
            {
                // Pre-checks rows of the account and campaign selected in the parent screen.
                // Example: account 10, campaign 20 gives the filter "accountId=10 AND
                // campaignId=20" on the bound table.
                string query = "accountId=" + core.lngAccountId;
                if (core.lngCampaignId != 0)
                {
                    query += " AND campaignId=" + core.lngCampaignId;
                }
                // Setting selector on the DataRow updates the bound grid's check cells.
                foreach (DataRow dr in ((AddFormAdGroupViewEntitiesDataTable)gridSelectCampView.DataSource).Select(query))
                {
                    dr["selector"] = true;
                }

                //親検索の検索キーワードからキーワードを探し出し、そのIDが最上部になるがごとくグリッドをスクロールさせる
                int intRowIdx = gridSelectCampView.FindRow(core.lngCampaignId, 0, 5, true);
                if (intRowIdx > -1)
                {
                    gridSelectCampView.TopRow = intRowIdx;
                }
            }
        }
       
        /// <summary>
        /// デフォルトのチェック状態を設定（広告グループモード）
        /// </summary>
        /// <remarks></remarks>
        private void SetDefaultCheckState_ForAdGroupMode()
        {
            //親画面で何か選択されていたら、デフォルトで選択状態にしておく
            if (core.lngAdGroupId != 0 || core.lngCampaignId != 0)
            {
                // Reads ids straight from the account's SQLite database, since the cache holds
                // only loaded display rows.
                new SSDbConnection();
                using (SQLiteConnection connection = SSDbConnection.CreateConnection(core.lngAccountId))
                {
                    SQLiteCommand cmd = connection.CreateCommand();

                    string conditions;
                    // The ad group id identifies one row; without it every ad group of the
                    // campaign is pre-checked. The id is bound as @id.
                    if (core.lngAdGroupId != 0)
                    {
                        //一意に定まる
                        conditions = " AdGroupEntities.adGroupId = @id";
                        cmd.Parameters.AddWithValue("@id", core.lngAdGroupId);
                    }
                    else
                    {
                        //親であるキャンペーンで絞りこむ
                        conditions = " AdGroupEntities.campaignId = @id";
                        cmd.Parameters.AddWithValue("@id", core.lngCampaignId);
                    }

                    cmd.CommandText = "SELECT AdGroupEntities.id FROM AdGroupEntities WHERE " + conditions;

                    //データベースへのコネクション開始
                    connection.Open();
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each returned id is stored as checked; the dictionary was created
                            // empty by AddVirtualGridEventHandler.
                            dicCheckState_gridSelectView.Add(reader.GetInt64(0), true);
                        }
                    }
                    //セッション終了
                    connection.Close();
                }
                // Scrolls so the first pre-checked id is at the top. If that id is not in IdList,
                // IndexOf gives -1 and TopRow becomes Fixed - 1, for example 0 with one fixed row.
                if (dicCheckState_gridSelectView.Count > 0)
                {
                    //親検索の検索キーワードからキーワードを探し出し、そのIDが最上部になるがごとくグリッドをスクロールさせる
                    gridSelectView.TopRow = adGroupCacheList.IdList.IndexOf(dicCheckState_gridSelectView.Keys.First()) + gridSelectView.Rows.Fixed;
                }
            }
        }

        #endregion

        #region バーチャルモードのグリッド初期化

        /// <summary>
        /// バーチャルモードの各種バインドを済ませる
        /// </summary>
        /// <remarks></remarks>
        private void AddVirtualGridEventHandler()
        {
            // Fresh check and edit stores; any earlier selection is discarded.
            dicCheckState_gridSelectView = new Dictionary<long, bool>();
            editIdList_gridSelectView = new List<long>();

            // Sorting, filter popups and cell values of the ad group grid are all handled by these
            // methods in place of the grid's defaults.
            gridSelectView.BeforeSort += new SortColEventHandler(this.gridSelectView_BeforeSort);
            gridSelectView.BeforeMouseDown += new BeforeMouseDownEventHandler(this.gridSelectView_BeforeMouseDown);
            gridSelectView.GetUnboundValue += new UnboundValueEventHandler(this.gridSelectView_GetUnboundValue);
            gridSelectView.SetUnboundValue += new UnboundValueEventHandler(this.gridSelectView_SetUnboundValue);

            //行・列単位でスクロールする
            gridSelectView.ScrollOptions = ScrollFlags.ScrollByRowColumn;
        }
        #endregion

        #region グリッドへのデータ表示

        /// <summary>
        /// キャンペーンリストにデータを表示する
        /// </summary>
        /// <remarks></remarks>
        internal void DisplayComponentToGrid_ForCampaignMode()
        {
            // GetAddFormViewDataNegative refills core.gridSelectViewDT_SS07_5Campaign, which
            // becomes the grid's DataSource below.
            SimpleComponentDTO component;
            core.GetActiveTree(out component, false);
            core.GetAddFormViewDataNegative();

            //選択列を未選択にしておく
            for (int i = 1; i < gridSelectCampView.Rows.Count; i++)
            {
                gridSelectCampView[i, 1] = false;
            }
            gridSelectCampView.DataSource = core.gridSelectViewDT_SS07_5Campaign;
        }

        /// <summary>
        /// 広告グループリストにデータを表示する
        /// </summary>
        /// <remarks></remarks>
        internal void DisplayComponentToGrid_ForAdGroupMode()
        {
            SimpleComponentDTO component;
            // Without an active tree the cache is not created and the ad group grid stays empty.
            if (core.GetActiveTree(out component, false))
            {
                adGroupCacheList = new AdGroupCacheList(core.GetAccountId());
                try
                {
                    // A load failure shows E0001 and returns before any columns are created;
                    // GridViewSetting_ForAdGroupMode then finds no selector column and stops.
                    adGroupCacheList.Load();
                }
                catch (Exception)
                {
                    core.Message("E0001", this);
                    return;
                }
                // Filter dictionary, then columns, then the id list as DataSource, so cells are
                // requested only once columns are named.
                InitVar_gridSelectView();
                SetColList_gridSelectView(GetGridOptionSelectColumns());
                SetIdList_gridSelectView(adGroupCacheList.IdList);
            }
        }

        #endregion

        #region FlexGridOpt_OwnerDrawCell_FilterIcon
        /// <summary>
        /// FlexGridOpt_OwnerDrawCell_FilterIcon
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        protected void FlexGridOpt_OwnerDrawCell_FilterIcon(object sender, OwnerDrawCellEventArgs e)
        {
            // Draws a filter icon in the header of each column whose filter has a fixed value; the
            // null check covers painting before InitVar_gridSelectView runs.
            C1FlexGrid fgrid = sender as C1FlexGrid;

            bool fltDef = false;
            var colName = fgrid.Cols[e.Col].Name;
            if (dicFilterForm_gridSelectView != null && dicFilterForm_gridSelectView.ContainsKey(colName) && dicFilterForm_gridSelectView[colName].FixedValue != null)
            {
                fltDef = true; // フィルタに値が設定されているのか？の確認用bool
            }

            // filterについて
            if (e.Row == 0 & fltDef == true)
            {
                // The cell is drawn first and the icon painted over its right end. Example: bounds
                // X 300, width 100, 16-pixel image gives x 383 at y 0.
                e.Handled = true;
                e.DrawCell();
                Image filterImg = CampaignEditor.Properties.Resources.filter_small;
                float ofsX = e.Bounds.X + e.Bounds.Width - filterImg.Width - 1;
                float ofsY = 0;
                e.Graphics.DrawImage(filterImg, ofsX, ofsY);
            }
        }
        #endregion

        #region 表示する列に関すること
        /// <summary>
        /// 一覧のインスタンスを初期化する
        /// </summary>
        /// <remarks></remarks>
        internal void InitVar_gridSelectView()
        {
            // One FilterForm per column name, filled on first use by
            // gridSelectView_BeforeMouseDown.
            dicFilterForm_gridSelectView = new Dictionary<string, FilterForm>();
        }

        /// <summary>
        /// C1FlexGrid を初期化する
        /// </summary>
        /// <remarks></remarks>
        internal void SetColList_gridSelectView(IList<String> colList)
        {
            gridSelectView.AutoGenerateColumns = false;//コードで動的に列を書く場合は必ずfalseになるべきである
            // Column count is the fixed columns plus one per name. Example: 1 fixed and 3 names
            // give 4 columns, named at indexes 1 to 3.
            gridSelectView.Cols.Count = colList.Count + gridSelectView.Cols.Fixed;
            for (int i = 0; i < colList.Count; i++)
            {
                // The column name is the key used for cache lookups, filters and sorting, so it
                // must match the field names of the cached rows.
                gridSelectView.Cols[i + gridSelectView.Cols.Fixed].Name = colList[i];
                gridSelectView.Cols[i + gridSelectView.Cols.Fixed].Caption = colList[i];
            }
        }

        /// <summary>
        /// C1FlexGrid に表示する行の定義をする
        /// </summary>
        /// <remarks></remarks>
        internal void SetIdList_gridSelectView(IList<long> idList)
        {
            // Clearing the source first makes the grid drop its old binding before binding idList,
            // which may be the same list object as before.
            gridSelectView.DataSource = null;
            gridSelectView.DataSource = idList;
        }
        #endregion
        #endregion

        #region フォームデザイナ

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS07_5));
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.cmbMatchtype = new System.Windows.Forms.ComboBox();
            this.lblMatchtype = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.rbtnCampaign = new System.Windows.Forms.RadioButton();
            this.rbtnAdGroup = new System.Windows.Forms.RadioButton();
            this.grbComponent = new System.Windows.Forms.GroupBox();
            this.gridSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addFormAdGroupViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grbSettings = new System.Windows.Forms.GroupBox();
            this.lblText_msg = new System.Windows.Forms.Label();
            this.lblText_msg2 = new System.Windows.Forms.Label();
            this.grbAdGroupSelect = new System.Windows.Forms.GroupBox();
            this.gridSelectCampView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Message = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnContinuationMake = new System.Windows.Forms.Button();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.grbComponent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).BeginInit();
            this.grbSettings.SuspendLayout();
            this.grbAdGroupSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectCampView)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.AcceptsReturn = true;
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Name = "lblText";
            // 
            // cmbMatchtype
            // 
            this.cmbMatchtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchtype.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMatchtype, "cmbMatchtype");
            this.cmbMatchtype.Name = "cmbMatchtype";
            // 
            // lblMatchtype
            // 
            resources.ApplyResources(this.lblMatchtype, "lblMatchtype");
            this.lblMatchtype.Name = "lblMatchtype";
            // 
            // btnSetup
            // 
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // rbtnCampaign
            // 
            this.rbtnCampaign.Checked = true;
            resources.ApplyResources(this.rbtnCampaign, "rbtnCampaign");
            this.rbtnCampaign.Name = "rbtnCampaign";
            this.rbtnCampaign.TabStop = true;
            this.rbtnCampaign.UseVisualStyleBackColor = true;
            this.rbtnCampaign.CheckedChanged += new System.EventHandler(this.rbtn_CheckedChanged);
            // 
            // rbtnAdGroup
            // 
            resources.ApplyResources(this.rbtnAdGroup, "rbtnAdGroup");
            this.rbtnAdGroup.Name = "rbtnAdGroup";
            this.rbtnAdGroup.TabStop = true;
            this.rbtnAdGroup.UseVisualStyleBackColor = true;
            this.rbtnAdGroup.CheckedChanged += new System.EventHandler(this.rbtn_CheckedChanged);
            // 
            // grbComponent
            // 
            resources.ApplyResources(this.grbComponent, "grbComponent");
            this.grbComponent.Controls.Add(this.rbtnCampaign);
            this.grbComponent.Controls.Add(this.rbtnAdGroup);
            this.grbComponent.Name = "grbComponent";
            this.grbComponent.TabStop = false;
            // 
            // gridSelectView
            // 
            this.gridSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridSelectView, "gridSelectView");
            this.gridSelectView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectView.Name = "gridSelectView";
            this.gridSelectView.Rows.Count = 1;
            this.gridSelectView.Rows.DefaultSize = 24;
            this.gridSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectView.StyleInfo = resources.GetString("gridSelectView.StyleInfo");
            this.gridSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridSelectView.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FlexGridOpt_OwnerDrawCell_FilterIcon);
            // 
            // addFormAdGroupViewEntitiesDataTableBindingSource
            // 
            this.addFormAdGroupViewEntitiesDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddFormAdGroupViewEntitiesDataTable);
            // 
            // grbSettings
            // 
            resources.ApplyResources(this.grbSettings, "grbSettings");
            this.grbSettings.Controls.Add(this.lblText_msg);
            this.grbSettings.Controls.Add(this.lblText_msg2);
            this.grbSettings.Controls.Add(this.cmbMatchtype);
            this.grbSettings.Controls.Add(this.lblText);
            this.grbSettings.Controls.Add(this.txtText);
            this.grbSettings.Controls.Add(this.lblMatchtype);
            this.grbSettings.Name = "grbSettings";
            this.grbSettings.TabStop = false;
            // 
            // lblText_msg
            // 
            resources.ApplyResources(this.lblText_msg, "lblText_msg");
            this.lblText_msg.Name = "lblText_msg";
            // 
            // lblText_msg2
            // 
            resources.ApplyResources(this.lblText_msg2, "lblText_msg2");
            this.lblText_msg2.Name = "lblText_msg2";
            // 
            // grbAdGroupSelect
            // 
            resources.ApplyResources(this.grbAdGroupSelect, "grbAdGroupSelect");
            this.grbAdGroupSelect.Controls.Add(this.gridSelectView);
            this.grbAdGroupSelect.Controls.Add(this.gridSelectCampView);
            this.grbAdGroupSelect.Controls.Add(this.btnAllChoice);
            this.grbAdGroupSelect.Controls.Add(this.btnAllRelease);
            this.grbAdGroupSelect.Name = "grbAdGroupSelect";
            this.grbAdGroupSelect.TabStop = false;
            // 
            // gridSelectCampView
            // 
            this.gridSelectCampView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridSelectCampView.AllowFiltering = true;
            resources.ApplyResources(this.gridSelectCampView, "gridSelectCampView");
            this.gridSelectCampView.DataSource = this.addFormAdGroupViewEntitiesDataTableBindingSource;
            this.gridSelectCampView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectCampView.Name = "gridSelectCampView";
            this.gridSelectCampView.Rows.Count = 1;
            this.gridSelectCampView.Rows.DefaultSize = 24;
            this.gridSelectCampView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectCampView.StyleInfo = resources.GetString("gridSelectCampView.StyleInfo");
            this.gridSelectCampView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Message,
            this.toolStripStatusLabel_Time});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel_Message
            // 
            this.toolStripStatusLabel_Message.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Message.Name = "toolStripStatusLabel_Message";
            resources.ApplyResources(this.toolStripStatusLabel_Message, "toolStripStatusLabel_Message");
            this.toolStripStatusLabel_Message.Spring = true;
            // 
            // toolStripStatusLabel_Time
            // 
            this.toolStripStatusLabel_Time.Name = "toolStripStatusLabel_Time";
            resources.ApplyResources(this.toolStripStatusLabel_Time, "toolStripStatusLabel_Time");
            // 
            // btnContinuationMake
            // 
            resources.ApplyResources(this.btnContinuationMake, "btnContinuationMake");
            this.btnContinuationMake.Name = "btnContinuationMake";
            this.btnContinuationMake.UseVisualStyleBackColor = true;
            this.btnContinuationMake.Click += new System.EventHandler(this.btnContinuationMake_Click);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnSetup);
            this.pnlButton.Controls.Add(this.btnContinuationMake);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Name = "pnlButton";
            // 
            // SS07_5
            // 
            this.AcceptButton = this.btnSetup;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbComponent);
            this.Controls.Add(this.grbSettings);
            this.Controls.Add(this.grbAdGroupSelect);
            this.MinimizeBox = false;
            this.Name = "SS07_5";
            this.grbComponent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).EndInit();
            this.grbSettings.ResumeLayout(false);
            this.grbSettings.PerformLayout();
            this.grbAdGroupSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectCampView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
