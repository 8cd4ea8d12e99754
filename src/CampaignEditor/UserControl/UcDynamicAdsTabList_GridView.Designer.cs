namespace CampaignEditor.UserControl
{
    partial class UcDynamicAdsTabList_GridView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDynamicAdsTabList_GridView));
            this.gridDynamicAdsList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.DynamicAdsTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridDynamicAdsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicAdsTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDynamicAdsList
            // 
            this.gridDynamicAdsList.ColumnInfo = resources.GetString("gridDynamicAdsList.ColumnInfo");
            this.gridDynamicAdsList.DataSource = this.DynamicAdsTabViewDataTableBindingSource;
            this.gridDynamicAdsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDynamicAdsList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridDynamicAdsList.Location = new System.Drawing.Point(0, 0);
            this.gridDynamicAdsList.Name = "gridDynamicAdsList";
            this.gridDynamicAdsList.Rows.Count = 1;
            this.gridDynamicAdsList.Rows.DefaultSize = 24;
            this.gridDynamicAdsList.Size = new System.Drawing.Size(700, 400);
            this.gridDynamicAdsList.StyleInfo = resources.GetString("gridDynamicAdsList.StyleInfo");
            this.gridDynamicAdsList.TabIndex = 1;
            this.gridDynamicAdsList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridDynamicAdsList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridDynamicAdsList_MouseDown);
            // 
            // DynamicAdsTabViewDataTableBindingSource
            // 
            this.DynamicAdsTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.QuickLinkTabViewDataTable);
            // 
            // UcDynamicAdsTabList_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridDynamicAdsList);
            this.Name = "UcDynamicAdsTabList_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridDynamicAdsList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDynamicAdsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DynamicAdsTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridDynamicAdsList;
        private System.Windows.Forms.BindingSource DynamicAdsTabViewDataTableBindingSource;
    }
}
