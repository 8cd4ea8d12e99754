using System.ComponentModel;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.CSV
{
    public partial class frmCsvExportResult
    {
        private GroupBox grbEnableImport;
        private Label lblAdGroupAdCount;
        private Label lblAdGroupCriterionCount;
        internal Label lblNegativeKeywordCampaign;
        private Label lblNegativeKeywordCampaignCount;
        internal Label lblNegativeKeywordAdGroup;
        private Label lblNegativeKeywordAdGroupCount;
        internal Label lblCampaign;
        private Label lblAdGroupCount;
        private Label lblCampaignCount;
        internal Label lblAdGroup;
        internal Label lblAdGroupAd;
        internal Label lblAdGroupCriterion;
        private Button btnClose;
        private GroupBox grbExportOptinal;
        private GroupBox grbRelationCampaign;
        internal Label lblCampaignTargetSchedule;
        private Label lblCampaignTargetScheduleCount;
        internal Label lblCampaignFeedItemCallExtension;
        internal Label lblCampaignTargetLocation;
        private Label lblCampaignTargetLocationCount;
        private Label lblCampaignFeedItemCallExtensionCount;
        internal Label lblCampaignFeedItemQuickLink;
        private Label lblCampaignFeedItemQuickLinkCount;
        private GroupBox grbRelationAdGroup;
        internal Label lblAdGroupFeedItemCallExtension;
        internal Label lblAdGroupFeedItemQuickLink;
        private Label lblAdGroupFeedItemCallExtensionCount;
        private Label lblAdGroupFeedItemQuickLinkCount;
        private Panel pnlEnableImport;
        private Panel pnlExportOptinal;
        private Panel pnlButton;
        private Panel pnlOutputFile;
        internal Label lblEnableImportFile;
        private LinkLabel llblExportFileFolder;
        internal Label lblEnableImportFileName;
        internal Label lblCampaignTargetList;
        private Label lblCampaignTargetListCount;
        internal Label lblAdGroupTargetList;
        private Label lblAdGroupTargetListCount;
        internal Label lblCampaignSharedSet;
        private Label lblCampaignSharedSetCount;
        internal Label lblAdGroupFeedItemCalloutText;
        private Label lblAdGroupFeedItemCalloutTextCount;
        internal Label lblCampaignFeedItemCalloutText;
        private Label lblCampaignFeedItemCalloutTextCount;
        internal Label lblAdGroupFeedItemStructuredSnippet;
        private Label lblAdGroupFeedItemStructuredSnippetCount;
        internal Label lblCampaignFeedItemStructuredSnippet;
        private Label lblCampaignFeedItemStructuredSnippetCount;
        internal Label lblCampaignPageFeed;
        private Label lblCampaignPageFeedCount;
        internal Label lblAdGroupPageFeed;
        private Label lblAdGroupPageFeedCount;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCsvExportResult));
            this.grbEnableImport = new GroupBox();
            this.lblCampaignSharedSet = new Label();
            this.lblCampaignSharedSetCount = new Label();
            this.lblAdGroupAdCount = new Label();
            this.lblAdGroupCriterionCount = new Label();
            this.lblNegativeKeywordCampaign = new Label();
            this.lblNegativeKeywordCampaignCount = new Label();
            this.lblNegativeKeywordAdGroup = new Label();
            this.lblNegativeKeywordAdGroupCount = new Label();
            this.lblCampaign = new Label();
            this.lblAdGroupCount = new Label();
            this.lblCampaignCount = new Label();
            this.lblAdGroup = new Label();
            this.lblAdGroupAd = new Label();
            this.lblAdGroupCriterion = new Label();
            this.btnClose = new Button();
            this.grbExportOptinal = new GroupBox();
            this.grbRelationAdGroup = new GroupBox();
            this.lblAdGroupFeedItemStructuredSnippet = new Label();
            this.lblAdGroupFeedItemStructuredSnippetCount = new Label();
            this.lblAdGroupPageFeedCount = new Label();
            this.lblAdGroupPageFeed = new Label();
            this.lblAdGroupFeedItemCalloutText = new Label();
            this.lblAdGroupFeedItemCalloutTextCount = new Label();
            this.lblAdGroupTargetList = new Label();
            this.lblAdGroupTargetListCount = new Label();
            this.lblAdGroupFeedItemCallExtension = new Label();
            this.lblAdGroupFeedItemQuickLink = new Label();
            this.lblAdGroupFeedItemCallExtensionCount = new Label();
            this.lblAdGroupFeedItemQuickLinkCount = new Label();
            this.grbRelationCampaign = new GroupBox();
            this.lblCampaignFeedItemStructuredSnippet = new Label();
            this.lblCampaignFeedItemStructuredSnippetCount = new Label();
            this.lblCampaignPageFeedCount = new Label();
            this.lblCampaignFeedItemCalloutText = new Label();
            this.lblCampaignFeedItemCalloutTextCount = new Label();
            this.lblCampaignPageFeed = new Label();
            this.lblCampaignTargetList = new Label();
            this.lblCampaignTargetListCount = new Label();
            this.lblCampaignTargetSchedule = new Label();
            this.lblCampaignTargetScheduleCount = new Label();
            this.lblCampaignFeedItemCallExtension = new Label();
            this.lblCampaignTargetLocation = new Label();
            this.lblCampaignTargetLocationCount = new Label();
            this.lblCampaignFeedItemCallExtensionCount = new Label();
            this.lblCampaignFeedItemQuickLink = new Label();
            this.lblCampaignFeedItemQuickLinkCount = new Label();
            this.pnlEnableImport = new Panel();
            this.pnlExportOptinal = new Panel();
            this.pnlButton = new Panel();
            this.pnlOutputFile = new Panel();
            this.lblEnableImportFile = new Label();
            this.llblExportFileFolder = new LinkLabel();
            this.lblEnableImportFileName = new Label();
            this.grbEnableImport.SuspendLayout();
            this.grbExportOptinal.SuspendLayout();
            this.grbRelationAdGroup.SuspendLayout();
            this.grbRelationCampaign.SuspendLayout();
            this.pnlEnableImport.SuspendLayout();
            this.pnlExportOptinal.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlOutputFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbEnableImport
            // 
            resources.ApplyResources(this.grbEnableImport, "grbEnableImport");
            this.grbEnableImport.Controls.Add(this.lblCampaignSharedSet);
            this.grbEnableImport.Controls.Add(this.lblCampaignSharedSetCount);
            this.grbEnableImport.Controls.Add(this.lblAdGroupAdCount);
            this.grbEnableImport.Controls.Add(this.lblAdGroupCriterionCount);
            this.grbEnableImport.Controls.Add(this.lblNegativeKeywordCampaign);
            this.grbEnableImport.Controls.Add(this.lblNegativeKeywordCampaignCount);
            this.grbEnableImport.Controls.Add(this.lblNegativeKeywordAdGroup);
            this.grbEnableImport.Controls.Add(this.lblNegativeKeywordAdGroupCount);
            this.grbEnableImport.Controls.Add(this.lblCampaign);
            this.grbEnableImport.Controls.Add(this.lblAdGroupCount);
            this.grbEnableImport.Controls.Add(this.lblCampaignCount);
            this.grbEnableImport.Controls.Add(this.lblAdGroup);
            this.grbEnableImport.Controls.Add(this.lblAdGroupAd);
            this.grbEnableImport.Controls.Add(this.lblAdGroupCriterion);
            this.grbEnableImport.Name = "grbEnableImport";
            this.grbEnableImport.TabStop = false;
            // 
            // lblCampaignSharedSet
            // 
            resources.ApplyResources(this.lblCampaignSharedSet, "lblCampaignSharedSet");
            this.lblCampaignSharedSet.Name = "lblCampaignSharedSet";
            // 
            // lblCampaignSharedSetCount
            // 
            resources.ApplyResources(this.lblCampaignSharedSetCount, "lblCampaignSharedSetCount");
            this.lblCampaignSharedSetCount.Name = "lblCampaignSharedSetCount";
            // 
            // lblAdGroupAdCount
            // 
            resources.ApplyResources(this.lblAdGroupAdCount, "lblAdGroupAdCount");
            this.lblAdGroupAdCount.Name = "lblAdGroupAdCount";
            // 
            // lblAdGroupCriterionCount
            // 
            resources.ApplyResources(this.lblAdGroupCriterionCount, "lblAdGroupCriterionCount");
            this.lblAdGroupCriterionCount.Name = "lblAdGroupCriterionCount";
            // 
            // lblNegativeKeywordCampaign
            // 
            resources.ApplyResources(this.lblNegativeKeywordCampaign, "lblNegativeKeywordCampaign");
            this.lblNegativeKeywordCampaign.Name = "lblNegativeKeywordCampaign";
            // 
            // lblNegativeKeywordCampaignCount
            // 
            resources.ApplyResources(this.lblNegativeKeywordCampaignCount, "lblNegativeKeywordCampaignCount");
            this.lblNegativeKeywordCampaignCount.Name = "lblNegativeKeywordCampaignCount";
            // 
            // lblNegativeKeywordAdGroup
            // 
            resources.ApplyResources(this.lblNegativeKeywordAdGroup, "lblNegativeKeywordAdGroup");
            this.lblNegativeKeywordAdGroup.Name = "lblNegativeKeywordAdGroup";
            // 
            // lblNegativeKeywordAdGroupCount
            // 
            resources.ApplyResources(this.lblNegativeKeywordAdGroupCount, "lblNegativeKeywordAdGroupCount");
            this.lblNegativeKeywordAdGroupCount.Name = "lblNegativeKeywordAdGroupCount";
            // 
            // lblCampaign
            // 
            resources.ApplyResources(this.lblCampaign, "lblCampaign");
            this.lblCampaign.Name = "lblCampaign";
            // 
            // lblAdGroupCount
            // 
            resources.ApplyResources(this.lblAdGroupCount, "lblAdGroupCount");
            this.lblAdGroupCount.Name = "lblAdGroupCount";
            // 
            // lblCampaignCount
            // 
            resources.ApplyResources(this.lblCampaignCount, "lblCampaignCount");
            this.lblCampaignCount.Name = "lblCampaignCount";
            // 
            // lblAdGroup
            // 
            resources.ApplyResources(this.lblAdGroup, "lblAdGroup");
            this.lblAdGroup.Name = "lblAdGroup";
            // 
            // lblAdGroupAd
            // 
            resources.ApplyResources(this.lblAdGroupAd, "lblAdGroupAd");
            this.lblAdGroupAd.Name = "lblAdGroupAd";
            // 
            // lblAdGroupCriterion
            // 
            resources.ApplyResources(this.lblAdGroupCriterion, "lblAdGroupCriterion");
            this.lblAdGroupCriterion.Name = "lblAdGroupCriterion";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grbExportOptinal
            // 
            resources.ApplyResources(this.grbExportOptinal, "grbExportOptinal");
            this.grbExportOptinal.Controls.Add(this.grbRelationAdGroup);
            this.grbExportOptinal.Controls.Add(this.grbRelationCampaign);
            this.grbExportOptinal.Name = "grbExportOptinal";
            this.grbExportOptinal.TabStop = false;
            // 
            // grbRelationAdGroup
            // 
            resources.ApplyResources(this.grbRelationAdGroup, "grbRelationAdGroup");
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemStructuredSnippet);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemStructuredSnippetCount);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupPageFeedCount);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupPageFeed);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemCalloutText);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemCalloutTextCount);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupTargetList);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupTargetListCount);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemCallExtension);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemQuickLink);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemCallExtensionCount);
            this.grbRelationAdGroup.Controls.Add(this.lblAdGroupFeedItemQuickLinkCount);
            this.grbRelationAdGroup.Name = "grbRelationAdGroup";
            this.grbRelationAdGroup.TabStop = false;
            // 
            // lblAdGroupFeedItemStructuredSnippet
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippet, "lblAdGroupFeedItemStructuredSnippet");
            this.lblAdGroupFeedItemStructuredSnippet.Name = "lblAdGroupFeedItemStructuredSnippet";
            // 
            // lblAdGroupFeedItemStructuredSnippetCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippetCount, "lblAdGroupFeedItemStructuredSnippetCount");
            this.lblAdGroupFeedItemStructuredSnippetCount.Name = "lblAdGroupFeedItemStructuredSnippetCount";
            // 
            // lblAdGroupPageFeedCount
            // 
            resources.ApplyResources(this.lblAdGroupPageFeedCount, "lblAdGroupPageFeedCount");
            this.lblAdGroupPageFeedCount.Name = "lblAdGroupPageFeedCount";
            // 
            // lblAdGroupPageFeed
            // 
            resources.ApplyResources(this.lblAdGroupPageFeed, "lblAdGroupPageFeed");
            this.lblAdGroupPageFeed.Name = "lblAdGroupPageFeed";
            // 
            // lblAdGroupFeedItemCalloutText
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCalloutText, "lblAdGroupFeedItemCalloutText");
            this.lblAdGroupFeedItemCalloutText.Name = "lblAdGroupFeedItemCalloutText";
            // 
            // lblAdGroupFeedItemCalloutTextCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCalloutTextCount, "lblAdGroupFeedItemCalloutTextCount");
            this.lblAdGroupFeedItemCalloutTextCount.Name = "lblAdGroupFeedItemCalloutTextCount";
            // 
            // lblAdGroupTargetList
            // 
            resources.ApplyResources(this.lblAdGroupTargetList, "lblAdGroupTargetList");
            this.lblAdGroupTargetList.Name = "lblAdGroupTargetList";
            // 
            // lblAdGroupTargetListCount
            // 
            resources.ApplyResources(this.lblAdGroupTargetListCount, "lblAdGroupTargetListCount");
            this.lblAdGroupTargetListCount.Name = "lblAdGroupTargetListCount";
            // 
            // lblAdGroupFeedItemCallExtension
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCallExtension, "lblAdGroupFeedItemCallExtension");
            this.lblAdGroupFeedItemCallExtension.Name = "lblAdGroupFeedItemCallExtension";
            // 
            // lblAdGroupFeedItemQuickLink
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemQuickLink, "lblAdGroupFeedItemQuickLink");
            this.lblAdGroupFeedItemQuickLink.Name = "lblAdGroupFeedItemQuickLink";
            // 
            // lblAdGroupFeedItemCallExtensionCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemCallExtensionCount, "lblAdGroupFeedItemCallExtensionCount");
            this.lblAdGroupFeedItemCallExtensionCount.Name = "lblAdGroupFeedItemCallExtensionCount";
            // 
            // lblAdGroupFeedItemQuickLinkCount
            // 
            resources.ApplyResources(this.lblAdGroupFeedItemQuickLinkCount, "lblAdGroupFeedItemQuickLinkCount");
            this.lblAdGroupFeedItemQuickLinkCount.Name = "lblAdGroupFeedItemQuickLinkCount";
            // 
            // grbRelationCampaign
            // 
            resources.ApplyResources(this.grbRelationCampaign, "grbRelationCampaign");
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemStructuredSnippet);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemStructuredSnippetCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignPageFeedCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemCalloutText);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemCalloutTextCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignPageFeed);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetList);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetListCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetSchedule);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetScheduleCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemCallExtension);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetLocation);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignTargetLocationCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemCallExtensionCount);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemQuickLink);
            this.grbRelationCampaign.Controls.Add(this.lblCampaignFeedItemQuickLinkCount);
            this.grbRelationCampaign.Name = "grbRelationCampaign";
            this.grbRelationCampaign.TabStop = false;
            // 
            // lblCampaignFeedItemStructuredSnippet
            // 
            resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippet, "lblCampaignFeedItemStructuredSnippet");
            this.lblCampaignFeedItemStructuredSnippet.Name = "lblCampaignFeedItemStructuredSnippet";
            // 
            // lblCampaignFeedItemStructuredSnippetCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippetCount, "lblCampaignFeedItemStructuredSnippetCount");
            this.lblCampaignFeedItemStructuredSnippetCount.Name = "lblCampaignFeedItemStructuredSnippetCount";
            // 
            // lblCampaignPageFeedCount
            // 
            resources.ApplyResources(this.lblCampaignPageFeedCount, "lblCampaignPageFeedCount");
            this.lblCampaignPageFeedCount.Name = "lblCampaignPageFeedCount";
            // 
            // lblCampaignFeedItemCalloutText
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCalloutText, "lblCampaignFeedItemCalloutText");
            this.lblCampaignFeedItemCalloutText.Name = "lblCampaignFeedItemCalloutText";
            // 
            // lblCampaignFeedItemCalloutTextCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCalloutTextCount, "lblCampaignFeedItemCalloutTextCount");
            this.lblCampaignFeedItemCalloutTextCount.Name = "lblCampaignFeedItemCalloutTextCount";
            // 
            // lblCampaignPageFeed
            // 
            resources.ApplyResources(this.lblCampaignPageFeed, "lblCampaignPageFeed");
            this.lblCampaignPageFeed.Name = "lblCampaignPageFeed";
            // 
            // lblCampaignTargetList
            // 
            resources.ApplyResources(this.lblCampaignTargetList, "lblCampaignTargetList");
            this.lblCampaignTargetList.Name = "lblCampaignTargetList";
            // 
            // lblCampaignTargetListCount
            // 
            resources.ApplyResources(this.lblCampaignTargetListCount, "lblCampaignTargetListCount");
            this.lblCampaignTargetListCount.Name = "lblCampaignTargetListCount";
            // 
            // lblCampaignTargetSchedule
            // 
            resources.ApplyResources(this.lblCampaignTargetSchedule, "lblCampaignTargetSchedule");
            this.lblCampaignTargetSchedule.Name = "lblCampaignTargetSchedule";
            // 
            // lblCampaignTargetScheduleCount
            // 
            resources.ApplyResources(this.lblCampaignTargetScheduleCount, "lblCampaignTargetScheduleCount");
            this.lblCampaignTargetScheduleCount.Name = "lblCampaignTargetScheduleCount";
            // 
            // lblCampaignFeedItemCallExtension
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCallExtension, "lblCampaignFeedItemCallExtension");
            this.lblCampaignFeedItemCallExtension.Name = "lblCampaignFeedItemCallExtension";
            // 
            // lblCampaignTargetLocation
            // 
            resources.ApplyResources(this.lblCampaignTargetLocation, "lblCampaignTargetLocation");
            this.lblCampaignTargetLocation.Name = "lblCampaignTargetLocation";
            // 
            // lblCampaignTargetLocationCount
            // 
            resources.ApplyResources(this.lblCampaignTargetLocationCount, "lblCampaignTargetLocationCount");
            this.lblCampaignTargetLocationCount.Name = "lblCampaignTargetLocationCount";
            // 
            // lblCampaignFeedItemCallExtensionCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemCallExtensionCount, "lblCampaignFeedItemCallExtensionCount");
            this.lblCampaignFeedItemCallExtensionCount.Name = "lblCampaignFeedItemCallExtensionCount";
            // 
            // lblCampaignFeedItemQuickLink
            // 
            resources.ApplyResources(this.lblCampaignFeedItemQuickLink, "lblCampaignFeedItemQuickLink");
            this.lblCampaignFeedItemQuickLink.Name = "lblCampaignFeedItemQuickLink";
            // 
            // lblCampaignFeedItemQuickLinkCount
            // 
            resources.ApplyResources(this.lblCampaignFeedItemQuickLinkCount, "lblCampaignFeedItemQuickLinkCount");
            this.lblCampaignFeedItemQuickLinkCount.Name = "lblCampaignFeedItemQuickLinkCount";
            // 
            // pnlEnableImport
            // 
            resources.ApplyResources(this.pnlEnableImport, "pnlEnableImport");
            this.pnlEnableImport.Controls.Add(this.grbEnableImport);
            this.pnlEnableImport.Name = "pnlEnableImport";
            // 
            // pnlExportOptinal
            // 
            resources.ApplyResources(this.pnlExportOptinal, "pnlExportOptinal");
            this.pnlExportOptinal.Controls.Add(this.grbExportOptinal);
            this.pnlExportOptinal.Name = "pnlExportOptinal";
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Name = "pnlButton";
            // 
            // pnlOutputFile
            // 
            resources.ApplyResources(this.pnlOutputFile, "pnlOutputFile");
            this.pnlOutputFile.Controls.Add(this.lblEnableImportFile);
            this.pnlOutputFile.Controls.Add(this.llblExportFileFolder);
            this.pnlOutputFile.Controls.Add(this.lblEnableImportFileName);
            this.pnlOutputFile.Name = "pnlOutputFile";
            // 
            // lblEnableImportFile
            // 
            resources.ApplyResources(this.lblEnableImportFile, "lblEnableImportFile");
            this.lblEnableImportFile.Name = "lblEnableImportFile";
            // 
            // llblExportFileFolder
            // 
            resources.ApplyResources(this.llblExportFileFolder, "llblExportFileFolder");
            this.llblExportFileFolder.Name = "llblExportFileFolder";
            this.llblExportFileFolder.TabStop = true;
            this.llblExportFileFolder.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblExportFileFolder_LinkClicked);
            // 
            // lblEnableImportFileName
            // 
            resources.ApplyResources(this.lblEnableImportFileName, "lblEnableImportFileName");
            this.lblEnableImportFileName.Name = "lblEnableImportFileName";
            // 
            // frmCsvExportResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlOutputFile);
            this.Controls.Add(this.pnlExportOptinal);
            this.Controls.Add(this.pnlEnableImport);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCsvExportResult";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.frmCsvExportResult_Shown);
            this.grbEnableImport.ResumeLayout(false);
            this.grbEnableImport.PerformLayout();
            this.grbExportOptinal.ResumeLayout(false);
            this.grbRelationAdGroup.ResumeLayout(false);
            this.grbRelationAdGroup.PerformLayout();
            this.grbRelationCampaign.ResumeLayout(false);
            this.grbRelationCampaign.PerformLayout();
            this.pnlEnableImport.ResumeLayout(false);
            this.pnlExportOptinal.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlOutputFile.ResumeLayout(false);
            this.pnlOutputFile.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
