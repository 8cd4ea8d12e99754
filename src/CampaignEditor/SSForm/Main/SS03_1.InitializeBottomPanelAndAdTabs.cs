using System.Data;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Main
{
    partial class SS03_1
    {
        /// <summary>
        /// フォーム コンポーネントのレイアウトを復元するメソッドの続き。
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS03_1));
            this.tsAdGroup.SuspendLayout();
            this.tabTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockTarget)).BeginInit();
            this.c1CommandDockTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabTarget)).BeginInit();
            this.c1DockingTabTarget.SuspendLayout();
            this.tabTargetGeo.SuspendLayout();
            this.tsGeo.SuspendLayout();
            this.tabTargetDateTime.SuspendLayout();
            this.tsDateTime.SuspendLayout();
            this.tabRetargetingRelation.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.tabPageFeedAssociations.SuspendLayout();
            this.toolStrip11_pagefeed.SuspendLayout();
            this.tabAdOptionRelation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdOptionRelation)).BeginInit();
            this.c1CommandDockAdOptionRelation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabAdOptionRel)).BeginInit();
            this.c1DockingTabAdOptionRel.SuspendLayout();
            this.tabAdOptionRelQuickLink.SuspendLayout();
            this.tsAdOptionRelQuickLink.SuspendLayout();
            this.tabAdOptionRelTelNo.SuspendLayout();
            this.tsAdOptionRelTelNo.SuspendLayout();
            this.tabAdOptionRelCalloutText.SuspendLayout();
            this.tsAdOptionRelCalloutText.SuspendLayout();
            this.tabAdOptionRelStructuredSnippet.SuspendLayout();
            this.tsAdOptionRelStructuredSnippet.SuspendLayout();
            this.tabCampaign_Target_AdOption.SuspendLayout();
            this.tsCampaign.SuspendLayout();
            this.tabAdOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdOption)).BeginInit();
            this.c1CommandDockAdOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabAdOption)).BeginInit();
            this.c1DockingTabAdOption.SuspendLayout();
            this.tabAdOptionQuickLink.SuspendLayout();
            this.tsAdOptionQuickLink.SuspendLayout();
            this.tabAdOptionTelNo.SuspendLayout();
            this.tsAdOptionTelNo.SuspendLayout();
            this.tabAdOptionCalloutText.SuspendLayout();
            this.tsAdOptionCalloutText.SuspendLayout();
            this.tabAdOptionStructuredSnippet.SuspendLayout();
            this.toolStrip11.SuspendLayout();
            this.tabRetargetingList.SuspendLayout();
            this.pnlWorning.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabRetargetingListShared.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.tabBiddingStrategy.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.tabAccountShared.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tabSharedCriterion.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.tabDynamicAds.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPageFeed.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            this.tabLabel.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDock1)).BeginInit();
            this.c1CommandDock1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftDockingTab)).BeginInit();
            this.LeftDockingTab.SuspendLayout();
            this.tabAccountTree.SuspendLayout();
            this.tblTreePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedFolderTree)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftAreaC1CommandDock)).BeginInit();
            this.LeftAreaC1CommandDock.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.NamePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoImage)).BeginInit();
            this.accountPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContextMenuStrip
            // 
            this.mainContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deepCopyToolStripMenuItem,
            this.deepPasteToolStripMenuItem,
            this.toolStripSeparator17,
            this.SearchToolStripMenuItem,
            this.GetToolStripMenuItem,
            this.SyncToolStripMenuItem,
            this.HideToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.toolStripSeparator36,
            this.csvImportToolStripMenuItem,
            this.csvExportToolStripMenuItem,
            this.toolStripSeparator15,
            this.undoToolStripMenuItem,
            this.toolStripSeparator16,
            this.changeNameToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.mainContextMenuStrip.Name = "contextMenuStrip1";
            resources.ApplyResources(this.mainContextMenuStrip, "mainContextMenuStrip");
            this.mainContextMenuStrip.Opened += new System.EventHandler(this.mainContextMenuStrip_Opened);
            // 
            // deepCopyToolStripMenuItem
            // 
            this.deepCopyToolStripMenuItem.Name = "deepCopyToolStripMenuItem";
            resources.ApplyResources(this.deepCopyToolStripMenuItem, "deepCopyToolStripMenuItem");
            this.deepCopyToolStripMenuItem.Click += new System.EventHandler(this.deepCopyToolStripMenuItem_Click);
            // 
            // deepPasteToolStripMenuItem
            // 
            this.deepPasteToolStripMenuItem.Name = "deepPasteToolStripMenuItem";
            resources.ApplyResources(this.deepPasteToolStripMenuItem, "deepPasteToolStripMenuItem");
            this.deepPasteToolStripMenuItem.Click += new System.EventHandler(this.deepPasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // SearchToolStripMenuItem
            // 
            this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
            resources.ApplyResources(this.SearchToolStripMenuItem, "SearchToolStripMenuItem");
            this.SearchToolStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItem_Click);
            // 
            // GetToolStripMenuItem
            // 
            this.GetToolStripMenuItem.Name = "GetToolStripMenuItem";
            resources.ApplyResources(this.GetToolStripMenuItem, "GetToolStripMenuItem");
            this.GetToolStripMenuItem.Click += new System.EventHandler(this.GetToolStripMenuItem_Click);
            // 
            // SyncToolStripMenuItem
            // 
            this.SyncToolStripMenuItem.Name = "SyncToolStripMenuItem";
            resources.ApplyResources(this.SyncToolStripMenuItem, "SyncToolStripMenuItem");
            this.SyncToolStripMenuItem.Click += new System.EventHandler(this.SyncToolStripMenuItem_Click);
            // 
            // HideToolStripMenuItem
            // 
            this.HideToolStripMenuItem.Name = "HideToolStripMenuItem";
            resources.ApplyResources(this.HideToolStripMenuItem, "HideToolStripMenuItem");
            this.HideToolStripMenuItem.Click += new System.EventHandler(this.HideToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            resources.ApplyResources(this.reportToolStripMenuItem, "reportToolStripMenuItem");
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // csvImportToolStripMenuItem
            // 
            this.csvImportToolStripMenuItem.Name = "csvImportToolStripMenuItem";
            resources.ApplyResources(this.csvImportToolStripMenuItem, "csvImportToolStripMenuItem");
            this.csvImportToolStripMenuItem.Click += new System.EventHandler(this.csvImportToolStripMenuItem_Click);
            // 
            // csvExportToolStripMenuItem
            // 
            this.csvExportToolStripMenuItem.Name = "csvExportToolStripMenuItem";
            resources.ApplyResources(this.csvExportToolStripMenuItem, "csvExportToolStripMenuItem");
            this.csvExportToolStripMenuItem.Click += new System.EventHandler(this.csvExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            resources.ApplyResources(this.undoToolStripMenuItem, "undoToolStripMenuItem");
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // changeNameToolStripMenuItem
            // 
            this.changeNameToolStripMenuItem.Name = "changeNameToolStripMenuItem";
            resources.ApplyResources(this.changeNameToolStripMenuItem, "changeNameToolStripMenuItem");
            this.changeNameToolStripMenuItem.Click += new System.EventHandler(this.changeNameToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // gridContextMenuStrip
            // 
            this.gridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmenuCopy,
            this.tmenuPaste,
            this.tmenuDelete,
            this.tmenuSelectAll,
            this.tmenuUndo,
            this.tmenuRedo,
            this.toolStripSeparator42,
            this.tSearchmenu});
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            resources.ApplyResources(this.gridContextMenuStrip, "gridContextMenuStrip");
            // 
            // tmenuCopy
            // 
            this.tmenuCopy.Name = "tmenuCopy";
            resources.ApplyResources(this.tmenuCopy, "tmenuCopy");
            this.tmenuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // tmenuPaste
            // 
            this.tmenuPaste.Name = "tmenuPaste";
            resources.ApplyResources(this.tmenuPaste, "tmenuPaste");
            this.tmenuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            // 
            // tmenuDelete
            // 
            this.tmenuDelete.Name = "tmenuDelete";
            resources.ApplyResources(this.tmenuDelete, "tmenuDelete");
            this.tmenuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // tmenuSelectAll
            // 
            this.tmenuSelectAll.Name = "tmenuSelectAll";
            resources.ApplyResources(this.tmenuSelectAll, "tmenuSelectAll");
            this.tmenuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
            // 
            // tmenuUndo
            // 
            this.tmenuUndo.Name = "tmenuUndo";
            resources.ApplyResources(this.tmenuUndo, "tmenuUndo");
            this.tmenuUndo.Click += new System.EventHandler(this.menuUndo_Click);
            // 
            // tmenuRedo
            // 
            this.tmenuRedo.Name = "tmenuRedo";
            resources.ApplyResources(this.tmenuRedo, "tmenuRedo");
            this.tmenuRedo.Click += new System.EventHandler(this.menuRedo_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // tSearchmenu
            // 
            this.tSearchmenu.Name = "tSearchmenu";
            resources.ApplyResources(this.tSearchmenu, "tSearchmenu");
            this.tSearchmenu.Click += new System.EventHandler(this.SearchToolStripMenuItem_Click);
            // 
            // gridKeyWordContextMenuStrip
            // 
            this.gridKeyWordContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridKeyWordContextMenuStrip.Name = "gridKeyWordContextMenuStrip";
            this.gridKeyWordContextMenuStrip.ShowCheckMargin = true;
            this.gridKeyWordContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridKeyWordContextMenuStrip, "gridKeyWordContextMenuStrip");
            // 
            // gridNegativeKeyWordContextMenuStrip
            // 
            this.gridNegativeKeyWordContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridNegativeKeyWordContextMenuStrip.Name = "gridNegativeKeyWordContextMenuStrip";
            this.gridNegativeKeyWordContextMenuStrip.ShowCheckMargin = true;
            this.gridNegativeKeyWordContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridNegativeKeyWordContextMenuStrip, "gridNegativeKeyWordContextMenuStrip");
            // 
            // gridCampaignTargetContextMenuStrip
            // 
            this.gridCampaignTargetContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridCampaignTargetContextMenuStrip.Name = "gridCampaignTargetContextMenuStrip";
            this.gridCampaignTargetContextMenuStrip.ShowCheckMargin = true;
            this.gridCampaignTargetContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridCampaignTargetContextMenuStrip, "gridCampaignTargetContextMenuStrip");
            // 
            // gridCampaignContextMenuStrip
            // 
            this.gridCampaignContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridCampaignContextMenuStrip.Name = "gridCampaignContextMenuStrip";
            this.gridCampaignContextMenuStrip.ShowCheckMargin = true;
            this.gridCampaignContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridCampaignContextMenuStrip, "gridCampaignContextMenuStrip");
            // 
            // gridAdGroupContextMenuStrip
            // 
            this.gridAdGroupContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdGroupContextMenuStrip.Name = "gridAdGroupContextMenuStrip";
            this.gridAdGroupContextMenuStrip.ShowCheckMargin = true;
            this.gridAdGroupContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdGroupContextMenuStrip, "gridAdGroupContextMenuStrip");
            // 
            // gridAdContextMenuStrip
            // 
            this.gridAdContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdContextMenuStrip.Name = "gridAdContextMenuStrip";
            this.gridAdContextMenuStrip.ShowCheckMargin = true;
            this.gridAdContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdContextMenuStrip, "gridAdContextMenuStrip");
            // 
            // gridAdOptionQuickLinkContextMenuStrip
            // 
            this.gridAdOptionQuickLinkContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionQuickLinkContextMenuStrip.Name = "gridAdOptionContextMenuStrip";
            this.gridAdOptionQuickLinkContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionQuickLinkContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionQuickLinkContextMenuStrip, "gridAdOptionQuickLinkContextMenuStrip");
            // 
            // gridAdOptionQuickLinkRelationContextMenuStrip
            // 
            this.gridAdOptionQuickLinkRelationContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionQuickLinkRelationContextMenuStrip.Name = "gridAdOptionQuickLinkRelationContextMenuStrip";
            this.gridAdOptionQuickLinkRelationContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionQuickLinkRelationContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionQuickLinkRelationContextMenuStrip, "gridAdOptionQuickLinkRelationContextMenuStrip");
            // 
            // gridAdOptionTelNoRelationContextMenuStrip
            // 
            this.gridAdOptionTelNoRelationContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionTelNoRelationContextMenuStrip.Name = "gridAdOptionTelNoRelationContextMenuStrip";
            this.gridAdOptionTelNoRelationContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionTelNoRelationContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionTelNoRelationContextMenuStrip, "gridAdOptionTelNoRelationContextMenuStrip");
            // 
            // ButtomAreaC1CommandDock
            //
            this.ButtomAreaC1CommandDock.AllowFloat = false;
            this.ButtomAreaC1CommandDock.AutoDockBottom = false;
            this.ButtomAreaC1CommandDock.AutoDockLeft = false;
            this.ButtomAreaC1CommandDock.AutoDockRight = false;
            this.ButtomAreaC1CommandDock.AutoDockTop = false;
            this.ButtomAreaC1CommandDock.Controls.Add(this.dockingTabForEdit);
            this.ButtomAreaC1CommandDock.Controls.Add(this.BottomDockingTab);
            resources.ApplyResources(this.ButtomAreaC1CommandDock, "ButtomAreaC1CommandDock");
            this.ButtomAreaC1CommandDock.Id = 9;
            this.ButtomAreaC1CommandDock.Name = "ButtomAreaC1CommandDock";
            // 
            // dockingTabForEdit
            // 
            resources.ApplyResources(this.dockingTabForEdit, "dockingTabForEdit");
            this.dockingTabForEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dockingTabForEdit.CanAutoHide = true;
            this.dockingTabForEdit.Name = "dockingTabForEdit";
            this.dockingTabForEdit.SelectedIndex = 3;
            this.dockingTabForEdit.SplitterWidth = 4;
            this.dockingTabForEdit.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.Fit;
            this.dockingTabForEdit.TabsSpacing = 5;
            this.dockingTabForEdit.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.dockingTabForEdit.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.dockingTabForEdit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // BottomDockingTab
            // 
            this.BottomDockingTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BottomDockingTab.Controls.Add(this.tabErrorInformation);
            this.BottomDockingTab.Controls.Add(this.tabDisapprovalReason);
            resources.ApplyResources(this.BottomDockingTab, "BottomDockingTab");
            this.BottomDockingTab.Name = "BottomDockingTab";
            this.BottomDockingTab.SelectedIndex = 1;
            this.BottomDockingTab.SplitterWidth = 4;
            this.BottomDockingTab.TabsSpacing = 5;
            this.BottomDockingTab.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.BottomDockingTab.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.BottomDockingTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // tabErrorInformation
            // 
            this.tabErrorInformation.Controls.Add(this.errorTree);
            this.tabErrorInformation.Controls.Add(this.tsErrorInfo);
            resources.ApplyResources(this.tabErrorInformation, "tabErrorInformation");
            this.tabErrorInformation.Name = "tabErrorInformation";
            // 
            // errorTree
            // 
            resources.ApplyResources(this.errorTree, "errorTree");
            this.errorTree.ContextMenuStrip = this.mainContextMenuStrip;
            this.errorTree.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.errorTree.Name = "errorTree";
            this.errorTree.Rows.Count = 1;
            this.errorTree.Rows.DefaultSize = 24;
            this.errorTree.StyleInfo = resources.GetString("errorTree.StyleInfo");
            this.errorTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // tsErrorInfo
            // 
            this.tsErrorInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsErrorInfo_Search,
            this.toolStripSeparator33,
            this.toolStripLabel1,
            this.tsErrorInfo_ClearFilter});
            resources.ApplyResources(this.tsErrorInfo, "tsErrorInfo");
            this.tsErrorInfo.Name = "tsErrorInfo";
            this.tsErrorInfo.ShowItemToolTips = false;
            // 
            // tsErrorInfo_Search
            // 
            this.tsErrorInfo_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsErrorInfo_Search, "tsErrorInfo_Search");
            this.tsErrorInfo_Search.Name = "tsErrorInfo_Search";
            this.tsErrorInfo_Search.Click += new System.EventHandler(this.tsErrorInfo_Search_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // tsErrorInfo_ClearFilter
            // 
            this.tsErrorInfo_ClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsErrorInfo_ClearFilter, "tsErrorInfo_ClearFilter");
            this.tsErrorInfo_ClearFilter.Name = "tsErrorInfo_ClearFilter";
            this.tsErrorInfo_ClearFilter.Click += new System.EventHandler(this.tsErrorInfo_ClearFilter_Click);
            // 
            // tabDisapprovalReason
            // 
            this.tabDisapprovalReason.Controls.Add(this.tsDisapprovalReason);
            this.tabDisapprovalReason.Controls.Add(this.disapprovalReasonTree);
            resources.ApplyResources(this.tabDisapprovalReason, "tabDisapprovalReason");
            this.tabDisapprovalReason.Name = "tabDisapprovalReason";
            // 
            // tsDisapprovalReason
            // 
            this.tsDisapprovalReason.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDisapprovalReason_Search,
            this.toolStripSeparator7,
            this.toolStripLabel2,
            this.tsDisapprovalReason_ClearFilter});
            resources.ApplyResources(this.tsDisapprovalReason, "tsDisapprovalReason");
            this.tsDisapprovalReason.Name = "tsDisapprovalReason";
            this.tsDisapprovalReason.ShowItemToolTips = false;
            // 
            // tsDisapprovalReason_Search
            // 
            this.tsDisapprovalReason_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsDisapprovalReason_Search, "tsDisapprovalReason_Search");
            this.tsDisapprovalReason_Search.Name = "tsDisapprovalReason_Search";
            this.tsDisapprovalReason_Search.Click += new System.EventHandler(this.tsDisapprovalReason_Search_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // tsDisapprovalReason_ClearFilter
            // 
            this.tsDisapprovalReason_ClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsDisapprovalReason_ClearFilter, "tsDisapprovalReason_ClearFilter");
            this.tsDisapprovalReason_ClearFilter.Name = "tsDisapprovalReason_ClearFilter";
            this.tsDisapprovalReason_ClearFilter.Click += new System.EventHandler(this.tsDisapprovalReason_ClearFilter_Click);
            // 
            // disapprovalReasonTree
            // 
            resources.ApplyResources(this.disapprovalReasonTree, "disapprovalReasonTree");
            this.disapprovalReasonTree.ContextMenuStrip = this.mainContextMenuStrip;
            this.disapprovalReasonTree.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.disapprovalReasonTree.Name = "disapprovalReasonTree";
            this.disapprovalReasonTree.Rows.Count = 1;
            this.disapprovalReasonTree.Rows.DefaultSize = 24;
            this.disapprovalReasonTree.StyleInfo = resources.GetString("disapprovalReasonTree.StyleInfo");
            this.disapprovalReasonTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // ucBtmEntitySetting
            // 
            this.ucBtmEntitySetting.BackColor = System.Drawing.SystemColors.Window;
            this.ucBtmEntitySetting.ErrorMessage = "";
            resources.ApplyResources(this.ucBtmEntitySetting, "ucBtmEntitySetting");
            this.ucBtmEntitySetting.Name = "ucBtmEntitySetting";
            this.ucBtmEntitySetting.TabStop = false;
            // 
            // MainDockingTab
            // 
            resources.ApplyResources(this.MainDockingTab, "MainDockingTab");
            this.MainDockingTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainDockingTab.CanAutoHide = true;
            this.MainDockingTab.Controls.Add(this.tabCriterionAndNegative);
            this.MainDockingTab.Controls.Add(this.tabAd);
            this.MainDockingTab.Controls.Add(this.tabAdGroupAndAdOption);
            this.MainDockingTab.Controls.Add(this.tabTarget);
            this.MainDockingTab.Controls.Add(this.tabAdOptionRelation);
            this.MainDockingTab.Controls.Add(this.tabCampaign_Target_AdOption);
            this.MainDockingTab.Controls.Add(this.tabAdOption);
            this.MainDockingTab.ItemSize = new System.Drawing.Size(0, 26);
            this.MainDockingTab.Name = "MainDockingTab";
            this.MainDockingTab.SelectedIndex = 6;
            this.MainDockingTab.SelectedTabBold = true;
            this.MainDockingTab.TabAreaBorder = true;
            this.MainDockingTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.Fit;
            this.MainDockingTab.TabsSpacing = 5;
            this.MainDockingTab.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.MainDockingTab.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.MainDockingTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            this.MainDockingTab.SelectedIndexChanged += new System.EventHandler(this.MainDockingTab_SelectedIndexChanged);

            // 
            // tabCriterionAndNegative
            // 
            resources.ApplyResources(this.tabCriterionAndNegative, "tabCriterionAndNegative");
            this.tabCriterionAndNegative.Controls.Add(this.c1CommandDockKeyWord);
            this.tabCriterionAndNegative.Name = "tabCriterionAndNegative";
            // 
            // c1CommandDockKeyWord
            // 
            resources.ApplyResources(this.c1CommandDockKeyWord, "c1CommandDockKeyWord");
            this.c1CommandDockKeyWord.Controls.Add(this.c1DockingTabKeyword);
            this.c1CommandDockKeyWord.Id = 23;
            this.c1CommandDockKeyWord.Name = "c1CommandDockKeyWord";
            // 
            // c1DockingTabKeyword
            // 
            resources.ApplyResources(this.c1DockingTabKeyword, "c1DockingTabKeyword");
            this.c1DockingTabKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1DockingTabKeyword.CanAutoHide = true;
            this.c1DockingTabKeyword.Controls.Add(this.tabCriterion);
            this.c1DockingTabKeyword.Controls.Add(this.tabNegative);
            this.c1DockingTabKeyword.Controls.Add(this.tabCampaignSharedSet);
            this.c1DockingTabKeyword.Name = "c1DockingTabKeyword";
            this.c1DockingTabKeyword.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.Fit;
            this.c1DockingTabKeyword.TabsSpacing = 5;
            this.c1DockingTabKeyword.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.c1DockingTabKeyword.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            this.c1DockingTabKeyword.SelectedIndexChanged += new System.EventHandler(this.c1DockingTabKeyword_SelectedIndexChanged);
            // 
            // tabCriterion
            // 
            resources.ApplyResources(this.tabCriterion, "tabCriterion");
            this.tabCriterion.Controls.Add(this.UcCriterionTab_GridView);
            this.tabCriterion.Controls.Add(this.tsCriterion);
            this.tabCriterion.Name = "tabCriterion";
            // 
            // UcCriterionTab_GridView
            // 
            resources.ApplyResources(this.UcCriterionTab_GridView, "UcCriterionTab_GridView");
            this.UcCriterionTab_GridView.Name = "UcCriterionTab_GridView";
            // 
            // tsCriterion
            // 
            this.tsCriterion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCriterionSearchResultUnitName,
            this.tslCriterionSearchResultCount,
            this.tslCriterionSearchResultTitle,
            this.lblCriterionSelectCount,
            this.lblCriterionSelectUnitName,
            this.btnMultipleLowerKeyWordEdit,
            this.toolStripSeparator19,
            this.tsCriterion_Add,
            this.ToolStripSeparator1,
            this.tsCriterion_Delete,
            this.toolStripSeparator6,
            this.tsCriterion_ClearSearchFilter,
            this.toolStripSeparator10,
            this.tsCriterion_Replace});
            resources.ApplyResources(this.tsCriterion, "tsCriterion");
            this.tsCriterion.Name = "tsCriterion";
            this.tsCriterion.ShowItemToolTips = false;
            // 
            // tslCriterionSearchResultUnitName
            // 
            this.tslCriterionSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCriterionSearchResultUnitName.Name = "tslCriterionSearchResultUnitName";
            resources.ApplyResources(this.tslCriterionSearchResultUnitName, "tslCriterionSearchResultUnitName");
            // 
            // tslCriterionSearchResultCount
            // 
            this.tslCriterionSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCriterionSearchResultCount.Name = "tslCriterionSearchResultCount";
            this.tslCriterionSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCriterionSearchResultCount, "tslCriterionSearchResultCount");
            // 
            // tslCriterionSearchResultTitle
            // 
            this.tslCriterionSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCriterionSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslCriterionSearchResultTitle.Name = "tslCriterionSearchResultTitle";
            this.tslCriterionSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCriterionSearchResultTitle, "tslCriterionSearchResultTitle");
            // 
            // lblCriterionSelectCount
            // 
            this.lblCriterionSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCriterionSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblCriterionSelectCount.Name = "lblCriterionSelectCount";
            this.lblCriterionSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblCriterionSelectCount, "lblCriterionSelectCount");
            // 
            // lblCriterionSelectUnitName
            // 
            this.lblCriterionSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCriterionSelectUnitName.Name = "lblCriterionSelectUnitName";
            this.lblCriterionSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblCriterionSelectUnitName, "lblCriterionSelectUnitName");
            // 
            // btnMultipleLowerKeyWordEdit
            // 
            this.btnMultipleLowerKeyWordEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMultipleLowerKeyWordEdit, "btnMultipleLowerKeyWordEdit");
            this.btnMultipleLowerKeyWordEdit.Name = "btnMultipleLowerKeyWordEdit";
            this.btnMultipleLowerKeyWordEdit.Click += new System.EventHandler(this.btnMultipleLowerKeyWordEdit_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // tsCriterion_Add
            // 
            this.tsCriterion_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsCriterion_Add, "tsCriterion_Add");
            this.tsCriterion_Add.Name = "tsCriterion_Add";
            this.tsCriterion_Add.Click += new System.EventHandler(this.tabCriterionAdd_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            resources.ApplyResources(this.ToolStripSeparator1, "ToolStripSeparator1");
            // 
            // tsCriterion_Delete
            // 
            this.tsCriterion_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsCriterion_Delete, "tsCriterion_Delete");
            this.tsCriterion_Delete.Name = "tsCriterion_Delete";
            this.tsCriterion_Delete.Click += new System.EventHandler(this.tabCriterionDelete_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsCriterion_ClearSearchFilter
            // 
            this.tsCriterion_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsCriterion_ClearSearchFilter, "tsCriterion_ClearSearchFilter");
            this.tsCriterion_ClearSearchFilter.Name = "tsCriterion_ClearSearchFilter";
            this.tsCriterion_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsCriterion_Replace
            // 
            this.tsCriterion_Replace.AutoToolTip = false;
            this.tsCriterion_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsCriterion_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCriterion_Replace,
            this.tsmCriterion_ReplaceAdd,
            this.tsmCriterion_ReplaceCpc});
            resources.ApplyResources(this.tsCriterion_Replace, "tsCriterion_Replace");
            this.tsCriterion_Replace.Name = "tsCriterion_Replace";
            // 
            // tsmCriterion_Replace
            // 
            this.tsmCriterion_Replace.Name = "tsmCriterion_Replace";
            resources.ApplyResources(this.tsmCriterion_Replace, "tsmCriterion_Replace");
            this.tsmCriterion_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            // 
            // tsmCriterion_ReplaceAdd
            // 
            this.tsmCriterion_ReplaceAdd.Name = "tsmCriterion_ReplaceAdd";
            resources.ApplyResources(this.tsmCriterion_ReplaceAdd, "tsmCriterion_ReplaceAdd");
            this.tsmCriterion_ReplaceAdd.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            // 
            // tsmCriterion_ReplaceCpc
            // 
            this.tsmCriterion_ReplaceCpc.Name = "tsmCriterion_ReplaceCpc";
            resources.ApplyResources(this.tsmCriterion_ReplaceCpc, "tsmCriterion_ReplaceCpc");
            this.tsmCriterion_ReplaceCpc.Click += new System.EventHandler(this.tsmReplaceCpc_Click);
            // 
            // tabNegative
            // 
            resources.ApplyResources(this.tabNegative, "tabNegative");
            this.tabNegative.Controls.Add(this.UcNegativeTab_GridView);
            this.tabNegative.Controls.Add(this.tsNegative);
            this.tabNegative.Name = "tabNegative";
            // 
            // UcNegativeTab_GridView
            // 
            resources.ApplyResources(this.UcNegativeTab_GridView, "UcNegativeTab_GridView");
            this.UcNegativeTab_GridView.Name = "UcNegativeTab_GridView";
            // 
            // tsNegative
            // 
            this.tsNegative.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNegativeEntry,
            this.tslNegativeSearchResultUnitName,
            this.tslNegativeSearchResultCount,
            this.tslNegativeSearchResultTitle,
            this.lblNegativeSelectCount,
            this.lblNegativeSelectUnitName,
            this.toolStripSeparator5,
            this.tsNegative_Delete,
            this.toolStripSeparator9,
            this.tsNegative_ClearSearchFilter,
            this.toolStripSeparator12,
            this.tsNegative_Replace});
            resources.ApplyResources(this.tsNegative, "tsNegative");
            this.tsNegative.Name = "tsNegative";
            this.tsNegative.ShowItemToolTips = false;
            // 
            // tsNegativeEntry
            // 
            this.tsNegativeEntry.AutoToolTip = false;
            this.tsNegativeEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsNegativeEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNegativeEntryToCampaign,
            this.tsmNegativeEntryToAdGroup});
            resources.ApplyResources(this.tsNegativeEntry, "tsNegativeEntry");
            this.tsNegativeEntry.Name = "tsNegativeEntry";
            // 
            // tsmNegativeEntryToCampaign
            // 
            this.tsmNegativeEntryToCampaign.Name = "tsmNegativeEntryToCampaign";
            resources.ApplyResources(this.tsmNegativeEntryToCampaign, "tsmNegativeEntryToCampaign");
            this.tsmNegativeEntryToCampaign.Click += new System.EventHandler(this.tsmNegativeEntryToCampaign_Click);
            // 
            // tsmNegativeEntryToAdGroup
            // 
            this.tsmNegativeEntryToAdGroup.Name = "tsmNegativeEntryToAdGroup";
            resources.ApplyResources(this.tsmNegativeEntryToAdGroup, "tsmNegativeEntryToAdGroup");
            this.tsmNegativeEntryToAdGroup.Click += new System.EventHandler(this.tsmNegativeEntryToAdGroup_Click);
            // 
            // tslNegativeSearchResultUnitName
            // 
            this.tslNegativeSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslNegativeSearchResultUnitName.Name = "tslNegativeSearchResultUnitName";
            this.tslNegativeSearchResultUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslNegativeSearchResultUnitName, "tslNegativeSearchResultUnitName");
            // 
            // tslNegativeSearchResultCount
            // 
            this.tslNegativeSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslNegativeSearchResultCount.Name = "tslNegativeSearchResultCount";
            this.tslNegativeSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslNegativeSearchResultCount, "tslNegativeSearchResultCount");
            // 
            // tslNegativeSearchResultTitle
            // 
            this.tslNegativeSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslNegativeSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslNegativeSearchResultTitle.Name = "tslNegativeSearchResultTitle";
            this.tslNegativeSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslNegativeSearchResultTitle, "tslNegativeSearchResultTitle");
            // 
            // lblNegativeSelectCount
            // 
            this.lblNegativeSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblNegativeSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblNegativeSelectCount.Name = "lblNegativeSelectCount";
            this.lblNegativeSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblNegativeSelectCount, "lblNegativeSelectCount");
            // 
            // lblNegativeSelectUnitName
            // 
            this.lblNegativeSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblNegativeSelectUnitName.Name = "lblNegativeSelectUnitName";
            this.lblNegativeSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblNegativeSelectUnitName, "lblNegativeSelectUnitName");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsNegative_Delete
            // 
            this.tsNegative_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsNegative_Delete, "tsNegative_Delete");
            this.tsNegative_Delete.Name = "tsNegative_Delete";
            this.tsNegative_Delete.Click += new System.EventHandler(this.tabNegativeDelete_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsNegative_ClearSearchFilter
            // 
            this.tsNegative_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsNegative_ClearSearchFilter, "tsNegative_ClearSearchFilter");
            this.tsNegative_ClearSearchFilter.Name = "tsNegative_ClearSearchFilter";
            this.tsNegative_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // tsNegative_Replace
            // 
            this.tsNegative_Replace.AutoToolTip = false;
            this.tsNegative_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsNegative_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNegative_Replace,
            this.tsmNegative_ReplaceAdd});
            resources.ApplyResources(this.tsNegative_Replace, "tsNegative_Replace");
            this.tsNegative_Replace.Name = "tsNegative_Replace";
            // 
            // tsmNegative_Replace
            // 
            this.tsmNegative_Replace.Name = "tsmNegative_Replace";
            resources.ApplyResources(this.tsmNegative_Replace, "tsmNegative_Replace");
            this.tsmNegative_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            // 
            // tsmNegative_ReplaceAdd
            // 
            this.tsmNegative_ReplaceAdd.Name = "tsmNegative_ReplaceAdd";
            resources.ApplyResources(this.tsmNegative_ReplaceAdd, "tsmNegative_ReplaceAdd");
            this.tsmNegative_ReplaceAdd.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            // 
            // tabCampaignSharedSet
            // 
            this.tabCampaignSharedSet.Controls.Add(this.ucCampaignSharedSetTab_GridView);
            this.tabCampaignSharedSet.Controls.Add(this.toolStrip8);
            resources.ApplyResources(this.tabCampaignSharedSet, "tabCampaignSharedSet");
            this.tabCampaignSharedSet.Name = "tabCampaignSharedSet";
            // 
            // ucCampaignSharedSetTab_GridView
            // 
            resources.ApplyResources(this.ucCampaignSharedSetTab_GridView, "ucCampaignSharedSetTab_GridView");
            this.ucCampaignSharedSetTab_GridView.Name = "ucCampaignSharedSetTab_GridView";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel28,
            this.tslCampaignSharedSetResultCount,
            this.toolStripLabel30,
            this.lblCampaignSharedSetListCount,
            this.toolStripLabel32,
            this.tsMultipleCampaignSharedSetEdit,
            this.toolStripSeparator80,
            this.tabNegativeKeywordAssociation,
            this.toolStripSeparator77,
            this.tsCampaignSharedSet_Delete,
            this.toolStripSeparator78,
            this.tsCampaignSharedSetClearSearchFilter,
            this.toolStripSeparator79,
            this.tsCampaignSharedSet_Replace});
            resources.ApplyResources(this.toolStrip8, "toolStrip8");
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.ShowItemToolTips = false;
            // 
            // toolStripLabel28
            // 
            this.toolStripLabel28.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel28.Name = "toolStripLabel28";
            this.toolStripLabel28.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel28, "toolStripLabel28");
            // 
            // tslCampaignSharedSetResultCount
            // 
            this.tslCampaignSharedSetResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCampaignSharedSetResultCount.Name = "tslCampaignSharedSetResultCount";
            this.tslCampaignSharedSetResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCampaignSharedSetResultCount, "tslCampaignSharedSetResultCount");
            // 
            // toolStripLabel30
            // 
            this.toolStripLabel30.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel30.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel30.Name = "toolStripLabel30";
            this.toolStripLabel30.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel30, "toolStripLabel30");
            // 
            // lblCampaignSharedSetListCount
            // 
            this.lblCampaignSharedSetListCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCampaignSharedSetListCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblCampaignSharedSetListCount.Name = "lblCampaignSharedSetListCount";
            this.lblCampaignSharedSetListCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblCampaignSharedSetListCount, "lblCampaignSharedSetListCount");
            // 
            // toolStripLabel32
            // 
            this.toolStripLabel32.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel32.Name = "toolStripLabel32";
            this.toolStripLabel32.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel32, "toolStripLabel32");
            // 
            // tsMultipleCampaignSharedSetEdit
            // 
            this.tsMultipleCampaignSharedSetEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsMultipleCampaignSharedSetEdit, "tsMultipleCampaignSharedSetEdit");
            this.tsMultipleCampaignSharedSetEdit.Name = "tsMultipleCampaignSharedSetEdit";
            this.tsMultipleCampaignSharedSetEdit.Click += new System.EventHandler(this.tsMultipleCampaignSharedSetEditClick);
            // 
            // toolStripSeparator80
            // 
            this.toolStripSeparator80.Name = "toolStripSeparator80";
            resources.ApplyResources(this.toolStripSeparator80, "toolStripSeparator80");
            // 
            // tabNegativeKeywordAssociation
            // 
            this.tabNegativeKeywordAssociation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tabNegativeKeywordAssociation, "tabNegativeKeywordAssociation");
            this.tabNegativeKeywordAssociation.Name = "tabNegativeKeywordAssociation";
            this.tabNegativeKeywordAssociation.Click += new System.EventHandler(this.tabNegativeKeywordAssociationClick);
            // 
            // toolStripSeparator77
            // 
            this.toolStripSeparator77.Name = "toolStripSeparator77";
            resources.ApplyResources(this.toolStripSeparator77, "toolStripSeparator77");
            // 
            // tsCampaignSharedSet_Delete
            // 
            this.tsCampaignSharedSet_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsCampaignSharedSet_Delete, "tsCampaignSharedSet_Delete");
            this.tsCampaignSharedSet_Delete.Name = "tsCampaignSharedSet_Delete";
            this.tsCampaignSharedSet_Delete.Click += new System.EventHandler(this.tabCampaignSharedSetDelete_Click);
            // 
            // toolStripSeparator78
            // 
            this.toolStripSeparator78.Name = "toolStripSeparator78";
            resources.ApplyResources(this.toolStripSeparator78, "toolStripSeparator78");
            // 
            // tsCampaignSharedSetClearSearchFilter
            // 
            this.tsCampaignSharedSetClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsCampaignSharedSetClearSearchFilter, "tsCampaignSharedSetClearSearchFilter");
            this.tsCampaignSharedSetClearSearchFilter.Name = "tsCampaignSharedSetClearSearchFilter";
            this.tsCampaignSharedSetClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator79
            // 
            this.toolStripSeparator79.Name = "toolStripSeparator79";
            resources.ApplyResources(this.toolStripSeparator79, "toolStripSeparator79");
            // 
            // tsCampaignSharedSet_Replace
            // 
            this.tsCampaignSharedSet_Replace.AutoToolTip = false;
            this.tsCampaignSharedSet_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsCampaignSharedSet_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCampaignSharedSet_Replace,
            this.tsmCampaignSharedSet_Add});
            resources.ApplyResources(this.tsCampaignSharedSet_Replace, "tsCampaignSharedSet_Replace");
            this.tsCampaignSharedSet_Replace.Name = "tsCampaignSharedSet_Replace";
            // 
            // tsmCampaignSharedSet_Replace
            // 
            this.tsmCampaignSharedSet_Replace.Name = "tsmCampaignSharedSet_Replace";
            resources.ApplyResources(this.tsmCampaignSharedSet_Replace, "tsmCampaignSharedSet_Replace");
            // 
            // tsmCampaignSharedSet_Add
            // 
            this.tsmCampaignSharedSet_Add.Name = "tsmCampaignSharedSet_Add";
            resources.ApplyResources(this.tsmCampaignSharedSet_Add, "tsmCampaignSharedSet_Add");
            // 
            // tabAd
            // 
            resources.ApplyResources(this.tabAd, "tabAd");
            this.tabAd.Controls.Add(this.UcAdTab_GridView);
            this.tabAd.Controls.Add(this.tsAd);
            this.tabAd.Name = "tabAd";
            // 
            // UcAdTab_GridView
            // 
            resources.ApplyResources(this.UcAdTab_GridView, "UcAdTab_GridView");
            this.UcAdTab_GridView.Name = "UcAdTab_GridView";
            // 
            // tsAd
            // 
            this.tsAd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslAdSearchResultUnitName,
            this.tslAdSearchResultCount,
            this.tslAdSearchResultTitle,
            this.lblAdSelectCount,
            this.lblAdSelectUnitName,
            this.btnMultipleLowerAdEdit,
            this.toolStripSeparator20,
            this.tsAdEntry,
            this.toolStripSeparator4,
            this.tsAd_Delete,
            this.toolStripSeparator13,
            this.tsAd_ClearSearchFilter,
            this.toolStripSeparator14,
            this.tsAd_Replace});
            resources.ApplyResources(this.tsAd, "tsAd");
            this.tsAd.Name = "tsAd";
            this.tsAd.ShowItemToolTips = false;
            // 
            // tslAdSearchResultUnitName
            // 
            this.tslAdSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdSearchResultUnitName.Name = "tslAdSearchResultUnitName";
            resources.ApplyResources(this.tslAdSearchResultUnitName, "tslAdSearchResultUnitName");
            // 
            // tslAdSearchResultCount
            // 
            this.tslAdSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdSearchResultCount.Name = "tslAdSearchResultCount";
            this.tslAdSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdSearchResultCount, "tslAdSearchResultCount");
            // 
            // tslAdSearchResultTitle
            // 
            this.tslAdSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslAdSearchResultTitle.Name = "tslAdSearchResultTitle";
            this.tslAdSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdSearchResultTitle, "tslAdSearchResultTitle");
            // 
            // lblAdSelectCount
            // 
            this.lblAdSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdSelectCount.Name = "lblAdSelectCount";
            this.lblAdSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdSelectCount, "lblAdSelectCount");
            // 
            // lblAdSelectUnitName
            // 
            this.lblAdSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdSelectUnitName.Name = "lblAdSelectUnitName";
            this.lblAdSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdSelectUnitName, "lblAdSelectUnitName");
            // 
            // btnMultipleLowerAdEdit
            // 
            this.btnMultipleLowerAdEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMultipleLowerAdEdit, "btnMultipleLowerAdEdit");
            this.btnMultipleLowerAdEdit.Name = "btnMultipleLowerAdEdit";
            this.btnMultipleLowerAdEdit.Click += new System.EventHandler(this.btnMultipleLowerAdEdit_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // tsAdEntry
            // 
            this.tsAdEntry.AutoToolTip = false;
            this.tsAdEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdEntry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExtendedTextAdEntry,
            this.tsmAppAdEntry,
            this.tsmDasAdEntry});
            resources.ApplyResources(this.tsAdEntry, "tsAdEntry");
            this.tsAdEntry.Name = "tsAdEntry";
            // 
            // tsmExtendedTextAdEntry
            // 
            this.tsmExtendedTextAdEntry.Name = "tsmExtendedTextAdEntry";
            resources.ApplyResources(this.tsmExtendedTextAdEntry, "tsmExtendedTextAdEntry");
            this.tsmExtendedTextAdEntry.Click += new System.EventHandler(this.tsmExtendedTextAdEntry_Click);
            // 
            // tsmAppAdEntry
            // 
            this.tsmAppAdEntry.Name = "tsmAppAdEntry";
            resources.ApplyResources(this.tsmAppAdEntry, "tsmAppAdEntry");
            this.tsmAppAdEntry.Click += new System.EventHandler(this.tsmAppAdEntry_Click);
            // 
            // tsmDasAdEntry
            // 
            this.tsmDasAdEntry.Name = "tsmDasAdEntry";
            resources.ApplyResources(this.tsmDasAdEntry, "tsmDasAdEntry");
            this.tsmDasAdEntry.Click += new System.EventHandler(this.tsmDasAdEntry_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsAd_Delete
            // 
            this.tsAd_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAd_Delete, "tsAd_Delete");
            this.tsAd_Delete.Name = "tsAd_Delete";
            this.tsAd_Delete.Click += new System.EventHandler(this.tabAdDelete_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // tsAd_ClearSearchFilter
            // 
            this.tsAd_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAd_ClearSearchFilter, "tsAd_ClearSearchFilter");
            this.tsAd_ClearSearchFilter.Name = "tsAd_ClearSearchFilter";
            this.tsAd_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // tsAd_Replace
            // 
            this.tsAd_Replace.AutoToolTip = false;
            this.tsAd_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAd_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAd_Replace,
            this.tsmAd_ReplaceAdd});
            resources.ApplyResources(this.tsAd_Replace, "tsAd_Replace");
            this.tsAd_Replace.Name = "tsAd_Replace";
            // 
            // tsmAd_Replace
            // 
            this.tsmAd_Replace.Name = "tsmAd_Replace";
            resources.ApplyResources(this.tsmAd_Replace, "tsmAd_Replace");
            this.tsmAd_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            // 
            // tsmAd_ReplaceAdd
            // 
            this.tsmAd_ReplaceAdd.Name = "tsmAd_ReplaceAdd";
            resources.ApplyResources(this.tsmAd_ReplaceAdd, "tsmAd_ReplaceAdd");
            this.tsmAd_ReplaceAdd.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            // 
            // tabAdGroupAndAdOption
            // 
            resources.ApplyResources(this.tabAdGroupAndAdOption, "tabAdGroupAndAdOption");
            this.tabAdGroupAndAdOption.Controls.Add(this.UcAdGroupTab_GridView);
            this.tabAdGroupAndAdOption.Controls.Add(this.tsAdGroup);
            this.tabAdGroupAndAdOption.Name = "tabAdGroupAndAdOption";
            // 
            // UcAdGroupTab_GridView
            // 
            resources.ApplyResources(this.UcAdGroupTab_GridView, "UcAdGroupTab_GridView");
            this.UcAdGroupTab_GridView.Name = "UcAdGroupTab_GridView";
            // 
            // tsAdGroup
            // 
            this.tsAdGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslAdGroupSearchResultUnitName,
            this.tslAdGroupSearchResultCount,
            this.tslAdGroupSearchResultTitle,
            this.lblAdGroupSelectCount,
            this.lblAdGroupSelectUnitName,
            this.btnMultipleLowerAdGroupEdit,
            this.toolStripSeparator23,
            this.tsAdGroup_Add,
            this.toolStripSeparator22,
            this.tsAdGroup_Delete,
            this.toolStripSeparator3,
            this.tsAdGroup_ClearSearchFilter,
            this.toolStripSeparator18,
            this.tsAdGroup_Replace});
            resources.ApplyResources(this.tsAdGroup, "tsAdGroup");
            this.tsAdGroup.Name = "tsAdGroup";
            this.tsAdGroup.ShowItemToolTips = false;
            // 
            // tslAdGroupSearchResultUnitName
            // 
            this.tslAdGroupSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdGroupSearchResultUnitName.Name = "tslAdGroupSearchResultUnitName";
            resources.ApplyResources(this.tslAdGroupSearchResultUnitName, "tslAdGroupSearchResultUnitName");
            // 
            // tslAdGroupSearchResultCount
            // 
            this.tslAdGroupSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdGroupSearchResultCount.Name = "tslAdGroupSearchResultCount";
            this.tslAdGroupSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdGroupSearchResultCount, "tslAdGroupSearchResultCount");
            // 
            // tslAdGroupSearchResultTitle
            // 
            this.tslAdGroupSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdGroupSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslAdGroupSearchResultTitle.Name = "tslAdGroupSearchResultTitle";
            this.tslAdGroupSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdGroupSearchResultTitle, "tslAdGroupSearchResultTitle");
            // 
            // lblAdGroupSelectCount
            // 
            this.lblAdGroupSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdGroupSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdGroupSelectCount.Name = "lblAdGroupSelectCount";
            this.lblAdGroupSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdGroupSelectCount, "lblAdGroupSelectCount");
            // 
            // lblAdGroupSelectUnitName
            // 
            this.lblAdGroupSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdGroupSelectUnitName.Name = "lblAdGroupSelectUnitName";
            this.lblAdGroupSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdGroupSelectUnitName, "lblAdGroupSelectUnitName");
            // 
            // btnMultipleLowerAdGroupEdit
            // 
            this.btnMultipleLowerAdGroupEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMultipleLowerAdGroupEdit, "btnMultipleLowerAdGroupEdit");
            this.btnMultipleLowerAdGroupEdit.Name = "btnMultipleLowerAdGroupEdit";
            this.btnMultipleLowerAdGroupEdit.Click += new System.EventHandler(this.btnMultipleLowerAdGroupEdit_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // tsAdGroup_Add
            // 
            this.tsAdGroup_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdGroup_Add, "tsAdGroup_Add");
            this.tsAdGroup_Add.Name = "tsAdGroup_Add";
            this.tsAdGroup_Add.Click += new System.EventHandler(this.tabAdGroupAdd_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // tsAdGroup_Delete
            // 
            this.tsAdGroup_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdGroup_Delete, "tsAdGroup_Delete");
            this.tsAdGroup_Delete.Name = "tsAdGroup_Delete";
            this.tsAdGroup_Delete.Click += new System.EventHandler(this.tabAdGroupDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsAdGroup_ClearSearchFilter
            // 
            this.tsAdGroup_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdGroup_ClearSearchFilter, "tsAdGroup_ClearSearchFilter");
            this.tsAdGroup_ClearSearchFilter.Name = "tsAdGroup_ClearSearchFilter";
            this.tsAdGroup_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // tsAdGroup_Replace
            // 
            this.tsAdGroup_Replace.AutoToolTip = false;
            this.tsAdGroup_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdGroup_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdGroup_Replace,
            this.tsmAdGroup_ReplaceAdd,
            this.tsmAdGroup_ReplaceCpc,
            this.tsmAdGroup_ReplaceMulti});
            resources.ApplyResources(this.tsAdGroup_Replace, "tsAdGroup_Replace");
            this.tsAdGroup_Replace.Name = "tsAdGroup_Replace";
            // 
            // tsmAdGroup_Replace
            // 
            this.tsmAdGroup_Replace.Name = "tsmAdGroup_Replace";
            resources.ApplyResources(this.tsmAdGroup_Replace, "tsmAdGroup_Replace");
            this.tsmAdGroup_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            // 
            // tsmAdGroup_ReplaceAdd
            // 
            this.tsmAdGroup_ReplaceAdd.Name = "tsmAdGroup_ReplaceAdd";
            resources.ApplyResources(this.tsmAdGroup_ReplaceAdd, "tsmAdGroup_ReplaceAdd");
            this.tsmAdGroup_ReplaceAdd.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            // 
            // tsmAdGroup_ReplaceCpc
            // 
            this.tsmAdGroup_ReplaceCpc.Name = "tsmAdGroup_ReplaceCpc";
            resources.ApplyResources(this.tsmAdGroup_ReplaceCpc, "tsmAdGroup_ReplaceCpc");
            this.tsmAdGroup_ReplaceCpc.Click += new System.EventHandler(this.tsmReplaceCpc_Click);
            // 
            // tsmAdGroup_ReplaceMulti
            // 
            this.tsmAdGroup_ReplaceMulti.Name = "tsmAdGroup_ReplaceMulti";
            resources.ApplyResources(this.tsmAdGroup_ReplaceMulti, "tsmAdGroup_ReplaceMulti");
            this.tsmAdGroup_ReplaceMulti.Click += new System.EventHandler(this.tsmReplaceMulti_Click);
            // 
            // tabTarget
            //
            resources.ApplyResources(this.tabTarget, "tabTarget");
            this.tabTarget.Controls.Add(this.c1CommandDockTarget);
            this.tabTarget.Name = "tabTarget";
            // 
            // c1CommandDockTarget
            // 
            resources.ApplyResources(this.c1CommandDockTarget, "c1CommandDockTarget");
            this.c1CommandDockTarget.Controls.Add(this.c1DockingTabTarget);
            this.c1CommandDockTarget.Id = 23;
            this.c1CommandDockTarget.Name = "c1CommandDockTarget";
            // 
            // c1DockingTabTarget
            // 
            resources.ApplyResources(this.c1DockingTabTarget, "c1DockingTabTarget");
            this.c1DockingTabTarget.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1DockingTabTarget.CanAutoHide = true;
            this.c1DockingTabTarget.Controls.Add(this.tabTargetGeo);
            this.c1DockingTabTarget.Controls.Add(this.tabTargetDateTime);
        }
    }
}
