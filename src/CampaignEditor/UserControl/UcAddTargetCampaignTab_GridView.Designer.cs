namespace CampaignEditor.UserControl
{
    partial class UcAddTargetCampaignTab_GridView
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal C1.Win.C1FlexGrid.C1FlexGrid gridAddTargetCampaign;
        private System.Windows.Forms.BindingSource addTargetCampaignViewEntitiesDataTableBindingSource;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAddTargetCampaignTab_GridView));
            this.gridAddTargetCampaign = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addTargetCampaignViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddTargetCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addTargetCampaignViewEntitiesDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // gridAddTargetCampaign
            //
            resources.ApplyResources(this.gridAddTargetCampaign, "gridAddTargetCampaign");
            this.gridAddTargetCampaign.DataSource = this.addTargetCampaignViewEntitiesDataTableBindingSource;
            this.gridAddTargetCampaign.Name = "gridAddTargetCampaign";
            this.gridAddTargetCampaign.Rows.Count = 1;
            this.gridAddTargetCampaign.Rows.DefaultSize = 24;
            this.gridAddTargetCampaign.StyleInfo = resources.GetString("gridAddTargetCampaign.StyleInfo");
            this.gridAddTargetCampaign.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            //
            // addTargetCampaignViewEntitiesDataTableBindingSource
            //
            this.addTargetCampaignViewEntitiesDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddTargetCampaignViewEntitiesDataTable);
            //
            // UcAddTargetCampaignTab_GridView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAddTargetCampaign);
            this.Name = "UcAddTargetCampaignTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAddTargetCampaign, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddTargetCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addTargetCampaignViewEntitiesDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
