namespace CampaignEditor.UserControl
{
    partial class UcCalloutTextTab_GridView
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridCalloutText;
        private System.Windows.Forms.BindingSource CalloutTextTabViewDataTableBindingSource;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCalloutTextTab_GridView));
            this.gridCalloutText = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.CalloutTextTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalloutText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalloutTextTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCalloutText
            // 
            this.gridCalloutText.ColumnInfo = resources.GetString("gridCalloutText.ColumnInfo");
            this.gridCalloutText.DataSource = this.CalloutTextTabViewDataTableBindingSource;
            this.gridCalloutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCalloutText.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridCalloutText.Location = new System.Drawing.Point(0, 0);
            this.gridCalloutText.Name = "gridCalloutText";
            this.gridCalloutText.Rows.Count = 1;
            this.gridCalloutText.Rows.DefaultSize = 24;
            this.gridCalloutText.Size = new System.Drawing.Size(700, 400);
            this.gridCalloutText.StyleInfo = resources.GetString("gridCalloutText.StyleInfo");
            this.gridCalloutText.TabIndex = 1;
            this.gridCalloutText.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridCalloutText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridCalloutText_MouseDown);
            // 
            // CalloutTextTabViewDataTableBindingSource
            // 
            this.CalloutTextTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.CalloutTextTabViewDataTable);
            // 
            // UcCalloutTextTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCalloutText);
            this.Name = "UcCalloutTextTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridCalloutText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalloutText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalloutTextTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
