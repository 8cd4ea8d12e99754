using CampaignEditor.UI.Controls;
using C1.Win.C1FlexGrid;
using Dapper;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.VisualBasic;
using Serilog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Input;
using Action = System.Action;
using Convert = System.Convert;
using FileInfo = System.IO.FileInfo;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Row = C1.Win.C1FlexGrid.Row;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// SS03_1フォームクラス
    /// </summary>
    public partial class SS03_1 : BaseForm
    {
        #region コンポーネント設計作成コード(初期化処理)

        //======================================
        //コンポーネント設計作成コード(初期化処理)
        //======================================

        /// <summary>
        /// コンポーネント設計作成コード
        /// </summary>
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SS03_1));
            // 
            // gridAdOptionCalloutTextRelationContextMenuStrip
            // 
            resources.ApplyResources(this.gridAdOptionCalloutTextRelationContextMenuStrip, "gridAdOptionCalloutTextRelationContextMenuStrip");
            // 
            // gridRetargetingListSharedContextMenuStrip
            // 
            this.gridRetargetingListSharedContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridRetargetingListSharedContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridRetargetingListSharedContextMenuStrip.ShowCheckMargin = true;
            this.gridRetargetingListSharedContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridRetargetingListSharedContextMenuStrip, "gridRetargetingListSharedContextMenuStrip");
            // 
            // gridAdOptionStructuredSnippetContextMenuStrip
            // 
            this.gridAdOptionStructuredSnippetContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionStructuredSnippetContextMenuStrip.Name = "gridAdGroupContextMenuStrip";
            this.gridAdOptionStructuredSnippetContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionStructuredSnippetContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionStructuredSnippetContextMenuStrip, "gridAdOptionStructuredSnippetContextMenuStrip");
            // 
            // gridAdOptionStructuredSnippetRelationContextMenuStrip
            // 
            this.gridAdOptionStructuredSnippetRelationContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridAdOptionStructuredSnippetRelationContextMenuStrip.Name = "gridAdGroupContextMenuStrip";
            this.gridAdOptionStructuredSnippetRelationContextMenuStrip.ShowCheckMargin = true;
            this.gridAdOptionStructuredSnippetRelationContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridAdOptionStructuredSnippetRelationContextMenuStrip, "gridAdOptionStructuredSnippetRelationContextMenuStrip");
            // 
            // gridPageFeedContextMenuStrip
            // 
            this.gridPageFeedContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridPageFeedContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridPageFeedContextMenuStrip.ShowCheckMargin = true;
            this.gridPageFeedContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridPageFeedContextMenuStrip, "gridPageFeedContextMenuStrip");
            // 
            // gridPageFeedAssociationsContextMenuStrip
            // 
            this.gridPageFeedAssociationsContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridPageFeedAssociationsContextMenuStrip.Name = "gridCampaignAdOptionContextMenuStrip";
            this.gridPageFeedAssociationsContextMenuStrip.ShowCheckMargin = true;
            this.gridPageFeedAssociationsContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridPageFeedAssociationsContextMenuStrip, "gridPageFeedAssociationsContextMenuStrip");
            // 
            // gridLabelContextMenuStrip
            // 
            this.gridLabelContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.gridLabelContextMenuStrip.Name = "gridAdOptionContextMenuStrip";
            this.gridLabelContextMenuStrip.ShowCheckMargin = true;
            this.gridLabelContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.gridLabelContextMenuStrip, "gridLabelContextMenuStrip");
            // 
            // SS03_1
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.ucBtmEntitySetting);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SS03_1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SS03_1_FormClosing);
            this.Load += new System.EventHandler(this.SS03_1_Load);
            this.Shown += new System.EventHandler(this.SS03_1_Shown);
            this.mainContextMenuStrip.ResumeLayout(false);
            this.gridContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtomAreaC1CommandDock)).EndInit();
            this.ButtomAreaC1CommandDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockingTabForEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomDockingTab)).EndInit();
            this.BottomDockingTab.ResumeLayout(false);
            this.tabErrorInformation.ResumeLayout(false);
            this.tabErrorInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorTree)).EndInit();
            this.tsErrorInfo.ResumeLayout(false);
            this.tsErrorInfo.PerformLayout();
            this.tabDisapprovalReason.ResumeLayout(false);
            this.tabDisapprovalReason.PerformLayout();
            this.tsDisapprovalReason.ResumeLayout(false);
            this.tsDisapprovalReason.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disapprovalReasonTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDockingTab)).EndInit();
            this.MainDockingTab.ResumeLayout(false);
            this.tabCriterionAndNegative.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockKeyWord)).EndInit();
            this.c1CommandDockKeyWord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabKeyword)).EndInit();
            this.c1DockingTabKeyword.ResumeLayout(false);
            this.tabCriterion.ResumeLayout(false);
            this.tabCriterion.PerformLayout();
            this.tsCriterion.ResumeLayout(false);
            this.tsCriterion.PerformLayout();
            this.tabNegative.ResumeLayout(false);
            this.tabNegative.PerformLayout();
            this.tsNegative.ResumeLayout(false);
            this.tsNegative.PerformLayout();
            this.tabCampaignSharedSet.ResumeLayout(false);
            this.tabCampaignSharedSet.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.tabAd.ResumeLayout(false);
            this.tabAd.PerformLayout();
            this.tsAd.ResumeLayout(false);
            this.tsAd.PerformLayout();
            this.tabAdGroupAndAdOption.ResumeLayout(false);
            this.tabAdGroupAndAdOption.PerformLayout();
            this.tsAdGroup.ResumeLayout(false);
            this.tsAdGroup.PerformLayout();
            this.tabTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockTarget)).EndInit();
            this.c1CommandDockTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabTarget)).EndInit();
            this.c1DockingTabTarget.ResumeLayout(false);
            this.tabTargetGeo.ResumeLayout(false);
            this.tabTargetGeo.PerformLayout();
            this.tsGeo.ResumeLayout(false);
            this.tsGeo.PerformLayout();
            this.tabTargetDateTime.ResumeLayout(false);
            this.tabTargetDateTime.PerformLayout();
            this.tsDateTime.ResumeLayout(false);
            this.tsDateTime.PerformLayout();
            this.tabRetargetingRelation.ResumeLayout(false);
            this.tabRetargetingRelation.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tabPageFeedAssociations.ResumeLayout(false);
            this.tabPageFeedAssociations.PerformLayout();
            this.toolStrip11_pagefeed.ResumeLayout(false);
            this.toolStrip11_pagefeed.PerformLayout();
            this.tabAdOptionRelation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdOptionRelation)).EndInit();
            this.c1CommandDockAdOptionRelation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabAdOptionRel)).EndInit();
            this.c1DockingTabAdOptionRel.ResumeLayout(false);
            this.tabAdOptionRelQuickLink.ResumeLayout(false);
            this.tabAdOptionRelQuickLink.PerformLayout();
            this.tsAdOptionRelQuickLink.ResumeLayout(false);
            this.tsAdOptionRelQuickLink.PerformLayout();
            this.tabAdOptionRelTelNo.ResumeLayout(false);
            this.tabAdOptionRelTelNo.PerformLayout();
            this.tsAdOptionRelTelNo.ResumeLayout(false);
            this.tsAdOptionRelTelNo.PerformLayout();
            this.tabAdOptionRelCalloutText.ResumeLayout(false);
            this.tabAdOptionRelCalloutText.PerformLayout();
            this.tsAdOptionRelCalloutText.ResumeLayout(false);
            this.tsAdOptionRelCalloutText.PerformLayout();
            this.tabAdOptionRelStructuredSnippet.ResumeLayout(false);
            this.tabAdOptionRelStructuredSnippet.PerformLayout();
            this.tsAdOptionRelStructuredSnippet.ResumeLayout(false);
            this.tsAdOptionRelStructuredSnippet.PerformLayout();
            this.tabCampaign_Target_AdOption.ResumeLayout(false);
            this.tabCampaign_Target_AdOption.PerformLayout();
            this.tsCampaign.ResumeLayout(false);
            this.tsCampaign.PerformLayout();
            this.tabAdOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdOption)).EndInit();
            this.c1CommandDockAdOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabAdOption)).EndInit();
            this.c1DockingTabAdOption.ResumeLayout(false);
            this.tabAdOptionQuickLink.ResumeLayout(false);
            this.tabAdOptionQuickLink.PerformLayout();
            this.tsAdOptionQuickLink.ResumeLayout(false);
            this.tsAdOptionQuickLink.PerformLayout();
            this.tabAdOptionTelNo.ResumeLayout(false);
            this.tabAdOptionTelNo.PerformLayout();
            this.tsAdOptionTelNo.ResumeLayout(false);
            this.tsAdOptionTelNo.PerformLayout();
            this.tabAdOptionCalloutText.ResumeLayout(false);
            this.tabAdOptionCalloutText.PerformLayout();
            this.tsAdOptionCalloutText.ResumeLayout(false);
            this.tsAdOptionCalloutText.PerformLayout();
            this.tabAdOptionStructuredSnippet.ResumeLayout(false);
            this.tabAdOptionStructuredSnippet.PerformLayout();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            this.tabRetargetingList.ResumeLayout(false);
            this.tabRetargetingList.PerformLayout();
            this.pnlWorning.ResumeLayout(false);
            this.pnlWorning.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabRetargetingListShared.ResumeLayout(false);
            this.tabRetargetingListShared.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.tabBiddingStrategy.ResumeLayout(false);
            this.tabBiddingStrategy.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tabAccountShared.ResumeLayout(false);
            this.tabAccountShared.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabSharedCriterion.ResumeLayout(false);
            this.tabSharedCriterion.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.tabDynamicAds.ResumeLayout(false);
            this.tabDynamicAds.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPageFeed.ResumeLayout(false);
            this.tabPageFeed.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.tabLabel.ResumeLayout(false);
            this.tabLabel.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockAdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDockCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandDock1)).EndInit();
            this.c1CommandDock1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftDockingTab)).EndInit();
            this.LeftDockingTab.ResumeLayout(false);
            this.tabAccountTree.ResumeLayout(false);
            this.tblTreePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.feedFolderTree)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftAreaC1CommandDock)).EndInit();
            this.LeftAreaC1CommandDock.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.NamePanel.ResumeLayout(false);
            this.NamePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoImage)).EndInit();
            this.accountPanel.ResumeLayout(false);
            this.accountPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
