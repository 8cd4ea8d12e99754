namespace CampaignEditor.UserControl.Main.Bottom {
    partial class UcCampaignSharedSetBulkEdit {
        /// <summary> 必要なデザイナー変数です。 </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 使用中のリソースをすべてクリーンアップします。 </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCampaignSharedSetBulkEdit));
            this.tlpAdEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.txbListKeywordSample = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.lnkListingKeyword = new System.Windows.Forms.LinkLabel();
            this.pnlSharedListName = new System.Windows.Forms.Panel();
            this.txbSharedListName = new System.Windows.Forms.TextBox();
            this.cmbSharedListName = new System.Windows.Forms.ComboBox();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpAdEditTable.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.pnlSharedListName.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdEditTable
            // 
            resources.ApplyResources(this.tlpAdEditTable, "tlpAdEditTable");
            this.tlpAdEditTable.Controls.Add(this.txbListKeywordSample, 2, 0);
            this.tlpAdEditTable.Controls.Add(this.label3, 0, 0);
            this.tlpAdEditTable.Controls.Add(this.label8, 1, 0);
            this.tlpAdEditTable.Name = "tlpAdEditTable";
            // 
            // txbListKeywordSample
            // 
            resources.ApplyResources(this.txbListKeywordSample, "txbListKeywordSample");
            this.txbListKeywordSample.Name = "txbListKeywordSample";
            this.txbListKeywordSample.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.lnkListingKeyword);
            this.pnlEntityHeader.Controls.Add(this.pnlSharedListName);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // lnkListingKeyword
            // 
            resources.ApplyResources(this.lnkListingKeyword, "lnkListingKeyword");
            this.lnkListingKeyword.Name = "lnkListingKeyword";
            this.lnkListingKeyword.TabStop = true;
            this.lnkListingKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkListingKeyword_LinkClicked);
            // 
            // pnlSharedListName
            // 
            resources.ApplyResources(this.pnlSharedListName, "pnlSharedListName");
            this.pnlSharedListName.Controls.Add(this.txbSharedListName);
            this.pnlSharedListName.Controls.Add(this.cmbSharedListName);
            this.pnlSharedListName.Name = "pnlSharedListName";
            // 
            // txbSharedListName
            // 
            this.txbSharedListName.BackColor = System.Drawing.SystemColors.Window;
            this.txbSharedListName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbSharedListName, "txbSharedListName");
            this.txbSharedListName.Name = "txbSharedListName";
            this.txbSharedListName.ReadOnly = true;
            // 
            // cmbSharedListName
            // 
            resources.ApplyResources(this.cmbSharedListName, "cmbSharedListName");
            this.cmbSharedListName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSharedListName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSharedListName.FormattingEnabled = true;
            this.cmbSharedListName.Name = "cmbSharedListName";
            this.cmbSharedListName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            this.cmbSharedListName.SelectedIndexChanged += new System.EventHandler(this.cmbSharedListName_SelectedIndexChanged);
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.label24, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.label25, 1, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // UcCampaignSharedSetBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpAdEditTable);
            this.MinimumSize = new System.Drawing.Size(305, 0);
            this.Name = "UcCampaignSharedSetBulkEdit";
            this.Load += new System.EventHandler(this.UcCampaignSharedSetBulkEdit_Load);
            this.tlpAdEditTable.ResumeLayout(false);
            this.tlpAdEditTable.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.pnlSharedListName.ResumeLayout(false);
            this.pnlSharedListName.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpAdEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlSharedListName;
        private System.Windows.Forms.TextBox txbSharedListName;
        private System.Windows.Forms.ComboBox cmbSharedListName;
        private System.Windows.Forms.LinkLabel lnkListingKeyword;
        private System.Windows.Forms.TextBox txbListKeywordSample;
    }
}
