namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcAccountSharedBulkEdit
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>デザイナー サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAccountSharedBulkEdit));
            this.tlpAccountSharedEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlListingKeywordCount = new System.Windows.Forms.Panel();
            this.lnkListingKeyword = new System.Windows.Forms.LinkLabel();
            this.txbListingKeywordCount = new System.Windows.Forms.TextBox();
            this.pnlTargetCampaignCount = new System.Windows.Forms.Panel();
            this.lnkTargetCampaign = new System.Windows.Forms.LinkLabel();
            this.txbTargetCampaignCount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSharedListName = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpAccountSharedEditTable.SuspendLayout();
            this.pnlListingKeywordCount.SuspendLayout();
            this.pnlTargetCampaignCount.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAccountSharedEditTable
            // 
            resources.ApplyResources(this.tlpAccountSharedEditTable, "tlpAccountSharedEditTable");
            this.tlpAccountSharedEditTable.Controls.Add(this.pnlListingKeywordCount, 2, 0);
            this.tlpAccountSharedEditTable.Controls.Add(this.pnlTargetCampaignCount, 2, 1);
            this.tlpAccountSharedEditTable.Controls.Add(this.label7, 1, 1);
            this.tlpAccountSharedEditTable.Controls.Add(this.label2, 1, 0);
            this.tlpAccountSharedEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpAccountSharedEditTable.Controls.Add(this.label5, 0, 0);
            this.tlpAccountSharedEditTable.Name = "tlpAccountSharedEditTable";
            // 
            // pnlListingKeywordCount
            // 
            resources.ApplyResources(this.pnlListingKeywordCount, "pnlListingKeywordCount");
            this.pnlListingKeywordCount.Controls.Add(this.lnkListingKeyword);
            this.pnlListingKeywordCount.Controls.Add(this.txbListingKeywordCount);
            this.pnlListingKeywordCount.Name = "pnlListingKeywordCount";
            // 
            // lnkListingKeyword
            // 
            resources.ApplyResources(this.lnkListingKeyword, "lnkListingKeyword");
            this.lnkListingKeyword.Name = "lnkListingKeyword";
            this.lnkListingKeyword.TabStop = true;
            this.lnkListingKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkListingKeyword_LinkClicked);
            // 
            // txbListingKeywordCount
            // 
            this.txbListingKeywordCount.BackColor = System.Drawing.SystemColors.Window;
            this.txbListingKeywordCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbListingKeywordCount, "txbListingKeywordCount");
            this.txbListingKeywordCount.Name = "txbListingKeywordCount";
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtSharedListName
            // 
            resources.ApplyResources(this.txtSharedListName, "txtSharedListName");
            this.txtSharedListName.Name = "txtSharedListName";
            this.txtSharedListName.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.txtSharedListName);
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
            // UcAccountSharedBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpAccountSharedEditTable);
            this.MinimumSize = new System.Drawing.Size(305, 0);
            this.Name = "UcAccountSharedBulkEdit";
            this.Load += new System.EventHandler(this.UcAccountSharedBulkEdit_Load);
            this.tlpAccountSharedEditTable.ResumeLayout(false);
            this.tlpAccountSharedEditTable.PerformLayout();
            this.pnlListingKeywordCount.ResumeLayout(false);
            this.pnlListingKeywordCount.PerformLayout();
            this.pnlTargetCampaignCount.ResumeLayout(false);
            this.pnlTargetCampaignCount.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAccountSharedEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSharedListName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlTargetCampaignCount;
        private System.Windows.Forms.LinkLabel lnkTargetCampaign;
        private System.Windows.Forms.TextBox txbTargetCampaignCount;
        private System.Windows.Forms.Panel pnlListingKeywordCount;
        private System.Windows.Forms.LinkLabel lnkListingKeyword;
        private System.Windows.Forms.TextBox txbListingKeywordCount;
    }
}
