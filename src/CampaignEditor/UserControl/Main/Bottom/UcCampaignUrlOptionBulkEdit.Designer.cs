namespace CampaignEditor.UserControl.Main.Bottom {
    partial class UcCampaignUrlOptionBulkEdit {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCampaignUrlOptionBulkEdit));
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tlpLastUrlOptionEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCustomParameters = new System.Windows.Forms.Panel();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.tlpLastUrlOptionEditTable.SuspendLayout();
            this.pnlCustomParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label12, 1, 0);
            this.tlpLastUrlOptionEditTable.Controls.Add(this.label14, 1, 1);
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
            // UcCampaignUrlOptionBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpLastUrlOptionEditTable);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcCampaignUrlOptionBulkEdit";
            this.Load += new System.EventHandler(this.UcAdGroupBulkEdit_Load);
            this.tlpLastUrlOptionEditTable.ResumeLayout(false);
            this.tlpLastUrlOptionEditTable.PerformLayout();
            this.pnlCustomParameters.ResumeLayout(false);
            this.pnlCustomParameters.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tlpLastUrlOptionEditTable;
        private System.Windows.Forms.Panel pnlCustomParameters;
        private System.Windows.Forms.Button btnCustomParameters;
        private System.Windows.Forms.TextBox txtCustomParameters;
        private System.Windows.Forms.TextBox txtTrackingUrl;
    }
}
