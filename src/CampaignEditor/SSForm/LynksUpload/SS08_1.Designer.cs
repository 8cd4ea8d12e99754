namespace CampaignEditor.SSForm.LynksUpload
{
    partial class SS08_1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS08_1));
            this.UploadCountFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.btnGetLynksData = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDisplayCount = new System.Windows.Forms.Panel();
            this.btnBackUpExport = new System.Windows.Forms.Button();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.UploadCountFlexGrid)).BeginInit();
            this.pnlDisplayCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // UploadCountFlexGrid
            // 
            this.UploadCountFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.UploadCountFlexGrid, "UploadCountFlexGrid");
            this.UploadCountFlexGrid.Name = "UploadCountFlexGrid";
            this.UploadCountFlexGrid.Rows.DefaultSize = 24;
            this.UploadCountFlexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.UploadCountFlexGrid.StyleInfo = resources.GetString("UploadCountFlexGrid.StyleInfo");
            this.UploadCountFlexGrid.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.UploadCountFlexGrid.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.UploadCountFlexGrid_CellChecked);
            this.UploadCountFlexGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UploadCountFlexGrid_KeyDown);
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Name = "Cancel_Button";
            // 
            // btnGetLynksData
            // 
            resources.ApplyResources(this.btnGetLynksData, "btnGetLynksData");
            this.btnGetLynksData.Name = "btnGetLynksData";
            this.btnGetLynksData.Click += new System.EventHandler(this.btnGetLynksData_Click);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pnlDisplayCount
            // 
            resources.ApplyResources(this.pnlDisplayCount, "pnlDisplayCount");
            this.pnlDisplayCount.Controls.Add(this.label1);
            this.pnlDisplayCount.Controls.Add(this.lblCount);
            this.pnlDisplayCount.Name = "pnlDisplayCount";
            // 
            // btnBackUpExport
            // 
            resources.ApplyResources(this.btnBackUpExport, "btnBackUpExport");
            this.btnBackUpExport.Name = "btnBackUpExport";
            this.btnBackUpExport.Click += new System.EventHandler(this.btnBackUpExport_Click);
            // 
            // chkSelect
            // 
            resources.ApplyResources(this.chkSelect, "chkSelect");
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.UseVisualStyleBackColor = true;
            this.chkSelect.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
            // 
            // SS08_1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.Controls.Add(this.chkSelect);
            this.Controls.Add(this.btnBackUpExport);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.btnGetLynksData);
            this.Controls.Add(this.UploadCountFlexGrid);
            this.Controls.Add(this.pnlDisplayCount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS08_1";
            this.Load += new System.EventHandler(this.SS08_0_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UploadCountFlexGrid)).EndInit();
            this.pnlDisplayCount.ResumeLayout(false);
            this.pnlDisplayCount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private C1.Win.C1FlexGrid.C1FlexGrid UploadCountFlexGrid;
        internal System.Windows.Forms.Button Cancel_Button;
        internal System.Windows.Forms.Button btnGetLynksData;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlDisplayCount;
        internal System.Windows.Forms.Button btnBackUpExport;
        private System.Windows.Forms.CheckBox chkSelect;
    }
}
