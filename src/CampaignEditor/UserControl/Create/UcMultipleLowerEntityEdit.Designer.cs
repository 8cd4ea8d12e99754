using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.Create
{
    partial class UcMultipleLowerEntityEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcMultipleLowerEntityEdit));
            this.spcMainView = new System.Windows.Forms.SplitContainer();
            this.ucSelectTree = new UcUpperEntitySelectTree();
            this.pnlMainText = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLabelDescription = new System.Windows.Forms.Label();
            this.txbLabelMustItems = new System.Windows.Forms.TextBox();
            this.lblStructuredSnippetDescription = new System.Windows.Forms.Label();
            this.txbStructuredSnippet = new System.Windows.Forms.TextBox();
            this.txbPageFeedRelCampaignMustItems = new System.Windows.Forms.TextBox();
            this.txbPageFeedRelAdGroupMustItems = new System.Windows.Forms.TextBox();
            this.lblPageFeedDescription = new System.Windows.Forms.Label();
            this.txbCalloutText = new System.Windows.Forms.TextBox();
            this.lblCalloutTextDescription = new System.Windows.Forms.Label();
            this.txbCampaignSharedSet = new System.Windows.Forms.TextBox();
            this.txbSharedCriterionMustItem = new System.Windows.Forms.TextBox();
            this.lblCampaignSharedSet = new System.Windows.Forms.Label();
            this.lblSharedCriterion = new System.Windows.Forms.Label();
            this.txbRetargetingListRelAdGroupMustItems = new System.Windows.Forms.TextBox();
            this.txbTargetDateTimeMustItems = new System.Windows.Forms.TextBox();
            this.txbTargetGeoMustItems = new System.Windows.Forms.TextBox();
            this.lblTargetDateTimeDescription = new System.Windows.Forms.Label();
            this.lblTargetGeoDescription = new System.Windows.Forms.Label();
            this.txbRetargetingListRelCampaignMustItems = new System.Windows.Forms.TextBox();
            this.lblRetargetingListDescription = new System.Windows.Forms.Label();
            this.txbRetargetingListMustItems = new System.Windows.Forms.TextBox();
            this.txbQuickLinkRelAdGroupMustItems = new System.Windows.Forms.TextBox();
            this.txbQuickLinkRelCampaignMustItems = new System.Windows.Forms.TextBox();
            this.txbPhoneMustItems = new System.Windows.Forms.TextBox();
            this.lblPhoneDescription = new System.Windows.Forms.Label();
            this.txbQuickLinkMustItems = new System.Windows.Forms.TextBox();
            this.lblQuickLinkDescription = new System.Windows.Forms.Label();
            this.txbKeywordMustItems = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txbCampaignMustItems = new System.Windows.Forms.TextBox();
            this.txbAdGroupMustItems = new System.Windows.Forms.TextBox();
            this.txbAdMustItems = new System.Windows.Forms.TextBox();
            this.lblKeywordDescription = new System.Windows.Forms.Label();
            this.lblCampaignDescription = new System.Windows.Forms.Label();
            this.lblAdDescription = new System.Windows.Forms.Label();
            this.lblAdGroupDescription = new System.Windows.Forms.Label();
            this.rtbMainText = new System.Windows.Forms.TextBox();
            this.pnlBtmTextBox = new System.Windows.Forms.Panel();
            this.lblTextCount = new System.Windows.Forms.Label();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txbExample = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txbMustItems = new System.Windows.Forms.TextBox();
            this.pnlMainSettingTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lklSwitchDescription = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAddHeader = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ckbSpecifiyUpperEntity = new System.Windows.Forms.CheckBox();
            this.lblSpecifiyUpperTitle = new System.Windows.Forms.Label();
            this.rdbCreateOnly = new System.Windows.Forms.RadioButton();
            this.rdbEditAndCreate = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spcMainView)).BeginInit();
            this.spcMainView.Panel1.SuspendLayout();
            this.spcMainView.Panel2.SuspendLayout();
            this.spcMainView.SuspendLayout();
            this.pnlMainText.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlBtmTextBox.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.pnlMainSettingTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // spcMainView
            // 
            resources.ApplyResources(this.spcMainView, "spcMainView");
            this.spcMainView.BackColor = System.Drawing.SystemColors.Control;
            this.spcMainView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcMainView.Name = "spcMainView";
            // 
            // spcMainView.Panel1
            // 
            resources.ApplyResources(this.spcMainView.Panel1, "spcMainView.Panel1");
            this.spcMainView.Panel1.Controls.Add(this.ucSelectTree);
            // 
            // spcMainView.Panel2
            // 
            resources.ApplyResources(this.spcMainView.Panel2, "spcMainView.Panel2");
            this.spcMainView.Panel2.Controls.Add(this.pnlMainText);
            this.spcMainView.Panel2.Controls.Add(this.pnlBtmTextBox);
            this.spcMainView.Panel2.Controls.Add(this.pnlDescription);
            this.spcMainView.Panel2.Controls.Add(this.pnlMainSettingTop);
            this.spcMainView.TabStop = false;
            // 
            // ucSelectTree
            // 
            resources.ApplyResources(this.ucSelectTree, "ucSelectTree");
            this.ucSelectTree.BackColor = System.Drawing.SystemColors.Control;
            this.ucSelectTree.CallComponentType = default(ComponentType);
            this.ucSelectTree.Name = "ucSelectTree";
            // 
            // pnlMainText
            // 
            resources.ApplyResources(this.pnlMainText, "pnlMainText");
            this.pnlMainText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainText.Controls.Add(this.groupBox1);
            this.pnlMainText.Controls.Add(this.rtbMainText);
            this.pnlMainText.Name = "pnlMainText";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.groupBox1.Controls.Add(this.lblLabelDescription);
            this.groupBox1.Controls.Add(this.txbLabelMustItems);
            this.groupBox1.Controls.Add(this.lblStructuredSnippetDescription);
            this.groupBox1.Controls.Add(this.txbStructuredSnippet);
            this.groupBox1.Controls.Add(this.txbPageFeedRelCampaignMustItems);
            this.groupBox1.Controls.Add(this.txbPageFeedRelAdGroupMustItems);
            this.groupBox1.Controls.Add(this.lblPageFeedDescription);
            this.groupBox1.Controls.Add(this.txbCalloutText);
            this.groupBox1.Controls.Add(this.lblCalloutTextDescription);
            this.groupBox1.Controls.Add(this.txbCampaignSharedSet);
            this.groupBox1.Controls.Add(this.txbSharedCriterionMustItem);
            this.groupBox1.Controls.Add(this.lblCampaignSharedSet);
            this.groupBox1.Controls.Add(this.lblSharedCriterion);
            this.groupBox1.Controls.Add(this.txbRetargetingListRelAdGroupMustItems);
            this.groupBox1.Controls.Add(this.txbTargetDateTimeMustItems);
            this.groupBox1.Controls.Add(this.txbTargetGeoMustItems);
            this.groupBox1.Controls.Add(this.lblTargetDateTimeDescription);
            this.groupBox1.Controls.Add(this.lblTargetGeoDescription);
            this.groupBox1.Controls.Add(this.txbRetargetingListRelCampaignMustItems);
            this.groupBox1.Controls.Add(this.lblRetargetingListDescription);
            this.groupBox1.Controls.Add(this.txbRetargetingListMustItems);
            this.groupBox1.Controls.Add(this.txbQuickLinkRelAdGroupMustItems);
            this.groupBox1.Controls.Add(this.txbQuickLinkRelCampaignMustItems);
            this.groupBox1.Controls.Add(this.txbPhoneMustItems);
            this.groupBox1.Controls.Add(this.lblPhoneDescription);
            this.groupBox1.Controls.Add(this.txbQuickLinkMustItems);
            this.groupBox1.Controls.Add(this.lblQuickLinkDescription);
            this.groupBox1.Controls.Add(this.txbKeywordMustItems);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txbCampaignMustItems);
            this.groupBox1.Controls.Add(this.txbAdGroupMustItems);
            this.groupBox1.Controls.Add(this.txbAdMustItems);
            this.groupBox1.Controls.Add(this.lblKeywordDescription);
            this.groupBox1.Controls.Add(this.lblCampaignDescription);
            this.groupBox1.Controls.Add(this.lblAdDescription);
            this.groupBox1.Controls.Add(this.lblAdGroupDescription);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txbLabelMustItems
            // 
            resources.ApplyResources(this.txbLabelMustItems, "txbLabelMustItems");
            this.txbLabelMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbLabelMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbLabelMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbLabelMustItems.Name = "txbLabelMustItems";
            this.txbLabelMustItems.ReadOnly = true;
            this.txbLabelMustItems.TabStop = false;
            // 
            // lblLabelDescription
            // 
            resources.ApplyResources(this.lblLabelDescription, "lblLabelDescription");
            this.lblLabelDescription.Name = "lblLabelDescription";
            // 
            // lblStructuredSnippetDescription
            // 
            resources.ApplyResources(this.lblStructuredSnippetDescription, "lblStructuredSnippetDescription");
            this.lblStructuredSnippetDescription.Name = "lblStructuredSnippetDescription";
            // 
            // txbStructuredSnippet
            // 
            resources.ApplyResources(this.txbStructuredSnippet, "txbStructuredSnippet");
            this.txbStructuredSnippet.BackColor = System.Drawing.SystemColors.Control;
            this.txbStructuredSnippet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbStructuredSnippet.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbStructuredSnippet.Name = "txbStructuredSnippet";
            this.txbStructuredSnippet.ReadOnly = true;
            this.txbStructuredSnippet.TabStop = false;
            this.txbStructuredSnippet.Tag = "";
            // 
            // txbPageFeedRelCampaignMustItems
            // 
            resources.ApplyResources(this.txbPageFeedRelCampaignMustItems, "txbPageFeedRelCampaignMustItems");
            this.txbPageFeedRelCampaignMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbPageFeedRelCampaignMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPageFeedRelCampaignMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbPageFeedRelCampaignMustItems.Name = "txbPageFeedRelCampaignMustItems";
            this.txbPageFeedRelCampaignMustItems.ReadOnly = true;
            this.txbPageFeedRelCampaignMustItems.TabStop = false;
            // 
            // txbPageFeedRelAdGroupMustItems
            // 
            resources.ApplyResources(this.txbPageFeedRelAdGroupMustItems, "txbPageFeedRelAdGroupMustItems");
            this.txbPageFeedRelAdGroupMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbPageFeedRelAdGroupMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPageFeedRelAdGroupMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbPageFeedRelAdGroupMustItems.Name = "txbPageFeedRelAdGroupMustItems";
            this.txbPageFeedRelAdGroupMustItems.ReadOnly = true;
            this.txbPageFeedRelAdGroupMustItems.TabStop = false;
            // 
            // lblPageFeedDescription
            // 
            resources.ApplyResources(this.lblPageFeedDescription, "lblPageFeedDescription");
            this.lblPageFeedDescription.Name = "lblPageFeedDescription";
            // 
            // txbCalloutText
            // 
            resources.ApplyResources(this.txbCalloutText, "txbCalloutText");
            this.txbCalloutText.BackColor = System.Drawing.SystemColors.Control;
            this.txbCalloutText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCalloutText.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbCalloutText.Name = "txbCalloutText";
            this.txbCalloutText.ReadOnly = true;
            this.txbCalloutText.TabStop = false;
            this.txbCalloutText.Tag = "";
            // 
            // lblCalloutTextDescription
            // 
            resources.ApplyResources(this.lblCalloutTextDescription, "lblCalloutTextDescription");
            this.lblCalloutTextDescription.Name = "lblCalloutTextDescription";
            // 
            // txbCampaignSharedSet
            // 
            resources.ApplyResources(this.txbCampaignSharedSet, "txbCampaignSharedSet");
            this.txbCampaignSharedSet.BackColor = System.Drawing.SystemColors.Control;
            this.txbCampaignSharedSet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCampaignSharedSet.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbCampaignSharedSet.Name = "txbCampaignSharedSet";
            this.txbCampaignSharedSet.ReadOnly = true;
            this.txbCampaignSharedSet.TabStop = false;
            this.txbCampaignSharedSet.Tag = "";
            // 
            // txbSharedCriterionMustItem
            // 
            resources.ApplyResources(this.txbSharedCriterionMustItem, "txbSharedCriterionMustItem");
            this.txbSharedCriterionMustItem.BackColor = System.Drawing.SystemColors.Control;
            this.txbSharedCriterionMustItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbSharedCriterionMustItem.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbSharedCriterionMustItem.Name = "txbSharedCriterionMustItem";
            this.txbSharedCriterionMustItem.ReadOnly = true;
            this.txbSharedCriterionMustItem.TabStop = false;
            this.txbSharedCriterionMustItem.Tag = "";
            // 
            // lblCampaignSharedSet
            // 
            resources.ApplyResources(this.lblCampaignSharedSet, "lblCampaignSharedSet");
            this.lblCampaignSharedSet.Name = "lblCampaignSharedSet";
            // 
            // lblSharedCriterion
            // 
            resources.ApplyResources(this.lblSharedCriterion, "lblSharedCriterion");
            this.lblSharedCriterion.Name = "lblSharedCriterion";
            // 
            // txbRetargetingListRelAdGroupMustItems
            // 
            resources.ApplyResources(this.txbRetargetingListRelAdGroupMustItems, "txbRetargetingListRelAdGroupMustItems");
            this.txbRetargetingListRelAdGroupMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbRetargetingListRelAdGroupMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRetargetingListRelAdGroupMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbRetargetingListRelAdGroupMustItems.Name = "txbRetargetingListRelAdGroupMustItems";
            this.txbRetargetingListRelAdGroupMustItems.ReadOnly = true;
            this.txbRetargetingListRelAdGroupMustItems.TabStop = false;
            // 
            // txbTargetDateTimeMustItems
            // 
            resources.ApplyResources(this.txbTargetDateTimeMustItems, "txbTargetDateTimeMustItems");
            this.txbTargetDateTimeMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbTargetDateTimeMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTargetDateTimeMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbTargetDateTimeMustItems.Name = "txbTargetDateTimeMustItems";
            this.txbTargetDateTimeMustItems.ReadOnly = true;
            this.txbTargetDateTimeMustItems.TabStop = false;
            // 
            // txbTargetGeoMustItems
            // 
            resources.ApplyResources(this.txbTargetGeoMustItems, "txbTargetGeoMustItems");
            this.txbTargetGeoMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbTargetGeoMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTargetGeoMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbTargetGeoMustItems.Name = "txbTargetGeoMustItems";
            this.txbTargetGeoMustItems.ReadOnly = true;
            this.txbTargetGeoMustItems.TabStop = false;
            // 
            // lblTargetDateTimeDescription
            // 
            resources.ApplyResources(this.lblTargetDateTimeDescription, "lblTargetDateTimeDescription");
            this.lblTargetDateTimeDescription.Name = "lblTargetDateTimeDescription";
            // 
            // lblTargetGeoDescription
            // 
            resources.ApplyResources(this.lblTargetGeoDescription, "lblTargetGeoDescription");
            this.lblTargetGeoDescription.Name = "lblTargetGeoDescription";
            // 
            // txbRetargetingListRelCampaignMustItems
            // 
            resources.ApplyResources(this.txbRetargetingListRelCampaignMustItems, "txbRetargetingListRelCampaignMustItems");
            this.txbRetargetingListRelCampaignMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbRetargetingListRelCampaignMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRetargetingListRelCampaignMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbRetargetingListRelCampaignMustItems.Name = "txbRetargetingListRelCampaignMustItems";
            this.txbRetargetingListRelCampaignMustItems.ReadOnly = true;
            this.txbRetargetingListRelCampaignMustItems.TabStop = false;
            // 
            // lblRetargetingListDescription
            // 
            resources.ApplyResources(this.lblRetargetingListDescription, "lblRetargetingListDescription");
            this.lblRetargetingListDescription.Name = "lblRetargetingListDescription";
            // 
            // txbRetargetingListMustItems
            // 
            resources.ApplyResources(this.txbRetargetingListMustItems, "txbRetargetingListMustItems");
            this.txbRetargetingListMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbRetargetingListMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRetargetingListMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbRetargetingListMustItems.Name = "txbRetargetingListMustItems";
            this.txbRetargetingListMustItems.ReadOnly = true;
            this.txbRetargetingListMustItems.TabStop = false;
            // 
            // txbQuickLinkRelAdGroupMustItems
            // 
            resources.ApplyResources(this.txbQuickLinkRelAdGroupMustItems, "txbQuickLinkRelAdGroupMustItems");
            this.txbQuickLinkRelAdGroupMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbQuickLinkRelAdGroupMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbQuickLinkRelAdGroupMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbQuickLinkRelAdGroupMustItems.Name = "txbQuickLinkRelAdGroupMustItems";
            this.txbQuickLinkRelAdGroupMustItems.ReadOnly = true;
            this.txbQuickLinkRelAdGroupMustItems.TabStop = false;
            // 
            // txbQuickLinkRelCampaignMustItems
            // 
            resources.ApplyResources(this.txbQuickLinkRelCampaignMustItems, "txbQuickLinkRelCampaignMustItems");
            this.txbQuickLinkRelCampaignMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbQuickLinkRelCampaignMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbQuickLinkRelCampaignMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbQuickLinkRelCampaignMustItems.Name = "txbQuickLinkRelCampaignMustItems";
            this.txbQuickLinkRelCampaignMustItems.ReadOnly = true;
            this.txbQuickLinkRelCampaignMustItems.TabStop = false;
            // 
            // txbPhoneMustItems
            // 
            resources.ApplyResources(this.txbPhoneMustItems, "txbPhoneMustItems");
            this.txbPhoneMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbPhoneMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPhoneMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbPhoneMustItems.Name = "txbPhoneMustItems";
            this.txbPhoneMustItems.ReadOnly = true;
            this.txbPhoneMustItems.TabStop = false;
            // 
            // lblPhoneDescription
            // 
            resources.ApplyResources(this.lblPhoneDescription, "lblPhoneDescription");
            this.lblPhoneDescription.Name = "lblPhoneDescription";
            // 
            // txbQuickLinkMustItems
            // 
            resources.ApplyResources(this.txbQuickLinkMustItems, "txbQuickLinkMustItems");
            this.txbQuickLinkMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbQuickLinkMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbQuickLinkMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbQuickLinkMustItems.Name = "txbQuickLinkMustItems";
            this.txbQuickLinkMustItems.ReadOnly = true;
            this.txbQuickLinkMustItems.TabStop = false;
            // 
            // lblQuickLinkDescription
            // 
            resources.ApplyResources(this.lblQuickLinkDescription, "lblQuickLinkDescription");
            this.lblQuickLinkDescription.Name = "lblQuickLinkDescription";
            // 
            // txbKeywordMustItems
            // 
            resources.ApplyResources(this.txbKeywordMustItems, "txbKeywordMustItems");
            this.txbKeywordMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbKeywordMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbKeywordMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbKeywordMustItems.Name = "txbKeywordMustItems";
            this.txbKeywordMustItems.ReadOnly = true;
            this.txbKeywordMustItems.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Coral;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Coral;
            this.label5.Name = "label5";
            // 
            // txbCampaignMustItems
            // 
            resources.ApplyResources(this.txbCampaignMustItems, "txbCampaignMustItems");
            this.txbCampaignMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbCampaignMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCampaignMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbCampaignMustItems.Name = "txbCampaignMustItems";
            this.txbCampaignMustItems.ReadOnly = true;
            this.txbCampaignMustItems.TabStop = false;
            // 
            // txbAdGroupMustItems
            // 
            resources.ApplyResources(this.txbAdGroupMustItems, "txbAdGroupMustItems");
            this.txbAdGroupMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbAdGroupMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAdGroupMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbAdGroupMustItems.Name = "txbAdGroupMustItems";
            this.txbAdGroupMustItems.ReadOnly = true;
            this.txbAdGroupMustItems.TabStop = false;
            // 
            // txbAdMustItems
            // 
            resources.ApplyResources(this.txbAdMustItems, "txbAdMustItems");
            this.txbAdMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbAdMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAdMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbAdMustItems.Name = "txbAdMustItems";
            this.txbAdMustItems.ReadOnly = true;
            this.txbAdMustItems.TabStop = false;
            // 
            // lblKeywordDescription
            // 
            resources.ApplyResources(this.lblKeywordDescription, "lblKeywordDescription");
            this.lblKeywordDescription.Name = "lblKeywordDescription";
            // 
            // lblCampaignDescription
            // 
            resources.ApplyResources(this.lblCampaignDescription, "lblCampaignDescription");
            this.lblCampaignDescription.Name = "lblCampaignDescription";
            // 
            // lblAdDescription
            // 
            resources.ApplyResources(this.lblAdDescription, "lblAdDescription");
            this.lblAdDescription.Name = "lblAdDescription";
            // 
            // lblAdGroupDescription
            // 
            resources.ApplyResources(this.lblAdGroupDescription, "lblAdGroupDescription");
            this.lblAdGroupDescription.Name = "lblAdGroupDescription";
            // 
            // rtbMainText
            // 
            this.rtbMainText.AcceptsReturn = true;
            this.rtbMainText.AcceptsTab = true;
            resources.ApplyResources(this.rtbMainText, "rtbMainText");
            this.rtbMainText.Name = "rtbMainText";
            this.rtbMainText.TextChanged += new System.EventHandler(this.rtbMainText_TextChanged);
            this.rtbMainText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbMainText_KeyDown);
            // 
            // pnlBtmTextBox
            // 
            resources.ApplyResources(this.pnlBtmTextBox, "pnlBtmTextBox");
            this.pnlBtmTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBtmTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtmTextBox.Controls.Add(this.lblTextCount);
            this.pnlBtmTextBox.Name = "pnlBtmTextBox";
            // 
            // lblTextCount
            // 
            resources.ApplyResources(this.lblTextCount, "lblTextCount");
            this.lblTextCount.Name = "lblTextCount";
            // 
            // pnlDescription
            // 
            resources.ApplyResources(this.pnlDescription, "pnlDescription");
            this.pnlDescription.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDescription.Controls.Add(this.label2);
            this.pnlDescription.Controls.Add(this.txbExample);
            this.pnlDescription.Controls.Add(this.label7);
            this.pnlDescription.Controls.Add(this.txbMustItems);
            this.pnlDescription.Name = "pnlDescription";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txbExample
            // 
            resources.ApplyResources(this.txbExample, "txbExample");
            this.txbExample.BackColor = System.Drawing.SystemColors.Control;
            this.txbExample.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbExample.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbExample.Name = "txbExample";
            this.txbExample.ReadOnly = true;
            this.txbExample.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txbMustItems
            // 
            resources.ApplyResources(this.txbMustItems, "txbMustItems");
            this.txbMustItems.BackColor = System.Drawing.SystemColors.Control;
            this.txbMustItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbMustItems.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txbMustItems.Name = "txbMustItems";
            this.txbMustItems.ReadOnly = true;
            this.txbMustItems.TabStop = false;
            // 
            // pnlMainSettingTop
            // 
            resources.ApplyResources(this.pnlMainSettingTop, "pnlMainSettingTop");
            this.pnlMainSettingTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMainSettingTop.Controls.Add(this.panel1);
            this.pnlMainSettingTop.Controls.Add(this.label4);
            this.pnlMainSettingTop.Controls.Add(this.label3);
            this.pnlMainSettingTop.Controls.Add(this.lblDescription);
            this.pnlMainSettingTop.Name = "pnlMainSettingTop";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.lklSwitchDescription);
            this.panel3.Name = "panel3";
            // 
            // lklSwitchDescription
            // 
            resources.ApplyResources(this.lklSwitchDescription, "lklSwitchDescription");
            this.lklSwitchDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklSwitchDescription.Name = "lklSwitchDescription";
            this.lklSwitchDescription.TabStop = true;
            this.lklSwitchDescription.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSwitchDescription_LinkClicked);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.btnAddHeader);
            this.panel2.Name = "panel2";
            // 
            // btnAddHeader
            // 
            resources.ApplyResources(this.btnAddHeader, "btnAddHeader");
            this.btnAddHeader.Name = "btnAddHeader";
            this.btnAddHeader.UseVisualStyleBackColor = true;
            this.btnAddHeader.Click += new System.EventHandler(this.btnAddHeader_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTop.Controls.Add(this.ckbSpecifiyUpperEntity);
            this.pnlTop.Controls.Add(this.lblSpecifiyUpperTitle);
            this.pnlTop.Controls.Add(this.rdbCreateOnly);
            this.pnlTop.Controls.Add(this.rdbEditAndCreate);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Name = "pnlTop";
            // 
            // ckbSpecifiyUpperEntity
            // 
            resources.ApplyResources(this.ckbSpecifiyUpperEntity, "ckbSpecifiyUpperEntity");
            this.ckbSpecifiyUpperEntity.Name = "ckbSpecifiyUpperEntity";
            this.ckbSpecifiyUpperEntity.UseVisualStyleBackColor = true;
            this.ckbSpecifiyUpperEntity.CheckedChanged += new System.EventHandler(this.ckbSpecifiyUpperEntity_CheckedChanged);
            // 
            // lblSpecifiyUpperTitle
            // 
            resources.ApplyResources(this.lblSpecifiyUpperTitle, "lblSpecifiyUpperTitle");
            this.lblSpecifiyUpperTitle.Name = "lblSpecifiyUpperTitle";
            // 
            // rdbCreateOnly
            // 
            resources.ApplyResources(this.rdbCreateOnly, "rdbCreateOnly");
            this.rdbCreateOnly.Name = "rdbCreateOnly";
            this.rdbCreateOnly.TabStop = true;
            this.rdbCreateOnly.UseVisualStyleBackColor = true;
            // 
            // rdbEditAndCreate
            // 
            resources.ApplyResources(this.rdbEditAndCreate, "rdbEditAndCreate");
            this.rdbEditAndCreate.Name = "rdbEditAndCreate";
            this.rdbEditAndCreate.TabStop = true;
            this.rdbEditAndCreate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // UcMultipleLowerEntityEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.spcMainView);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcMultipleLowerEntityEdit";
            this.spcMainView.Panel1.ResumeLayout(false);
            this.spcMainView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMainView)).EndInit();
            this.spcMainView.ResumeLayout(false);
            this.pnlMainText.ResumeLayout(false);
            this.pnlMainText.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBtmTextBox.ResumeLayout(false);
            this.pnlBtmTextBox.PerformLayout();
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            this.pnlMainSettingTop.ResumeLayout(false);
            this.pnlMainSettingTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rdbCreateOnly;
        private System.Windows.Forms.RadioButton rdbEditAndCreate;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.SplitContainer spcMainView;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.TextBox txbExample;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlMainSettingTop;
        private System.Windows.Forms.Button btnAddHeader;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlMainText;
        private System.Windows.Forms.Panel pnlBtmTextBox;
        private System.Windows.Forms.Label lblTextCount;
        internal UcUpperEntitySelectTree ucSelectTree;
        private System.Windows.Forms.Label lblAdDescription;
        private System.Windows.Forms.Label lblKeywordDescription;
        private System.Windows.Forms.Label lblSpecifiyUpperTitle;
        private System.Windows.Forms.TextBox txbKeywordMustItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lklSwitchDescription;
        internal System.Windows.Forms.CheckBox ckbSpecifiyUpperEntity;
        internal System.Windows.Forms.TextBox rtbMainText;
        private System.Windows.Forms.TextBox txbAdMustItems;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblAdGroupDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbAdGroupMustItems;
        private System.Windows.Forms.TextBox txbMustItems;
        internal System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TextBox txbCampaignMustItems;
        private System.Windows.Forms.Label lblCampaignDescription;
        private System.Windows.Forms.TextBox txbQuickLinkMustItems;
        private System.Windows.Forms.Label lblQuickLinkDescription;
        private System.Windows.Forms.TextBox txbPhoneMustItems;
        private System.Windows.Forms.Label lblPhoneDescription;
        private System.Windows.Forms.TextBox txbQuickLinkRelCampaignMustItems;
        private System.Windows.Forms.TextBox txbQuickLinkRelAdGroupMustItems;
        private System.Windows.Forms.TextBox txbRetargetingListMustItems;
        private System.Windows.Forms.Label lblRetargetingListDescription;
        private System.Windows.Forms.TextBox txbRetargetingListRelCampaignMustItems;
        private System.Windows.Forms.TextBox txbRetargetingListRelAdGroupMustItems;
        private System.Windows.Forms.Label lblTargetGeoDescription;
        private System.Windows.Forms.Label lblTargetDateTimeDescription;
        private System.Windows.Forms.TextBox txbTargetDateTimeMustItems;
        private System.Windows.Forms.TextBox txbTargetGeoMustItems;
        private System.Windows.Forms.Label lblSharedCriterion;
        private System.Windows.Forms.Label lblCampaignSharedSet;
        private System.Windows.Forms.TextBox txbSharedCriterionMustItem;
        private System.Windows.Forms.TextBox txbCampaignSharedSet;
        private System.Windows.Forms.Label lblCalloutTextDescription;
        private System.Windows.Forms.TextBox txbCalloutText;
        private System.Windows.Forms.TextBox txbStructuredSnippet;
        private System.Windows.Forms.Label lblStructuredSnippetDescription;
        private System.Windows.Forms.TextBox txbPageFeedRelCampaignMustItems;
        private System.Windows.Forms.TextBox txbPageFeedRelAdGroupMustItems;
        private System.Windows.Forms.Label lblPageFeedDescription;
        private System.Windows.Forms.TextBox txbLabelMustItems;
        private System.Windows.Forms.Label lblLabelDescription;
    }
}
