namespace CampaignEditor.UserControl
{
    partial class UcPageFeedRelationTab_GridView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPageFeedRelationTab_GridView));
            this.PageFeedRelationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridPageFeedRelation = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PageFeedRelationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPageFeedRelation)).BeginInit();
            this.SuspendLayout();
            // 
            // PageFeedRelationBindingSource
            // 
            this.PageFeedRelationBindingSource.DataMember = "PageFeedAssociationsView";
            this.PageFeedRelationBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // gridPageFeedRelation
            // 
            this.gridPageFeedRelation.ColumnInfo = resources.GetString("gridPageFeedRelation.ColumnInfo");
            this.gridPageFeedRelation.DataSource = this.PageFeedRelationBindingSource;
            this.gridPageFeedRelation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPageFeedRelation.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick)
            | C1.Win.C1FlexGrid.EditFlags.MultiCheck)
            | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor)
            | C1.Win.C1FlexGrid.EditFlags.DelayedCommit)
            | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)));
            this.gridPageFeedRelation.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridPageFeedRelation.Location = new System.Drawing.Point(0, 0);
            this.gridPageFeedRelation.Name = "gridPageFeedRelation";
            this.gridPageFeedRelation.Rows.Count = 1;
            this.gridPageFeedRelation.Rows.DefaultSize = 24;
            this.gridPageFeedRelation.Size = new System.Drawing.Size(700, 400);
            this.gridPageFeedRelation.StyleInfo = resources.GetString("gridPageFeedRelation.StyleInfo");
            this.gridPageFeedRelation.TabIndex = 1;
            this.gridPageFeedRelation.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridPageFeedRelation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPageFeedRelation_MouseDown);
            // 
            // UcPageFeedRelationTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPageFeedRelation);
            this.Name = "UcPageFeedRelationTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridPageFeedRelation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PageFeedRelationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPageFeedRelation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource PageFeedRelationBindingSource;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridPageFeedRelation;
    }
}
