namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcKeywordUrlOptionBulkEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcKeywordUrlOptionBulkEdit));
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.rdoLinkUrl = new System.Windows.Forms.RadioButton();
            this.rdoLastUrl = new System.Windows.Forms.RadioButton();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tlpLastUrlOptionEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCustomParameters = new System.Windows.Forms.Panel();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.tlpUrlOptionEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtLinkURL = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.tlpLastUrlOptionEditTable.SuspendLayout();
            this.pnlCustomParameters.SuspendLayout();
            this.tlpUrlOptionEditTable.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.rdoLinkUrl);
            this.pnlEntityHeader.Controls.Add(this.rdoLastUrl);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // rdoLinkUrl
            // 
            resources.ApplyResources(this.rdoLinkUrl, "rdoLinkUrl");
            this.rdoLinkUrl.Name = "rdoLinkUrl";
            this.rdoLinkUrl.TabStop = true;
            this.rdoLinkUrl.UseVisualStyleBackColor = true;
            this.rdoLinkUrl.CheckedChanged += new System.EventHandler(this.rdoLinkUrl_CheckedChanged);
            // 
            // rdoLastUrl
            // 
            resources.ApplyResources(this.rdoLastUrl, "rdoLastUrl");
            this.rdoLastUrl.Name = "rdoLastUrl";
            this.rdoLastUrl.TabStop = true;
            this.rdoLastUrl.UseVisualStyleBackColor = true;
            this.rdoLastUrl.CheckedChanged += new System.EventHandler(this.rdoLastUrl_CheckedChanged);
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
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tlpLastUrlOptionEditTable
            // 
            resources.ApplyResources(this.tlpLastUrlOptionEditTable, "tlpLastUrlOptionEditTable");
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label4, 0, 1);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label5, 0, 0);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label15, 1, 0);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label16, 1, 1);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.pnlCustomParameters, 2, 1);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.txtTrackingUrl, 2, 0);
            this.tlpLastUrlOptionEditTable.Name = "tlpLastUrlOptionEditTable";
            // 
            // pnlCustomParameters
            // 
            resources.ApplyResources(this.pnlCustomParameters, "pnlCustomParameters");
            this.pnlCustomParameters.Controls.Add(this.btnCustomParameters);
            this.pnlCustomParameters.Controls.Add(this.txtCustomParameters);
            this.pnlCustomParameters.Name = "pnlCustomParameters";
            // 
            // btnCustomParameters
            // 
            resources.ApplyResources(this.btnCustomParameters, "btnCustomParameters");
            this.btnCustomParameters.Name = "btnCustomParameters";
            this.btnCustomParameters.UseVisualStyleBackColor = true;
            this.btnCustomParameters.Click += new System.EventHandler(this.btnCustomParameters_Click);
            // 
            // txtCustomParameters
            // 
            resources.ApplyResources(this.txtCustomParameters, "txtCustomParameters");
            this.txtCustomParameters.Name = "txtCustomParameters";
            this.txtCustomParameters.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // txtTrackingUrl
            // 
            resources.ApplyResources(this.txtTrackingUrl, "txtTrackingUrl");
            this.txtTrackingUrl.Name = "txtTrackingUrl";
            this.txtTrackingUrl.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // tlpUrlOptionEditTable
            // 
            resources.ApplyResources(this.tlpUrlOptionEditTable, "tlpUrlOptionEditTable");
            this.tlpUrlOptionEditTable.Controls.Add(this.panel1, 2, 0);
            this.tlpUrlOptionEditTable.Controls.Add(this.label9, 1, 0);
            this.tlpUrlOptionEditTable.Controls.Add(this.label1, 0, 0);
            this.tlpUrlOptionEditTable.Name = "tlpUrlOptionEditTable";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtLinkURL);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txtLinkURL
            // 
            resources.ApplyResources(this.txtLinkURL, "txtLinkURL");
            this.txtLinkURL.Name = "txtLinkURL";
            this.txtLinkURL.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // UcKeywordUrlOptionBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpUrlOptionEditTable);
            this.Controls.Add(this.tlpLastUrlOptionEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcKeywordUrlOptionBulkEdit";
            this.Load += new System.EventHandler(this.UcAdGroupBulkEdit_Load);
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.tlpLastUrlOptionEditTable.ResumeLayout(false);
            this.tlpLastUrlOptionEditTable.PerformLayout();
            this.pnlCustomParameters.ResumeLayout(false);
            this.pnlCustomParameters.PerformLayout();
            this.tlpUrlOptionEditTable.ResumeLayout(false);
            this.tlpUrlOptionEditTable.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.RadioButton rdoLinkUrl;
        private System.Windows.Forms.RadioButton rdoLastUrl;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tlpLastUrlOptionEditTable;
        private System.Windows.Forms.Panel pnlCustomParameters;
        private System.Windows.Forms.Button btnCustomParameters;
        private System.Windows.Forms.TextBox txtCustomParameters;
        private System.Windows.Forms.TableLayoutPanel tlpUrlOptionEditTable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTrackingUrl;
        private System.Windows.Forms.TextBox txtLinkURL;
    }
}
