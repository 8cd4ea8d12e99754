/*
 * Shows geo-targeting rows in a read-only C1FlexGrid that binds to a DataTable through a
 * BindingSource. The constructor gives the base class empty editable-column lists and cancels
 * every edit attempt. InitializeGridSettings must run before the grid is used: it stores the core
 * and registers the grid, and GridViewSetting needs that core. DataBind then replaces the bound
 * table and reapplies the column styles and merging. While the grid draws, each row gets the
 * shared edit style when its "selected" column reads "True", and no style otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    // 除外地域
    public class UcAddTargetGeoNegativeTab_GridView : UcBasicGrid
    {
        private IContainer components;
        internal C1FlexGrid gridAddGeo;

        private BindingSource AddGeoTabViewDataTableBindingSource;

        #region constructor

        public UcAddTargetGeoNegativeTab_GridView()
        {
            this.InitializeComponent();
            // Empty arrays mean no column is listed as editable, either for existing rows or for
            // new rows.
            this.editableColumnNames = new string[0];
            this.editableColumnNamesWithinNewRow = new string[0];
            this.gridName = "AddTargetGeoNegativeViewEntities";

            // Cancelling in StartEdit blocks in-cell editing of every cell, whatever the base
            // class allows.
            this.gridAddGeo.StartEdit += this.gridAddGeo_StartEdit;
        }

        #endregion

        #region events

        private void gridAddGeo_StartEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }


        #endregion

        #region Method

        /// <summary>
        /// grid view 初期化
        /// </summary>
        internal override void GridViewSetting()
        {
            if (this.FlexGrid != null)
            {
                // Column 0 is the fixed header column, so its width stays fixed.
                this.FlexGrid.Cols[0].AllowResizing = false;

                this.gridAddGeo.AutoGenerateColumns = false;

                // The grid name picks which display styles and captions the core applies, so it
                // must match the name set in the constructor.
                this.core.SetGridDisplayStylesAndName(this.FlexGrid, this.gridName);
                this.core.MergeColmn(this.FlexGrid, "AddTargetGeoNegativeViewEntities");
                // Setting AllowAddNew to false is reapplied on every setup call, so the grid never
                // shows a row for typing in a new entry.
                this.FlexGrid.AllowAddNew = false;
            }
        }

        /// <summary>
        /// グリッドにデーターソースをバインドします。
        /// </summary>
        /// <param name="dt"></param>
        internal void DataBind(System.Data.DataTable dt)
        {
            // Replacing the data source rebuilds the rows, so the styles are reapplied right
            // after.
            this.AddGeoTabViewDataTableBindingSource.DataSource = dt;
            this.GridViewSetting();
        }

        /// <summary>
        /// フレックスグリッドの初期化
        /// </summary>
        /// <param name="core">コアロジック　</param>
        internal void InitializeGridSettings(CoreLogic core)
        {
            // The core is assigned first because GridViewSetting calls through it.
            this.core = core;

            this.RegistFlexGrid(gridAddGeo);
            this.GridViewSetting();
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
            // The style is created the first time it is needed; a style added under this name
            // elsewhere keeps its own colour.
            if (cs == null)
            {
                cs = this.FlexGrid.Styles.Add(EditStyleName);
                cs.BackColor = System.Drawing.Color.White;
            }

            // Convert.ToString turns a boolean true into "True" and a null cell into "", so only
            // selected rows match.
            var data_row_value = Convert.ToString(this.FlexGrid[e.Row, this.FlexGrid.Cols["selected"].Index]);
            if (data_row_value == "True")
            {
                this.FlexGrid.Rows[e.Row].Style = cs;
                return;
            }

            // Clearing the style puts the row back on the grid's default look.
            this.FlexGrid.Rows[e.Row].Style = null;
        }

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
        #endregion #region protected Method

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAddTargetGeoNegativeTab_GridView));
            this.gridAddGeo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.AddGeoTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddGeoTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.gridAddGeo.Size = new System.Drawing.Size(611, 296);
            this.gridAddGeo.StyleInfo = resources.GetString("gridAddGeo.StyleInfo");
            this.gridAddGeo.TabIndex = 2;
            this.gridAddGeo.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // AddGeoTabViewDataTableBindingSource
            // 
            this.AddGeoTabViewDataTableBindingSource.DataSource = typeof(DBAccess.GridDataSet.AddTargetGeoViewEntitiesDataTable);
            // 
            // UcAddTargetGeoNegativeTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAddGeo);
            this.Name = "UcAddTargetGeoNegativeTab_GridView";
            this.Size = new System.Drawing.Size(611, 296);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAddGeo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddGeoTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion コンポーネント デザイナで生成されたコード
    }
}
