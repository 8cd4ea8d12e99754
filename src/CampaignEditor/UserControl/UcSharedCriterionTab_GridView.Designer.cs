namespace CampaignEditor.UserControl
{
    partial class UcSharedCriterionTab_GridView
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
            this.gridSharedCriterion = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.sharedCriterionViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridSharedCriterion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedCriterionViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSharedCriterion
            // 
            this.gridSharedCriterion.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridSharedCriterion.AutoGenerateColumns = false;
            this.gridSharedCriterion.DataSource = this.sharedCriterionViewEntitiesBindingSource;
            this.gridSharedCriterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSharedCriterion.Name = "gridSharedCriterion";
            this.gridSharedCriterion.Rows.Count = 1;
            this.gridSharedCriterion.Rows.DefaultSize = 24;
            this.gridSharedCriterion.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // sharedCriterionViewEntitiesBindingSource
            // 
            this.sharedCriterionViewEntitiesBindingSource.DataMember = "SharedCriterionViewEntities";
            this.sharedCriterionViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcSharedCriterionTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSharedCriterion);
            this.Name = "UcSharedCriterionTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridSharedCriterion, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridSharedCriterion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedCriterionViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridSharedCriterion;
        private System.Windows.Forms.BindingSource sharedCriterionViewEntitiesBindingSource;
    }
}
