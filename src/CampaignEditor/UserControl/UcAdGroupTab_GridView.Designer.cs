namespace CampaignEditor.UserControl
{
    partial class UcAdGroupTab_GridView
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
            this.gridAdGroup = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.adGroupViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAdGroup
            // 
            this.gridAdGroup.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridAdGroup.AutoGenerateColumns = false;
            this.gridAdGroup.DataSource = this.adGroupViewEntitiesBindingSource;
            this.gridAdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdGroup.Name = "gridAdGroup";
            this.gridAdGroup.Rows.Count = 1;
            this.gridAdGroup.Rows.DefaultSize = 24;
            this.gridAdGroup.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // adGroupViewEntitiesBindingSource
            // 
            this.adGroupViewEntitiesBindingSource.DataMember = "AdGroupViewEntities";
            this.adGroupViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcAdGroupTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAdGroup);
            this.Name = "UcAdGroupTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAdGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridAdGroup;
        private System.Windows.Forms.BindingSource adGroupViewEntitiesBindingSource;
    }
}
