namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcAdGroupBulkEdit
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAdGroupBulkEdit));
            this.tlpAdEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAdServingOptimizationStatus = new System.Windows.Forms.Panel();
            this.txbAdServingOptimizationStatus = new System.Windows.Forms.TextBox();
            this.cmbAdServingOptimizationStatus = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.desktopBidMultiplier = new UcNumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tabletBidMultiplier = new UcNumericTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pnlBiddingStrategyType = new System.Windows.Forms.Panel();
            this.txbbiddingStrategyType = new System.Windows.Forms.TextBox();
            this.biddingStrategyType = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.pnlBiddingStrategyName = new System.Windows.Forms.Panel();
            this.txbBiddingStrategyName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlUserStatus = new System.Windows.Forms.Panel();
            this.txbUserStatus = new System.Windows.Forms.TextBox();
            this.cmbUserStatus = new System.Windows.Forms.ComboBox();
            this.keywordMaxCpc = new UcNumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.bidMultiplier = new UcNumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlTargetAll = new System.Windows.Forms.Panel();
            this.txbTargetAll = new System.Windows.Forms.TextBox();
            this.cmbTargetAll = new System.Windows.Forms.ComboBox();
            this.negativeKeyword = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txbAdGroupCalloutText = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.adOptionTelNo = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.adOptionQuickLink = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txbAdGroupTargeting = new System.Windows.Forms.TextBox();
            this.lblTargetAll = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.adGroupName = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpAdEditTable.SuspendLayout();
            this.pnlAdServingOptimizationStatus.SuspendLayout();
            this.pnlBiddingStrategyType.SuspendLayout();
            this.pnlBiddingStrategyName.SuspendLayout();
            this.pnlUserStatus.SuspendLayout();
            this.pnlTargetAll.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdEditTable
            // 
            resources.ApplyResources(this.tlpAdEditTable, "tlpAdEditTable");
            this.tlpAdEditTable.Controls.Add(this.pnlAdServingOptimizationStatus, 2, 7);
            this.tlpAdEditTable.Controls.Add(this.label23, 1, 7);
            this.tlpAdEditTable.Controls.Add(this.label21, 0, 7);
            this.tlpAdEditTable.Controls.Add(this.desktopBidMultiplier, 2, 4);
            this.tlpAdEditTable.Controls.Add(this.label17, 1, 4);
            this.tlpAdEditTable.Controls.Add(this.label45, 0, 4);
            this.tlpAdEditTable.Controls.Add(this.tabletBidMultiplier, 2, 3);
            this.tlpAdEditTable.Controls.Add(this.label46, 1, 3);
            this.tlpAdEditTable.Controls.Add(this.label44, 0, 3);
            this.tlpAdEditTable.Controls.Add(this.pnlBiddingStrategyType, 2, 5);
            this.tlpAdEditTable.Controls.Add(this.label40, 1, 6);
            this.tlpAdEditTable.Controls.Add(this.label39, 0, 6);
            this.tlpAdEditTable.Controls.Add(this.pnlBiddingStrategyName, 2, 6);
            this.tlpAdEditTable.Controls.Add(this.label9, 0, 13);
            this.tlpAdEditTable.Controls.Add(this.pnlUserStatus, 2, 0);
            this.tlpAdEditTable.Controls.Add(this.keywordMaxCpc, 2, 1);
            this.tlpAdEditTable.Controls.Add(this.label2, 0, 0);
            this.tlpAdEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpAdEditTable.Controls.Add(this.label4, 0, 5);
            this.tlpAdEditTable.Controls.Add(this.label5, 0, 2);
            this.tlpAdEditTable.Controls.Add(this.label12, 1, 0);
            this.tlpAdEditTable.Controls.Add(this.label14, 1, 1);
            this.tlpAdEditTable.Controls.Add(this.label15, 1, 2);
            this.tlpAdEditTable.Controls.Add(this.label16, 1, 5);
            this.tlpAdEditTable.Controls.Add(this.bidMultiplier, 2, 2);
            this.tlpAdEditTable.Controls.Add(this.label7, 1, 13);
            this.tlpAdEditTable.Controls.Add(this.pnlTargetAll, 2, 8);
            this.tlpAdEditTable.Controls.Add(this.negativeKeyword, 2, 13);
            this.tlpAdEditTable.Controls.Add(this.label57, 0, 12);
            this.tlpAdEditTable.Controls.Add(this.label11, 1, 12);
            this.tlpAdEditTable.Controls.Add(this.txbAdGroupCalloutText, 2, 12);
            this.tlpAdEditTable.Controls.Add(this.label8, 0, 11);
            this.tlpAdEditTable.Controls.Add(this.label6, 1, 11);
            this.tlpAdEditTable.Controls.Add(this.adOptionTelNo, 2, 11);
            this.tlpAdEditTable.Controls.Add(this.label37, 0, 10);
            this.tlpAdEditTable.Controls.Add(this.label1, 1, 10);
            this.tlpAdEditTable.Controls.Add(this.adOptionQuickLink, 2, 10);
            this.tlpAdEditTable.Controls.Add(this.label56, 0, 9);
            this.tlpAdEditTable.Controls.Add(this.label10, 1, 9);
            this.tlpAdEditTable.Controls.Add(this.txbAdGroupTargeting, 2, 9);
            this.tlpAdEditTable.Controls.Add(this.lblTargetAll, 0, 8);
            this.tlpAdEditTable.Controls.Add(this.label13, 1, 8);
            this.tlpAdEditTable.Name = "tlpAdEditTable";
            // 
            // pnlAdServingOptimizationStatus
            // 
            this.pnlAdServingOptimizationStatus.Controls.Add(this.txbAdServingOptimizationStatus);
            this.pnlAdServingOptimizationStatus.Controls.Add(this.cmbAdServingOptimizationStatus);
            resources.ApplyResources(this.pnlAdServingOptimizationStatus, "pnlAdServingOptimizationStatus");
            this.pnlAdServingOptimizationStatus.Name = "pnlAdServingOptimizationStatus";
            // 
            // txbAdServingOptimizationStatus
            // 
            this.txbAdServingOptimizationStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbAdServingOptimizationStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbAdServingOptimizationStatus, "txbAdServingOptimizationStatus");
            this.txbAdServingOptimizationStatus.Name = "txbAdServingOptimizationStatus";
            this.txbAdServingOptimizationStatus.ReadOnly = true;
            this.txbAdServingOptimizationStatus.TabStop = false;
            // 
            // cmbAdServingOptimizationStatus
            // 
            resources.ApplyResources(this.cmbAdServingOptimizationStatus, "cmbAdServingOptimizationStatus");
            this.cmbAdServingOptimizationStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbAdServingOptimizationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdServingOptimizationStatus.Name = "cmbAdServingOptimizationStatus";
            this.cmbAdServingOptimizationStatus.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // desktopBidMultiplier
            // 
            resources.ApplyResources(this.desktopBidMultiplier, "desktopBidMultiplier");
            this.desktopBidMultiplier.InputNegativeNumber = true;
            this.desktopBidMultiplier.Name = "desktopBidMultiplier";
            this.desktopBidMultiplier.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tabletBidMultiplier
            // 
            resources.ApplyResources(this.tabletBidMultiplier, "tabletBidMultiplier");
            this.tabletBidMultiplier.InputNegativeNumber = true;
            this.tabletBidMultiplier.Name = "tabletBidMultiplier";
            this.tabletBidMultiplier.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // pnlBiddingStrategyType
            // 
            this.pnlBiddingStrategyType.Controls.Add(this.txbbiddingStrategyType);
            this.pnlBiddingStrategyType.Controls.Add(this.biddingStrategyType);
            resources.ApplyResources(this.pnlBiddingStrategyType, "pnlBiddingStrategyType");
            this.pnlBiddingStrategyType.Name = "pnlBiddingStrategyType";
            // 
            // txbbiddingStrategyType
            // 
            this.txbbiddingStrategyType.BackColor = System.Drawing.SystemColors.Window;
            this.txbbiddingStrategyType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbbiddingStrategyType, "txbbiddingStrategyType");
            this.txbbiddingStrategyType.Name = "txbbiddingStrategyType";
            this.txbbiddingStrategyType.ReadOnly = true;
            // 
            // biddingStrategyType
            // 
            resources.ApplyResources(this.biddingStrategyType, "biddingStrategyType");
            this.biddingStrategyType.Name = "biddingStrategyType";
            this.biddingStrategyType.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // pnlBiddingStrategyName
            // 
            this.pnlBiddingStrategyName.Controls.Add(this.txbBiddingStrategyName);
            resources.ApplyResources(this.pnlBiddingStrategyName, "pnlBiddingStrategyName");
            this.pnlBiddingStrategyName.Name = "pnlBiddingStrategyName";
            // 
            // txbBiddingStrategyName
            // 
            this.txbBiddingStrategyName.BackColor = System.Drawing.SystemColors.Window;
            this.txbBiddingStrategyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbBiddingStrategyName, "txbBiddingStrategyName");
            this.txbBiddingStrategyName.Name = "txbBiddingStrategyName";
            this.txbBiddingStrategyName.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pnlUserStatus
            // 
            this.pnlUserStatus.Controls.Add(this.txbUserStatus);
            this.pnlUserStatus.Controls.Add(this.cmbUserStatus);
            resources.ApplyResources(this.pnlUserStatus, "pnlUserStatus");
            this.pnlUserStatus.Name = "pnlUserStatus";
            // 
            // txbUserStatus
            // 
            this.txbUserStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbUserStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbUserStatus, "txbUserStatus");
            this.txbUserStatus.Name = "txbUserStatus";
            this.txbUserStatus.ReadOnly = true;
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
            // keywordMaxCpc
            // 
            resources.ApplyResources(this.keywordMaxCpc, "keywordMaxCpc");
            this.keywordMaxCpc.InputNegativeNumber = false;
            this.keywordMaxCpc.Name = "keywordMaxCpc";
            this.keywordMaxCpc.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // bidMultiplier
            // 
            resources.ApplyResources(this.bidMultiplier, "bidMultiplier");
            this.bidMultiplier.InputNegativeNumber = true;
            this.bidMultiplier.Name = "bidMultiplier";
            this.bidMultiplier.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // pnlTargetAll
            // 
            this.pnlTargetAll.Controls.Add(this.txbTargetAll);
            this.pnlTargetAll.Controls.Add(this.cmbTargetAll);
            resources.ApplyResources(this.pnlTargetAll, "pnlTargetAll");
            this.pnlTargetAll.Name = "pnlTargetAll";
            // 
            // txbTargetAll
            // 
            this.txbTargetAll.BackColor = System.Drawing.SystemColors.Window;
            this.txbTargetAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbTargetAll, "txbTargetAll");
            this.txbTargetAll.Name = "txbTargetAll";
            this.txbTargetAll.ReadOnly = true;
            this.txbTargetAll.TabStop = false;
            // 
            // cmbTargetAll
            // 
            resources.ApplyResources(this.cmbTargetAll, "cmbTargetAll");
            this.cmbTargetAll.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTargetAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetAll.Name = "cmbTargetAll";
            this.cmbTargetAll.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // negativeKeyword
            // 
            resources.ApplyResources(this.negativeKeyword, "negativeKeyword");
            this.negativeKeyword.BackColor = System.Drawing.SystemColors.Window;
            this.negativeKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.negativeKeyword.Name = "negativeKeyword";
            this.negativeKeyword.ReadOnly = true;
            this.negativeKeyword.TabStop = false;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txbAdGroupCalloutText
            // 
            resources.ApplyResources(this.txbAdGroupCalloutText, "txbAdGroupCalloutText");
            this.txbAdGroupCalloutText.BackColor = System.Drawing.SystemColors.Window;
            this.txbAdGroupCalloutText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAdGroupCalloutText.Name = "txbAdGroupCalloutText";
            this.txbAdGroupCalloutText.ReadOnly = true;
            this.txbAdGroupCalloutText.TabStop = false;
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
            // adOptionTelNo
            // 
            resources.ApplyResources(this.adOptionTelNo, "adOptionTelNo");
            this.adOptionTelNo.BackColor = System.Drawing.SystemColors.Window;
            this.adOptionTelNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.adOptionTelNo.Name = "adOptionTelNo";
            this.adOptionTelNo.ReadOnly = true;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // adOptionQuickLink
            // 
            resources.ApplyResources(this.adOptionQuickLink, "adOptionQuickLink");
            this.adOptionQuickLink.BackColor = System.Drawing.SystemColors.Window;
            this.adOptionQuickLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.adOptionQuickLink.Name = "adOptionQuickLink";
            this.adOptionQuickLink.ReadOnly = true;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txbAdGroupTargeting
            // 
            resources.ApplyResources(this.txbAdGroupTargeting, "txbAdGroupTargeting");
            this.txbAdGroupTargeting.BackColor = System.Drawing.SystemColors.Window;
            this.txbAdGroupTargeting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAdGroupTargeting.Name = "txbAdGroupTargeting";
            this.txbAdGroupTargeting.ReadOnly = true;
            this.txbAdGroupTargeting.TabStop = false;
            // 
            // lblTargetAll
            // 
            resources.ApplyResources(this.lblTargetAll, "lblTargetAll");
            this.lblTargetAll.Name = "lblTargetAll";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // adGroupName
            // 
            resources.ApplyResources(this.adGroupName, "adGroupName");
            this.adGroupName.Name = "adGroupName";
            this.adGroupName.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.adGroupName);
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
            // UcAdGroupBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpAdEditTable);
            this.Name = "UcAdGroupBulkEdit";
            this.Load += new System.EventHandler(this.UcAdGroupBulkEdit_Load);
            this.tlpAdEditTable.ResumeLayout(false);
            this.tlpAdEditTable.PerformLayout();
            this.pnlAdServingOptimizationStatus.ResumeLayout(false);
            this.pnlAdServingOptimizationStatus.PerformLayout();
            this.pnlBiddingStrategyType.ResumeLayout(false);
            this.pnlBiddingStrategyType.PerformLayout();
            this.pnlBiddingStrategyName.ResumeLayout(false);
            this.pnlBiddingStrategyName.PerformLayout();
            this.pnlUserStatus.ResumeLayout(false);
            this.pnlUserStatus.PerformLayout();
            this.pnlTargetAll.ResumeLayout(false);
            this.pnlTargetAll.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAdEditTable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox adGroupName;
        private System.Windows.Forms.TextBox biddingStrategyType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbUserStatus;
        private System.Windows.Forms.TextBox txbUserStatus;
        private System.Windows.Forms.Panel pnlUserStatus;
        private UcNumericTextBox keywordMaxCpc;
        private UcNumericTextBox bidMultiplier;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox adOptionQuickLink;
        private System.Windows.Forms.TextBox adOptionTelNo;
        private System.Windows.Forms.Panel pnlBiddingStrategyName;
        private System.Windows.Forms.TextBox txbBiddingStrategyName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel pnlBiddingStrategyType;
        private System.Windows.Forms.TextBox txbbiddingStrategyType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txbAdGroupTargeting;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txbAdGroupCalloutText;
        private System.Windows.Forms.Label lblTargetAll;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pnlTargetAll;
        private System.Windows.Forms.TextBox txbTargetAll;
        private System.Windows.Forms.ComboBox cmbTargetAll;
        private System.Windows.Forms.TextBox negativeKeyword;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private UcNumericTextBox tabletBidMultiplier;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label45;
        private UcNumericTextBox desktopBidMultiplier;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pnlAdServingOptimizationStatus;
        private System.Windows.Forms.TextBox txbAdServingOptimizationStatus;
        private System.Windows.Forms.ComboBox cmbAdServingOptimizationStatus;
    }
}
