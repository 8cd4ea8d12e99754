namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcRetargetingListBulkEdit
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcRetargetingListBulkEdit));
            this.tlpRetargetingListEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlClosingReason = new System.Windows.Forms.Panel();
            this.targetListClosingReason = new System.Windows.Forms.TextBox();
            this.lblTargetListClosingReason = new System.Windows.Forms.Label();
            this.dateSpecific = new System.Windows.Forms.TextBox();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.txbEndDate = new System.Windows.Forms.TextBox();
            this.ucEndDate = new CampaignEditor.UserControl.UcDateInput();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.txbStartDate = new System.Windows.Forms.TextBox();
            this.ucStartDate = new CampaignEditor.UserControl.UcDateInput();
            this.lblSeparator10 = new System.Windows.Forms.Label();
            this.lblSeparator9 = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblDateSeprator = new System.Windows.Forms.Label();
            this.lblSeparator8 = new System.Windows.Forms.Label();
            this.lblSeparator5 = new System.Windows.Forms.Label();
            this.pnlReachStorageStatus = new System.Windows.Forms.Panel();
            this.txbReachStorageStatus = new System.Windows.Forms.TextBox();
            this.cmbReachStorageStatus = new System.Windows.Forms.ComboBox();
            this.pnlTargetListType = new System.Windows.Forms.Panel();
            this.targetListType = new System.Windows.Forms.TextBox();
            this.lblReachStorageStatus = new System.Windows.Forms.Label();
            this.lblTargetListType = new System.Windows.Forms.Label();
            this.pnlRelationAdGroupCnt = new System.Windows.Forms.Panel();
            this.lnkRelationAdGroup = new System.Windows.Forms.LinkLabel();
            this.relationAdGroupCount = new System.Windows.Forms.TextBox();
            this.lblRelationAdGroupCnt = new System.Windows.Forms.Label();
            this.lblRelationCampaignCnt = new System.Windows.Forms.Label();
            this.pnlReachStorageSpan = new System.Windows.Forms.Panel();
            this.reachStorageSpan = new CampaignEditor.UserControl.UcNumericTextBox();
            this.lblReachStorageSpanDays = new System.Windows.Forms.Label();
            this.pnlTargetListDescription = new System.Windows.Forms.Panel();
            this.targetListDescription = new System.Windows.Forms.TextBox();
            this.pnlRelationCampaignCnt = new System.Windows.Forms.Panel();
            this.lnkRelationCampaign = new System.Windows.Forms.LinkLabel();
            this.relationCampaignCount = new System.Windows.Forms.TextBox();
            this.lblReachStorageSpan = new System.Windows.Forms.Label();
            this.lblTargetListDescription = new System.Windows.Forms.Label();
            this.lblSeparator6 = new System.Windows.Forms.Label();
            this.lblSeparator4 = new System.Windows.Forms.Label();
            this.lblSeparator7 = new System.Windows.Forms.Label();
            this.lblSeparator3 = new System.Windows.Forms.Label();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.lblSeparator11 = new System.Windows.Forms.Label();
            this.targetListName = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetListName = new System.Windows.Forms.Label();
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.tlpRetargetingListEditTable.SuspendLayout();
            this.pnlClosingReason.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlReachStorageStatus.SuspendLayout();
            this.pnlTargetListType.SuspendLayout();
            this.pnlRelationAdGroupCnt.SuspendLayout();
            this.pnlReachStorageSpan.SuspendLayout();
            this.pnlTargetListDescription.SuspendLayout();
            this.pnlRelationCampaignCnt.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpRetargetingListEditTable
            // 
            resources.ApplyResources(this.tlpRetargetingListEditTable, "tlpRetargetingListEditTable");
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlClosingReason, 2, 2);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblTargetListClosingReason, 0, 2);
            this.tlpRetargetingListEditTable.Controls.Add(this.dateSpecific, 2, 5);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlEndDate, 2, 7);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlStartDate, 2, 6);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator10, 1, 7);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator9, 1, 6);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblEndDate, 0, 7);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblStartDate, 0, 6);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblDateSeprator, 0, 5);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator8, 1, 5);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator5, 1, 4);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlReachStorageStatus, 2, 1);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlTargetListType, 2, 0);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblReachStorageStatus, 0, 1);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblTargetListType, 0, 0);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlRelationAdGroupCnt, 2, 9);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblRelationAdGroupCnt, 0, 9);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblRelationCampaignCnt, 0, 8);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlReachStorageSpan, 2, 3);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlTargetListDescription, 2, 4);
            this.tlpRetargetingListEditTable.Controls.Add(this.pnlRelationCampaignCnt, 2, 8);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblReachStorageSpan, 0, 3);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblTargetListDescription, 0, 4);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator6, 1, 8);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator4, 1, 3);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator7, 1, 9);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator3, 1, 1);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator2, 1, 0);
            this.tlpRetargetingListEditTable.Controls.Add(this.lblSeparator11, 1, 2);
            this.tlpRetargetingListEditTable.Name = "tlpRetargetingListEditTable";
            // 
            // pnlClosingReason
            // 
            resources.ApplyResources(this.pnlClosingReason, "pnlClosingReason");
            this.pnlClosingReason.Controls.Add(this.targetListClosingReason);
            this.pnlClosingReason.Name = "pnlClosingReason";
            // 
            // targetListClosingReason
            // 
            resources.ApplyResources(this.targetListClosingReason, "targetListClosingReason");
            this.targetListClosingReason.BackColor = System.Drawing.SystemColors.Window;
            this.targetListClosingReason.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.targetListClosingReason.Name = "targetListClosingReason";
            // 
            // lblTargetListClosingReason
            // 
            resources.ApplyResources(this.lblTargetListClosingReason, "lblTargetListClosingReason");
            this.lblTargetListClosingReason.Name = "lblTargetListClosingReason";
            // 
            // dateSpecific
            // 
            resources.ApplyResources(this.dateSpecific, "dateSpecific");
            this.dateSpecific.BackColor = System.Drawing.SystemColors.Window;
            this.dateSpecific.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dateSpecific.Name = "dateSpecific";
            this.dateSpecific.ReadOnly = true;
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
            // lblSeparator10
            // 
            resources.ApplyResources(this.lblSeparator10, "lblSeparator10");
            this.lblSeparator10.Name = "lblSeparator10";
            // 
            // lblSeparator9
            // 
            resources.ApplyResources(this.lblSeparator9, "lblSeparator9");
            this.lblSeparator9.Name = "lblSeparator9";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            // 
            // lblStartDate
            // 
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblDateSeprator
            // 
            resources.ApplyResources(this.lblDateSeprator, "lblDateSeprator");
            this.lblDateSeprator.Name = "lblDateSeprator";
            // 
            // lblSeparator8
            // 
            resources.ApplyResources(this.lblSeparator8, "lblSeparator8");
            this.lblSeparator8.Name = "lblSeparator8";
            // 
            // lblSeparator5
            // 
            resources.ApplyResources(this.lblSeparator5, "lblSeparator5");
            this.lblSeparator5.Name = "lblSeparator5";
            // 
            // pnlReachStorageStatus
            // 
            this.pnlReachStorageStatus.Controls.Add(this.txbReachStorageStatus);
            this.pnlReachStorageStatus.Controls.Add(this.cmbReachStorageStatus);
            resources.ApplyResources(this.pnlReachStorageStatus, "pnlReachStorageStatus");
            this.pnlReachStorageStatus.Name = "pnlReachStorageStatus";
            // 
            // txbReachStorageStatus
            // 
            this.txbReachStorageStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbReachStorageStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbReachStorageStatus, "txbReachStorageStatus");
            this.txbReachStorageStatus.Name = "txbReachStorageStatus";
            this.txbReachStorageStatus.ReadOnly = true;
            this.txbReachStorageStatus.TabStop = false;
            // 
            // cmbReachStorageStatus
            // 
            resources.ApplyResources(this.cmbReachStorageStatus, "cmbReachStorageStatus");
            this.cmbReachStorageStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbReachStorageStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReachStorageStatus.Name = "cmbReachStorageStatus";
            // 
            // pnlTargetListType
            // 
            resources.ApplyResources(this.pnlTargetListType, "pnlTargetListType");
            this.pnlTargetListType.Controls.Add(this.targetListType);
            this.pnlTargetListType.Name = "pnlTargetListType";
            // 
            // targetListType
            // 
            resources.ApplyResources(this.targetListType, "targetListType");
            this.targetListType.Name = "targetListType";
            // 
            // lblReachStorageStatus
            // 
            resources.ApplyResources(this.lblReachStorageStatus, "lblReachStorageStatus");
            this.lblReachStorageStatus.Name = "lblReachStorageStatus";
            // 
            // lblTargetListType
            // 
            resources.ApplyResources(this.lblTargetListType, "lblTargetListType");
            this.lblTargetListType.Name = "lblTargetListType";
            // 
            // pnlRelationAdGroupCnt
            // 
            resources.ApplyResources(this.pnlRelationAdGroupCnt, "pnlRelationAdGroupCnt");
            this.pnlRelationAdGroupCnt.Controls.Add(this.lnkRelationAdGroup);
            this.pnlRelationAdGroupCnt.Controls.Add(this.relationAdGroupCount);
            this.pnlRelationAdGroupCnt.Name = "pnlRelationAdGroupCnt";
            // 
            // lnkRelationAdGroup
            // 
            resources.ApplyResources(this.lnkRelationAdGroup, "lnkRelationAdGroup");
            this.lnkRelationAdGroup.Name = "lnkRelationAdGroup";
            this.lnkRelationAdGroup.TabStop = true;
            this.lnkRelationAdGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationAdGroup_LinkClicked);
            // 
            // relationAdGroupCount
            // 
            this.relationAdGroupCount.BackColor = System.Drawing.SystemColors.Window;
            this.relationAdGroupCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationAdGroupCount, "relationAdGroupCount");
            this.relationAdGroupCount.Name = "relationAdGroupCount";
            // 
            // lblRelationAdGroupCnt
            // 
            resources.ApplyResources(this.lblRelationAdGroupCnt, "lblRelationAdGroupCnt");
            this.lblRelationAdGroupCnt.Name = "lblRelationAdGroupCnt";
            // 
            // lblRelationCampaignCnt
            // 
            resources.ApplyResources(this.lblRelationCampaignCnt, "lblRelationCampaignCnt");
            this.lblRelationCampaignCnt.Name = "lblRelationCampaignCnt";
            // 
            // pnlReachStorageSpan
            // 
            resources.ApplyResources(this.pnlReachStorageSpan, "pnlReachStorageSpan");
            this.pnlReachStorageSpan.Controls.Add(this.reachStorageSpan);
            this.pnlReachStorageSpan.Controls.Add(this.lblReachStorageSpanDays);
            this.pnlReachStorageSpan.Name = "pnlReachStorageSpan";
            // 
            // reachStorageSpan
            // 
            resources.ApplyResources(this.reachStorageSpan, "reachStorageSpan");
            this.reachStorageSpan.InputNegativeNumber = false;
            this.reachStorageSpan.Name = "reachStorageSpan";
            // 
            // lblReachStorageSpanDays
            // 
            resources.ApplyResources(this.lblReachStorageSpanDays, "lblReachStorageSpanDays");
            this.lblReachStorageSpanDays.Name = "lblReachStorageSpanDays";
            // 
            // pnlTargetListDescription
            // 
            resources.ApplyResources(this.pnlTargetListDescription, "pnlTargetListDescription");
            this.pnlTargetListDescription.Controls.Add(this.targetListDescription);
            this.pnlTargetListDescription.Name = "pnlTargetListDescription";
            // 
            // targetListDescription
            // 
            this.targetListDescription.AcceptsReturn = true;
            resources.ApplyResources(this.targetListDescription, "targetListDescription");
            this.targetListDescription.BackColor = System.Drawing.SystemColors.Window;
            this.targetListDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.targetListDescription.Name = "targetListDescription";
            this.targetListDescription.ReadOnly = true;
            this.targetListDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.targetListDescription_KeyDown);
            // 
            // pnlRelationCampaignCnt
            // 
            resources.ApplyResources(this.pnlRelationCampaignCnt, "pnlRelationCampaignCnt");
            this.pnlRelationCampaignCnt.Controls.Add(this.lnkRelationCampaign);
            this.pnlRelationCampaignCnt.Controls.Add(this.relationCampaignCount);
            this.pnlRelationCampaignCnt.Name = "pnlRelationCampaignCnt";
            // 
            // lnkRelationCampaign
            // 
            resources.ApplyResources(this.lnkRelationCampaign, "lnkRelationCampaign");
            this.lnkRelationCampaign.Name = "lnkRelationCampaign";
            this.lnkRelationCampaign.TabStop = true;
            this.lnkRelationCampaign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationCampaign_LinkClicked);
            // 
            // relationCampaignCount
            // 
            this.relationCampaignCount.BackColor = System.Drawing.SystemColors.Window;
            this.relationCampaignCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationCampaignCount, "relationCampaignCount");
            this.relationCampaignCount.Name = "relationCampaignCount";
            // 
            // lblReachStorageSpan
            // 
            resources.ApplyResources(this.lblReachStorageSpan, "lblReachStorageSpan");
            this.lblReachStorageSpan.Name = "lblReachStorageSpan";
            // 
            // lblTargetListDescription
            // 
            resources.ApplyResources(this.lblTargetListDescription, "lblTargetListDescription");
            this.lblTargetListDescription.Name = "lblTargetListDescription";
            // 
            // lblSeparator6
            // 
            resources.ApplyResources(this.lblSeparator6, "lblSeparator6");
            this.lblSeparator6.Name = "lblSeparator6";
            // 
            // lblSeparator4
            // 
            resources.ApplyResources(this.lblSeparator4, "lblSeparator4");
            this.lblSeparator4.Name = "lblSeparator4";
            // 
            // lblSeparator7
            // 
            resources.ApplyResources(this.lblSeparator7, "lblSeparator7");
            this.lblSeparator7.Name = "lblSeparator7";
            // 
            // lblSeparator3
            // 
            resources.ApplyResources(this.lblSeparator3, "lblSeparator3");
            this.lblSeparator3.Name = "lblSeparator3";
            // 
            // lblSeparator2
            // 
            resources.ApplyResources(this.lblSeparator2, "lblSeparator2");
            this.lblSeparator2.Name = "lblSeparator2";
            // 
            // lblSeparator11
            // 
            resources.ApplyResources(this.lblSeparator11, "lblSeparator11");
            this.lblSeparator11.Name = "lblSeparator11";
            // 
            // targetListName
            // 
            resources.ApplyResources(this.targetListName, "targetListName");
            this.targetListName.Name = "targetListName";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            this.pnlEntityHeader.Controls.Add(this.targetListName);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.lblTargetListName, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.lblSeparator1, 1, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // lblTargetListName
            // 
            resources.ApplyResources(this.lblTargetListName, "lblTargetListName");
            this.lblTargetListName.Name = "lblTargetListName";
            // 
            // lblSeparator1
            // 
            resources.ApplyResources(this.lblSeparator1, "lblSeparator1");
            this.lblSeparator1.Name = "lblSeparator1";
            // 
            // UcRetargetingListBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpRetargetingListEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.Name = "UcRetargetingListBulkEdit";
            this.Load += new System.EventHandler(this.UcRetargetingListBulkEdit_Load);
            this.tlpRetargetingListEditTable.ResumeLayout(false);
            this.tlpRetargetingListEditTable.PerformLayout();
            this.pnlClosingReason.ResumeLayout(false);
            this.pnlClosingReason.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlReachStorageStatus.ResumeLayout(false);
            this.pnlReachStorageStatus.PerformLayout();
            this.pnlTargetListType.ResumeLayout(false);
            this.pnlTargetListType.PerformLayout();
            this.pnlRelationAdGroupCnt.ResumeLayout(false);
            this.pnlRelationAdGroupCnt.PerformLayout();
            this.pnlReachStorageSpan.ResumeLayout(false);
            this.pnlReachStorageSpan.PerformLayout();
            this.pnlTargetListDescription.ResumeLayout(false);
            this.pnlTargetListDescription.PerformLayout();
            this.pnlRelationCampaignCnt.ResumeLayout(false);
            this.pnlRelationCampaignCnt.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpRetargetingListEditTable;
        private System.Windows.Forms.Label lblReachStorageSpan;
        private System.Windows.Forms.Label lblTargetListDescription;
        private System.Windows.Forms.Label lblSeparator2;
        private System.Windows.Forms.Label lblSeparator3;
        private System.Windows.Forms.Label lblRelationCampaignCnt;
        private System.Windows.Forms.Label lblSeparator4;
        private System.Windows.Forms.TextBox targetListName;
        private System.Windows.Forms.Panel pnlRelationCampaignCnt;
        private System.Windows.Forms.Label lblSeparator6;
        private System.Windows.Forms.Panel pnlReachStorageSpan;
        private System.Windows.Forms.Panel pnlTargetListDescription;
        private System.Windows.Forms.TextBox targetListDescription;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label lblTargetListName;
        private System.Windows.Forms.Label lblSeparator1;
        private System.Windows.Forms.LinkLabel lnkRelationCampaign;
        private System.Windows.Forms.Label lblTargetListType;
        private System.Windows.Forms.Panel pnlTargetListType;
        private System.Windows.Forms.TextBox targetListType;
        private System.Windows.Forms.Label lblReachStorageStatus;
        private System.Windows.Forms.Panel pnlReachStorageStatus;
        private System.Windows.Forms.TextBox txbReachStorageStatus;
        private System.Windows.Forms.ComboBox cmbReachStorageStatus;
        private System.Windows.Forms.Label lblSeparator5;
        private System.Windows.Forms.TextBox relationCampaignCount;
        private System.Windows.Forms.Label lblReachStorageSpanDays;
        private UcNumericTextBox reachStorageSpan;
        private System.Windows.Forms.Label lblSeparator8;
        private System.Windows.Forms.Label lblDateSeprator;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblSeparator9;
        private System.Windows.Forms.Label lblSeparator10;
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.TextBox txbStartDate;
        private UcDateInput ucStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private System.Windows.Forms.TextBox txbEndDate;
        private UcDateInput ucEndDate;
        private System.Windows.Forms.TextBox dateSpecific;
        private System.Windows.Forms.TextBox targetListClosingReason;
        private System.Windows.Forms.Label lblTargetListClosingReason;
        private System.Windows.Forms.Label lblSeparator11;
        private System.Windows.Forms.Panel pnlClosingReason;
        private System.Windows.Forms.Panel pnlRelationAdGroupCnt;
        private System.Windows.Forms.LinkLabel lnkRelationAdGroup;
        private System.Windows.Forms.TextBox relationAdGroupCount;
        private System.Windows.Forms.Label lblRelationAdGroupCnt;
        private System.Windows.Forms.Label lblSeparator7;
    }
}
