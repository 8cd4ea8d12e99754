using System.ComponentModel;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    ///   Usercontrol URL option edit panel.
    /// </summary>
    partial class UcAdsUrlOptionBulkEdit
    {
        #region Constructor

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を
        ///  指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor

        #region Designer

        private IContainer components;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private TableLayoutPanel tlpEntityLabel;
        private Label label24;
        private Label label25;
        private RadioButton rdoLinkUrl;
        private RadioButton rdoLastUrl;
        private Label label16;
        private Label label15;
        private Label label5;
        private Label label4;
        private Panel pnlCustomParameters;
        private Button btnCustomParameters;
        private TextBox txtCustomParameters;
        private TextBox txtTrackingUrl;
        private TableLayoutPanel tlpLastUrlOptionEditTable;

        /// <summary>
        /// コンポーネント デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcAdsUrlOptionBulkEdit));
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.rdoLinkUrl = new RadioButton();
            this.rdoLastUrl = new RadioButton();
            this.tlpEntityLabel = new TableLayoutPanel();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.tlpLastUrlOptionEditTable = new TableLayoutPanel();
            this.pnlCustomParameters = new Panel();
            this.btnCustomParameters = new Button();
            this.txtCustomParameters = new TextBox();
            this.txtTrackingUrl = new TextBox();

            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.tlpLastUrlOptionEditTable.SuspendLayout();
            this.pnlCustomParameters.SuspendLayout();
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
            this.rdoLinkUrl.CheckedChanged +=new System.EventHandler(this.rdoLinkUrl_CheckedChanged);
            // 
            // rdoLastUrl
            // 
            resources.ApplyResources(this.rdoLastUrl, "rdoLastUrl");
            this.rdoLastUrl.Name = "rdoLastUrl";
            this.rdoLastUrl.TabStop = true;
            this.rdoLastUrl.UseVisualStyleBackColor = true;
            this.rdoLastUrl.CheckedChanged +=new System.EventHandler(this.rdoLastUrl_CheckedChanged);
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
            // UcAdsUrlOptionBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpLastUrlOptionEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcAdsUrlOptionBulkEdit";
            this.Load += new System.EventHandler(this.UcAdGroupBulkEdit_Load);
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.tlpLastUrlOptionEditTable.ResumeLayout(false);
            this.tlpLastUrlOptionEditTable.PerformLayout();
            this.pnlCustomParameters.ResumeLayout(false);
            this.pnlCustomParameters.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
