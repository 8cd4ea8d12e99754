using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1Command;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// コンポーネント デザイナーで使うデータなどを初期化するメソッドの続き
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS03_1));
            resources.ApplyResources(this.toolStrip6, "toolStrip6");
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.ShowItemToolTips = false;
            this.toolStripLabel12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel12, "toolStripLabel12");
            this.tslAccountSharedResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslAccountSharedResultCount.Name = "tslAccountSharedResultCount";
            this.tslAccountSharedResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslAccountSharedResultCount, "tslAccountSharedResultCount");
            this.toolStripLabel20.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel20.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel20.Name = "toolStripLabel20";
            this.toolStripLabel20.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel20, "toolStripLabel20");
            this.lblAccountSharedListCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblAccountSharedListCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblAccountSharedListCount.Name = "lblAccountSharedListCount";
            this.lblAccountSharedListCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblAccountSharedListCount, "lblAccountSharedListCount");
            this.toolStripLabel22.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel22.Name = "toolStripLabel22";
            this.toolStripLabel22.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel22, "toolStripLabel22");
            this.tsAccountShared_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAccountShared_Add, "tsAccountShared_Add");
            this.tsAccountShared_Add.Name = "tsAccountShared_Add";
            this.toolStripSeparator67.Name = "toolStripSeparator67";
            resources.ApplyResources(this.toolStripSeparator67, "toolStripSeparator67");
            this.tsAccountShared_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAccountShared_Delete, "tsAccountShared_Delete");
            this.tsAccountShared_Delete.Name = "tsAccountShared_Delete";
            this.tsAccountShared_Delete.Click += new System.EventHandler(this.tabSharedCriterionDelete_Click);
            this.toolStripSeparator68.Name = "toolStripSeparator68";
            resources.ApplyResources(this.toolStripSeparator68, "toolStripSeparator68");
            this.tsAccountShared_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsAccountShared_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAccountShared_Replace,
            this.tsmAccountShared_Add});
            resources.ApplyResources(this.tsAccountShared_Replace, "tsAccountShared_Replace");
            this.tsAccountShared_Replace.Name = "tsAccountShared_Replace";
            this.tsmAccountShared_Replace.Name = "tsmAccountShared_Replace";
            resources.ApplyResources(this.tsmAccountShared_Replace, "tsmAccountShared_Replace");
            this.tsmAccountShared_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            this.tsmAccountShared_Add.Name = "tsmAccountShared_Add";
            resources.ApplyResources(this.tsmAccountShared_Add, "tsmAccountShared_Add");
            this.tsmAccountShared_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            resources.ApplyResources(this.toolStripSeparator69, "toolStripSeparator69");
            this.tsAccountSharedClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAccountSharedClearSearchFilter, "tsAccountSharedClearSearchFilter");
            this.tsAccountSharedClearSearchFilter.Name = "tsAccountSharedClearSearchFilter";
            this.tsAccountSharedClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            this.toolStripSeparator82.Name = "toolStripSeparator82";
            resources.ApplyResources(this.toolStripSeparator82, "toolStripSeparator82");
            this.tsAccountShared_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsAccountShared_Export, "tsAccountShared_Export");
            this.tsAccountShared_Export.Name = "tsAccountShared_Export";
            this.tsAccountShared_Export.Click += new System.EventHandler(this.tsAccountShared_Export_Click);
            resources.ApplyResources(this.tabSharedCriterion, "tabSharedCriterion");
            this.tabSharedCriterion.Controls.Add(this.ucSharedCriterionTab_GridView);
            this.tabSharedCriterion.Controls.Add(this.toolStrip7);
            this.tabSharedCriterion.Name = "tabSharedCriterion";
            resources.ApplyResources(this.ucSharedCriterionTab_GridView, "ucSharedCriterionTab_GridView");
            this.ucSharedCriterionTab_GridView.Name = "ucSharedCriterionTab_GridView";
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel23,
            this.tslSharedCriterionResultCount,
            this.toolStripLabel25,
            this.lblSharedCriterionListCount,
            this.toolStripLabel27,
            this.tsMultipleSharedCriterionEditClick,
            this.toolStripSeparator81,
            this.tsSharedCriterion_Add,
            this.toolStripSeparator70,
            this.tsSharedCriterion_Delete,
            this.toolStripSeparator71,
            this.tsSharedCriterionClearSearchFilter,
            this.toolStripSeparator74,
            this.tsSharedCriterion_Replace,
            this.toolStripSeparator75,
            this.tsSharedCriterion_Import,
            this.toolStripSeparator76,
            this.tsSharedCriterion_Export});
            resources.ApplyResources(this.toolStrip7, "toolStrip7");
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.ShowItemToolTips = false;
            this.toolStripLabel23.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel23.Name = "toolStripLabel23";
            this.toolStripLabel23.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel23, "toolStripLabel23");
            this.tslSharedCriterionResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslSharedCriterionResultCount.Name = "tslSharedCriterionResultCount";
            this.tslSharedCriterionResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslSharedCriterionResultCount, "tslSharedCriterionResultCount");
            this.toolStripLabel25.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel25.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel25.Name = "toolStripLabel25";
            this.toolStripLabel25.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel25, "toolStripLabel25");
            this.lblSharedCriterionListCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblSharedCriterionListCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblSharedCriterionListCount.Name = "lblSharedCriterionListCount";
            this.lblSharedCriterionListCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblSharedCriterionListCount, "lblSharedCriterionListCount");
            this.toolStripLabel27.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel27.Name = "toolStripLabel27";
            this.toolStripLabel27.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel27, "toolStripLabel27");
            this.tsMultipleSharedCriterionEditClick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsMultipleSharedCriterionEditClick, "tsMultipleSharedCriterionEditClick");
            this.tsMultipleSharedCriterionEditClick.Name = "tsMultipleSharedCriterionEditClick";
            this.tsMultipleSharedCriterionEditClick.Click += new System.EventHandler(this.tsMultipleSharedCriterionEditClick_Click);
            this.toolStripSeparator81.Name = "toolStripSeparator81";
            resources.ApplyResources(this.toolStripSeparator81, "toolStripSeparator81");
            this.tsSharedCriterion_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsSharedCriterion_Add, "tsSharedCriterion_Add");
            this.tsSharedCriterion_Add.Name = "tsSharedCriterion_Add";
            this.toolStripSeparator70.Name = "toolStripSeparator70";
            resources.ApplyResources(this.toolStripSeparator70, "toolStripSeparator70");
            this.tsSharedCriterion_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsSharedCriterion_Delete, "tsSharedCriterion_Delete");
            this.tsSharedCriterion_Delete.Name = "tsSharedCriterion_Delete";
            this.tsSharedCriterion_Delete.Click += new System.EventHandler(this.tabSharedCriterionDelete_Click);
            this.toolStripSeparator71.Name = "toolStripSeparator71";
            resources.ApplyResources(this.toolStripSeparator71, "toolStripSeparator71");
            this.tsSharedCriterionClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsSharedCriterionClearSearchFilter, "tsSharedCriterionClearSearchFilter");
            this.tsSharedCriterionClearSearchFilter.Name = "tsSharedCriterionClearSearchFilter";
            this.tsSharedCriterionClearSearchFilter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            this.toolStripSeparator74.Name = "toolStripSeparator74";
            resources.ApplyResources(this.toolStripSeparator74, "toolStripSeparator74");
            this.tsSharedCriterion_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsSharedCriterion_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSharedCriterion_Replace,
            this.tsmSharedCriterion_Add});
            resources.ApplyResources(this.tsSharedCriterion_Replace, "tsSharedCriterion_Replace");
            this.tsSharedCriterion_Replace.Name = "tsSharedCriterion_Replace";
            this.tsmSharedCriterion_Replace.Name = "tsmSharedCriterion_Replace";
            resources.ApplyResources(this.tsmSharedCriterion_Replace, "tsmSharedCriterion_Replace");
            this.tsmSharedCriterion_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            this.tsmSharedCriterion_Add.Name = "tsmSharedCriterion_Add";
            resources.ApplyResources(this.tsmSharedCriterion_Add, "tsmSharedCriterion_Add");
            this.tsmSharedCriterion_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            this.toolStripSeparator75.Name = "toolStripSeparator75";
            resources.ApplyResources(this.toolStripSeparator75, "toolStripSeparator75");
            this.tsSharedCriterion_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsSharedCriterion_Import, "tsSharedCriterion_Import");
            this.tsSharedCriterion_Import.Name = "tsSharedCriterion_Import";
            this.tsSharedCriterion_Import.Click += new System.EventHandler(this.tsSharedCriterion_Import_Click);
            this.toolStripSeparator76.Name = "toolStripSeparator76";
            resources.ApplyResources(this.toolStripSeparator76, "toolStripSeparator76");
            this.tsSharedCriterion_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsSharedCriterion_Export, "tsSharedCriterion_Export");
            this.tsSharedCriterion_Export.Name = "tsSharedCriterion_Export";
            this.tsSharedCriterion_Export.Click += new System.EventHandler(this.tsSharedCriterion_Export_Click);
            resources.ApplyResources(this.tabDynamicAds, "tabDynamicAds");
            this.tabDynamicAds.Controls.Add(this.ucDynamicAdsTab_GridView);
            this.tabDynamicAds.Controls.Add(this.ucDynamicAdsListTab_GridView);
            this.tabDynamicAds.Controls.Add(this.lblNoFeedFolder);
            this.tabDynamicAds.Controls.Add(this.toolStrip3);
            this.tabDynamicAds.Name = "tabDynamicAds";
            resources.ApplyResources(this.ucDynamicAdsTab_GridView, "ucDynamicAdsTab_GridView");
            this.ucDynamicAdsTab_GridView.Name = "ucDynamicAdsTab_GridView";
            resources.ApplyResources(this.ucDynamicAdsListTab_GridView, "ucDynamicAdsListTab_GridView");
            this.ucDynamicAdsListTab_GridView.Name = "ucDynamicAdsListTab_GridView";
            resources.ApplyResources(this.lblNoFeedFolder, "lblNoFeedFolder");
            this.lblNoFeedFolder.BackColor = System.Drawing.SystemColors.Window;
            this.lblNoFeedFolder.Name = "lblNoFeedFolder";
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.lblDynamicAdsResultCount,
            this.toolStripLabel10,
            this.lblDynamicAdsCount,
            this.toolStripLabel13,
            this.tslDynamicAdsDelete,
            this.toolStripSeparator54,
            this.tsDynamicAdsClearSearchFilter,
            this.toolStripSeparator60,
            this.tsDynamicAdsImport,
            this.toolStripSeparator59,
            this.tsDynamicAdsExport,
            this.toolStripSeparator95_pagefeed,
            this.tsTargetLocation});
            resources.ApplyResources(this.toolStrip3, "toolStrip3");
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.ShowItemToolTips = false;
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel6, "toolStripLabel6");
            this.lblDynamicAdsResultCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblDynamicAdsResultCount.Name = "lblDynamicAdsResultCount";
            this.lblDynamicAdsResultCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblDynamicAdsResultCount, "lblDynamicAdsResultCount");
            this.toolStripLabel10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel10.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel10, "toolStripLabel10");
            this.lblDynamicAdsCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblDynamicAdsCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.lblDynamicAdsCount.Name = "lblDynamicAdsCount";
            this.lblDynamicAdsCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblDynamicAdsCount, "lblDynamicAdsCount");
            this.toolStripLabel13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel13, "toolStripLabel13");
            this.tslDynamicAdsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslDynamicAdsDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDynamicAdsDelete,
            this.tsmDynamicAdsDeleteCancel});
            resources.ApplyResources(this.tslDynamicAdsDelete, "tslDynamicAdsDelete");
            this.tslDynamicAdsDelete.Name = "tslDynamicAdsDelete";
            this.tsmDynamicAdsDelete.Name = "tsmDynamicAdsDelete";
            resources.ApplyResources(this.tsmDynamicAdsDelete, "tsmDynamicAdsDelete");
            this.tsmDynamicAdsDelete.Click += new System.EventHandler(this.tsmDynamicAdsDelete_Click);
            this.tsmDynamicAdsDeleteCancel.Name = "tsmDynamicAdsDeleteCancel";
            resources.ApplyResources(this.tsmDynamicAdsDeleteCancel, "tsmDynamicAdsDeleteCancel");
            this.tsmDynamicAdsDeleteCancel.Click += new System.EventHandler(this.tsmDynamicAdsDeleteCancel_Click);
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            resources.ApplyResources(this.toolStripSeparator54, "toolStripSeparator54");
            this.tsDynamicAdsClearSearchFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsDynamicAdsClearSearchFilter, "tsDynamicAdsClearSearchFilter");
            this.tsDynamicAdsClearSearchFilter.Name = "tsDynamicAdsClearSearchFilter";
            this.tsDynamicAdsClearSearchFilter.Click += new System.EventHandler(this.tsDynamicAdsClearSearchFilter_Click);
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            resources.ApplyResources(this.toolStripSeparator60, "toolStripSeparator60");
            this.tsDynamicAdsImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsDynamicAdsImport, "tsDynamicAdsImport");
            this.tsDynamicAdsImport.Name = "tsDynamicAdsImport";
            this.tsDynamicAdsImport.Click += new System.EventHandler(this.tsDynamicAdsImport_Click);
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            resources.ApplyResources(this.toolStripSeparator59, "toolStripSeparator59");
            this.tsDynamicAdsExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsDynamicAdsExport, "tsDynamicAdsExport");
            this.tsDynamicAdsExport.Name = "tsDynamicAdsExport";
            this.tsDynamicAdsExport.Click += new System.EventHandler(this.tsDynamicAdsExport_Click);
            this.toolStripSeparator95_pagefeed.Name = "toolStripSeparator95_pagefeed";
            resources.ApplyResources(this.toolStripSeparator95_pagefeed, "toolStripSeparator95_pagefeed");
            this.tsTargetLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsTargetLocation, "tsTargetLocation");
            this.tsTargetLocation.Name = "tsTargetLocation";
            this.tsTargetLocation.Click += new System.EventHandler(this.tsTargetLocationExport_Click);
            resources.ApplyResources(this.tabPageFeed, "tabPageFeed");
            this.tabPageFeed.Controls.Add(this.ucPageFeedTab_GridView);
            this.tabPageFeed.Controls.Add(this.toolStrip10);
            this.tabPageFeed.Name = "tabPageFeed";
            resources.ApplyResources(this.ucPageFeedTab_GridView, "ucPageFeedTab_GridView");
            this.ucPageFeedTab_GridView.Name = "ucPageFeedTab_GridView";
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel21_pagefeed,
            this.tslPageFeedTotalCount,
            this.toolStripLabel33_pagefeed,
            this.tslPageFeedSelectCount,
            this.toolStripLabel35_pagefeed,
            this.tsbPageFeedDelete,
            this.toolStripSeparator94,
            this.tsbPageFeedClearSearchFillter,
            this.toolStripSeparator96_pagefeed,
            this.tsbPageFeedExport,
            this.toolStripSeparator98_pagefeed,
            this.tsbPageFeedJobManagement});
            resources.ApplyResources(this.toolStrip10, "toolStrip10");
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.ShowItemToolTips = false;
            this.toolStripLabel21_pagefeed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel21_pagefeed.Name = "toolStripLabel21_pagefeed";
            this.toolStripLabel21_pagefeed.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel21_pagefeed, "toolStripLabel21_pagefeed");
            this.tslPageFeedTotalCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslPageFeedTotalCount.Name = "tslPageFeedTotalCount";
            this.tslPageFeedTotalCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslPageFeedTotalCount, "tslPageFeedTotalCount");
            this.toolStripLabel33_pagefeed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel33_pagefeed.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel33_pagefeed.Name = "toolStripLabel33_pagefeed";
            this.toolStripLabel33_pagefeed.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel33_pagefeed, "toolStripLabel33_pagefeed");
            this.tslPageFeedSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslPageFeedSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslPageFeedSelectCount.Name = "tslPageFeedSelectCount";
            this.tslPageFeedSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslPageFeedSelectCount, "tslPageFeedSelectCount");
            this.toolStripLabel35_pagefeed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel35_pagefeed.Name = "toolStripLabel35_pagefeed";
            this.toolStripLabel35_pagefeed.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel35_pagefeed, "toolStripLabel35_pagefeed");
            this.tsbPageFeedDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPageFeedDelete.Name = "tsbPageFeedDelete";
            resources.ApplyResources(this.tsbPageFeedDelete, "tsbPageFeedDelete");
            this.tsbPageFeedDelete.Click += new System.EventHandler(this.tsGridDelete_Click);
            this.toolStripSeparator94.Name = "toolStripSeparator94";
            resources.ApplyResources(this.toolStripSeparator94, "toolStripSeparator94");
            this.tsbPageFeedClearSearchFillter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPageFeedClearSearchFillter.Name = "tsbPageFeedClearSearchFillter";
            resources.ApplyResources(this.tsbPageFeedClearSearchFillter, "tsbPageFeedClearSearchFillter");
            this.tsbPageFeedClearSearchFillter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            this.toolStripSeparator96_pagefeed.Name = "toolStripSeparator96_pagefeed";
            resources.ApplyResources(this.toolStripSeparator96_pagefeed, "toolStripSeparator96_pagefeed");
            this.tsbPageFeedExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPageFeedExport.Name = "tsbPageFeedExport";
            resources.ApplyResources(this.tsbPageFeedExport, "tsbPageFeedExport");
            this.tsbPageFeedExport.Click += new System.EventHandler(this.tsbPageFeedExport_Click);
            this.toolStripSeparator98_pagefeed.Name = "toolStripSeparator98_pagefeed";
            resources.ApplyResources(this.toolStripSeparator98_pagefeed, "toolStripSeparator98_pagefeed");
            this.tsbPageFeedJobManagement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPageFeedJobManagement.Name = "tsbPageFeedJobManagement";
            resources.ApplyResources(this.tsbPageFeedJobManagement, "tsbPageFeedJobManagement");
            this.tsbPageFeedJobManagement.Click += new System.EventHandler(this.tsbPageFeedJobManagement_Click);
            resources.ApplyResources(this.tabLabel, "tabLabel");
            this.tabLabel.Controls.Add(this.ucLabelTab_GridView);
            this.tabLabel.Controls.Add(this.toolStrip12);
            this.tabLabel.Name = "tabLabel";
            resources.ApplyResources(this.ucLabelTab_GridView, "ucLabelTab_GridView");
            this.ucLabelTab_GridView.Name = "ucLabelTab_GridView";
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslLabelSearchResultUnitName,
            this.tslLabelTotalCount,
            this.toolStripLabel40,
            this.tslLabelSelectCount,
            this.lblSelectLabelUnitName,
            this.btnMultipleLowerLabel,
            this.toolStripSeparator104,
            this.tsbLabelDelete,
            this.toolStripSeparator105,
            this.tsbLabelClearSearchFillter,
            this.toolStripSeparator106,
            this.tsLabel_Replace,
            this.toolStripSeparator107,
            this.tsLabel_Import,
            this.toolStripSeparator108,
            this.tsLabel_Export});
            resources.ApplyResources(this.toolStrip12, "toolStrip12");
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.ShowItemToolTips = false;
            this.tslLabelSearchResultUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslLabelSearchResultUnitName.Name = "tslLabelSearchResultUnitName";
            this.tslLabelSearchResultUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslLabelSearchResultUnitName, "tslLabelSearchResultUnitName");
            this.tslLabelTotalCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslLabelTotalCount.Name = "tslLabelTotalCount";
            this.tslLabelTotalCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslLabelTotalCount, "tslLabelTotalCount");
            this.toolStripLabel40.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel40.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.toolStripLabel40.Name = "toolStripLabel40";
            this.toolStripLabel40.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripLabel40, "toolStripLabel40");
            this.tslLabelSelectCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslLabelSelectCount.Margin = new System.Windows.Forms.Padding(0, 1, -7, 2);
            this.tslLabelSelectCount.Name = "tslLabelSelectCount";
            this.tslLabelSelectCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.tslLabelSelectCount, "tslLabelSelectCount");
            this.lblSelectLabelUnitName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblSelectLabelUnitName.Name = "lblSelectLabelUnitName";
            this.lblSelectLabelUnitName.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.lblSelectLabelUnitName, "lblSelectLabelUnitName");
            this.btnMultipleLowerLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMultipleLowerLabel, "btnMultipleLowerLabel");
            this.btnMultipleLowerLabel.Name = "btnMultipleLowerLabel";
            this.btnMultipleLowerLabel.Click += new System.EventHandler(this.btnMultipleLowerLabel_Click);
            this.toolStripSeparator104.Name = "toolStripSeparator104";
            resources.ApplyResources(this.toolStripSeparator104, "toolStripSeparator104");
            this.tsbLabelDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLabelDelete.Name = "tsbLabelDelete";
            resources.ApplyResources(this.tsbLabelDelete, "tsbLabelDelete");
            this.tsbLabelDelete.Click += new System.EventHandler(this.tsGridDelete_Click);
            this.toolStripSeparator105.Name = "toolStripSeparator105";
            resources.ApplyResources(this.toolStripSeparator105, "toolStripSeparator105");
            this.tsbLabelClearSearchFillter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLabelClearSearchFillter.Name = "tsbLabelClearSearchFillter";
            resources.ApplyResources(this.tsbLabelClearSearchFillter, "tsbLabelClearSearchFillter");
            this.tsbLabelClearSearchFillter.Click += new System.EventHandler(this.tabClearSearchFilter_Click);
            this.toolStripSeparator106.Name = "toolStripSeparator106";
            resources.ApplyResources(this.toolStripSeparator106, "toolStripSeparator106");
            this.tsLabel_Replace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsLabel_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLabel_Replace,
            this.tsmLabel_Add});
            resources.ApplyResources(this.tsLabel_Replace, "tsLabel_Replace");
            this.tsLabel_Replace.Name = "tsLabel_Replace";
            this.tsmLabel_Replace.Name = "tsmLabel_Replace";
            resources.ApplyResources(this.tsmLabel_Replace, "tsmLabel_Replace");
            this.tsmLabel_Replace.Click += new System.EventHandler(this.tsmReplace_Click);
            this.tsmLabel_Add.Name = "tsmLabel_Add";
            resources.ApplyResources(this.tsmLabel_Add, "tsmLabel_Add");
            this.tsmLabel_Add.Click += new System.EventHandler(this.tsmReplaceAdd_Click);
            this.toolStripSeparator107.Name = "toolStripSeparator107";
            resources.ApplyResources(this.toolStripSeparator107, "toolStripSeparator107");
            this.tsLabel_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsLabel_Import, "tsLabel_Import");
            this.tsLabel_Import.Name = "tsLabel_Import";
            this.tsLabel_Import.Click += new System.EventHandler(this.tsLabel_Import_Click);
            this.toolStripSeparator108.Name = "toolStripSeparator108";
            resources.ApplyResources(this.toolStripSeparator108, "toolStripSeparator108");
            this.tsLabel_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsLabel_Export, "tsLabel_Export");
            this.tsLabel_Export.Name = "tsLabel_Export";
            this.tsLabel_Export.Click += new System.EventHandler(this.tsLabel_Export_Click);
            resources.ApplyResources(this.c1CommandDockAdGroup, "c1CommandDockAdGroup");
#pragma warning disable CS0612
            this.c1CommandDockAdGroup.Id = 23;
#pragma warning restore CS0612
            this.c1CommandDockAdGroup.Name = "c1CommandDockAdGroup";
            resources.ApplyResources(this.c1CommandDockCampaign, "c1CommandDockCampaign");
#pragma warning disable CS0612
            this.c1CommandDockCampaign.Id = 23;
#pragma warning restore CS0612
            this.c1CommandDockCampaign.Name = "c1CommandDockCampaign";
            resources.ApplyResources(this.c1CommandDock1, "c1CommandDock1");
            this.c1CommandDock1.Controls.Add(this.MainDockingTab);
#pragma warning disable CS0612
            this.c1CommandDock1.Id = 10;
#pragma warning restore CS0612
            this.c1CommandDock1.Name = "c1CommandDock1";
            resources.ApplyResources(this.LeftDockingTab, "LeftDockingTab");
            this.LeftDockingTab.CanAutoHide = true;
            this.LeftDockingTab.Controls.Add(this.tabAccountTree);
            this.LeftDockingTab.HotTrack = true;
            this.LeftDockingTab.ItemSize = new System.Drawing.Size(0, 100);
            this.LeftDockingTab.Name = "LeftDockingTab";
            this.LeftDockingTab.Padding = new System.Drawing.Point(6, 12);
            this.LeftDockingTab.ShowCaption = true;
            this.LeftDockingTab.SplitterWidth = 4;
            this.LeftDockingTab.TabSizeMode = ((C1.Win.C1Command.TabSizeModeEnum)(2));
            this.LeftDockingTab.TabsSpacing = 5;
            this.LeftDockingTab.TabStyle = ((C1.Win.C1Command.TabStyleEnum)(7));
            this.LeftDockingTab.VisualStyle = ((C1.Win.C1Command.VisualStyle)(4));
            this.LeftDockingTab.VisualStyleBase = ((C1.Win.C1Command.VisualStyle)(4));
            resources.ApplyResources(this.tabAccountTree, "tabAccountTree");
            this.tabAccountTree.CaptionVisible = true;
            this.tabAccountTree.Controls.Add(this.tblTreePanel);
            this.tabAccountTree.Name = "tabAccountTree";
            this.tblTreePanel.Controls.Add(this.feedFolderTree, 0, 2);
            this.tblTreePanel.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tblTreePanel.Controls.Add(this.accountTree, 0, 1);
            resources.ApplyResources(this.tblTreePanel, "tblTreePanel");
            this.tblTreePanel.Name = "tblTreePanel";
            resources.ApplyResources(this.feedFolderTree, "feedFolderTree");
            this.feedFolderTree.ContextMenuStrip = mainContextMenuStrip;
            this.feedFolderTree.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.feedFolderTree.Name = "feedFolderTree";
            this.feedFolderTree.Rows.Count = 1;
            this.feedFolderTree.Rows.DefaultSize = 24;
            this.feedFolderTree.StyleInfo = resources.GetString("feedFolderTree.StyleInfo");
            this.feedFolderTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.cmbTreeSerchComponent, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTreeSerchName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTreeSerch, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.cmbTreeSerchComponent, "cmbTreeSerchComponent");
            this.cmbTreeSerchComponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreeSerchComponent.FormattingEnabled = true;
            this.cmbTreeSerchComponent.Name = "cmbTreeSerchComponent";
            this.cmbTreeSerchComponent.SelectedIndexChanged += new System.EventHandler(this.cmbTreeSerchComponent_SelectedIndexChanged);
            resources.ApplyResources(this.txtTreeSerchName, "txtTreeSerchName");
            this.txtTreeSerchName.Name = "txtTreeSerchName";
            this.txtTreeSerchName.Enter += new System.EventHandler(this.txtTreeSerchName_Enter);
            this.txtTreeSerchName.Leave += new System.EventHandler(this.txtTreeSerchName_Leave);
            resources.ApplyResources(this.btnTreeSerch, "btnTreeSerch");
            this.btnTreeSerch.Name = "btnTreeSerch";
            this.btnTreeSerch.UseVisualStyleBackColor = true;
            this.btnTreeSerch.Click += new System.EventHandler(this.btnTreeSerch_Click);
            resources.ApplyResources(this.accountTree, "accountTree");
            this.accountTree.ContextMenuStrip = mainContextMenuStrip;
            this.accountTree.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.accountTree.Name = "accountTree";
            this.accountTree.Rows.Count = 1;
            this.accountTree.Rows.DefaultSize = 24;
            this.accountTree.StyleInfo = resources.GetString("accountTree.StyleInfo");
            this.accountTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.LeftAreaC1CommandDock.AllowFloat = false;
            this.LeftAreaC1CommandDock.AutoDockBottom = false;
            this.LeftAreaC1CommandDock.AutoDockLeft = false;
            this.LeftAreaC1CommandDock.AutoDockRight = false;
            this.LeftAreaC1CommandDock.AutoDockTop = false;
            this.LeftAreaC1CommandDock.Controls.Add(this.LeftDockingTab);
            resources.ApplyResources(this.LeftAreaC1CommandDock, "LeftAreaC1CommandDock");
#pragma warning disable CS0612
            this.LeftAreaC1CommandDock.Id = 4;
#pragma warning restore CS0612
            this.LeftAreaC1CommandDock.Name = "LeftAreaC1CommandDock";
            this.MainPanel.Controls.Add(this.c1CommandDock1);
            this.MainPanel.Controls.Add(this.LeftAreaC1CommandDock);
            this.MainPanel.Controls.Add(this.ButtomAreaC1CommandDock);
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuDisplay,
            this.menuSearch,
            this.menuSetUp,
            this.menuTool,
            this.menuHelp,
            this.tsLogout,
            this.tslBizID,
            this.tslBizIDTitle,
            this.tslAccount});
            this.menuStrip1.Name = "menuStrip1";
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCommonCSV,
            this.menuExportCSV,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile, "menuFile");
            this.menuCommonCSV.Name = "menuCommonCSV";
            resources.ApplyResources(this.menuCommonCSV, "menuCommonCSV");
            this.menuCommonCSV.Click += new System.EventHandler(this.menuCommonCSV_Click);
            this.menuExportCSV.Name = "menuExportCSV";
            resources.ApplyResources(this.menuExportCSV, "menuExportCSV");
            this.menuExportCSV.Click += new System.EventHandler(this.menuExportCSV_Click);
            this.menuExit.Name = "menuExit";
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuPaste,
            this.menuDelete,
            this.menuSelectAll,
            this.menuUndo,
            this.menuRedo});
            this.menuEdit.Name = "menuEdit";
            resources.ApplyResources(this.menuEdit, "menuEdit");
            this.menuCopy.Name = "menuCopy";
            resources.ApplyResources(this.menuCopy, "menuCopy");
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            this.menuPaste.Name = "menuPaste";
            resources.ApplyResources(this.menuPaste, "menuPaste");
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            this.menuDelete.Name = "menuDelete";
            resources.ApplyResources(this.menuDelete, "menuDelete");
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            this.menuSelectAll.Name = "menuSelectAll";
            resources.ApplyResources(this.menuSelectAll, "menuSelectAll");
            this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
            this.menuUndo.Name = "menuUndo";
            resources.ApplyResources(this.menuUndo, "menuUndo");
            this.menuUndo.Click += new System.EventHandler(this.menuUndo_Click);
            this.menuRedo.Name = "menuRedo";
            resources.ApplyResources(this.menuRedo, "menuRedo");
            this.menuRedo.Click += new System.EventHandler(this.menuRedo_Click);
            this.menuDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDefaultDisplay,
            this.menuFoldAll,
            this.menuGridHeaderAutoSet});
            this.menuDisplay.Name = "menuDisplay";
            resources.ApplyResources(this.menuDisplay, "menuDisplay");
            this.menuDefaultDisplay.Name = "menuDefaultDisplay";
            resources.ApplyResources(this.menuDefaultDisplay, "menuDefaultDisplay");
            this.menuDefaultDisplay.Click += new System.EventHandler(this.menuDefaultDisplay_Click);
            this.menuFoldAll.Name = "menuFoldAll";
            resources.ApplyResources(this.menuFoldAll, "menuFoldAll");
            this.menuFoldAll.Click += new System.EventHandler(this.menuFoldAll_Click);
            this.menuGridHeaderAutoSet.Name = "menuGridHeaderAutoSet";
            resources.ApplyResources(this.menuGridHeaderAutoSet, "menuGridHeaderAutoSet");
            this.menuGridHeaderAutoSet.Click += new System.EventHandler(this.menuGridHeaderAutoSet_Click);
            this.menuSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSearchStart,
            this.menuSearchFilterCancel});
            this.menuSearch.Name = "menuSearch";
            resources.ApplyResources(this.menuSearch, "menuSearch");
            this.menuSearchStart.Name = "menuSearchStart";
            resources.ApplyResources(this.menuSearchStart, "menuSearchStart");
            this.menuSearchStart.Click += new System.EventHandler(this.menuSearchStart_Click);
            this.menuSearchFilterCancel.Name = "menuSearchFilterCancel";
            resources.ApplyResources(this.menuSearchFilterCancel, "menuSearchFilterCancel");
            this.menuSearchFilterCancel.Click += new System.EventHandler(this.menuSearchFilterCancel_Click);
            this.menuSetUp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLanguageSelect});
            this.menuSetUp.Name = "menuSetUp";
            resources.ApplyResources(this.menuSetUp, "menuSetUp");
            this.menuLanguageSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuJapanese,
            this.menuEnglish});
            this.menuLanguageSelect.Name = "menuLanguageSelect";
            resources.ApplyResources(this.menuLanguageSelect, "menuLanguageSelect");
            this.menuJapanese.Name = "menuJapanese";
            resources.ApplyResources(this.menuJapanese, "menuJapanese");
            this.menuJapanese.Click += new System.EventHandler(this.menuJapanese_Click);
            this.menuEnglish.Name = "menuEnglish";
            resources.ApplyResources(this.menuEnglish, "menuEnglish");
            this.menuEnglish.Click += new System.EventHandler(this.menuEnglish_Click);
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRelatedKeyword});
            this.menuTool.Name = "menuTool";
            resources.ApplyResources(this.menuTool, "menuTool");
            this.tsmRelatedKeyword.Name = "tsmRelatedKeyword";
            resources.ApplyResources(this.tsmRelatedKeyword, "tsmRelatedKeyword");
            this.tsmRelatedKeyword.Click += new System.EventHandler(this.tsmRelatedKeyword_Click);
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ManualToolStripMenuItem,
            this.menuFeedback,
            this.menuInfomation});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            this.ManualToolStripMenuItem.Name = "ManualToolStripMenuItem";
            resources.ApplyResources(this.ManualToolStripMenuItem, "ManualToolStripMenuItem");
            this.ManualToolStripMenuItem.Click += new System.EventHandler(this.ManualToolStripMenuItem_Click);
            this.menuFeedback.Name = "menuFeedback";
            resources.ApplyResources(this.menuFeedback, "menuFeedback");
            this.menuFeedback.Click += new System.EventHandler(this.menuFeedback_Click);
            this.menuInfomation.Name = "menuInfomation";
            resources.ApplyResources(this.menuInfomation, "menuInfomation");
            this.menuInfomation.Click += new System.EventHandler(this.menuInfomation_Click);
            this.tsLogout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLogout.IsLink = true;
            this.tsLogout.Name = "tsLogout";
            resources.ApplyResources(this.tsLogout, "tsLogout");
            this.tsLogout.Click += new System.EventHandler(this.tsLogout_Click);
            this.tslBizID.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslBizID.Name = "tslBizID";
            resources.ApplyResources(this.tslBizID, "tslBizID");
            this.tslBizIDTitle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslBizIDTitle.Name = "tslBizIDTitle";
            resources.ApplyResources(this.tslBizIDTitle, "tslBizIDTitle");
            resources.ApplyResources(this.tslAccount, "tslAccount");
            this.tslAccount.Name = "tslAccount";
            resources.ApplyResources(this.TitlePanel, "TitlePanel");
            this.TitlePanel.Controls.Add(this.menuStrip1);
            this.TitlePanel.Controls.Add(this.NamePanel);
            this.TitlePanel.Controls.Add(this.accountPanel);
            this.TitlePanel.Name = "TitlePanel";
            this.NamePanel.BackColor = System.Drawing.SystemColors.Control;
            this.NamePanel.BackgroundImage = global::CampaignEditor.Properties.Resources.h1_ss;
            resources.ApplyResources(this.NamePanel, "NamePanel");
            this.NamePanel.Controls.Add(this.lblUserInformation);
            this.NamePanel.Controls.Add(this.logoImage);
            this.NamePanel.Name = "NamePanel";
            resources.ApplyResources(this.lblUserInformation, "lblUserInformation");
            this.lblUserInformation.ForeColor = System.Drawing.Color.White;
            this.lblUserInformation.Name = "lblUserInformation";
            resources.ApplyResources(this.logoImage, "logoImage");
            this.logoImage.Name = "logoImage";
            this.logoImage.TabStop = false;
            resources.ApplyResources(this.accountPanel, "accountPanel");
            this.accountPanel.Controls.Add(this.panel1);
            this.accountPanel.Controls.Add(this.toolStrip1);
            this.accountPanel.Name = "accountPanel";
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.NewShosaiKensaku);
            this.panel1.Controls.Add(this.lblAccountName);
            this.panel1.Name = "panel1";
            this.NewShosaiKensaku.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.NewShosaiKensaku, "NewShosaiKensaku");
            this.NewShosaiKensaku.Name = "NewShosaiKensaku";
            resources.ApplyResources(this.lblAccountName, "lblAccountName");
            this.lblAccountName.Name = "lblAccountName";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownload,
            this.toolStripSeparator11,
            this.btnUpload,
            this.toolStripSeparator30,
            this.btnReport,
            this.toolStripSeparator31,
            this.btnCsvImport,
            this.toolStripSeparator35,
            this.btnCsvExport});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.ShowItemToolTips = false;
            this.btnDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.btnUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            this.btnReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            this.btnCsvImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnCsvImport, "btnCsvImport");
            this.btnCsvImport.Name = "btnCsvImport";
            this.btnCsvImport.Click += new System.EventHandler(this.btnCsvImport_Click);
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            this.btnCsvExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnCsvExport, "btnCsvExport");
            this.btnCsvExport.Name = "btnCsvExport";
            this.btnCsvExport.Click += new System.EventHandler(this.btnCsvExport_Click);
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            resources.ApplyResources(this.toolStripSeparator45, "toolStripSeparator45");
            this.toolStripMenuItem58.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem59,
            this.toolStripMenuItem60});
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            resources.ApplyResources(this.toolStripMenuItem58, "toolStripMenuItem58");
            this.toolStripMenuItem59.Name = "toolStripMenuItem59";
            resources.ApplyResources(this.toolStripMenuItem59, "toolStripMenuItem59");
            this.toolStripMenuItem60.Name = "toolStripMenuItem60";
            resources.ApplyResources(this.toolStripMenuItem60, "toolStripMenuItem60");
            this.toolStripMenuItem61.Name = "toolStripMenuItem61";
            resources.ApplyResources(this.toolStripMenuItem61, "toolStripMenuItem61");
            this.toolStripMenuItem62.Name = "toolStripMenuItem62";
            resources.ApplyResources(this.toolStripMenuItem62, "toolStripMenuItem62");
            this.gridAdOptionTelNoContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionTelNoContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridAdOptionTelNoContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionTelNoContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionTelNoContextMenuStrip, "gridAdOptionTelNoContextMenuStrip");
            resources.ApplyResources(this.miniToolStrip, "miniToolStrip");
            this.miniToolStrip.Name = "miniToolStrip";
            this.toolStripComboBox2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox2.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox2.Items"),
            resources.GetString("toolStripComboBox2.Items1"),
            resources.GetString("toolStripComboBox2.Items2"),
            resources.GetString("toolStripComboBox2.Items3"),
            resources.GetString("toolStripComboBox2.Items4"),
            resources.GetString("toolStripComboBox2.Items5"),
            resources.GetString("toolStripComboBox2.Items6"),
            resources.GetString("toolStripComboBox2.Items7"),
            resources.GetString("toolStripComboBox2.Items8"),
            resources.GetString("toolStripComboBox2.Items9"),
            resources.GetString("toolStripComboBox2.Items10")});
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            resources.ApplyResources(this.toolStripComboBox2, "toolStripComboBox2");
            this.toolStripMenuItem97.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator46,
            this.toolStripMenuItem98,
            this.toolStripMenuItem101,
            this.toolStripMenuItem102});
            this.toolStripMenuItem97.Name = "toolStripMenuItem97";
            resources.ApplyResources(this.toolStripMenuItem97, "toolStripMenuItem97");
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            resources.ApplyResources(this.toolStripSeparator46, "toolStripSeparator46");
            this.toolStripMenuItem98.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem99,
            this.toolStripMenuItem100});
            this.toolStripMenuItem98.Name = "toolStripMenuItem98";
            resources.ApplyResources(this.toolStripMenuItem98, "toolStripMenuItem98");
            this.toolStripMenuItem99.Name = "toolStripMenuItem99";
            resources.ApplyResources(this.toolStripMenuItem99, "toolStripMenuItem99");
            this.toolStripMenuItem100.Name = "toolStripMenuItem100";
            resources.ApplyResources(this.toolStripMenuItem100, "toolStripMenuItem100");
            this.toolStripMenuItem101.Name = "toolStripMenuItem101";
            resources.ApplyResources(this.toolStripMenuItem101, "toolStripMenuItem101");
            this.toolStripMenuItem102.Name = "toolStripMenuItem102";
            resources.ApplyResources(this.toolStripMenuItem102, "toolStripMenuItem102");
            resources.ApplyResources(this.menuStrip3, "menuStrip3");
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox2,
            this.toolStripMenuItem97});
            this.menuStrip3.Name = "menuStrip3";
            this.gridTargetDeviceContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridTargetDeviceContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridTargetDeviceContextMenuStrip.ShowCheckMargin = true;
            this.gridTargetDeviceContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridTargetDeviceContextMenuStrip, "gridTargetDeviceContextMenuStrip");
            this.gridTargetGeoContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridTargetGeoContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridTargetGeoContextMenuStrip.ShowCheckMargin = true;
            this.gridTargetGeoContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridTargetGeoContextMenuStrip, "gridTargetGeoContextMenuStrip");
            this.gridTargetDayOfWeekAndTimeZoneContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridTargetDayOfWeekAndTimeZoneContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridTargetDayOfWeekAndTimeZoneContextMenuStrip.ShowCheckMargin = true;
            this.gridTargetDayOfWeekAndTimeZoneContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridTargetDayOfWeekAndTimeZoneContextMenuStrip, "gridTargetDayOfWeekAndTimeZoneContextMenuStrip");
            this.gridTargetDistributionNetworkContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridTargetDistributionNetworkContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridTargetDistributionNetworkContextMenuStrip.ShowCheckMargin = true;
            this.gridTargetDistributionNetworkContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridTargetDistributionNetworkContextMenuStrip, "gridTargetDistributionNetworkContextMenuStrip");
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.imgSearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "020_虫眼鏡・検索_灰3.png");
            this.imgSearch.Images.SetKeyName(1, "wht_hide.gif");
            this.gridRetargetingRelationContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridRetargetingRelationContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridRetargetingRelationContextMenuStrip.ShowCheckMargin = true;
            this.gridRetargetingRelationContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridRetargetingRelationContextMenuStrip, "gridRetargetingRelationContextMenuStrip");
            this.gridRetargetingListContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridRetargetingListContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridRetargetingListContextMenuStrip.ShowCheckMargin = true;
            this.gridRetargetingListContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridRetargetingListContextMenuStrip, "gridRetargetingListContextMenuStrip");
            this.gridDynamicAdsContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridDynamicAdsContextMenuStrip.Name = "gridAdOptionContextMenuStrip";
            this.gridDynamicAdsContextMenuStrip.ShowCheckMargin = true;
            this.gridDynamicAdsContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridDynamicAdsContextMenuStrip, "gridDynamicAdsContextMenuStrip");
            resources.ApplyResources(ucRetargetingListLogicalEdit1, "ucRetargetingListLogicalEdit1");
            this.ucRetargetingListLogicalEdit1.BackColor = System.Drawing.SystemColors.Window;
            this.ucRetargetingListLogicalEdit1.IsAddRuleOK = false;
            this.ucRetargetingListLogicalEdit1.IsChildUpdate = false;
            this.ucRetargetingListLogicalEdit1.LogicalGroupList = null;
            this.ucRetargetingListLogicalEdit1.MainTabDataModel = null;
            this.ucRetargetingListLogicalEdit1.Name = "ucRetargetingListLogicalEdit1";
            this.gridDynamicAdsListContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridDynamicAdsListContextMenuStrip.Name = "gridAdOptionContextMenuStrip";
            this.gridDynamicAdsListContextMenuStrip.ShowCheckMargin = true;
            this.gridDynamicAdsListContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridDynamicAdsListContextMenuStrip, "gridDynamicAdsListContextMenuStrip");
            this.gridBiddingStrategyContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridBiddingStrategyContextMenuStrip.Name = "gridAdOptionContextMenuStrip";
            this.gridBiddingStrategyContextMenuStrip.ShowCheckMargin = true;
            this.gridBiddingStrategyContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridBiddingStrategyContextMenuStrip, "gridBiddingStrategyContextMenuStrip");
            this.gridAccountSharedContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAccountSharedContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridAccountSharedContextMenuStrip.ShowCheckMargin = true;
            this.gridAccountSharedContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAccountSharedContextMenuStrip, "gridAccountSharedContextMenuStrip");
            this.gridSharedCriterionContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridSharedCriterionContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridSharedCriterionContextMenuStrip.ShowCheckMargin = true;
            this.gridSharedCriterionContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridSharedCriterionContextMenuStrip, "gridSharedCriterionContextMenuStrip");
            this.gridCampaignSharedSetContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridCampaignSharedSetContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridCampaignSharedSetContextMenuStrip.ShowCheckMargin = true;
            this.gridCampaignSharedSetContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridCampaignSharedSetContextMenuStrip, "gridCampaignSharedSetContextMenuStrip");
            this.gridAdOptionCalloutTextContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionCalloutTextContextMenuStrip.Name = "gridAdGroupContextMenuStrip";
            this.gridAdOptionCalloutTextContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionCalloutTextContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionCalloutTextContextMenuStrip, "gridAdOptionCalloutTextContextMenuStrip");
            this.gridAdOptionCalloutTextRelationContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionCalloutTextRelationContextMenuStrip.Name = "gridAdGroupContextMenuStrip";
            this.gridAdOptionCalloutTextRelationContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionCalloutTextRelationContextMenuStrip.ShowImageMargin = false;
        }
    }
}
