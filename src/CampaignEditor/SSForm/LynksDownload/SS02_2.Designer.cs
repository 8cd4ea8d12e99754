namespace CampaignEditor.SSForm.LynksDownload {
    partial class SS02_2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS02_2));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblAllProcessName = new System.Windows.Forms.Label();
            this.progAllProcess = new System.Windows.Forms.ProgressBar();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.lblAdGroupCriterionCount = new System.Windows.Forms.Label();
            this.lblAdGroupAdCount = new System.Windows.Forms.Label();
            this.lblAdGroupCount = new System.Windows.Forms.Label();
            this.lblCampaignCount = new System.Windows.Forms.Label();
            this.lblAdGroupCriterionName = new System.Windows.Forms.Label();
            this.lblAdGroupAdName = new System.Windows.Forms.Label();
            this.lblAdGroupName = new System.Windows.Forms.Label();
            this.lblCampaignName = new System.Windows.Forms.Label();
            this.lblAllProcess = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblLabelCount = new System.Windows.Forms.Label();
            this.lblLabelName = new System.Windows.Forms.Label();
            this.lblFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
            this.lblFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
            this.lblFeedFolderDetailCount = new System.Windows.Forms.Label();
            this.lblFeedFolderDetailName = new System.Windows.Forms.Label();
            this.lblFeedFolderCount = new System.Windows.Forms.Label();
            this.lblFeedFolderName = new System.Windows.Forms.Label();
            this.lblPageFeedCount = new System.Windows.Forms.Label();
            this.lblPageFeedName = new System.Windows.Forms.Label();
            this.lblFeedItemCalloutTextCount = new System.Windows.Forms.Label();
            this.lblFeedItemCalloutTextName = new System.Windows.Forms.Label();
            this.lblFeedItemQuickLinkName = new System.Windows.Forms.Label();
            this.lblSharedCriterionCount = new System.Windows.Forms.Label();
            this.lblFeedItemQuickLinkCount = new System.Windows.Forms.Label();
            this.lblAccountSharedCount = new System.Windows.Forms.Label();
            this.lblFeedItemCallExtensionCount = new System.Windows.Forms.Label();
            this.lblSharedCriterionName = new System.Windows.Forms.Label();
            this.lblFeedItemCallExtensionName = new System.Windows.Forms.Label();
            this.lblAccountSharedName = new System.Windows.Forms.Label();
            this.lblRetargetingListName = new System.Windows.Forms.Label();
            this.lblBiddingStrategyCount = new System.Windows.Forms.Label();
            this.lblRetargetingListCount = new System.Windows.Forms.Label();
            this.lblBiddingStrategyName = new System.Windows.Forms.Label();
            this.lblAdGroupBidMultiplierName = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblAdGroupFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
            this.lblAdGroupPageFeedCount = new System.Windows.Forms.Label();
            this.lblAdGroupPageFeedName = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemCalloutTextName = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemCalloutTextCount = new System.Windows.Forms.Label();
            this.lblAdGroupRetargetingCount = new System.Windows.Forms.Label();
            this.lblAdGroupRetargetingName = new System.Windows.Forms.Label();
            this.lblNegativeAdGroupCriterionCount = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemCallExtensionName = new System.Windows.Forms.Label();
            this.lblNegativeAdGroupCriterionName = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemQuickLinkName = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemCallExtensionCount = new System.Windows.Forms.Label();
            this.lblAdGroupFeedItemQuickLinkCount = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCampaignFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
            this.lblCampaignPageFeedCount = new System.Windows.Forms.Label();
            this.lblCampaignPageFeedName = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemCalloutTextName = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemCalloutTextCount = new System.Windows.Forms.Label();
            this.lblCampaignSharedSetCount = new System.Windows.Forms.Label();
            this.lblCampaignSharedSetName = new System.Windows.Forms.Label();
            this.lblCampaignRetargetingCount = new System.Windows.Forms.Label();
            this.lblCampaignRetargetingName = new System.Windows.Forms.Label();
            this.lblCampaignTargetScheduleName = new System.Windows.Forms.Label();
            this.lblNegativeCampaignCriterionCount = new System.Windows.Forms.Label();
            this.lblCampaignTargetScheduleCount = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemCallExtensionName = new System.Windows.Forms.Label();
            this.lblCampaignTargetLocationName = new System.Windows.Forms.Label();
            this.lblCampaignTargetLocationCount = new System.Windows.Forms.Label();
            this.lblNegativeCampaignCriterionName = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemCallExtensionCount = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemQuickLinkName = new System.Windows.Forms.Label();
            this.lblCampaignFeedItemQuickLinkCount = new System.Windows.Forms.Label();
            this.lblCampaignTargetPlatformName = new System.Windows.Forms.Label();
            this.lblCampaignTargetPlatformCount = new System.Windows.Forms.Label();
            this.lblAdGroupBidMultiplierCount = new System.Windows.Forms.Label();
            this.pnlMainProgress = new System.Windows.Forms.Panel();
            this.pnlAccountProgress = new System.Windows.Forms.Panel();
            this.lblElapsedTimeName = new System.Windows.Forms.Label();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlMainProgress.SuspendLayout();
            this.pnlAccountProgress.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblAllProcessName
            // 
            resources.ApplyResources(this.lblAllProcessName, "lblAllProcessName");
            this.lblAllProcessName.Name = "lblAllProcessName";
            this.lblAllProcessName.UseWaitCursor = true;
            // 
            // progAllProcess
            // 
            resources.ApplyResources(this.progAllProcess, "progAllProcess");
            this.progAllProcess.MarqueeAnimationSpeed = 10;
            this.progAllProcess.Name = "progAllProcess";
            this.progAllProcess.UseWaitCursor = true;
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.UseWaitCursor = true;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // lblAdGroupCriterionCount
            // 
            resources.ApplyResources(this.lblAdGroupCriterionCount, "lblAdGroupCriterionCount");
            this.lblAdGroupCriterionCount.Name = "lblAdGroupCriterionCount";
            this.lblAdGroupCriterionCount.UseWaitCursor = true;
            // 
            // lblAdGroupAdCount
            // 
            resources.ApplyResources(this.lblAdGroupAdCount, "lblAdGroupAdCount");
            this.lblAdGroupAdCount.Name = "lblAdGroupAdCount";
            this.lblAdGroupAdCount.UseWaitCursor = true;
            // 
            // lblAdGroupCount
            // 
            resources.ApplyResources(this.lblAdGroupCount, "lblAdGroupCount");
            this.lblAdGroupCount.Name = "lblAdGroupCount";
            this.lblAdGroupCount.UseWaitCursor = true;
            // 
            // lblCampaignCount
            // 
            resources.ApplyResources(this.lblCampaignCount, "lblCampaignCount");
            this.lblCampaignCount.Name = "lblCampaignCount";
            this.lblCampaignCount.UseWaitCursor = true;
            // 
            // lblAdGroupCriterionName
            // 
            resources.ApplyResources(this.lblAdGroupCriterionName, "lblAdGroupCriterionName");
            this.lblAdGroupCriterionName.Name = "lblAdGroupCriterionName";
            this.lblAdGroupCriterionName.UseWaitCursor = true;
            // 
            // lblAdGroupAdName
            // 
            resources.ApplyResources(this.lblAdGroupAdName, "lblAdGroupAdName");
            this.lblAdGroupAdName.Name = "lblAdGroupAdName";
            this.lblAdGroupAdName.UseWaitCursor = true;
            // 
            // lblAdGroupName
            // 
            resources.ApplyResources(this.lblAdGroupName, "lblAdGroupName");
            this.lblAdGroupName.Name = "lblAdGroupName";
            this.lblAdGroupName.UseWaitCursor = true;
            // 
            // lblCampaignName
            // 
            resources.ApplyResources(this.lblCampaignName, "lblCampaignName");
            this.lblCampaignName.Name = "lblCampaignName";
            this.lblCampaignName.UseWaitCursor = true;
            // 
            // lblAllProcess
            // 
            resources.ApplyResources(this.lblAllProcess, "lblAllProcess");
            this.lblAllProcess.Name = "lblAllProcess";
            this.lblAllProcess.UseWaitCursor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.lblAdGroupBidMultiplierName);
            this.groupBox1.Controls.Add(this.lblAdGroupAdCount);
            this.groupBox1.Controls.Add(this.lblAdGroupCriterionCount);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lblCampaignTargetPlatformName);
            this.groupBox1.Controls.Add(this.lblCampaignTargetPlatformCount);
            this.groupBox1.Controls.Add(this.lblAdGroupBidMultiplierCount);
            this.groupBox1.Controls.Add(this.lblCampaignName);
            this.groupBox1.Controls.Add(this.lblAdGroupCount);
            this.groupBox1.Controls.Add(this.lblCampaignCount);
            this.groupBox1.Controls.Add(this.lblAdGroupName);
            this.groupBox1.Controls.Add(this.lblAdGroupAdName);
            this.groupBox1.Controls.Add(this.lblAdGroupCriterionName);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.UseWaitCursor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.txtCondition);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.groupBox5.UseWaitCursor = true;
            // 
            // txtCondition
            // 
            resources.ApplyResources(this.txtCondition, "txtCondition");
            this.txtCondition.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.ReadOnly = true;
            this.txtCondition.TabStop = false;
            this.txtCondition.UseWaitCursor = true;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.lblLabelCount);
            this.groupBox4.Controls.Add(this.lblLabelName);
            this.groupBox4.Controls.Add(this.lblFeedItemStructuredSnippetCount);
            this.groupBox4.Controls.Add(this.lblFeedItemStructuredSnippetName);
            this.groupBox4.Controls.Add(this.lblFeedFolderDetailCount);
            this.groupBox4.Controls.Add(this.lblFeedFolderDetailName);
            this.groupBox4.Controls.Add(this.lblFeedFolderCount);
            this.groupBox4.Controls.Add(this.lblFeedFolderName);
            this.groupBox4.Controls.Add(this.lblPageFeedCount);
            this.groupBox4.Controls.Add(this.lblPageFeedName);
            this.groupBox4.Controls.Add(this.lblFeedItemCalloutTextCount);
            this.groupBox4.Controls.Add(this.lblFeedItemCalloutTextName);
            this.groupBox4.Controls.Add(this.lblFeedItemQuickLinkName);
            this.groupBox4.Controls.Add(this.lblSharedCriterionCount);
            this.groupBox4.Controls.Add(this.lblFeedItemQuickLinkCount);
            this.groupBox4.Controls.Add(this.lblAccountSharedCount);
            this.groupBox4.Controls.Add(this.lblFeedItemCallExtensionCount);
            this.groupBox4.Controls.Add(this.lblSharedCriterionName);
            this.groupBox4.Controls.Add(this.lblFeedItemCallExtensionName);
            this.groupBox4.Controls.Add(this.lblAccountSharedName);
            this.groupBox4.Controls.Add(this.lblRetargetingListName);
            this.groupBox4.Controls.Add(this.lblBiddingStrategyCount);
            this.groupBox4.Controls.Add(this.lblRetargetingListCount);
            this.groupBox4.Controls.Add(this.lblBiddingStrategyName);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.groupBox4.UseWaitCursor = true;
            // 
            // lblLabelCount
            // 
            resources.ApplyResources(this.lblLabelCount, "lblLabelCount");
            this.lblLabelCount.Name = "lblLabelCount";
            this.lblLabelCount.UseWaitCursor = true;
            // 
            // lblLabelName
            // 
            resources.ApplyResources(this.lblLabelName, "lblLabelName");
            this.lblLabelName.Name = "lblLabelName";
            this.lblLabelName.UseWaitCursor = true;
            // 
            // lblFeedItemStructuredSnippetCount
            // 
            resources.ApplyResources(this.lblFeedItemStructuredSnippetCount, "lblFeedItemStructuredSnippetCount");
            this.lblFeedItemStructuredSnippetCount.Name = "lblFeedItemStructuredSnippetCount";
            this.lblFeedItemStructuredSnippetCount.UseWaitCursor = true;
            // 
            // lblFeedItemStructuredSnippetName
            // 
            resources.ApplyResources(this.lblFeedItemStructuredSnippetName, "lblFeedItemStructuredSnippetName");
            this.lblFeedItemStructuredSnippetName.Name = "lblFeedItemStructuredSnippetName";
            this.lblFeedItemStructuredSnippetName.UseWaitCursor = true;
            // 
            // lblFeedFolderDetailCount
            // 
            resources.ApplyResources(this.lblFeedFolderDetailCount, "lblFeedFolderDetailCount");
            this.lblFeedFolderDetailCount.Name = "lblFeedFolderDetailCount";
            this.lblFeedFolderDetailCount.UseWaitCursor = true;
            // 
            // lblFeedFolderDetailName
            // 
            resources.ApplyResources(this.lblFeedFolderDetailName, "lblFeedFolderDetailName");
            this.lblFeedFolderDetailName.Name = "lblFeedFolderDetailName";
            this.lblFeedFolderDetailName.UseWaitCursor = true;
            // 
            // lblFeedFolderCount
            // 
            resources.ApplyResources(this.lblFeedFolderCount, "lblFeedFolderCount");
            this.lblFeedFolderCount.Name = "lblFeedFolderCount";
            this.lblFeedFolderCount.UseWaitCursor = true;
            // 
            // lblFeedFolderName
            // 
            resources.ApplyResources(this.lblFeedFolderName, "lblFeedFolderName");
            this.lblFeedFolderName.Name = "lblFeedFolderName";
            this.lblFeedFolderName.UseWaitCursor = true;
            // 
            // lblPageFeedCount
            // 
            resources.ApplyResources(this.lblPageFeedCount, "lblPageFeedCount");
            this.lblPageFeedCount.Name = "lblPageFeedCount";
            this.lblPageFeedCount.UseWaitCursor = true;
            // 
            // lblPageFeedName
            // 
            resources.ApplyResources(this.lblPageFeedName, "lblPageFeedName");
            this.lblPageFeedName.Name = "lblPageFeedName";
            this.lblPageFeedName.UseWaitCursor = true;
            // 
            // lblFeedItemCalloutTextCount
            // 
            resources.ApplyResources(this.lblFeedItemCalloutTextCount, "lblFeedItemCalloutTextCount");
            this.lblFeedItemCalloutTextCount.Name = "lblFeedItemCalloutTextCount";
            this.lblFeedItemCalloutTextCount.UseWaitCursor = true;
            // 
            // lblFeedItemCalloutTextName
            // 
            resources.ApplyResources(this.lblFeedItemCalloutTextName, "lblFeedItemCalloutTextName");
            this.lblFeedItemCalloutTextName.Name = "lblFeedItemCalloutTextName";
            this.lblFeedItemCalloutTextName.UseWaitCursor = true;
            // 
            // lblFeedItemQuickLinkName
            // 
            resources.ApplyResources(this.lblFeedItemQuickLinkName, "lblFeedItemQuickLinkName");
            this.lblFeedItemQuickLinkName.Name = "lblFeedItemQuickLinkName";
            this.lblFeedItemQuickLinkName.UseWaitCursor = true;
            // 
            // lblSharedCriterionCount
            // 
            resources.ApplyResources(this.lblSharedCriterionCount, "lblSharedCriterionCount");
            this.lblSharedCriterionCount.Name = "lblSharedCriterionCount";
            this.lblSharedCriterionCount.UseWaitCursor = true;
            // 
            // lblFeedItemQuickLinkCount
            // 
            resources.ApplyResources(this.lblFeedItemQuickLinkCount, "lblFeedItemQuickLinkCount");
            this.lblFeedItemQuickLinkCount.Name = "lblFeedItemQuickLinkCount";
            this.lblFeedItemQuickLinkCount.UseWaitCursor = true;
            // 
            // lblAccountSharedCount
            // 
            resources.ApplyResources(this.lblAccountSharedCount, "lblAccountSharedCount");
            this.lblAccountSharedCount.Name = "lblAccountSharedCount";
            this.lblAccountSharedCount.UseWaitCursor = true;
            // 
            // lblFeedItemCallExtensionCount
            // 
            resources.ApplyResources(this.lblFeedItemCallExtensionCount, "lblFeedItemCallExtensionCount");
            this.lblFeedItemCallExtensionCount.Name = "lblFeedItemCallExtensionCount";
            this.lblFeedItemCallExtensionCount.UseWaitCursor = true;
            // 
            // lblSharedCriterionName
            // 
            resources.ApplyResources(this.lblSharedCriterionName, "lblSharedCriterionName");
            this.lblSharedCriterionName.Name = "lblSharedCriterionName";
            this.lblSharedCriterionName.UseWaitCursor = true;
            // 
            // lblFeedItemCallExtensionName
            // 
            resources.ApplyResources(this.lblFeedItemCallExtensionName, "lblFeedItemCallExtensionName");
            this.lblFeedItemCallExtensionName.Name = "lblFeedItemCallExtensionName";
            this.lblFeedItemCallExtensionName.UseWaitCursor = true;
            // 
            // lblAccountSharedName
            // 
            resources.ApplyResources(this.lblAccountSharedName, "lblAccountSharedName");
            this.lblAccountSharedName.Name = "lblAccountSharedName";
            this.lblAccountSharedName.UseWaitCursor = true;
            // 
            // lblRetargetingListName
            // 
            resources.ApplyResources(this.lblRetargetingListName, "lblRetargetingListName");
            this.lblRetargetingListName.Name = "lblRetargetingListName";
            this.lblRetargetingListName.UseWaitCursor = true;
            // 
            // lblBiddingStrategyCount
            // 
            resources.ApplyResources(this.lblBiddingStrategyCount, "lblBiddingStrategyCount");
            this.lblBiddingStrategyCount.Name = "lblBiddingStrategyCount";
            this.lblBiddingStrategyCount.UseWaitCursor = true;
            // 
            // lblRetargetingListCount
            // 
            resources.ApplyResources(this.lblRetargetingListCount, "lblRetargetingListCount");
            this.lblRetargetingListCount.Name = "lblRetargetingListCount";
            this.lblRetargetingListCount.UseWaitCursor = true;
            // 
            // lblBiddingStrategyName
            // 
            resources.ApplyResources(this.lblBiddingStrategyName, "lblBiddingStrategyName");
            this.lblBiddingStrategyName.Name = "lblBiddingStrategyName";
            this.lblBiddingStrategyName.UseWaitCursor = true;
            // 
            // lblAdGroupBidMultiplierName
            // 
            resources.ApplyResources(this.lblAdGroupBidMultiplierName, "lblAdGroupBidMultiplierName");
            this.lblAdGroupBidMultiplierName.Name = "lblAdGroupBidMultiplierName";
            this.lblAdGroupBidMultiplierName.UseWaitCursor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemStructuredSnippetCount);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemStructuredSnippetName);
            this.groupBox3.Controls.Add(this.lblAdGroupPageFeedCount);
            this.groupBox3.Controls.Add(this.lblAdGroupPageFeedName);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCalloutTextName);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCalloutTextCount);
            this.groupBox3.Controls.Add(this.lblAdGroupRetargetingCount);
            this.groupBox3.Controls.Add(this.lblAdGroupRetargetingName);
            this.groupBox3.Controls.Add(this.lblNegativeAdGroupCriterionCount);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCallExtensionName);
            this.groupBox3.Controls.Add(this.lblNegativeAdGroupCriterionName);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemQuickLinkName);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCallExtensionCount);
            this.groupBox3.Controls.Add(this.lblAdGroupFeedItemQuickLinkCount);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemStructuredSnippetCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippetCount, "lblAdGroupFeedItemStructuredSnippetCount");
            this.lblAdGroupFeedItemStructuredSnippetCount.Name = "lblAdGroupFeedItemStructuredSnippetCount";
            this.lblAdGroupFeedItemStructuredSnippetCount.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemStructuredSnippetName
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippetName, "lblAdGroupFeedItemStructuredSnippetName");
            this.lblAdGroupFeedItemStructuredSnippetName.Name = "lblAdGroupFeedItemStructuredSnippetName";
            this.lblAdGroupFeedItemStructuredSnippetName.UseWaitCursor = true;
            // 
            // lblAdGroupPageFeedCount
            // 
            resources.ApplyResources(this.lblAdGroupPageFeedCount, "lblAdGroupPageFeedCount");
            this.lblAdGroupPageFeedCount.Name = "lblAdGroupPageFeedCount";
            this.lblAdGroupPageFeedCount.UseWaitCursor = true;
            // 
            // lblAdGroupPageFeedName
            // 
            resources.ApplyResources(this.lblAdGroupPageFeedName, "lblAdGroupPageFeedName");
            this.lblAdGroupPageFeedName.Name = "lblAdGroupPageFeedName";
            this.lblAdGroupPageFeedName.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemCalloutTextName
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCalloutTextName, "lblAdGroupFeedItemCalloutTextName");
            this.lblAdGroupFeedItemCalloutTextName.Name = "lblAdGroupFeedItemCalloutTextName";
            this.lblAdGroupFeedItemCalloutTextName.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemCalloutTextCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCalloutTextCount, "lblAdGroupFeedItemCalloutTextCount");
            this.lblAdGroupFeedItemCalloutTextCount.Name = "lblAdGroupFeedItemCalloutTextCount";
            this.lblAdGroupFeedItemCalloutTextCount.UseWaitCursor = true;
            // 
            // lblAdGroupRetargetingCount
            // 
            resources.ApplyResources(this.lblAdGroupRetargetingCount, "lblAdGroupRetargetingCount");
            this.lblAdGroupRetargetingCount.Name = "lblAdGroupRetargetingCount";
            this.lblAdGroupRetargetingCount.UseWaitCursor = true;
            // 
            // lblAdGroupRetargetingName
            // 
            resources.ApplyResources(this.lblAdGroupRetargetingName, "lblAdGroupRetargetingName");
            this.lblAdGroupRetargetingName.Name = "lblAdGroupRetargetingName";
            this.lblAdGroupRetargetingName.UseWaitCursor = true;
            // 
            // lblNegativeAdGroupCriterionCount
            // 
            resources.ApplyResources(this.lblNegativeAdGroupCriterionCount, "lblNegativeAdGroupCriterionCount");
            this.lblNegativeAdGroupCriterionCount.Name = "lblNegativeAdGroupCriterionCount";
            this.lblNegativeAdGroupCriterionCount.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemCallExtensionName
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCallExtensionName, "lblAdGroupFeedItemCallExtensionName");
            this.lblAdGroupFeedItemCallExtensionName.Name = "lblAdGroupFeedItemCallExtensionName";
            this.lblAdGroupFeedItemCallExtensionName.UseWaitCursor = true;
            // 
            // lblNegativeAdGroupCriterionName
            // 
            resources.ApplyResources(this.lblNegativeAdGroupCriterionName, "lblNegativeAdGroupCriterionName");
            this.lblNegativeAdGroupCriterionName.Name = "lblNegativeAdGroupCriterionName";
            this.lblNegativeAdGroupCriterionName.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemQuickLinkName
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemQuickLinkName, "lblAdGroupFeedItemQuickLinkName");
            this.lblAdGroupFeedItemQuickLinkName.Name = "lblAdGroupFeedItemQuickLinkName";
            this.lblAdGroupFeedItemQuickLinkName.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemCallExtensionCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCallExtensionCount, "lblAdGroupFeedItemCallExtensionCount");
            this.lblAdGroupFeedItemCallExtensionCount.Name = "lblAdGroupFeedItemCallExtensionCount";
            this.lblAdGroupFeedItemCallExtensionCount.UseWaitCursor = true;
            // 
            // lblAdGroupFeedItemQuickLinkCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemQuickLinkCount, "lblAdGroupFeedItemQuickLinkCount");
            this.lblAdGroupFeedItemQuickLinkCount.Name = "lblAdGroupFeedItemQuickLinkCount";
            this.lblAdGroupFeedItemQuickLinkCount.UseWaitCursor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemStructuredSnippetCount);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemStructuredSnippetName);
            this.groupBox2.Controls.Add(this.lblCampaignPageFeedCount);
            this.groupBox2.Controls.Add(this.lblCampaignPageFeedName);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemCalloutTextName);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemCalloutTextCount);
            this.groupBox2.Controls.Add(this.lblCampaignSharedSetCount);
            this.groupBox2.Controls.Add(this.lblCampaignSharedSetName);
            this.groupBox2.Controls.Add(this.lblCampaignRetargetingCount);
            this.groupBox2.Controls.Add(this.lblCampaignRetargetingName);
            this.groupBox2.Controls.Add(this.lblCampaignTargetScheduleName);
            this.groupBox2.Controls.Add(this.lblNegativeCampaignCriterionCount);
            this.groupBox2.Controls.Add(this.lblCampaignTargetScheduleCount);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemCallExtensionName);
            this.groupBox2.Controls.Add(this.lblCampaignTargetLocationName);
            this.groupBox2.Controls.Add(this.lblCampaignTargetLocationCount);
            this.groupBox2.Controls.Add(this.lblNegativeCampaignCriterionName);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemCallExtensionCount);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemQuickLinkName);
            this.groupBox2.Controls.Add(this.lblCampaignFeedItemQuickLinkCount);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemStructuredSnippetCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippetCount, "lblCampaignFeedItemStructuredSnippetCount");
            this.lblCampaignFeedItemStructuredSnippetCount.Name = "lblCampaignFeedItemStructuredSnippetCount";
            this.lblCampaignFeedItemStructuredSnippetCount.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemStructuredSnippetName
            // 
            resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippetName, "lblCampaignFeedItemStructuredSnippetName");
            this.lblCampaignFeedItemStructuredSnippetName.Name = "lblCampaignFeedItemStructuredSnippetName";
            this.lblCampaignFeedItemStructuredSnippetName.UseWaitCursor = true;
            // 
            // lblCampaignPageFeedCount
            // 
            resources.ApplyResources(this.lblCampaignPageFeedCount, "lblCampaignPageFeedCount");
            this.lblCampaignPageFeedCount.Name = "lblCampaignPageFeedCount";
            this.lblCampaignPageFeedCount.UseWaitCursor = true;
            // 
            // lblCampaignPageFeedName
            // 
            resources.ApplyResources(this.lblCampaignPageFeedName, "lblCampaignPageFeedName");
            this.lblCampaignPageFeedName.Name = "lblCampaignPageFeedName";
            this.lblCampaignPageFeedName.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemCalloutTextName
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCalloutTextName, "lblCampaignFeedItemCalloutTextName");
            this.lblCampaignFeedItemCalloutTextName.Name = "lblCampaignFeedItemCalloutTextName";
            this.lblCampaignFeedItemCalloutTextName.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemCalloutTextCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCalloutTextCount, "lblCampaignFeedItemCalloutTextCount");
            this.lblCampaignFeedItemCalloutTextCount.Name = "lblCampaignFeedItemCalloutTextCount";
            this.lblCampaignFeedItemCalloutTextCount.UseWaitCursor = true;
            // 
            // lblCampaignSharedSetCount
            // 
            resources.ApplyResources(this.lblCampaignSharedSetCount, "lblCampaignSharedSetCount");
            this.lblCampaignSharedSetCount.Name = "lblCampaignSharedSetCount";
            this.lblCampaignSharedSetCount.UseWaitCursor = true;
            // 
            // lblCampaignSharedSetName
            // 
            resources.ApplyResources(this.lblCampaignSharedSetName, "lblCampaignSharedSetName");
            this.lblCampaignSharedSetName.Name = "lblCampaignSharedSetName";
            this.lblCampaignSharedSetName.UseWaitCursor = true;
            // 
            // lblCampaignRetargetingCount
            // 
            resources.ApplyResources(this.lblCampaignRetargetingCount, "lblCampaignRetargetingCount");
            this.lblCampaignRetargetingCount.Name = "lblCampaignRetargetingCount";
            this.lblCampaignRetargetingCount.UseWaitCursor = true;
            // 
            // lblCampaignRetargetingName
            // 
            resources.ApplyResources(this.lblCampaignRetargetingName, "lblCampaignRetargetingName");
            this.lblCampaignRetargetingName.Name = "lblCampaignRetargetingName";
            this.lblCampaignRetargetingName.UseWaitCursor = true;
            // 
            // lblCampaignTargetScheduleName
            // 
            resources.ApplyResources(this.lblCampaignTargetScheduleName, "lblCampaignTargetScheduleName");
            this.lblCampaignTargetScheduleName.Name = "lblCampaignTargetScheduleName";
            this.lblCampaignTargetScheduleName.UseWaitCursor = true;
            // 
            // lblNegativeCampaignCriterionCount
            // 
            resources.ApplyResources(this.lblNegativeCampaignCriterionCount, "lblNegativeCampaignCriterionCount");
            this.lblNegativeCampaignCriterionCount.Name = "lblNegativeCampaignCriterionCount";
            this.lblNegativeCampaignCriterionCount.UseWaitCursor = true;
            // 
            // lblCampaignTargetScheduleCount
            // 
            resources.ApplyResources(this.lblCampaignTargetScheduleCount, "lblCampaignTargetScheduleCount");
            this.lblCampaignTargetScheduleCount.Name = "lblCampaignTargetScheduleCount";
            this.lblCampaignTargetScheduleCount.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemCallExtensionName
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCallExtensionName, "lblCampaignFeedItemCallExtensionName");
            this.lblCampaignFeedItemCallExtensionName.Name = "lblCampaignFeedItemCallExtensionName";
            this.lblCampaignFeedItemCallExtensionName.UseWaitCursor = true;
            // 
            // lblCampaignTargetLocationName
            // 
            resources.ApplyResources(this.lblCampaignTargetLocationName, "lblCampaignTargetLocationName");
            this.lblCampaignTargetLocationName.Name = "lblCampaignTargetLocationName";
            this.lblCampaignTargetLocationName.UseWaitCursor = true;
            // 
            // lblCampaignTargetLocationCount
            // 
            resources.ApplyResources(this.lblCampaignTargetLocationCount, "lblCampaignTargetLocationCount");
            this.lblCampaignTargetLocationCount.Name = "lblCampaignTargetLocationCount";
            this.lblCampaignTargetLocationCount.UseWaitCursor = true;
            // 
            // lblNegativeCampaignCriterionName
            // 
            resources.ApplyResources(this.lblNegativeCampaignCriterionName, "lblNegativeCampaignCriterionName");
            this.lblNegativeCampaignCriterionName.Name = "lblNegativeCampaignCriterionName";
            this.lblNegativeCampaignCriterionName.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemCallExtensionCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCallExtensionCount, "lblCampaignFeedItemCallExtensionCount");
            this.lblCampaignFeedItemCallExtensionCount.Name = "lblCampaignFeedItemCallExtensionCount";
            this.lblCampaignFeedItemCallExtensionCount.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemQuickLinkName
            // 
            resources.ApplyResources(this.lblCampaignFeedItemQuickLinkName, "lblCampaignFeedItemQuickLinkName");
            this.lblCampaignFeedItemQuickLinkName.Name = "lblCampaignFeedItemQuickLinkName";
            this.lblCampaignFeedItemQuickLinkName.UseWaitCursor = true;
            // 
            // lblCampaignFeedItemQuickLinkCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemQuickLinkCount, "lblCampaignFeedItemQuickLinkCount");
            this.lblCampaignFeedItemQuickLinkCount.Name = "lblCampaignFeedItemQuickLinkCount";
            this.lblCampaignFeedItemQuickLinkCount.UseWaitCursor = true;
            // 
            // lblCampaignTargetPlatformName
            // 
            resources.ApplyResources(this.lblCampaignTargetPlatformName, "lblCampaignTargetPlatformName");
            this.lblCampaignTargetPlatformName.Name = "lblCampaignTargetPlatformName";
            this.lblCampaignTargetPlatformName.UseWaitCursor = true;
            // 
            // lblCampaignTargetPlatformCount
            // 
            resources.ApplyResources(this.lblCampaignTargetPlatformCount, "lblCampaignTargetPlatformCount");
            this.lblCampaignTargetPlatformCount.Name = "lblCampaignTargetPlatformCount";
            this.lblCampaignTargetPlatformCount.UseWaitCursor = true;
            // 
            // lblAdGroupBidMultiplierCount
            // 
            resources.ApplyResources(this.lblAdGroupBidMultiplierCount, "lblAdGroupBidMultiplierCount");
            this.lblAdGroupBidMultiplierCount.Name = "lblAdGroupBidMultiplierCount";
            this.lblAdGroupBidMultiplierCount.UseWaitCursor = true;
            // 
            // pnlMainProgress
            // 
            resources.ApplyResources(this.pnlMainProgress, "pnlMainProgress");
            this.pnlMainProgress.Controls.Add(this.groupBox1);
            this.pnlMainProgress.Name = "pnlMainProgress";
            this.pnlMainProgress.UseWaitCursor = true;
            // 
            // pnlAccountProgress
            // 
            resources.ApplyResources(this.pnlAccountProgress, "pnlAccountProgress");
            this.pnlAccountProgress.Controls.Add(this.lblElapsedTimeName);
            this.pnlAccountProgress.Controls.Add(this.lblElapsedTime);
            this.pnlAccountProgress.Controls.Add(this.lblAllProcessName);
            this.pnlAccountProgress.Controls.Add(this.lblAllProcess);
            this.pnlAccountProgress.Controls.Add(this.progAllProcess);
            this.pnlAccountProgress.Name = "pnlAccountProgress";
            this.pnlAccountProgress.UseWaitCursor = true;
            // 
            // lblElapsedTimeName
            // 
            resources.ApplyResources(this.lblElapsedTimeName, "lblElapsedTimeName");
            this.lblElapsedTimeName.Name = "lblElapsedTimeName";
            this.lblElapsedTimeName.UseWaitCursor = true;
            // 
            // lblElapsedTime
            // 
            resources.ApplyResources(this.lblElapsedTime, "lblElapsedTime");
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.UseWaitCursor = true;
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.Cancel_Button);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.UseWaitCursor = true;
            // 
            // SS02_2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.Controls.Add(this.pnlMainProgress);
            this.Controls.Add(this.pnlAccountProgress);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS02_2";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SS02_2_FormClosing);
            this.Load += new System.EventHandler(this.SS02_2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlMainProgress.ResumeLayout(false);
            this.pnlAccountProgress.ResumeLayout(false);
            this.pnlAccountProgress.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblAllProcessName;
        private System.Windows.Forms.ProgressBar progAllProcess;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label lblAdGroupCriterionCount;
        private System.Windows.Forms.Label lblAdGroupAdCount;
        private System.Windows.Forms.Label lblAdGroupCount;
        private System.Windows.Forms.Label lblCampaignCount;
        internal System.Windows.Forms.Label lblAdGroupCriterionName;
        internal System.Windows.Forms.Label lblAdGroupAdName;
        internal System.Windows.Forms.Label lblAdGroupName;
        internal System.Windows.Forms.Label lblCampaignName;
        private System.Windows.Forms.Label lblAllProcess;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCondition;
        private System.Windows.Forms.Label lblNegativeAdGroupCriterionCount;
        internal System.Windows.Forms.Label lblNegativeAdGroupCriterionName;
        private System.Windows.Forms.Label lblNegativeCampaignCriterionCount;
        internal System.Windows.Forms.Label lblNegativeCampaignCriterionName;
        private System.Windows.Forms.Label lblAdGroupBidMultiplierCount;
        internal System.Windows.Forms.Label lblAdGroupBidMultiplierName;
        internal System.Windows.Forms.Label lblCampaignTargetScheduleName;
        private System.Windows.Forms.Label lblCampaignTargetScheduleCount;
        internal System.Windows.Forms.Label lblCampaignTargetLocationName;
        private System.Windows.Forms.Label lblCampaignTargetLocationCount;
        internal System.Windows.Forms.Label lblAdGroupFeedItemCallExtensionName;
        private System.Windows.Forms.Label lblAdGroupFeedItemCallExtensionCount;
        internal System.Windows.Forms.Label lblAdGroupFeedItemQuickLinkName;
        private System.Windows.Forms.Label lblAdGroupFeedItemQuickLinkCount;
        internal System.Windows.Forms.Label lblCampaignFeedItemCallExtensionName;
        private System.Windows.Forms.Label lblCampaignFeedItemCallExtensionCount;
        internal System.Windows.Forms.Label lblCampaignFeedItemQuickLinkName;
        private System.Windows.Forms.Label lblCampaignFeedItemQuickLinkCount;
        internal System.Windows.Forms.Label lblCampaignTargetPlatformName;
        private System.Windows.Forms.Label lblCampaignTargetPlatformCount;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Label lblCampaignRetargetingName;
        private System.Windows.Forms.Label lblCampaignRetargetingCount;
        private System.Windows.Forms.Label lblAdGroupRetargetingCount;
        internal System.Windows.Forms.Label lblAdGroupRetargetingName;
        private System.Windows.Forms.Panel pnlMainProgress;
        private System.Windows.Forms.Panel pnlAccountProgress;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Label lblCampaignSharedSetCount;
        internal System.Windows.Forms.Label lblCampaignSharedSetName;
        private System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.Label lblFeedItemQuickLinkName;
        private System.Windows.Forms.Label lblSharedCriterionCount;
        private System.Windows.Forms.Label lblFeedItemQuickLinkCount;
        private System.Windows.Forms.Label lblAccountSharedCount;
        private System.Windows.Forms.Label lblFeedItemCallExtensionCount;
        internal System.Windows.Forms.Label lblSharedCriterionName;
        internal System.Windows.Forms.Label lblFeedItemCallExtensionName;
        internal System.Windows.Forms.Label lblAccountSharedName;
        internal System.Windows.Forms.Label lblRetargetingListName;
        private System.Windows.Forms.Label lblBiddingStrategyCount;
        private System.Windows.Forms.Label lblRetargetingListCount;
        internal System.Windows.Forms.Label lblBiddingStrategyName;
        internal System.Windows.Forms.Label lblFeedFolderName;
        internal System.Windows.Forms.Label lblFeedFolderDetailName;
        private System.Windows.Forms.Label lblFeedFolderDetailCount;
        private System.Windows.Forms.Label lblFeedFolderCount;
        internal System.Windows.Forms.Label lblAdGroupFeedItemCalloutTextName;
        private System.Windows.Forms.Label lblAdGroupFeedItemCalloutTextCount;
        internal System.Windows.Forms.Label lblCampaignFeedItemCalloutTextName;
        private System.Windows.Forms.Label lblCampaignFeedItemCalloutTextCount;
        private System.Windows.Forms.Label lblFeedItemCalloutTextCount;
        internal System.Windows.Forms.Label lblFeedItemCalloutTextName;
        private System.Windows.Forms.Label lblElapsedTimeName;
        private System.Windows.Forms.Label lblElapsedTime;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblCampaignFeedItemStructuredSnippetCount;
        internal System.Windows.Forms.Label lblCampaignFeedItemStructuredSnippetName;
        internal System.Windows.Forms.Label lblAdGroupFeedItemStructuredSnippetName;
        private System.Windows.Forms.Label lblFeedItemStructuredSnippetCount;
        internal System.Windows.Forms.Label lblFeedItemStructuredSnippetName;
        private System.Windows.Forms.Label lblAdGroupFeedItemStructuredSnippetCount;
        private System.Windows.Forms.Label lblPageFeedCount;
        internal System.Windows.Forms.Label lblPageFeedName;
        private System.Windows.Forms.Label lblAdGroupPageFeedCount;
        internal System.Windows.Forms.Label lblAdGroupPageFeedName;
        private System.Windows.Forms.Label lblCampaignPageFeedCount;
        internal System.Windows.Forms.Label lblCampaignPageFeedName;
        private System.Windows.Forms.Label lblLabelCount;
        internal System.Windows.Forms.Label lblLabelName;
    }
}
