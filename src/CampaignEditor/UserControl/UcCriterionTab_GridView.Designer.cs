namespace CampaignEditor.UserControl
{
    partial class UcCriterionTab_GridView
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
            this.gridKeyword = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.adGroupViewCriterionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupViewCriterionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridKeyword
            // 
            this.gridKeyword.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridKeyword.AutoGenerateColumns = false;
            this.gridKeyword.DataSource = this.adGroupViewCriterionBindingSource;
            this.gridKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridKeyword.Name = "gridKeyword";
            this.gridKeyword.Rows.Count = 1;
            this.gridKeyword.Rows.DefaultSize = 24;
            this.gridKeyword.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // adGroupViewCriterionBindingSource
            // 
            this.adGroupViewCriterionBindingSource.DataMember = "AdGroupViewCriterion";
            this.adGroupViewCriterionBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcCriterionTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridKeyword);
            this.Name = "UcCriterionTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridKeyword, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adGroupViewCriterionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridKeyword;
        private System.Windows.Forms.BindingSource adGroupViewCriterionBindingSource;
    }
}
