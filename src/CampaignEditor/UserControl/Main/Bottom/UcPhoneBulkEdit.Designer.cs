namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcPhoneBulkEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPhoneBulkEdit));
            this.tlpAdOptionPhoneEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlScheduling = new System.Windows.Forms.Panel();
            this.btnScheduling = new System.Windows.Forms.Button();
            this.txtScheduling = new System.Windows.Forms.TextBox();
            this.pnlRelationAdGroupCnt = new System.Windows.Forms.Panel();
            this.relationAdGroupCount = new System.Windows.Forms.TextBox();
            this.lnkRelationAdGroup = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.txbStartDate = new System.Windows.Forms.TextBox();
            this.ucStartDate = new UcDateInput();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.txbEndDate = new System.Windows.Forms.TextBox();
            this.ucEndDate = new UcDateInput();
            this.pnlRelationCampaignCnt = new System.Windows.Forms.Panel();
            this.relationCampaignCount = new System.Windows.Forms.TextBox();
            this.lnkRelationCampaign = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.AdOptionPhone = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tlpAdOptionPhoneEditTable.SuspendLayout();
            this.pnlScheduling.SuspendLayout();
            this.pnlRelationAdGroupCnt.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlRelationCampaignCnt.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdOptionPhoneEditTable
            // 
            resources.ApplyResources(this.tlpAdOptionPhoneEditTable, "tlpAdOptionPhoneEditTable");
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlScheduling, 2, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlRelationAdGroupCnt, 2, 4);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label8, 0, 4);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label6, 0, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlStartDate, 2, 0);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlEndDate, 2, 1);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.pnlRelationCampaignCnt, 2, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label3, 0, 0);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label4, 0, 1);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label5, 0, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label9, 1, 3);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label7, 1, 2);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label17, 1, 4);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label16, 1, 1);
            this.tlpAdOptionPhoneEditTable.Controls.Add(this.label15, 1, 0);
            this.tlpAdOptionPhoneEditTable.Name = "tlpAdOptionPhoneEditTable";
            // 
            // pnlScheduling
            // 
            this.pnlScheduling.Controls.Add(this.btnScheduling);
            this.pnlScheduling.Controls.Add(this.txtScheduling);
            resources.ApplyResources(this.pnlScheduling, "pnlScheduling");
            this.pnlScheduling.Name = "pnlScheduling";
            // 
            // btnScheduling
            // 
            resources.ApplyResources(this.btnScheduling, "btnScheduling");
            this.btnScheduling.Name = "btnScheduling";
            this.btnScheduling.UseVisualStyleBackColor = true;
            this.btnScheduling.Click += new System.EventHandler(this.btnScheduling_Click);
            // 
            // txtScheduling
            // 
            resources.ApplyResources(this.txtScheduling, "txtScheduling");
            this.txtScheduling.Name = "txtScheduling";
            // 
            // pnlRelationAdGroupCnt
            // 
            this.pnlRelationAdGroupCnt.Controls.Add(this.lnkRelationAdGroup);
            this.pnlRelationAdGroupCnt.Controls.Add(this.relationAdGroupCount);
            resources.ApplyResources(this.pnlRelationAdGroupCnt, "pnlRelationAdGroupCnt");
            this.pnlRelationAdGroupCnt.Name = "pnlRelationAdGroupCnt";
            // 
            // relationAdGroupCount
            // 
            this.relationAdGroupCount.BackColor = System.Drawing.SystemColors.Window;
            this.relationAdGroupCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationAdGroupCount, "relationAdGroupCount");
            this.relationAdGroupCount.Name = "relationAdGroupCount";
            // 
            // lnkRelationAdGroup
            // 
            resources.ApplyResources(this.lnkRelationAdGroup, "lnkRelationAdGroup");
            this.lnkRelationAdGroup.Name = "lnkRelationAdGroup";
            this.lnkRelationAdGroup.TabStop = true;
            this.lnkRelationAdGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationAdGroup_LinkClicked);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.txbStartDate);
            this.pnlStartDate.Controls.Add(this.ucStartDate);
            resources.ApplyResources(this.pnlStartDate, "pnlStartDate");
            this.pnlStartDate.Name = "pnlStartDate";
            // 
            // txbStartDate
            // 
            this.txbStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbStartDate, "txbStartDate");
            this.txbStartDate.Name = "txbStartDate";
            this.txbStartDate.ReadOnly = true;
            // 
            // ucStartDate
            // 
            resources.ApplyResources(this.ucStartDate, "ucStartDate");
            this.ucStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucStartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucStartDate.Name = "ucStartDate";
            // 
            // pnlEndDate
            // 
            this.pnlEndDate.Controls.Add(this.txbEndDate);
            this.pnlEndDate.Controls.Add(this.ucEndDate);
            resources.ApplyResources(this.pnlEndDate, "pnlEndDate");
            this.pnlEndDate.Name = "pnlEndDate";
            // 
            // txbEndDate
            // 
            this.txbEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbEndDate, "txbEndDate");
            this.txbEndDate.Name = "txbEndDate";
            this.txbEndDate.ReadOnly = true;
            // 
            // ucEndDate
            // 
            resources.ApplyResources(this.ucEndDate, "ucEndDate");
            this.ucEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucEndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucEndDate.Name = "ucEndDate";
            // 
            // pnlRelationCampaignCnt
            // 
            this.pnlRelationCampaignCnt.Controls.Add(this.lnkRelationCampaign);
            this.pnlRelationCampaignCnt.Controls.Add(this.relationCampaignCount);
            resources.ApplyResources(this.pnlRelationCampaignCnt, "pnlRelationCampaignCnt");
            this.pnlRelationCampaignCnt.Name = "pnlRelationCampaignCnt";
            // 
            // relationCampaignCount
            // 
            this.relationCampaignCount.BackColor = System.Drawing.SystemColors.Window;
            this.relationCampaignCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationCampaignCount, "relationCampaignCount");
            this.relationCampaignCount.Name = "relationCampaignCount";
            // 
            // lnkRelationCampaign
            // 
            resources.ApplyResources(this.lnkRelationCampaign, "lnkRelationCampaign");
            this.lnkRelationCampaign.Name = "lnkRelationCampaign";
            this.lnkRelationCampaign.TabStop = true;
            this.lnkRelationCampaign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationCampaign_LinkClicked);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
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
            // AdOptionPhone
            // 
            resources.ApplyResources(this.AdOptionPhone, "AdOptionPhone");
            this.AdOptionPhone.Name = "AdOptionPhone";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            this.pnlEntityHeader.Controls.Add(this.AdOptionPhone);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.label33, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.label34, 1, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // UcPhoneBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpAdOptionPhoneEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcPhoneBulkEdit";
            this.tlpAdOptionPhoneEditTable.ResumeLayout(false);
            this.tlpAdOptionPhoneEditTable.PerformLayout();
            this.pnlScheduling.ResumeLayout(false);
            this.pnlScheduling.PerformLayout();
            this.pnlRelationAdGroupCnt.ResumeLayout(false);
            this.pnlRelationAdGroupCnt.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlRelationCampaignCnt.ResumeLayout(false);
            this.pnlRelationCampaignCnt.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpAdOptionPhoneEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox AdOptionPhone;
        private System.Windows.Forms.Panel pnlRelationCampaignCnt;
        private System.Windows.Forms.TextBox relationCampaignCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.TextBox txbStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private System.Windows.Forms.TextBox txbEndDate;
        private UcDateInput ucStartDate;
        private UcDateInput ucEndDate;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel pnlRelationAdGroupCnt;
        private System.Windows.Forms.TextBox relationAdGroupCount;
        private System.Windows.Forms.LinkLabel lnkRelationAdGroup;
        private System.Windows.Forms.LinkLabel lnkRelationCampaign;
        private System.Windows.Forms.Panel pnlScheduling;
        private System.Windows.Forms.Button btnScheduling;
        private System.Windows.Forms.TextBox txtScheduling;
    }
}
