/*
 * Loads page feed, page feed relation and label lists into their tab grids for the item selected
 * in the tree, stores the language setting, and rebuilds the account tree or feed folder tree. The
 * three grid loaders share one flow: read the active tree item, stop if the search has too many
 * free items, build a fresh cache list for that item's account, load it with the search condition,
 * then reset the grid's columns and ids. The tree builders record the expanded rows, the selected
 * item and its on-screen offset, rebuild the rows, and then find the new nodes again by DTO,
 * matching on Id or, for negative Ids, on Text. In account-only mode the account tree keeps that
 * recorded state in the save fields, so a later normal redraw of the same account can reuse it
 * once; clearTreeRestoreData drops it.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using CommonLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// コアに一隅になる処理を集めたクラス
    /// </summary>
    /// 
    /// <remarks>プロジェクト間参照はProxyパターンで・・・
    /// </remarks>
    internal partial class CoreLogic
    {
        /// <summary>
        /// コンポーネントの表示
        /// </summary>
        /// <param name="gridView"></param>
        internal void DisplayComponentToGrid(ref UcPageFeedTab_GridView gridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");
            // This runs before any early return, so the opened entity type switches to page feed
            // even when nothing is loaded.
            SetOpenedEntityType(ComponentType.PAGE_FEED);
            SimpleComponentDTO selectedItem;
            // A false result leaves the grid and cache untouched. When the search has more than
            // SEARCH_MAX_COUNT free items, the selection is still written into the search
            // condition before the warning, but no load happens.
            if (GetActiveTree(out selectedItem, false))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = selectedItem;
                    MessageOut(searchWaringMsg ,ss03_1, MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                return;
            }
            // Each call builds a new cache list bound to the selected item's account and drops the
            // old one. Paste error bits are cleared so markers from the previous rows do not carry
            // over to the new ones.
            this.pageFeedCacheList = new PageFeedCacheList(selectedItem.AccountID);
            dicPasteErrBitsForTab.Clear();
            // Any exception while preparing the search or loading shows message E0001 and returns
            // before the grid is reset, so the grid keeps its previous columns and ids.
            try
            {
                searchCondition.Component = selectedItem;
                SetSeachByComponentType(ref searchCondition, ComponentType.PAGE_FEED);
                pageFeedCacheList.SearchCondition = searchCondition;
                pageFeedCacheList.Load();
            }
            catch (Exception)
            {
                Message("E0001", ss03_1);
                return;
            }

            // InitVar resets the grid first. Columns are then set before the id list, and grid
            // focus is reset last.
            gridView.InitVar();
            gridView.SetColList(this.pageFeedCacheList.ColumnNames, flag: true);
            gridView.SetIdList(this.pageFeedCacheList.IdList);
            ss03_1.gridFocusReset();
            Logger.Log.Debug("グリッドに情報を表示");
        }

        /// <summary>
        /// コンポーネントの表示
        /// </summary>
        /// <param name="gridView"></param>
        internal void DisplayComponentToGrid(ref UcPageFeedRelationTab_GridView gridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");
            // Same flow as the page feed loader, applied to the page feed relation type, its cache
            // list and its grid.
            SetOpenedEntityType(ComponentType.PAGE_FEED_RELATION);
            SimpleComponentDTO selectedItem;

            if (GetActiveTree(out selectedItem, false))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = selectedItem;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                return;
            }

            // Replaces the previous relation cache list with one for the selected account and
            // clears paste error bits before loading.
            pageFeedRelationCacheList = new PageFeedRelationCacheList(selectedItem.AccountID);
            dicPasteErrBitsForTab.Clear();
            try
            {
                searchCondition.Component = selectedItem;
                SetSeachByComponentType(ref searchCondition, ComponentType.PAGE_FEED_RELATION);
                pageFeedRelationCacheList.SearchCondition = searchCondition;
                pageFeedRelationCacheList.Load();
            }
            catch (Exception)
            {
                Message("E0001", ss03_1);
                return;
            }

            gridView.InitVar();
            gridView.SetColList(this.pageFeedRelationCacheList.ColumnNames, flag: true);
            gridView.SetIdList(this.pageFeedRelationCacheList.IdList);
            ss03_1.gridFocusReset();
            Logger.Log.Debug("グリッドに情報を表示");
        }

        /// <summary>
        /// コンポーネントの表示
        /// </summary>
        /// <param name="gridView"></param>
        internal void DisplayComponentToGrid(ref UcLabelTab_GridView gridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");
            // Same flow again, for labels, with a label cache list and the label tab grid.
            SetOpenedEntityType(ComponentType.LABEL);
            SimpleComponentDTO selectedItem;

            if (GetActiveTree(out selectedItem, false))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = selectedItem;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                return;
            }

            // A new label cache list is created for the selected account, so earlier label data is
            // not reused.
            labelCacheList = new LabelCacheList(selectedItem.AccountID);
            dicPasteErrBitsForTab.Clear();
            try
            {
                searchCondition.Component = selectedItem;
                SetSeachByComponentType(ref searchCondition, ComponentType.LABEL);
                labelCacheList.SearchCondition = searchCondition;
                labelCacheList.Load();
            }
            catch (Exception)
            {
                Message("E0001", ss03_1);
                return;
            }

            gridView.InitVar();
            gridView.SetColList(this.labelCacheList.ColumnNames, flag: true);
            gridView.SetIdList(this.labelCacheList.IdList);
            ss03_1.gridFocusReset();
            Logger.Log.Debug("グリッドに情報を表示");

        }


   

        /// <summary>
        /// 言語設定を更新する
        /// </summary>
        /// <param name="languageSetting"></param>
        /// <returns></returns>
        internal bool UpdateSettingInformations(LanguageSetting.ValueType languageSetting)
        {
            // The enum is wrapped in a LanguageSetting and saved through the proxy. Only when the
            // result is Success does the UI language change: JA selects Japanese and any other
            // value selects English.
            var newSetting = new LanguageSetting(languageSetting);

            var result = dbConnectProxy.UpdateSettingInformations(newSetting);

            if (result != ResultCode.Success)
            {
                // On failure the UI language is left as it was and false is returned.
                Logger.Log.Error("UpdateSettingInformationsに失敗");
                return false;
            }

            SsLanguageService.Single.SetLanguage(languageSetting == LanguageSetting.ValueType.JA ? YceLanguage.Japanese : YceLanguage.English);

            return true;
        }

        /// <summary>
        /// 設定情報を取得する
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        internal string GetSettingInformation(string target)
        {
            // The key is passed through unchanged, and the proxy's string is returned as is.
            return dbConnectProxy.GetSettingInformation(target);
        }

        /// <summary>
        /// EntityViewの表示停止
        /// </summary>
        internal void StopFormViewUpdate()
        {
            // Pairs with StartFormViewUpdate. Both forward to the main form, so calls should come
            // in stop-then-start order around bulk changes.
            ss03_1.StopFormViewUpdate();
        }

        /// <summary>
        /// EntityViewのアップデート開始
        /// </summary>
        internal void StartFormViewUpdate()
        {
            ss03_1.StartFormViewUpdate();
        }

        /// <summary>
        /// Drops the state stored during account-only display, so the next normal account tree
        /// redraw rebuilds from the current selection instead of the stored one.
        /// </summary>
        public void clearTreeRestoreData()
        {
            saveDtoListForRestoreExpand = null;
            saveDtoForRestoreSelect = null;
            saveYInView = null;
        }

        /// <summary>
        /// アカウントの表示
        /// </summary>
        internal bool DisplayAccountTree(bool treeReShowFlg, string accountNameFilter, bool editingAccountFilter = false, AccountTreeDisplayType flgAccountOnly = AccountTreeDisplayType.AT_TYPE_NORMAL)
        {
            // The feed folder tree path takes over completely, and flgAccountOnly has no effect
            // there.
            if (Editor.GetNowTreeType() == TreeType.FEED_FOLDER)
            {
                return DisplayFeedFolderTree(treeReShowFlg, accountNameFilter, editingAccountFilter);
            }
            Logger.Log.Debug("ツリー情報を表示");
            // Icons load on first use, when either icon table is empty. Slot 0 stays null, and
            // slots 1 to 5 are read from the file paths stored under keys 1 to 5. Image.FromFile
            // throws if a path does not exist.
            if (this.treeIconFileHT.Count < 1 || this.treeIconLvHT.Count < 1)
            {
                MakeTreeIconHT();
                image = new Image[6]
                {
                null,
                Image.FromFile((string)this.treeIconFileHT[1]),
                Image.FromFile((string)this.treeIconFileHT[2]),
                Image.FromFile((string)this.treeIconFileHT[3]),
                Image.FromFile((string)this.treeIconFileHT[4]),
                Image.FromFile((string)this.treeIconFileHT[5])
                };

            }
            // The final false asks for account tree items, while the feed folder tree passes true.
            var accountTreeItems = new List<GridTreeItemDto>();
            //ツリー対象アカウントの取得
            this.dbAccess.GetDownloadedAccountTreeItem(BizID, accountNameFilter, editingAccountFilter, accountTreeItems, false);
            // False is returned only when the result is empty and no name or editing filter is
            // active. A filtered search with no hits still rebuilds an empty tree and returns
            // true.
            if (accountTreeItems.Count == 0 && string.IsNullOrEmpty(accountNameFilter) && editingAccountFilter == false)
            {
                return false;
            }
            switch (flgAccountOnly)
            {
                case AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY:
                    // In account-only mode, clearing HasChild makes every account row show without
                    // children to expand.
                    accountTreeItems.ForEach(x => x.HasChild = false);
                    break;
                default:
                    break;
            }

            // Painting is suspended until the matching EndUpdate after the expansion state is
            // restored.
            this.coreCfgTreeView.BeginUpdate();

            {
                List<GridTreeItemDto> dtoListForRestoreExpand = null;
                GridTreeItemDto dtoForRestoreSelect = null;
                // The on-screen offset of the current row is captured before the rebuild, because
                // row positions change afterwards.
                var yInView = GetSelectedTreeNodeYInView();

                // State is kept only for a redraw with a current row. The DTOs in column 0 of
                // expanded rows that have children are collected, and the selection is read from
                // RowSel.
                if (treeReShowFlg && this.coreCfgTreeView.Row >= 0)
                {
                    // 再描画時は展開状態を保持する
                    dtoListForRestoreExpand = coreCfgTreeView.Rows.Cast<Row>().Where(row => row.Node != null && row.Node.Children > 0 && row.Node.Collapsed == false).Select(row => row[0] as GridTreeItemDto).ToList(); ;
                    dtoForRestoreSelect = this.coreCfgTreeView.Rows[this.coreCfgTreeView.RowSel][0] as GridTreeItemDto;
                }
                switch (flgAccountOnly)
                {
                    case AccountTreeDisplayType.AT_TYPE_ACCOUNT_ONLY:
                        // アカウントのみ表示中は展開状態を退避しておく
                        saveDtoListForRestoreExpand = dtoListForRestoreExpand;
                        saveDtoForRestoreSelect = dtoForRestoreSelect;
                        saveYInView = yInView;
                        break;
                    default:
                        // アカウント以下表示への切り替え時は退避された状態があれば再描画前に展開状態を復元する
                        if (saveDtoListForRestoreExpand != null
                            && saveDtoForRestoreSelect != null && dtoForRestoreSelect != null
                            && saveDtoForRestoreSelect.AccountId == dtoForRestoreSelect.AccountId)
                        {
                            dtoListForRestoreExpand = saveDtoListForRestoreExpand;
                            dtoForRestoreSelect = saveDtoForRestoreSelect;
                            yInView = saveYInView;
                        }
                        saveDtoListForRestoreExpand = null;
                        saveDtoForRestoreSelect = null;
                        saveYInView = null;
                        break;
                }

                //ツリーに各アカウント情報を反映させる
                this.SetcoreCfgTreeView(this.coreCfgTreeView, accountTreeItems, false);
                if (dtoListForRestoreExpand != null)
                {
                    // 再描画前に保持しておいた展開状態を復元する
                    foreach (GridTreeItemDto dto in dtoListForRestoreExpand)
                    {
                        // Items that no longer exist in the rebuilt tree are skipped. Each one
                        // found is passed to CollapseTreeNode with false, and then marked
                        // expanded.
                        if (FindTreeNodeByDto(dto) is Node node)
                        {
                            CollapseTreeNode(node.Row.Index, false);
                            node.Collapsed = false;
                        }
                    }
                }

                coreCfgTreeView.EndUpdate();

                // Selection is restored in its own update block, after the expansion pass has been
                // ended.
                if (dtoForRestoreSelect != null)
                {
                    // ツリー選択の復元
                    coreCfgTreeView.BeginUpdate();
                    if (FindTreeNodeByDto(dtoForRestoreSelect) is Node selectNode && selectNode.Row != null)
                    {
                        // 選択していたノードが以前と変わらず存在していたらそれを選択する
                        coreCfgTreeView.Select(selectNode.Row.Index, 0);
                        treeSelectRow = selectNode.Row.Index;
                        // ScrollPosition.Y is the negative content offset, so scrolling to minus
                        // the row's Top puts the row at the view's top edge.
                        int top = -1 * selectNode.Row.Top;
                        // 画面に表示されているかどうかで場合分け
                        if (!coreCfgTreeView.Visible)
                        {
                            // 起動直後など表示されていないタイミングはそのままの場所に表示する
                            coreCfgTreeView.ScrollPosition = new Point(0, top);
                        }
                        else if (yInView != null)
                        {
                            // 以前の表示位置が前回保持されていたら、今の選択位置を以前の表示位置にあわせる
                            coreCfgTreeView.ScrollPosition = new Point(0, top + (int)yInView);
                        }
                        else
                        {
                            // 以前の表示位置が保持されていない場合も画面下側に表示されるようにする
                            coreCfgTreeView.ScrollPosition = new Point(0, top + coreCfgTreeView.ScrollableRectangle.Height - selectNode.Row.HeightDisplay * 3);
                        }
                    }
                    else
                    {
                        // 選択していたノードが無かった場合は親ノードを選択しておいて、何かしら選択されている状態にする
                        Node parentNode = null;
                        // Fallback order: a campaign goes to its account, and an ad group goes to
                        // its campaign, then to its account if the campaign is gone. An account
                        // that vanished gets no fallback, and nothing is selected.
                        if (dtoForRestoreSelect.IsCampaign || dtoForRestoreSelect.IsAdGroup)
                        {
                            if (dtoForRestoreSelect.Parent != null)
                            {
                                parentNode = FindTreeNodeByDto(dtoForRestoreSelect.Parent);
                            }
                        }
                        if (dtoForRestoreSelect.IsAdGroup && parentNode == null
                            && dtoForRestoreSelect.Parent != null && dtoForRestoreSelect.Parent.Parent != null)
                        {
                            parentNode = FindTreeNodeByDto(dtoForRestoreSelect.Parent.Parent);
                        }
                        if (parentNode != null)
                        {
                            coreCfgTreeView.Select(parentNode.Row.Index, 0);
                            treeSelectRow = parentNode.Row.Index;
                            // The parent row is scrolled to the top of the view, rather than
                            // keeping the earlier offset.
                            this.coreCfgTreeView.TopRow = coreCfgTreeView.Row;
                        }
                    }
                    coreCfgTreeView.EndUpdate();
                }

                return true;
            }
            
        }
        
        /// <summary>
        /// フィードフォルダタイプのアカウントの表示
        /// </summary>
        internal bool DisplayFeedFolderTree(bool treeReShowFlg, string accountNameFilter, bool editingAccountFilter)
        {
            // Mirrors the account tree redraw on the feed folder grid, without an account-only
            // mode. Restore state is read from the saveFeeDFolder fields instead.
            Logger.Log.Debug("ツリー情報を表示");
            if (this.treeIconFileHT.Count < 1 || this.treeIconLvHT.Count < 1)
            {
                MakeTreeIconHT();
                // Shares the icon table and image array with the account tree, so whichever tree
                // draws first loads them.
                image = new Image[6]
                {
                null,
                Image.FromFile((string)this.treeIconFileHT[1]),
                Image.FromFile((string)this.treeIconFileHT[2]),
                Image.FromFile((string)this.treeIconFileHT[3]),
                Image.FromFile((string)this.treeIconFileHT[4]),
                Image.FromFile((string)this.treeIconFileHT[5])
                };

            }
            var accountTreeItems = new List<GridTreeItemDto>();
            //ツリー対象アカウントの取得
            this.dbAccess.GetDownloadedAccountTreeItem(BizID, accountNameFilter, editingAccountFilter, accountTreeItems, true);
            if (accountTreeItems.Count == 0 && string.IsNullOrEmpty(accountNameFilter) && editingAccountFilter == false)
            {
                return false;
            }

            this.coreFeedFolderTreeView.BeginUpdate();

            List<GridTreeItemDto> dtoListForRestoreExpand = null;
            GridTreeItemDto dtoForRestoreSelect = null;
            // The offset is taken from the feed folder grid's current row, before the rebuild
            // moves it.
            var yInView = GetSelectedFeedFolderTreeNodeYInView();

            if (treeReShowFlg && this.coreFeedFolderTreeView.Row >= 0)
            {
                // 再描画時は展開状態を保持する
                dtoListForRestoreExpand = coreFeedFolderTreeView.Rows.Cast<Row>().Where(row => row.Node != null && row.Node.Children > 0 && row.Node.Collapsed == false).Select(row => row[0] as GridTreeItemDto).ToList(); ;
                dtoForRestoreSelect = this.coreFeedFolderTreeView.Rows[this.coreFeedFolderTreeView.RowSel][0] as GridTreeItemDto;
            }

            // 退避された状態があれば再描画前に展開状態を復元する
            if (saveFeeDFolderDtoListForRestoreExpand != null && saveFeeDFolderDtoForRestoreSelect != null
                && saveFeeDFolderDtoForRestoreSelect.AccountId == dtoForRestoreSelect.AccountId)
            {
                dtoListForRestoreExpand = saveFeeDFolderDtoListForRestoreExpand;
                dtoForRestoreSelect = saveFeeDFolderDtoForRestoreSelect;
                yInView = saveFeeDFolderYInView;
            }
            saveFeeDFolderDtoListForRestoreExpand = null;
            saveFeeDFolderDtoForRestoreSelect = null;
            saveFeeDFolderYInView = null;

            //ツリーに各アカウント情報を反映させる
            this.SetcoreCfgTreeView(this.coreFeedFolderTreeView, accountTreeItems, false);
            if (dtoListForRestoreExpand != null)
            {
                // 再描画前に保持しておいた展開状態を復元する
                foreach (GridTreeItemDto dto in dtoListForRestoreExpand)
                {
                    if (FindFeedFolderTreeNodeByDto(dto) is Node node)
                    {
                        // Nodes found again are passed to CollapsefeedFolderTreeNode with false
                        // and then marked expanded. DTOs with no matching node are skipped.
                        CollapsefeedFolderTreeNode(node.Row.Index, false);
                        node.Collapsed = false;
                    }
                }
            }

            coreFeedFolderTreeView.EndUpdate();

            if (dtoForRestoreSelect != null)
            {
                // ツリー選択の復元
                coreFeedFolderTreeView.BeginUpdate();
                if (FindFeedFolderTreeNodeByDto(dtoForRestoreSelect) is Node selectNode && selectNode.Row != null)
                {
                    // 選択していたノードが以前と変わらず存在していたらそれを選択する
                    coreFeedFolderTreeView.Select(selectNode.Row.Index, 0);
                    treeSelectRow = selectNode.Row.Index;
                    // The scroll arithmetic matches the account tree. Minus Top places the row at
                    // the top edge, and adding the stored offset puts it back where it was on
                    // screen.
                    int top = -1 * selectNode.Row.Top;
                    // 画面に表示されているかどうかで場合分け
                    if (!coreFeedFolderTreeView.Visible)
                    {
                        // 起動直後など表示されていないタイミングはそのままの場所に表示する
                        coreFeedFolderTreeView.ScrollPosition = new Point(0, top);
                    }
                    else if (yInView.HasValue)
                    {
                        // 以前の表示位置が前回保持されていたら、今の選択位置を以前の表示位置にあわせる
                        coreFeedFolderTreeView.ScrollPosition = new Point(0, top + (int)yInView);
                    }
                    else
                    {
                        // 以前の表示位置が保持されていない場合も画面下側に表示されるようにする
                        coreFeedFolderTreeView.ScrollPosition = new Point(0, top + coreFeedFolderTreeView.ScrollableRectangle.Height - selectNode.Row.HeightDisplay * 3);
                    }
                }
                else
                {
                    // 選択していたノードが無かった場合は親ノードを選択しておいて、何かしら選択されている状態にする
                    Node parentNode = null;
                    // The parent fallback uses the feed folder finder, which resolves only account
                    // and feed folder DTOs. Other parents yield no node.
                    if (dtoForRestoreSelect.IsCampaign || dtoForRestoreSelect.IsAdGroup)
                    {
                        if (dtoForRestoreSelect.Parent != null)
                        {
                            parentNode = FindFeedFolderTreeNodeByDto(dtoForRestoreSelect.Parent);
                        }
                    }
                    if (dtoForRestoreSelect.IsAdGroup && parentNode == null
                        && dtoForRestoreSelect.Parent != null && dtoForRestoreSelect.Parent.Parent != null)
                    {
                        parentNode = FindFeedFolderTreeNodeByDto(dtoForRestoreSelect.Parent.Parent);
                    }
                    if (parentNode != null)
                    {
                        coreFeedFolderTreeView.Select(parentNode.Row.Index, 0);
                        treeSelectRow = parentNode.Row.Index;
                        this.coreFeedFolderTreeView.TopRow = coreFeedFolderTreeView.Row;
                    }
                }
                coreFeedFolderTreeView.EndUpdate();
            }

            return true;
        }

        /// <summary>
        /// ツリー選択行の画面表示位置をGridTreeItemDtoを使って求める(アカウントツリー用)
        /// </summary>
        /// <returns></returns>
        private int? GetSelectedTreeNodeYInView()
        {
            // The view's top in content coordinates is minus ScrollPosition.Y, and its bottom is
            // top plus the scrollable height. For example, Y = -280 and height 300 give 280 to
            // 580, so a row at Top 400 returns 120, and a row at Top 600 returns null.
            if (coreCfgTreeView.Row >= 0)
            {
                int top = coreCfgTreeView.ScrollPosition.Y * -1;
                int bottom = coreCfgTreeView.ScrollPosition.Y * -1 + coreCfgTreeView.ScrollableRectangle.Height;
                var selectRow = coreCfgTreeView.Rows[coreCfgTreeView.Row];
                // The bounds check is inclusive at both ends, and it tests only the row's Top
                // edge. A row with no current position also yields null.
                if (top <= selectRow.Top && selectRow.Top <= bottom)
                {
                    return selectRow.Top - top;
                }
            }

            return null;
        }
        /// <summary>
        /// ツリー選択行の画面表示位置をGridTreeItemDtoを使って求める(フィードフォルダツリー用)
        /// </summary>
        /// <returns></returns>
        private int? GetSelectedFeedFolderTreeNodeYInView()
        {
            // Same calculation for the feed folder grid, using its current Row rather than RowSel.
            if (coreFeedFolderTreeView.Row >= 0)
            {
                int top = coreFeedFolderTreeView.ScrollPosition.Y * -1;
                int bottom = coreFeedFolderTreeView.ScrollPosition.Y * -1 + coreFeedFolderTreeView.ScrollableRectangle.Height;
                var selectRow = coreFeedFolderTreeView.Rows[coreFeedFolderTreeView.Row];
                if (top <= selectRow.Top && selectRow.Top <= bottom)
                {
                    return selectRow.Top - top;
                }
            }

            return null;
        }

        /// <summary>
        /// ツリーのノードの特定のためのメソッド(アカウントツリー用)
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private Node FindTreeNodeByDto(GridTreeItemDto dto)
        {
            // Only accounts, campaigns and ad groups can be resolved. A campaign needs a parent,
            // and an ad group needs a parent and a grandparent, because the search always walks
            // down from the account at level 0.
            if (!dto.IsAccount && !dto.IsCampaign && !dto.IsAdGroup)
            {
                return null;
            }
            if (dto.IsCampaign && dto.Parent == null)
            {
                return null;
            }
            if (dto.IsAdGroup && (dto.Parent == null || dto.Parent.Parent == null))
            {
                return null;
            }

            if (dto.IsAccount)
            {
                // アカウントノード
                return FindTreeNodeById(coreCfgTreeView.Nodes, 0, dto.Id);
            }
            else if (dto.IsCampaign)
            {
                // キャンペーンノード
                var accountNode = FindTreeNodeById(coreCfgTreeView.Nodes, 0, dto.Parent.Id);
                if (accountNode == null)
                {
                    // 親のアカウントが見つからなかった
                    return null;
                }
                // Campaigns with a negative Id are matched by Text among the account's level-1
                // children. For example, Id -5 is matched by name, while Id 42 is matched by Id.
                return dto.Id < 0 ? FindTreeNodeByText(accountNode.Nodes, 1, dto.Text) : FindTreeNodeById(accountNode.Nodes, 1, dto.Id);
            }
            else if (dto.IsAdGroup)
            {
                // 広告グループノード
                var accountNode = FindTreeNodeById(coreCfgTreeView.Nodes, 0, dto.Parent.Parent.Id);
                if (accountNode == null)
                {
                    // 親のアカウントが見つからなかった
                    return null;
                }
                // The same negative-Id rule picks how the parent campaign is found, before the ad
                // group is looked for at level 2.
                var campaignNode = dto.Parent.Id < 0 ? FindTreeNodeByText(accountNode.Nodes, 1, dto.Parent.Text) : FindTreeNodeById(accountNode.Nodes, 1, dto.Parent.Id);
                if (campaignNode == null)
                {
                    // 親のキャンペーンが見つからなかった
                    return null;
                }
                var agNode = dto.Id < 0 ? FindTreeNodeByText(campaignNode.Nodes, 2, dto.Text) : FindTreeNodeById(campaignNode.Nodes, 2, dto.Id);
                if (agNode == null)
                {
                    // 広告グループが見つからなかった
                    return null;
                }
                return agNode;
            }
            return null;
        }

        /// <summary>
        /// ツリーのノードの特定のためのメソッド(フィードフォルダツリー用)
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private Node FindFeedFolderTreeNodeByDto(GridTreeItemDto dto)
        {
            // Only accounts and feed folders resolve, and a feed folder needs its parent account
            // to anchor the search.
            if (!dto.IsAccount && !dto.IsFeedFolder)
            {
                return null;
            }
            if (dto.IsFeedFolder && dto.Parent == null)
            {
                return null;
            }

            if (dto.IsAccount)
            {
                // アカウントノード
                return FindTreeNodeById(coreFeedFolderTreeView.Nodes, 0, dto.Id);
            }
            else if (dto.IsFeedFolder)
            {
                // フォルダノード
                var accountNode = FindTreeNodeById(coreFeedFolderTreeView.Nodes, 0, dto.Parent.Id);
                if (accountNode == null)
                {
                    // 親のアカウントが見つからなかった
                    return null;
                }
                // Feed folders with a negative Id are matched by Text under the account, otherwise
                // by Id, at level 1.
                return dto.Id < 0 ? FindTreeNodeByText(accountNode.Nodes, 1, dto.Text) : FindTreeNodeById(accountNode.Nodes, 1, dto.Id);
            }
            return null;
        }



        /// <summary>
        /// ツリーで指定したノードを探す
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="level"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private Node FindTreeNodeByText(Node[] nodes, int level, string text)
        {
            // Only the given array is searched, not deeper descendants. Rows without a
            // GridTreeItemDto in column 0 are ignored, and if two nodes share a text, the first
            // one wins.
            return nodes.FirstOrDefault(n => n.Row[0] is GridTreeItemDto dto && dto.Level == level && dto.Text == text);
        }

        /// <summary>
        /// ツリーで指定したノードを探す
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="level"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Node FindTreeNodeById(Node[] nodes, int level, long id)
        {
            // Matches level and Id among the given nodes only. It returns null when none matches,
            // and the first match when Ids repeat.
            return nodes.FirstOrDefault(n => n.Row[0] is GridTreeItemDto dto && dto.Level == level && dto.Id == id);
        }
    }
}
