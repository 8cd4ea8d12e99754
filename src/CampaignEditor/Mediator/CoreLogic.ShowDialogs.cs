/*
 * Opens the editor's modal dialogs for adding campaigns, ad groups, ads, keywords and negatives,
 * for bulk edit, search history, target adding and upload, and sends edited campaign rows to the
 * data proxy. Each add method first offers ShowEntryView. If that returns false, it clears
 * dbEditFlg and shows the legacy form, which is given this CoreLogic. It reads insertedIdList only
 * when dbEditFlg is true after the form closes. The new ids then go into the matching cache list,
 * and the tree and grid are refreshed. Campaign edits are saved first, and then an asynchronous
 * error check runs over the invalid targets the save returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.Mediator
{
  internal partial class CoreLogic
  {
    /// <summary>
    /// 保持しているすべてのキャッシュリストを破棄します。
    /// </summary>
    private void DisposeAllCacheList()
    {
      // Each cache list is checked on its own, so any list that was never created is skipped and
      // the remaining lists are still disposed.
      if (campaignCacheList != null)
        campaignCacheList.Dispose();
      if (adGroupCacheList != null)
        adGroupCacheList.Dispose();
      if (adGroupCriterionCacheList != null)
        adGroupCriterionCacheList.Dispose();
      if (adGroupAdCacheList != null)
        adGroupAdCacheList.Dispose();
      if (campaignCriterionCacheList != null)
        campaignCriterionCacheList.Dispose();
      if (campaignTargetLocationCacheList != null)
        campaignTargetLocationCacheList.Dispose();
      if (campaignTargetScheduleCacheList != null)
        campaignTargetScheduleCacheList.Dispose();
      if (quickLinkCacheList != null)
        quickLinkCacheList.Dispose();
      if (callExtensionCacheList != null)
        callExtensionCacheList.Dispose();
      if (calloutTextCacheList != null)
        calloutTextCacheList.Dispose();
      if (structuredSnippetCacheList != null)
        structuredSnippetCacheList.Dispose();
      if (feedItemRelationQuickLinkCacheList != null)
        feedItemRelationQuickLinkCacheList.Dispose();
      if (feedItemRelationCallExtensionCacheList != null)
        feedItemRelationCallExtensionCacheList.Dispose();
      if (feedItemRelationCalloutTextCacheList != null)
        feedItemRelationCalloutTextCacheList.Dispose();
      if (feedItemRelationStructuredSnippetCacheList != null)
        feedItemRelationStructuredSnippetCacheList.Dispose();
      if (retargetingRelationCacheList != null)
        retargetingRelationCacheList.Dispose();
      if (retargetingListCacheList != null)
        retargetingListCacheList.Dispose();
      if (dynamicAdsCacheList != null)
        dynamicAdsCacheList.Dispose();
      if (dynamicAdsListCacheList != null)
        dynamicAdsListCacheList.Dispose();
      if (biddingStrategyCacheList != null)
        biddingStrategyCacheList.Dispose();
      if (accountSharedCacheList != null)
        accountSharedCacheList.Dispose();
      if (campaignSharedSetCacheList != null)
        campaignSharedSetCacheList.Dispose();
      if (sharedCriterionCacheList != null)
        sharedCriterionCacheList.Dispose();
      if (retargetingListSharedCacheList != null)
        retargetingListSharedCacheList.Dispose();
      if (pageFeedCacheList != null)
        pageFeedCacheList.Dispose();
      if (pageFeedRelationCacheList != null)
        pageFeedRelationCacheList.Dispose();
      if (labelCacheList != null)
        labelCacheList.Dispose();
    }

    /// <summary>
    /// An existing ss02_1 form is reused, or a new one is created. The field is set to null after
    /// ShowDialog, so the next call builds a fresh form. ss02_2 is shown modelessly, with IsFirst
    /// false, only when the dialog returns OK.
    /// </summary>
    internal void ShowSS02LynksDownloadUnderSelectedAccount()
    {
      if (ss02_1 == null)
        ss02_1 = new CampaignEditor.SSForm.LynksDownload.SS02_1(this);
      DialogResult dialogResult = ss02_1.ShowDialog();
      ss02_1 = null;
      if (dialogResult != DialogResult.OK)
        return;
      ss02_2.IsFirst = false;
      ss02_2.Show();
    }

    /// <summary>
    /// obj chooses the campaign type passed to ShowEntryView: "App" gives MobileApp, "Das" gives
    /// Das, and "Extended" or any other value gives Standard. When ShowEntryView returns true, the
    /// method returns without opening SS07_3.
    /// </summary>
    internal void ShowSS07AdAdd(UserControl.UcAdTab_GridView ucAdTab_GridView, string obj = "Extended")
    {
      // The flag is cleared before the form opens, so a true value left by an earlier dialog
      // cannot trigger a refresh when nothing was inserted.
      this.dbEditFlg = false;
      if (ApplicationService.Editor.ShowEntryView(EntityInfo.SponsoredSearch.AdGroupAd, (object) (obj != "Extended" ? (obj != "App" ? (obj != "Das" ? Code.SponsoredSearch.CampaignType.Standard : Code.SponsoredSearch.CampaignType.Das) : Code.SponsoredSearch.CampaignType.MobileApp) : Code.SponsoredSearch.CampaignType.Standard)))
        return;
      this.ss07_3 = new SSForm.Create.SS07_3(this);
      this.ss07_3.UserInitialize(obj);
      this.ss07_3.ShowDialog();
      this.ss07_3.Dispose();
      if (!this.dbEditFlg)
        return;
      // The ids of the inserted rows are appended to the cache's IdList before ClearCache(false),
      // which keeps the new ads among the ids the ad cache holds.
      this.adGroupAdCacheList.IdList.AddRange(this.ss07_3.insertedIdList);
      this.adGroupAdCacheList.ClearCache(false);
      // The tree is redrawn with the current search text and account-status filter.
      this.DisplayAccountTree(true, this.searchTreeText, this.blSearchAccountStatus);
      (ucAdTab_GridView.gridAd.DataSource as BindingSource).ResetBindings(false);
      // With two rows or fewer there is nothing to select. Otherwise Select(Count - 2, 2) picks
      // the second-to-last row at column 2. For example, Rows.Count 5 selects row 3.
      if (ucAdTab_GridView.gridAd.Rows.Count <= 2)
        return;
      ucAdTab_GridView.gridAd.Select(ucAdTab_GridView.gridAd.Rows.Count - 2, 2);
    }

    /// <summary>
    /// Follows the same flow as ShowSS07AdAdd for keywords. ShowEntryView gets no extra argument,
    /// and the results go into adGroupCriterionCacheList and gridKeyword.
    /// </summary>
    internal void ShowSS07AdGroupCriterionAdd(UserControl.UcCriterionTab_GridView ucCriterionTab_GridView)
    {
      this.dbEditFlg = false;
      if (ApplicationService.Editor.ShowEntryView(EntityInfo.SponsoredSearch.AdGroupCriterion, null))
        return;
      this.ss07_4 = new SSForm.Create.SS07_4(this);
      this.ss07_4.UserInitialize();
      this.ss07_4.ShowDialog();
      this.ss07_4.Dispose();
      if (!this.dbEditFlg)
        return;
      this.adGroupCriterionCacheList.IdList.AddRange(this.ss07_4.insertedIdList);
      this.adGroupCriterionCacheList.ClearCache(false);
      this.DisplayAccountTree(true, this.searchTreeText, this.blSearchAccountStatus);
      (ucCriterionTab_GridView.gridKeyword.DataSource as BindingSource).ResetBindings(false);
      if (ucCriterionTab_GridView.gridKeyword.Rows.Count <= 2)
        return;
      ucCriterionTab_GridView.gridKeyword.Select(ucCriterionTab_GridView.gridKeyword.Rows.Count - 2, 2);
    }

    /// <summary>
    /// isCampaign goes to ShowEntryView as "Campaign" or "AdGroup" and also to the SS07_5
    /// constructor. Both levels store their results in campaignCriterionCacheList.
    /// </summary>
    internal void ShowSS07NegativeAdd(
      ref UserControl.UcNegativeTab_GridView ucNegativeTab_GridView,
      bool isCampaign = true)
    {
      this.dbEditFlg = false;
      if (ApplicationService.Editor.ShowEntryView(EntityInfo.SponsoredSearch.CampaignCriterion, isCampaign ? "Campaign" : "AdGroup"))
        return;
      this.ss07_5 = new SSForm.Create.SS07_5(this, isCampaign);
      this.ss07_5.UserInitialize();
      this.ss07_5.ShowDialog();
      this.ss07_5.Dispose();
      if (!this.dbEditFlg)
        return;
      this.campaignCriterionCacheList.IdList.AddRange(this.ss07_5.insertedIdList);
      this.campaignCriterionCacheList.ClearCache(false);
      this.DisplayAccountTree(true, this.searchTreeText, this.blSearchAccountStatus);
      (ucNegativeTab_GridView.gridNegativeKeyword.DataSource as BindingSource).ResetBindings(false);
      if (ucNegativeTab_GridView.gridNegativeKeyword.Rows.Count <= 2)
        return;
      ucNegativeTab_GridView.gridNegativeKeyword.Select(ucNegativeTab_GridView.gridNegativeKeyword.Rows.Count - 2, 2);
    }

    internal void ShowSS07AdGroupAdd(ref UserControl.UcAdGroupTab_GridView ucAdGroupTab_GridView)
    {
      this.dbEditFlg = false;
      if (ApplicationService.Editor.ShowEntryView(EntityInfo.SponsoredSearch.AdGroup, null))
        return;
      // The grid control is passed by ref into SS07_2, so the form gets the caller's grid before
      // ShowDialog.
      this.ss07_2 = new SSForm.Create.SS07_2(this, ref ucAdGroupTab_GridView);
      this.ss07_2.UserInitialize();
      this.ss07_2.ShowDialog();
      this.ss07_2.Dispose();
      if (!this.dbEditFlg)
        return;
      this.adGroupCacheList.IdList.AddRange(this.ss07_2.insertedIdList);
      this.adGroupCacheList.ClearCache(false);
      this.DisplayAccountTree(true, this.searchTreeText, this.blSearchAccountStatus);
      (ucAdGroupTab_GridView.gridAdGroup.DataSource as BindingSource).ResetBindings(false);
      if (ucAdGroupTab_GridView.gridAdGroup.Rows.Count <= 2)
        return;
      ucAdGroupTab_GridView.gridAdGroup.Select(ucAdGroupTab_GridView.gridAdGroup.Rows.Count - 2, 2);
    }

    /// <summary>
    /// campaignType goes both to ShowEntryView and to SS07_1. Unlike the other add methods, this
    /// one does not redraw the account tree after an insert.
    /// </summary>
    internal void ShowSS07CampaignAdd(
      ref UserControl.UcCampaignTab_GridView ucCampaignTab_GridView,
      string campaignType = "Standard")
    {
      this.dbEditFlg = false;
      if (ApplicationService.Editor.ShowEntryView(EntityInfo.SponsoredSearch.Campaign, campaignType))
        return;
      this.ss07_1 = new SSForm.Create.SS07_1(this, campaignType);
      this.ss07_1.UserInitialize();
      this.ss07_1.ShowDialog();
      this.ss07_1.Dispose();
      if (!this.dbEditFlg)
        return;
      this.campaignCacheList.IdList.AddRange(this.ss07_1.insertedIdList);
      this.campaignCacheList.ClearCache(false);
      (ucCampaignTab_GridView.gridCampaign.DataSource as BindingSource).ResetBindings(false);
      if (ucCampaignTab_GridView.gridCampaign.Rows.Count <= 2)
        return;
      ucCampaignTab_GridView.gridCampaign.Select(ucCampaignTab_GridView.gridCampaign.Rows.Count - 2, 2);
    }

    internal void ShowCollectiveEditForm_SS03_4(
      Common.ActiveGridTab.GridTabType activeGrid,
      UserControl.UcCampaignTab_GridView ucCampaignTab_GridView,
      UserControl.UcAdGroupTab_GridView ucAdGroupTab_GridView,
      UserControl.UcAdTab_GridView ucAdTab_GridView,
      UserControl.UcCriterionTab_GridView ucCriterionTab_GridView)
    {
      // dbEditFlg is cleared here but not read afterwards.
      this.dbEditFlg = false;
      // The active tab and all four grids are handed to SS03_4. The field is set to null after
      // Dispose, so no disposed form stays referenced.
      this.ss03_4 = new CampaignEditor.SSForm.Main.SS03_4(this, ref activeGrid, ref ucCampaignTab_GridView, ref ucAdGroupTab_GridView, ref ucAdTab_GridView, ref ucCriterionTab_GridView);
      this.ss03_4.ShowDialog();
      this.ss03_4.Dispose();
      this.ss03_4 = (SSForm.Main.SS03_4) null;
    }

    internal DialogResult ShowShowSearchForm_SS03_3(
      ref UserControl.UcCampaignTab_GridView ucCampaignTab_GridView,
      ref UserControl.UcAdGroupTab_GridView ucAdGroupTab_GridView,
      ref UserControl.UcAdTab_GridView ucAdTab_GridView,
      ref UserControl.UcCriterionTab_GridView ucCriterionTab_GridView,
      ref UserControl.UcNegativeTab_GridView ucNegativeTab_GridView,
      long historyId)
    {
      // closeForm runs only after ShowDialog has returned. On Cancel, historyId is kept in
      // selectedSearchHistoryId, and the caller receives the dialog result unchanged.
      this.ss03_3 = new SSForm.Main.SS03_3(this, historyId);
      DialogResult dialogResult = this.ss03_3.ShowDialog();
      // フォームを閉じる(ShowDialogが戻ってから破棄する)
      this.closeForm();
      if (dialogResult == DialogResult.Cancel)
        this.selectedSearchHistoryId = historyId;
      return dialogResult;
    }

    internal void ShowSS10TargetAdd()
    {
      C1FlexGrid selectedTargetGrid = this.ss03_1.GetSelectedTargetGrid();
      // The method does nothing when Row is 0 or when the grid lacks either the accountId or the
      // campaignId column.
      if (selectedTargetGrid.Row == 0 || selectedTargetGrid.Cols["accountId"] == null || selectedTargetGrid.Cols["campaignId"] == null)
        return;
      long accountId;
      long campaignId;
      // When no row is selected or the new-row line is selected, the ids come from the active tree
      // instead of the grid.
      if (selectedTargetGrid.RowSel == -1 || selectedTargetGrid.Rows[selectedTargetGrid.RowSel].IsNew)
      {
        SimpleComponentDTO dto;
        // If GetActiveTree yields no node, no dialog is opened.
        if (!this.GetActiveTree(out dto, false))
          return;
        accountId = dto.AccountID;
        // A missing CampaignID becomes 0. A present value is turned back into a long through its
        // text, so 123 becomes "123" and then 123.
        campaignId = dto.CampaignID.HasValue ? long.Parse(dto.CampaignID.ToString()) : 0L;
      }
      else
      {
        // An empty accountId or campaignId cell stops the method. A non-numeric cell would make
        // long.Parse throw.
        if (string.IsNullOrEmpty(selectedTargetGrid[selectedTargetGrid.RowSel, "accountId"].ToString()) || string.IsNullOrEmpty(selectedTargetGrid[selectedTargetGrid.RowSel, "campaignId"].ToString()))
          return;
        accountId = long.Parse(selectedTargetGrid[selectedTargetGrid.RowSel, "accountId"].ToString());
        campaignId = long.Parse(selectedTargetGrid[selectedTargetGrid.RowSel, "campaignId"].ToString());
      }
      this.ss10_3 = new SSForm.Option.SS10_3(this);
      // The form receives the selected tab page's name along with the resolved account and
      // campaign ids.
      this.ss10_3.UserInitialize(this.ss03_1.GetSelectedTargetTabPageName(), accountId, campaignId);
      this.ss10_3.ShowDialog();
      this.ss10_3.Dispose();
    }

    internal void ShowSS08LynksDownloadUnderSelectedAccount()
    {
      // SS08_1 opens in SelectAccount mode with ss03_1 as its owner, and the using block disposes
      // it once the dialog closes.
      using (CampaignEditor.SSForm.LynksUpload.SS08_1 ss081 = new CampaignEditor.SSForm.LynksUpload.SS08_1(this, CampaignEditor.SSForm.LynksUpload.SS08_1.UploadModes.SelectAccount))
      {
        ss081.ShowDialog(this.ss03_1);
      }
    }

    internal void CampaignEdited(
      DataRow senderRow,
      long accountId,
      ValidTaskParamDTO validTaskParam)
    {
      // Wraps the single row in a list and uses the list overload, so both paths share the same
      // save and validation.
      this.CampaignEdited(new List<DataRow>()
      {
        senderRow
      }, accountId, validTaskParam);
    }

    internal void CampaignEdited(
      List<DataRow> senderRows,
      long accountId,
      ValidTaskParamDTO validTaskParam)
    {
      // The rows are copied into a typed array of senderRows.Count elements for EditCampaignRows.
      // Array.Copy casts each DataRow, so a row that is not a CampaignViewEntitiesRow throws
      // InvalidCastException.
      GridDataSet.CampaignViewEntitiesRow[] src = new GridDataSet.CampaignViewEntitiesRow[0];
      Array.Resize<GridDataSet.CampaignViewEntitiesRow>(ref src, senderRows.Count);
      Array.Copy(senderRows.ToArray(), src, senderRows.Count);
      List<ValidTargetDTO> invalidTargetList;
      // Only Error shows message E0001. Every other result code starts validation for the
      // account's campaigns, with the invalid targets returned by the save.
      switch (this.dbConnectProxy.EditCampaignRows(ref src, out invalidTargetList))
      {
        case ResultCode.Error:
          this.Message("E0001", this.ss03_1);
          break;
        default:
          // The check runs asynchronously for the Campaign component of accountId, so this method
          // returns without waiting for validation.
          DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.Campaign, accountId, invalidTargetList, validTaskParam);
          break;
      }
    }

    internal void SetAddGridDataSetCampaign(
      DataRow senderRow,
      UserControl.UcCampaignTab_GridView ucCampaignTab_GridView,
      ValidTaskParamDTO validTaskParam)
    {
      // Wraps the single row in a list and forwards it, with the grid and validTaskParam, to the
      // list overload.
      this.SetAddGridDataSetCampaign(new List<DataRow>()
      {
        senderRow
      }, ucCampaignTab_GridView, validTaskParam);
    }
  }
}
