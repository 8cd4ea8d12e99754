namespace CampaignEditor.UserControl
{
    partial class UcRetargetingRelationTab_GridView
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
            this.gridRetargetingRelation = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.retargetingListAssociationsViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retargetingListAssociationsViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRetargetingRelation
            // 
            this.gridRetargetingRelation.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridRetargetingRelation.AutoGenerateColumns = false;
            this.gridRetargetingRelation.DataSource = this.retargetingListAssociationsViewBindingSource;
            this.gridRetargetingRelation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRetargetingRelation.Name = "gridRetargetingRelation";
            this.gridRetargetingRelation.Rows.Count = 1;
            this.gridRetargetingRelation.Rows.DefaultSize = 24;
            this.gridRetargetingRelation.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // retargetingListAssociationsViewBindingSource
            // 
            this.retargetingListAssociationsViewBindingSource.DataMember = "RetargetingListAssociationsView";
            this.retargetingListAssociationsViewBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcRetargetingRelationTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridRetargetingRelation);
            this.Name = "UcRetargetingRelationTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridRetargetingRelation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retargetingListAssociationsViewBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridRetargetingRelation;
        private System.Windows.Forms.BindingSource retargetingListAssociationsViewBindingSource;
    }
}
