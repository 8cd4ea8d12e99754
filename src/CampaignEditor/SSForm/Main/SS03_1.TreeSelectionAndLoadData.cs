/*
 * Reacts to row changes in two grid trees, the account tree and the feed-folder tree, and to tab
 * switches inside the keyword, ad-option and target tab groups, reloading the grids shown for the
 * current selection. Each row-change handler updates the current account id, honours
 * core.CancelRowColChangeFlg, and then hands the row to LoadData or LoadFeedFolderData. Those
 * methods select the row, find the owning account of the node, refresh validation when that
 * account differs from the one in the status label, and reload tabs only when the row or account
 * actually changed. The tab handlers refresh validation results and call DeleteSelEvent before
 * redisplaying the chosen tab's grid and AddSelEvent after. State shared across these paths lives
 * in core (treeSelectRow, treeTopRow, searchCondition), in flgAccountTree and in Editor's current
 * tree type, which the ad-option handler flips when entering or leaving the dynamic ads tab.
 */
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using static CampaignEditor.Common.Util;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl;
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class SS03_1 : BaseForm
    {
        #region グリッドツリークリックイベント
        /// <summary>
        /// グリッドツリー（キャンペーン行）クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">イベント引数情報</param>
        private void accountTree_RowColChange(object sender, System.EventArgs e)
        {
            Log.Debug("ツリー「RowColChange」START");
            // SetCurrentAccountId runs before the cancel check, so the current account id is
            // updated even when this row change is then ignored.
            SetCurrentAccountId();

            // While core.CancelRowColChangeFlg is set, the row change is ignored completely and no
            // data is loaded.
            if (core.CancelRowColChangeFlg)
            {
                return;
            }
            else
            {
                // Skips the load when no row is selected (a negative Row) or when the tree has no
                // rows or columns yet.
                if (accountTree.Row >= 0
                && accountTree.Rows.Count > 0
                && accountTree.Cols.Count > 0)
                {
                    // 行追加ボタンと削除ボタンを見直す 対象項目 ４項目 広告グループ・広告
                    if (this.IsRemovedAdGroupNode(accountTree.Row))
                    {
                        // アカウントノード移動処理（キャンペーンノード→アカウントノード→広告グループ）
                        // セルを一度選択し直す
                        var parentIndex = core.GetParentGridTreeItemIdx(accountTree.Row);
                        // Assigning Row moves the selection to the parent row found by
                        // core.GetParentGridTreeItemIdx, which can raise this handler again for
                        // that parent row instead of loading the removed ad group.
                        accountTree.Row = parentIndex;
                        // Collapsing and then expanding the parent node leaves it expanded but
                        // makes the grid lay out its child rows again.
                        accountTree.Rows[parentIndex].Node.Collapsed = true;
                        accountTree.Rows[parentIndex].Node.Collapsed = false;
                    }
                    else
                    {
                        // Passed as: not the outline tree, show the error tab when errors exist,
                        // and do not refresh the tree.
                        LoadData(accountTree.Row, false, true, false);
                    }
                }
            }
            Log.Debug("ツリー「RowColChange」END");

        }
        /// <summary>
        /// グリッドツリー（フィードフォルダ行）クリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">イベント引数情報</param>
        private void feedFolderTree_RowColChange(object sender, System.EventArgs e)
        {
            // Same flow as the account tree handler, but without the removed-ad-group check,
            // because feed-folder rows are passed straight to LoadFeedFolderData.
            Log.Debug("ツリー「RowColChange」START");
            SetCurrentAccountId();
            if (core.CancelRowColChangeFlg)
            {
                return;
            }
            else
            {
                if (feedFolderTree.Row >= 0 && feedFolderTree.Rows.Count > 0 && feedFolderTree.Cols.Count > 0)
                {
                    // Uses the same flags as the account tree: not the outline tree, show the
                    // error tab on errors, no tree refresh.
                    LoadFeedFolderData(feedFolderTree.Row, false, true, false);
                }
            }
            Log.Debug("ツリー「RowColChange」END");

        }

        /// <summary>
        /// 削除された広告グループのノードかどうかを判定する
        /// 行追加ボタンと削除ボタンを見直す 対象項目 ４項目 広告グループ・広告
        /// </summary>
        /// <param name="row">選択行</param>
        /// <returns>
        /// true : 削除
        /// false : 削除されていない
        /// </returns>
        private bool IsRemovedAdGroupNode(int row)
        {
            // Column 0 of each tree row holds the node's GridTreeItemDto; a row without one counts
            // as not removed.
            var nodeDto = accountTree.Rows[row][0] as GridTreeItemDto;
            if (nodeDto == null)
            {
                return false;
            }

            // Only ad group nodes are checked, so account and campaign rows return false without
            // touching the database.
            if (!nodeDto.IsAdGroup)
            {
                return false;
            }

            // The parent node of an ad group is taken as its campaign; the campaign id, the ad
            // group id and the account id together form the lookup key.
            var campaignId = core.GetParentGridTreeItemDto(row).Id;
            var adGroupId = nodeDto.Id;


            try
            {
                new DBAccess.Data.DBAccess();
                // A connection to the current account's database is created and opened on every
                // call; the using blocks dispose the command and the connection on every exit,
                // including the return inside.
                using (var conn = SSDbConnection.CreateConnection(core.GetAccountId()))
                {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Counts rows in AdGroupEntities that match all three ids, with the values
                    // bound as parameters rather than put into the SQL text.
                    cmd.CommandText = @"
SELECT 
    COUNT(*) 
FROM 
    AdGroupEntities 
WHERE
    accountId = @accountId AND 
    campaignId = @campaignId AND
    adGroupId = @adGroupId";
                    cmd.Parameters.AddWithValue("@accountId", core.GetAccountId());
                    cmd.Parameters.AddWithValue("@campaignId", campaignId);
                    cmd.Parameters.AddWithValue("@adGroupId", adGroupId);

                    // 件数が0の場合、広告グループは存在しないと判定する
                    int count = Convert.ToInt32(cmd.ExecuteScalar());
                    // Example: a count of 0 returns true, so the row is treated as a removed ad
                    // group; a count of 1 returns false and the row loads normally.
                    return count == 0;
                }
                }
            }
            catch (Exception ex)
            {
                // usercontrolで使用しているロジックの場合、エラーポップアップがでないため例外処理はthrowを使用
                throw ex;
            }

        }
        #endregion

        #region その他ボタン系クリックイベント

        #region バージョンアップ対応
        #region ▼▼個別フォーム表示▼▼
        /// <summary>
        /// 個別フォーム表示（広告グループ一覧の表示）
        /// </summary>
        public void LoadData()
        {
            // Chooses the tree that matches Editor's current tree type and loads from the top row
            // of its selection (Selection.r1), taking the full, non-outline path with the default
            // flags: no error tab and a tree refresh.
            if (Editor.GetNowTreeType() == TreeType.ACCOUNT)
            {
                LoadData(accountTree.Selection.r1, false);
            }
            else
            {
                LoadFeedFolderData(feedFolderTree.Selection.r1, false);
            }

        }

        /// <summary>
        /// ツリー表示・変更を行う
        /// </summary>
        /// <param name="mouseRow">行番号</param>
        /// <param name="isOutlineTree">アウトラインツリーか</param>
        private void LoadData(int mouseRow, bool isOutlineTree, bool showErrorTabIfExistsErr = false, bool needRefreshTree = true)
        {
            // DeleteSelEvent is called before the row is selected programmatically below, and the
            // paths that finish the load call AddSelEvent afterwards.
            DeleteSelEvent();
            //キャンペーン（広告グループ）設定タブ
            MainDockingTab.BeginUpdate();
            // The try/finally makes sure MainDockingTab.EndUpdate runs on every return, including
            // the early ones, so it always balances the BeginUpdate above.
            try
            {
                SetGridAllowEditing();
                // The account label stays hidden while loading and is shown again on each path
                // that calls AddSelEvent.
                tslAccount.Visible = false;
                // Nothing is loaded for a negative row, an empty tree, or a tree whose first cell
                // is still empty.
                if (mouseRow < 0
                || accountTree.Rows.Count == 0
                || accountTree.Rows[0][0] == null)
                {
                    Log.Debug("ツリー「ノードクリック」END");
                    AddSelEvent();
                    tslAccount.Visible = true;

                    return;
                }
                // Select with show set to true selects column 0 of the row and scrolls it into
                // view, so the TopRow saved next reflects that scroll position.
                accountTree.Select(mouseRow, 0, true);
                // The saved TopRow is shared with the feed-folder tree and is restored in the
                // outline-tree branch below.
                core.treeTopRow = accountTree.TopRow;

                var nodeDto = accountTree.Rows[mouseRow][0] as GridTreeItemDto;
                if (nodeDto == null)
                {
                    return;
                }
                // ツリーノードのノードクリック時処理
                var accountId = -1L;
                // Finds the account by walking up the node: an account uses its own Id, a campaign
                // its parent's, and an ad group its grandparent's. Any other node, or a missing
                // parent, leaves the value at -1, which then compares as a different account from
                // the one in the label.
                if (nodeDto.IsAccount)
                {
                    accountId = nodeDto.Id;
                }
                else if (nodeDto.IsCampaign && nodeDto.Parent != null)
                {
                    accountId = nodeDto.Parent.Id;
                }
                else if (nodeDto.IsAdGroup && nodeDto.Parent != null && nodeDto.Parent.Parent != null)
                {
                    accountId = nodeDto.Parent.Parent.Id;
                }
                // Adjusts what is editable for the kind of node on the selected row before any tab
                // is reloaded.
                SetEditableStatusBySelectedTree(mouseRow);
                // The label text is split on the full-width colon and the part after it is read as
                // the account id currently shown; example: "A：123" gives 123, and an empty label
                // gives 0.
                var splitAccount = this.tslAccount.Text.Split('：');
                long currentAccount = 0;
                if (!string.IsNullOrEmpty(tslAccount.Text))
                {
                    currentAccount = long.Parse(splitAccount[1]);
                }
                // On an account change, the account name is set, validation results are refreshed,
                // and the visibility of the shared retargeting list tab is recomputed before any
                // tab loads.
                if (currentAccount != accountId)
                {
                    SetAccountName(mouseRow);
                    RefreshValidResult(showErrorTabIfExistsErr, true);
                    ShiftVisibilityOfTabRetargetingListShared();
                }
                // Only a normal (non-outline) selection reloads the tabs; the outline path just
                // restores the scroll position.
                if (isOutlineTree == false)
                {
                    // Picking the same row again within the same account reloads nothing; events
                    // and the label are restored before returning.
                    if (core.treeSelectRow == accountTree.Row && currentAccount == accountId)
                    {
                        AddSelEvent();
                        tslAccount.Visible = true;
                        return;
                    }
                    // Remembering the row here is what lets the next call detect a repeated
                    // selection.
                    core.treeSelectRow = accountTree.Row;
                    core.coreCfgTreeView.HighLight = HighLightEnum.Always;
                    //貼り付けた後に、ツリーノードをクリックする時、
                    //条件解除されたので、再検索しない状態が発生しています
                    core.searchCondition = SearchConditionDTO.CreateDefaultCondition();
                    // The search condition has just been reset to its default, so the selected tab
                    // loads unfiltered; both flags are passed straight through from the caller.
                    TabSelectedChanged(showErrorTabIfExistsErr, needRefreshTree);
                    SetSelectCount();
                }
                else
                {
                    // Restores the scroll position saved after Select, so the outline-tree call
                    // does not move the visible part of the tree.
                    accountTree.TopRow = core.treeTopRow;
                }
                tslAccount.Visible = true;
                AddSelEvent();
            }
            finally
            {
                // Balances MainDockingTab.BeginUpdate on every exit path.
                MainDockingTab.EndUpdate();
            }
        }
        /// <summary>
        /// ツリー表示・変更を行う
        /// </summary>
        /// <param name="mouseRow">行番号</param>
        /// <param name="isOutlineTree">アウトラインツリーか</param>
        private void LoadFeedFolderData(int mouseRow, bool isOutlineTree, bool showErrorTabIfExistsErr = false, bool needRefreshTree = true)
        {
            // Follows the same steps as LoadData for the feed-folder tree. The differences are
            // that only account and feed-folder nodes resolve to an account, that
            // setDynamicAdsButton replaces the editable-status update, that there is no shared
            // retargeting tab check, and that the finally block also calls MainGridReShow.
            DeleteSelEvent();
            //キャンペーン（広告グループ）設定タブ
            MainDockingTab.BeginUpdate();
            try
            {
                SetGridAllowEditing();
                tslAccount.Visible = false;
                if (mouseRow < 0
                || feedFolderTree.Rows.Count == 0
                || feedFolderTree.Rows[0][0] == null)
                {
                    Log.Debug("ツリー「ノードクリック」END");
                    AddSelEvent();
                    tslAccount.Visible = true;

                    return;
                }
                feedFolderTree.Select(mouseRow, 0, true);
                core.treeTopRow = feedFolderTree.TopRow;

                var nodeDto = feedFolderTree.Rows[mouseRow][0] as GridTreeItemDto;
                if (nodeDto == null)
                {
                    return;
                }
                // ツリーノードのノードクリック時処理
                var accountId = -1L;
                // An account node uses its own Id and a feed folder its parent's; any other node
                // leaves -1, so the account-change path below runs.
                if (nodeDto.IsAccount)
                {
                    accountId = nodeDto.Id;
                }
                else if (nodeDto.IsFeedFolder && nodeDto.Parent != null)
                {
                    accountId = nodeDto.Parent.Id;
                }
                // Shows or hides the dynamic ads buttons for the newly selected node before the
                // account comparison.
                setDynamicAdsButton();
                // The label is parsed the same way as in LoadData: the id after the full-width
                // colon, or 0 when the label is empty.
                var splitAccount = this.tslAccount.Text.Split('：');
                long currentAccount = 0;
                if (!string.IsNullOrEmpty(tslAccount.Text))
                {
                    currentAccount = long.Parse(splitAccount[1]);
                }
                if (currentAccount != accountId)
                {
                    SetAccountName(mouseRow);
                    RefreshValidResult(showErrorTabIfExistsErr, true);
                }
                if (isOutlineTree == false)
                {
                    // A repeated selection of the same row in the same account returns without
                    // reloading the tabs.
                    if (core.treeSelectRow == feedFolderTree.Row && currentAccount == accountId)
                    {
                        AddSelEvent();
                        tslAccount.Visible = true;
                        return;
                    }
                    core.treeSelectRow = feedFolderTree.Row;
                    // Uses the feed-folder tree view's highlight setting, whereas LoadData sets it
                    // on the account tree view.
                    core.coreFeedFolderTreeView.HighLight = HighLightEnum.Always;
                    //貼り付けた後に、ツリーノードをクリックする時、
                    //条件解除されたので、再検索しない状態が発生しています
                    core.searchCondition = SearchConditionDTO.CreateDefaultCondition();
                    TabSelectedChanged(showErrorTabIfExistsErr, needRefreshTree);
                    SetSelectCount();
                }
                else
                {
                    // core.treeTopRow is one field shared by both trees, and here it was just
                    // saved from the feed-folder tree.
                    feedFolderTree.TopRow = core.treeTopRow;
                }
                tslAccount.Visible = true;
                AddSelEvent();
            }
            finally
            {
                // MainGridReShow sits in the finally block, so it runs on early returns too,
                // before the docking tab update ends.
                MainGridReShow();
                MainDockingTab.EndUpdate();
            }
        }




        #endregion
        /// <summary>
        /// キーワードタブ内タブ切り替えイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">イベント引数情報</param>
        /// <remarks>
        /// キーワードタブ内タブ切り替えイベント
        /// タブを切り替える際にデータを読み直す
        /// かならずlodDataもしくはRefreshDataを切替時最初に実行すること
        /// </remarks>
        private void c1DockingTabKeyword_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Refreshes validation and the disapproval-reason grid, runs TabSelectedChanged with
            // the error tab and a tree refresh, and redisplays the grids for the selected tab
            // page. It then clears the sort style only on the criterion, negative or campaign
            // shared set tab.
            Log.Debug("キーワードタブ内タブ切り替え START");

            // The waiting form and the tree view update are both closed in the finally block, so
            // they end even when a step throws.
            core.ShowWaitingForm();
            core.coreCfgTreeView.BeginUpdate();
            try
            {
                //検証結果を最新化
                RefreshValidResult(showErrorTabIfExistsErr: false, needRefresh: true);

                DispDisapprovalReasonGridView();
                DeleteSelEvent();
                // Both flags are true here: show the error tab if errors exist, and refresh the
                // tree.
                TabSelectedChanged(true, true);
                // Receives the selected tab page name along with every tab grid by reference.
                core.DisplayComponentToGrid(GetSelectedTargetTabPageName(), ref accountTree, ref UcCampaignTab_GridView, ref UcAdGroupTab_GridView, ref UcAdTab_GridView, ref UcCriterionTab_GridView, ref UcNegativeTab_GridView, ref ucQuickLinkTab_GridView, ref ucPhoneTab_GridView, ref ucCalloutTextTab_GridView, ref ucFeedItemLinkTab_GridView, ref ucFeedItemTelTab_GridView, ref ucFeedItemCalloutTextTab_GridView, ref ucTargetGeoTab_GridView, ref ucTargetDayOfWeekAndTimeZoneTab_GridView, ref ucBiddingStrategyTab_GridView, ref ucAccountSharedTab_GridView, ref ucSharedCriterionTab_GridView, ref ucCampaignSharedSetTab_GridView, ref ucStructuredSnippetTab_GridView, ref ucFeedItemStructuredSnippetTab_GridView, ref ucPageFeedTab_GridView, ref ucPageFeedRelation_GridView, ref ucLabelTab_GridView);
                // ソートスタイルを解除
                if (this.tabCriterion.IsSelected)
                {
                    // Only these three tabs have their sort style cleared; other keyword tabs keep
                    // theirs.
                    this.UcCriterionTab_GridView.clearSortStyle();
                }
                else if (this.tabNegative.IsSelected)
                {
                    this.UcNegativeTab_GridView.clearSortStyle();
                }
                else if (this.tabCampaignSharedSet.IsSelected)
                {
                    this.ucCampaignSharedSetTab_GridView.clearSortStyle();
                }
                // The selection count and the bottom panel are updated after the grids are filled,
                // so they reflect the new tab's data.
                SetSelectCount();
                UpdateBottomPanel(true);
                AddSelEvent();
            }
            finally
            {
                core.coreCfgTreeView.EndUpdate();
                core.CloseWaitingForm();

            }
            Log.Debug("キーワードタブ内タブ切り替え END");
        }
        /// <summary>
        /// 広告オプションタブ内タブ切り替えイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">イベント引数情報</param>
        /// <remarks>
        /// 広告オプションタブ内タブ切り替えイベント
        /// かならずlodDataもしくはRefreshDataを切替時最初に実行すること
        /// </remarks>
        //広告、リンク系のグリッドでタブ切替が３回行われる対策
        private void c1DockingTabAdOption_SelectedTabChanged(object sender, EventArgs e)
        {
            // Unlike the other tab handlers, this one does not call TabSelectedChanged. It first
            // makes the tree type match the selected tab (the feed-folder tree for dynamic ads,
            // the account tree otherwise), and then fills only the grid of the selected tab page.
            Log.Debug("広告オプションタブ内タブ切り替え START");

            // Returns before the waiting form is shown, so this early exit leaves nothing open
            // that needs closing.
            if (this.notFocusResetCancelFlg)
            {
                return;
            }

            // The waiting form opened here is closed at the end of the method, after the finally
            // block.
            core.ShowWaitingForm();
            //検証結果を最新化
            RefreshValidResult(showErrorTabIfExistsErr: false, needRefresh: true);

            DispDisapprovalReasonGridView();
            //広告オプション画面 対策
            this.SuspendLayout();
            core.coreCfgTreeView.BeginUpdate();
            // Both tree views are held in update mode because either one may be redrawn below;
            // both are released in the finally block along with ResumeLayout.
            core.coreFeedFolderTreeView.BeginUpdate();
            try
            {
                // currGrid is replaced in each case below by the selected tab's grid and is then
                // used for the row checks.
                C1.Win.C1FlexGrid.C1FlexGrid currGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
                DeleteSelEvent();
                if (tabDynamicAds.IsSelected)
                {
                    // Entering dynamic ads from the account tree aligns the feed-folder tree with
                    // Editor.CurrentAccountId, swaps the two trees' rows in tblTreePanel, switches
                    // the tree type to FEED_FOLDER and redraws the tree.
                    if (Editor.GetNowTreeType() == TreeType.ACCOUNT)//過去動的広告そのものにアカウントデフォルトでそこから選択してきたため使用ツリーはアカウントでそ
                    {//フィード一括でそのアカウントを変更したのち後広告ルートへ行けない対策１
                        //現在動的広告のフィードフォルダのアカウント
                        Node targetNode = null;
                        long TargetAccId = Editor.CurrentAccountId;
                        // Reads the node on the feed-folder tree's current row; the
                        // account-alignment step is skipped when that row has no GridTreeItemDto.
                        GridTreeItemDto currNodeDTO = feedFolderTree.Rows[feedFolderTree.Row][0] as GridTreeItemDto;
                        if (currNodeDTO != null && TargetAccId != currNodeDTO.AccountId)
                        {
                            // Searches the feed-folder tree view's nodes from index 0 for the
                            // account id and selects the matching row when one is found.
                            targetNode = core.FindTreeNodeById(core.coreFeedFolderTreeView.Nodes, 0, TargetAccId);
                            if (targetNode != null)
                            {
                                core.coreFeedFolderTreeView.Select(targetNode.Row.Index, 0, true);
                            }
                        }

                        //ツリー切替
                        tblTreePanel.SetRow(feedFolderTree, 1);
                        // Row 1 of tblTreePanel holds the active tree and row 2 holds the other
                        // tree.
                        tblTreePanel.SetRow(accountTree, 2);
                        Editor.SetNowTreeType(TreeType.FEED_FOLDER);
                        // Redraws with an empty search text, the status flag false, and the
                        // current flgAccountTree.
                        core.DisplayAccountTree(true, "", false, flgAccountTree);

                        // The lookup is repeated only if the first one found nothing, because the
                        // account's node may only exist after DisplayAccountTree has rebuilt the
                        // tree.
                        if (currNodeDTO != null && TargetAccId != currNodeDTO.AccountId && targetNode == null)
                        {
                            targetNode = core.FindTreeNodeById(core.coreFeedFolderTreeView.Nodes, 0, TargetAccId);
                            if (targetNode != null)
                            {
                                core.coreFeedFolderTreeView.Select(targetNode.Row.Index, 0, true);
                            }
                        }
                    }




                    //動的広告の設定ボタンを表示または非表示を再設定する
                    setDynamicAdsButton();
                }
                else
                {
                    //動的広告切替中 過去に動的広告から状態変更している場合は必ずフィード一括ツリー　フィード一括からアカウント表示で落ちる
                    if (Editor.GetNowTreeType() == TreeType.FEED_FOLDER) //過去フィード系 切替先アカウント
                    {
                        // Leaving dynamic ads reads the node on the account tree's current row to
                        // compare its account with Editor.CurrentAccountId.
                        GridTreeItemDto targetNodeDTO = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;
                        //フィードではなく通常ツリーを表示
                        //アカウント切替あり
                        if (Editor.CurrentAccountId != targetNodeDTO.AccountId)
                        {
                            Node targetNode;
                            // Selects the row of the current account in the account tree when its
                            // node is found, so the tree matches the editor's account.
                            targetNode = core.FindTreeNodeById(core.coreCfgTreeView.Nodes, 0, Editor.CurrentAccountId);
                            if (targetNode != null)
                            {
                                core.coreCfgTreeView.Select(targetNode.Row.Index, 0, true);
                            }
                        }

                        //ツリー切替
                        tblTreePanel.SetRow(accountTree, 1);
                        tblTreePanel.SetRow(feedFolderTree, 2);
                        // Switching back to ACCOUNT, together with the panel row swap, undoes what
                        // the dynamic ads branch did.
                        Editor.SetNowTreeType(TreeType.ACCOUNT);
                        // Leaving dynamic ads, the tree is redrawn account-only, as TabSelectedChanged
                        // shows this tab.
                        flgAccountTree = AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY;
                        // Redraws with an empty search text and the status flag false.
                        core.DisplayAccountTree(true, "", false, flgAccountTree);
                    }
                    // When the normal display is still active, it is switched to account-only, as
                    // TabSelectedChanged shows this tab, and the tree is redrawn with the saved
                    // search text and status.
                    if (flgAccountTree == AccountTreeDisplayType.AT_TYPE_NORMAL)
                    {
                        // After the FEED_FOLDER branch has run, flgAccountTree is already
                        // account-only, so this redraw with the saved search text and status
                        // happens only when that branch was skipped.
                        flgAccountTree = AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY;
                        //広告オプションビュー対策
                        core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                    }
                }

                // Each case fills one grid, clears its sort style and takes its FlexGrid.
                // SetSelectCount is called only when a row past the first is selected, the current
                // row is not the new-row placeholder, and GetGridDispRowCount returns exactly 1.
                // Example: RowSel 3, an existing row and a count of 1 calls it, while a count of 2
                // does not. Tab names not listed fill no grid.
                switch (GetSelectedTargetTabPageName())
                {
                    case "tabAdOptionQuickLink":
                        {
                            // The account tree is passed together with the grid for the link,
                            // phone, callout, snippet, bidding strategy, account shared and shared
                            // criterion tabs. The retargeting, dynamic ads, page feed and label
                            // tabs pass only their grid.
                            core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemLinkTab_GridView);
                            //スタイルを解除
                            this.ucFeedItemLinkTab_GridView.clearSortStyle();
                            currGrid = this.ucFeedItemLinkTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucFeedItemLinkTab_GridView.gridFeedItemLink);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabAdOptionTelNo":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemTelTab_GridView);
                            //スタイルを解除
                            this.ucFeedItemTelTab_GridView.clearSortStyle();
                            currGrid = this.ucFeedItemTelTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucFeedItemTelTab_GridView.gridFeedItemTel);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabAdOptionCalloutText":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemCalloutTextTab_GridView);
                            //スタイルを解除
                            this.ucFeedItemCalloutTextTab_GridView.clearSortStyle();
                            currGrid = this.ucFeedItemCalloutTextTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabAdOptionStructuredSnippet":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemStructuredSnippetTab_GridView);
                            //スタイルを解除
                            this.ucFeedItemStructuredSnippetTab_GridView.clearSortStyle();
                            currGrid = this.ucFeedItemStructuredSnippetTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabRetargetingList":
                        {
                            // The retargeting list tab's visibility is set before its grid is
                            // filled.
                            SetRetargetingListTabVisible();
                            core.DisplayComponentToGrid(ref ucRetargetingListTab_GridView);
                            ucRetargetingListTab_GridView.clearSortStyle();
                            currGrid = ucRetargetingListTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucRetargetingListTab_GridView.gridRetargetingList);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabRetargetingListShared":
                        {
                            core.DisplayComponentToGrid(ref ucRetargetingListSharedTab_GridView);
                            ucRetargetingListSharedTab_GridView.clearSortStyle();
                            currGrid = ucRetargetingListSharedTab_GridView.FlexGrid;
                            // カーソルが有効なデータの行で移動されたとき
                            int viewCount = GetGridDispRowCount(ucRetargetingListSharedTab_GridView.gridRetargetingListShared);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabDynamicAds":
                        {
                            // A feed folder id of 0 shows the dynamic ads list grid; any other id
                            // shows the dynamic ads grid for that folder.
                            if (Editor.CurrentFeedFolderId == 0)
                            {
                                core.DisplayComponentToGrid(ref ucDynamicAdsListTab_GridView);
                                ucDynamicAdsListTab_GridView.clearSortStyle();
                                currGrid = ucDynamicAdsListTab_GridView.FlexGrid;
                                // カーソルが有効なデータの行で移動されたとき
                                int viewCount = GetGridDispRowCount(ucDynamicAdsListTab_GridView.gridDynamicAdsList);
                                if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                                {
                                    SetSelectCount();
                                }
                            }
                            else
                            {
                                core.DisplayComponentToGrid(ref ucDynamicAdsTab_GridView);
                                ucDynamicAdsTab_GridView.clearSortStyle();
                                currGrid = ucDynamicAdsTab_GridView.FlexGrid;
                                // カーソルが有効なデータの行で移動されたとき
                                int viewCount = GetGridDispRowCount(ucDynamicAdsTab_GridView.gridDynamicAds);
                                if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                                {
                                    SetSelectCount();
                                }
                            }
                            break;
                        }
                    case "tabBiddingStrategy":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucBiddingStrategyTab_GridView);
                            ucBiddingStrategyTab_GridView.clearSortStyle();
                            currGrid = ucBiddingStrategyTab_GridView.FlexGrid;
                            int viewCount = GetGridDispRowCount(ucBiddingStrategyTab_GridView.gridBiddingStrategy);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabAccountShared":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucAccountSharedTab_GridView);
                            ucAccountSharedTab_GridView.clearSortStyle();
                            currGrid = ucAccountSharedTab_GridView.FlexGrid;
                            int viewCount = GetGridDispRowCount(ucAccountSharedTab_GridView.gridAccountShared);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabSharedCriterion":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucSharedCriterionTab_GridView);
                            ucSharedCriterionTab_GridView.clearSortStyle();
                            currGrid = ucSharedCriterionTab_GridView.FlexGrid;
                            int viewCount = GetGridDispRowCount(ucSharedCriterionTab_GridView.gridSharedCriterion);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }

                    case "tabPageFeed":
                        {
                            core.DisplayComponentToGrid(ref ucPageFeedTab_GridView);
                            ucPageFeedTab_GridView.clearSortStyle();
                            currGrid = ucPageFeedTab_GridView.FlexGrid;
                            int viewCount = GetGridDispRowCount(ucPageFeedTab_GridView.gridPageFeed);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                    case "tabLabel":
                        {
                            core.DisplayComponentToGrid(ref ucLabelTab_GridView);
                            ucLabelTab_GridView.clearSortStyle();
                            currGrid = ucLabelTab_GridView.FlexGrid;
                            int viewCount = GetGridDispRowCount(ucLabelTab_GridView.gridLabel);
                            if (currGrid.RowSel > 0 && !currGrid.Rows[currGrid.Row].IsNew && viewCount == 1)
                            {
                                SetSelectCount();
                            }
                            break;
                        }
                }

                // Runs after the switch, so the bottom panel reflects whichever grid was filled,
                // or the previous state when no case matched.
                UpdateBottomPanel(true);
                // Called after the grid is filled and the bottom panel updated.
                AddSelEvent();

            }
            finally
            {
                // Balances both BeginUpdate calls even when a step in the try block throws.
                core.coreCfgTreeView.EndUpdate();
                core.coreFeedFolderTreeView.EndUpdate();
                //広告オプション画面 対策
                this.ResumeLayout();
            }
            // Closed only after the layout has resumed.
            core.CloseWaitingForm();
            Log.Debug("広告オプションタブ内タブ切り替え END");
        }

        /// <summary>
        /// ターゲットタブ内タブ切り替えイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">イベント引数情報</param>
        /// <remarks>
        /// ターゲットタブ内タブ切り替えイベント
        /// タブを切り替える際にデータを読み直す
        /// かならずlodDataもしくはRefreshDataを切替時最初に実行すること
        /// </remarks>
        private void c1DockingTabTarget_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Refreshes validation, runs TabSelectedChanged with the error tab and a tree refresh,
            // and fills the grid of the selected target tab. Unlike the keyword handler, it does
            // not show the disapproval-reason grid or call SetSelectCount.
            Log.Debug("ターゲットタブ内タブ切り替え START");

            core.ShowWaitingForm();
            core.coreCfgTreeView.BeginUpdate();
            try
            {
                //検証結果を最新化
                RefreshValidResult(showErrorTabIfExistsErr: false, needRefresh: true);

                DeleteSelEvent();
                TabSelectedChanged(true, true);
                // Geo and day-of-week/time-zone targeting take the account tree together with
                // their grid; the retargeting relation and page feed association tabs take only
                // their grid. Other tab names fill nothing.
                switch (GetSelectedTargetTabPageName())
                {
                    case "tabTargetGeo":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucTargetGeoTab_GridView);
                            ucTargetGeoTab_GridView.clearSortStyle();
                            break;
                        }
                    case "tabTargetDateTime":
                        {
                            core.DisplayComponentToGrid(ref accountTree, ref ucTargetDayOfWeekAndTimeZoneTab_GridView);
                            ucTargetDayOfWeekAndTimeZoneTab_GridView.clearSortStyle();
                            break;
                        }
                    case "tabRetargetingRelation":
                        {
                            core.DisplayComponentToGrid(ref ucRetargetingRelationTab_GridView);
                            ucRetargetingRelationTab_GridView.clearSortStyle();
                            break;
                        }
                    case "tabPageFeedAssociations":
                        {
                            core.DisplayComponentToGrid(ref ucPageFeedRelation_GridView);
                            ucPageFeedRelation_GridView.clearSortStyle();
                            break;
                        }
                }

                // In this handler AddSelEvent comes before UpdateBottomPanel, the reverse of the
                // order in the ad-option handler.
                AddSelEvent();

                UpdateBottomPanel(true);

            }
            finally
            {
                // The tree update and the waiting form are closed here even when a step throws.
                core.coreCfgTreeView.EndUpdate();
                core.CloseWaitingForm();

            }
            Log.Debug("ターゲットタブ内タブ切り替え END");
        }
        #endregion
        #endregion
    }
}
