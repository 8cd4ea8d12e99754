#pragma warning disable CS0108, CS0114, CS0162, CS0219, CS1591, CS8632, CS8981

namespace CampaignEditor.SSForm.Main
{
    using c1 = global::C1.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    ///キャンペーン(SS)の編集画面フォーム
    ///</summary>
    public partial class SS03_1 : BaseForm
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignEditor.SSForm.Main.SS03_1));
            this.c1DockingTabTarget.Controls.Add(this.tabRetargetingRelation);
            this.c1DockingTabTarget.Controls.Add(this.tabPageFeedAssociations);
            this.c1DockingTabTarget.Name = "c1DockingTabTarget";
            this.c1DockingTabTarget.TabSizeMode = global::C1.Win.C1Command.TabSizeModeEnum.Justified;
            this.c1DockingTabTarget.TabsSpacing = 5;
            this.c1DockingTabTarget.TabStyle = global::C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTabTarget.VisualStyleBase = global::C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.c1DockingTabTarget.SelectedIndexChanged += new System.EventHandler(this.c1DockingTabTarget_SelectedIndexChanged);
            // 
            // tabTargetGeo
            // 
            resources.ApplyResources(this.tabTargetGeo, "tabTargetGeo");
            this.tabTargetGeo.Controls.Add(this.ucTargetGeoTab_GridView);
            this.tabTargetGeo.Controls.Add(this.tsGeo);
            this.tabTargetGeo.Name = "tabTargetGeo";
            // 
            // ucTargetGeoTab_GridView
            // 
            resources.ApplyResources(this.ucTargetGeoTab_GridView, "ucTargetGeoTab_GridView");
            this.ucTargetGeoTab_GridView.Name = "ucTargetGeoTab_GridView";
            // 
            // tsGeo
            // 
            this.tsGeo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel16,
            this.tslGeoSearchResultCount,
            this.tslGeoSearchResultTitle,
            this.lblTargetSelectGeoCount,
            this.lblTargetSelectGeoUnitName,
            this.tsMultipleLowerTargetGeo,
            this.toolStripSeparator63,
            this.tsTargetGeo_Set_Add,
            this.toolStripSeparator72,
            this.tsTargetGeo_Delete,
            this.toolStripSeparator73,
            this.tsTargetGeo_ClearSearchFilter});
            resources.ApplyResources(this.tsGeo, "tsGeo");
            this.tsGeo.Name = "tsGeo";
            this.tsGeo.ShowItemToolTips = false;
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel16.Name = "toolStripLabel16";
            resources.ApplyResources(this.toolStripLabel16, "toolStripLabel16");
            // 
            // tslGeoSearchResultCount
            // 
            this.tslGeoSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslGeoSearchResultCount.Name = "tslGeoSearchResultCount";
            this.tslGeoSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslGeoSearchResultCount, "tslGeoSearchResultCount");
            // 
            // tslGeoSearchResultTitle
            // 
            this.tslGeoSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslGeoSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslGeoSearchResultTitle.Name = "tslGeoSearchResultTitle";
            this.tslGeoSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslGeoSearchResultTitle, "tslGeoSearchResultTitle");
            // 
            // lblTargetSelectGeoCount
            // 
            this.lblTargetSelectGeoCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTargetSelectGeoCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblTargetSelectGeoCount.Name = "lblTargetSelectGeoCount";
            this.lblTargetSelectGeoCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblTargetSelectGeoCount, "lblTargetSelectGeoCount");
            // 
            // lblTargetSelectGeoUnitName
            // 
            this.lblTargetSelectGeoUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTargetSelectGeoUnitName.Name = "lblTargetSelectGeoUnitName";
            this.lblTargetSelectGeoUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblTargetSelectGeoUnitName, "lblTargetSelectGeoUnitName");
            // 
            // tsMultipleLowerTargetGeo
            // 
            this.tsMultipleLowerTargetGeo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsMultipleLowerTargetGeo, "tsMultipleLowerTargetGeo");
            this.tsMultipleLowerTargetGeo.Name = "tsMultipleLowerTargetGeo";
            this.tsMultipleLowerTargetGeo.Click += new System.EventHandler(this.tsMultipleLowerTargetGeo_Click);
            // 
            // toolStripSeparator63
            // 
            this.toolStripSeparator63.Name = "toolStripSeparator63";
            resources.ApplyResources(this.toolStripSeparator63, "toolStripSeparator63");
            // 
            // tsTargetGeo_Set_Add
            // 
            this.tsTargetGeo_Set_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetGeo_Set_Add, "tsTargetGeo_Set_Add");
            this.tsTargetGeo_Set_Add.Name = "tsTargetGeo_Set_Add";
            this.tsTargetGeo_Set_Add.Click += new System.EventHandler(this.tsTargetGeo_Set_Add_Click);
            // 
            // toolStripSeparator72
            // 
            this.toolStripSeparator72.Name = "toolStripSeparator72";
            resources.ApplyResources(this.toolStripSeparator72, "toolStripSeparator72");
            // 
            // tsTargetGeo_Delete
            // 
            this.tsTargetGeo_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetGeo_Delete, "tsTargetGeo_Delete");
            this.tsTargetGeo_Delete.Name = "tsTargetGeo_Delete";
            this.tsTargetGeo_Delete.Click += new System.EventHandler(this.tsTargetGeo_Delete_Click);
            // 
            // toolStripSeparator73
            // 
            this.toolStripSeparator73.Name = "toolStripSeparator73";
            resources.ApplyResources(this.toolStripSeparator73, "toolStripSeparator73");
            // 
            // tsTargetGeo_ClearSearchFilter
            // 
            this.tsTargetGeo_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetGeo_ClearSearchFilter, "tsTargetGeo_ClearSearchFilter");
            this.tsTargetGeo_ClearSearchFilter.Name = "tsTargetGeo_ClearSearchFilter";
            this.tsTargetGeo_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // tabTargetDateTime
            // 
            resources.ApplyResources(this.tabTargetDateTime, "tabTargetDateTime");
            this.tabTargetDateTime.Controls.Add(this.ucTargetDayOfWeekAndTimeZoneTab_GridView);
            this.tabTargetDateTime.Controls.Add(this.tsDateTime);
            this.tabTargetDateTime.Name = "tabTargetDateTime";
            // 
            // ucTargetDayOfWeekAndTimeZoneTab_GridView
            // 
            resources.ApplyResources(this.ucTargetDayOfWeekAndTimeZoneTab_GridView, "ucTargetDayOfWeekAndTimeZoneTab_GridView");
            this.ucTargetDayOfWeekAndTimeZoneTab_GridView.Name = "ucTargetDayOfWeekAndTimeZoneTab_GridView";
            // 
            // tsDateTime
            // 
            this.tsDateTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.tslDateTimeSearchResultCount,
            this.tslDateTimeSearchResultTitle,
            this.lblTargetSelectDateTimeCount,
            this.lblTargetSelectDateTimeUnitName,
            this.tsMultipleLowerTargetDateTime,
            this.toolStripSeparator66,
            this.tsTargetDateTime_Set_Add,
            this.toolStripSeparator47,
            this.tsTargetDateTime_Delete,
            this.toolStripSeparator48,
            this.tsTargetDateTime_ClearSearchFilter});
            resources.ApplyResources(this.tsDateTime, "tsDateTime");
            this.tsDateTime.Name = "tsDateTime";
            this.tsDateTime.ShowItemToolTips = false;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel4.Name = "toolStripLabel4";
            resources.ApplyResources(this.toolStripLabel4, "toolStripLabel4");
            // 
            // tslDateTimeSearchResultCount
            // 
            this.tslDateTimeSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslDateTimeSearchResultCount.Name = "tslDateTimeSearchResultCount";
            this.tslDateTimeSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslDateTimeSearchResultCount, "tslDateTimeSearchResultCount");
            // 
            // tslDateTimeSearchResultTitle
            // 
            this.tslDateTimeSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslDateTimeSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslDateTimeSearchResultTitle.Name = "tslDateTimeSearchResultTitle";
            this.tslDateTimeSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslDateTimeSearchResultTitle, "tslDateTimeSearchResultTitle");
            // 
            // lblTargetSelectDateTimeCount
            // 
            this.lblTargetSelectDateTimeCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTargetSelectDateTimeCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblTargetSelectDateTimeCount.Name = "lblTargetSelectDateTimeCount";
            this.lblTargetSelectDateTimeCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblTargetSelectDateTimeCount, "lblTargetSelectDateTimeCount");
            // 
            // lblTargetSelectDateTimeUnitName
            // 
            this.lblTargetSelectDateTimeUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTargetSelectDateTimeUnitName.Name = "lblTargetSelectDateTimeUnitName";
            this.lblTargetSelectDateTimeUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblTargetSelectDateTimeUnitName, "lblTargetSelectDateTimeUnitName");
            // 
            // tsMultipleLowerTargetDateTime
            // 
            this.tsMultipleLowerTargetDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsMultipleLowerTargetDateTime, "tsMultipleLowerTargetDateTime");
            this.tsMultipleLowerTargetDateTime.Name = "tsMultipleLowerTargetDateTime";
            this.tsMultipleLowerTargetDateTime.Click += new System.EventHandler(this.tsMultipleLowerTargetDateTime_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            resources.ApplyResources(this.toolStripSeparator66, "toolStripSeparator66");
            // 
            // tsTargetDateTime_Set_Add
            // 
            this.tsTargetDateTime_Set_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetDateTime_Set_Add, "tsTargetDateTime_Set_Add");
            this.tsTargetDateTime_Set_Add.Name = "tsTargetDateTime_Set_Add";
            this.tsTargetDateTime_Set_Add.Click += new System.EventHandler(this.tsTargetDateTime_Set_Add_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            resources.ApplyResources(this.toolStripSeparator47, "toolStripSeparator47");
            // 
            // tsTargetDateTime_Delete
            // 
            this.tsTargetDateTime_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetDateTime_Delete, "tsTargetDateTime_Delete");
            this.tsTargetDateTime_Delete.Name = "tsTargetDateTime_Delete";
            this.tsTargetDateTime_Delete.Click += new System.EventHandler(this.tsTargetDateTime_Delete_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            resources.ApplyResources(this.toolStripSeparator48, "toolStripSeparator48");
            // 
            // tsTargetDateTime_ClearSearchFilter
            // 
            this.tsTargetDateTime_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetDateTime_ClearSearchFilter, "tsTargetDateTime_ClearSearchFilter");
            this.tsTargetDateTime_ClearSearchFilter.Name = "tsTargetDateTime_ClearSearchFilter";
            this.tsTargetDateTime_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // tabRetargetingRelation
            // 
            resources.ApplyResources(this.tabRetargetingRelation, "tabRetargetingRelation");
            this.tabRetargetingRelation.Controls.Add(this.ucRetargetingRelationTab_GridView);
            this.tabRetargetingRelation.Controls.Add(this.toolStrip4);
            this.tabRetargetingRelation.Name = "tabRetargetingRelation";
            // 
            // ucRetargetingRelationTab_GridView
            // 
            resources.ApplyResources(this.ucRetargetingRelationTab_GridView, "ucRetargetingRelationTab_GridView");
            this.ucRetargetingRelationTab_GridView.Name = "ucRetargetingRelationTab_GridView";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel14,
            this.tslRetargetingRelationResultCount,
            this.toolStripLabel17,
            this.lblRetargetingRelationCount,
            this.toolStripLabel19,
            this.btnMultipleLowerRetargetingRelation,
            this.toolStripSeparator51,
            this.tsRetargetingRelationDelete,
            this.toolStripSeparator58,
            this.tsRetargetingRelationClearSearchFilter});
            resources.ApplyResources(this.toolStrip4, "toolStrip4");
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.ShowItemToolTips = false;
            // 
            // toolStripLabel14
            // 
            this.toolStripLabel14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel14.Name = "toolStripLabel14";
            resources.ApplyResources(this.toolStripLabel14, "toolStripLabel14");
            // 
            // tslRetargetingRelationResultCount
            // 
            this.tslRetargetingRelationResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslRetargetingRelationResultCount.Name = "tslRetargetingRelationResultCount";
            this.tslRetargetingRelationResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslRetargetingRelationResultCount, "tslRetargetingRelationResultCount");
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel17.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel17, "toolStripLabel17");
            // 
            // lblRetargetingRelationCount
            // 
            this.lblRetargetingRelationCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblRetargetingRelationCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblRetargetingRelationCount.Name = "lblRetargetingRelationCount";
            this.lblRetargetingRelationCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblRetargetingRelationCount, "lblRetargetingRelationCount");
            // 
            // toolStripLabel19
            // 
            this.toolStripLabel19.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel19.Name = "toolStripLabel19";
            this.toolStripLabel19.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel19, "toolStripLabel19");
            // 
            // btnMultipleLowerRetargetingRelation
            // 
            this.btnMultipleLowerRetargetingRelation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnMultipleLowerRetargetingRelation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMultipleLowerRetargetingList_ToCampaign,
            this.tsmMultipleLowerRetargetingList_ToAddGroup});
            resources.ApplyResources(this.btnMultipleLowerRetargetingRelation, "btnMultipleLowerRetargetingRelation");
            this.btnMultipleLowerRetargetingRelation.Name = "btnMultipleLowerRetargetingRelation";
            // 
            // tsmMultipleLowerRetargetingList_ToCampaign
            // 
            this.tsmMultipleLowerRetargetingList_ToCampaign.Name = "tsmMultipleLowerRetargetingList_ToCampaign";
            resources.ApplyResources(this.tsmMultipleLowerRetargetingList_ToCampaign, "tsmMultipleLowerRetargetingList_ToCampaign");
            this.tsmMultipleLowerRetargetingList_ToCampaign.Click += new System.EventHandler(this.tsmMultipleLowerRetargetingList_ToCampaign_Click);
            // 
            // tsmMultipleLowerRetargetingList_ToAddGroup
            // 
            this.tsmMultipleLowerRetargetingList_ToAddGroup.Name = "tsmMultipleLowerRetargetingList_ToAddGroup";
            resources.ApplyResources(this.tsmMultipleLowerRetargetingList_ToAddGroup, "tsmMultipleLowerRetargetingList_ToAddGroup");
            this.tsmMultipleLowerRetargetingList_ToAddGroup.Click += new System.EventHandler(this.tsmMultipleLowerRetargetingList_ToAddGroup_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            resources.ApplyResources(this.toolStripSeparator51, "toolStripSeparator51");
            // 
            // tsRetargetingRelationDelete
            // 
            this.tsRetargetingRelationDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsRetargetingRelationDelete, "tsRetargetingRelationDelete");
            this.tsRetargetingRelationDelete.Name = "tsRetargetingRelationDelete";
            this.tsRetargetingRelationDelete.Click += new System.EventHandler(this.tsRetargetingRelationDelete_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            resources.ApplyResources(this.toolStripSeparator58, "toolStripSeparator58");
            // 
            // tsRetargetingRelationClearSearchFilter
            // 
            this.tsRetargetingRelationClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsRetargetingRelationClearSearchFilter, "tsRetargetingRelationClearSearchFilter");
            this.tsRetargetingRelationClearSearchFilter.Name = "tsRetargetingRelationClearSearchFilter";
            this.tsRetargetingRelationClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // tabPageFeedAssociations
            // 
            resources.ApplyResources(this.tabPageFeedAssociations, "tabPageFeedAssociations");
            this.tabPageFeedAssociations.Controls.Add(this.ucPageFeedRelation_GridView);
            this.tabPageFeedAssociations.Controls.Add(this.toolStrip11_pagefeed);
            this.tabPageFeedAssociations.Name = "tabPageFeedAssociations";
            // 
            // ucPageFeedRelation_GridView
            // 
            resources.ApplyResources(this.ucPageFeedRelation_GridView, "ucPageFeedRelation_GridView");
            this.ucPageFeedRelation_GridView.Name = "ucPageFeedRelation_GridView";
            // 
            // toolStrip11_pagefeed
            // 
            this.toolStrip11_pagefeed.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel26,
            this.tslPageFeedAssociationsTotalCount,
            this.toolStripLabel36_pagefeed,
            this.tslPageFeedAssociationsSelectCount,
            this.toolStripLabel38_pagefeed,
            this.toolStripDropDownButton2,
            this.toolStripSeparator93_pagefeed,
            this.tsbPageFeedAssociationsDelete,
            this.toolStripSeparator97_pagefeed,
            this.tsbPageFeedAssociationsClearSerchFillter});
            resources.ApplyResources(this.toolStrip11_pagefeed, "toolStrip11_pagefeed");
            this.toolStrip11_pagefeed.Name = "toolStrip11_pagefeed";
            this.toolStrip11_pagefeed.ShowItemToolTips = false;
            // 
            // toolStripLabel26
            // 
            this.toolStripLabel26.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel26.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel26.Name = "toolStripLabel26";
            resources.ApplyResources(this.toolStripLabel26, "toolStripLabel26");
            // 
            // tslPageFeedAssociationsTotalCount
            // 
            this.tslPageFeedAssociationsTotalCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslPageFeedAssociationsTotalCount.Name = "tslPageFeedAssociationsTotalCount";
            this.tslPageFeedAssociationsTotalCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslPageFeedAssociationsTotalCount, "tslPageFeedAssociationsTotalCount");
            // 
            // toolStripLabel36_pagefeed
            // 
            this.toolStripLabel36_pagefeed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel36_pagefeed.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel36_pagefeed.Name = "toolStripLabel36_pagefeed";
            this.toolStripLabel36_pagefeed.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel36_pagefeed, "toolStripLabel36_pagefeed");
            // 
            // tslPageFeedAssociationsSelectCount
            // 
            this.tslPageFeedAssociationsSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslPageFeedAssociationsSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslPageFeedAssociationsSelectCount.Name = "tslPageFeedAssociationsSelectCount";
            this.tslPageFeedAssociationsSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslPageFeedAssociationsSelectCount, "tslPageFeedAssociationsSelectCount");
            // 
            // toolStripLabel38_pagefeed
            // 
            this.toolStripLabel38_pagefeed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel38_pagefeed.Name = "toolStripLabel38_pagefeed";
            this.toolStripLabel38_pagefeed.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel38_pagefeed, "toolStripLabel38_pagefeed");
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.tsMultipleLowerPageFeedRelation_ToCampaign_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.tsMultipleLowerPageFeedRelation_ToAddGroup_Click);
            // 
            // toolStripSeparator93_pagefeed
            // 
            this.toolStripSeparator93_pagefeed.Name = "toolStripSeparator93_pagefeed";
            resources.ApplyResources(this.toolStripSeparator93_pagefeed, "toolStripSeparator93_pagefeed");
            // 
            // tsbPageFeedAssociationsDelete
            // 
            this.tsbPageFeedAssociationsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbPageFeedAssociationsDelete, "tsbPageFeedAssociationsDelete");
            this.tsbPageFeedAssociationsDelete.Name = "tsbPageFeedAssociationsDelete";
            this.tsbPageFeedAssociationsDelete.Click += new System.EventHandler(this.tsGridDelete_Click);
            // 
            // toolStripSeparator97_pagefeed
            // 
            this.toolStripSeparator97_pagefeed.Name = "toolStripSeparator97_pagefeed";
            resources.ApplyResources(this.toolStripSeparator97_pagefeed, "toolStripSeparator97_pagefeed");
            // 
            // tsbPageFeedAssociationsClearSerchFillter
            // 
            this.tsbPageFeedAssociationsClearSerchFillter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbPageFeedAssociationsClearSerchFillter, "tsbPageFeedAssociationsClearSerchFillter");
            this.tsbPageFeedAssociationsClearSerchFillter.Name = "tsbPageFeedAssociationsClearSerchFillter";
            this.tsbPageFeedAssociationsClearSerchFillter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // tabAdOptionRelation
            // 
            this.tabAdOptionRelation.Controls.Add(this.c1CommandDockAdOptionRelation);
            resources.ApplyResources(this.tabAdOptionRelation, "tabAdOptionRelation");
            this.tabAdOptionRelation.Name = "tabAdOptionRelation";
            // 
            // c1CommandDockAdOptionRelation
            // 
            resources.ApplyResources(this.c1CommandDockAdOptionRelation, "c1CommandDockAdOptionRelation");
            this.c1CommandDockAdOptionRelation.Controls.Add(this.c1DockingTabAdOptionRel);
            this.c1CommandDockAdOptionRelation.Id = 23;
            this.c1CommandDockAdOptionRelation.Name = "c1CommandDockAdOptionRelation";
            // 
            // c1DockingTabAdOptionRel
            // 
            resources.ApplyResources(this.c1DockingTabAdOptionRel, "c1DockingTabAdOptionRel");
            this.c1DockingTabAdOptionRel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1DockingTabAdOptionRel.CanAutoHide = true;
            this.c1DockingTabAdOptionRel.Controls.Add(this.tabAdOptionRelQuickLink);
            this.c1DockingTabAdOptionRel.Controls.Add(this.tabAdOptionRelTelNo);
            this.c1DockingTabAdOptionRel.Controls.Add(this.tabAdOptionRelCalloutText);
            this.c1DockingTabAdOptionRel.Controls.Add(this.tabAdOptionRelStructuredSnippet);
            this.c1DockingTabAdOptionRel.Name = "c1DockingTabAdOptionRel";
            this.c1DockingTabAdOptionRel.TabSizeMode = global::C1.Win.C1Command.TabSizeModeEnum.Justified;
            this.c1DockingTabAdOptionRel.TabsSpacing = 5;
            this.c1DockingTabAdOptionRel.TabStyle = global::C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTabAdOptionRel.VisualStyleBase = global::C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.c1DockingTabAdOptionRel.SelectedIndexChanged += new System.EventHandler(this.c1DockingTabAdOptionRel_SelectedIndexChanged);
            // 
            // tabAdOptionRelQuickLink
            // 
            resources.ApplyResources(this.tabAdOptionRelQuickLink, "tabAdOptionRelQuickLink");
            this.tabAdOptionRelQuickLink.Controls.Add(this.ucQuickLinkTab_GridView);
            this.tabAdOptionRelQuickLink.Controls.Add(this.tsAdOptionRelQuickLink);
            this.tabAdOptionRelQuickLink.Name = "tabAdOptionRelQuickLink";
            // 
            // ucQuickLinkTab_GridView
            // 
            resources.ApplyResources(this.ucQuickLinkTab_GridView, "ucQuickLinkTab_GridView");
            this.ucQuickLinkTab_GridView.Name = "ucQuickLinkTab_GridView";
            // 
            // tsAdOptionRelQuickLink
            // 
            this.tsAdOptionRelQuickLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.tslAdOptionRelQuickLinkSearchResultCount,
            this.tslAdOptionRelQuickLinkSearchResultTitle,
            this.lblAdOptionRelSelectLinkCount,
            this.lblAdOptionRelSelectLinkUnitName,
            this.tsMultipleLowerAdOptionRelQuickLink,
            this.toolStripSeparator39,
            this.tsAdOptionRelQuickLink_Add,
            this.toolStripSeparator40,
            this.tsAdOptionRel_Delete,
            this.toolStripSeparator8,
            this.tsAdOptionRelQuickLink_ClearSearchFilter,
            this.toolStripSeparator28,
            this.tsAdOptionRelQuickLink_Replace});
            resources.ApplyResources(this.tsAdOptionRelQuickLink, "tsAdOptionRelQuickLink");
            this.tsAdOptionRelQuickLink.Name = "tsAdOptionRelQuickLink";
            this.tsAdOptionRelQuickLink.ShowItemToolTips = false;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel5.Name = "toolStripLabel5";
            resources.ApplyResources(this.toolStripLabel5, "toolStripLabel5");
            // 
            // tslAdOptionRelQuickLinkSearchResultCount
            // 
            this.tslAdOptionRelQuickLinkSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelQuickLinkSearchResultCount.Name = "tslAdOptionRelQuickLinkSearchResultCount";
            this.tslAdOptionRelQuickLinkSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelQuickLinkSearchResultCount, "tslAdOptionRelQuickLinkSearchResultCount");
            // 
            // tslAdOptionRelQuickLinkSearchResultTitle
            // 
            this.tslAdOptionRelQuickLinkSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelQuickLinkSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslAdOptionRelQuickLinkSearchResultTitle.Name = "tslAdOptionRelQuickLinkSearchResultTitle";
            this.tslAdOptionRelQuickLinkSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelQuickLinkSearchResultTitle, "tslAdOptionRelQuickLinkSearchResultTitle");
            // 
            // lblAdOptionRelSelectLinkCount
            // 
            this.lblAdOptionRelSelectLinkCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelSelectLinkCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdOptionRelSelectLinkCount.Name = "lblAdOptionRelSelectLinkCount";
            this.lblAdOptionRelSelectLinkCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelSelectLinkCount, "lblAdOptionRelSelectLinkCount");
            // 
            // lblAdOptionRelSelectLinkUnitName
            // 
            this.lblAdOptionRelSelectLinkUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelSelectLinkUnitName.Name = "lblAdOptionRelSelectLinkUnitName";
            this.lblAdOptionRelSelectLinkUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelSelectLinkUnitName, "lblAdOptionRelSelectLinkUnitName");
            // 
            // tsMultipleLowerAdOptionRelQuickLink
            // 
            this.tsMultipleLowerAdOptionRelQuickLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMultipleLowerAdOptionRelQuickLink.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMultipleLowerAdOptionRelQuickLink_ToCampaign,
            this.tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup});
            resources.ApplyResources(this.tsMultipleLowerAdOptionRelQuickLink, "tsMultipleLowerAdOptionRelQuickLink");
            this.tsMultipleLowerAdOptionRelQuickLink.Name = "tsMultipleLowerAdOptionRelQuickLink";
            // 
            // tsmMultipleLowerAdOptionRelQuickLink_ToCampaign
            // 
            this.tsmMultipleLowerAdOptionRelQuickLink_ToCampaign.Name = "tsmMultipleLowerAdOptionRelQuickLink_ToCampaign";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelQuickLink_ToCampaign, "tsmMultipleLowerAdOptionRelQuickLink_ToCampaign");
            this.tsmMultipleLowerAdOptionRelQuickLink_ToCampaign.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelQuickLink_ToCampaign_Click);
            // 
            // tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup
            // 
            this.tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup.Name = "tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup, "tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup");
            this.tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelQuickLink_ToAddGroup_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // tsAdOptionRelQuickLink_Add
            // 
            this.tsAdOptionRelQuickLink_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelQuickLink_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdOptionRelQuickLink_AddToCampaign,
            this.tsmAdOptionRelQuickLink_AddToAdGroup});
            resources.ApplyResources(this.tsAdOptionRelQuickLink_Add, "tsAdOptionRelQuickLink_Add");
            this.tsAdOptionRelQuickLink_Add.Name = "tsAdOptionRelQuickLink_Add";
            this.tsAdOptionRelQuickLink_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionRelQuickLink_Add_MouseDown);
            // 
            // tsmAdOptionRelQuickLink_AddToCampaign
            // 
            this.tsmAdOptionRelQuickLink_AddToCampaign.Name = "tsmAdOptionRelQuickLink_AddToCampaign";
            resources.ApplyResources(this.tsmAdOptionRelQuickLink_AddToCampaign, "tsmAdOptionRelQuickLink_AddToCampaign");
            this.tsmAdOptionRelQuickLink_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionRelQuickLink_AddToCampaign_Click);
            // 
            // tsmAdOptionRelQuickLink_AddToAdGroup
            // 
            this.tsmAdOptionRelQuickLink_AddToAdGroup.Name = "tsmAdOptionRelQuickLink_AddToAdGroup";
            resources.ApplyResources(this.tsmAdOptionRelQuickLink_AddToAdGroup, "tsmAdOptionRelQuickLink_AddToAdGroup");
            this.tsmAdOptionRelQuickLink_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionRelQuickLink_AddToAdGroup_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            resources.ApplyResources(this.toolStripSeparator40, "toolStripSeparator40");
            // 
            // tsAdOptionRel_Delete
            // 
            this.tsAdOptionRel_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRel_Delete, "tsAdOptionRel_Delete");
            this.tsAdOptionRel_Delete.Name = "tsAdOptionRel_Delete";
            this.tsAdOptionRel_Delete.Click += new System.EventHandler(this.tsQuickLinkRelDelete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsAdOptionRelQuickLink_ClearSearchFilter
            // 
            this.tsAdOptionRelQuickLink_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelQuickLink_ClearSearchFilter, "tsAdOptionRelQuickLink_ClearSearchFilter");
            this.tsAdOptionRelQuickLink_ClearSearchFilter.Name = "tsAdOptionRelQuickLink_ClearSearchFilter";
            this.tsAdOptionRelQuickLink_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // tsAdOptionRelQuickLink_Replace
            // 
            this.tsAdOptionRelQuickLink_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelQuickLink_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdOptionRelQuickLink_Replace,
            this.tsmAdOptionRelQuickLink_Add});
            resources.ApplyResources(this.tsAdOptionRelQuickLink_Replace, "tsAdOptionRelQuickLink_Replace");
            this.tsAdOptionRelQuickLink_Replace.Name = "tsAdOptionRelQuickLink_Replace";
            // 
            // tsmAdOptionRelQuickLink_Replace
            // 
            this.tsmAdOptionRelQuickLink_Replace.Name = "tsmAdOptionRelQuickLink_Replace";
            resources.ApplyResources(this.tsmAdOptionRelQuickLink_Replace, "tsmAdOptionRelQuickLink_Replace");
            // 
            // tsmAdOptionRelQuickLink_Add
            // 
            this.tsmAdOptionRelQuickLink_Add.Name = "tsmAdOptionRelQuickLink_Add";
            resources.ApplyResources(this.tsmAdOptionRelQuickLink_Add, "tsmAdOptionRelQuickLink_Add");
            // 
            // tabAdOptionRelTelNo
            // 
            resources.ApplyResources(this.tabAdOptionRelTelNo, "tabAdOptionRelTelNo");
            this.tabAdOptionRelTelNo.Controls.Add(this.ucPhoneTab_GridView);
            this.tabAdOptionRelTelNo.Controls.Add(this.tsAdOptionRelTelNo);
            this.tabAdOptionRelTelNo.Name = "tabAdOptionRelTelNo";
            // 
            // ucPhoneTab_GridView
            // 
            resources.ApplyResources(this.ucPhoneTab_GridView, "ucPhoneTab_GridView");
            this.ucPhoneTab_GridView.Name = "ucPhoneTab_GridView";
            // 
            // tsAdOptionRelTelNo
            // 
            this.tsAdOptionRelTelNo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel11,
            this.tslAdOptionRelTelNoSearchResultCount,
            this.tslAdOptionRelTelNoSearchResultTitle,
            this.lblAdOptionRelSelectTelCount,
            this.lblAdOptionRelSelectTelUnitName,
            this.tsMultipleLowerAdOptionRelPhone,
            this.toolStripSeparator41,
            this.tsAdOptionRelPhone_Add,
            this.toolStripSeparator44,
            this.tsAdOptionRelTelNo_Delete,
            this.toolStripSeparator29,
            this.tsAdOptionRelTelNo_ClearSearchFilter,
            this.toolStripSeparator32,
            this.tsmAdOptionRelTelNo_Replace});
            resources.ApplyResources(this.tsAdOptionRelTelNo, "tsAdOptionRelTelNo");
            this.tsAdOptionRelTelNo.Name = "tsAdOptionRelTelNo";
            this.tsAdOptionRelTelNo.ShowItemToolTips = false;
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel11.Name = "toolStripLabel11";
            resources.ApplyResources(this.toolStripLabel11, "toolStripLabel11");
            // 
            // tslAdOptionRelTelNoSearchResultCount
            // 
            this.tslAdOptionRelTelNoSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelTelNoSearchResultCount.Name = "tslAdOptionRelTelNoSearchResultCount";
            this.tslAdOptionRelTelNoSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelTelNoSearchResultCount, "tslAdOptionRelTelNoSearchResultCount");
            // 
            // tslAdOptionRelTelNoSearchResultTitle
            // 
            this.tslAdOptionRelTelNoSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelTelNoSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslAdOptionRelTelNoSearchResultTitle.Name = "tslAdOptionRelTelNoSearchResultTitle";
            this.tslAdOptionRelTelNoSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelTelNoSearchResultTitle, "tslAdOptionRelTelNoSearchResultTitle");
            // 
            // lblAdOptionRelSelectTelCount
            // 
            this.lblAdOptionRelSelectTelCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelSelectTelCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdOptionRelSelectTelCount.Name = "lblAdOptionRelSelectTelCount";
            this.lblAdOptionRelSelectTelCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelSelectTelCount, "lblAdOptionRelSelectTelCount");
            // 
            // lblAdOptionRelSelectTelUnitName
            // 
            this.lblAdOptionRelSelectTelUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelSelectTelUnitName.Name = "lblAdOptionRelSelectTelUnitName";
            this.lblAdOptionRelSelectTelUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelSelectTelUnitName, "lblAdOptionRelSelectTelUnitName");
            // 
            // tsMultipleLowerAdOptionRelPhone
            // 
            this.tsMultipleLowerAdOptionRelPhone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMultipleLowerAdOptionRelPhone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMultipleLowerAdOptionRelPhone_ToCampaign,
            this.tsmMultipleLowerAdOptionRelPhone_ToAddGroup});
            resources.ApplyResources(this.tsMultipleLowerAdOptionRelPhone, "tsMultipleLowerAdOptionRelPhone");
            this.tsMultipleLowerAdOptionRelPhone.Name = "tsMultipleLowerAdOptionRelPhone";
            // 
            // tsmMultipleLowerAdOptionRelPhone_ToCampaign
            // 
            this.tsmMultipleLowerAdOptionRelPhone_ToCampaign.Name = "tsmMultipleLowerAdOptionRelPhone_ToCampaign";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelPhone_ToCampaign, "tsmMultipleLowerAdOptionRelPhone_ToCampaign");
            this.tsmMultipleLowerAdOptionRelPhone_ToCampaign.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelPhone_ToCampaign_Click);
            // 
            // tsmMultipleLowerAdOptionRelPhone_ToAddGroup
            // 
            this.tsmMultipleLowerAdOptionRelPhone_ToAddGroup.Name = "tsmMultipleLowerAdOptionRelPhone_ToAddGroup";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelPhone_ToAddGroup, "tsmMultipleLowerAdOptionRelPhone_ToAddGroup");
            this.tsmMultipleLowerAdOptionRelPhone_ToAddGroup.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelPhone_ToAddGroup_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            resources.ApplyResources(this.toolStripSeparator41, "toolStripSeparator41");
            // 
            // tsAdOptionRelPhone_Add
            // 
            this.tsAdOptionRelPhone_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelPhone_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdOptionRelPhone_AddToCampaign,
            this.tsmAdOptionRelPhone_AddToAdGroup});
            resources.ApplyResources(this.tsAdOptionRelPhone_Add, "tsAdOptionRelPhone_Add");
            this.tsAdOptionRelPhone_Add.Name = "tsAdOptionRelPhone_Add";
            this.tsAdOptionRelPhone_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsAdOptionRelPhone_Add_MouseDown);
            // 
            // tsmAdOptionRelPhone_AddToCampaign
            // 
            this.tsmAdOptionRelPhone_AddToCampaign.Name = "tsmAdOptionRelPhone_AddToCampaign";
            resources.ApplyResources(this.tsmAdOptionRelPhone_AddToCampaign, "tsmAdOptionRelPhone_AddToCampaign");
            this.tsmAdOptionRelPhone_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionRelPhone_AddToCampaign_Click);
            // 
            // tsmAdOptionRelPhone_AddToAdGroup
            // 
            this.tsmAdOptionRelPhone_AddToAdGroup.Name = "tsmAdOptionRelPhone_AddToAdGroup";
            resources.ApplyResources(this.tsmAdOptionRelPhone_AddToAdGroup, "tsmAdOptionRelPhone_AddToAdGroup");
            this.tsmAdOptionRelPhone_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionRelPhone_AddToAdGroup_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // tsAdOptionRelTelNo_Delete
            // 
            this.tsAdOptionRelTelNo_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelTelNo_Delete, "tsAdOptionRelTelNo_Delete");
            this.tsAdOptionRelTelNo_Delete.Name = "tsAdOptionRelTelNo_Delete";
            this.tsAdOptionRelTelNo_Delete.Click += new System.EventHandler(this.tsTelRelDelete_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // tsAdOptionRelTelNo_ClearSearchFilter
            // 
            this.tsAdOptionRelTelNo_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelTelNo_ClearSearchFilter, "tsAdOptionRelTelNo_ClearSearchFilter");
            this.tsAdOptionRelTelNo_ClearSearchFilter.Name = "tsAdOptionRelTelNo_ClearSearchFilter";
            this.tsAdOptionRelTelNo_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // tsmAdOptionRelTelNo_Replace
            // 
            this.tsmAdOptionRelTelNo_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmAdOptionRelTelNo_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            resources.ApplyResources(this.tsmAdOptionRelTelNo_Replace, "tsmAdOptionRelTelNo_Replace");
            this.tsmAdOptionRelTelNo_Replace.Name = "tsmAdOptionRelTelNo_Replace";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // tabAdOptionRelCalloutText
            // 
            this.tabAdOptionRelCalloutText.Controls.Add(this.ucCalloutTextTab_GridView);
            this.tabAdOptionRelCalloutText.Controls.Add(this.tsAdOptionRelCalloutText);
            resources.ApplyResources(this.tabAdOptionRelCalloutText, "tabAdOptionRelCalloutText");
            this.tabAdOptionRelCalloutText.Name = "tabAdOptionRelCalloutText";
            // 
            // ucCalloutTextTab_GridView
            // 
            resources.ApplyResources(this.ucCalloutTextTab_GridView, "ucCalloutTextTab_GridView");
            this.ucCalloutTextTab_GridView.Name = "ucCalloutTextTab_GridView";
            // 
            // tsAdOptionRelCalloutText
            // 
            this.tsAdOptionRelCalloutText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel31,
            this.tslAdOptionRelCalloutTextSearchResultCount,
            this.tslAdOptionRelCalloutTextSearchResultTitle,
            this.lblAdOptionRelCalloutTextSelectCount,
            this.lblAdOptionRelCalloutTextSelectUnitName,
            this.tsMultipleLowerAdOptionRelCalloutText,
            this.toolStripSeparator89,
            this.tsAdOptionRelCalloutText_Add,
            this.toolStripSeparator90,
            this.tsAdOptionRelCalloutText_Delete,
            this.toolStripSeparator91,
            this.tsAdOptionRelCalloutText_ClearSearchFilter,
            this.toolStripSeparator92,
            this.tsAdOptionRelCalloutText_Replace});
            resources.ApplyResources(this.tsAdOptionRelCalloutText, "tsAdOptionRelCalloutText");
            this.tsAdOptionRelCalloutText.Name = "tsAdOptionRelCalloutText";
            this.tsAdOptionRelCalloutText.ShowItemToolTips = false;
            // 
            // toolStripLabel31
            // 
            this.toolStripLabel31.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel31.Name = "toolStripLabel31";
            resources.ApplyResources(this.toolStripLabel31, "toolStripLabel31");
            // 
            // tslAdOptionRelCalloutTextSearchResultCount
            // 
            this.tslAdOptionRelCalloutTextSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelCalloutTextSearchResultCount.Name = "tslAdOptionRelCalloutTextSearchResultCount";
            this.tslAdOptionRelCalloutTextSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelCalloutTextSearchResultCount, "tslAdOptionRelCalloutTextSearchResultCount");
            // 
            // tslAdOptionRelCalloutTextSearchResultTitle
            // 
            this.tslAdOptionRelCalloutTextSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelCalloutTextSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslAdOptionRelCalloutTextSearchResultTitle.Name = "tslAdOptionRelCalloutTextSearchResultTitle";
            this.tslAdOptionRelCalloutTextSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelCalloutTextSearchResultTitle, "tslAdOptionRelCalloutTextSearchResultTitle");
            // 
            // lblAdOptionRelCalloutTextSelectCount
            // 
            this.lblAdOptionRelCalloutTextSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelCalloutTextSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdOptionRelCalloutTextSelectCount.Name = "lblAdOptionRelCalloutTextSelectCount";
            this.lblAdOptionRelCalloutTextSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelCalloutTextSelectCount, "lblAdOptionRelCalloutTextSelectCount");
            // 
            // lblAdOptionRelCalloutTextSelectUnitName
            // 
            this.lblAdOptionRelCalloutTextSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelCalloutTextSelectUnitName.Name = "lblAdOptionRelCalloutTextSelectUnitName";
            this.lblAdOptionRelCalloutTextSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelCalloutTextSelectUnitName, "lblAdOptionRelCalloutTextSelectUnitName");
            // 
            // tsMultipleLowerAdOptionRelCalloutText
            // 
            this.tsMultipleLowerAdOptionRelCalloutText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMultipleLowerAdOptionRelCalloutText.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMultipleLowerAdOptionRelCalloutText_ToCampaign,
            this.tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup});
            resources.ApplyResources(this.tsMultipleLowerAdOptionRelCalloutText, "tsMultipleLowerAdOptionRelCalloutText");
            this.tsMultipleLowerAdOptionRelCalloutText.Name = "tsMultipleLowerAdOptionRelCalloutText";
            // 
            // tsmMultipleLowerAdOptionRelCalloutText_ToCampaign
            // 
            this.tsmMultipleLowerAdOptionRelCalloutText_ToCampaign.Name = "tsmMultipleLowerAdOptionRelCalloutText_ToCampaign";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelCalloutText_ToCampaign, "tsmMultipleLowerAdOptionRelCalloutText_ToCampaign");
            this.tsmMultipleLowerAdOptionRelCalloutText_ToCampaign.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelCalloutText_ToCampaign_Click);
            // 
            // tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup
            // 
            this.tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup.Name = "tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup, "tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup");
            this.tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup_Click);
            // 
            // toolStripSeparator89
            // 
            this.toolStripSeparator89.Name = "toolStripSeparator89";
            resources.ApplyResources(this.toolStripSeparator89, "toolStripSeparator89");
            // 
            // tsAdOptionRelCalloutText_Add
            // 
            this.tsAdOptionRelCalloutText_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelCalloutText_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdOptionRelCalloutText_AddToCampaign,
            this.tsmAdOptionRelCalloutText_AddToAdGroup});
            resources.ApplyResources(this.tsAdOptionRelCalloutText_Add, "tsAdOptionRelCalloutText_Add");
            this.tsAdOptionRelCalloutText_Add.Name = "tsAdOptionRelCalloutText_Add";
            // 
            // tsmAdOptionRelCalloutText_AddToCampaign
            // 
            this.tsmAdOptionRelCalloutText_AddToCampaign.Name = "tsmAdOptionRelCalloutText_AddToCampaign";
            resources.ApplyResources(this.tsmAdOptionRelCalloutText_AddToCampaign, "tsmAdOptionRelCalloutText_AddToCampaign");
            this.tsmAdOptionRelCalloutText_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionRelCalloutText_AddToCampaign_Click);
            // 
            // tsmAdOptionRelCalloutText_AddToAdGroup
            // 
            this.tsmAdOptionRelCalloutText_AddToAdGroup.Name = "tsmAdOptionRelCalloutText_AddToAdGroup";
            resources.ApplyResources(this.tsmAdOptionRelCalloutText_AddToAdGroup, "tsmAdOptionRelCalloutText_AddToAdGroup");
            this.tsmAdOptionRelCalloutText_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionRelCalloutText_AddToAdGroup_Click);
            // 
            // toolStripSeparator90
            // 
            this.toolStripSeparator90.Name = "toolStripSeparator90";
            resources.ApplyResources(this.toolStripSeparator90, "toolStripSeparator90");
            // 
            // tsAdOptionRelCalloutText_Delete
            // 
            this.tsAdOptionRelCalloutText_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelCalloutText_Delete, "tsAdOptionRelCalloutText_Delete");
            this.tsAdOptionRelCalloutText_Delete.Name = "tsAdOptionRelCalloutText_Delete";
            this.tsAdOptionRelCalloutText_Delete.Click += new System.EventHandler(this.tsCalloutTextRelDelete_Click);
            // 
            // toolStripSeparator91
            // 
            this.toolStripSeparator91.Name = "toolStripSeparator91";
            resources.ApplyResources(this.toolStripSeparator91, "toolStripSeparator91");
            // 
            // tsAdOptionRelCalloutText_ClearSearchFilter
            // 
            this.tsAdOptionRelCalloutText_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelCalloutText_ClearSearchFilter, "tsAdOptionRelCalloutText_ClearSearchFilter");
            this.tsAdOptionRelCalloutText_ClearSearchFilter.Name = "tsAdOptionRelCalloutText_ClearSearchFilter";
            this.tsAdOptionRelCalloutText_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator92
            // 
            this.toolStripSeparator92.Name = "toolStripSeparator92";
            resources.ApplyResources(this.toolStripSeparator92, "toolStripSeparator92");
            // 
            // tsAdOptionRelCalloutText_Replace
            // 
            this.tsAdOptionRelCalloutText_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelCalloutText_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            resources.ApplyResources(this.tsAdOptionRelCalloutText_Replace, "tsAdOptionRelCalloutText_Replace");
            this.tsAdOptionRelCalloutText_Replace.Name = "tsAdOptionRelCalloutText_Replace";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // tabAdOptionRelStructuredSnippet
            // 
            this.tabAdOptionRelStructuredSnippet.Controls.Add(this.ucStructuredSnippetTab_GridView);
            this.tabAdOptionRelStructuredSnippet.Controls.Add(this.tsAdOptionRelStructuredSnippet);
            resources.ApplyResources(this.tabAdOptionRelStructuredSnippet, "tabAdOptionRelStructuredSnippet");
            this.tabAdOptionRelStructuredSnippet.Name = "tabAdOptionRelStructuredSnippet";
            // 
            // ucStructuredSnippetTab_GridView
            // 
            resources.ApplyResources(this.ucStructuredSnippetTab_GridView, "ucStructuredSnippetTab_GridView");
            this.ucStructuredSnippetTab_GridView.Name = "ucStructuredSnippetTab_GridView";
            // 
            // tsAdOptionRelStructuredSnippet
            // 
            this.tsAdOptionRelStructuredSnippet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel21,
            this.tslAdOptionRelStructuredSnippetSearchResultCount,
            this.toolStripLabel33,
            this.lblAdOptionRelStructuredSnippetSelectCount,
            this.toolStripLabel35,
            this.tsMultipleLowerAdOptionRelStructuredSnippet,
            this.toolStripSeparator93,
            this.tsAdOptionRelStructuredSnippet_Add,
            this.toolStripSeparator95,
            this.tsAdOptionRelStructuredSnippet_Delete,
            this.toolStripSeparator96,
            this.tsAdOptionRelStructuredSnippet_ClearSearchFilter,
            this.toolStripSeparator97,
            this.tsAdOptionRelStructuredSnippet_Replace});
            resources.ApplyResources(this.tsAdOptionRelStructuredSnippet, "tsAdOptionRelStructuredSnippet");
            this.tsAdOptionRelStructuredSnippet.Name = "tsAdOptionRelStructuredSnippet";
            this.tsAdOptionRelStructuredSnippet.ShowItemToolTips = false;
            // 
            // toolStripLabel21
            // 
            this.toolStripLabel21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel21.Name = "toolStripLabel21";
            resources.ApplyResources(this.toolStripLabel21, "toolStripLabel21");
            // 
            // tslAdOptionRelStructuredSnippetSearchResultCount
            // 
            this.tslAdOptionRelStructuredSnippetSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAdOptionRelStructuredSnippetSearchResultCount.Name = "tslAdOptionRelStructuredSnippetSearchResultCount";
            this.tslAdOptionRelStructuredSnippetSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAdOptionRelStructuredSnippetSearchResultCount, "tslAdOptionRelStructuredSnippetSearchResultCount");
            // 
            // toolStripLabel33
            // 
            this.toolStripLabel33.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel33.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel33.Name = "toolStripLabel33";
            this.toolStripLabel33.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel33, "toolStripLabel33");
            // 
            // lblAdOptionRelStructuredSnippetSelectCount
            // 
            this.lblAdOptionRelStructuredSnippetSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAdOptionRelStructuredSnippetSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAdOptionRelStructuredSnippetSelectCount.Name = "lblAdOptionRelStructuredSnippetSelectCount";
            this.lblAdOptionRelStructuredSnippetSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAdOptionRelStructuredSnippetSelectCount, "lblAdOptionRelStructuredSnippetSelectCount");
            // 
            // toolStripLabel35
            // 
            this.toolStripLabel35.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel35.Name = "toolStripLabel35";
            this.toolStripLabel35.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel35, "toolStripLabel35");
            // 
            // tsMultipleLowerAdOptionRelStructuredSnippet
            // 
            this.tsMultipleLowerAdOptionRelStructuredSnippet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMultipleLowerAdOptionRelStructuredSnippet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign,
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup});
            resources.ApplyResources(this.tsMultipleLowerAdOptionRelStructuredSnippet, "tsMultipleLowerAdOptionRelStructuredSnippet");
            this.tsMultipleLowerAdOptionRelStructuredSnippet.Name = "tsMultipleLowerAdOptionRelStructuredSnippet";
            // 
            // tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign
            // 
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign.Name = "tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign, "tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign");
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign_Click);
            // 
            // tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup
            // 
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup.Name = "tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup";
            resources.ApplyResources(this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup, "tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup");
            this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup.Click += new System.EventHandler(this.tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup_Click);
            // 
            // toolStripSeparator93
            // 
            this.toolStripSeparator93.Name = "toolStripSeparator93";
            resources.ApplyResources(this.toolStripSeparator93, "toolStripSeparator93");
            // 
            // tsAdOptionRelStructuredSnippet_Add
            // 
            this.tsAdOptionRelStructuredSnippet_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelStructuredSnippet_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdOptionRelStructuredSnippet_AddToCampaign,
            this.tsmAdOptionRelStructuredSnippet_AddToAdGroup});
            resources.ApplyResources(this.tsAdOptionRelStructuredSnippet_Add, "tsAdOptionRelStructuredSnippet_Add");
            this.tsAdOptionRelStructuredSnippet_Add.Name = "tsAdOptionRelStructuredSnippet_Add";
            // 
            // tsmAdOptionRelStructuredSnippet_AddToCampaign
            // 
            this.tsmAdOptionRelStructuredSnippet_AddToCampaign.Name = "tsmAdOptionRelStructuredSnippet_AddToCampaign";
            resources.ApplyResources(this.tsmAdOptionRelStructuredSnippet_AddToCampaign, "tsmAdOptionRelStructuredSnippet_AddToCampaign");
            this.tsmAdOptionRelStructuredSnippet_AddToCampaign.Click += new System.EventHandler(this.tsmAdOptionRelStructuredSnippet_AddToCampaign_Click);
            // 
            // tsmAdOptionRelStructuredSnippet_AddToAdGroup
            // 
            this.tsmAdOptionRelStructuredSnippet_AddToAdGroup.Name = "tsmAdOptionRelStructuredSnippet_AddToAdGroup";
            resources.ApplyResources(this.tsmAdOptionRelStructuredSnippet_AddToAdGroup, "tsmAdOptionRelStructuredSnippet_AddToAdGroup");
            this.tsmAdOptionRelStructuredSnippet_AddToAdGroup.Click += new System.EventHandler(this.tsmAdOptionRelStructuredSnippet_AddToAdGroup_Click);
            // 
            // toolStripSeparator95
            // 
            this.toolStripSeparator95.Name = "toolStripSeparator95";
            resources.ApplyResources(this.toolStripSeparator95, "toolStripSeparator95");
            // 
            // tsAdOptionRelStructuredSnippet_Delete
            // 
            this.tsAdOptionRelStructuredSnippet_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelStructuredSnippet_Delete, "tsAdOptionRelStructuredSnippet_Delete");
            this.tsAdOptionRelStructuredSnippet_Delete.Name = "tsAdOptionRelStructuredSnippet_Delete";
            this.tsAdOptionRelStructuredSnippet_Delete.Click += new System.EventHandler(this.tsAdOptionRelStructuredSnippet_Delete_Click);
            // 
            // toolStripSeparator96
            // 
            this.toolStripSeparator96.Name = "toolStripSeparator96";
            resources.ApplyResources(this.toolStripSeparator96, "toolStripSeparator96");
            // 
            // tsAdOptionRelStructuredSnippet_ClearSearchFilter
            // 
            this.tsAdOptionRelStructuredSnippet_ClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAdOptionRelStructuredSnippet_ClearSearchFilter, "tsAdOptionRelStructuredSnippet_ClearSearchFilter");
            this.tsAdOptionRelStructuredSnippet_ClearSearchFilter.Name = "tsAdOptionRelStructuredSnippet_ClearSearchFilter";
            this.tsAdOptionRelStructuredSnippet_ClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            // 
            // toolStripSeparator97
            // 
            this.toolStripSeparator97.Name = "toolStripSeparator97";
            resources.ApplyResources(this.toolStripSeparator97, "toolStripSeparator97");
            // 
            // tsAdOptionRelStructuredSnippet_Replace
            // 
            this.tsAdOptionRelStructuredSnippet_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAdOptionRelStructuredSnippet_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            resources.ApplyResources(this.tsAdOptionRelStructuredSnippet_Replace, "tsAdOptionRelStructuredSnippet_Replace");
            this.tsAdOptionRelStructuredSnippet_Replace.Name = "tsAdOptionRelStructuredSnippet_Replace";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // tabCampaign_Target_AdOption
            // 
            resources.ApplyResources(this.tabCampaign_Target_AdOption, "tabCampaign_Target_AdOption");
            this.tabCampaign_Target_AdOption.Controls.Add(this.UcCampaignTab_GridView);
            this.tabCampaign_Target_AdOption.Controls.Add(this.tsCampaign);
            this.tabCampaign_Target_AdOption.Name = "tabCampaign_Target_AdOption";
            // 
            // UcCampaignTab_GridView
            // 
            resources.ApplyResources(this.UcCampaignTab_GridView, "UcCampaignTab_GridView");
            this.UcCampaignTab_GridView.Name = "UcCampaignTab_GridView";
            // 
            // tsCampaign
            // 
            this.tsCampaign.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCampaignSearchResultUnitName,
            this.tslCampaignSearchResultCount,
            this.tslCampaignSearchResultTitle,
            this.lblCampaignSelectCount,
            this.lblCampaignSelectUnitName,
            this.btnMultipleLowerCampaignEdit,
            this.toolStripSeparator24,
            this.tsCampaignEntry,
            this.toolStripSeparator27,
            this.tsCampaign_Delete,
            this.toolStripSeparator2,
            this.tsCampaign_ClearSearchFilter,
            this.toolStripSeparator26,
            this.tsCampaign_Replace});
            resources.ApplyResources(this.tsCampaign, "tsCampaign");
            this.tsCampaign.Name = "tsCampaign";
            this.tsCampaign.ShowItemToolTips = false;
            // 
            // tslCampaignSearchResultUnitName
            // 
            this.tslCampaignSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCampaignSearchResultUnitName.Name = "tslCampaignSearchResultUnitName";
            this.tslCampaignSearchResultUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCampaignSearchResultUnitName, "tslCampaignSearchResultUnitName");
            // 
            // tslCampaignSearchResultCount
            // 
            this.tslCampaignSearchResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCampaignSearchResultCount.Name = "tslCampaignSearchResultCount";
            this.tslCampaignSearchResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCampaignSearchResultCount, "tslCampaignSearchResultCount");
            // 
            // tslCampaignSearchResultTitle
            // 
            this.tslCampaignSearchResultTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCampaignSearchResultTitle.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslCampaignSearchResultTitle.Name = "tslCampaignSearchResultTitle";
            this.tslCampaignSearchResultTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslCampaignSearchResultTitle, "tslCampaignSearchResultTitle");
            // 
            // lblCampaignSelectCount
            // 
            this.lblCampaignSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCampaignSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblCampaignSelectCount.Name = "lblCampaignSelectCount";
            this.lblCampaignSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblCampaignSelectCount, "lblCampaignSelectCount");
            // 
            // lblCampaignSelectUnitName
            // 
            this.lblCampaignSelectUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblCampaignSelectUnitName.Name = "lblCampaignSelectUnitName";
            this.lblCampaignSelectUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblCampaignSelectUnitName, "lblCampaignSelectUnitName");
            // 
            // btnMultipleLowerCampaignEdit
            // 
            this.btnMultipleLowerCampaignEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        }
    }
}
