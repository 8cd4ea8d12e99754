namespace CampaignEditor.UserControl
{
    partial class UcQuickLinkTab_GridView
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcQuickLinkTab_GridView));
            gridQuickLink = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.QuickLinkTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)gridQuickLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.QuickLinkTabViewDataTableBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // gridQuickLink
            // 
            gridQuickLink.ColumnInfo = resources.GetString("gridQuickLink.ColumnInfo");
            gridQuickLink.DataSource = this.QuickLinkTabViewDataTableBindingSource;
            gridQuickLink.Dock = System.Windows.Forms.DockStyle.Fill;
            gridQuickLink.Font = new System.Drawing.Font("メイリオ", 9F);
            gridQuickLink.Location = new System.Drawing.Point(0, 0);
            gridQuickLink.Name = "gridQuickLink";
            gridQuickLink.Rows.Count = 1;
            gridQuickLink.Rows.DefaultSize = 24;
            gridQuickLink.Size = new System.Drawing.Size(700, 400);
            gridQuickLink.StyleInfo = resources.GetString("gridQuickLink.StyleInfo");
            gridQuickLink.TabIndex = 1;
            gridQuickLink.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            gridQuickLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridQuickLink_MouseDown);
            // 
            // QuickLinkTabViewDataTableBindingSource
            // 
            this.QuickLinkTabViewDataTableBindingSource.DataMember = "QuickLinkTabView";
            this.QuickLinkTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcQuickLinkTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gridQuickLink);
            this.Name = "UcQuickLinkTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(gridQuickLink, 0);
            ((System.ComponentModel.ISupportInitialize)gridQuickLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.QuickLinkTabViewDataTableBindingSource).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridQuickLink;
        private System.Windows.Forms.BindingSource QuickLinkTabViewDataTableBindingSource;
    }
}
