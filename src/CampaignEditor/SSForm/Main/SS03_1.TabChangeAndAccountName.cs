/*
 * Reacts to a change of the selected tab in the main editor form. It decides which of two trees
 * sits in front, the account & campaign tree (accountTree) or the feed & folder tree
 * (feedFolderTree), carries the selected account across when the trees swap, and switches the
 * account tree's display flag between normal and account-only. It then refills the grid of the
 * selected sub tab and refreshes the bottom panel, the validation results and the disapproval
 * grid. State that lasts across calls is kept in Editor (tree type, current account id and
 * feed-folder id), in flgAccountTree and in core's tree views. Two helpers write the selected
 * account to the tslAccount label, and another attaches a header context menu to each grid.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// Runs two independent passes under a waiting form. The tree pass looks only at
        /// tabAdOption, tabDynamicAds and the current tree type. The grid pass is an if/else-if
        /// chain over the top-level tabs and their sub tabs, and it refills at most one grid. Both
        /// passes are skipped when MainDockingTab has no selected tab, but the bottom-panel and
        /// validation refresh after them still runs. needRefreshTree is handed to
        /// RefreshValidResult unchanged.
        /// </summary>
        public void TabSelectedChanged(bool activateErrTab = false, bool needRefreshTree = true)
        {
            Log.Debug("タブ切り替え START");
            // The waiting form is opened before the try, so the finally block that closes it is
            // paired with every successful open, including when an exception escapes from a grid
            // refill.
            core.ShowWaitingForm();
            try
            {
                if (MainDockingTab.SelectedTab != null)
                {
                    // 広告オプションのタブが選択されている場合
                    if (tabAdOption.IsSelected)
                    {
                        // フィード＆フォルダ一覧を表示
                        if (tabDynamicAds.IsSelected)
                        {

                            // The swap to the feed & folder tree happens only while the account
                            // tree is the active one. If the feed & folder tree is already active,
                            // only the button swap below runs, so calling this again on the
                            // dynamic ads tab does not rebuild the tree.
                            if (Editor.GetNowTreeType() == TreeType.ACCOUNT)
                            {
                                // Declared outside the first if so the lookup after the rebuild
                                // can be skipped when the node was already found and selected
                                // before the rebuild.
                                Node node = null;
                                // AD OPTION マネージャを開いたときのアカウントID
                                long beforeSelectedAccountId = Editor.CurrentAccountId;
                                // フィード＆フォルダ一覧上のアカウント情報を保持した変数に置き換える
                                var fData = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;
                                //　アカウントツリー選択の状態が変わっていた場合フィードフォルダ一覧のアカウントツリーのハイライトを更新する
                                if (beforeSelectedAccountId != fData.AccountId)
                                {
                                    // Worked case: the account tree had account 10 selected, so
                                    // CurrentAccountId is 10, while the feed & folder tree's
                                    // current row still holds account 20. The ids differ, so
                                    // account 10 is searched for in core.coreFeedFolderTreeView
                                    // and selected there if found. When both ids are 10, no lookup
                                    // is made.
                                    node = core.FindTreeNodeById(core.coreFeedFolderTreeView.Nodes, 0, beforeSelectedAccountId);
                                    if (node != null)
                                    {
                                        // Column 0 is the column whose cells are read as
                                        // GridTreeItemDto throughout this file. The last argument,
                                        // true, asks the grid to bring the selected row into view.
                                        core.coreFeedFolderTreeView.Select(node.Row.Index, 0, true);
                                    }
                                }
                                // フィード&フォルダ一覧が前面、キャンペーン編集画面が背面
                                tblTreePanel.SetRow(feedFolderTree, 1);
                                // The two trees always trade rows 1 and 2 as a pair, and the swaps
                                // back in the other branches use the same pair in reverse, so each
                                // row holds one tree after any swap. The tree type is changed
                                // before DisplayAccountTree is called; that call is given no tree
                                // type, so any use it makes of the type sees the new value.
                                tblTreePanel.SetRow(accountTree, 2);
                                // ツリータイプ変更
                                Editor.SetNowTreeType(TreeType.FEED_FOLDER);
                                // 表示フラグは直前の値からフィード＆フォルダ一覧はFEED_FOLDER固定にして呼び出す
                                core.DisplayAccountTree(true, "", false, flgAccountTree);
                                //　アカウントツリー選択の状態が変わっていた場合フィードフォルダ一覧のアカウントを選択する
                                if (beforeSelectedAccountId != fData.AccountId)
                                {
                                    //変更前のアカウントIDでアカウントのノードを探す
                                    if (node == null)
                                    {
                                        // If the account is not in the rebuilt feed/folder tree
                                        // either, the selection is left as it is, as in the
                                        // first lookup.
                                        node = core.FindTreeNodeById(core.coreFeedFolderTreeView.Nodes, 0, beforeSelectedAccountId);
                                        // Reached only when the first lookup found nothing, so a
                                        // node already selected before the rebuild is not selected
                                        // a second time.
                                        if (node != null)
                                        {
                                            core.coreFeedFolderTreeView.Select(node.Row.Index, 0, true);
                                        }
                                    }
                                }
                            }
                            // DynamicAdsタブのフィードとフォルダボタンの入替え
                            setDynamicAdsButton();
                        }
                        // アカウント＆キャンペーン一覧を表示
                        else
                        {
                            // フィード＆フォルダ一覧上のアカウント情報を保持した変数に置き換える
                            if (Editor.GetNowTreeType() == TreeType.FEED_FOLDER)
                            {
                                // Choosing any ad option sub tab other than dynamic ads while the
                                // feed & folder tree is active swaps back. Worked case: account 20
                                // was picked in the feed & folder tree, so CurrentAccountId is 20,
                                // while accountTree's current row is account 10. The ids differ,
                                // so account 20 is searched for in core.coreCfgTreeView and
                                // selected when found.
                                var accData = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;
                                //　フィード＆フォルダ一覧時のElementをアカウントマネージャ上のツリーに反映させる
                                if (Editor.CurrentAccountId != accData.AccountId)
                                {
                                    Node node = core.FindTreeNodeById(core.coreCfgTreeView.Nodes, 0, Editor.CurrentAccountId);
                                    //選択元がアカウント同期中の場合、FeedFolderにアカウントIDが存在しないためNodeはnull
                                    if (node != null)
                                    {
                                        core.coreCfgTreeView.Select(node.Row.Index, 0, true);
                                    }
                                }
                                // アカウント＆キャンペーン一覧が前面、キャンペーンマネージャ画面が背面
                                tblTreePanel.SetRow(accountTree, 1);
                                // This reverses the swap in the dynamic ads branch: accountTree
                                // takes row 1 and feedFolderTree takes row 2, then the tree type
                                // goes back to ACCOUNT before the rebuild.
                                tblTreePanel.SetRow(feedFolderTree, 2);
                                // ツリータイプ変更
                                Editor.SetNowTreeType(TreeType.ACCOUNT);
                                // 表示フラグはアカウント＆キャンペーン一覧の直前の値を参照呼び出す
                                core.DisplayAccountTree(true, "", false, flgAccountTree);
                            }
                            // flgAccountTree is switched to account-only (AT_TYPE_ACCOUNT_ONLY), and the tree is rebuilt
                            // with the current search text and status filter. This happens only
                            // when the flag still says normal, so repeated calls do not rebuild
                            // it again.
                            if (flgAccountTree == AccountTreeDisplayType.AT_TYPE_NORMAL)
                            {
                                flgAccountTree = AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY;
                                // The rebuilds that follow a tree swap pass an empty text and
                                // false. This one passes core.searchTreeText and
                                // core.blSearchAccountStatus, so it is filtered by the stored
                                // search settings. Example: going from the campaign tab (flag
                                // normal) to the link set sub tab sets the flag to account-only
                                // and rebuilds the tree. Moving on to the call settings sub tab
                                // finds the flag already account-only and skips the rebuild.
                                core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                            }
                        }
                    }
                    // 広告オプション以外のタブへの表示切替が行われた場合
                    else
                    {
                        // Leaving ad options while the feed & folder tree is still in front, for
                        // example going straight from the dynamic ads sub tab to the campaign tab,
                        // performs the same swap back to the account tree as the ad option branch
                        // above.
                        if (Editor.GetNowTreeType() == TreeType.FEED_FOLDER)
                        {
                            // フィード＆フォルダ一覧上のアカウント情報を保持した変数に置き換える
                            var accData = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;
                            //　フィード＆フォルダ一覧時のElementをアカウントマネージャ上のツリーに反映させる
                            if (Editor.CurrentAccountId != accData.AccountId)
                            {
                                Node node = core.FindTreeNodeById(core.coreCfgTreeView.Nodes, 0, Editor.CurrentAccountId);
                                //選択元がアカウント同期中の場合、FeedFolderにアカウントIDが存在しないためNodeはnull
                                if (node != null)
                                {
                                    core.coreCfgTreeView.Select(node.Row.Index, 0, true);
                                }
                            }
                            // アカウント＆キャンペーン一覧が前面、キャンペーンマネージャ画面が背面
                            tblTreePanel.SetRow(accountTree, 1);
                            tblTreePanel.SetRow(feedFolderTree, 2);
                            // ツリータイプ変更
                            Editor.SetNowTreeType(TreeType.ACCOUNT);
                            // 表示フラグはアカウント＆キャンペーン一覧の直前の値を参照呼び出す
                            core.DisplayAccountTree(true, "", false, flgAccountTree);
                        }
                        // The reverse of the switch in the ad option branch. Outside ad options
                        // the flag goes back to normal, and the tree is rebuilt with the current
                        // search settings.
                        if (flgAccountTree == AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY)
                        {
                            flgAccountTree = AccountTreeDisplayType.AT_TYPE_NORMAL;
                            // Continuing the example: going from an ad option sub tab to the
                            // target tab finds the flag account-only, sets it to normal and
                            // rebuilds with the stored search settings. A further move to the
                            // campaign tab finds it normal and does nothing here. The dynamic ads
                            // branch reads the flag but does not change it.
                            core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                        }
                    }

                    // キャンペーンのタブ
                    if (tabCampaign_Target_AdOption.IsSelected)
                    {
                        // Each selected grid is refilled the same way from here on. BeginUpdate
                        // stops the grid from redrawing while DisplayComponentToGrid loads the
                        // rows, and clearSortStyle is called. EndUpdate sits in the finally block
                        // so the grid leaves update mode even if loading throws.
                        try
                        {
                            UcCampaignTab_GridView.FlexGrid.BeginUpdate();
                            // These grids are passed together with accountTree. The overload that
                            // takes only the grid is used for the retargeting list, shared
                            // retargeting list, both dynamic ads grids, page feed, label,
                            // retargeting relation and page feed association grids.
                            core.DisplayComponentToGrid(ref accountTree, ref UcCampaignTab_GridView);
                            UcCampaignTab_GridView.clearSortStyle();

                        }
                        finally
                        {
                            UcCampaignTab_GridView.FlexGrid.EndUpdate();
                        }
                    }
                    // 広告グループ＆広告のタブ
                    else if (tabAdGroupAndAdOption.IsSelected)
                    {
                        try
                        {
                            UcAdGroupTab_GridView.FlexGrid.BeginUpdate();
                            core.DisplayComponentToGrid(ref accountTree, ref UcAdGroupTab_GridView);
                            UcAdGroupTab_GridView.clearSortStyle();

                        }
                        finally
                        {
                            UcAdGroupTab_GridView.FlexGrid.EndUpdate();
                        }
                    }
                    // 広告のタブ
                    else if (tabAd.IsSelected)
                    {
                        try
                        {
                            UcAdTab_GridView.FlexGrid.BeginUpdate();
                            // In this branch clearSortStyle runs before DisplayComponentToGrid,
                            // the reverse of the other grids; both calls still sit inside the same
                            // update block.
                            UcAdTab_GridView.clearSortStyle();
                            core.DisplayComponentToGrid(ref accountTree, ref UcAdTab_GridView);

                        }
                        finally
                        {
                            UcAdTab_GridView.FlexGrid.EndUpdate();
                        }
                    }
                    // キーワード＆除外キーワードのタブ
                    else if (tabCriterionAndNegative.IsSelected)
                    {
                        // The keyword tab holds three sub tabs, and only the selected one of
                        // keywords, negative keywords or campaign shared sets is refilled.
                        if (tabCriterion.IsSelected)
                        {
                            try
                            {
                                UcCriterionTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref UcCriterionTab_GridView);
                                UcCriterionTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                UcCriterionTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        else if (tabNegative.IsSelected)
                        {
                            try
                            {
                                UcNegativeTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref UcNegativeTab_GridView);
                                UcNegativeTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                UcNegativeTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        else if (tabCampaignSharedSet.IsSelected)
                        {
                            try
                            {
                                ucCampaignSharedSetTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucCampaignSharedSetTab_GridView);
                                ucCampaignSharedSetTab_GridView.clearSortStyle();
                            }
                            finally
                            {
                                ucCampaignSharedSetTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                    }
                    // 広告オプションのタブ
                    else if (tabAdOption.IsSelected)
                    {
                        // リンクセットのタブ
                        if (tabAdOptionQuickLink.IsSelected)
                        {
                            // tabAdOption is tested again here, independently of the tree pass
                            // above, this time only to choose which of its sub tab grids to
                            // refill.
                            try
                            {
                                ucFeedItemLinkTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemLinkTab_GridView);
                                ucFeedItemLinkTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucFeedItemLinkTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 通話設定のタブ
                        else if (tabAdOptionTelNo.IsSelected)
                        {
                            try
                            {
                                ucFeedItemTelTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemTelTab_GridView);
                                ucFeedItemTelTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucFeedItemTelTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 拡張テキストのタブ
                        else if (tabAdOptionCalloutText.IsSelected)
                        {
                            try
                            {
                                ucFeedItemCalloutTextTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemCalloutTextTab_GridView);
                                ucFeedItemCalloutTextTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucFeedItemCalloutTextTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 構造化スニペットのタブ
                        else if (tabAdOptionStructuredSnippet.IsSelected)
                        {
                            try
                            {
                                ucFeedItemStructuredSnippetTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemStructuredSnippetTab_GridView);
                                ucFeedItemStructuredSnippetTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucFeedItemStructuredSnippetTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // リターゲティングリストのタブ
                        else if (tabRetargetingList.IsSelected)
                        {
                            // SetRetargetingListTabVisible runs before the update block and
                            // outside its try. If it throws, the grid fill is skipped and the
                            // exception still reaches the outer finally.
                            SetRetargetingListTabVisible();
                            try
                            {
                                this.ucRetargetingListTab_GridView.FlexGrid.BeginUpdate();
                                // Retargeting lists use the overload without a tree, unlike the
                                // link set, call and callout grids above.
                                core.DisplayComponentToGrid(ref ucRetargetingListTab_GridView);
                                ucRetargetingListTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                this.ucRetargetingListTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // リターゲティングリスト（共有）のタブ
                        else if (tabRetargetingListShared.IsSelected)
                        {
                            try
                            {
                                this.ucRetargetingListSharedTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref ucRetargetingListSharedTab_GridView);
                                ucRetargetingListSharedTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                this.ucRetargetingListSharedTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 動的広告のタブ
                        else if (tabDynamicAds.IsSelected)
                        {
                            //　フィード＆フォルダーが未選択の際はキャンペーンリストを表示する
                            if (Editor.CurrentFeedFolderId == 0)
                            {
                                // Editor.CurrentFeedFolderId decides which of the two dynamic ads
                                // grids is refilled. 0 fills the list grid; any other id, such as
                                // 5, fills the ads grid. Only one of the two is reloaded per call.
                                try
                                {
                                    this.ucDynamicAdsListTab_GridView.FlexGrid.BeginUpdate();
                                    core.DisplayComponentToGrid(ref ucDynamicAdsListTab_GridView);
                                    ucDynamicAdsListTab_GridView.clearSortStyle();

                                }
                                finally
                                {
                                    this.ucDynamicAdsListTab_GridView.FlexGrid.EndUpdate();
                                }
                            }
                            else
                            {
                                try
                                {
                                    this.ucDynamicAdsTab_GridView.FlexGrid.BeginUpdate();
                                    core.DisplayComponentToGrid(ref ucDynamicAdsTab_GridView);
                                    ucDynamicAdsTab_GridView.clearSortStyle();

                                }
                                finally
                                {
                                    this.ucDynamicAdsTab_GridView.FlexGrid.EndUpdate();
                                }
                            }
                        }
                        // 予算と入札単価のタブ
                        else if (tabBiddingStrategy.IsSelected)
                        {
                            try
                            {
                                // The bidding strategy, account shared and shared keyword grids
                                // take accountTree, while the page feed and label grids further
                                // down do not.
                                ucBiddingStrategyTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucBiddingStrategyTab_GridView);
                                ucBiddingStrategyTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucBiddingStrategyTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // アカウントレベル動的広告のタブ
                        else if (tabAccountShared.IsSelected)
                        {
                            try
                            {
                                ucAccountSharedTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucAccountSharedTab_GridView);
                                ucAccountSharedTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucAccountSharedTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 共有キーワードのタブ
                        else if (tabSharedCriterion.IsSelected)
                        {
                            try
                            {
                                ucSharedCriterionTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucSharedCriterionTab_GridView);
                                ucSharedCriterionTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucSharedCriterionTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // ページフィードのタブ
                        else if (tabPageFeed.IsSelected)
                        {
                            try
                            {
                                ucPageFeedTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref ucPageFeedTab_GridView);
                                ucPageFeedTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucPageFeedTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // ラベルのタブ
                        else if (tabLabel.IsSelected)
                        {
                            try
                            {
                                ucLabelTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref ucLabelTab_GridView);
                                ucLabelTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucLabelTab_GridView.FlexGrid.EndUpdate();
                            }
                        }

                    }
                    // ターゲットのタブ
                    else if (tabTarget.IsSelected)
                    {
                        // 地域のタブ
                        if (tabTargetGeo.IsSelected)
                        {
                            // Of the target sub tabs, the geo and day-of-week-and-time grids take
                            // accountTree, while the retargeting relation and page feed
                            // association grids use the grid-only overload.
                            try
                            {
                                ucTargetGeoTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucTargetGeoTab_GridView);
                                ucTargetGeoTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucTargetGeoTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        //曜日と時刻のタブ
                        else if (tabTargetDateTime.IsSelected)
                        {
                            try
                            {
                                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucTargetDayOfWeekAndTimeZoneTab_GridView);
                                ucTargetDayOfWeekAndTimeZoneTab_GridView.clearSortStyle();
                            }
                            finally
                            {
                                ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        //リターゲティングのタブ
                        else if (tabRetargetingRelation.IsSelected)
                        {
                            try
                            {
                                ucRetargetingRelationTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref ucRetargetingRelationTab_GridView);
                                ucRetargetingRelationTab_GridView.clearSortStyle();
                            }
                            finally
                            {
                                ucRetargetingRelationTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // ページフィードのタブ
                        else if (tabPageFeedAssociations.IsSelected)
                        {
                            try
                            {
                                ucPageFeedRelation_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref ucPageFeedRelation_GridView);
                                ucPageFeedRelation_GridView.clearSortStyle();
                            }
                            finally
                            {
                                ucPageFeedRelation_GridView.FlexGrid.EndUpdate();
                            }
                        }
                    }
                    // 広告オプションのタブ
                    else if (tabAdOptionRelation.IsSelected)
                    {
                        // リンクセットのタブ
                        if (tabAdOptionRelQuickLink.IsSelected)
                        {
                            try
                            {
                                // The relation sub tabs cover the same four kinds as the ad option
                                // sub tabs (link set, call, callout, structured snippet), but they
                                // refill separate grids, each passed with accountTree.
                                ucQuickLinkTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucQuickLinkTab_GridView);
                                ucQuickLinkTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucQuickLinkTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 通話設定のタブ
                        else if (tabAdOptionRelTelNo.IsSelected)
                        {
                            try
                            {
                                ucPhoneTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucPhoneTab_GridView);
                                ucPhoneTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucPhoneTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 拡張テキストのタブ
                        else if (tabAdOptionRelCalloutText.IsSelected)
                        {
                            try
                            {
                                ucCalloutTextTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucCalloutTextTab_GridView);
                                ucCalloutTextTab_GridView.clearSortStyle();

                            }
                            finally
                            {
                                ucCalloutTextTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                        // 構造化スニペットのタブ
                        else if (tabAdOptionRelStructuredSnippet.IsSelected)
                        {
                            try
                            {
                                ucStructuredSnippetTab_GridView.FlexGrid.BeginUpdate();
                                core.DisplayComponentToGrid(ref accountTree, ref ucStructuredSnippetTab_GridView);
                                ucStructuredSnippetTab_GridView.clearSortStyle();
                            }
                            finally
                            {
                                ucStructuredSnippetTab_GridView.FlexGrid.EndUpdate();
                            }
                        }
                    }
                }
                // 下部パネルの更新
                UpdateBottomPanel(true);
                // expandingList is emptied and errorViewTopRow reset to 0 before
                // RefreshValidResult runs. Anything that call reads of them therefore sees an
                // empty list and row 0, not values left from the previous tab.
                core.expandingList.Clear();
                core.errorViewTopRow = 0;
                // needRefreshTree comes straight from the caller; the first argument is fixed at
                // false in this call.
                RefreshValidResult(false, needRefreshTree);
                // エラー情報のタブを表示
                BottomDockingTab.SelectedTab = tabErrorInformation;

                // 審査落ち対応策グリッド表示　のタブ
                DispDisapprovalReasonGridView();
            }
            finally
            {
                // Exceptions are not caught in this method. They pass through this finally, which
                // closes the waiting form, and then on to the caller, which also skips the END log
                // line.
                core.CloseWaitingForm();
            }
            Log.Debug("タブ切り替え END");
        }
        /// <summary>
        /// Writes the owning account of the given accountTree row to the tslAccount label. When the
        /// feed &amp; folder tree is active, the row argument is ignored and feedFolderTree's
        /// current row is used instead. The label is left unchanged when cell 0 is not a
        /// GridTreeItemDto, or when the item is not an account, campaign or ad group.
        /// </summary>
        private void SetAccountName(int row)
        {
            if (Editor.GetNowTreeType() == TreeType.FEED_FOLDER)
            {
                SetAccountNameByFeedFolderTree(feedFolderTree.Row);
                return;
            }
            var data = accountTree.Rows[row][0] as GridTreeItemDto;
            GridTreeItemDto accountData = null;
            if (data == null)
            {
                return;
            }
            if (data.IsAccount)
            {
                accountData = data;
            }
            else if (data.IsCampaign)
            {
                // A campaign row's account is its parent and an ad group row's account is its
                // grandparent; core resolves both from the row index.
                accountData = core.GetParentGridTreeItemDto(row);
            }
            else if (data.IsAdGroup)
            {
                accountData = core.GetGrandParentGridTreeItemDto(row);
            }
            if (accountData != null)
            {
                // The label joins the delivery status text, the account Id and the account Text
                // with full-width colons. Example: status S, Id 123 and Text Shop give S：123：Shop.
                tslAccount.Text = core.IsAccountDeliveryStatus(accountData.Id) + "：" + accountData.Id + "：" + accountData.Text;
            }
        }

        /// <summary>
        /// Feed &amp; folder counterpart of SetAccountName, with the same label format. An account
        /// row is used as it is and a feed or folder row resolves to its parent account. Any other
        /// row, or a cell that is not a GridTreeItemDto, leaves tslAccount unchanged.
        /// </summary>
        private void SetAccountNameByFeedFolderTree(int row)
        {
            var data = feedFolderTree.Rows[row][0] as GridTreeItemDto;
            GridTreeItemDto accountData = null;
            if (data == null)
            {
                return;
            }
            if (data.IsAccount)
            {
                accountData = data;
            }else if (data.IsFeedFolder)
            {
                accountData = core.GetParentGridFeedFolderTreeItemDto(row);
            }
            if (accountData != null)
            {
                tslAccount.Text = core.IsAccountDeliveryStatus(accountData.Id) + "：" + accountData.Id + "：" + accountData.Text;
            }
        }

        /// <summary>
        /// Pairs each grid's header context menu strip with a view name string through
        /// SetGridHeaderContextMenu; how the name is used is decided by that method. Every strip
        /// here is distinct, so each one is set up once per call, and calling this again repeats
        /// the setup for all of them.
        /// </summary>
        public void MakeContextMenu()
        {
            // キャンペーン一覧
            SetGridHeaderContextMenu(gridCampaignContextMenuStrip, "CampaignViewEntities");

            // 広告グループ＆広告一覧
            SetGridHeaderContextMenu(gridAdGroupContextMenuStrip, "AdGroupViewEntities");

            // 広告 一覧
            SetGridHeaderContextMenu(gridAdContextMenuStrip, "AdGroupAdEntities");

            // キーワード＆除外キーワード
            SetGridHeaderContextMenu(gridKeyWordContextMenuStrip, "AdGroupViewCriterion");
            // Keywords and negative keywords get separate strips and view names, although they
            // share one top-level tab.
            SetGridHeaderContextMenu(gridNegativeKeyWordContextMenuStrip, "NegativeCriterionViewEntities");

            // 広告オプション
            SetGridHeaderContextMenu(gridAdOptionQuickLinkContextMenuStrip, "FeedItemLinkViewEntities");
            SetGridHeaderContextMenu(gridAdOptionTelNoContextMenuStrip, "FeedItemTelViewEntities");
            SetGridHeaderContextMenu(gridAdOptionCalloutTextContextMenuStrip, "FeedItemCalloutTextViewEntities");
            SetGridHeaderContextMenu(gridAdOptionStructuredSnippetContextMenuStrip, "FeedItemStructuredSnippetViewEntities");

            // ターゲット
            SetGridHeaderContextMenu(gridTargetDeviceContextMenuStrip, "TargetDeviceViewEntities");
            SetGridHeaderContextMenu(gridTargetGeoContextMenuStrip, "TargetGeoViewEntities");
            SetGridHeaderContextMenu(gridTargetDayOfWeekAndTimeZoneContextMenuStrip, "TargetDayOfWeekAndTimeZoneViewEntities");
            SetGridHeaderContextMenu(gridTargetDistributionNetworkContextMenuStrip, "TargetDistributionNetworkViewEntities");

            // 広告オプション（横持ち）
            SetGridHeaderContextMenu(gridAdOptionQuickLinkRelationContextMenuStrip, "QuickLinkTabView");
            // The relation strips use view names without the Entities suffix and are separate from
            // the ad option strips above, so the two sets of ad option grids each have their own
            // header menu.
            SetGridHeaderContextMenu(gridAdOptionTelNoRelationContextMenuStrip, "PhoneTabView");
            SetGridHeaderContextMenu(gridAdOptionCalloutTextRelationContextMenuStrip, "CalloutTextTabView");
            SetGridHeaderContextMenu(gridAdOptionStructuredSnippetRelationContextMenuStrip, "StructuredSnippetTabView");
            //リターゲティング＆動的広告
            SetGridHeaderContextMenu(gridRetargetingRelationContextMenuStrip, "RetargetingListAssociationsView");
            // The retargeting relation, retargeting list and both dynamic ads grids each get a
            // strip of their own.
            SetGridHeaderContextMenu(gridRetargetingListContextMenuStrip, "RetargetingListView");
            SetGridHeaderContextMenu(gridDynamicAdsContextMenuStrip, "DynamicAdsView");
            SetGridHeaderContextMenu(gridDynamicAdsListContextMenuStrip, "DynamicAdsListView");

            // 入札単価
            SetGridHeaderContextMenu(gridBiddingStrategyContextMenuStrip, "BiddingStrategyViewEntities");
            
            // アカウントレベル動的広告
            SetGridHeaderContextMenu(gridAccountSharedContextMenuStrip, "AccountSharedViewEntities");
            // The shared keyword, campaign shared set and shared retargeting list strips are set
            // up next to the account shared strip.
            SetGridHeaderContextMenu(gridSharedCriterionContextMenuStrip, "SharedCriterionViewEntities");
            SetGridHeaderContextMenu(gridCampaignSharedSetContextMenuStrip, "CampaignSharedSetViewEntities");
            SetGridHeaderContextMenu(gridRetargetingListSharedContextMenuStrip, "RetargetingListSharedView");

            // ページフィード
            SetGridHeaderContextMenu(gridPageFeedContextMenuStrip, "PageFeedViewEntities");
            SetGridHeaderContextMenu(gridPageFeedAssociationsContextMenuStrip, "PageFeedAssociationsView");

            // ラベル
            SetGridHeaderContextMenu(gridLabelContextMenuStrip, "LabelViewEntities");

        }
    }
}
