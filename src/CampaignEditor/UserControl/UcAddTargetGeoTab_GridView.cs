/*
 * Shows geo-targeting rows in a C1FlexGrid where only the bidAdjustment column can be edited and
 * rows cannot be added. An edit takes a fixed path. StartEdit rejects the header row and new rows,
 * asks IsColumnEditable using the row's targetId, and saves the cell's value in beforeEditValue.
 * SetupEditor limits the typed text, and AfterEdit normalises the number and compares it with the
 * saved value. If the value changed, AfterEdit marks the row with the edit style and accepts the
 * changes on the bound table; if not, it removes any row that has no targetId. Clicking a "!"
 * status cell shows a warning, and sorting calls the core's checkMujun.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    // グリッド
    public class UcAddTargetGeoTab_GridView : UcBasicGrid
    {
        #region variable
        /// <summary>
        /// Holds the value from before the edit. StartEdit sets it, and AfterEdit uses it to detect
        /// a change or to restore the cell.
        /// </summary>
        internal object beforeEditValue;
        private IContainer components;
        private BindingSource AddGeoTabViewDataTableBindingSource;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridAddGeo;
        #endregion

        #region constructor

        public UcAddTargetGeoTab_GridView()
        {
            this.InitializeComponent();
            // bidAdjustment is the only column named as editable, both for existing rows and for
            // new rows.
            this.editableColumnNames = new string[] { "bidAdjustment" };
            this.editableColumnNamesWithinNewRow = new string[] { "bidAdjustment" };
            this.gridName = "AddTargetGeoViewEntities";

            // These handlers are attached in code; the sort and mouse handlers are attached in
            // InitializeComponent.
            this.gridAddGeo.AfterEdit += new RowColEventHandler(this.FlexGrid_AfterEdit);
            this.gridAddGeo.StartEdit += this.gridAddGeo_StartEdit;
            this.gridAddGeo.SetupEditor += new RowColEventHandler(this.gridGeo_SetupEditor);
            this.gridAddGeo.BeforeAddRow += new RowColEventHandler(this.gridAddGeo_BeforeAddRow);
        }

        #endregion

        #region events

        private void gridAddGeo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gridAddGeo_StartEdit(object sender, RowColEventArgs e)
        {
            Log.Debug("編集開始 Start");

            var grid_geo_obj = sender as C1FlexGrid;
            // Row 0 is the header row, and the new-row template is never edited.
            if (e.Row == 0 || this.FlexGrid.Rows[e.Row].IsNew)
            {
                e.Cancel = true;
                return;
            }

            Log.Debug("「ターゲティング　地域」の編集開始");

            var id = string.Empty;
            // A cell holding an empty targetId leaves id empty, and that empty id is what
            // IsColumnEditable receives.
            if (!this.FlexGrid[e.Row, "targetId"].ToString().Equals(string.Empty))
            {
                id = grid_geo_obj[e.Row, "targetId"].ToString();
            }

            Log.Debug("ID:" + id);

            var col = grid_geo_obj.Cols[e.Col].Name;
            // The result of IsColumnEditable decides whether the edit goes ahead; when it is
            // refused, no value is saved.
            e.Cancel = !IsColumnEditable(id, col);
            if (e.Cancel)
            {
                return;
            }

            // A null cell is saved as an empty string so that AfterEdit can still call ToString on
            // the saved value.
            if ((grid_geo_obj[e.Row, col]) == null)
            {
                this.beforeEditValue = string.Empty;
            }
            else
            {
                this.beforeEditValue = grid_geo_obj.GetData(e.Row, e.Col);
            }

            Log.Debug("編集開始 End");
        }

        #endregion

        protected void FlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            Log.Debug("「ターゲティング　地域」の編集終了＆DB 更新 Start");

            this.FlexGrid.BeginUpdate();
            try
            {
                // Only bidAdjustment is normalised; edits in other columns go straight on to the
                // change check.
                if (e.Col == this.FlexGrid.Cols["bidAdjustment"].Index)
                {
                    if (this.FlexGrid[e.Row, e.Col] == System.DBNull.Value
                        || string.IsNullOrEmpty(this.FlexGrid[e.Row, e.Col].ToString()))
                    {
                        // A blank or DBNull entry becomes 0.
                        this.FlexGrid[e.Row, e.Col] = 0;
                    }
                    else
                    {
                        decimal num;
                        if (decimal.TryParse(this.FlexGrid[e.Row, e.Col].ToString(), out num))
                        {
                            // Decimal.Truncate drops the fraction toward zero: "12.9" becomes 12
                            // and "-3.7" becomes -3.
                            this.FlexGrid[e.Row, e.Col] = decimal.Truncate(num);
                        }
                        else
                        {
                            // Text that is not a number, such as "abc", puts the saved value back,
                            // so the change check below sees no change.
                            this.FlexGrid[e.Row, e.Col] = this.beforeEditValue;
                        }
                    }
                }

                // Grid更新
                var grid_geo_obj = sender as C1FlexGrid;
                // This redraws the cell without touching the bound value, so the normalized number
                // is shown.
                grid_geo_obj.Invalidate();

                // グリッド外観設定
                this.GridViewSetting();

                // グリッド更新
                // グリッドのセルが変更されたかしていないか
                if (!grid_geo_obj.IsCellCheckBox(e.Row, e.Col) &&
                    this.beforeEditValue.ToString().Equals((grid_geo_obj.GetData(e.Row, e.Col)).ToString()))
                {
                    // The value has not changed and the cell is not a checkbox; a row without a
                    // targetId is then removed, not kept.
                    if (string.IsNullOrWhiteSpace(grid_geo_obj[e.Row, "targetId"].ToString()))
                    {
                        grid_geo_obj.RemoveItem(e.Row);
                    }

                    return;
                }

                // The bound source must be the typed AddTargetGeoViewEntities table, or this cast
                // throws.
                var addViewEntities = (DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable)((BindingSource)this.gridAddGeo.DataSource).DataSource;

                try
                {
                    // The row is marked as edited. If styling throws, the old value is written
                    // back and the table's changes are left unaccepted.
                    this.StyleSetting(e.Row, true);
                }
                catch
                {
                    e.Cancel = true;
                    this.FlexGrid[e.Row, e.Col] = this.beforeEditValue;
                    return;
                }

                // The new value becomes the baseline, so a later edit that matches it counts as
                // unchanged.
                this.beforeEditValue = grid_geo_obj.GetData(e.Row, e.Col);

                // DataTable.AcceptChanges commits the pending row changes, so the rows are no
                // longer reported as modified.
                addViewEntities.AcceptChanges();
            }
            finally
            {
                // EndUpdate sits in finally, so the early returns also restore grid painting.
                this.FlexGrid.EndUpdate();
            }

            Log.Debug("「ターゲティング　地域」の編集終了＆DB 更新 End");
        }

        /// <summary>
        /// 地域グリッドの次のセル編集を許可するときに発生します。(sender:対象のコンポーネント、e:RowColEventArgs)
        /// </summary>
        /// <remarks>
        /// BeforeAddRowイベントに対応するメソッド
        /// </remarks>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected void gridAddGeo_BeforeAddRow(object sender, RowColEventArgs e)
        {
            // Every add-row request is refused, in line with AllowAddNew being set to false.
            e.Cancel = true;
        }

        private void gridGeo_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == this.FlexGrid.Cols["bidAdjustment"].Index)
            {
                var editor = (TextBox)this.FlexGrid.Editor;

                // This caps the typed text at 9 characters before AfterEdit parses it.
                editor.MaxLength = 9;
            }
        }

        private void grdGeoLocation_MouseClick(object sender, MouseEventArgs e)
        {
            // A TopRow of -1 means nothing is selected, so there is no row to read.
            if (this.gridAddGeo.Selection.TopRow == -1)
            {
                return;
            }

            HitTestInfo hitTestInfo = gridAddGeo.HitTest(e.Location);

            // The warning appears only for a click that lands on the statusDisp column while the
            // selection holds data.
            if (this.gridAddGeo.Selection.Data == null
                                || hitTestInfo.Column != this.gridAddGeo.Cols["statusDisp"].Index)
            {
                return;
            }

            // allPrefectures is split on spaces, and the first piece is placed into the message
            // text.
            var strTemps = this.gridAddGeo.Rows[this.gridAddGeo.RowSel]["allPrefectures"].ToString().Split(' ');

            if (this.gridAddGeo.Selection.Data.Equals("!"))
            {
                this.core.MessageOut(string.Format("W_" + this.core.GetDisplayValue("Message", "W0141"), strTemps[0]), this, MessageBoxButtons.OK);
            }
        }

        #region Method

        /// <summary>
        /// grid view 初期化
        /// </summary>
        internal override void GridViewSetting()
        {
            if (this.FlexGrid != null)
            {
                this.FlexGrid.Cols[0].AllowResizing = false;
                this.gridAddGeo.AutoGenerateColumns = false;

                this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);

                // This is reapplied on every setup because SetGridDisplayStylesAndName runs first
                // and may reset column settings.
                this.gridAddGeo.Cols["bidAdjustment"].DataType = typeof(decimal);
                this.gridAddGeo.Cols["bidAdjustment"].TextAlign = TextAlignEnum.RightCenter;
                this.gridAddGeo.Cols["statusDisp"].ImageAlign = ImageAlignEnum.CenterCenter;
                this.gridAddGeo.Cols["statusDisp"].ImageAndText = false;

                this.core.MergeColmn(this.FlexGrid, "AddTargetGeoViewEntities");
                this.FlexGrid.AllowAddNew = false;
            }
        }

        /// <summary>
        /// グリッドにデーターソースをバインドします。
        /// </summary>
        /// <param name="dt"></param>
        internal void DataBind(System.Data.DataTable dt)
        {
            this.AddGeoTabViewDataTableBindingSource.DataSource = dt;
            this.GridViewSetting();
        }

        /// <summary>
        /// フレックスグリッドの初期化
        /// </summary>
        /// <param name="core">コアロジック　</param>
        internal void InitializeGridSettings(CoreLogic core)
        {
            this.core = core;

            this.RegistFlexGrid(gridAddGeo);
            this.GridViewSetting();
        }

        internal void StyleSetting(int setRow, bool setting)
        {
            // The edit style is created on first use. Whichever of this method and
            // FlexGrid_OwnerDrawCell creates it first sets its colour: EditColor here, white
            // there.
            CellStyle cs = this.FlexGrid.Styles[EditStyleName];
            if (cs == null)
            {
                cs = this.FlexGrid.Styles.Add(EditStyleName);
                cs.BackColor = EditColor;
            }

            if (setting)
            {
                // Passing true applies the edit style and passing false clears the row style.
                this.FlexGrid.Rows[setRow].Style = cs;
            }
            else
            {
                this.FlexGrid.Rows[setRow].Style = null;
            }
        }

        #endregion

        #region protected Method

        /// <summary>
        /// DrawModeEvents OwnerDrawCell
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        protected override void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // 状態列に応じた行色分け
            CellStyle cs = this.FlexGrid.Styles[EditStyleName];
            if (cs == null)
            {
                cs = this.FlexGrid.Styles.Add(EditStyleName);
                cs.BackColor = System.Drawing.Color.White;
            }

            // Each redraw sets the row style again from the "selected" column, so a style set by
            // StyleSetting stays only on rows whose "selected" reads "True".
            var data_row_value = Convert.ToString(this.FlexGrid[e.Row, this.FlexGrid.Cols["selected"].Index]);
            if (data_row_value == "True")
            {
                this.FlexGrid.Rows[e.Row].Style = cs;
                return;
            }
            this.FlexGrid.Rows[e.Row].Style = null;
        }

        #endregion

        #region event

        private void gridAddGeo_AfterSort(object sender, SortColEventArgs e)
        {
            // The core's check runs after every column sort.
            this.core.checkMujun();
        }

        #endregion

        /// <summary>
        /// 使用されているリソースに、Dispose をオーバーライドしてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAddTargetGeoTab_GridView));
            this.AddGeoTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridAddGeo = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.AddGeoTabViewDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddGeo)).BeginInit();
            this.SuspendLayout();
            // 
            // AddGeoTabViewDataTableBindingSource
            // 
            this.AddGeoTabViewDataTableBindingSource.DataSource = typeof(DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable);
            // 
            // gridAddGeo
            // 
            this.gridAddGeo.ColumnInfo = resources.GetString("gridAddGeo.ColumnInfo");
            this.gridAddGeo.DataSource = this.AddGeoTabViewDataTableBindingSource;
            this.gridAddGeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAddGeo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridAddGeo.Location = new System.Drawing.Point(0, 0);
            this.gridAddGeo.Name = "gridAddGeo";
            this.gridAddGeo.Rows.Count = 1;
            this.gridAddGeo.Rows.DefaultSize = 24;
            this.gridAddGeo.Size = new System.Drawing.Size(700, 400);
            this.gridAddGeo.StyleInfo = resources.GetString("gridAddGeo.StyleInfo");
            this.gridAddGeo.TabIndex = 1;
            this.gridAddGeo.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridAddGeo.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gridAddGeo_AfterSort);
            this.gridAddGeo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdGeoLocation_MouseClick);
            this.gridAddGeo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridAddGeo_MouseDown);
            // 
            // UcAddTargetGeoTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAddGeo);
            this.Name = "UcAddTargetGeoTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAddGeo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.AddGeoTabViewDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddGeo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion コンポーネント デザイナで生成されたコード
    }
}
