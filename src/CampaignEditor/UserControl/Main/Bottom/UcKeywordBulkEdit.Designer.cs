namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcKeywordBulkEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcKeywordBulkEdit));
            this.tlpAdEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.txtLastLinkURLSH = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlLastLinkURL = new System.Windows.Forms.Panel();
            this.txtLastLinkURL = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txbUserStatus = new System.Windows.Forms.TextBox();
            this.cmbUserStatus = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txbMatchType = new System.Windows.Forms.TextBox();
            this.cmbMatchType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericMaxCpc = new UcNumericTextBox();
            this.txbDestinationUrl = new System.Windows.Forms.TextBox();
            this.txbText = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpAdEditTable.SuspendLayout();
            this.pnlLastLinkURL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdEditTable
            // 
            resources.ApplyResources(this.tlpAdEditTable, "tlpAdEditTable");
            this.tlpAdEditTable.Controls.Add(this.txtLastLinkURLSH, 2, 5);
            this.tlpAdEditTable.Controls.Add(this.label14, 1, 5);
            this.tlpAdEditTable.Controls.Add(this.label10, 0, 5);
            this.tlpAdEditTable.Controls.Add(this.pnlLastLinkURL, 2, 4);
            this.tlpAdEditTable.Controls.Add(this.label12, 1, 4);
            this.tlpAdEditTable.Controls.Add(this.label6, 0, 4);
            this.tlpAdEditTable.Controls.Add(this.label1, 0, 0);
            this.tlpAdEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpAdEditTable.Controls.Add(this.label7, 1, 1);
            this.tlpAdEditTable.Controls.Add(this.label8, 1, 2);
            this.tlpAdEditTable.Controls.Add(this.label9, 1, 3);
            this.tlpAdEditTable.Controls.Add(this.panel1, 2, 0);
            this.tlpAdEditTable.Controls.Add(this.panel2, 2, 1);
            this.tlpAdEditTable.Controls.Add(this.label2, 1, 0);
            this.tlpAdEditTable.Controls.Add(this.label5, 0, 2);
            this.tlpAdEditTable.Controls.Add(this.label4, 0, 3);
            this.tlpAdEditTable.Controls.Add(this.numericMaxCpc, 2, 2);
            this.tlpAdEditTable.Controls.Add(this.txbDestinationUrl, 2, 3);
            this.tlpAdEditTable.Name = "tlpAdEditTable";
            // 
            // txtLastLinkURLSH
            // 
            resources.ApplyResources(this.txtLastLinkURLSH, "txtLastLinkURLSH");
            this.txtLastLinkURLSH.Name = "txtLastLinkURLSH";
            this.txtLastLinkURLSH.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // pnlLastLinkURL
            // 
            this.pnlLastLinkURL.Controls.Add(this.txtLastLinkURL);
            resources.ApplyResources(this.pnlLastLinkURL, "pnlLastLinkURL");
            this.pnlLastLinkURL.Name = "pnlLastLinkURL";
            // 
            // txtLastLinkURL
            // 
            resources.ApplyResources(this.txtLastLinkURL, "txtLastLinkURL");
            this.txtLastLinkURL.Name = "txtLastLinkURL";
            this.txtLastLinkURL.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txbUserStatus);
            this.panel1.Controls.Add(this.cmbUserStatus);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txbUserStatus
            // 
            this.txbUserStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbUserStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbUserStatus, "txbUserStatus");
            this.txbUserStatus.Name = "txbUserStatus";
            this.txbUserStatus.ReadOnly = true;
            this.txbUserStatus.TabStop = false;
            // 
            // cmbUserStatus
            // 
            resources.ApplyResources(this.cmbUserStatus, "cmbUserStatus");
            this.cmbUserStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUserStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserStatus.FormattingEnabled = true;
            this.cmbUserStatus.Name = "cmbUserStatus";
            this.cmbUserStatus.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txbMatchType);
            this.panel2.Controls.Add(this.cmbMatchType);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // txbMatchType
            // 
            this.txbMatchType.BackColor = System.Drawing.SystemColors.Window;
            this.txbMatchType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbMatchType, "txbMatchType");
            this.txbMatchType.Name = "txbMatchType";
            this.txbMatchType.ReadOnly = true;
            // 
            // cmbMatchType
            // 
            resources.ApplyResources(this.cmbMatchType, "cmbMatchType");
            this.cmbMatchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchType.FormattingEnabled = true;
            this.cmbMatchType.Name = "cmbMatchType";
            this.cmbMatchType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // numericMaxCpc
            // 
            resources.ApplyResources(this.numericMaxCpc, "numericMaxCpc");
            this.numericMaxCpc.InputNegativeNumber = false;
            this.numericMaxCpc.Name = "numericMaxCpc";
            this.numericMaxCpc.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // txbDestinationUrl
            // 
            resources.ApplyResources(this.txbDestinationUrl, "txbDestinationUrl");
            this.txbDestinationUrl.Name = "txbDestinationUrl";
            this.txbDestinationUrl.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // txbText
            // 
            resources.ApplyResources(this.txbText, "txbText");
            this.txbText.Name = "txbText";
            this.txbText.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.txbText);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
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
            // UcKeywordBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpAdEditTable);
            this.MinimumSize = new System.Drawing.Size(305, 0);
            this.Name = "UcKeywordBulkEdit";
            this.Load += new System.EventHandler(this.UcKeywordBulkEdit_Load);
            this.tlpAdEditTable.ResumeLayout(false);
            this.tlpAdEditTable.PerformLayout();
            this.pnlLastLinkURL.ResumeLayout(false);
            this.pnlLastLinkURL.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAdEditTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbText;
        private System.Windows.Forms.TextBox txbDestinationUrl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txbUserStatus;
        private System.Windows.Forms.ComboBox cmbUserStatus;
        private System.Windows.Forms.TextBox txbMatchType;
        private System.Windows.Forms.ComboBox cmbMatchType;
        private UcNumericTextBox numericMaxCpc;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlLastLinkURL;
        private System.Windows.Forms.TextBox txtLastLinkURL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtLastLinkURLSH;
    }
}
