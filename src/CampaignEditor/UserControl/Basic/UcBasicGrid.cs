/*
 * Base user control for the main screen's list grids: a derived tab registers its C1FlexGrid
 * through RegistFlexGrid, which builds missing columns, adds the edit and error styles and wires
 * grid events to the virtual handlers here. Sorting and column filtering become criteria on the
 * cache list that gridName selects from core, and ReloadCacheList rebinds the grid to it. Filter
 * forms live in dicFilterForm keyed by column and are kept while they hold a fixed value. Without
 * core or a known gridName, sorting, filtering and error drawing do nothing or fall back to the
 * grid's own behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;

namespace CampaignEditor.UserControl.Basic
{
    /// <summary>
    /// メイン画面の一覧グリッドの基底ユーザーコントロール
    /// 各タブのグリッド(Uc*Tab_GridView)が継承し、RegistFlexGridで自身のC1FlexGridを登録します。
    /// 登録したグリッドの編集開始/終了、ソート、フィルタ、選択変更をここで受け、派生クラスの処理を呼び出します。
    /// </summary>
    public partial class UcBasicGrid : System.Windows.Forms.UserControl
    {
        #region フィールド

        /// <summary>中核ロジック</summary>
        internal CoreLogic core;

        /// <summary>登録済み行で編集可能な列名</summary>
        internal string[] editableColumnNames = new string[] { };

        /// <summary>新規行で編集可能な列名</summary>
        internal string[] editableColumnNamesWithinNewRow = new string[] { };

        /// <summary>グリッド名(表示書式情報のキー。GridDataSetの表名)</summary>
        internal string gridName;

        /// <summary>列ごとのフィルタフォーム</summary>
        internal Dictionary<string, FilterForm> dicFilterForm = new Dictionary<string, FilterForm>();

        /// <summary>コンボボックスの選択肢に対応するキャンペーンID/広告グループID</summary>
        internal Hashtable campaignList;
        internal Hashtable adGroupList;

        /// <summary>編集開始前の値</summary>
        internal object BeforeEditValue;

        /// <summary>編集した行のスタイル名と背景色</summary>
        internal const string EditStyleName = "EditRow";
        /// <summary>
        /// Fallback back color for the EditRow style, used only when the EditingCellRGB app setting
        /// is empty.
        /// </summary>
        internal static readonly System.Drawing.Color EditColor = System.Drawing.Color.FromArgb(204, 255, 204);

        /// <summary>trueの間、新規行の追加を取り消します(派生クラスがマウス押下時に設定します)</summary>
        internal bool AddCancel;

        /// <summary>キャッシュ一覧の列名(SetColListで設定)</summary>
        private IList<string> colList = new List<string>();

        /// <summary>エラー情報/否認理由による絞込み条件</summary>
        private Criterion errorInfoCriterion;

        /// <summary>グリッド名がキャッシュ一覧の表の名前と異なるグリッドの表</summary>
        private static readonly Dictionary<string, string> TableOfGridName = new Dictionary<string, string>
        {
            { "PhoneTabView", "FeedItemRelationPhoneTabView" },
            { "RetargetingListSharedView", "RetargetingListView" },
        };

        /// <summary>SelChangeの遅延実行</summary>
        private readonly GridEventManager gridEventManager;

        #endregion

        #region イベント

        /// <summary>選択変更が落ち着いた後(長押し・連続移動の後)に発生します。</summary>
        public event EventHandler UcBasicGridSelChangeForLongPress;

        /// <summary>ソート後に発生します。</summary>
        public event EventHandler AfterSort;

        /// <summary>フィルタ後に発生します。</summary>
        public event EventHandler AfterFilter;

        /// <summary>セル編集の終了後に発生します。</summary>
        public event EventHandler AfterGridEdit;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcBasicGrid()
        {
            InitializeComponent();
            // Created once per control; every SelChange of the registered grid is handed to it
            // rather than handled at once.
            gridEventManager = new GridEventManager(this);
        }

        /// <summary>
        /// 登録されたグリッド(登録前は null: 派生クラスの GridViewSetting は登録前の呼び出しを読み飛ばす)
        /// </summary>
        public C1FlexGrid FlexGrid
        {
            get { return flexGrid; }
        }
        /// <summary>
        /// Null until RegistFlexGrid runs; members that use FlexGrid without a null check assume
        /// that registration has happened.
        /// </summary>
        private C1FlexGrid flexGrid;

        #region グリッド登録

        /// <summary>
        /// グリッドを登録し、共通のイベントを結び付けます。
        /// </summary>
        /// <param name="flexGrid">派生クラスのグリッド</param>
        internal void RegistFlexGrid(C1FlexGrid flexGrid)
        {
            // Each registration attaches a new set of handlers, so registering the same grid again
            // returns here to avoid duplicate event calls.
            if (this.flexGrid == flexGrid)
            {
                return;
            }
            this.flexGrid = flexGrid;

            // デザイナの列情報(ColumnInfo)を持たず、まだ何もバインドしていない(型だけを指す)グリッドには
            // GridDataSetの表(バインド先の表、無ければグリッド名の表)の列を作る
            var bindingSource = flexGrid.DataSource as BindingSource;
            if (bindingSource != null && bindingSource.DataSource is Type && string.IsNullOrEmpty(flexGrid.ColumnInfo))
            {
                // DataMember takes precedence; when it is empty gridName is used, so gridName must
                // be assigned before RegistFlexGrid.
                var tableName = string.IsNullOrEmpty(bindingSource.DataMember) ? gridName : bindingSource.DataMember;
                var dataSet = new GridDataSet();
                // The Tables indexer yields null for an unknown name, and TableOfGridName supplies
                // a second name: for tableName PhoneTabView the lookup retries
                // FeedItemRelationPhoneTabView. If both fail, no columns are generated.
                var table = dataSet.Tables[tableName] ?? (tableName != null && TableOfGridName.ContainsKey(tableName) ? dataSet.Tables[TableOfGridName[tableName]] : null);
                if (table != null)
                {
                    // Drops every non-fixed column first, so the grid ends with its fixed columns
                    // followed by exactly one column per table column, named and captioned by the
                    // column name.
                    flexGrid.Cols.Count = flexGrid.Cols.Fixed;
                    foreach (DataColumn dataColumn in table.Columns)
                    {
                        var col = flexGrid.Cols.Add();
                        col.Name = dataColumn.ColumnName;
                        col.Caption = dataColumn.ColumnName;
                        col.DataType = dataColumn.DataType;
                    }
                }
            }

            // デザイナの書式文字列は読まれないため、グリッドが使うスタイルをここで用意する
            AddStyle(EditStyleName, "EditingCellRGB");
            AddStyle("ErrorRow", "ErrorRowRGB");
            AddStyle("ErrorCell", "ErrorCellRGB");

            // OwnerDraw makes the grid raise OwnerDrawCell, which paints the edit and error
            // colors.
            flexGrid.DrawMode = DrawModeEnum.OwnerDraw;
            // Shows the header filter icons that ShowFilterForm hit-tests for.
            flexGrid.AllowFiltering = true;

            // Handlers capture the registered grid, so derived classes receive it as the flexGrid
            // argument rather than the sender.
            flexGrid.StartEdit += (sender, e) => HandleFlexGridStartEdit(flexGrid, e);
            // AfterGridEdit is raised only after the derived AfterEdit handler has run, so
            // subscribers see its changes.
            flexGrid.AfterEdit += (sender, e) =>
            {
                HandleFlexGridAfterEdit(flexGrid, e);
                AfterGridEdit?.Invoke(this, EventArgs.Empty);
            };
            flexGrid.OwnerDrawCell += FlexGrid_OwnerDrawCell;
            flexGrid.MouseMove += (sender, e) => FlexGrid_MouseMove(sender, e);
            flexGrid.MouseDown += (sender, e) => FlexGrid_MouseDown(sender, e);
            // BeforeSort cancels the grid's own sort whenever a cache list is shown and sorts the
            // cache list instead.
            flexGrid.BeforeSort += FlexGrid_BeforeSort;
            flexGrid.AfterSort += (sender, e) => AfterSort?.Invoke(this, EventArgs.Empty);
            // Selection changes are deferred through gridEventManager instead of being handled on
            // each SelChange.
            flexGrid.SelChange += (sender, e) => gridEventManager.ReserveSelChange(sender, e);
            // Keeps any cancel already set by another handler and adds one while AddCancel is
            // true.
            flexGrid.BeforeAddRow += (sender, e) => e.Cancel = e.Cancel || AddCancel;
        }

        /// <summary>
        /// Creates the named style once. Its back color comes from the app setting converted by
        /// ColorFactory; otherwise only EditRow gets EditColor, and ErrorRow and ErrorCell keep the
        /// default back color.
        /// </summary>
        private void AddStyle(string styleName, string colorSetting)
        {
            if (FlexGrid.Styles.Contains(styleName))
            {
                return;
            }
            var style = FlexGrid.Styles.Add(styleName);
            var setting = CampaignEditor.Common.Util.GetAppSetting(colorSetting);
            if (!string.IsNullOrEmpty(setting))
            {
                var argb = CampaignEditor.Common.ColorFactory.ConvertColor(setting);
                style.BackColor = System.Drawing.Color.FromArgb(argb.A, argb.R, argb.G, argb.B);
            }
            else if (styleName == EditStyleName)
            {
                style.BackColor = EditColor;
            }
        }

        #endregion

        #region 派生クラスで実装する処理

        /// <summary>
        /// グリッドの表示設定
        /// </summary>
        internal virtual void GridViewSetting()
        {
        }

        /// <summary>
        /// コンボボックスの設定
        /// </summary>
        internal virtual void ComboboxSetting(int row, int col)
        {
        }

        /// <summary>
        /// フィルターを全て解除
        /// </summary>
        public virtual void ClearGridFilter()
        {
            // Removes every filter form entry, then clears both the column filters in GridFilter
            // and the criteria in Filter, where error and disapproval filters are kept, before
            // reloading.
            dicFilterForm.Clear();
            var cacheList = GetCacheList();
            if (cacheList != null)
            {
                cacheList.GridFilter.Clear();
                cacheList.Filter.Clear();
                ReloadCacheList(cacheList);
            }
        }

        /// <summary>
        /// セル編集開始
        /// </summary>
        protected virtual void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
        }

        /// <summary>
        /// セル編集終了
        /// </summary>
        public virtual void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
        }

        /// <summary>
        /// セル描画
        /// 検証エラーの列と貼り付けに失敗したセルを色付けします。
        /// </summary>
        protected virtual void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            var cacheList = GetCacheList();
            // Header rows and columns are drawn normally, as is every cell while no cache list or
            // core is available.
            if (e.Row < FlexGrid.Rows.Fixed || e.Col < FlexGrid.Cols.Fixed || cacheList == null || core == null)
            {
                return;
            }
            // Maps the grid row to a position in the cache list's IdList: with one fixed row, grid
            // row 3 is index 2. Rows past the list, such as a new-entry row, are skipped.
            int idx = e.Row - FlexGrid.Rows.Fixed;
            if (idx >= cacheList.IdList.Count)
            {
                return;
            }
            string colName = FlexGrid.Cols[e.Col].Name;
            // 編集済み(status 1)の行は、検索・フィルタ解除・タブ切替で読み直した後も編集色で描く
            if (FlexGrid.Cols.Contains("status") && Convert.ToString(FlexGrid[e.Row, "status"]) == "1")
            {
                e.Style = FlexGrid.Styles[EditStyleName];
            }
            // A paste error on this row and column overrides the edit color and ends the check, so
            // it takes precedence over the per-cell error color.
            if (core.IsPasteErr(cacheList.IdList[idx], colName, core.dicPasteErrBitsForTab, cacheList.ColumnNames))
            {
                e.Style = FlexGrid.Styles["ErrorRow"];
                return;
            }
            // Only the first of these columns present in the grid is read, so errorInfoColNames
            // wins when both exist. Its comma-separated names must match the column name exactly:
            // for errorInfoColNames title,url the url cell gets ErrorCell.
            foreach (var errorColumn in new[] { "errorInfoColNames", "errorCellNames" })
            {
                if (FlexGrid.Cols.Contains(errorColumn))
                {
                    var names = Convert.ToString(FlexGrid[e.Row, errorColumn]).Split(',');
                    if (names.Contains(colName))
                    {
                        e.Style = FlexGrid.Styles["ErrorCell"];
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// マウス移動
        /// </summary>
        internal virtual void FlexGrid_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// マウス押下
        /// 行ヘッダ列のクリックで、選択中の行全体を選択します。
        /// </summary>
        internal virtual void FlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            var hitTestInfo = FlexGrid.HitTest(e.X, e.Y);
            // Clicking a data row's header extends the selection from the current row to RowSel,
            // across column 1 to the last column.
            if (hitTestInfo.Type == HitTestTypeEnum.RowHeader && hitTestInfo.Row >= FlexGrid.Rows.Fixed)
            {
                FlexGrid.Select(FlexGrid.Row, 1, FlexGrid.RowSel, FlexGrid.Cols.Count - 1, false);
            }
        }

        #endregion

        #region 選択変更

        /// <summary>
        /// 選択変更イベントの登録有無
        /// </summary>
        public bool IsUcBasicGridSelChangeForLongPressAddEventHandler()
        {
            // True when at least one handler is subscribed.
            return UcBasicGridSelChangeForLongPress != null;
        }

        /// <summary>
        /// 選択変更イベントの発火(GridEventManagerからUIスレッドで呼ばれます)
        /// </summary>
        public void CallUcBasicGridSelChangeForLongPress(object sender, EventArgs e)
        {
            UcBasicGridSelChangeForLongPress?.Invoke(sender, e);
        }

        /// <summary>
        /// 全セル選択
        /// </summary>
        /// <param name="allowAddNew">最終行が新規入力行の場合true</param>
        public void SelectAllCel(bool allowAddNew)
        {
            // Leaves out the new-entry row when allowAddNew is set: with 10 rows, 1 of them fixed
            // and allowAddNew true, rows 1 to 8 are selected.
            int lastRow = FlexGrid.Rows.Count - 1 - (allowAddNew ? 1 : 0);
            // Nothing is selected when there is no data row or no data column.
            if (lastRow < FlexGrid.Rows.Fixed || FlexGrid.Cols.Count <= FlexGrid.Cols.Fixed)
            {
                return;
            }
            FlexGrid.Select(FlexGrid.Rows.Fixed, FlexGrid.Cols.Fixed, lastRow, FlexGrid.Cols.Count - 1, false);
        }

        #endregion

        #region 編集

        /// <summary>
        /// 編集可否の設定
        /// </summary>
        public void SetAllowEditing(bool allowEditing)
        {
            // May run before a grid is registered; the setting is then simply not applied.
            if (FlexGrid != null)
            {
                FlexGrid.AllowEditing = allowEditing;
            }
        }

        /// <summary>
        /// 列が編集可能であるか判定します。
        /// IDが負(未登録の新規行)の場合は新規行の編集可能列、それ以外は登録済み行の編集可能列で判定します。
        /// </summary>
        /// <param name="id">行のID(新規行はlong.MinValueまたは-1)</param>
        /// <param name="colName">列名</param>
        internal bool IsColumnEditable(long id, string colName)
        {
            var names = id < 0 ? editableColumnNamesWithinNewRow : editableColumnNames;
            // Exact, case-sensitive lookup in the chosen list; an empty list makes every column
            // read-only.
            return Array.IndexOf(names, colName) >= 0;
        }

        /// <summary>
        /// 列が編集可能であるか判定します(IDが空の行は新規行)。
        /// </summary>
        internal bool IsColumnEditable(string id, string colName)
        {
            // An empty id maps to long.MinValue and so to the new-row list; a non-numeric id makes
            // Convert.ToInt64 throw.
            return IsColumnEditable(string.IsNullOrEmpty(id) ? long.MinValue : Convert.ToInt64(id), colName);
        }

        /// <summary>
        /// 列が編集可能であるか判定します(行の形状による判定。追加された行は新規行)。
        /// </summary>
        internal bool IsColumnEditable(ComponentShape shape, string colName)
        {
            // Only ADDED rows use the new-row list; every other shape uses the registered-row
            // list.
            var names = shape == ComponentShape.ADDED ? editableColumnNamesWithinNewRow : editableColumnNames;
            return Array.IndexOf(names, colName) >= 0;
        }

        /// <summary>
        /// 編集開始前の値を保持します。
        /// </summary>
        internal void CaptureGridBeforeValue(RowColEventArgs e)
        {
            // A null cell is stored as an empty string; otherwise the raw value from GetData is
            // kept, not its display text.
            BeforeEditValue = FlexGrid[e.Row, e.Col] == null ? string.Empty : FlexGrid.GetData(e.Row, e.Col);
        }

        /// <summary>
        /// セルボタン("...")押下時、カスタムパラメータ/ラベル/スケジュールの設定画面、ラベル色の色の設定で値を入力します。
        /// </summary>
        /// <param name="idColName">行のID列名</param>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>ボタン列の処理を行った場合true</returns>
        internal bool SetValueOnGridButtonClick(string idColName, int row, int col)
        {
            if (row < FlexGrid.Rows.Fixed || col < FlexGrid.Cols.Fixed)
            {
                return false;
            }
            string colName = FlexGrid.Cols[col].Name;
            // Returns false only for a header cell or a column other than these four, leaving the
            // click to the caller; every later path returns true, even when nothing was changed.
            if (colName != "customParameters" && colName != "labelNames" && colName != "scheduling" && colName != "labelColor")
            {
                return false;
            }
            // Editing disabled, or a row with an empty id column, ends the click without a dialog.
            if (!FlexGrid.AllowEditing || string.IsNullOrEmpty(Convert.ToString(FlexGrid[row, idColName])))
            {
                return true;
            }

            // Runs the derived start-edit handler with a synthetic event so it can veto the dialog
            // through Cancel, just as for an in-cell edit.
            var e = new RowColEventArgs(row, col);
            HandleFlexGridStartEdit(FlexGrid, e);
            if (e.Cancel)
            {
                return true;
            }

            string nowValue = Convert.ToString(FlexGrid[row, col]);
            string newValue;
            if (colName == "customParameters")
            {
                using (var form = new CampaignEditor.SSForm.Create.frmSetUrlOption(core, nowValue))
                {
                    // Cancelling any dialog leaves the cell unchanged.
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        return true;
                    }
                    newValue = form.ResultText;
                }
            }
            else if (colName == "scheduling")
            {
                // 広告表示オプションの曜日・時間帯: フィードアイテムのグリッドのセルボタン
                using (var form = new CampaignEditor.SSForm.Create.frmFeedItemScheduling(core, nowValue))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        return true;
                    }
                    newValue = form.ResultScheduling;
                }
            }
            else if (colName == "labelColor")
            {
                // ラベルの色: 色の設定ダイアログで選んだ色を #RRGGBB で入れる
                using (var dialog = new ColorDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return true;
                    }
                    // The color is rebuilt from R, G and B so it is not a named color, and ToHtml
                    // then gives hex text: picking red yields #FF0000 instead of Red.
                    newValue = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(dialog.Color.R, dialog.Color.G, dialog.Color.B));
                }
            }
            else
            {
                using (var form = new CampaignEditor.SSForm.Create.frmSetLabelAssociation(nowValue))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        return true;
                    }
                    // Selected label names are joined with a semicolon and a space, e.g. labels A
                    // and B become A; B.
                    newValue = string.Join("; ", form.SelectedLabelNames);
                }
            }

            // 文字列のまま入れる (ラベル色の列の型 Color には変換しない)
            FlexGrid.SetData(row, col, newValue, false);
            // The same event args go to the derived after-edit handler and AfterGridEdit is
            // raised, so a dialog result is treated like a typed edit.
            HandleFlexGridAfterEdit(FlexGrid, e);
            AfterGridEdit?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// セルボタン押下時の入力(CellButtonClickイベント用)
        /// </summary>
        internal bool SetValueOnGridButtonClick(string idColName, RowColEventArgs e)
        {
            return SetValueOnGridButtonClick(idColName, e.Row, e.Col);
        }

        /// <summary>
        /// 選択範囲の表示中の列を、見出し(列の表示名)の行を付けてタブ区切りでクリップボードにコピーします。
        /// 貼り付け(CoreLogicの各Paste)は見出しの行を読み飛ばします。
        /// </summary>
        public void Copy()
        {
            var sel = FlexGrid.Selection;
            // A selection that starts in a header row copies nothing.
            if (sel.TopRow < FlexGrid.Rows.Fixed)
            {
                return;
            }
            // Starts at the first non-fixed column even when the selection reaches into fixed
            // ones, then keeps visible columns only. With one fixed column, a selection over
            // columns 0 to 3 copies whichever of columns 1 to 3 are visible.
            var cols = Enumerable.Range(Math.Max(sel.LeftCol, FlexGrid.Cols.Fixed), sel.RightCol - Math.Max(sel.LeftCol, FlexGrid.Cols.Fixed) + 1)
                .Where(c => FlexGrid.Cols[c].Visible).ToList();
            if (cols.Count == 0)
            {
                return;
            }
            // The first line holds the column captions; each selected row then adds one line of
            // display-formatted text.
            var lines = new List<string> { string.Join("\t", cols.Select(c => FlexGrid.Cols[c].Caption)) };
            for (int r = sel.TopRow; r <= sel.BottomRow; r++)
            {
                lines.Add(string.Join("\t", cols.Select(c => FlexGrid.GetDataDisplay(r, c))));
            }
            // Lines are joined with CRLF and have no trailing line break; tabs or line breaks
            // inside cell text are copied as they are.
            Clipboard.SetText(string.Join("\r\n", lines));
        }

        #endregion

        #region 列・キャッシュ一覧

        /// <summary>
        /// 表示内容の初期化(一覧の読み直し前に呼ばれます)
        /// </summary>
        internal void InitVar()
        {
            FilterCancel(false); // 一覧は呼び出し元が作り直す
            BeforeEditValue = null;
            errorInfoCriterion = null;
            // Only the header arrow is cleared; any sort order held by the cache list is not
            // touched here.
            clearSortStyle();
        }

        /// <summary>
        /// キャッシュ一覧の列名を設定し、グリッドに無い列を追加します。
        /// </summary>
        /// <param name="colList">列名</param>
        /// <param name="flag">trueの場合、一覧に無い列を非表示にします</param>
        internal void SetColList(IList<string> colList, bool flag = false)
        {
            // The list is stored even when no grid is registered yet, in which case no columns are
            // added.
            this.colList = colList;
            if (FlexGrid == null)
            {
                return;
            }
            bool added = false;
            foreach (var name in colList)
            {
                // Columns missing from the grid are added hidden under their list name.
                if (!FlexGrid.Cols.Contains(name))
                {
                    var col = FlexGrid.Cols.Add();
                    col.Name = name;
                    col.Visible = false;
                    added = true;
                }
            }
            // Display names and styles are reapplied only when a column was added and core is
            // available.
            if (added && core != null)
            {
                // 追加した列にも表示名・表示スタイルを当てる
                core.SetGridDisplayStylesAndName(FlexGrid, gridName);
            }
            // flag only hides non-fixed columns that are absent from the list; it never makes a
            // listed column visible.
            if (flag)
            {
                for (int i = FlexGrid.Cols.Fixed; i < FlexGrid.Cols.Count; i++)
                {
                    if (!colList.Contains(FlexGrid.Cols[i].Name))
                    {
                        FlexGrid.Cols[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// DB列名からグリッドの列インデックスを取得します。無い場合は-1。
        /// </summary>
        internal int GetColumnIndexByDBColName(string dbColName)
        {
            // Returns -1 before registration, for an empty name, or when no grid column has that
            // name.
            if (FlexGrid == null || string.IsNullOrEmpty(dbColName) || !FlexGrid.Cols.Contains(dbColName))
            {
                return -1;
            }
            return FlexGrid.Cols[dbColName].Index;
        }

        /// <summary>
        /// グリッドに表示しているキャッシュ一覧を取得します(グリッド名で中核ロジックの一覧を選びます)。
        /// </summary>
        internal ICacheList GetCacheList()
        {
            if (core == null)
            {
                return null;
            }
            // gridName decides which of core's cache lists backs the grid. An unknown name returns
            // null, which turns off cache-based sorting, filtering and error coloring.
            switch (gridName)
            {
                case "CampaignViewEntities": return core.campaignCacheList;
                case "AdGroupViewEntities": return core.adGroupCacheList;
                case "AdGroupAdEntities": return core.adGroupAdCacheList;
                case "AdGroupViewCriterion": return core.adGroupCriterionCacheList;
                case "NegativeCriterionViewEntities": return core.campaignCriterionCacheList;
                case "TargetGeoViewEntities": return core.campaignTargetLocationCacheList;
                case "TargetDayOfWeekAndTimeZoneViewEntities": return core.campaignTargetScheduleCacheList;
                case "RetargetingListAssociationsView": return core.retargetingRelationCacheList;
                case "RetargetingListView": return core.retargetingListCacheList;
                case "RetargetingListSharedView": return core.retargetingListSharedCacheList;
                case "AccountSharedViewEntities": return core.accountSharedCacheList;
                case "SharedCriterionViewEntities": return core.sharedCriterionCacheList;
                case "CampaignSharedSetViewEntities": return core.campaignSharedSetCacheList;
                case "FeedItemLinkViewEntities": return core.quickLinkCacheList;
                case "FeedItemTelViewEntities": return core.callExtensionCacheList;
                case "FeedItemCalloutTextViewEntities": return core.calloutTextCacheList;
                case "FeedItemStructuredSnippetViewEntities": return core.structuredSnippetCacheList;
                case "QuickLinkTabView": return core.feedItemRelationQuickLinkCacheList;
                // PhoneTabView is served by the call extension relation list.
                case "PhoneTabView": return core.feedItemRelationCallExtensionCacheList;
                case "CalloutTextTabView": return core.feedItemRelationCalloutTextCacheList;
                case "StructuredSnippetTabView": return core.feedItemRelationStructuredSnippetCacheList;
                case "DynamicAdsView": return core.dynamicAdsCacheList;
                case "DynamicAdsListView": return core.dynamicAdsListCacheList;
                case "BiddingStrategyViewEntities": return core.biddingStrategyCacheList;
                case "PageFeedViewEntities": return core.pageFeedCacheList;
                case "PageFeedAssociationsView": return core.pageFeedRelationCacheList;
                case "LabelViewEntities": return core.labelCacheList;
                default: return null;
            }
        }

        /// <summary>
        /// キャッシュ一覧を読み直し、グリッドを再表示します。
        /// </summary>
        private void ReloadCacheList(ICacheList cacheList)
        {
            // BeginUpdate suspends repainting during the reload, and the finally block resumes it
            // even if reloading throws.
            FlexGrid.BeginUpdate();
            try
            {
                // Clears the list's cache so that ResetBindings(false) makes the grid read its
                // rows again under the list's current sort and filter criteria.
                cacheList.ClearCache(true);
                (FlexGrid.DataSource as BindingSource)?.ResetBindings(false);
                // The arrow is set again after rebinding so that it matches the list's first sort
                // column.
                ShowSortIcon(cacheList);
            }
            finally
            {
                FlexGrid.EndUpdate();
            }
        }

        #endregion

        #region ソート

        /// <summary>
        /// 見出しクリックのソート
        /// キャッシュ一覧を表示している場合は一覧のソート条件で読み直し、グリッド自身のソートは取り消します。
        /// </summary>
        private void FlexGrid_BeforeSort(object sender, SortColEventArgs e)
        {
            var cacheList = GetCacheList();
            if (cacheList == null)
            {
                return;
            }
            // Whenever a cache list exists, the grid's own sort is always cancelled and the list
            // is sorted instead.
            e.Cancel = true;

            string colName = FlexGrid.Cols[e.Col].Name;
            // A click while this column's filter form is visible does nothing.
            if (dicFilterForm.ContainsKey(colName) && dicFilterForm[colName].Visible)
            {
                return;
            }
            var direction = SortDirection.Ascending;
            // Only a single ascending sort on the same column flips to descending; anything else
            // starts ascending. Repeated clicks on one header therefore alternate ascending,
            // descending, ascending, and any earlier multi-column sort is replaced.
            if (cacheList.GridSort.Count == 1 && cacheList.GridSort[0].ColumnName == colName
                && cacheList.GridSort[0].Direction == SortDirection.Ascending)
            {
                direction = SortDirection.Descending;
            }
            cacheList.GridSort.Clear();
            cacheList.GridSort.Add(colName, direction);
            ReloadCacheList(cacheList);

            // Raised here because the grid's own sort was cancelled.
            AfterSort?.Invoke(this, EventArgs.Empty);
        }

        private void ShowSortIcon(ICacheList cacheList)
        {
            // Only the first sort column shows an arrow; if the list has no sort, or that column
            // is not in the grid, all arrows are cleared.
            if (cacheList.GridSort.Count > 0 && FlexGrid.Cols.Contains(cacheList.GridSort[0].ColumnName))
            {
                FlexGrid.ShowSortAt(cacheList.GridSort[0].Direction == SortDirection.Ascending ? SortFlags.Ascending : SortFlags.Descending,
                    FlexGrid.Cols[cacheList.GridSort[0].ColumnName].Index);
            }
            else
            {
                FlexGrid.ShowSortAt(SortFlags.None, -1);
            }
        }

        /// <summary>
        /// ソートの表示(見出しの矢印)を解除します。
        /// </summary>
        public void clearSortStyle()
        {
            FlexGrid?.ShowSortAt(SortFlags.None, -1);
        }

        #endregion

        #region フィルタ

        /// <summary>
        /// 列フィルタの実行
        /// 固定条件を持つ全フィルタフォームの条件でキャッシュ一覧を読み直します。
        /// </summary>
        /// <param name="cacheList">キャッシュ一覧</param>
        /// <param name="filter">閉じられたフィルタフォーム(全解除の場合null)</param>
        internal void ExecuteGridFilter<TRow>(ICacheList<TRow> cacheList, FilterForm filter)
        {
            ExecuteGridFilter((ICacheList)cacheList, filter);
        }

        private void ExecuteGridFilter(ICacheList cacheList, FilterForm filter)
        {
            if (cacheList == null)
            {
                return;
            }
            // The column filter is rebuilt from every form that holds a fixed value, not only from
            // the form just closed, so one reload applies all column filters together.
            cacheList.GridFilter.Clear();
            cacheList.GridFilter.AddRange(dicFilterForm.Values
                .Where(form => form.FixedValue != null)
                .Select(form => form.MakeCriterion()));
            ReloadCacheList(cacheList);

            AfterFilter?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 見出しのフィルタアイコン押下時、その列のフィルタフォームを表示します。
        /// </summary>
        /// <param name="sender">グリッド</param>
        /// <param name="e">マウス押下イベント</param>
        /// <param name="createCacheList">選択リスト(重複排除した値)の取得に使う新しいキャッシュ一覧を作ります</param>
        /// <returns>フィルタフォームを表示した場合true</returns>
        internal bool ShowFilterForm(object sender, BeforeMouseDownEventArgs e, Func<ICacheList> createCacheList)
        {
            var hi = FlexGrid.HitTest(e.X, e.Y);
            // Handled only for a left click on a filter icon in header row 0 outside column 0;
            // anything else returns false for normal mouse handling.
            if (hi.Row != 0 || hi.Column < 1 || e.Button != MouseButtons.Left || hi.Type != HitTestTypeEnum.FilterIcon)
            {
                return false;
            }
            // Cancelling stops the grid's default mouse-down processing for the icon.
            e.Cancel = true;
            // Moving focus to the hidden text box and back ends any open cell edit before the form
            // appears.
            txtLostFocus.Focus();
            FlexGrid.Focus();

            string colName = FlexGrid.Cols[hi.Column].Name;
            FilterForm filter = null;
            // A form holding a fixed value is reused and reset to that value; a form without one
            // is dropped so that a fresh form is built below.
            if (dicFilterForm.ContainsKey(colName))
            {
                // 固定条件付与中のフィルタはその条件で開き直す
                if (dicFilterForm[colName].FixedValue != null)
                {
                    filter = dicFilterForm[colName];
                    filter.Setup(filter.FixedValue);
                }
                else
                {
                    dicFilterForm.Remove(colName);
                }
            }
            if (filter == null)
            {
                filter = new FilterForm(colName);
                // Losing focus only hides the form, without applying its filter; the parent form
                // is activated around Hide so that focus returns to the main window.
                filter.Deactivate += (s, a) =>
                {
                    ParentForm?.Activate();
                    filter.Hide();
                    ParentForm?.Activate();
                };
                filter.FormClosing += (s, a) =>
                {
                    // A close caused by the owner closing proceeds normally; any other close is
                    // cancelled and the form is hidden so it stays reusable.
                    if (a.CloseReason == CloseReason.FormOwnerClosing)
                    {
                        return;
                    }
                    a.Cancel = true;
                    filter.Hide();
                    var pair = dicFilterForm.FirstOrDefault(kv => kv.Value == filter);
                    // A form left without a fixed value is removed, so the next opening creates a
                    // fresh one.
                    if (pair.Key != null && filter.FixedValue == null)
                    {
                        dicFilterForm.Remove(pair.Key);
                    }
                    FlexGrid.ApplyFilters();
                    // Reloads with all fixed column filters; the cache list is looked up again at
                    // close time.
                    ExecuteGridFilter(GetCacheList(), filter);
                };
                filter.GetUnboundSelectListData += (s, a) =>
                {
                    // 自列以外の固定条件と検索条件で絞り込んだ値の一覧(上限500件)
                    var cacheList = createCacheList();
                    // Uses a separate cache list with the current search condition and the other
                    // columns' fixed filters, so a column's choices are narrowed by every filter
                    // except its own.
                    cacheList.SearchCondition = core.searchCondition;
                    cacheList.GridFilter.AddRange(dicFilterForm.Values
                        .Where(form => form.ColName != colName && form.FixedValue != null)
                        .Select(form => form.MakeCriterion()).ToList());
                    var values = cacheList.Deduplication(colName, FilterForm.SELECT_LIST_MAX);
                    // Empty values become a single blank-option flag, and more than
                    // SELECT_LIST_MAX values marks the list as cut off.
                    filter.SetSelectFilter(values.Where(v => !string.IsNullOrEmpty(v)).ToList(),
                        values.Any(v => string.IsNullOrEmpty(v)), values.Count > FilterForm.SELECT_LIST_MAX);
                };
                filter.SetupByColName(colName);
                // Registered only for a new form, so each column has at most one form.
                dicFilterForm.Add(colName, filter);
            }

            // Places the form under the header cell with its right edge two pixels past the
            // column's right edge: a cell at X 300 with column width 80 and form width 200 gives
            // Left 182.
            var rect = RectangleToScreen(FlexGrid.GetCellRect(hi.Row, hi.Column));
            filter.Top = rect.Y + ((C1FlexGrid)sender).Rows[hi.Row].HeightDisplay;
            filter.Left = rect.X - filter.Width + FlexGrid.Cols[hi.Column].Width + 2;
            filter.Show(this);
            filter.Activate();
            return true;
        }

        /// <summary>
        /// フィルタフォームを閉じ、破棄し、reload の場合は列フィルタを解除した一覧を読み直します。
        /// </summary>
        public void FilterCancel(bool reload = true)
        {
            // Every form is hidden and dropped, including forms holding fixed values; with reload,
            // ExecuteGridFilter then finds no forms and clears GridFilter.
            foreach (var form in dicFilterForm.Values)
            {
                form.Hide();
            }
            dicFilterForm.Clear();
            if (reload) ExecuteGridFilter(GetCacheList(), null);
        }

        /// <summary>
        /// エラー情報による絞込み
        /// 指定列に検証エラーのある行だけを表示します。両方nullの場合は絞込みを解除します。
        /// </summary>
        /// <param name="errorText">エラー内容</param>
        /// <param name="colName">エラーの列名</param>
        public void SetErrorInfoFilter(string errorText, string colName)
        {
            Criterion criterion = null;
            if (errorText != null || colName != null)
            {
                // Matches on errorCellNames when the grid has that column, otherwise on
                // errorInfoColNames, looking for the given column name; a null colName is treated
                // as an empty string.
                string errorColumn = FlexGrid.Cols.Contains("errorCellNames") ? "errorCellNames" : "errorInfoColNames";
                criterion = new OperatorCriterion(errorColumn, Operator.PartialMatch, colName ?? string.Empty);
            }
            SetErrorInfoCriterion(criterion);
        }

        /// <summary>
        /// 否認理由による絞込み
        /// </summary>
        /// <param name="reasonCode">否認理由コード</param>
        public void SetDisapprovalReasonCodesFilter(string reasonCode)
        {
            // A null or empty code removes the filter; otherwise rows whose disapprovalReasonCodes
            // contain the code as a partial match are kept.
            SetErrorInfoCriterion(string.IsNullOrEmpty(reasonCode) ? null
                : new OperatorCriterion("disapprovalReasonCodes", Operator.PartialMatch, reasonCode));
        }

        private void SetErrorInfoCriterion(Criterion criterion)
        {
            var cacheList = GetCacheList();
            // With no cache list nothing changes, including errorInfoCriterion.
            if (cacheList == null)
            {
                return;
            }
            // Error and disapproval filters share errorInfoCriterion, so setting one replaces the
            // other: the previous criterion is removed from Filter before the new one is added.
            if (errorInfoCriterion != null)
            {
                cacheList.Filter.Remove(errorInfoCriterion);
            }
            errorInfoCriterion = criterion;
            if (criterion != null)
            {
                cacheList.Filter.Add(criterion);
            }
            ReloadCacheList(cacheList);

            AfterFilter?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
