namespace CampaignEditor.UserControl
{
    partial class UcCampaignTab_GridView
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
            this.gridCampaign = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.campaignViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.campaignViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCampaign
            // 
            this.gridCampaign.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridCampaign.AutoGenerateColumns = false;
            this.gridCampaign.DataSource = this.campaignViewEntitiesBindingSource;
            this.gridCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCampaign.Name = "gridCampaign";
            this.gridCampaign.Rows.Count = 1;
            this.gridCampaign.Rows.DefaultSize = 24;
            this.gridCampaign.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // campaignViewEntitiesBindingSource
            // 
            this.campaignViewEntitiesBindingSource.DataMember = "CampaignViewEntities";
            this.campaignViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcCampaignTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCampaign);
            this.Name = "UcCampaignTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridCampaign, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.campaignViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridCampaign;
        private System.Windows.Forms.BindingSource campaignViewEntitiesBindingSource;
    }
}
