namespace CampaignEditor.UserControl
{
    partial class UcTargetGeoTab_GridView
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
            this.gridGeo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.targetGeoViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetGeoViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridGeo
            // 
            this.gridGeo.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridGeo.AutoGenerateColumns = false;
            this.gridGeo.DataSource = this.targetGeoViewEntitiesBindingSource;
            this.gridGeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGeo.Name = "gridGeo";
            this.gridGeo.Rows.Count = 1;
            this.gridGeo.Rows.DefaultSize = 24;
            this.gridGeo.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // targetGeoViewEntitiesBindingSource
            // 
            this.targetGeoViewEntitiesBindingSource.DataMember = "TargetGeoViewEntities";
            this.targetGeoViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcTargetGeoTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridGeo);
            this.Name = "UcTargetGeoTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridGeo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetGeoViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridGeo;
        private System.Windows.Forms.BindingSource targetGeoViewEntitiesBindingSource;
    }
}
