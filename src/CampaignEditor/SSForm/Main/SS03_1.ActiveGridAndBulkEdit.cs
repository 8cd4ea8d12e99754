/*
 * Routes editing work on the main form to the grid of whichever tab is selected, and applies
 * bulk-edit panel changes to the right component grid. `IsNewLineEditGridMain` and `ActiveGrid`
 * both walk the nested tab controls to find the current grid. `IsNewLineEditGridMain` either moves
 * focus to that grid or checks whether an unsaved new row is being typed. `UpdateBottomPanelValue`
 * reads the component type and dispatches to a per-component bulk update, inside a shared paste
 * flag and a waiting form. The other members toggle menus, filter grids by an error-tree entry,
 * open the glossary page and push a status value down the account tree.
 */
using System;
using System.Linq;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using CampaignEditor.UI.Common;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1
    {
        #region 新規ライン編集中かチェック
        /// <summary>
        /// 右ふりのメインタブの選択されているグリッドで新規ライン編集中かチェック
        /// </summary>
        /// <returns></returns>
        private bool IsNewLineEditGridMain(bool isNewLineEntry = false)
        {
            // Stays false unless a branch below asks the grid; any tab combination not matched
            // here, and any branch that only moves focus, returns false.
            bool isNewLineEdit = false;

            // 選択タブがキャンペーンタブ
            if (this.tabCampaign_Target_AdOption.IsSelected)
            {
                // With isNewLineEntry set, each branch only gives keyboard focus to its tab's grid
                // and returns false, without inspecting the grid. The caller then gets "not
                // editing" even if a new row exists.
                if (isNewLineEntry)
                {
                    this.UcCampaignTab_GridView.gridCampaign.Select();
                    return isNewLineEdit;
                }
                else
                {
                    // Each non-entry branch passes the grid plus the name of the column that holds
                    // the server ID for that component. A row counts as new when that column is
                    // still empty.
                    isNewLineEdit = this.IsNewLineEditGrid(this.UcCampaignTab_GridView.gridCampaign, "campaignId");
                }
            }

            // 選択タブが広告グループタブ
            else if (this.tabAdGroupAndAdOption.IsSelected)
            {
                if (isNewLineEntry)
                {
                    this.UcAdGroupTab_GridView.gridAdGroup.Select();
                    return isNewLineEdit;
                }
                else
                {
                    isNewLineEdit = this.IsNewLineEditGrid(this.UcAdGroupTab_GridView.gridAdGroup, "adGroupId");
                }
            }

            // 選択タブが広告タブ
            else if (this.tabAd.IsSelected)
            {
                if (isNewLineEntry)
                {
                    this.UcAdTab_GridView.gridAd.Select();
                    return isNewLineEdit;
                }
                else
                {
                    isNewLineEdit = this.IsNewLineEditGrid(this.UcAdTab_GridView.gridAd, "adId");
                }
            }

            // 選択タブがキーワードタブ
            else if (this.tabCriterionAndNegative.IsSelected)
            {
                if (this.tabCriterion.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.UcCriterionTab_GridView.gridKeyword.Select();
                        return isNewLineEdit;
                    }
                    else
                    {
                        isNewLineEdit = this.IsNewLineEditGrid(this.UcCriterionTab_GridView.gridKeyword, "criterionId");
                    }
                }

                // 選択タブが除外キーワードタブ
                else if (this.tabNegative.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.UcNegativeTab_GridView.gridNegativeKeyword.Select();
                        return isNewLineEdit;
                    }
                    else
                    {
                        isNewLineEdit = this.IsNewLineEditGrid(this.UcNegativeTab_GridView.gridNegativeKeyword, "criterionId");
                    }
                }

                // 選択タブがキャンペーン共有セットタブ
                else if (this.tabCampaignSharedSet.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.Select();
                        return isNewLineEdit;
                    }
                    else
                    {
                        // The shared-set grid is checked through its "criterionId" column, the
                        // same column name the keyword grids use, so the new-row rule is identical
                        // for all three keyword sub-tabs.
                        isNewLineEdit = this.IsNewLineEditGrid(this.ucCampaignSharedSetTab_GridView.gridCampaignSharedSet, "criterionId");
                    }
                }
            }

            // 選択タブが広告表示オプション
            else if (this.tabAdOption.IsSelected)
            {
                // 選択タブがクイックリンクタブ
                if (this.tabAdOptionQuickLink.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucFeedItemLinkTab_GridView.gridFeedItemLink.Select();
                        return isNewLineEdit;
                    }
                    else
                    {
                        isNewLineEdit = this.IsNewLineEditGrid(this.ucFeedItemLinkTab_GridView.gridFeedItemLink, "feedItemId");
                    }
                }

                // 選択タブが電話番号タブ
                else if (this.tabAdOptionTelNo.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucFeedItemTelTab_GridView.gridFeedItemTel.Select();
                        return isNewLineEdit;
                    }
                    else
                    {
                        isNewLineEdit = this.IsNewLineEditGrid(this.ucFeedItemTelTab_GridView.gridFeedItemTel, "feedItemId");
                    }
                }
                // 選択タブが補足情報
                else if (this.tabAdOptionCalloutText.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText, "feedItemId");
                }
                // 選択タブが商品・サービスの一覧
                else if (this.tabAdOptionStructuredSnippet.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet, "feedItemId");
                }
                // 選択タブがリストタブ
                else if (this.tabRetargetingList.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucRetargetingListTab_GridView.gridRetargetingList.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucRetargetingListTab_GridView.gridRetargetingList, "targetListId");
                }
                // 選択タブリストのベースタブ
                else if (this.tabRetargetingListShared.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucRetargetingListSharedTab_GridView.gridRetargetingListShared.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucRetargetingListSharedTab_GridView.gridRetargetingListShared, "targetListId");
                }
                // 選択タブ入札戦略タブ
                else if (this.tabBiddingStrategy.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucBiddingStrategyTab_GridView.gridBiddingStrategy.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucBiddingStrategyTab_GridView.gridBiddingStrategy, "biddingStrategyId");
                }
                // 選択タブ共有ライブラリタブ
                else if (this.tabAccountShared.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucAccountSharedTab_GridView.gridAccountShared.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucAccountSharedTab_GridView.gridAccountShared, "sharedListId");
                }
                // 選択タブ配置対象のキーワードタブ
                else if (this.tabSharedCriterion.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucSharedCriterionTab_GridView.gridSharedCriterion.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucSharedCriterionTab_GridView.gridSharedCriterion, "criterionId");
                }
                // 選択タブ動的広告の設定タブ
                else if (this.tabPageFeed.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        // The dynamic-ad settings and label tabs reach their grid through
                        // Editor.ActiveGrid rather than a named field. The check is only correct
                        // while that property points at the grid of the selected sub-tab.
                        Editor.ActiveGrid.FlexGrid.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = IsNewLineEditGrid(Editor.ActiveGrid.FlexGrid, "pageFeedId");
                }
                // 選択タブ動的広告のラベルタブ
                else if (this.tabLabel.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        Editor.ActiveGrid.FlexGrid.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = IsNewLineEditGrid(Editor.ActiveGrid.FlexGrid, "labelId");
                }
            }

            // 選択タブが広告表示オプション関連付けタブ
            else if (this.tabAdOptionRelation.IsSelected)
            {
                // 選択タブがクイックリンク関連付けタブ
                if (this.tabAdOptionRelQuickLink.IsSelected)
                {
                    // For the quick-link, phone and callout-text relation tabs, only the focus
                    // path exists. When isNewLineEntry is false these branches fall through and
                    // the method returns false.
                    if (isNewLineEntry)
                    {
                        this.ucQuickLinkTab_GridView.gridQuickLink.Select();
                        return isNewLineEdit;
                    }
                }

                // 選択タブが電話番号関連付けタブ
                else if (this.tabAdOptionRelTelNo.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucPhoneTab_GridView.gridPhone.Select();
                        return isNewLineEdit;
                    }
                }
                // 選択タブが補足情報関連付けタブ
                else if (this.tabAdOptionRelCalloutText.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucCalloutTextTab_GridView.gridCalloutText.Select();
                        return isNewLineEdit;
                    }
                }
            }

            // 選択タブがターゲットタブ
            else if (this.tabTarget.IsSelected)
            {
                // 選択タブがリスト関連付けタブ
                if (this.tabRetargetingRelation.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        this.ucRetargetingRelationTab_GridView.gridRetargetingRelation.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(this.ucRetargetingRelationTab_GridView.gridRetargetingRelation, "id");
                }
                // 選択タブが動的広告：フィード項目関連付けタブ
                else if (this.tabPageFeedAssociations.IsSelected)
                {
                    if (isNewLineEntry)
                    {
                        // 新規ライン編集可能なときはフォーカスの変更だけする
                        Editor.ActiveGrid.FlexGrid.Select();
                        return isNewLineEdit;
                    }
                    isNewLineEdit = this.IsNewLineEditGrid(Editor.ActiveGrid.FlexGrid, "id");
                }
            }

            // Example: on the Ad tab, with the cell editor open on a row whose "adId" is empty,
            // this returns true. If the editor is closed, it returns false.
            return isNewLineEdit;
        }

        /// <summary>
        /// 渡されたグリッドが新規ライン編集中かチェック
        /// </summary>
        /// <returns></returns>
        private bool IsNewLineEditGrid(C1FlexGrid fg, string idColName)
        {
            // A row is treated as new only when both conditions hold: the grid's cell editor is
            // open (Editor non-null), and the ID cell at the top row of the current selection
            // renders as an empty string. An empty ID with no open editor returns false. The cell
            // value is converted with ToString, so the cell must hold an object.
            if (fg.Editor != null && string.IsNullOrEmpty(fg[fg.Selection.r1, idColName].ToString()))
            {
                // IDが入っていなかったら新規ライン編集中とみなす
                return true;
            }
            return false;
        }
        #endregion
        #region キャンペーンエディター管理コンポーネント内の各部品の有効/無効の切替
        /// <summary>
        /// キャンペーンエディター管理コンポーネント内の各メニューの有効/無効を切り替える。
        /// 主に検索実施中の切り替えに使用する。
        /// </summary>
        /// <param name="enabled"></param>
        public void setMenuEnabled(bool enabled = true)
        {
            // Both branches touch the same set of controls, so a disable call followed by an
            // enable call leaves every menu and button in this list on.
            if (enabled)
            {
                // メインパネルを有効化
                MainPanel.Enabled = true;
                // 編集メニュー
                this.menuEdit.Enabled = true;
                // 表示メニュー
                this.menuDisplay.Enabled = true;
                // 検索メニュー
                this.menuSearch.Enabled = true;
                // CSV取込メニュー
                this.menuCommonCSV.Enabled = true;
                // 入稿メニュー
                this.btnUpload.Enabled = true;
                // 広告レポートメニュー
                if (UIConstants.WpfLoads) SetConditionEnabled(true);
                // CSV出力
                this.menuExportCSV.Enabled = true;
                // レポートの編集
                this.btnReport.Enabled = true;
                // CSV入出力
                this.btnCsvImport.Enabled = true;
                this.btnCsvExport.Enabled = true;
                this.reportToolStripMenuItem.Enabled = true;
                // ツールバー
                this.menuTool.Enabled = true;

                // _enableFlg records the last state applied here so other code can read it without
                // checking each control.
                this._enableFlg = true;
            }
            else
            {
                // メインパネルを無効化
                MainPanel.Enabled = false;
                // 編集メニュー
                this.menuEdit.Enabled = false;
                // 表示メニュー
                this.menuDisplay.Enabled = false;
                // 検索メニュー
                this.menuSearch.Enabled = false;
                // CSV取込メニュー
                this.menuCommonCSV.Enabled = false;
                // 入稿メニュー
                this.btnUpload.Enabled = false;
                // 広告レポートメニュー
                if (UIConstants.WpfLoads) SetConditionEnabled(false);
                // CSV出力
                this.menuExportCSV.Enabled = false;
                // レポートの編集
                this.btnReport.Enabled = false;
                // CSV入出力
                this.btnCsvImport.Enabled = false;
                this.btnCsvExport.Enabled = false;
                this.reportToolStripMenuItem.Enabled = false;
                // ツールバー
                this.menuTool.Enabled = false;

                this._enableFlg = false;
            }
        }
        #endregion

        #region エラー情報検索コンテキストメニュークリックイベント
        private void tsErrorInfo_Search_Click(object sender, EventArgs e)
        {
            // With an empty error tree there is no selected row to read, so the click does
            // nothing.
            if (this.errorTree.Nodes.Count() <= 0)
            {
                return;
            }

            UcBasicGrid activeGrid = this.ActiveGrid;
            if (activeGrid == null)
            {
                return;
            }
            // Reads the tree row under the tree's current row index. Column 0 of each row is
            // expected to hold the item DTO.
            Row seletedRow = this.errorTree.Rows[this.errorTree.Row];

            ErrorTreeItemDto errorInfo = seletedRow[0] as ErrorTreeItemDto;

            if (errorInfo == null)
            {
                return;
            }

            // When a component-level node is selected, the filter uses its parent entry instead.
            // Filtering therefore always works from the parent entry's text and original column
            // name.
            if (errorInfo.IsComponet)
            {
                errorInfo = seletedRow.Node.Parent.Row[0] as ErrorTreeItemDto;
            }

            // Narrows the active grid to rows that match this error text in the given source
            // column. tsErrorInfo_ClearFilter_Click removes the filter again by passing nulls.
            activeGrid.SetErrorInfoFilter(errorInfo.Text, errorInfo.OriginalColName);
        }
        #endregion
        #region アクティブグリッドタブ取得
        internal UcBasicGrid ActiveGrid
        {
            get
            {
                // Tabs are tested in this fixed order, and the first selected one wins. Leaf tabs
                // such as tabCriterion are tested directly, so their parent tab containers need no
                // separate check here.
                if (core.IsSelectedTab(this.tabCampaign_Target_AdOption))
                {
                    return this.UcCampaignTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdGroupAndAdOption))
                {
                    return this.UcAdGroupTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAd))
                {
                    return this.UcAdTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabCriterion))
                {
                    return this.UcCriterionTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabNegative))
                {
                    return this.UcNegativeTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionQuickLink))
                {
                    return this.ucFeedItemLinkTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionTelNo))
                {
                    return this.ucFeedItemTelTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionCalloutText))
                {
                    return this.ucFeedItemCalloutTextTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionStructuredSnippet))
                {
                    return this.ucFeedItemStructuredSnippetTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabTargetGeo))
                {
                    return this.ucTargetGeoTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabTargetDateTime))
                {
                    return this.ucTargetDayOfWeekAndTimeZoneTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionRelQuickLink))
                {
                    return this.ucQuickLinkTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionRelTelNo))
                {
                    return this.ucPhoneTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionRelCalloutText))
                {
                    return this.ucCalloutTextTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAdOptionRelStructuredSnippet))
                {
                    return this.ucStructuredSnippetTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabRetargetingRelation))
                {
                    return this.ucRetargetingRelationTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabRetargetingList))
                {
                    return this.ucRetargetingListTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabDynamicAds))
                {
                    // The dynamic-ads tab maps to one of two grids. With CurrentFeedFolderId equal
                    // to 0, no folder is open and the list grid is returned. With any other value,
                    // for example 12, the grid for that folder's contents is returned.
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        return this.ucDynamicAdsListTab_GridView;
                    }
                    return this.ucDynamicAdsTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabBiddingStrategy))
                {
                    return this.ucBiddingStrategyTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabAccountShared))
                {
                    return this.ucAccountSharedTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabSharedCriterion))
                {
                    return this.ucSharedCriterionTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabCampaignSharedSet))
                {
                    return this.ucCampaignSharedSetTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabRetargetingListShared))
                {
                    return this.ucRetargetingListSharedTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabPageFeed))
                {
                    return this.ucPageFeedTab_GridView;
                }
                else if (core.IsSelectedTab(this.tabPageFeedAssociations))
                {
                    return this.ucPageFeedRelation_GridView;
                }
                else if (core.IsSelectedTab(this.tabLabel))
                {
                    return this.ucLabelTab_GridView;
                }
                // 未サポートタブ
                else
                {
                    // Callers such as tsErrorInfo_ClearFilter_Click must check the result for null
                    // before using it.
                    return null;
                }
            }
        }
        #endregion

        #region エラー情報絞込み解除クリックイベント
        private void tsErrorInfo_ClearFilter_Click(object sender, EventArgs e)
        {
            UcBasicGrid activeGrid = this.ActiveGrid;
            if (activeGrid != null)
            {
                // Passing null for both the text and the column resets the error filter. When no
                // supported tab is selected, nothing happens.
                activeGrid.SetErrorInfoFilter(null, null);
            }
        }
        #endregion

        #region アカウント名を取得する
        /// <summary>
        /// 選択している広告アカウント表示用の名前を、取得する。
        /// </summary>
        public string GetAccountName()
        {
            // Returns the status-bar account label exactly as displayed, so its format follows
            // whatever set that label.
            return this.tslAccount.Text;
        }
        #endregion
        /// <summary>
        /// メニューの「用語集」がクリックされた場合、用語集のページを表示する
        /// </summary>
        private void ManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The glossary page is chosen by UI culture: the Japanese page only when the
                // culture name is exactly "ja-JP", otherwise the English page. For example, "ja"
                // or "en-US" both get the English page.
                string url = core.appCultureInfo.Name == "ja-JP" ? "https://support-marketing.yahoo.co.jp/promotionalads/middlecategory?lan=ja&cid=1595" : "https://support-marketing.yahoo.co.jp/promotionalads/middlecategory?lan=en&cid=591";
                // Process.Start with a URL hands it to the system's default handler. If that
                // fails, the exception is logged for developers only and the user sees no message.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                // 開発者向けメッセージ
                Log.Error("予期せぬエラーが発生しました。", ex);
            }
        }

        /// <summary>
        /// ツリー上で選択されたノード情報を元に、関連するタブのグリッド内容が現在の操作が可能であるか否か反映する
        /// </summary>
        public void SetEditableStatusBySelectedTree()
        {
            // Uses the top row of the account tree's current selection as the row to evaluate.
            this.SetEditableStatusBySelectedTree(this.accountTree.Selection.r1);
        }

        /// <summary>
        /// 指定位置のツリー上で選択されたノード情報を元に、関連するタブのグリッド内容が現在の操作が可能であるか否かを反映する
        /// </summary>
        public void SetEditableStatusBySelectedTree(int mouseRow)
        {
            // 現在の広告アカウント情報を取得する。
            this.SetCurrentAccountId();
            // ツリー上で選択されたノード情報がアドグループもしくはキャンペーン１の場合、親ノードのキャンペーンの情報で、処理する。
            GridTreeItemDto treeItem = this.accountTree.Rows[mouseRow][0] as GridTreeItemDto;

            // A row without a GridTreeItemDto in column 0 leaves grid editability unchanged.
            if (treeItem == null)
            {
                return;
            }

            // Ad-group rows sit two levels under the campaign, hence Parent.Parent. Campaign-level
            // rows use a single Parent step.
            if (treeItem.IsAdGroup)
            {
                //treeItemをキャンペーンに付け替える
                treeItem = this.accountTree.Rows[mouseRow].Node.Parent.Parent.Row[0] as GridTreeItemDto;
            }
            else if (treeItem.IsCampaign)
            {
                treeItem = this.accountTree.Rows[mouseRow].Node.Parent.Row[0] as GridTreeItemDto;
            }

            // Grids allow editing only while the current account is not being synchronized. A
            // synchronizing account switches editing off for the related grids.
            this.SetGridAllowEditing(!AccountInformation.IsCurrentAccountSynchronizing);
        }


        /// <summary>
        /// アカウントのツリーアイコンを表示変更
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="status"></param>
        public void SetTreeIconByAccountId(long accountId, int status)
        {
            // An unloaded or empty tree has no account row to update.
            if ((this.accountTree.Rows == null) || (this.accountTree.Rows.Count == 0))
            {
                return;
            }
            // Only the first row whose DTO is an account with a matching Id is used. Campaign or
            // ad-group rows that share the number are ignored because of the IsAccount test.
            Row row = this.accountTree.Rows.Cast<Row>().FirstOrDefault(treeRow => treeRow[0] is GridTreeItemDto && (treeRow[0] as GridTreeItemDto).IsAccount && (treeRow[0] as GridTreeItemDto).Id == accountId);
            if (row == null)
            {
                return;
            }
            // The status is applied to the account node and everything beneath it, not just the
            // account row.
            this.SetTreeIconRecursiveByNode(row.Node, status);
        }

        /// <summary>
        /// ツリーアイコンを再帰的に表示変更
        /// </summary>
        /// <param name="node"></param>
        /// <param name="status"></param>
        public void SetTreeIconRecursiveByNode(Node node, int status)
        {
            // Stops the recursion at a missing node or at a node with no row.
            if ((node == null) || (node.Row == null))
            {
                return;
            }
            // Rows whose column 0 is not a GridTreeItemDto keep their status, but their children
            // are still visited.
            if (node.Row[0] is GridTreeItemDto)
            {
                (node.Row[0] as GridTreeItemDto).Status = status;
            }
            // Depth-first over direct children. Example: an account with two campaigns, each
            // holding one ad group, gets the status on 1 + 2 + 2 = 5 nodes.
            for (int idx = 0; idx < node.Children; idx++)
            {
                SetTreeIconRecursiveByNode(node.Nodes[idx], status);
            }
        }

        #region 一括編集
        /// <summary>
        /// 一括編集パネルの値変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void UpdateBottomPanelValue(object sender, BulkEditValueChangedEventArgs args)
        {
            //アカウント同期中は処理しない
            if ( AccountInformation.IsCurrentAccountSynchronizing)
            {
                // Bulk edits are ignored during account synchronization and, on the next check,
                // while a new row is being entered, so a half-typed row without an ID is never
                // bulk-updated.
                return;
            }

            // 新規ライン編集中だったらここで終了
            if (this.IsNewLineEditGridMain()) { return; }

            // クリップボード貼り付け中
            IsGridPasteExecuting = true;

            // IsGridPasteExecuting is raised before any grid changes, so grid events can tell this
            // batch apart from single-cell edits. The finally block always lowers it and closes
            // the waiting form, even when an update throws.
            core.ShowWaitingForm();
            try
            {
                // Selection handlers are detached while rows change so each updated row does not
                // retrigger them. They are reattached after the switch. Because that call is
                // inside the try, it runs only when the update returns normally.
                this.DeleteSelEvent();

                // 一括編集パネルの入力を保存処理を実行する前に反映する
                DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);


                ComponentType type;
                // The event's own component type takes priority. Only when it is null is the type
                // derived from the main docking tab, and .Value assumes that lookup returns a
                // type.
                type = args.Component ?? core.GetComponentType(this.MainDockingTab).Value;
                // Each case passes the grid that belongs to its component. The trailing true or
                // false argument is passed as-is to core; the relation helpers below call the same
                // feed-item updates with false instead.
                switch (type)
                {
                    case ComponentType.AD:
                        core.AdBulkUpdate(this.UcAdTab_GridView, args);
                        break;
                    case ComponentType.AdGroup:
                        core.AdGroupBulkUpdate(this.UcAdGroupTab_GridView, args);
                        break;
                    case ComponentType.Campaign:
                        core.CampaignBulkUpdate(this.UcCampaignTab_GridView, args);
                        break;
                    case ComponentType.KEYWORD:
                        core.CriterionBulkUpdate(this.UcCriterionTab_GridView, args);
                        break;
                    case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                        core.ExceptKeywordBulkUpdate(this.UcNegativeTab_GridView, args);
                        break;
                    case ComponentType.CAMPAIGN_SHARED_SET:
                        core.CampaignSharedSetBulkUpdate(this.ucCampaignSharedSetTab_GridView, args);
                        break;
                    case ComponentType.FEEDITEM_QUICKLINK:
                        core.AdOptionQuickLinkBulkUpdate(this.ucFeedItemLinkTab_GridView, args, true);
                        break;
                    case ComponentType.FEEDITEM_PHONE:
                        core.AdOptionPhoneBulkUpdate(this.ucFeedItemTelTab_GridView, args, true);
                        break;
                    case ComponentType.FEEDITEM_CALLOUTTEXT:
                        core.AdOptionCalloutTextBulkUpdate(this.ucFeedItemCalloutTextTab_GridView, args, true);
                        break;
                    case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                        core.AdOptionStructuredSnippetBulkUpdate(this.ucFeedItemStructuredSnippetTab_GridView, args, true);
                        break;
                    case ComponentType.LABEL:
                        core.LabelBulkUpdate(this.ucLabelTab_GridView, args);
                        break;
                    // 広告表示オプション（関連付け）のクイックリンク
                    case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                        this.AdOptionRelationQuickLinkBulkUpdate(this.ucQuickLinkTab_GridView, args);
                        break;
                    // 広告表示オプション（関連付け）の電話番号情報
                    case ComponentType.FEEDITEM_RELATION_PHONE:
                        this.AdOptionRelationPhoneBulkUpdate(this.ucPhoneTab_GridView, args);
                        break;
                    // 広告表示オプション（関連付け）の補足情報
                    case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                        this.AdOptionRelationCalloutTextBulkUpdate(this.ucCalloutTextTab_GridView, args);
                        break;
                    //広告表示オプション（関連付け）の商品・サービスの一覧
                    case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                        this.AdOptionRelationStructuredSnippetBulkUpdate(this.ucStructuredSnippetTab_GridView, args);
                        break;
                    // ターゲットタブのリスト（ターゲット）
                    case ComponentType.RETARGETING_LIST:
                        // The retargeting list, retargeting relation, geo target and schedule
                        // target components all go through one generic routine that receives the
                        // component type explicitly.
                        core.BulkUpdateTransferPaste(type, this.ucRetargetingListTab_GridView, args, true);
                        break;
                    // ターゲットタブのリスト関連付け
                    case ComponentType.RETARGETING_RELATION:
                        core.BulkUpdateTransferPaste(type, this.ucRetargetingRelationTab_GridView, args, true);
                        break;
                    case ComponentType.CAMPAIGN_TARGET_LOCATION:
                        core.BulkUpdateTransferPaste(type, this.ucTargetGeoTab_GridView, args, true);
                        break;
                    case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                        core.BulkUpdateTransferPaste(type, this.ucTargetDayOfWeekAndTimeZoneTab_GridView, args, true);
                        break;
                    // 共有ライブラリ（アカウント）
                    case ComponentType.ACCOUNT_SHARED:
                        core.AccountSharedBulkUpdate(this.ucAccountSharedTab_GridView, args, true);
                        break;
                    // 配置対象のキーワード
                    case ComponentType.SHARED_CRITERION:
                        core.SharedCriterionBulkUpdate(this.ucSharedCriterionTab_GridView, args, true);
                        break;
                    // 動的広告の設定
                    case ComponentType.PAGE_FEED:
                        core.PageFeedBulkUpdate(this.ucPageFeedTab_GridView, args, true);
                        break;
                    // 動的広告のフィード項目と検索キーワードの関連付け
                    case ComponentType.PAGE_FEED_RELATION:
                        core.PageFeedAssociationsBulkUpdate(this.ucPageFeedRelation_GridView, args, true);
                        break;
                    // 実装しないタブ（ターゲット）
                    case ComponentType.RETARGETING_LIST_SHARED:
                    // These components have no bulk update. Any type without a case also falls
                    // through with no change, but the finally block and the tree refresh still
                    // run.
                    case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    case ComponentType.BIDDING_STRATEGY:
                        break;

                }

                this.AddSelEvent();
            }
            finally
            {
                // Resets the paste flag before refreshing the bottom panel, so that refresh is not
                // treated as part of the batch.
                IsGridPasteExecuting = false;
                core.CloseWaitingForm();

                // Rebuilds the bulk-edit panel from the grid state after the update; false is
                // passed through unchanged to that method.
                this.UpdateBottomPanel(false);
            }

            // ツリーを再描画する。
            this.core.coreCfgTreeView.Refresh();

        }

        /// <summary>
        /// Handles bulk edits made while the quick-link relation tab is active. A device-platform
        /// change is applied to the relation grid itself. Any other property is applied through the
        /// quick-link feed-item grid. Afterwards the report cache is cleared, the relation grid is
        /// redrawn and the selection is restored.
        /// </summary>
        private void AdOptionRelationQuickLinkBulkUpdate(UcQuickLinkTab_GridView ucQuickLinkTab_GridView, BulkEditValueChangedEventArgs args)
        {
            // The selection is saved first because the update and redraw below can move it. It is
            // put back at the end.
            CellRange orgRange = ucQuickLinkTab_GridView.FlexGrid.Selection;

            // 選択機能の選択が端末種別の場合
            if (args.PropertyName == "devicePlatform")
            {
                // The panel sends the device platform as display text, which is turned into its
                // code ID through the "DevicePlatform" code-master category before being written.
                int codeId = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("DevicePlatform", args.PropertyValue);

                // Edits the device platform of the relation rows in this grid for the current
                // account.
                core.EditQuickLinkRelationDevicePlatform(ucQuickLinkTab_GridView.FlexGrid, core.GetAccountId(), codeId);
            }
            else
            {
                // リンク先URLキャッシュクラスを初期化する
                if (core.quickLinkCacheList == null)
                {
                    core.quickLinkCacheList = new QuickLinkCacheList(core.GetAccountId());
                }

                // 選択機能の選択がクイックリンクの場合
                core.AdOptionQuickLinkBulkUpdate(this.ucFeedItemLinkTab_GridView, args, false);
            }


            // 広告レポートの為のキャッシュクリア
            core.feedItemRelationQuickLinkCacheList.ClearCache(false);

            // Redraws the relation grid so that it shows values changed through the feed-item grid
            // or the device-platform edit.
            AdOptionFeedItemRelationGridRedraw(ucQuickLinkTab_GridView);

            // Restores the saved range. The false argument is passed through unchanged to the
            // grid's Select call.
            ucQuickLinkTab_GridView.FlexGrid.Select(orgRange, false);
        }

        /// <summary>
        /// Same sequence as the quick-link relation helper, applied to callout-text relations. A
        /// device-platform change edits the relation grid; other properties go through the
        /// callout-text feed-item grid with the cache built on first use.
        /// </summary>
        private void AdOptionRelationCalloutTextBulkUpdate(UcCalloutTextTab_GridView ucCalloutTextTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange orgRange = ucCalloutTextTab_GridView.FlexGrid.Selection;

            // 選択機能の選択が端末種別の場合
            if (args.PropertyName == "devicePlatform")
            {
                int codeId = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("DevicePlatform", args.PropertyValue);

                // Writes the converted device-platform code ID to the callout-text relation rows
                // for the current account.
                core.EditCalloutTextRelationDevicePlatform(ucCalloutTextTab_GridView.FlexGrid, core.GetAccountId(), codeId);
            }
            else
            {
                // 補足情報キャッシュクラスを初期化する
                if (core.calloutTextCacheList == null)
                {
                    core.calloutTextCacheList = new CalloutTextCacheList(core.GetAccountId());
                }

                // 選択機能の選択が補足情報の場合
                core.AdOptionCalloutTextBulkUpdate(this.ucFeedItemCalloutTextTab_GridView, args, false);
            }


            // 広告レポートの為のキャッシュクリア
            core.feedItemRelationCalloutTextCacheList.ClearCache(false);

            AdOptionFeedItemRelationGridRedraw(ucCalloutTextTab_GridView);

            ucCalloutTextTab_GridView.FlexGrid.Select(orgRange, false);
        }

        /// <summary>
        /// Unlike the other relation helpers, phone relations have no device-platform branch. Every
        /// property, including "devicePlatform", is sent to the phone feed-item bulk update.
        /// </summary>
        private void AdOptionRelationPhoneBulkUpdate(UcPhoneTab_GridView ucPhoneTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange orgRange = ucPhoneTab_GridView.FlexGrid.Selection;

            // 電話番号情報キャッシュクラスを初期化する
            if (core.callExtensionCacheList == null)
            {
                // Creates the phone cache for the current account only when none exists yet.
                core.callExtensionCacheList = new CallExtensionCacheList(core.GetAccountId());
            }

            // 選択機能が電話番号情報の場合
            core.AdOptionPhoneBulkUpdate(this.ucFeedItemTelTab_GridView, args, false);

            // 広告レポートの為のキャッシュクリア
            core.feedItemRelationCallExtensionCacheList.ClearCache(false);

            AdOptionFeedItemRelationGridRedraw(ucPhoneTab_GridView);

            ucPhoneTab_GridView.FlexGrid.Select(orgRange, false);
        }


        /// <summary>
        /// Same sequence for structured-snippet relations. A "devicePlatform" property edits the
        /// relation grid through its code ID; other properties go through the structured-snippet
        /// feed-item grid. The report cache is then cleared, the grid redrawn and the selection
        /// restored.
        /// </summary>
        private void AdOptionRelationStructuredSnippetBulkUpdate(UcStructuredSnippetTab_GridView ucStructuredSnippetTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange orgRange = ucStructuredSnippetTab_GridView.FlexGrid.Selection;

            // 選択機能の選択が端末種別の場合
            if (args.PropertyName == "devicePlatform")
            {
                int codeId = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("DevicePlatform", args.PropertyValue);

                // Writes the converted code ID to the structured-snippet relation rows for the
                // current account.
                core.EditStructuredSnippetRelationDevicePlatform(ucStructuredSnippetTab_GridView.FlexGrid, core.GetAccountId(), codeId);
            }
            else
            {
                // 商品・サービスの一覧キャッシュクラスを初期化する
                if (core.structuredSnippetCacheList == null)
                {
                    core.structuredSnippetCacheList = new StructuredSnippetCacheList(core.GetAccountId());
                }

                // 選択機能の選択が商品・サービスの一覧の場合
                core.AdOptionStructuredSnippetBulkUpdate(this.ucFeedItemStructuredSnippetTab_GridView, args, false);
            }


            // 広告レポートの為のキャッシュクリア
            core.feedItemRelationStructuredSnippetCacheList.ClearCache(false);

            AdOptionFeedItemRelationGridRedraw(ucStructuredSnippetTab_GridView);

            ucStructuredSnippetTab_GridView.FlexGrid.Select(orgRange, false);
        }
        #endregion
    }
}
