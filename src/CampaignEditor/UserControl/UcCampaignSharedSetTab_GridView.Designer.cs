namespace CampaignEditor.UserControl
{
    partial class UcCampaignSharedSetTab_GridView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridCampaignSharedSet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.campaignSharedSetViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridCampaignSharedSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.campaignSharedSetViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCampaignSharedSet
            // 
            this.gridCampaignSharedSet.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridCampaignSharedSet.AutoGenerateColumns = false;
            this.gridCampaignSharedSet.DataSource = this.campaignSharedSetViewEntitiesBindingSource;
            this.gridCampaignSharedSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCampaignSharedSet.Name = "gridCampaignSharedSet";
            this.gridCampaignSharedSet.Rows.Count = 1;
            this.gridCampaignSharedSet.Rows.DefaultSize = 24;
            this.gridCampaignSharedSet.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // campaignSharedSetViewEntitiesBindingSource
            // 
            this.campaignSharedSetViewEntitiesBindingSource.DataMember = "CampaignSharedSetViewEntities";
            this.campaignSharedSetViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcCampaignSharedSetTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCampaignSharedSet);
            this.Name = "UcCampaignSharedSetTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridCampaignSharedSet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridCampaignSharedSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.campaignSharedSetViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridCampaignSharedSet;
        private System.Windows.Forms.BindingSource campaignSharedSetViewEntitiesBindingSource;
    }
}
