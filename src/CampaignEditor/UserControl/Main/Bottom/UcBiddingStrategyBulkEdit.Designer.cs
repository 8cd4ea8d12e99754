namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcBiddingStrategyBulkEdit
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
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
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcBiddingStrategyBulkEdit));
            this.tlpBiddingStrategyEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTargetAdGroupCount = new System.Windows.Forms.Panel();
            this.lnkTargetAdGroup = new System.Windows.Forms.LinkLabel();
            this.txbTargetAdGroupCount = new System.Windows.Forms.TextBox();
            this.pnlTargetCampaignCount = new System.Windows.Forms.Panel();
            this.lnkTargetCampaign = new System.Windows.Forms.LinkLabel();
            this.txbTargetCampaignCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txbBiddingStrategyType = new System.Windows.Forms.TextBox();
            this.cmbBiddingStrategyType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txbBiddingStrategyName = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpBiddingStrategyEditTable.SuspendLayout();
            this.pnlTargetAdGroupCount.SuspendLayout();
            this.pnlTargetCampaignCount.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBiddingStrategyEditTable
            // 
            resources.ApplyResources(this.tlpBiddingStrategyEditTable, "tlpBiddingStrategyEditTable");
            this.tlpBiddingStrategyEditTable.Controls.Add(this.pnlTargetAdGroupCount, 2, 2);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.pnlTargetCampaignCount, 2, 1);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label1, 0, 0);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label7, 1, 1);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label8, 1, 2);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.panel1, 2, 0);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label2, 1, 0);
            this.tlpBiddingStrategyEditTable.Controls.Add(this.label5, 0, 2);
            this.tlpBiddingStrategyEditTable.Name = "tlpBiddingStrategyEditTable";
            // 
            // pnlTargetAdGroupCount
            // 
            resources.ApplyResources(this.pnlTargetAdGroupCount, "pnlTargetAdGroupCount");
            this.pnlTargetAdGroupCount.Controls.Add(this.lnkTargetAdGroup);
            this.pnlTargetAdGroupCount.Controls.Add(this.txbTargetAdGroupCount);
            this.pnlTargetAdGroupCount.Name = "pnlTargetAdGroupCount";
            // 
            // lnkTargetAdGroup
            // 
            resources.ApplyResources(this.lnkTargetAdGroup, "lnkTargetAdGroup");
            this.lnkTargetAdGroup.Name = "lnkTargetAdGroup";
            this.lnkTargetAdGroup.TabStop = true;
            this.lnkTargetAdGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTargetAdGroup_LinkClicked);
            // 
            // txbTargetAdGroupCount
            // 
            this.txbTargetAdGroupCount.BackColor = System.Drawing.SystemColors.Window;
            this.txbTargetAdGroupCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbTargetAdGroupCount, "txbTargetAdGroupCount");
            this.txbTargetAdGroupCount.Name = "txbTargetAdGroupCount";
            // 
            // pnlTargetCampaignCount
            // 
            resources.ApplyResources(this.pnlTargetCampaignCount, "pnlTargetCampaignCount");
            this.pnlTargetCampaignCount.Controls.Add(this.lnkTargetCampaign);
            this.pnlTargetCampaignCount.Controls.Add(this.txbTargetCampaignCount);
            this.pnlTargetCampaignCount.Name = "pnlTargetCampaignCount";
            // 
            // lnkTargetCampaign
            // 
            resources.ApplyResources(this.lnkTargetCampaign, "lnkTargetCampaign");
            this.lnkTargetCampaign.Name = "lnkTargetCampaign";
            this.lnkTargetCampaign.TabStop = true;
            this.lnkTargetCampaign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTargetCampaign_LinkClicked);
            // 
            // txbTargetCampaignCount
            // 
            this.txbTargetCampaignCount.BackColor = System.Drawing.SystemColors.Window;
            this.txbTargetCampaignCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbTargetCampaignCount, "txbTargetCampaignCount");
            this.txbTargetCampaignCount.Name = "txbTargetCampaignCount";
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
            // panel1
            // 
            this.panel1.Controls.Add(this.txbBiddingStrategyType);
            this.panel1.Controls.Add(this.cmbBiddingStrategyType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txbBiddingStrategyType
            // 
            this.txbBiddingStrategyType.BackColor = System.Drawing.SystemColors.Window;
            this.txbBiddingStrategyType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbBiddingStrategyType, "txbBiddingStrategyType");
            this.txbBiddingStrategyType.Name = "txbBiddingStrategyType";
            this.txbBiddingStrategyType.ReadOnly = true;
            this.txbBiddingStrategyType.TabStop = false;
            // 
            // cmbBiddingStrategyType
            // 
            resources.ApplyResources(this.cmbBiddingStrategyType, "cmbBiddingStrategyType");
            this.cmbBiddingStrategyType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbBiddingStrategyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBiddingStrategyType.FormattingEnabled = true;
            this.cmbBiddingStrategyType.Name = "cmbBiddingStrategyType";
            this.cmbBiddingStrategyType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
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
            // txbBiddingStrategyName
            // 
            resources.ApplyResources(this.txbBiddingStrategyName, "txbBiddingStrategyName");
            this.txbBiddingStrategyName.Name = "txbBiddingStrategyName";
            this.txbBiddingStrategyName.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.txbBiddingStrategyName);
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
            // UcBiddingStrategyBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpBiddingStrategyEditTable);
            this.MinimumSize = new System.Drawing.Size(305, 0);
            this.Name = "UcBiddingStrategyBulkEdit";
            this.Load += new System.EventHandler(this.UcBiddingStrategyBulkEdit_Load);
            this.tlpBiddingStrategyEditTable.ResumeLayout(false);
            this.tlpBiddingStrategyEditTable.PerformLayout();
            this.pnlTargetAdGroupCount.ResumeLayout(false);
            this.pnlTargetAdGroupCount.PerformLayout();
            this.pnlTargetCampaignCount.ResumeLayout(false);
            this.pnlTargetCampaignCount.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpBiddingStrategyEditTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbBiddingStrategyName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txbBiddingStrategyType;
        private System.Windows.Forms.ComboBox cmbBiddingStrategyType;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlTargetCampaignCount;
        private System.Windows.Forms.LinkLabel lnkTargetCampaign;
        private System.Windows.Forms.TextBox txbTargetCampaignCount;
        private System.Windows.Forms.Panel pnlTargetAdGroupCount;
        private System.Windows.Forms.LinkLabel lnkTargetAdGroup;
        private System.Windows.Forms.TextBox txbTargetAdGroupCount;
    }
}
