/*
 * Binds a C1FlexGrid to a list of long IDs in unbound mode, so every cell is read from and written
 * to a cache row found by its position in that list. A derived control calls
 * InitializeCacheListGrid from its constructor, then InitializeGridSettings with the core logic,
 * then SetIdList whenever the list changes. Reads go GetUnboundValue → GetValueFromCache →
 * GetCacheRow, and writes go SetUnboundValue into that row. After an edit, HandleFlexGridAfterEdit
 * passes the row to RowEdited or AddGridRow, and OnValidFinished reloads the cache once validation
 * succeeds. An ID of -1 marks a row that has not been added yet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

namespace CampaignEditor.UserControl.Basic
{
    /// <summary>
    /// キャッシュ一覧のIDリストをバインドするタブのグリッドの共通部分
    /// 各セルの値はキャッシュ一覧(グリッド名で選ぶ中核ロジックの一覧)から読み書きします。
    /// 派生クラスはグリッド、列、キャッシュ一覧の行の読み書きだけを持ちます。
    /// </summary>
    public abstract class UcCacheListGrid : UcBasicGrid
    {
        /// <summary>編集中のセルに最後に設定された値</summary>
        private object LastSetUnboundValue;

        /// <summary>派生クラスのグリッドとIDリストのバインドソース</summary>
        private C1FlexGrid grid;
        /// <summary>
        /// Its DataSource is the IList&lt;long&gt; of IDs; GetValueFromCache reads the list through
        /// it, while SetUnboundValue and the edit handlers read GetCacheList().IdList.
        /// </summary>
        private BindingSource bindingSource;

        /// <summary>ID列名</summary>
        private string idColName;

        /// <summary>新規行を追加できるか</summary>
        private bool allowNew;

        /// <summary>
        /// 派生クラスのグリッドにイベントを結び付けます(派生クラスのコンストラクタから呼びます)。
        /// </summary>
        internal void InitializeCacheListGrid(C1FlexGrid grid, BindingSource bindingSource, string idColName, bool allowNew)
        {
            this.grid = grid;
            this.bindingSource = bindingSource;
            this.idColName = idColName;
            this.allowNew = allowNew;

            // BeforeMouseDown handles cell edit buttons before the grid's own mouse processing;
            // any other click goes on to the header filter icon check.
            grid.BeforeMouseDown += grid_BeforeMouseDown;
            grid.RowColChange += grid_RowColChange;
            grid.SetupEditor += grid_SetupEditor;
            grid.CellButtonClick += (sender, e) => this.SetValueOnGridButtonClick(idColName, e);
            // Cell values are pulled from the cache each time the grid asks, so bound rows keep no
            // data of their own in the grid.
            grid.GetUnboundValue += (sender, e) => e.Value = this.GetValueFromCache(e.Row, e.Col);
            grid.SetUnboundValue += grid_SetUnboundValue;
            grid.ScrollOptions = ScrollFlags.AlwaysVisible;

            (grid.DataSource as BindingSource).AllowNew = allowNew;
            // The new-row template gets ID -1, which GetValueFromCache, SetUnboundValue and
            // HandleFlexGridAfterEdit treat as a row that is not yet added.
            if (allowNew)
            {
                (grid.DataSource as BindingSource).AddingNew += (sender, e) => e.NewObject = -1L;
            }
        }

        #region 派生クラスが持つキャッシュ一覧の操作

        /// <summary>
        /// キャッシュ一覧の指定位置の行
        /// </summary>
        protected abstract DataRow GetCacheRow(int index);

        /// <summary>
        /// フィルタフォームの選択リスト(重複排除した値)の取得に使う新しいキャッシュ一覧
        /// </summary>
        protected abstract ICacheList CreateCacheList();

        /// <summary>
        /// 登録済み行の編集を中核ロジックに伝えます。
        /// </summary>
        protected abstract void RowEdited(DataRow row, ValidTaskParamDTO validParam);

        /// <summary>
        /// GridDataSetの表の新しい行
        /// </summary>
        protected abstract DataRow NewGridRow();

        /// <summary>
        /// 新規行を中核ロジックに追加します。
        /// </summary>
        protected abstract void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam);

        /// <summary>
        /// 新規行の上位(キャンペーン等)を補います(補うグリッドが上書きします)。
        /// </summary>
        protected virtual void SetParentOfNewRow(DataRow newRow)
        {
        }

        /// <summary>
        /// グリッドの行の列が編集可能か(行のIDで判定。行の形状で判定するグリッドが上書きします)
        /// </summary>
        protected virtual bool IsColumnEditable(int row, long id, string colName)
        {
            // The default ignores the row index and decides by ID and column name only.
            return this.IsColumnEditable(id, colName);
        }

        /// <summary>
        /// 行の広告グループ名から、行のキャンペーン(無ければアカウント)の広告グループIDを入れます。
        /// 貼り付けの逆引きと同じく「キャンペーン単位」はnull、無い名前は0です(名前が空なら中核ロジックが0にします)。
        /// </summary>
        protected void SetAdGroupIdOfRow(DataRow row)
        {
            // A null or empty name leaves adGroupId as it is.
            if (string.IsNullOrEmpty(Convert.ToString(row["adGroupName"])))
            {
                return;
            }
            // The campaign-level marker becomes DBNull; any other name is looked up within the
            // row's campaign, or across all campaigns when campaignId is null or 0. Example:
            // campaignId 12 and name "A" give the ID of "A" under campaign 12, or 0 if there is
            // none.
            row["adGroupId"] = row["adGroupName"].Equals(CampaignEditor.DBAccess.Common.Tools.CAMPAIGNLEVEL) ? DBNull.Value
                : this.LookupId("SELECT adGroupId FROM AdGroupEntities WHERE ifnull(@p0, 0) IN (0, campaignId) AND adGroupName = @p1", row["campaignId"], row["adGroupName"]);
        }

        /// <summary>
        /// アカウントDBから名前のIDを引きます(パラメータは@p0, @p1...。無ければ0)
        /// </summary>
        protected object LookupId(string sql, params object[] values)
        {
            // A new connection to the current account's database is opened and disposed on every
            // call.
            using (var conn = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(core.GetAccountId()))
            using (var command = new System.Data.SQLite.SQLiteCommand(sql, conn))
            {
                conn.Open();
                for (var i = 0; i < values.Length; i++)
                {
                    // Parameters are bound by position: values[0] becomes @p0, values[1] becomes
                    // @p1, and so on.
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // ExecuteScalar gives null when no row matches, which becomes 0L; a matched row
                // whose column is null comes back as DBNull.
                return command.ExecuteScalar() ?? 0L;
            }
        }

        /// <summary>
        /// 新規行のキャンペーンが空なら選択中のキャンペーンを設定します。
        /// </summary>
        protected void SetCampaignOfNewRow(DataRow newRow)
        {
            // Only tables that have a campaignId column are filled, and only while the row has no
            // campaign, so a campaign that is already set is kept.
            if (newRow.Table.Columns.Contains("campaignId") && newRow["campaignId"] == DBNull.Value)
            {
                newRow["campaignId"] = core.GetCampaignId();
                newRow["campaignName"] = core.GetCampaignName();
            }
        }

        #endregion

        #region マウス操作

        /// <summary>
        /// セルボタン押下、見出しのフィルタアイコン押下
        /// </summary>
        private void grid_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            var hi = this.FlexGrid.HitTest(e.X, e.Y);
            // Only a left click on a cell edit button is handled here; anything else falls through
            // to the filter form check.
            if (hi.Type == HitTestTypeEnum.EditButton && e.Button == MouseButtons.Left)
            {
                // The clicked cell is selected first so the button action works on it; the
                // returned flag decides whether the grid's own mouse handling is cancelled.
                this.FlexGrid.Select(hi.Row, hi.Column, false);
                e.Cancel = this.SetValueOnGridButtonClick(this.idColName, hi.Row, hi.Column);
                return;
            }
            // A factory is passed so that the filter form builds a fresh cache list to gather the
            // distinct values.
            this.ShowFilterForm(sender, e, this.CreateCacheList);
        }

        /// <summary>
        /// マウス押下(画面クラスを通して各種Coreクラスでも使えるように)
        /// </summary>
        internal override void FlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // The core logic sees the mouse down before the base grid handling runs.
            this.core.OnGridMouseDown(sender, e);
            base.FlexGrid_MouseDown(sender, e);
        }

        private void grid_RowColChange(object sender, EventArgs e)
        {
            // Combo lists are set up only when a single cell is selected; a range selection keeps
            // the previous list.
            if (this.FlexGrid.Selection.c1 == this.FlexGrid.Selection.c2 && this.FlexGrid.Selection.r1 == this.FlexGrid.Selection.r2)
            {
                this.ComboboxSetting(this.FlexGrid.Selection.r1, this.FlexGrid.Selection.c1);
            }
        }

        #endregion

        #region キャッシュからの値の取得、セット

        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            // Removes the fixed header rows to get the position in the ID list. Example: with one
            // fixed row, grid row 3 maps to index 2.
            var fixRowIdx = rowIdx - this.grid.Rows.Fixed;
            if (fixRowIdx < 0 || colIdx < this.grid.Cols.Fixed)
            {
                // Header rows and fixed columns show empty text.
                return "";
            }
            var idList = this.bindingSource.DataSource as IList<long>;
            // A missing list, a position past its end, or the -1 new row shows empty text instead
            // of reading the cache.
            if (idList == null || idList.Count <= fixRowIdx || idList[fixRowIdx] == -1L)
            {
                return "";
            }
            var row = this.GetCacheRow(fixRowIdx);
            var colName = this.grid.Cols[colIdx].Name;
            // A grid column that has no matching table column shows empty text.
            return row.Table.Columns.Contains(colName) ? row[colName] : "";
        }

        private void grid_SetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            var fixRowIdx = e.Row - this.grid.Rows.Fixed;
            if (fixRowIdx < 0 || e.Col < this.grid.Cols.Fixed)
            {
                return;
            }
            var colName = this.grid.Cols[e.Col].Name;
            // A new row has no cache row, so its value is only kept in LastSetUnboundValue.
            if (this.GetCacheList().IdList[fixRowIdx] != -1L)
            {
                var row = this.GetCacheRow(fixRowIdx);
                if (row.Table.Columns.Contains(colName))
                {
                    // Empty input is stored as DBNull rather than as an empty string.
                    row[colName] = string.IsNullOrEmpty(Convert.ToString(e.Value)) ? DBNull.Value : e.Value;
                }
            }
            // 新規行で何か入力されたかを編集終了時に判定するため保持する
            this.LastSetUnboundValue = e.Value;
        }

        #endregion

        #region 編集、セル終了イベント

        /// <summary>
        /// 編集開始
        /// </summary>
        protected override void HandleFlexGridStartEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            // Editing is refused on header rows and on the row the grid marks as new.
            if (e.Row < flexGrid.Rows.Fixed || flexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }
            // long.MinValue stands for a row whose ID cell is empty.
            var id = long.MinValue;
            if (!string.IsNullOrEmpty(Convert.ToString(flexGrid[e.Row, this.idColName])))
            {
                id = Convert.ToInt64(flexGrid[e.Row, this.idColName]);
            }
            // The derived grid decides editability per row and column; a refusal cancels the edit
            // before the old value is captured.
            e.Cancel = !this.IsColumnEditable(e.Row, id, flexGrid.Cols[e.Col].Name);
            if (e.Cancel)
            {
                return;
            }
            this.CaptureGridBeforeValue(e);
            // Reset here so that AfterEdit can tell whether anything was typed into a new row.
            this.LastSetUnboundValue = "";
        }

        /// <summary>
        /// セル編集が終了した時
        /// 変更された行を更新し(新規行は追加し)、検証を予約します。
        /// </summary>
        public override void HandleFlexGridAfterEdit(C1FlexGrid flexGrid, RowColEventArgs e)
        {
            // EndUpdate sits in finally, so painting resumes on the early returns and after
            // failures too.
            flexGrid.BeginUpdate();
            try
            {
                var rowIdx = e.Row - flexGrid.Rows.Fixed;
                // rowIdx is the position in the ID list; an ID of -1 there means the row has not
                // been added yet.
                var isNewRow = this.GetCacheList().IdList[rowIdx] == -1L;

                // A new row left empty is removed from the ID list instead of being added.
                if (isNewRow && string.IsNullOrEmpty(Convert.ToString(this.LastSetUnboundValue)))
                {
                    // 入力無し
                    this.CancelInsert(flexGrid, rowIdx);
                    return;
                }
                // An unchanged value on an existing row ends the edit without validation; values
                // are compared as strings, and checkbox cells always count as changed.
                if (!isNewRow
                    && !flexGrid.IsCellCheckBox(e.Row, e.Col)
                    && Convert.ToString(this.BeforeEditValue).Equals(Convert.ToString(this.GetValueFromCache(e.Row, e.Col))))
                {
                    this.LastSetUnboundValue = null;
                    return;
                }

                // This tells validation which control, column and ID list position changed, and
                // makes it call OnValidFinished when it is done.
                var validParam = new ValidTaskParamDTO();
                validParam.finishedDelegate = new ValidFinishedDelegate(OnValidFinished);
                validParam.ucControl = this;
                validParam.colName.Add(flexGrid.Cols[e.Col].Name);
                validParam.idListIdx.Add(rowIdx);

                try
                {
                    if (!isNewRow)
                    {
                        this.RowEdited(this.GetCacheRow(rowIdx), validParam);
                        flexGrid.Rows[e.Row].Style = flexGrid.Styles["EditRow"];
                    }
                    else
                    {
                        var newRow = this.NewGridRow();
                        // The new row starts with only the edited column filled; SetParentOfNewRow
                        // may then add its parent values.
                        newRow[flexGrid.Cols[e.Col].Name] = this.LastSetUnboundValue;
                        this.SetParentOfNewRow(newRow);

                        core.StopFormViewUpdate();
                        this.AddGridRow(newRow, validParam);
                        core.StartFormViewUpdate();
                    }
                    // 編集したデータに貼り付け失敗の表示は残さない
                    core.dicPasteErrBitsForTab.Clear();
                }
                catch
                {
                    // On failure, a new row is dropped and an existing cell gets its pre-edit
                    // value back as text.
                    if (isNewRow)
                    {
                        this.CancelInsert(flexGrid, rowIdx);
                    }
                    else
                    {
                        flexGrid.SetData(e.Row, e.Col, Convert.ToString(this.BeforeEditValue));
                    }
                }
            }
            finally
            {
                flexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// 検証結果通知
        /// </summary>
        public void OnValidFinished(bool checkResult, ValidTaskParamDTO param)
        {
            // A failed validation leaves the cache and the display unchanged.
            if (!checkResult)
            {
                return;
            }
            // 検証は編集行と比べた行(重複の相手など)の状態も変えるため、編集行だけでなく表示する行をDBから読み直す
            this.GetCacheList().ClearCache(false);
            this.FlexGrid.Refresh();
            core.ss03_1.RefreshValidResult(false, true);
        }

        private void CancelInsert(C1FlexGrid flexGrid, int rowIdx)
        {
            // Removing the ID and resetting the bindings makes the grid drop the row; clearing
            // LastSetUnboundValue keeps it out of the next edit.
            this.GetCacheList().IdList.RemoveAt(rowIdx);
            ((BindingSource)flexGrid.DataSource).ResetBindings(false);
            this.LastSetUnboundValue = null;
        }

        private void grid_SetupEditor(object sender, RowColEventArgs e)
        {
            if (this.FlexGrid.Editor is TextBox textBox)
            {
                // labelNames accepts up to 5000 characters, and every other text column up to
                // 3000.
                textBox.MaxLength = this.FlexGrid.Cols[e.Col].Name == "labelNames" ? 5000 : 3000;
            }
        }

        #endregion

        #region GridViewの設定

        /// <summary>
        /// グリッドビュー設定
        /// </summary>
        internal override void GridViewSetting()
        {
            this.FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.ExitOnLeftRightKeys | EditFlags.Clipboard;
            this.FlexGrid.Cols[0].AllowResizing = false;
            // Columns come from SetGridDisplayStylesAndName rather than being generated from the
            // ID list.
            this.grid.AutoGenerateColumns = false;

            //表示名、表示スタイルの紐づけ
            this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);
            // 開始日・終了日は下部パネル・フィードアイテムの表と同じ短い日付("d")で表示
            foreach (var dateCol in new[] { "startDate", "endDate" }) if (this.FlexGrid.Cols.Contains(dateCol)) this.FlexGrid.Cols[dateCol].Format = "d";
            this.FlexGrid.AllowAddNew = this.allowNew;
        }

        /// <summary>
        /// Gridに紐付けるIdListの割当
        /// </summary>
        internal void SetIdList(IList<long> idList)
        {
            // The source is cleared and then assigned so the grid rebinds to the new list, and
            // AllowNew is applied again afterwards.
            this.bindingSource.DataSource = null;
            this.bindingSource.DataSource = idList;
            this.bindingSource.AllowNew = this.allowNew;
        }

        /// <summary>
        /// このフォームの初期化処理
        /// </summary>
        internal void InitializeGridSettings(CoreLogic core)
        {
            // core must be set before GridViewSetting, which calls
            // core.SetGridDisplayStylesAndName.
            this.core = core;
            this.RegistFlexGrid(this.grid);
            this.GridViewSetting();
        }

        /// <summary>
        /// コンボボックス設定
        /// </summary>
        internal override void ComboboxSetting(int row, int col)
        {
            if (row < this.FlexGrid.Rows.Fixed || col < this.FlexGrid.Cols.Fixed)
            {
                return;
            }
            var column = this.FlexGrid.Cols[col];
            var id = -1L;
            // An empty ID cell keeps id at -1, the same marker as the new row.
            if (!string.IsNullOrEmpty(Convert.ToString(this.FlexGrid[row, this.idColName])))
            {
                id = Convert.ToInt64(this.FlexGrid[row, this.idColName]);
            }
            // A non-editable cell gets an empty combo list so that no dropdown appears.
            if (!this.IsColumnEditable(row, id, column.Name))
            {
                column.ComboList = string.Empty;
                return;
            }
            column.ComboList = this.GetComboList(column.Name);
        }

        /// <summary>
        /// 編集可能な列のコンボリスト(列を足すグリッドが上書きします)
        /// </summary>
        protected virtual string GetComboList(string colName)
        {
            // Columns not listed here get no combo list.
            switch (colName)
            {
                case "userStatus":
                    return CodeMaster.GetComboboxDisplayValue("UserStatus");
                case "matchTypeDisp":
                    return CodeMaster.GetComboboxDisplayValue("AdGroupCriterionService.KeywordMatchType");
                case "customParameters":
                case "labelNames":
                    return "|..."; // 空だとコンボリストを動的に生成できない
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
