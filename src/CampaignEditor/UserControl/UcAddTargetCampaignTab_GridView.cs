/*
 * Shows the add-target campaign rows of a bound data table in a C1FlexGrid and limits what the
 * user may edit there. InitializeGridSettings stores the core logic object and registers the grid.
 * It has to run before DataBind, because both end in GridViewSetting, which calls core to style
 * and merge the columns. After that, the grid events act on their own: StartEdit refuses edits by
 * row kind and then asks IsColumnEditable for each column, ValidateEdit turns an empty bid ceiling
 * into null and keeps number formatting, RowColChange fills the combo list for the cell the cursor
 * lands on, and ComboCloseUp clears date values and reapplies the layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.UserControl.Basic;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.UserControl
{
    public partial class UcAddTargetCampaignTab_GridView : UcBasicGrid
    {
        /// <summary>
        /// キャンペーン変更イベント
        /// </summary>
        internal int CampaignSelChangeEvantControlFlg;

        public UcAddTargetCampaignTab_GridView()
        {
            InitializeComponent();

            // Only the selected check-box column is listed as editable, both for existing rows and
            // for new rows, and gridName is the layout key used for this grid.
            editableColumnNames = new string[] { "selected" };
            editableColumnNamesWithinNewRow = new string[] { "selected" };
            gridName = "AddTargetCampaignViewEntities";


            // The handlers are attached here in code rather than in the designer file, so they are
            // live as soon as the control is constructed.
            this.gridAddTargetCampaign.AfterEdit += new RowColEventHandler(this.gridAddTargetCampaign_AfterEdit);
            this.gridAddTargetCampaign.ComboCloseUp += new RowColEventHandler(this.gridAddTargetCampaign_ComboCloseUp);
            this.gridAddTargetCampaign.StartEdit += new RowColEventHandler(this.gridAddTargetCampaign_StartEdit);
            this.gridAddTargetCampaign.ValidateEdit += new ValidateEditEventHandler(this.gridAddTargetCampaign_ValidateEdit);
            this.gridAddTargetCampaign.RowColChange += new EventHandler(this.gridAddTargetCampaign_RowColChange);
        }

        protected void gridAddTargetCampaign_RowColChange(object sender, EventArgs e)
        {

            // Combo lists are prepared only when the selection is one cell (r1 equals r2 and c1
            // equals c2), so a block selection or row selection loads no list.
            if (FlexGrid.Selection.c1 == FlexGrid.Selection.c2 && FlexGrid.Selection.r1 == FlexGrid.Selection.r2)
            {
                ComboboxSetting(FlexGrid.Selection.r1, FlexGrid.Selection.c1);
            }
            return;
        }


        /// <summary>
        /// グリッドの編集が終了した後に発生
        /// </summary>
        /// <param name="sender">編集が開始したグリッド</param>
        /// <param name="e">セル情報</param>
        protected void gridAddTargetCampaign_AfterEdit(object sender, RowColEventArgs e)
        {
            // Every finished edit on this grid gets Cancel set in its event arguments, whatever
            // the column.
            e.Cancel = true;
        }

        /// <summary>
        /// グリッド内の編集を開始する前に発生
        /// </summary>
        /// <param name="sender">編集が開始したグリッド</param>
        /// <param name="e">セル情報</param>
        private void gridAddTargetCampaign_StartEdit(object sender, RowColEventArgs e)
        {
            // 見出しまたは新規行については編集不可
            if (e.Row == 0 || FlexGrid.Rows[e.Row].IsNew)
            {
                // Row 0 is the header row, and new rows are refused as well; together with
                // AllowAddNew being false, no edit ever starts outside existing data rows.
                e.Cancel = true;
                return;
            }

            // 選択されている行が作成中のデータだと編集不可
            if (FlexGrid[e.Row, "shape"].ToString().Equals(((int)CampaignEditor.DBAccess.DTO.ComponentShape.ADDED).ToString()))
            {
                e.Cancel = true;
                return;
            }

            // Rows whose shape equals the integer code of ComponentShape.ADDED have already been
            // refused above, so only rows of another shape reach the per-column check.
            var grid = sender as C1FlexGrid;
            // long.MinValue stands for "no campaign" when the campaignId cell renders as an empty
            // string, and IsColumnEditable receives it in that case.
            long campaignId = long.MinValue;

            if (!FlexGrid[e.Row, "campaignId"].ToString().Equals(string.Empty))
            {
                campaignId = (long)grid[e.Row, "campaignId"];
            }
            string columnName = grid.Cols[e.Col].Name;
            // The edit goes ahead only when IsColumnEditable approves this campaign and column
            // name.
            e.Cancel = !IsColumnEditable(campaignId, columnName);
        }

        /// <summary>
        /// エディットコントロールの値の検証後、グリッドの編集を終了する前に発生
        /// </summary>
        /// <param name="sender">編集が開始したグリッド</param>
        /// <param name="e">検証を行った結果を表す値。false：検証を通過。true：検証エラー </param>
        private void gridAddTargetCampaign_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if (FlexGrid.Cols[e.Col].Name == "bidCeiling")
            {
                if (FlexGrid.Editor.Text == "")
                {
                    // An empty editor stores null in the cell rather than trying to parse a
                    // number, and the return leaves the column format untouched.
                    FlexGrid.SetData(e.Row, e.Col, null);
                    return;
                }
                // N0 shows whole numbers with group separators and no decimals, so 1234567
                // displays as 1,234,567.
                FlexGrid.Cols[e.Col].Format = "N0";
            }
            else if (FlexGrid.Cols[e.Col].Name == "amount")
            {
                FlexGrid.Cols[e.Col].Format = "N0";
                return;
            }
        }

        /// <summary>
        /// コンボボックスのドロップダウンリストが閉じた後に発生
        /// </summary>
        /// <param name="sender">コンボボックスのドロップダウンリストを含んだグリッド</param>
        /// <param name="e">セック情報</param>
        private void gridAddTargetCampaign_ComboCloseUp(object sender, RowColEventArgs e)
        {
            var grid = sender as C1FlexGrid;

            // 日付設定時に入力した日付のまま保持されるのを防ぐため、クリア
            if (grid[e.Row, e.Col] is DateTime)
            {
                // Only the cell content is cleared, and GridViewSetting then puts back the column
                // types and formats.
                grid.Clear(ClearFlags.Content, e.Row, e.Col);
                GridViewSetting();
            }
        }

        #region [基本処理]
        /// <summary>
        /// グリッドのレイアウト設定を行う
        /// </summary>
        internal override void GridViewSetting()
        {
            // 行選択時の列ヘッダ(左端の余白)のサイズ変更を禁止する
            FlexGrid.Cols[0].AllowResizing = false;
            // Automatic column generation is turned off before core applies the named layout, so
            // the bound table adds no extra columns.
            gridAddTargetCampaign.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(FlexGrid, this.gridName);

            gridAddTargetCampaign.Cols["selected"].DataType = typeof(bool);
            gridAddTargetCampaign.Cols["selected"].AllowSorting = false;

            gridAddTargetCampaign.Cols["amount"].DataType = typeof(decimal);
            gridAddTargetCampaign.Cols["amount"].Format = "N0";

            gridAddTargetCampaign.Cols["bidCeiling"].DataType = typeof(decimal);
            gridAddTargetCampaign.Cols["bidCeiling"].Format = "N0";

            // The start and end dates are typed as string columns that still carry the short date
            // format d.
            gridAddTargetCampaign.Cols["startDate"].DataType = typeof(string);
            gridAddTargetCampaign.Cols["startDate"].Format = "d";

            gridAddTargetCampaign.Cols["endDate"].DataType = typeof(string);
            gridAddTargetCampaign.Cols["endDate"].Format = "d";

            // Cells are merged only after all column types and formats above are set.
            core.MergeColmn(gridAddTargetCampaign, "AddTargetCampaignViewEntities");

            // 行追加禁止
            FlexGrid.AllowAddNew = false;
        }

        /// <summary>
        /// グリッドにバインドを行う
        /// </summary>
        /// <param name="dt">バインドするデータ</param>
        internal void DataBind(DataTable dt)
        {
            // Each rebind reapplies the layout so that the column types, formats and merges hold
            // for the new table.
            addTargetCampaignViewEntitiesDataTableBindingSource.DataSource = dt;
            GridViewSetting();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="core"></param>
        internal void InitializeGridSettings(Mediator.CoreLogic core)
        {
            // core has to be set before GridViewSetting runs, because that method calls core for
            // styling and merging.
            this.core = core;

            RegistFlexGrid(gridAddTargetCampaign);
            GridViewSetting();
        }

        /// <summary>
        /// コンボボックスが編集可能になった場合にリストの内容を設定する
        /// </summary>
        /// <param name="row">編集可能になった行</param>
        /// <param name="col">編集可能になった列</param>
        internal override void ComboboxSetting(int row, int col)
        {
            // 入札戦略
            if (col == FlexGrid.Cols["biddingStrategyType"].Index)
            {
                // Bidding strategy and delivery method are made editable here and get their lists
                // from the code master under the keys shown; user status below only gets its list
                // and keeps its current editability.
                FlexGrid.Cols["biddingStrategyType"].AllowEditing = true;
                FlexGrid.Cols["biddingStrategyType"].ComboList =
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("BiddingStrategyType");
            }
            else if (col == FlexGrid.Cols["deliveryMethod"].Index)
            {
                FlexGrid.Cols["deliveryMethod"].AllowEditing = true;
                FlexGrid.Cols["deliveryMethod"].ComboList =
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("CampaignService.BudgetDeliveryMethod");
            }
            // ユーザステータス
            else if (col == FlexGrid.Cols["userStatus"].Index)
            {
                FlexGrid.Cols["userStatus"].ComboList =
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("UserStatus");
            }
        }
        #endregion
    }
}
