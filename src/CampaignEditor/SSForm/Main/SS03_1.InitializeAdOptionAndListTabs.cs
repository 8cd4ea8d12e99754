/*
 * Builds the ad-option tabs and their toolbars, applying localized resources and wiring click
 * handlers.
 */
using C1.Win.C1Command;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
		/// <summary>
		/// Clear-filter and replace items across tabs share the same handlers.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignEditor.SSForm.Main.SS03_1));
			resources.ApplyResources(this.btnMultipleLowerCampaignEdit, "btnMultipleLowerCampaignEdit");
			this.btnMultipleLowerCampaignEdit.Name = "btnMultipleLowerCampaignEdit";
			this.btnMultipleLowerCampaignEdit.Click += new System.EventHandler(this.btnMultipleLowerCampaignEdit_Click);
			this.toolStripSeparator24.Name = "toolStripSeparator24";
			resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
			this.tsCampaignEntry.AutoToolTip = false;
			this.tsCampaignEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsCampaignEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmStandardCampaignEntry,
			this.tsmAppCampaignEntry,
			this.tsmDasCampaignEntry});
			resources.ApplyResources(this.tsCampaignEntry, "tsCampaignEntry");
			this.tsCampaignEntry.Name = "tsCampaignEntry";
			this.tsmStandardCampaignEntry.Name = "tsmStandardCampaignEntry";
			resources.ApplyResources(this.tsmStandardCampaignEntry, "tsmStandardCampaignEntry");
			this.tsmStandardCampaignEntry.Click += new System.EventHandler(this.tsmStandardCampaignEntry_Click);
			this.tsmAppCampaignEntry.Name = "tsmAppCampaignEntry";
			resources.ApplyResources(this.tsmAppCampaignEntry, "tsmAppCampaignEntry");
			this.tsmAppCampaignEntry.Click += new System.EventHandler(this.tsmAppCampaignEntry_Click);
			this.tsmDasCampaignEntry.Name = "tsmDasCampaignEntry";
			resources.ApplyResources(this.tsmDasCampaignEntry, "tsmDasCampaignEntry");
			this.tsmDasCampaignEntry.Click += new System.EventHandler(this.tsmDasCampaignEntry_Click);
			this.toolStripSeparator27.Name = "toolStripSeparator27";
			resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
			this.tsCampaign_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsCampaign_Delete, "tsCampaign_Delete");
			this.tsCampaign_Delete.Name = "tsCampaign_Delete";
			this.tsCampaign_Delete.Click += new System.EventHandler(this.tabCampaignDelete_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.tsCampaign_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsCampaign_ClearSearchFilter, "tsCampaign_ClearSearchFilter");
			this.tsCampaign_ClearSearchFilter.Name = "tsCampaign_ClearSearchFilter";
			this.tsCampaign_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.toolStripSeparator26.Name = "toolStripSeparator26";
			resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
			this.tsCampaign_Replace.AutoToolTip = false;
			this.tsCampaign_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsCampaign_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmCampaign_Replace,
			this.tsmCampaign_ReplaceAdd,
			this.tsmCampaign_ReplaceCpc,
			this.tsmCampaign_ReplaceStandard,
			this.tsmCampaign_ReplaceMulti});
			resources.ApplyResources(this.tsCampaign_Replace, "tsCampaign_Replace");
			this.tsCampaign_Replace.Name = "tsCampaign_Replace";
			this.tsmCampaign_Replace.Name = "tsmCampaign_Replace";
			resources.ApplyResources(this.tsmCampaign_Replace, "tsmCampaign_Replace");
			this.tsmCampaign_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
			this.tsmCampaign_ReplaceAdd.Name = "tsmCampaign_ReplaceAdd";
			resources.ApplyResources(this.tsmCampaign_ReplaceAdd, "tsmCampaign_ReplaceAdd");
			this.tsmCampaign_ReplaceAdd.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
			this.tsmCampaign_ReplaceCpc.Name = "tsmCampaign_ReplaceCpc";
			resources.ApplyResources(this.tsmCampaign_ReplaceCpc, "tsmCampaign_ReplaceCpc");
			this.tsmCampaign_ReplaceCpc.Click += new System.EventHandler(this.tsmReplaceCpc_Click);
			this.tsmCampaign_ReplaceStandard.Name = "tsmCampaign_ReplaceStandard";
			resources.ApplyResources(this.tsmCampaign_ReplaceStandard, "tsmCampaign_ReplaceStandard");
			this.tsmCampaign_ReplaceStandard.Click += new System.EventHandler(this.tsmReplaceStandard_Click);
			this.tsmCampaign_ReplaceMulti.Name = "tsmCampaign_ReplaceMulti";
			resources.ApplyResources(this.tsmCampaign_ReplaceMulti, "tsmCampaign_ReplaceMulti");
			this.tsmCampaign_ReplaceMulti.Click += new System.EventHandler(this.tsmReplaceMulti_Click);
			resources.ApplyResources(this.tabAdOption, "tabAdOption");
			this.tabAdOption.Controls.Add(this.c1CommandDockAdOption);
			this.tabAdOption.Name = "tabAdOption";
			resources.ApplyResources(this.c1CommandDockAdOption, "c1CommandDockAdOption");
			this.c1CommandDockAdOption.Controls.Add(this.c1DockingTabAdOption);
			this.c1CommandDockAdOption.Id = 23;
			this.c1CommandDockAdOption.Name = "c1CommandDockAdOption";
			resources.ApplyResources(this.c1DockingTabAdOption, "c1DockingTabAdOption");
			this.c1DockingTabAdOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.c1DockingTabAdOption.CanAutoHide = true;
			this.c1DockingTabAdOption.Controls.Add(this.tabAdOptionQuickLink);
			this.c1DockingTabAdOption.Controls.Add(this.tabAdOptionTelNo);
			this.c1DockingTabAdOption.Controls.Add(this.tabAdOptionCalloutText);
			this.c1DockingTabAdOption.Controls.Add(this.tabAdOptionStructuredSnippet);
			this.c1DockingTabAdOption.Controls.Add(this.tabRetargetingList);
			this.c1DockingTabAdOption.Controls.Add(this.tabRetargetingListShared);
			this.c1DockingTabAdOption.Controls.Add(this.tabBiddingStrategy);
			this.c1DockingTabAdOption.Controls.Add(this.tabAccountShared);
			this.c1DockingTabAdOption.Controls.Add(this.tabSharedCriterion);
			this.c1DockingTabAdOption.Controls.Add(this.tabDynamicAds);
			this.c1DockingTabAdOption.Controls.Add(this.tabPageFeed);
			this.c1DockingTabAdOption.Controls.Add(this.tabLabel);
			this.c1DockingTabAdOption.MultiLine = true;
			this.c1DockingTabAdOption.Name = "c1DockingTabAdOption";
			this.c1DockingTabAdOption.TabSizeMode = ((C1.Win.C1Command.TabSizeModeEnum)(1));
			this.c1DockingTabAdOption.TabsSpacing = 5;
			this.c1DockingTabAdOption.TabStyle = ((C1.Win.C1Command.TabStyleEnum)(7));
			this.c1DockingTabAdOption.VisualStyleBase = ((C1.Win.C1Command.VisualStyle)(4));
			this.c1DockingTabAdOption.SelectedTabChanged += new System.EventHandler(this.c1DockingTabAdOption_SelectedTabChanged);
			resources.ApplyResources(this.tabAdOptionQuickLink, "tabAdOptionQuickLink");
			this.tabAdOptionQuickLink.Controls.Add(this.ucFeedItemLinkTab_GridView);
			this.tabAdOptionQuickLink.Controls.Add(this.tsAdOptionQuickLink);
			this.tabAdOptionQuickLink.Name = "tabAdOptionQuickLink";
			resources.ApplyResources(this.ucFeedItemLinkTab_GridView, "ucFeedItemLinkTab_GridView");
			this.ucFeedItemLinkTab_GridView.Name = "ucFeedItemLinkTab_GridView";
			this.tsAdOptionQuickLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tslAdOptionSearchResultUnitName,
			this.tslAdOptionQuickLinkSearchResultCount,
			this.tslAdOptionQuickLinkSearchResultTitle,
			this.lblAdOptionSelectLinkCount,
			this.lblAdOptionSelectLinkUnitName,
			this.btnMultipleLowerAdOptionQuickLink,
			this.toolStripSeparator34,
			this.tsAdOptionQuickLink_Add,
			this.toolStripSeparator37,
			this.tsAdOption_Delete,
			this.toolStripSeparator43,
			this.tsAdOptionQuickLink_ClearSearchFilter,
			this.toolStripSeparator21,
			this.tsAdOptionQuickLink_Replace,
			this.toolStripSeparator64,
			this.tsAdOptionQuickLink_Import,
			this.toolStripSeparator61,
			this.tsAdOptionQuickLink_Export});
			resources.ApplyResources(this.tsAdOptionQuickLink, "tsAdOptionQuickLink");
			this.tsAdOptionQuickLink.Name = "tsAdOptionQuickLink";
			this.tsAdOptionQuickLink.ShowItemToolTips = false;
			this.tslAdOptionSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionSearchResultUnitName.Name = "tslAdOptionSearchResultUnitName";
			this.tslAdOptionSearchResultUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionSearchResultUnitName, "tslAdOptionSearchResultUnitName");
			this.tslAdOptionQuickLinkSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionQuickLinkSearchResultCount.Name = "tslAdOptionQuickLinkSearchResultCount";
			this.tslAdOptionQuickLinkSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionQuickLinkSearchResultCount, "tslAdOptionQuickLinkSearchResultCount");
			this.tslAdOptionQuickLinkSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionQuickLinkSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.tslAdOptionQuickLinkSearchResultTitle.Name = "tslAdOptionQuickLinkSearchResultTitle";
			this.tslAdOptionQuickLinkSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionQuickLinkSearchResultTitle, "tslAdOptionQuickLinkSearchResultTitle");
			this.lblAdOptionSelectLinkCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionSelectLinkCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblAdOptionSelectLinkCount.Name = "lblAdOptionSelectLinkCount";
			this.lblAdOptionSelectLinkCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionSelectLinkCount, "lblAdOptionSelectLinkCount");
			this.lblAdOptionSelectLinkUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionSelectLinkUnitName.Name = "lblAdOptionSelectLinkUnitName";
			this.lblAdOptionSelectLinkUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionSelectLinkUnitName, "lblAdOptionSelectLinkUnitName");
			this.btnMultipleLowerAdOptionQuickLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMultipleLowerAdOptionQuickLink, "btnMultipleLowerAdOptionQuickLink");
			this.btnMultipleLowerAdOptionQuickLink.Name = "btnMultipleLowerAdOptionQuickLink";
			this.btnMultipleLowerAdOptionQuickLink.Click += new System.EventHandler(this.btnMultipleLowerAdOptionQuickLink_Click);
			this.toolStripSeparator34.Name = "toolStripSeparator34";
			resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
			this.tsAdOptionQuickLink_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionQuickLink_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionQuickLink_AddToCampaign,
			this.tsmAdOptionQuickLink_AddToAdGroup});
			resources.ApplyResources(this.tsAdOptionQuickLink_Add, "tsAdOptionQuickLink_Add");
			this.tsAdOptionQuickLink_Add.Name = "tsAdOptionQuickLink_Add";
			this.tsAdOptionQuickLink_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionQuickLink_Add_MouseDown);
			this.tsmAdOptionQuickLink_AddToCampaign.Name = "tsmAdOptionQuickLink_AddToCampaign";
			resources.ApplyResources(this.tsmAdOptionQuickLink_AddToCampaign, "tsmAdOptionQuickLink_AddToCampaign");
			this.tsmAdOptionQuickLink_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionQuickLink_AddToCampaign_Click);
			this.tsmAdOptionQuickLink_AddToAdGroup.Name = "tsmAdOptionQuickLink_AddToAdGroup";
			resources.ApplyResources(this.tsmAdOptionQuickLink_AddToAdGroup, "tsmAdOptionQuickLink_AddToAdGroup");
			this.tsmAdOptionQuickLink_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionQuickLink_AddToAdGroup_Click);
			this.toolStripSeparator37.Name = "toolStripSeparator37";
			resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
			this.tsAdOption_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOption_Delete, "tsAdOption_Delete");
			this.tsAdOption_Delete.Name = "tsAdOption_Delete";
			this.tsAdOption_Delete.Click += new System.EventHandler(this.tabFeedItemLinkDelete_Click);
			this.toolStripSeparator43.Name = "toolStripSeparator43";
			resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
			this.tsAdOptionQuickLink_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionQuickLink_ClearSearchFilter, "tsAdOptionQuickLink_ClearSearchFilter");
			this.tsAdOptionQuickLink_ClearSearchFilter.Name = "tsAdOptionQuickLink_ClearSearchFilter";
			this.tsAdOptionQuickLink_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
			this.tsAdOptionQuickLink_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionQuickLink_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionQuickLink_Replace,
			this.tsmAdOptionQuickLink_Add});
			resources.ApplyResources(this.tsAdOptionQuickLink_Replace, "tsAdOptionQuickLink_Replace");
			this.tsAdOptionQuickLink_Replace.Name = "tsAdOptionQuickLink_Replace";
			this.tsmAdOptionQuickLink_Replace.Name = "tsmAdOptionQuickLink_Replace";
			resources.ApplyResources(this.tsmAdOptionQuickLink_Replace, "tsmAdOptionQuickLink_Replace");
			this.tsmAdOptionQuickLink_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
			this.tsmAdOptionQuickLink_Add.Name = "tsmAdOptionQuickLink_Add";
			resources.ApplyResources(this.tsmAdOptionQuickLink_Add, "tsmAdOptionQuickLink_Add");
			this.tsmAdOptionQuickLink_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
			this.toolStripSeparator64.Name = "toolStripSeparator64";
			resources.ApplyResources(this.toolStripSeparator64, "toolStripSeparator64");
			this.tsAdOptionQuickLink_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionQuickLink_Import, "tsAdOptionQuickLink_Import");
			this.tsAdOptionQuickLink_Import.Name = "tsAdOptionQuickLink_Import";
			this.tsAdOptionQuickLink_Import.Click += new System.EventHandler(this.tsAdOptionQuickLink_Import_Click);
			this.toolStripSeparator61.Name = "toolStripSeparator61";
			resources.ApplyResources(this.toolStripSeparator61, "toolStripSeparator61");
			this.tsAdOptionQuickLink_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionQuickLink_Export, "tsAdOptionQuickLink_Export");
			this.tsAdOptionQuickLink_Export.Name = "tsAdOptionQuickLink_Export";
			this.tsAdOptionQuickLink_Export.Click += new System.EventHandler(this.tsAdOptionQuickLink_Export_Click);
			resources.ApplyResources(this.tabAdOptionTelNo, "tabAdOptionTelNo");
			this.tabAdOptionTelNo.Controls.Add(this.ucFeedItemTelTab_GridView);
			this.tabAdOptionTelNo.Controls.Add(this.tsAdOptionTelNo);
			this.tabAdOptionTelNo.Name = "tabAdOptionTelNo";
			resources.ApplyResources(this.ucFeedItemTelTab_GridView, "ucFeedItemTelTab_GridView");
			this.ucFeedItemTelTab_GridView.Name = "ucFeedItemTelTab_GridView";
			this.tsAdOptionTelNo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel39,
			this.tslAdOptionTelNoSearchResultCount,
			this.tslAdOptionTelNoSearchResultTitle,
			this.lblAdOptionSelectTelCount,
			this.lblAdOptionSelectTelUnitName,
			this.btnMultipleLowerAdOptionPhone,
			this.toolStripSeparator49,
			this.tsAdOptionPhone_Add,
			this.toolStripSeparator50,
			this.tsAdOptionTelNo_Delete,
			this.toolStripSeparator38,
			this.tsAdOptionTelNo_ClearSearchFilter,
			this.toolStripSeparator25,
			this.tsAdOptionTelNo_Replace,
			this.toolStripSeparator65,
			this.tsAdOptionTelNo_Import,
			this.toolStripSeparator62,
			this.tsAdOptionTelNo_Export});
			resources.ApplyResources(this.tsAdOptionTelNo, "tsAdOptionTelNo");
			this.tsAdOptionTelNo.Name = "tsAdOptionTelNo";
			this.tsAdOptionTelNo.ShowItemToolTips = false;
			this.toolStripLabel39.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel39.Name = "toolStripLabel39";
			this.toolStripLabel39.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel39, "toolStripLabel39");
			this.tslAdOptionTelNoSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionTelNoSearchResultCount.Name = "tslAdOptionTelNoSearchResultCount";
			this.tslAdOptionTelNoSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionTelNoSearchResultCount, "tslAdOptionTelNoSearchResultCount");
			this.tslAdOptionTelNoSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionTelNoSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.tslAdOptionTelNoSearchResultTitle.Name = "tslAdOptionTelNoSearchResultTitle";
			this.tslAdOptionTelNoSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionTelNoSearchResultTitle, "tslAdOptionTelNoSearchResultTitle");
			this.lblAdOptionSelectTelCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionSelectTelCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblAdOptionSelectTelCount.Name = "lblAdOptionSelectTelCount";
			this.lblAdOptionSelectTelCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionSelectTelCount, "lblAdOptionSelectTelCount");
			this.lblAdOptionSelectTelUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionSelectTelUnitName.Name = "lblAdOptionSelectTelUnitName";
			this.lblAdOptionSelectTelUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionSelectTelUnitName, "lblAdOptionSelectTelUnitName");
			this.btnMultipleLowerAdOptionPhone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMultipleLowerAdOptionPhone, "btnMultipleLowerAdOptionPhone");
			this.btnMultipleLowerAdOptionPhone.Name = "btnMultipleLowerAdOptionPhone";
			this.btnMultipleLowerAdOptionPhone.Click += new System.EventHandler(this.btnMultipleLowerAdOptionPhone_Click);
			this.toolStripSeparator49.Name = "toolStripSeparator49";
			resources.ApplyResources(this.toolStripSeparator49, "toolStripSeparator49");
			this.tsAdOptionPhone_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionPhone_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionPhone_AddToCampaign,
			this.tsmAdOptionPhone_AddToAdGroup});
			resources.ApplyResources(this.tsAdOptionPhone_Add, "tsAdOptionPhone_Add");
			this.tsAdOptionPhone_Add.Name = "tsAdOptionPhone_Add";
			this.tsAdOptionPhone_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionPhone_Add_MouseDown);
			this.tsmAdOptionPhone_AddToCampaign.Name = "tsmAdOptionPhone_AddToCampaign";
			resources.ApplyResources(this.tsmAdOptionPhone_AddToCampaign, "tsmAdOptionPhone_AddToCampaign");
			this.tsmAdOptionPhone_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionPhone_AddToCampaign_Click);
			this.tsmAdOptionPhone_AddToAdGroup.Name = "tsmAdOptionPhone_AddToAdGroup";
			resources.ApplyResources(this.tsmAdOptionPhone_AddToAdGroup, "tsmAdOptionPhone_AddToAdGroup");
			this.tsmAdOptionPhone_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionPhone_AddToAdGroup_Click);
			this.toolStripSeparator50.Name = "toolStripSeparator50";
			resources.ApplyResources(this.toolStripSeparator50, "toolStripSeparator50");
			this.tsAdOptionTelNo_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionTelNo_Delete, "tsAdOptionTelNo_Delete");
			this.tsAdOptionTelNo_Delete.Name = "tsAdOptionTelNo_Delete";
			this.tsAdOptionTelNo_Delete.Click += new System.EventHandler(this.tabFeedItemTelDelete_Click);
			this.toolStripSeparator38.Name = "toolStripSeparator38";
			resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
			this.tsAdOptionTelNo_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionTelNo_ClearSearchFilter, "tsAdOptionTelNo_ClearSearchFilter");
			this.tsAdOptionTelNo_ClearSearchFilter.Name = "tsAdOptionTelNo_ClearSearchFilter";
			this.tsAdOptionTelNo_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.toolStripSeparator25.Name = "toolStripSeparator25";
			resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
			this.tsAdOptionTelNo_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionTelNo_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionTelNo_Replace});
			resources.ApplyResources(this.tsAdOptionTelNo_Replace, "tsAdOptionTelNo_Replace");
			this.tsAdOptionTelNo_Replace.Name = "tsAdOptionTelNo_Replace";
			this.tsmAdOptionTelNo_Replace.Name = "tsmAdOptionTelNo_Replace";
			resources.ApplyResources(this.tsmAdOptionTelNo_Replace, "tsmAdOptionTelNo_Replace");
			this.tsmAdOptionTelNo_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
			this.toolStripSeparator65.Name = "toolStripSeparator65";
			resources.ApplyResources(this.toolStripSeparator65, "toolStripSeparator65");
			this.tsAdOptionTelNo_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionTelNo_Import, "tsAdOptionTelNo_Import");
			this.tsAdOptionTelNo_Import.Name = "tsAdOptionTelNo_Import";
			this.tsAdOptionTelNo_Import.Click += new System.EventHandler(this.tsAdOptionTelNo_Import_Click);
			this.toolStripSeparator62.Name = "toolStripSeparator62";
			resources.ApplyResources(this.toolStripSeparator62, "toolStripSeparator62");
			this.tsAdOptionTelNo_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionTelNo_Export, "tsAdOptionTelNo_Export");
			this.tsAdOptionTelNo_Export.Name = "tsAdOptionTelNo_Export";
			this.tsAdOptionTelNo_Export.Click += new System.EventHandler(this.tsAdOptionTelNo_Export_Click);
			this.tabAdOptionCalloutText.Controls.Add(this.ucFeedItemCalloutTextTab_GridView);
			this.tabAdOptionCalloutText.Controls.Add(this.tsAdOptionCalloutText);
			resources.ApplyResources(this.tabAdOptionCalloutText, "tabAdOptionCalloutText");
			this.tabAdOptionCalloutText.Name = "tabAdOptionCalloutText";
			resources.ApplyResources(this.ucFeedItemCalloutTextTab_GridView, "ucFeedItemCalloutTextTab_GridView");
			this.ucFeedItemCalloutTextTab_GridView.Name = "ucFeedItemCalloutTextTab_GridView";
			this.tsAdOptionCalloutText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tslAdOptionCalloutTextSearchResultUnitName,
			this.tslAdOptionCalloutTextSearchResultCount,
			this.tslAdOptionCalloutTextSearchResultTitle,
			this.lblAdOptionCalloutTextSelectCount,
			this.lblAdOptionCalloutTextSelectUnitName,
			this.btnMultipleLowerAdOptionCalloutText,
			this.toolStripSeparator83,
			this.tsAdOptionCalloutText_Add,
			this.toolStripSeparator84,
			this.tsAdOptionCalloutText_Delete,
			this.toolStripSeparator85,
			this.tsAdOptionCalloutText_ClearSearchFilter,
			this.toolStripSeparator86,
			this.tsAdOptionCalloutText_Replace,
			this.toolStripSeparator87,
			this.tsAdOptionCalloutText_Import,
			this.toolStripSeparator88,
			this.tsAdOptionCalloutText_Export});
			resources.ApplyResources(this.tsAdOptionCalloutText, "tsAdOptionCalloutText");
			this.tsAdOptionCalloutText.Name = "tsAdOptionCalloutText";
			this.tsAdOptionCalloutText.ShowItemToolTips = false;
			this.tslAdOptionCalloutTextSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionCalloutTextSearchResultUnitName.Name = "tslAdOptionCalloutTextSearchResultUnitName";
			this.tslAdOptionCalloutTextSearchResultUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionCalloutTextSearchResultUnitName, "tslAdOptionCalloutTextSearchResultUnitName");
			this.tslAdOptionCalloutTextSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionCalloutTextSearchResultCount.Name = "tslAdOptionCalloutTextSearchResultCount";
			this.tslAdOptionCalloutTextSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionCalloutTextSearchResultCount, "tslAdOptionCalloutTextSearchResultCount");
			this.tslAdOptionCalloutTextSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionCalloutTextSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.tslAdOptionCalloutTextSearchResultTitle.Name = "tslAdOptionCalloutTextSearchResultTitle";
			this.tslAdOptionCalloutTextSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionCalloutTextSearchResultTitle, "tslAdOptionCalloutTextSearchResultTitle");
			this.lblAdOptionCalloutTextSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionCalloutTextSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblAdOptionCalloutTextSelectCount.Name = "lblAdOptionCalloutTextSelectCount";
			this.lblAdOptionCalloutTextSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionCalloutTextSelectCount, "lblAdOptionCalloutTextSelectCount");
			this.lblAdOptionCalloutTextSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionCalloutTextSelectUnitName.Name = "lblAdOptionCalloutTextSelectUnitName";
			this.lblAdOptionCalloutTextSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionCalloutTextSelectUnitName, "lblAdOptionCalloutTextSelectUnitName");
			this.btnMultipleLowerAdOptionCalloutText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMultipleLowerAdOptionCalloutText, "btnMultipleLowerAdOptionCalloutText");
			this.btnMultipleLowerAdOptionCalloutText.Name = "btnMultipleLowerAdOptionCalloutText";
			this.btnMultipleLowerAdOptionCalloutText.Click += new System.EventHandler(this.btnMultipleLowerAdOptionCalloutText_Click);
			this.toolStripSeparator83.Name = "toolStripSeparator83";
			resources.ApplyResources(this.toolStripSeparator83, "toolStripSeparator83");
			this.tsAdOptionCalloutText_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionCalloutText_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionCalloutText_AddToCampaign,
			this.tsmAdOptionCalloutText_AddToAdGroup});
			resources.ApplyResources(this.tsAdOptionCalloutText_Add, "tsAdOptionCalloutText_Add");
			this.tsAdOptionCalloutText_Add.Name = "tsAdOptionCalloutText_Add";
			this.tsAdOptionCalloutText_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionCalloutText_Add_MouseDown);
			this.tsmAdOptionCalloutText_AddToCampaign.Name = "tsmAdOptionCalloutText_AddToCampaign";
			resources.ApplyResources(this.tsmAdOptionCalloutText_AddToCampaign, "tsmAdOptionCalloutText_AddToCampaign");
			this.tsmAdOptionCalloutText_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionCalloutText_AddToCampaign_Click);
			this.tsmAdOptionCalloutText_AddToAdGroup.Name = "tsmAdOptionCalloutText_AddToAdGroup";
			resources.ApplyResources(this.tsmAdOptionCalloutText_AddToAdGroup, "tsmAdOptionCalloutText_AddToAdGroup");
			this.tsmAdOptionCalloutText_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionCalloutText_AddToAdGroup_Click);
			this.toolStripSeparator84.Name = "toolStripSeparator84";
			resources.ApplyResources(this.toolStripSeparator84, "toolStripSeparator84");
			this.tsAdOptionCalloutText_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionCalloutText_Delete, "tsAdOptionCalloutText_Delete");
			this.tsAdOptionCalloutText_Delete.Name = "tsAdOptionCalloutText_Delete";
			this.tsAdOptionCalloutText_Delete.Click += new System.EventHandler(this.tabFeedItemCalloutTextDelete_Click);
			this.toolStripSeparator85.Name = "toolStripSeparator85";
			resources.ApplyResources(this.toolStripSeparator85, "toolStripSeparator85");
			this.tsAdOptionCalloutText_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionCalloutText_ClearSearchFilter, "tsAdOptionCalloutText_ClearSearchFilter");
			this.tsAdOptionCalloutText_ClearSearchFilter.Name = "tsAdOptionCalloutText_ClearSearchFilter";
			this.tsAdOptionCalloutText_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.toolStripSeparator86.Name = "toolStripSeparator86";
			resources.ApplyResources(this.toolStripSeparator86, "toolStripSeparator86");
			this.tsAdOptionCalloutText_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionCalloutText_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionCalloutText_Replace,
			this.tsmAdOptionCalloutText_Add});
			resources.ApplyResources(this.tsAdOptionCalloutText_Replace, "tsAdOptionCalloutText_Replace");
			this.tsAdOptionCalloutText_Replace.Name = "tsAdOptionCalloutText_Replace";
			this.tsmAdOptionCalloutText_Replace.Name = "tsmAdOptionCalloutText_Replace";
			resources.ApplyResources(this.tsmAdOptionCalloutText_Replace, "tsmAdOptionCalloutText_Replace");
			this.tsmAdOptionCalloutText_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
			this.tsmAdOptionCalloutText_Add.Name = "tsmAdOptionCalloutText_Add";
			resources.ApplyResources(this.tsmAdOptionCalloutText_Add, "tsmAdOptionCalloutText_Add");
			this.tsmAdOptionCalloutText_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
			this.toolStripSeparator87.Name = "toolStripSeparator87";
			resources.ApplyResources(this.toolStripSeparator87, "toolStripSeparator87");
			this.tsAdOptionCalloutText_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionCalloutText_Import, "tsAdOptionCalloutText_Import");
			this.tsAdOptionCalloutText_Import.Name = "tsAdOptionCalloutText_Import";
			this.tsAdOptionCalloutText_Import.Click += new System.EventHandler(this.tsAdOptionCalloutText_Import_Click);
			this.toolStripSeparator88.Name = "toolStripSeparator88";
			resources.ApplyResources(this.toolStripSeparator88, "toolStripSeparator88");
			this.tsAdOptionCalloutText_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionCalloutText_Export, "tsAdOptionCalloutText_Export");
			this.tsAdOptionCalloutText_Export.Name = "tsAdOptionCalloutText_Export";
			this.tsAdOptionCalloutText_Export.Click += new System.EventHandler(this.tsAdOptionCalloutText_Export_Click);
			this.tabAdOptionStructuredSnippet.Controls.Add(this.ucFeedItemStructuredSnippetTab_GridView);
			this.tabAdOptionStructuredSnippet.Controls.Add(this.toolStrip11);
			resources.ApplyResources(this.tabAdOptionStructuredSnippet, "tabAdOptionStructuredSnippet");
			this.tabAdOptionStructuredSnippet.Name = "tabAdOptionStructuredSnippet";
			resources.ApplyResources(this.ucFeedItemStructuredSnippetTab_GridView, "ucFeedItemStructuredSnippetTab_GridView");
			this.ucFeedItemStructuredSnippetTab_GridView.Name = "ucFeedItemStructuredSnippetTab_GridView";
			this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel36,
			this.tslAdOptionStructuredSnippetSearchResultCount,
			this.toolStripLabel38,
			this.lblAdOptionStructuredSnippetSelectCount,
			this.toolStripLabel41,
			this.btnMultipleLowerAdOptionStructuredSnippet,
			this.toolStripSeparator98,
			this.tsAdOptionStructuredSnippet_Add,
			this.toolStripSeparator99,
			this.tsAdOptionStructuredSnippet_Delete,
			this.toolStripSeparator100,
			this.tsAdOptionStructuredSnippet_ClearSearchFilter,
			this.toolStripSeparator101,
			this.tsAdOptionStructuredSnippet_Replace,
			this.toolStripSeparator102,
			this.tsAdOptionStructuredSnippet_Import,
			this.toolStripSeparator103,
			this.tsAdOptionStructuredSnippet_Export});
			resources.ApplyResources(this.toolStrip11, "toolStrip11");
			this.toolStrip11.Name = "toolStrip11";
			this.toolStrip11.ShowItemToolTips = false;
			this.toolStripLabel36.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel36.Name = "toolStripLabel36";
			this.toolStripLabel36.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel36, "toolStripLabel36");
			this.tslAdOptionStructuredSnippetSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslAdOptionStructuredSnippetSearchResultCount.Name = "tslAdOptionStructuredSnippetSearchResultCount";
			this.tslAdOptionStructuredSnippetSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslAdOptionStructuredSnippetSearchResultCount, "tslAdOptionStructuredSnippetSearchResultCount");
			this.toolStripLabel38.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel38.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.toolStripLabel38.Name = "toolStripLabel38";
			this.toolStripLabel38.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel38, "toolStripLabel38");
			this.lblAdOptionStructuredSnippetSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblAdOptionStructuredSnippetSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblAdOptionStructuredSnippetSelectCount.Name = "lblAdOptionStructuredSnippetSelectCount";
			this.lblAdOptionStructuredSnippetSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblAdOptionStructuredSnippetSelectCount, "lblAdOptionStructuredSnippetSelectCount");
			this.toolStripLabel41.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel41.Name = "toolStripLabel41";
			this.toolStripLabel41.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel41, "toolStripLabel41");
			this.btnMultipleLowerAdOptionStructuredSnippet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMultipleLowerAdOptionStructuredSnippet, "btnMultipleLowerAdOptionStructuredSnippet");
			this.btnMultipleLowerAdOptionStructuredSnippet.Name = "btnMultipleLowerAdOptionStructuredSnippet";
			this.btnMultipleLowerAdOptionStructuredSnippet.Click += new System.EventHandler(this.btnMultipleLowerAdOptionStructuredSnippet_Click);
			this.toolStripSeparator98.Name = "toolStripSeparator98";
			resources.ApplyResources(this.toolStripSeparator98, "toolStripSeparator98");
			this.tsAdOptionStructuredSnippet_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionStructuredSnippet_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionStructuredSnippet_AddToCampaign,
			this.tsmAdOptionStructuredSnippet_AddToAdGroup});
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_Add, "tsAdOptionStructuredSnippet_Add");
			this.tsAdOptionStructuredSnippet_Add.Name = "tsAdOptionStructuredSnippet_Add";
			this.tsAdOptionStructuredSnippet_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionStructuredSnippet_Add_MouseDown);
			this.tsmAdOptionStructuredSnippet_AddToCampaign.Name = "tsmAdOptionStructuredSnippet_AddToCampaign";
			resources.ApplyResources(this.tsmAdOptionStructuredSnippet_AddToCampaign, "tsmAdOptionStructuredSnippet_AddToCampaign");
			this.tsmAdOptionStructuredSnippet_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionStructuredSnippet_AddToCampaign_Click);
			this.tsmAdOptionStructuredSnippet_AddToAdGroup.Name = "tsmAdOptionStructuredSnippet_AddToAdGroup";
			resources.ApplyResources(this.tsmAdOptionStructuredSnippet_AddToAdGroup, "tsmAdOptionStructuredSnippet_AddToAdGroup");
			this.tsmAdOptionStructuredSnippet_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionStructuredSnippet_AddToAdGroup_Click);
			this.toolStripSeparator99.Name = "toolStripSeparator99";
			resources.ApplyResources(this.toolStripSeparator99, "toolStripSeparator99");
			this.tsAdOptionStructuredSnippet_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_Delete, "tsAdOptionStructuredSnippet_Delete");
			this.tsAdOptionStructuredSnippet_Delete.Name = "tsAdOptionStructuredSnippet_Delete";
			this.tsAdOptionStructuredSnippet_Delete.Click += new System.EventHandler(this.tsAdOptionStructuredSnippet_Delete_Click);
			this.toolStripSeparator100.Name = "toolStripSeparator100";
			resources.ApplyResources(this.toolStripSeparator100, "toolStripSeparator100");
			this.tsAdOptionStructuredSnippet_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_ClearSearchFilter, "tsAdOptionStructuredSnippet_ClearSearchFilter");
			this.tsAdOptionStructuredSnippet_ClearSearchFilter.Name = "tsAdOptionStructuredSnippet_ClearSearchFilter";
			this.tsAdOptionStructuredSnippet_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.toolStripSeparator101.Name = "toolStripSeparator101";
			resources.ApplyResources(this.toolStripSeparator101, "toolStripSeparator101");
			this.tsAdOptionStructuredSnippet_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsAdOptionStructuredSnippet_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAdOptionStructuredSnippet_Replace,
			this.tsmAdOptionStructuredSnippet_Add});
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_Replace, "tsAdOptionStructuredSnippet_Replace");
			this.tsAdOptionStructuredSnippet_Replace.Name = "tsAdOptionStructuredSnippet_Replace";
			this.tsmAdOptionStructuredSnippet_Replace.Name = "tsmAdOptionStructuredSnippet_Replace";
			resources.ApplyResources(this.tsmAdOptionStructuredSnippet_Replace, "tsmAdOptionStructuredSnippet_Replace");
			this.tsmAdOptionStructuredSnippet_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
			this.tsmAdOptionStructuredSnippet_Add.Name = "tsmAdOptionStructuredSnippet_Add";
			resources.ApplyResources(this.tsmAdOptionStructuredSnippet_Add, "tsmAdOptionStructuredSnippet_Add");
			this.tsmAdOptionStructuredSnippet_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
			this.toolStripSeparator102.Name = "toolStripSeparator102";
			resources.ApplyResources(this.toolStripSeparator102, "toolStripSeparator102");
			this.tsAdOptionStructuredSnippet_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_Import, "tsAdOptionStructuredSnippet_Import");
			this.tsAdOptionStructuredSnippet_Import.Name = "tsAdOptionStructuredSnippet_Import";
			this.tsAdOptionStructuredSnippet_Import.Click += new System.EventHandler(this.tsAdOptionStructuredSnippet_Import_Click);
			this.toolStripSeparator103.Name = "toolStripSeparator103";
			resources.ApplyResources(this.toolStripSeparator103, "toolStripSeparator103");
			this.tsAdOptionStructuredSnippet_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsAdOptionStructuredSnippet_Export, "tsAdOptionStructuredSnippet_Export");
			this.tsAdOptionStructuredSnippet_Export.Name = "tsAdOptionStructuredSnippet_Export";
			this.tsAdOptionStructuredSnippet_Export.Click += new System.EventHandler(this.tsAdOptionStructuredSnippet_Export_Click);
			resources.ApplyResources(this.tabRetargetingList, "tabRetargetingList");
			this.tabRetargetingList.Controls.Add(this.pnlWorning);
			this.tabRetargetingList.Controls.Add(this.ucRetargetingListTab_GridView);
			this.tabRetargetingList.Controls.Add(this.toolStrip2);
			this.tabRetargetingList.Name = "tabRetargetingList";
			this.pnlWorning.BackColor = System.Drawing.Color.White;
			this.pnlWorning.Controls.Add(this.label1);
			resources.ApplyResources(this.pnlWorning, "pnlWorning");
			this.pnlWorning.ForeColor = System.Drawing.Color.IndianRed;
			this.pnlWorning.Name = "pnlWorning";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.ucRetargetingListTab_GridView, "ucRetargetingListTab_GridView");
			this.ucRetargetingListTab_GridView.Name = "ucRetargetingListTab_GridView";
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel3,
			this.tslRetargetingListResultCount,
			this.toolStripLabel7,
			this.lblRetargetingListCount,
			this.toolStripLabel9,
			this.tsRetargetingClearSearchFilter,
			this.btnCreateRetargetList,
			this.toolStripSeparator56,
			this.btnMultipleLowerRetargetingList,
			this.toolStripSeparator52,
			this.tsRetargetingListDelete,
			this.toolStripSeparator57,
			this.toolStripSeparator53,
			this.btnExportRetargetingList});
			resources.ApplyResources(this.toolStrip2, "toolStrip2");
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.ShowItemToolTips = false;
			this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
			this.tslRetargetingListResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslRetargetingListResultCount.Name = "tslRetargetingListResultCount";
			this.tslRetargetingListResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslRetargetingListResultCount, "tslRetargetingListResultCount");
			this.toolStripLabel7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel7.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.toolStripLabel7.Name = "toolStripLabel7";
			this.toolStripLabel7.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel7, "toolStripLabel7");
			this.lblRetargetingListCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblRetargetingListCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblRetargetingListCount.Name = "lblRetargetingListCount";
			this.lblRetargetingListCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblRetargetingListCount, "lblRetargetingListCount");
			this.toolStripLabel9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel9.Name = "toolStripLabel9";
			this.toolStripLabel9.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel9, "toolStripLabel9");
			this.tsRetargetingClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsRetargetingClearSearchFilter, "tsRetargetingClearSearchFilter");
			this.tsRetargetingClearSearchFilter.Name = "tsRetargetingClearSearchFilter";
			this.tsRetargetingClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			this.btnCreateRetargetList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnCreateRetargetList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnCreateRetargetingListRule,
			this.btnCreateRetargetingListLogical});
			resources.ApplyResources(this.btnCreateRetargetList, "btnCreateRetargetList");
			this.btnCreateRetargetList.Name = "btnCreateRetargetList";
			this.btnCreateRetargetingListRule.Name = "btnCreateRetargetingListRule";
			resources.ApplyResources(this.btnCreateRetargetingListRule, "btnCreateRetargetingListRule");
			this.btnCreateRetargetingListRule.Click += new System.EventHandler(this.btnCreateRetargetingListRule_Click);
			this.btnCreateRetargetingListLogical.Name = "btnCreateRetargetingListLogical";
			resources.ApplyResources(this.btnCreateRetargetingListLogical, "btnCreateRetargetingListLogical");
			this.btnCreateRetargetingListLogical.Click += new System.EventHandler(this.btnCreateRetargetingListLogical_Click);
			this.toolStripSeparator56.Name = "toolStripSeparator56";
			resources.ApplyResources(this.toolStripSeparator56, "toolStripSeparator56");
			this.btnMultipleLowerRetargetingList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnMultipleLowerRetargetingList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmMultipleLowerRetargetingList_AddRule,
			this.tsmMultipleLowerRetargetingList_AddLogical});
			resources.ApplyResources(this.btnMultipleLowerRetargetingList, "btnMultipleLowerRetargetingList");
			this.btnMultipleLowerRetargetingList.Name = "btnMultipleLowerRetargetingList";
			this.tsmMultipleLowerRetargetingList_AddRule.Name = "tsmMultipleLowerRetargetingList_AddRule";
			resources.ApplyResources(this.tsmMultipleLowerRetargetingList_AddRule, "tsmMultipleLowerRetargetingList_AddRule");
			this.tsmMultipleLowerRetargetingList_AddRule.Click += new System.EventHandler(this.tsmMultipleLowerRetargetingList_AddRule_Click);
			this.tsmMultipleLowerRetargetingList_AddLogical.Name = "tsmMultipleLowerRetargetingList_AddLogical";
			resources.ApplyResources(this.tsmMultipleLowerRetargetingList_AddLogical, "tsmMultipleLowerRetargetingList_AddLogical");
			this.tsmMultipleLowerRetargetingList_AddLogical.Click += new System.EventHandler(this.tsmMultipleLowerRetargetingList_AddLogical_Click);
			this.toolStripSeparator52.Name = "toolStripSeparator52";
			resources.ApplyResources(this.toolStripSeparator52, "toolStripSeparator52");
			this.tsRetargetingListDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsRetargetingListDelete, "tsRetargetingListDelete");
			this.tsRetargetingListDelete.Name = "tsRetargetingListDelete";
			this.tsRetargetingListDelete.Click += new System.EventHandler(this.tsRetargtingDelete_Click);
			this.toolStripSeparator57.Name = "toolStripSeparator57";
			resources.ApplyResources(this.toolStripSeparator57, "toolStripSeparator57");
			this.toolStripSeparator53.Name = "toolStripSeparator53";
			resources.ApplyResources(this.toolStripSeparator53, "toolStripSeparator53");
			this.btnExportRetargetingList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnExportRetargetingList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnExportRetargetingListRule,
			this.btnExportRetargetingListLogical});
			resources.ApplyResources(this.btnExportRetargetingList, "btnExportRetargetingList");
			this.btnExportRetargetingList.Name = "btnExportRetargetingList";
			this.btnExportRetargetingListRule.Name = "btnExportRetargetingListRule";
			resources.ApplyResources(this.btnExportRetargetingListRule, "btnExportRetargetingListRule");
			this.btnExportRetargetingListRule.Click += new System.EventHandler(this.btnExportRetargetingListRule_Click);
			this.btnExportRetargetingListLogical.Name = "btnExportRetargetingListLogical";
			resources.ApplyResources(this.btnExportRetargetingListLogical, "btnExportRetargetingListLogical");
			this.btnExportRetargetingListLogical.Click += new System.EventHandler(this.btnExportRetargetingListLogical_Click);
			resources.ApplyResources(this.tabRetargetingListShared, "tabRetargetingListShared");
			this.tabRetargetingListShared.Controls.Add(this.ucRetargetingListSharedTab_GridView);
			this.tabRetargetingListShared.Controls.Add(this.toolStrip9);
			this.tabRetargetingListShared.Name = "tabRetargetingListShared";
			resources.ApplyResources(this.ucRetargetingListSharedTab_GridView, "ucRetargetingListSharedTab_GridView");
			this.ucRetargetingListSharedTab_GridView.Name = "ucRetargetingListSharedTab_GridView";
			this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel18,
			this.lblRetargetingListSharedResultCount,
			this.toolStripLabel24,
			this.lblRetargetingListSharedSelectCount,
			this.toolStripLabel29,
			this.tsRetargetingListSharedClearSearchFilter});
			resources.ApplyResources(this.toolStrip9, "toolStrip9");
			this.toolStrip9.Name = "toolStrip9";
			this.toolStrip9.ShowItemToolTips = false;
			this.toolStripLabel18.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel18.Name = "toolStripLabel18";
			this.toolStripLabel18.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel18, "toolStripLabel18");
			this.lblRetargetingListSharedResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblRetargetingListSharedResultCount.Name = "lblRetargetingListSharedResultCount";
			this.lblRetargetingListSharedResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblRetargetingListSharedResultCount, "lblRetargetingListSharedResultCount");
			this.toolStripLabel24.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel24.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.toolStripLabel24.Name = "toolStripLabel24";
			this.toolStripLabel24.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel24, "toolStripLabel24");
			this.lblRetargetingListSharedSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblRetargetingListSharedSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblRetargetingListSharedSelectCount.Name = "lblRetargetingListSharedSelectCount";
			this.lblRetargetingListSharedSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblRetargetingListSharedSelectCount, "lblRetargetingListSharedSelectCount");
			this.toolStripLabel29.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel29.Name = "toolStripLabel29";
			this.toolStripLabel29.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel29, "toolStripLabel29");
			this.tsRetargetingListSharedClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsRetargetingListSharedClearSearchFilter, "tsRetargetingListSharedClearSearchFilter");
			this.tsRetargetingListSharedClearSearchFilter.Name = "tsRetargetingListSharedClearSearchFilter";
			this.tsRetargetingListSharedClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			resources.ApplyResources(this.tabBiddingStrategy, "tabBiddingStrategy");
			this.tabBiddingStrategy.Controls.Add(this.ucBiddingStrategyTab_GridView);
			this.tabBiddingStrategy.Controls.Add(this.toolStrip5);
			this.tabBiddingStrategy.Name = "tabBiddingStrategy";
			resources.ApplyResources(this.ucBiddingStrategyTab_GridView, "ucBiddingStrategyTab_GridView");
			this.ucBiddingStrategyTab_GridView.Name = "ucBiddingStrategyTab_GridView";
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel8,
			this.tslBiddingStrategyResultCount,
			this.toolStripLabel15,
			this.lblBiddingStrategyListCount,
			this.lblBiddingStrategySelectLinkUnitName,
			this.tsBiddingStrategy_Add,
			this.toolStripSeparator55,
			this.tsBiddingStrategyClearSearchFilter});
			resources.ApplyResources(this.toolStrip5, "toolStrip5");
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.ShowItemToolTips = false;
			this.toolStripLabel8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel8.Name = "toolStripLabel8";
			this.toolStripLabel8.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel8, "toolStripLabel8");
			this.tslBiddingStrategyResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tslBiddingStrategyResultCount.Name = "tslBiddingStrategyResultCount";
			this.tslBiddingStrategyResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.tslBiddingStrategyResultCount, "tslBiddingStrategyResultCount");
			this.toolStripLabel15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel15.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.toolStripLabel15.Name = "toolStripLabel15";
			this.toolStripLabel15.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.toolStripLabel15, "toolStripLabel15");
			this.lblBiddingStrategyListCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblBiddingStrategyListCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
			this.lblBiddingStrategyListCount.Name = "lblBiddingStrategyListCount";
			this.lblBiddingStrategyListCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblBiddingStrategyListCount, "lblBiddingStrategyListCount");
			this.lblBiddingStrategySelectLinkUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lblBiddingStrategySelectLinkUnitName.Name = "lblBiddingStrategySelectLinkUnitName";
			this.lblBiddingStrategySelectLinkUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			resources.ApplyResources(this.lblBiddingStrategySelectLinkUnitName, "lblBiddingStrategySelectLinkUnitName");
			this.tsBiddingStrategy_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsBiddingStrategy_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmBiddingStrategy_AddToCampaign,
			this.tsmBiddingStrategy_AddToAdGroup});
			resources.ApplyResources(this.tsBiddingStrategy_Add, "tsBiddingStrategy_Add");
			this.tsBiddingStrategy_Add.Name = "tsBiddingStrategy_Add";
			this.tsBiddingStrategy_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsBiddingStrategy_Add_MouseDown);
			this.tsmBiddingStrategy_AddToCampaign.Name = "tsmBiddingStrategy_AddToCampaign";
			resources.ApplyResources(this.tsmBiddingStrategy_AddToCampaign, "tsmBiddingStrategy_AddToCampaign");
			this.tsmBiddingStrategy_AddToCampaign.Click += new System.EventHandler(this.tsmBiddingStrategy_AddToCampaign_Click);
			this.tsmBiddingStrategy_AddToAdGroup.Name = "tsmBiddingStrategy_AddToAdGroup";
			resources.ApplyResources(this.tsmBiddingStrategy_AddToAdGroup, "tsmBiddingStrategy_AddToAdGroup");
			this.tsmBiddingStrategy_AddToAdGroup.Click += new System.EventHandler(this.tsmBiddingStrategy_AddToAdGroup_Click);
			this.toolStripSeparator55.Name = "toolStripSeparator55";
			resources.ApplyResources(this.toolStripSeparator55, "toolStripSeparator55");
			this.tsBiddingStrategyClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsBiddingStrategyClearSearchFilter, "tsBiddingStrategyClearSearchFilter");
			this.tsBiddingStrategyClearSearchFilter.Name = "tsBiddingStrategyClearSearchFilter";
			this.tsBiddingStrategyClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
			resources.ApplyResources(this.tabAccountShared, "tabAccountShared");
			this.tabAccountShared.Controls.Add(this.ucAccountSharedTab_GridView);
			this.tabAccountShared.Controls.Add(this.toolStrip6);
			this.tabAccountShared.Name = "tabAccountShared";
			this.tabAccountShared.Click += new System.EventHandler(this.tabAccountSharedDelete_Click);
			resources.ApplyResources(this.ucAccountSharedTab_GridView, "ucAccountSharedTab_GridView");
			this.ucAccountSharedTab_GridView.Name = "ucAccountSharedTab_GridView";
			this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel12,
			this.tslAccountSharedResultCount,
			this.toolStripLabel20,
			this.lblAccountSharedListCount,
			this.toolStripLabel22,
			this.tsAccountShared_Add,
			this.toolStripSeparator67,
			this.tsAccountShared_Delete,
			this.toolStripSeparator68,
			this.tsAccountShared_Replace,
			this.toolStripSeparator69,
			this.tsAccountSharedClearSearchFilter,
			this.toolStripSeparator82,
			this.tsAccountShared_Export});
		}
	}
}
