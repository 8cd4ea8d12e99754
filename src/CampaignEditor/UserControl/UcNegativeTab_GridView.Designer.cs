namespace CampaignEditor.UserControl
{
    partial class UcNegativeTab_GridView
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
            this.gridNegativeKeyword = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.negativeCriterionViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridNegativeKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.negativeCriterionViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridNegativeKeyword
            // 
            this.gridNegativeKeyword.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridNegativeKeyword.AutoGenerateColumns = false;
            this.gridNegativeKeyword.DataSource = this.negativeCriterionViewEntitiesBindingSource;
            this.gridNegativeKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNegativeKeyword.Name = "gridNegativeKeyword";
            this.gridNegativeKeyword.Rows.Count = 1;
            this.gridNegativeKeyword.Rows.DefaultSize = 24;
            this.gridNegativeKeyword.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // negativeCriterionViewEntitiesBindingSource
            // 
            this.negativeCriterionViewEntitiesBindingSource.DataMember = "NegativeCriterionViewEntities";
            this.negativeCriterionViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcNegativeTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridNegativeKeyword);
            this.Name = "UcNegativeTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridNegativeKeyword, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridNegativeKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.negativeCriterionViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridNegativeKeyword;
        private System.Windows.Forms.BindingSource negativeCriterionViewEntitiesBindingSource;
    }
}
