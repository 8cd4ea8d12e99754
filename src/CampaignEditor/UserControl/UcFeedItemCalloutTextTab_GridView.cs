/*
 * Shows callout-text feed items in an unbound C1FlexGrid. Its binding source holds only a list of
 * long ids, and cell values are read from and written to core.calloutTextCacheList by row offset.
 * An id of -1 marks the placeholder new row. An edit runs through HandleFlexGridStartEdit
 * (editability check, before value), gridFeedItemCalloutText_SetUnboundValue (writes the cache and
 * records LastSetUnboundValue), then HandleFlexGridAfterEdit, which sends an update or insert to
 * core with OnValidFinished as the callback. Header filter clicks open a FilterForm kept per
 * column in dicFilterForm, and closing it re-filters the cache list. InitializeGridSettings has to
 * supply core before cell events run, since every handler goes through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CampaignEditor.Common;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.Mediator;
using C1.Win.C1FlexGrid;
using VB = Microsoft.VisualBasic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 広告オプション（テキスト補足）タブ(GridView) ユーザコントロールクラス
    /// </summary>
    /// 
    public class UcFeedItemCalloutTextTab_GridView : Basic.UcBasicGrid
    {
        #region フィールド
        /// <summary>
        /// 最後に SetUnboundValue で入力したセルの値
        /// </summary>
        /// <remarks>空白とみなす値を設定する場合は空文字を入れておくことで空白とみなす</remarks>
        private object LastSetUnboundValue = null;
        #endregion

        /// <summary>
        /// 広告オプション（テキスト補足）タブのコンストラクタ
        /// </summary>
        public UcFeedItemCalloutTextTab_GridView()
        {
            // InitializeComponent has to run first, because the event hookups and BindingSource
            // casts below use the grid and binding source it creates.
            InitializeComponent();

            #region フィールドの初期化
            // Columns the user may edit on existing rows. The base grid class reads these arrays,
            // since they are inherited fields.
            editableColumnNames = new string[]
            {
                "calloutText", "devicePreference", "startDate", "endDate", "scheduling"
            };
            // Same column set, used when the edited row is the new row.
            editableColumnNamesWithinNewRow = new string[]
            {
                "calloutText", "devicePreference", "startDate", "endDate", "scheduling"
            };
            // Key passed to core.SetGridDisplayStylesAndName in GridViewSetting to apply this
            // grid's display styles and names.
            gridName = "FeedItemCalloutTextViewEntities";
            #endregion
            #region イベントの登録
            gridFeedItemCalloutText.RowColChange += new EventHandler(this.gridFeedItemCalloutText_RowColChange);
            gridFeedItemCalloutText.BeforeMouseDown += new BeforeMouseDownEventHandler(this.gridFeedItemCalloutText_BeforeMouseDown);
            gridFeedItemCalloutText.ComboCloseUp += new RowColEventHandler(this.gridFeedItemCalloutText_ComboCloseUp);
            gridFeedItemCalloutText.CellButtonClick += new RowColEventHandler(this.gridFeedItemCalloutTextCellButton_Click);
            // The grid is bound only to a list of ids, so cell reads and writes are routed through
            // these handlers into the cache list.
            gridFeedItemCalloutText.GetUnboundValue += new UnboundValueEventHandler(this.gridFeedItemCalloutText_GetUnboundValue);
            gridFeedItemCalloutText.SetUnboundValue += new UnboundValueEventHandler(this.gridFeedItemCalloutText_SetUnboundValue);

            gridFeedItemCalloutText.ScrollOptions = ScrollFlags.KeepSelVisible;
            #endregion

            // SetupEditor fires as an editor is prepared, so the limits in
            // gridFeedItemCalloutText_SetupEditor apply to each edit. AddingNew supplies the id
            // for the placeholder row.
            gridFeedItemCalloutText.SetupEditor += this.gridFeedItemCalloutText_SetupEditor;
            (gridFeedItemCalloutText.DataSource as BindingSource).AllowNew = true;
            (gridFeedItemCalloutText.DataSource as BindingSource).AddingNew += new AddingNewEventHandler(UcFeedItemCalloutTextTab_GridView_AddingNew);

        }

        /// <summary>
        /// Sets per-column editor limits: callout text is capped at 3000 characters, and each date
        /// picker gets a maximum date, with the end-date cap one year after the start-date cap. The
        /// "as" casts assume each column's editor is a TextBox or DateTimePicker. Other columns
        /// keep their editor defaults.
        /// </summary>
        private void gridFeedItemCalloutText_SetupEditor(object sender, RowColEventArgs e)
        {
            string colName = FlexGrid.Cols[e.Col].Name;
            switch (colName)
            {
                case "calloutText":
                    (FlexGrid.Editor as TextBox).MaxLength = 3000;
                    break;
                case "startDate":
                    (FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2036, 12, 31);
                    break;
                case "endDate":
                    (FlexGrid.Editor as DateTimePicker).MaxDate = new DateTime(2037, 12, 31);
                    break;
            }
        }

        /// <summary>
        /// The row the binding source adds gets id -1. GetValueFromCache,
        /// gridFeedItemCalloutText_SetUnboundValue and HandleFlexGridAfterEdit all test for -1 to
        /// recognise the new row.
        /// </summary>
        private void UcFeedItemCalloutTextTab_GridView_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = -1L;
        }

        /// <summary>
        /// ボタンのマウスによるクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFeedItemCalloutText_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hti = FlexGrid.HitTest(e.X, e.Y);

            // A left click on a cell button selects that cell first, so SetValueOnGridButtonClick
            // acts on it. A true result cancels the grid's own mouse handling, and the return
            // keeps the header filter logic from running.
            if (hti.Type == HitTestTypeEnum.Button
            && e.Button == MouseButtons.Left)
            {
                FlexGrid.Select(hti.Row, hti.Column, false);
                if (SetValueOnGridButtonClick("feedItemId", hti.Row, hti.Column))
                {
                    e.Cancel = true;
                }

                return;
            }

            // A left click in header row 0, outside column 0, can open that column's filter
            // dialog.
            if (hti.Row == 0
            && hti.Column > 0 // インデントマージンをクリックしても検出しない。
            && e.Button == MouseButtons.Left)
            {
                //チェックボックスをクリックした時はフィルターダイアログを検出しない。
                if (hti.Type == HitTestTypeEnum.CheckBox) { return; }

                //フィルタボタンをクリックした時はフィルタダイアログを表示する。
                if (hti.Type == HitTestTypeEnum.Filter)
                {
                    // Cancelling stops the grid's built-in filter handling. Moving focus to
                    // txtLostFocus and back to the grid ends any pending text edit before the
                    // dialog opens.
                    e.Cancel = true;
                    // 入力可能の Text boxのフォーカスを外す。
                    txtLostFocus.Focus();
                    FlexGrid.Focus();
                    // カラム名をキーにしているので、ハードコーディングした名称を入れないよう注意のこと！
                    string colName = FlexGrid.Cols[hti.Column].Name;
                    FilterForm form = null;
                    // A cached dialog is reused only while it holds a fixed value, which is an
                    // active filter, and Setup reapplies that value. A cached dialog without one
                    // is dropped and rebuilt below.
                    if (dicFilterForm.ContainsKey(colName))
                    {
                        FilterForm dicForm = dicFilterForm[colName];
                        if (dicForm.FixedValue != null)
                        {
                            form = dicForm;
                            // 固定値を設定した時に問題が発生する障害対応
                            form.Setup(form.FixedValue);
                        }
                        else
                        {
                            dicFilterForm.Remove(colName);
                        }
                    }

                    if (form == null)
                    {
                        // A new dialog hides on deactivate, turns closing into hiding, and gets
                        // its select list from filter_GetUnboundSelectListData. It is stored under
                        // the column name so later clicks find it.
                        form = new FilterForm(colName);
                        form.Deactivate += new EventHandler(filter_Deactivate);
                        form.FormClosing += new FormClosingEventHandler(filter_FormClosing);
                        form.GetUnboundSelectListData += new EventHandler(filter_GetUnboundSelectListData);
                        form.SetupByColName(colName);
                        dicFilterForm.Add(colName, form);
                    }

                    // Places the dialog just below the header cell, right-aligned to the cell's
                    // right edge plus 2 pixels. Example: cell left 300, column width 120, dialog
                    // width 250 gives left 300 - 250 + 120 + 2 = 172.
                    var rect = this.RectangleToScreen(FlexGrid.GetCellRect(hti.Row, hti.Column));
                    form.Top = rect.Y + ((C1FlexGrid)sender).Rows[hti.Row].HeightDisplay;
                    form.Left = rect.X - form.Width + FlexGrid.Cols[hti.Column].Width + 2;
                    form.Show(this);
                    form.Activate();
                }
            }
        }

        /// <summary>
        /// フィルタダイアログからの非加算エレメント取得
        /// </summary>
        /// <remarks>ver1.20.0.0</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            // Builds the dialog's select list from a fresh CalloutTextCacheList for the account,
            // using the current search condition plus the criteria of each other column's active
            // filter. The list therefore reflects rows left by the other filters, not by this
            // column's own.
            string colName = (sender as FilterForm).ColName;
            CalloutTextCacheList calloutCache = new CalloutTextCacheList(core.GetAccountId());
            calloutCache.SearchCondition = core.searchCondition;
            var criList = dicFilterForm.Values.Where(form => form.ColName != colName && form.FixedValue != null)
                                            .Select(form => form.MakeCriterion()).ToList();
            calloutCache.GridFilter.AddRange(criList);

            // At most 500 distinct values are requested. Empty and null entries are left out of the
            // shown list and passed as one flag; a count above 500 marks the list as cut off.
            var recordNameList = (calloutCache.Deduplication(colName, 500) as List<string>);
            // Example: if Deduplication returns ["a", "", null, "b"], the shown list is ["a", "b"]
            // and withEmptyItem is true.
            var dispContentList = recordNameList.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();
            bool withEmptyItem = recordNameList.Where(r => string.IsNullOrEmpty(r)).Count() > 0 ? true : false;
            (sender as FilterForm).SetSelectFilter(dispContentList, withEmptyItem, recordNameList.Count > 500 ? true : false);
        }

        /// <summary>
        /// フォームを閉じるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the owner form is closing, the dialog is allowed to close normally.
            if (e.CloseReason == CloseReason.FormOwnerClosing) { return; }

            // Otherwise the close becomes a hide so the instance can be reused. A dialog left
            // without a fixed value is removed from dicFilterForm; a dialog not found there yields
            // a default pair with a null Key.
            e.Cancel = true;
            ((FilterForm)sender).Hide();
            var form = sender as FilterForm;
            var kvList = dicFilterForm.Where(kv => kv.Value == form).FirstOrDefault();
            if (kvList.Key != null && form.FixedValue == null)
            {
                dicFilterForm.Remove(kvList.Key);
            }

            // After the grid's own filters are applied, the closed dialog's filter is pushed into
            // core.calloutTextCacheList through ExecuteGridFilter.
            FlexGrid.ApplyFilters();

            ExecuteGridFilter(core.calloutTextCacheList, form);
        }

        /// <summary>
        /// ダイアログからフォーカスが離れた場合の対応
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            //FilterFormがCloseされた際にFilterFormを開いた元のフォームが非表示になるのを回避
            this.ParentForm.Activate();

            ((FilterForm)sender).Hide();

            //FilterForm側で断続的にDeactivateが呼ばれるため
            //FilterFormを非表示にしない様にするための処理
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Drops all filter dialogs and clears both criteria lists. ExecuteGridFilter is then run
        /// with no dialog so the grid goes back to the unfiltered cache. The null checks let this
        /// run before a cache list exists.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }
            if (core.calloutTextCacheList != null)
            {
                core.calloutTextCacheList.GridFilter.Clear();
                core.calloutTextCacheList.Filter.Clear();
                ExecuteGridFilter(core.calloutTextCacheList, null);
            }
        }

        /// <summary>
        /// 広告オプション（テキスト補足）タブのグリッドデータ取得イベント発生時
        /// </summary>
        /// <remarks>
        /// Gridビューのセルがバインドされていないためセルのデータが必要な場合には、GetUnboundValue イベントを発生させます。
        /// このイベントでRowプロパティ及びColプロパティの値を受け取り、適当な値を作成し、ValueプロパティにセットすることでGridビューのセルに表示できます。
        ///</remarks>
        /// <param name="sender">表示</param>
        /// <param name="e">データセット終了済みイベントパラメータ</param>
        private void gridFeedItemCalloutText_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Cell reads go through GetValueFromCache, which maps grid coordinates to cache rows.
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Turns a grid row into a cache row by subtracting the fixed rows. With one fixed header
        /// row, grid row 3 becomes cache row 2, and header rows give null.
        /// </summary>
        private DataRow GetDataRowFromCache(int rowIdx)
        {
            int cacheIdx = rowIdx - gridFeedItemCalloutText.Rows.Fixed;
            if (cacheIdx > -1)
            {
                return core.calloutTextCacheList.Get(cacheIdx);
            }
            return null;
        }

        /// <summary>
        /// Returns "" for fixed rows or columns, for a missing or too-short id list, and for a last
        /// row whose id is -1. This keeps the placeholder row blank without reading the cache.
        /// </summary>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            int cacheIdx = rowIdx - gridFeedItemCalloutText.Rows.Fixed;
            int cacheColIdx = colIdx - gridFeedItemCalloutText.Cols.Fixed;
            if (cacheIdx > -1 && cacheColIdx > -1)
            {
                var colName = gridFeedItemCalloutText.Cols[colIdx].Name;
                IList<long> ssIdList = FeedItemCalloutTextViewEntitiesBindingSource.DataSource as IList<long>;
                if (ssIdList == null || ssIdList.Count <= cacheIdx || (cacheIdx == ssIdList.Count - 1 && ssIdList[cacheIdx] == -1))
                {
                    return "";
                }

                if (colName == "disapprovalReasonCodes")
                {
                    // This column is stored pipe-separated and shown comma-separated with empty
                    // segments dropped, so "A||B|" is displayed as "A,B".
                    IEnumerable<string> val = Convert.ToString(core.calloutTextCacheList[cacheIdx][colName]).Split('|').Where(s => !string.IsNullOrEmpty(s));
                    return string.Join(",", val);
                }
                else
                {
                    return core.calloutTextCacheList[cacheIdx][colName];
                }
            }

            return "";
        }

        /// <summary>
        /// 広告オプション（テキスト補足）タブのグリッドセット値取得イベント発生時
        /// </summary>
        /// <remarks>
        /// Gridビューのセルがバインドされていないためセルに値を設定する場合には、SetUnboundValue イベントを発生させます。
        /// このイベントでRowプロパティ、Colプロパティ、およびValueプロパティの値を受け取り、処理を行います。
        ///</remarks>
        /// <param name="sender">表示</param>
        /// <param name="e">セット値取得イベントパラメータ</param>
        private void gridFeedItemCalloutText_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            // Writes an edited value into the cache row, ignoring fixed rows and columns.
            int cacheIdx = e.Row - gridFeedItemCalloutText.Rows.Fixed;
            int cacheColIdx = e.Col - gridFeedItemCalloutText.Cols.Fixed;
            if (cacheIdx <= -1 || cacheColIdx <= -1) { return; }

            //タブ関連のエラー 共通項目
            var colName = gridFeedItemCalloutText.Cols[cacheColIdx + 1].Name;
            long id = core.calloutTextCacheList.IdList[cacheIdx];
            object value = e.Value;

            // scheduling のみ半角だけ受け付ける。警告文言や赤枠は出さない。
            if (colName == "scheduling" && value is string)
            {
                // Narrow conversion with the Japanese culture turns full-width characters into
                // half-width ones, so "１２" becomes "12".
                value = VB.Strings.StrConv(value.ToString(), VB.VbStrConv.Narrow, core.CULTUREINFO_JP);
            }
            // The new row (id -1) has no cache record, so its value is only kept in
            // LastSetUnboundValue for HandleFlexGridAfterEdit to insert. Empty text is stored as
            // DBNull.
            if (id != -1L)
            {
                core.calloutTextCacheList.Get(cacheIdx)[colName] = string.IsNullOrEmpty(Convert.ToString(value)) ? DBNull.Value : value;
            }

            // HandleFlexGridAfterEdit reads this value to tell an empty new-row edit from a real
            // one, and writes it into the inserted row.
            LastSetUnboundValue = value;
        }

        /// <summary>
        /// RowColChange イベントの処理
        /// </summary>
        /// <remarks>
        /// RowColChange イベントは、選択セルが変わると毎回発生します。
        /// その際、FlexGrid で選択しているセルが1個だけの場合（範囲選択してない場合）はコンボボックスをセットします。
        /// </remarks>
        /// <param name="sender">表示</param>
        /// <param name="e">イベントパラメータ</param>
        protected void gridFeedItemCalloutText_RowColChange(object sender, EventArgs e)
        {
            // Combos are configured only for a single-cell selection; a range selection leaves the
            // column combo lists as they were.
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2
            && FlexGrid.Selection.r1 == FlexGrid.Selection.r2)
            {
                ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
        }

        private void gridFeedItemCalloutText_ComboCloseUp(object sender, RowColEventArgs e)
        {
            // When a combo closes on a cell holding a DateTime, the cell content is cleared and
            // GridViewSetting is reapplied.
            C1FlexGrid flexGrid = sender as C1FlexGrid;
            if (flexGrid[e.Row, e.Col] != null
            && flexGrid[e.Row, e.Col].GetType() == typeof(DateTime))
            {
                flexGrid.Clear(ClearFlags.Content, e.Row, e.Col);
                // セルに色付け処理
                GridViewSetting();
            }
        }

        /// <summary>
        /// FlexGrid StartEdit イベントの処理
        /// </summary>
        /// <remarks>
        /// 当該イベントは ユーザがセルを編集しようとしたときに発生します。
        /// このイベント処理にて更新すべきかどうかの判定をして、
        /// 更新すべきでないならばキャンセルし、そうでなければキャンセルしません。
        /// </remarks>
        /// <param name="flexGrid">FlexGrid</param>
        /// <param name="e">セルイベントの引数</param>
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            // The header row and the grid's new row cannot be edited here, and neither can rows
            // whose shape cell reads "2".
            if (e.Row == 0
            || FlexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToString(FlexGrid[e.Row, "shape"]).Equals(2.ToString()))
            {
                e.Cancel = true;
                return;
            }

            Logger.Log.Debug("「広告オプション（テキスト補足）」の編集開始");

            // 更新対象の広告オプションのIDを取得
            long feedItemId = long.MinValue;
            // feedItemId stays long.MinValue for a blank cell, and IsColumnEditable decides with
            // that value. The (long) cast expects the cell to hold a boxed long.
            if (Convert.ToString(FlexGrid[e.Row, "feedItemId"]) != "")
            {
                feedItemId = (long)flexGrid[e.Row, "feedItemId"];
            }
            // 選択されているセルの行色が空白の時は、更新を行わないので編集不可
            string colName = flexGrid.Cols[e.Col].Name;

            //タブ関連のエラー 共通項目
            e.Cancel = !IsColumnEditable(feedItemId, colName);
            if (e.Cancel)
            {
                // 編集のキャンセル
                e.Cancel = true;
                return;
            }

            // The before value is kept for HandleFlexGridAfterEdit's unchanged check and rollback.
            // LastSetUnboundValue is reset to "" so the edit counts as empty unless
            // gridFeedItemCalloutText_SetUnboundValue runs.
            CaptureGridBeforeValue(e);
            LastSetUnboundValue = "";
        }



        /// <summary>
        /// FlexGrid AfterEdit イベント処理
        /// </summary>
        /// <remarks>
        /// 当該イベントはセルの編集を完了した後に発生します。
        /// </remarks>
        /// <param name="flexGrid">FlexGrid</param>
        /// <param name="e">セルイベントの引数</param>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {

            Logger.Log.Debug("「広告オプション（テキスト補足）」の編集終了＆DB 更新");

            // Repainting is suspended here, and the finally block resumes it on every return path,
            // including the early returns.
            FlexGrid.BeginUpdate();

            try
            {
                int cacheIdx = e.Row - gridFeedItemCalloutText.Rows.Fixed;

                // 編集したセルの行がNewRowだったならば、新規作成とし、NewRow以外で値が入っていなければ何もしない。
                bool isEditNewRow = core.calloutTextCacheList.IdList[cacheIdx] == -1L;
                // If the new row was edited but left empty, its placeholder id is removed instead
                // of inserting a record.
                if (isEditNewRow && string.IsNullOrEmpty(Convert.ToString(LastSetUnboundValue)))
                {
                    // 行も何も増やさない
                    CancelInsert(flexGrid, cacheIdx);
                    return;
                }

                // 行が変わっている場合かつドロップダウンリストに変化がないなら何もしない。
                if (!isEditNewRow && !flexGrid.IsCellCheckBox(e.Row, e.Col) && Convert.ToString(BeforeEditValue).Equals(Convert.ToString(GetValueFromCache(e.Row, e.Col))))
                {
                    // 入力値の変更による「区切り文字の挿入」および「上下余白トリム処理」が行われているか確認するため、入力値をnullにしておく
                    LastSetUnboundValue = null;
                    return;
                }

                try
                {
                    // The validation parameter names the edited column and cache row.
                    // OnValidFinished is called with the validation result.
                    ValidTaskParamDTO param = new ValidTaskParamDTO()
                    {
                        finishedDelegate = OnValidFinished,
                        ucControl = this
                    };
                    param.colName.Add(flexGrid.Cols[e.Col].Name);
                    param.idListIdx.Add(e.Row - gridFeedItemCalloutText.Rows.Fixed);

                    // セットした値をキャッシュに反映し、表示を更新 && 更新処理
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(flexGrid[e.Row, "feedItemId"])))
                    {
                        //タブ関連の新機能 共通項目
                        var dr = GetDataRowFromCache(e.Row);
                        //既存のレコードの更新
                        core.FeedItemCalloutTextEdited(dr, core.GetAccountId(), param);

                        // 編集する前に作られてしまっていたバリデーションエラービットを削除
                        //タブ関連のエラー 共通項目
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];

                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }
                    }
                    else
                    {   //データの新規作成
                        // For a new row, a blank row from the dataset table gets only the edited
                        // column, set from LastSetUnboundValue. The insert runs between
                        // StopFormViewUpdate and StartFormViewUpdate.
                        DataRow dr = new GridDataSet().FeedItemCalloutTextViewEntities.NewRow();
                        dr[flexGrid.Cols[e.Col].Name] = LastSetUnboundValue;

                        //テーブルビューのバインド情報更新を一時停止
                        core.StopFormViewUpdate();

                        // 編集する前に作られてしまっていたバリデーションエラービットを削除
                        //タブ関連のエラー 共通項目
                        if (core.dicPasteErrBitsForTab.Count > 0)
                        {
                            core.dicPasteErrBitsForTab.Clear();
                        }

                        core.SetAddGridDataSetFeedItemCalloutText(dr, this, param);

                        //テーブルビューのバインド情報更新を再開
                        core.StartFormViewUpdate();
                    }
                }
                catch
                {
                    // Any exception is swallowed here. A row without a feedItemId loses its
                    // placeholder, and an existing row gets its before value back as text.
                    if (string.IsNullOrWhiteSpace(Convert.ToString(gridFeedItemCalloutText[e.Row, "feedItemId"])))
                    {
                        // キャンセル時はNewRowを選択先にする
                        CancelInsert(gridFeedItemCalloutText, cacheIdx);
                    }
                    else
                    {
                        // Gridに選択セルの変更前の値をセット
                        gridFeedItemCalloutText.SetData(e.Row, e.Col, Convert.ToString(BeforeEditValue));
                    }
                    return;
                }
            }
            finally
            {
                FlexGrid.EndUpdate();
            }

        }

        /// <summary>
        /// FlexGrid AfterEdit イベント 非同期バリデーション終了時の処理
        /// </summary>
        /// <remarks>
        /// 当該関数はサーバーサイドでのバリデーションが終了してから、
        /// 結果を使って行う処理を記述する関数です。
        /// </remarks>
        /// <param name="checkResult">バリデーション結果</param>
        /// <param name="param">バリデーションパラメータ</param>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            Logger.Log.Debug("OnValidFinished - 開始 checkResult=" + checkResult + " idListIdx=" + param.idListIdx);
            // Only a successful validation reloads each edited cache row and invalidates its grid
            // row, then refreshes the validation result view through core.ss03_1. A false result
            // changes nothing here.
            if (checkResult)
            {
                foreach (var idx in param.idListIdx)
                {
                    core.calloutTextCacheList.Load(idx);
                    FlexGrid.Rows[idx + FlexGrid.Cols.Fixed].Invalidate();
                }
                core.ss03_1.RefreshValidResult(false, true);
            }
            Logger.Log.Debug("OnValidFinished - 終了");
        }

        /// <summary>
        /// キャンセル時はNewRowを選択先にする
        /// </summary>
        /// <remarks>（入力値が空のためNewRowからキャンセルされた行は削除され新規追加が取り消される）</remarks>
        /// <param name="flexGrid"></param>
        /// <param name="rowIdx"></param>
        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            // Removes the id at rowIdx from the cache's IdList and resets bindings so the grid
            // drops the row. LastSetUnboundValue is cleared so the next edit starts empty.
            core.calloutTextCacheList.IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            LastSetUnboundValue = null;
        }


        /// <summary>
        /// Handles the grid's CellButtonClick with the same SetValueOnGridButtonClick call the
        /// mouse path uses.
        /// </summary>
        private void gridFeedItemCalloutTextCellButton_Click(object sender, RowColEventArgs e)
        {
            SetValueOnGridButtonClick("feedItemId", e);
        }

        internal override void GridViewSetting()
        {
            // This value replaces the EditOptions set in InitializeComponent each time the
            // settings are reapplied.
            FlexGrid.EditOptions = (EditFlags)89;

            //列の幅の設定を禁止
            FlexGrid.Cols[0].AllowResizing = false;
            // Columns come from ColumnInfo and core's styling, not from the data source. The date
            // columns show "d" short dates, and the count columns use "N0", so 12345 shows with
            // group separators and no decimals.
            gridFeedItemCalloutText.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(FlexGrid, gridName);

            gridFeedItemCalloutText.Cols["startDate"].DataType = typeof(DateTime);
            gridFeedItemCalloutText.Cols["startDate"].Format = "d";

            gridFeedItemCalloutText.Cols["endDate"].DataType = typeof(DateTime);
            gridFeedItemCalloutText.Cols["endDate"].Format = "d";
            gridFeedItemCalloutText.Cols["targetCampaignCount"].DataType = typeof(Decimal);
            gridFeedItemCalloutText.Cols["targetCampaignCount"].Format = "N0";
            gridFeedItemCalloutText.Cols["targetAdGroupCount"].DataType = typeof(Decimal);
            gridFeedItemCalloutText.Cols["targetAdGroupCount"].Format = "N0";

            // core.MergeColmn is applied last, after names, styles and formats are in place.
            core.MergeColmn(FlexGrid, "FeedItemCalloutTextViewEntities");
        }

        /// <summary>
        /// Setting DataSource to null first makes the binding source rebind even when the same list
        /// instance is passed. AllowNew is set again after the swap so the new row stays available.
        /// </summary>
        internal void SetIdList(IList<Int64> idList)
        {
            FeedItemCalloutTextViewEntitiesBindingSource.DataSource = null;
            FeedItemCalloutTextViewEntitiesBindingSource.DataSource = idList;
            FeedItemCalloutTextViewEntitiesBindingSource.AllowNew = true;
        }

        /// <summary>
        /// Has to be called before the grid is used: it stores core, registers the grid with the
        /// base class and applies the display settings.
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;
            RegistFlexGrid(this.gridFeedItemCalloutText);
            GridViewSetting();
        }

        private void gridFeedItemCalloutText_MouseDown(object sender, MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }

        #region コンボボックス設定
        /// <summary>
        /// コンボボックスの設定
        /// </summary>
        internal override void ComboboxSetting(int row, int col)
        {
            // Only the column being entered gets a list. scheduling gets a fixed combo string,
            // devicePreference gets choices from the code master, and any other column has its
            // list cleared so no drop-down shows.
            if (col == FlexGrid.Cols["scheduling"].Index)
            {
                Column c = FlexGrid.Cols["scheduling"];
                c.AllowEditing = true;
                c.ComboList = "|...";
            }
            else if (col == FlexGrid.Cols["devicePreference"].Index)
            {
                Column c = FlexGrid.Cols["devicePreference"];
                c.AllowEditing = true;
                c.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("FeedItemService.DevicePreference");
            }
            else
            {
                FlexGrid.Cols[col].ComboList = string.Empty;
            }
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The flex grid instance created in InitializeComponent, the control all the handlers in
        /// this class are attached to.
        /// </summary>
        internal C1FlexGrid gridFeedItemCalloutText;
        /// <summary>
        /// Starts bound to the typed dataset, then SetIdList replaces its DataSource with a list of
        /// ids.
        /// </summary>
        private BindingSource FeedItemCalloutTextViewEntitiesBindingSource;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and binding source; ColumnInfo and StyleInfo come from resources, and
        /// Rows.Count 1 leaves only the header row until ids are bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFeedItemCalloutTextTab_GridView));
            this.gridFeedItemCalloutText = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.FeedItemCalloutTextViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemCalloutText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemCalloutTextViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFeedItemCalloutText
            // 
            this.gridFeedItemCalloutText.AllowAddNew = true;
            this.gridFeedItemCalloutText.ColumnInfo = resources.GetString("gridFeedItemCalloutText.ColumnInfo");
            this.gridFeedItemCalloutText.DataSource = this.FeedItemCalloutTextViewEntitiesBindingSource;
            this.gridFeedItemCalloutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFeedItemCalloutText.EditOptions = (EditFlags)95;
            this.gridFeedItemCalloutText.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridFeedItemCalloutText.Location = new System.Drawing.Point(0, 0);
            this.gridFeedItemCalloutText.Name = "gridFeedItemCalloutText";
            this.gridFeedItemCalloutText.Rows.Count = 1;
            this.gridFeedItemCalloutText.Rows.DefaultSize = 24;
            this.gridFeedItemCalloutText.Size = new System.Drawing.Size(700, 400);
            this.gridFeedItemCalloutText.StyleInfo = resources.GetString("gridFeedItemCalloutText.StyleInfo");
            this.gridFeedItemCalloutText.TabIndex = 1;
            this.gridFeedItemCalloutText.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridFeedItemCalloutText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFeedItemCalloutText_MouseDown);
            // 
            // FeedItemCalloutTextViewEntitiesBindingSource
            // 
            this.FeedItemCalloutTextViewEntitiesBindingSource.DataMember = "FeedItemCalloutTextViewEntities";
            this.FeedItemCalloutTextViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcFeedItemCalloutTextTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFeedItemCalloutText);
            this.Name = "UcFeedItemCalloutTextTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridFeedItemCalloutText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemCalloutText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemCalloutTextViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
