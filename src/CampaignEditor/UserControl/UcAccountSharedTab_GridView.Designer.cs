namespace CampaignEditor.UserControl
{
    partial class UcAccountSharedTab_GridView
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
            this.gridAccountShared = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.accountSharedViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountSharedViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAccountShared
            // 
            this.gridAccountShared.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridAccountShared.AutoGenerateColumns = false;
            this.gridAccountShared.DataSource = this.accountSharedViewEntitiesBindingSource;
            this.gridAccountShared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccountShared.Name = "gridAccountShared";
            this.gridAccountShared.Rows.Count = 1;
            this.gridAccountShared.Rows.DefaultSize = 24;
            this.gridAccountShared.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // accountSharedViewEntitiesBindingSource
            // 
            this.accountSharedViewEntitiesBindingSource.DataMember = "AccountSharedViewEntities";
            this.accountSharedViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcAccountSharedTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAccountShared);
            this.Name = "UcAccountSharedTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAccountShared, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountSharedViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridAccountShared;
        private System.Windows.Forms.BindingSource accountSharedViewEntitiesBindingSource;
    }
}
