namespace CampaignEditor.UserControl
{
    partial class UcRetargetingListSharedTab_GridView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcRetargetingListSharedTab_GridView));
            this.gridRetargetingListShared = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.RetargetingLisViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingListShared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetargetingLisViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRetargetingListShared
            // 
            this.gridRetargetingListShared.AllowEditing = false;
            this.gridRetargetingListShared.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridRetargetingListShared.AutoClipboard = true;
            resources.ApplyResources(this.gridRetargetingListShared, "gridRetargetingListShared");
            this.gridRetargetingListShared.DataSource = this.RetargetingLisViewDataTableBindingSource;
            this.gridRetargetingListShared.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(95));
            this.gridRetargetingListShared.Name = "gridRetargetingListShared";
            this.gridRetargetingListShared.Rows.Count = 1;
            this.gridRetargetingListShared.Rows.DefaultSize = 24;
            this.gridRetargetingListShared.StyleInfo = resources.GetString("gridRetargetingListShared.StyleInfo");
            this.gridRetargetingListShared.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // RetargetingLisViewDataTableBindingSource
            // 
            this.RetargetingLisViewDataTableBindingSource.DataMember = "RetargetingListSharedView";
            this.RetargetingLisViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcRetargetingListSharedTab_GridView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridRetargetingListShared);
            this.Name = "UcRetargetingListSharedTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridRetargetingListShared, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridRetargetingListShared)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetargetingLisViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal C1.Win.C1FlexGrid.C1FlexGrid gridRetargetingListShared;
        private System.Windows.Forms.BindingSource RetargetingLisViewDataTableBindingSource;
    }
}
