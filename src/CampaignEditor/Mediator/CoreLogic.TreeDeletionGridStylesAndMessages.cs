/*
 * Handles the selection and deletion logic behind two tree grids, applies per-column grid display
 * styles, and shows every message box for the editor. The tree grids are stored by SetTreeControl
 * and SetFeedFolderTreeControl, and the tree methods read the current row from them, so those
 * setters must run first. GetActiveFeedFolderTree turns the selected feed-folder tree row into a
 * SimpleComponentDTO and records the chosen ids in shared fields. DelLeaf and DelFeedFolder read
 * the selection, confirm through Message, then call dbConnectProxy and, for accounts, dbAccess.
 * The Message overloads all end in one routine that picks the text, icon and default button from
 * the first letter of a code or message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using SsCommon = CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// コアロジッククラス
    /// </summary>
    internal partial class CoreLogic
    {
        #region ツリーで選択したアカウントを取得する
        /// <summary>
        /// ツリーで選択したアカウントを取得する
        /// </summary>
        /// <param name="simpleComponentDTO">対象コンポーネント</param>
        /// <param name="takeParent">選択対象の親を対象にするフラグ</param>
        internal bool GetActiveFeedFolderTree(out SimpleComponentDTO simpleComponentDTO, bool takeParent = false)
        {
            // An empty grid gives a null DTO and false, so callers can disable menus without
            // reading the current row.
            if (coreFeedFolderTreeView.Rows.Count == 0)
            {
                simpleComponentDTO = null;
                return false;
            }

            // A null first cell in the first row is treated as "no usable tree data", and the
            // method falls through to the null/false result at the end.
            if (coreFeedFolderTreeView != null && coreFeedFolderTreeView.Rows[0][0] != null)
            {
                // 選択したアカウントオブジェクトを取得
                var treeItemDto = coreFeedFolderTreeView.Rows[coreFeedFolderTreeView.Row][0] as GridTreeItemDto;

                // メニュー有効化判定のためnullのときに無効化
                if (treeItemDto == null)
                {
                    // A current row that does not hold a GridTreeItemDto gives null and false,
                    // which callers use to disable menu items.
                    simpleComponentDTO = null;
                    return false;
                }

                //アカウント親フォルダ取得
                if (takeParent)
                {
                    // With takeParent set, a selected feed folder is swapped for the item in its
                    // parent node's row, so the branches below classify that parent item instead
                    // of the folder.
                    if (treeItemDto.IsFeedFolder)
                    {
                        treeItemDto = coreFeedFolderTreeView.Rows[coreFeedFolderTreeView.Row].Node.Parent.Row[0] as GridTreeItemDto;
                    }
                }

                // 取得
                if (treeItemDto.IsAccount)
                {
                    // The DTO's display name is the text of column 0 of the current row, and the
                    // trailing feed-folder fields are left null or empty because an account was
                    // selected.
                    simpleComponentDTO = new SimpleComponentDTO(ComponentType.ACCOUNT, treeItemDto.Id, coreFeedFolderTreeView[coreFeedFolderTreeView.Row, 0].ToString()
                        , null, null, null, null, null, "");

                    // 選択したアカウントオブジェクト
                    // 同一チェック用
                    if (
                        (repetitionAccountId != treeItemDto.Id)
                        || (repetitionFeedFolderId != 0)
                        )
                    {
                        // After this the remembered account id always matches the selection.
                        repetitionAccountId = treeItemDto.Id;
                    }

                    // 返答用
                    lngAccountId = treeItemDto.Id;
                    // Selecting an account resets the reported feed-folder id to 0, so later
                    // readers see no folder chosen.
                    lngFeedFolderId = 0;
                }
                else if (treeItemDto.IsFeedFolder)
                {
                    //キャンペーンフォルダ取得
                    var campainTreeItemDto = GetParentGridFeedFolderTreeItemDto(coreFeedFolderTreeView.Row);

                    // The account half of the DTO comes from the parent row of the current grid
                    // row, and the folder's own Id and Text fill the last two arguments.
                    simpleComponentDTO = new SimpleComponentDTO(
                        ComponentType.FEED_FOLDER,
                        campainTreeItemDto.Id,
                        campainTreeItemDto.Text,
                        null,
                        null,
                        null,
                        null,
                        treeItemDto.Id,
                        treeItemDto.Text
                        );

                    // 選択したアカウントオブジェクト
                    // 同一チェック用
                    if (
                        (repetitionAccountId != campainTreeItemDto.Id)
                        || (repetitionFeedFolderId != treeItemDto.Id)
                        )
                    {
                        // Both remembered ids are overwritten together so the pair always
                        // describes one folder and its parent.
                        repetitionAccountId = campainTreeItemDto.Id;
                        repetitionFeedFolderId = treeItemDto.Id;
                    }

                    // 返答用
                    lngAccountId = campainTreeItemDto.Id;
                    lngFeedFolderId = treeItemDto.Id;
                }
                else
                {
                    // An item that is neither an account nor a feed folder yields a null DTO but
                    // still returns true, so callers must null-check the DTO even on success.
                    simpleComponentDTO = null;
                }

                return true;
            }
            simpleComponentDTO = null;
            return false;
        }

        /// <summary>
        /// Returns the grid row index of the parent node of the given row in the main tree; the row
        /// must be a node whose parent exists, because Node.Parent is dereferenced directly.
        /// </summary>
        public int GetParentGridTreeItemIdx(int rowIdx)
        {
            var style = coreCfgTreeView.Rows[rowIdx];
            var parentStyle = style.Node.Parent.Row;
            return parentStyle.Index;
        }
        /// <summary>
        /// Same walk as the previous method, but returns the GridTreeItemDto stored in column 0 of
        /// the parent row, or null if that cell holds another type.
        /// </summary>
        public GridTreeItemDto GetParentGridTreeItemDto(int rowIdx)
        {
            var style = coreCfgTreeView.Rows[rowIdx];
            var parentStyle = style.Node.Parent.Row;
            return parentStyle[0] as GridTreeItemDto;
        }
        /// <summary>
        /// Goes two levels up (parent of parent), so the row must sit at least two levels below the
        /// top of the tree.
        /// </summary>
        public GridTreeItemDto GetGrandParentGridTreeItemDto(int rowIdx)
        {
            var style = coreCfgTreeView.Rows[rowIdx];
            var parentStyle = style.Node.Parent.Parent.Row;
            return parentStyle[0] as GridTreeItemDto;
        }
        /// <summary>
        /// Same parent lookup as GetParentGridTreeItemDto but on the feed-folder tree grid;
        /// GetActiveFeedFolderTree uses it to find a folder's owner.
        /// </summary>
        public GridTreeItemDto GetParentGridFeedFolderTreeItemDto(int rowIdx)
        {
            var style = coreFeedFolderTreeView.Rows[rowIdx];
            var parentStyle = style.Node.Parent.Row;
            return parentStyle[0] as GridTreeItemDto;
        }

        #endregion


        #region ツリーデータにより画面を再表示処理

        #region キャンペーンツリーから削除する（[アカウントツリー]タブから削除処理）
        /// <summary>
        /// キャンペーンツリーから削除する（[アカウントツリー]タブから削除処理）
        /// </summary>
        /// <param name="dispName">削除するキャンペーンの名前</param>
        /// <param name="flgAccountTree">アカウントツリー表示種別</param>
        /// <returns>処理の成否</returns>
        internal bool DelLeaf(ref string dispName, AccountTreeDisplayType flgAccountTree)
        {
            // Runs before the selection is read, while the current row is still the row about to
            // be deleted.
            SetDeleteAfterSelectedRowNo();

            SimpleComponentDTO simpleComponentDTO;

            // The bool result is not checked, and the code below reads simpleComponentDTO.Type
            // directly, so this expects a current selection to exist.
            GetActiveTree(out simpleComponentDTO, false);

            // 既存チェックを外しているかどうかフラグ
            bool isOnlyOneExistsFlag = false;

            // 既存チェックを外したフォルダが、最後のフォルダかどうかを調べる
            if (simpleComponentDTO.Type == ComponentType.ACCOUNT)
            {
                int checkAccountCount;
                int checkSearchAccountCount;

                // Fills the number of downloaded accounts and the number of nodes in the tree
                // grid; when either is empty the counts stay 0 and neither check below fires.
                chkAccountIDCount(out checkAccountCount, out checkSearchAccountCount);

                // Example: 1 node shown and 1 account downloaded → refused with W0007; 1 node
                // shown and 3 downloaded → allowed, but the extra Q0008 confirmation is needed.
                if (checkSearchAccountCount == 1)
                {
                    if (checkAccountCount == 1)
                    {
                        //ダウンロード全体を１つしかないフォルダを削除できないメッセージ
                        this.Message("Message", "W0007", ss03_1, MessageBoxButtons.OK);
                        // Returns before the delete confirmation, so the user never gets a Yes/No
                        // for deleting the only account.
                        return false;
                    }
                    // Remembers that the last visible account is being removed, so after the main
                    // confirmation the search filter can be cleared and the full tree reloaded.
                    isOnlyOneExistsFlag = true;
                }
            }

            // 削除確認
            DialogResult ret = this.Message("", "Q0001", "Q_" + string.Format(this.GetDisplayValue("Message", "Q0001"), dispName),
                CAPTION, ss03_1, MessageBoxButtons.YesNo);
            // The "Q_" prefix makes Message take its free-text path, which shows only the text
            // after the first underscore and uses the question icon with No as the default button.
            if (DialogResult.No == ret)
            {
                return false;
            }

            if (isOnlyOneExistsFlag)
            {
                //削除確認４
                DialogResult retcheck = this.Message("Message", "Q0008", ss03_1, MessageBoxButtons.YesNo);

                if (DialogResult.No == retcheck)
                {
                    return false;
                }
                else
                {
                    //キャンペーンツリー全体削除のため検索文字列を消す
                    ss03_1.txtTreeSerchName.Text = "";
                    // The search text box and the stored search string are cleared together so the
                    // tree rebuilt next is not filtered.
                    searchTreeText = "";
                    //全体ツリーを元に戻して掃除する
                    DisplayAccountTree(true, "", false,flgAccountTree);
                }

            }

            // The account id is always sent; the campaign and ad group ids stay null unless the
            // selection is at that level.
            long accountId = simpleComponentDTO.AccountID;
            long? validCampaignInTreeStyle = null;
            long? validAdGroupInTreeStyle = null;

            // 丸を付けたノードからパラメタを作成する
            if (simpleComponentDTO.Type == ComponentType.CAMPAIGN)
            {
                // .Value assumes a campaign selection always carries a campaign id; a null there
                // would throw InvalidOperationException.
                validCampaignInTreeStyle = simpleComponentDTO.CampaignID.Value;
            }
            else if (simpleComponentDTO.Type == ComponentType.ADGROUP)
            {
                // An ad group selection sends both its campaign id and its ad group id.
                validCampaignInTreeStyle = simpleComponentDTO.CampaignID.Value;
                validAdGroupInTreeStyle = simpleComponentDTO.AdGroupID.Value;
            }

            // If this refresh does not report Success, the method returns false before any status
            // change, so a failed refresh leaves the account status untouched.
            if (dbConnectProxy.RefreshAccountDBLynksGetInfo(
                  accountId: accountId
                , campaignId: validCampaignInTreeStyle
                , adGroupId: validAdGroupInTreeStyle
                , refreshValidResult: refreshValidResultDlgt
                ) != ResultCode.Success
            )
            {
                return false;
            }

            // アカウント削除の場合
            if (simpleComponentDTO.Type == ComponentType.ACCOUNT)
            {
                // アカウントステータスを更新
                dbAccess.UpdateAccountStatus(BizID, 0, ref accountId);

                // アカウントフォルダ配下すべての状態をクリアする
                dbAccess.ClearAccountEntitiesStatus(accountId);
            }

            // True means the user confirmed and the database refresh succeeded.
            return true;
        }
        #endregion

        #region フィードフォルダツリーから削除する（[アカウントツリー]タブから削除処理）
        /// <summary>
        /// フィードフォルダツリーから削除する（[アカウントツリー]タブから削除処理）
        /// </summary>
        /// <param name="dispName">削除するフィードフォルダの名前</param>
        /// <param name="flgAccountTree">アカウントツリー表示種別</param>
        /// <param name="flgCancel">取消フラグ</param>
        /// <returns>処理の成否</returns>
        internal bool DelFeedFolder(ref string dispName, AccountTreeDisplayType flgAccountTree, bool flgCancel = false)
        {
            // Like DelLeaf, this runs first, while the current feed-folder row is still the one
            // about to be removed.
            SetDeleteAfterSelectedRowNoFeedFolder();

            SimpleComponentDTO simpleComponentDTO;

            // The result is not checked, so a feed-folder tree selection is expected here.
            GetActiveFeedFolderTree(out simpleComponentDTO, false);

            //アカウントフォルダの場合、変更なしで戻る
            if (simpleComponentDTO.Type == ComponentType.ACCOUNT)
            {
                // Selecting an account row in this tree does nothing and reports no change.
                return false;
            }

            long accountId = simpleComponentDTO.AccountID;
            // .Value requires the feed-folder DTO built by GetActiveFeedFolderTree, which always
            // sets this id for folders.
            long feedFolderId = simpleComponentDTO.FeedFolderID.Value;

            // In normal mode the user confirms with Q0017; in cancel mode there is no dialog and
            // only the lookup result decides whether to go on.
            if (!flgCancel)
            {
                // 削除確認
                DialogResult ret = this.Message("", "Q0017", "Q_" + string.Format(this.GetDisplayValue("Message", "Q0017"), dispName),
                CAPTION, ss03_1, MessageBoxButtons.YesNo);
                if (DialogResult.No == ret)
                {
                    return false;
                }
            }
            else
            {
                // Cancel mode continues only when this lookup for the folder returns exactly 2;
                // any other value ends with false and no removal.
                if (getEntityShapeBy1LineTerm(accountId, "FeedFolder", "feedFolderId", feedFolderId) != 2)
                {
                    return false;
                }
            }

            // Both lists hold the same single folder id and are passed to RemoveFeedFolderRows
            // together with the cancel flag.
            List<long> feedFolderIdList = new List<long>();
            List<long> DBIdList = new List<long>();
            feedFolderIdList.Add(feedFolderId);
            DBIdList.Add(feedFolderId);
            if (dbConnectProxy.RemoveFeedFolderRows(accountId, feedFolderIdList, DBIdList, refreshValidResultDlgt, flgCancel) != ResultCode.Success)
            {
                // A non-Success result from the removal gives false; there is no retry or rollback
                // here.
                return false;
            }

            return true;
        }
        #endregion

        #endregion

        #region ツリー用コントロールを設定します
        /// <summary>
        /// ツリー用コントロールを設定します
        /// </summary>
        /// <param name="cfgTreeView">対象ツリーコントロール</param>
        internal void SetTreeControl(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView)
        {
            // Stores the grid that the main-tree methods in this class read, such as the parent
            // lookups, chkAccountIDCount and SetDeleteAfterSelectedRowNo.
            coreCfgTreeView = cfgTreeView;
        }
        #endregion

        #region ツリー用コントロールを設定します
        /// <summary>
        /// ツリー用コントロールを設定します
        /// </summary>
        /// <param name="cfgTreeView">対象ツリーコントロール</param>
        internal void SetFeedFolderTreeControl(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView)
        {
            // Stores the grid read by GetActiveFeedFolderTree, GetParentGridFeedFolderTreeItemDto
            // and SetDeleteAfterSelectedRowNoFeedFolder.
            coreFeedFolderTreeView = cfgTreeView;
        }
        #endregion

        #region 指定したフォルダの数量チェック
        /// <summary>
        /// 指定したフォルダの数量チェック
        /// </summary>
        /// <param name="accountCount">ダウンロード済みアカウント数</param>
        /// <param name="searchAccountCount">ツリー表示中のアカウント数</param>
        /// <returns></returns>
        internal bool chkAccountIDCount(out int accountCount, out int searchAccountCount)
        {
            // Both outputs start at 0 so they are defined on every early return.
            accountCount = 0;
            searchAccountCount = 0;

            List<GridTreeItemDto> accountItemDtoList = new List<GridTreeItemDto>();
            // The list is filled in place by the data layer; its count is the number of downloaded
            // accounts.
            dbAccess.GetDownloadedAccountTreeItem(BizID, string.Empty, false, accountItemDtoList, false);
            if (accountItemDtoList.Count != 0)
            {
                accountCount = accountItemDtoList.Count;
            }
            else
            {
                // With no downloaded accounts the tree is not inspected and searchAccountCount
                // stays 0.
                return false;
            }
            if (coreCfgTreeView.Nodes.Length != 0)
            {
                searchAccountCount = coreCfgTreeView.Nodes.Length;
            }
            else
            {
                // An empty tree grid gives false with accountCount already set and
                // searchAccountCount left at 0.
                return false;
            }
            return true;
        }
        #endregion

        #region SetDeleteAfterSelectedRowNo
        /// <summary>
        /// カレント行より一つ前の同レベルの行を探す処理
        /// </summary>
        internal void SetDeleteAfterSelectedRowNo()
        {
            // Reads the tree level of the current row's node; the current row must be a node row.
            int nodeType = coreCfgTreeView.Rows[coreCfgTreeView.Row].Node.Level;
            int InsertRowBeforeNumber = coreCfgTreeView.Row;
            if (nodeType == 2)
            {
                // For level-2 rows, scans upward from the current row toward row 1 until a row
                // with a shallower level is met.
                for (int i = InsertRowBeforeNumber; i > 0; i--)
                {
                    //上位レベルが出現したらループをぬける
                    if (nodeType > coreCfgTreeView.Rows[i].Node.Level)
                    {
                        return;
                    }
                }
                return;
            }
            else if (nodeType == 1)
            {
                // For level-1 rows, scans upward until a row that is not a node is met.
                for (int i = InsertRowBeforeNumber; i > 0; i--)
                {
                    //ノード以外の行が出現したらループをぬける
                    if (!coreCfgTreeView.Rows[i].IsNode)
                    {
                        return;
                    }
                }
                return;
            }
            InsertRowBeforeNumber = 0;
        }
        #endregion

        #region SetDeleteAfterSelectedRowNoFeedFolder
        internal void SetDeleteAfterSelectedRowNoFeedFolder()
        {
            // Feed-folder version of the upward scan; only level-1 rows are scanned, for rows that
            // are not nodes.
            int nodeType = coreFeedFolderTreeView.Rows[coreFeedFolderTreeView.Row].Node.Level;
            int InsertRowBeforeNumber = coreFeedFolderTreeView.Row;

            if (nodeType == 1)
            {
                for (int i = InsertRowBeforeNumber; i > 0; i--)
                {
                    //ノード以外の行が出現したらループをぬける
                    if (!coreFeedFolderTreeView.Rows[i].IsNode)
                    {
                        return;
                    }
                }
                return;
            }
            InsertRowBeforeNumber = 0;
        }
        #endregion


        #region タブが選択されているか判定するメソッド
        /// <summary>
        /// タブが選択されているか判定するメソッド
        /// </summary>
        /// <param name="tab"></param>
        public bool IsSelectedTab(C1DockingTabPage tab)
        {
            // Starts as true and is only set to false, so the result is true unless an unselected
            // tab page is found on the way up.
            bool isSelected = true;

            //すべてのタブが選択されているか呼び出し
            IsSelectedTab(tab, ref isSelected);

            return isSelected;
        }
        #endregion

        #region 再帰的にタブが選択されているか再帰的に判定するメソッド
        /// <summary>
        /// 再帰的にタブが選択されているか再帰的に判定するメソッド
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="isSelected"></param>
        private void IsSelectedTab(Control tab, ref bool isSelected)
        {

            // A control with no parent ends the walk without being checked, so a page not placed
            // in any container counts as selected.
            if (tab.Parent == null)
            {
                return;
            }

            // Once an unselected page has been found, further calls return at once.
            if (!isSelected)
            {
                return;
            }

            // Example: a page that is selected itself, inside a docking tab whose own page is not
            // selected, gives false when the walk reaches that outer page.
            if (tab is C1DockingTabPage && !(tab as C1DockingTabPage).IsSelected)
            {
                //選択されていないタブが見つかったら操作不可に
                isSelected = false;
            }
            else
            {

                // Recurses through every ancestor, so the result depends on the whole chain of
                // nested tab pages, not only on the page passed in.
                IsSelectedTab(tab.Parent, ref isSelected);
            }


        }
        #endregion

        #region FlexGridコントロールの表示書式を設定する
        /// <summary>
        /// FlexGridコントロールのセルの表示書式を設定する
        /// </summary>
        /// <param name="flexGrid">FlexGridコントロール</param>
        internal void SetGridDisplayStylesAndName(C1FlexGrid flexGrid, string gridName)
        {
            // FlexGridコントロールの指定ページ名の表示書式情報を取得
            var dispStyle = (from c in GridDisplayStyles.AsEnumerable()
                             where c.gridName == gridName &&
                                     c.culture == appCultureInfo.Name
                             orderby c.orderId
                             select c);
            // Rows are applied in ascending orderId, so each Move places a column after the
            // lower-numbered ones have already been moved.
            foreach (DataRow s in dispStyle)
            {
                // 表示書式情報の各カラム情報よりコントロールのセルの書式を設定
                Column col = flexGrid.Cols[s["colName"].ToString()];
                if (col == null)
                {
                    // Style rows naming columns that this grid lacks are ignored.
                    continue;
                }
                col.Width = Convert.ToInt32(s["width"]);
                // Only a stored value of 1 makes the column visible; any other number hides it.
                col.Visible = Convert.ToInt32(s["visible"]) == 1;

                //移動先インデックスが既存インデックスよりも大きくてはならない
                int orderId = Convert.ToInt32(s["orderId"]);
                if (flexGrid.Cols.Count <= orderId)
                {
                    // Example: a grid with 5 columns and orderId 7 is clamped to 4, so the column
                    // moves to the last position instead of out of range.
                    orderId = flexGrid.Cols.Count - 1;
                }
                col.Move(orderId);

                //codemasterからグリッドヘッダー名を取得
                string DispName;
                // The header text comes from the code master, looked up by grid name and column
                // name, and replaces the grid's existing caption.
                dbConnectProxy.GetDisplayValue(gridName, col.Name, out DispName);
                col.Caption = DispName;
                col.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            }



            //表示書式情報にないカラムは非表示にする
            var dispStyleColNames = from c in dispStyle.AsEnumerable()
                                    select c["colName"];
            // Any grid column with no style row for this grid and culture is hidden, so a column
            // added to the grid stays invisible until a style row exists for it.
            foreach (Column col in flexGrid.Cols.Cast<Column>().Where(x => dispStyleColNames.Contains(x.Name) == false))
            {
                flexGrid.Cols[col.Name].Visible = false;
            }
        }
        #endregion

        #region 変更があった表示書式情報をDBへ登録する
        /// <summary>
        /// 変更があった表示書式情報をDBへ登録する
        /// </summary>
        internal void UpdateGridDisplayStyles()
        {
            // Sends the whole in-memory style table to the database, including changes made
            // through SetGridDisplayStylesAndName.
            dbAccess.UpdateGridDisplayStyles(GridDisplayStyles);
        }
        #endregion

        #region FlexGridコントロールのセルの表示書式データを参照して、カラムが表示かどうかを取得する
        /// <summary>
        /// 　FlexGridコントロールのセルの表示書式データを参照して、カラムが表示かどうかを取得する
        /// </summary>
        /// <returns>カラムの表示・非表示フラグ</returns>
        internal bool SetColumnVisibleSetting(string gridName, string columnName)
        {
            // Filters the style table by grid, column and the current UI culture name.
            DataRow[] dispStyle = GridDisplayStyles.Select("gridName='" + gridName + "' AND colName='" + columnName + "' AND culture='" + appCultureInfo.Name + "' ");
            if (dispStyle != null && dispStyle.Length != 0)
            {
                // Only the first matching row is read; it must hold the value 1 for the column to
                // count as visible.
                if (dispStyle[0]["visible"].Equals(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A column with no style row for this culture is reported as hidden.
                return false;
            }
        }
        #endregion

        #region FlexGridコントロールのセルをマージする
        /// <summary>
        /// FlexGridコントロールのセルをマージする
        /// </summary>
        /// <param name="pGrid">1枚グリッド</param>
        /// <param name="gridName">グリッドネーム</param>
        internal void MergeColmn(C1FlexGrid pGrid, string gridName)
        {
            //何もせず
        }
        #endregion

        #region  メインのイベント処理

        #region  MouseDownイベント処理
        /// <summary>
        /// MouseDownイベント処理
        /// </summary>
        /// <param name="sender">グリッド本体</param>
        /// <param name="e"></param>
        internal void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            // Forwards to the form, which owns the grid mouse handling.
            ss03_1.OnGridMouseDown(sender, e);
        }
        #endregion

        #endregion

        #region  ToolStripMenuItem
        /// <summary>
        /// ToolStripMenuItem
        /// </summary>
        internal void RefreshToolStripMenuItem()
        {
            // Forwards to the form, which owns the tool strip menu items.
            ss03_1.RefreshToolStripMenuItem();
        }
        #endregion

        #region メッセージ出力
        /// <summary>
        /// メッセージ出力
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <param name="targetWindow">対象中間Win</param>
        public DialogResult MessageOut(string message, IWin32Window targetWindow)
        {
            // メッセージ表示
            return this.Message(null, null, message, CAPTION, targetWindow);
        }

        /// <summary>
        /// メッセージ出力
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <param name="targetWindow">対象中間Win</param>
        /// <param name="messageBoxButton">メッセージ按鈕</param>
        public DialogResult MessageOut(string message, IWin32Window targetWindow, MessageBoxButtons messageBoxButton = MessageBoxButtons.OKCancel)
        {
            // メッセージ表示
            return this.Message(null, null, message, CAPTION, targetWindow, messageBoxButton);
        }

        /// <summary>
        /// メッセージ出力
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <param name="targetWindow">対象中間Win</param>
        /// <param name="messageBoxButton">メッセージ</param>
        /// <param name="defaultBtn">デフォルトボタン</param>
        public DialogResult MessageOut(string message, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, int defaultBtn)
        {
            // メッセージ表示
            return this.Message(null, null, message, CAPTION, targetWindow, messageBoxButton, defaultBtn);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="codeId">メッセージコード</param>
        /// <param name="targetWindow">対象中間Win</param>
        public DialogResult Message(string codeId, IWin32Window targetWindow)
        {
            // メッセージ表示
            return this.Message("Message", codeId, null, CAPTION, targetWindow);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCode">グループコード</param>
        /// <param name="codeId">メッセージコード</param>
        /// <param name="targetWindow">対象中間Win</param>
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow)
        {
            // メッセージ表示
            return this.Message(groupCode, codeId, null, CAPTION, targetWindow);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCode">グループコード</param>
        /// <param name="codeId">メッセージコード</param>
        /// <param name="targetWindow">対象中間Win</param>
        /// <param name="messageBoxButton">按鈕</param>
        /// <param name="defaultBtn">デフォルト按鈕</param>
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow, MessageBoxButtons messageBoxButton = MessageBoxButtons.OKCancel, int defaultBtn = 0)
        {
            // メッセージ表示
            return this.Message(groupCode, codeId, null, CAPTION, targetWindow, messageBoxButton, defaultBtn);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">メッセージコード</param>
        /// <param name="message">メッセージ個人使ったの場合</param>
        /// <param name="title">タイトル</param>
        /// <param name="targetWindow">対象中間Win</param>
        /// <param name="defaultBtn">デフォルトボタン</param>
        public DialogResult Message(string groupCd, string codeId, string message, string title, IWin32Window targetWindow, MessageBoxButtons messageBoxButton = MessageBoxButtons.OKCancel, int defaultBtn = 0)
        {
            // 戻り値
            DialogResult result = DialogResult.OK;

            // メッセージパターン
            string messagePattern = String.Empty;

            // 表示メッセージ
            string showMessage = String.Empty;
            // Button1 is the fallback whenever defaultBtn is not 1, 2 or 3.
            MessageBoxDefaultButton selectedBtn = MessageBoxDefaultButton.Button1;

            // Values 1 to 3 pick the default button explicitly; 0 lets the message type choose it
            // below, and any other value keeps Button1.
            switch (defaultBtn)
            {
                case 1:
                    selectedBtn = MessageBoxDefaultButton.Button1;
                    break;
                case 2:
                    selectedBtn = MessageBoxDefaultButton.Button2;
                    break;
                case 3:
                    selectedBtn = MessageBoxDefaultButton.Button3;
                    break;
                case 0:
                    break;
                default:
                    break;
            }

            // メッセージ取得
            // メッセージコード指定
            if (message == null)
            {
                // メッセージ取得
                showMessage = SsCommon.CodeMaster.GetDisplayValue(groupCd, codeId);

                // メッセージパターン切り分け
                messagePattern = codeId.Substring(0, 1);
            }
            else
            {
                // コードとメッセージが連結されていても表示は可変部文字列のみ
                int index = message.IndexOf('_');
                if (index > -1)
                {
                    showMessage = message.Substring(index + 1);
                }
                else
                {
                    showMessage = message;
                }

                // メッセージパターン切り分け
                messagePattern = message.Substring(0, 1);
            }

            // メッセージ表示
            switch (messagePattern)
            {
                // 警告メッセージ
                case "W":
                    // Warnings default to the second button when the caller did not pick one.
                    if (defaultBtn == 0)
                    {
                        selectedBtn = MessageBoxDefaultButton.Button2;
                    }
                    result = MessageBox.Show(targetWindow, showMessage, title, messageBoxButton, MessageBoxIcon.Exclamation, selectedBtn);
                    break;

                // エラーメッセージ
                case "E":
                    if (defaultBtn == 0)
                    {
                        selectedBtn = MessageBoxDefaultButton.Button1;
                    }
                    // Errors always show a single OK button, whatever button set was passed in.
                    result = MessageBox.Show(targetWindow, showMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Hand, selectedBtn);
                    break;

                // QAメッセージ
                case "Q":
                    if (defaultBtn == 0)
                    {
                        selectedBtn = MessageBoxDefaultButton.Button2;
                    }
                    // Questions default to the second button, so with YesNo the safer No answer is
                    // the default.
                    result = MessageBox.Show(targetWindow, showMessage, title, messageBoxButton, MessageBoxIcon.Question, selectedBtn);
                    break;

                // 情報メッセージ
                case "I":
                    if (defaultBtn == 0)
                    {
                        selectedBtn = MessageBoxDefaultButton.Button2;
                    }
                    result = MessageBox.Show(targetWindow, showMessage, title, messageBoxButton, MessageBoxIcon.Asterisk, selectedBtn);
                    break;

                // デフォルト
                default:
                    // An unknown leading letter shows the text with no icon and only OK.
                    result = MessageBox.Show(targetWindow, showMessage, title, MessageBoxButtons.OK, MessageBoxIcon.None, selectedBtn);
                    break;
            }

            return result;
        }

        /// <summary>
        /// メッセージ表示(CodeMasterのメッセージに AdchsOperationErrorKBNを加えたAPI専用Win表示)
        /// </summary>
        /// <param name="serviceCode">サービスコード</param>
        /// <param name="operationCode">オペレーションコード</param>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="codeId">メッセージコード</param>
        /// <param name="targetWindow">対象中間Win</param>
        /// <param name="messageBoxButton">按鈕</param>
        public DialogResult Message(string codeId, IWin32Window targetWindow, string serviceCode, string operationCode, string errorCode, MessageBoxButtons messageBoxButton = MessageBoxButtons.OKCancel)
        {
            // 戻り値
            DialogResult result = DialogResult.OK;
            // メッセージパターン
            string messagePattern = String.Empty;
            // 表示メッセージ
            string showMessage = String.Empty;

            //  メッセージ取得
            showMessage = SsCommon.CodeMaster.GetOperationErrorCode("Message", codeId, serviceCode, operationCode, errorCode);
            // メッセージパターン切り分け
            messagePattern = codeId.Substring(0, 1);
            // Only codes starting with "E" get the error icon; every other code is shown without
            // an icon, and both paths show only OK.
            if (messagePattern == "E")
            {
                result = MessageBox.Show(targetWindow, showMessage, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                result = MessageBox.Show(targetWindow, showMessage, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }

            return result;
        }
        #endregion

        #region アカウントの配信状態を判定する
        /// <summary>
        /// アカウントの配信状態を判定する
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        internal string IsAccountDeliveryStatus(long accountId)
        {
            // 配信停止中
            if (this.dbAccess.IsAccountDeliveryStatus(accountId))
            {
                // When the data layer reports true, the display text for entry 1 of the
                // user-status group is returned, otherwise the text for entry 2.
                return this.GetDisplayValue("SelectAccountUserStatus", 1);
            }
            // 配信中
            return this.GetDisplayValue("SelectAccountUserStatus", 2);
        }
        #endregion

        #region メニューの有効化
        /// <summary>
        /// メニューの有効化
        /// </summary>
        /// <param name="enabled">有効フラグ</param>
        public void setMenuEnabled(bool enabled = true)
        {
            // Called in this order so that DisabledBtnUpload acts last, after the general menu
            // state has been set.
            ss03_1.setMenuEnabled(enabled);
            // Upload stays off while a sync is running, even when enabled is true.
            ss03_1.DisabledBtnUpload();
        }
        #endregion

        #region グリッドのセルを指定したとみなす
        /// <summary>
        /// グリッドのセルを指定したとみなす
        /// </summary>
        /// <param name="flexGrid">対象グリッド</param>
        public void gridEditAfterSetting(int colStart, int colEnd, int rowStart, int rowEnd, ref C1FlexGrid flexGrid,
            int scrollCol = 0, int scrollRow = 0, string sortColumnName = "", SortFlags sortFlags = SortFlags.None)
        {
            // Sorting comes first, so the row numbers given later refer to the sorted order.
            if (!String.IsNullOrWhiteSpace(sortColumnName))
            {
                flexGrid.Sort(sortFlags, flexGrid.Cols[sortColumnName].Index);
            }

            // 表示中の最終行を取得する
            int endRowView = flexGrid.Rows.Count - 1;
            // Scans from the bottom down to row 1 for the last visible row; if none is visible,
            // endRowView keeps the index of the last row.
            for (int row = endRowView; row > 0; row--)
            {
                if (flexGrid.Rows[row].IsVisible)
                {
                    endRowView = row;
                    break;
                }
            }

            // ソート対象の行が0行の場合、unboundエラーになるため、0行目を参照する。
            // なお、-1にすることもできないため、1行データが入った状態で判定するようにする。
            if (rowEnd > endRowView || rowStart > endRowView)
            {
                // Example: 5 rows with rows 3 and 4 hidden gives endRowView 2; a request for rows
                // 5 to 6 becomes rows 2 to 2.
                if (rowEnd > endRowView)
                {
                    rowEnd = endRowView;
                }
                if (rowStart > endRowView)
                {
                    rowStart = endRowView;
                }
                if (rowEnd == rowStart)
                {
                    // When clamping collapses the range to one row, the column range also
                    // collapses to one column, so only a single cell is selected.
                    colEnd = colStart;
                }
            }

            CellRange cell = new CellRange();
            cell.r1 = rowStart;
            cell.r2 = rowEnd;
            cell.c1 = colStart;
            cell.c2 = colEnd;
            flexGrid.Select(cell);

            // The scroll position is applied after the selection, so the given scroll offsets win
            // over any scrolling done by Select.
            flexGrid.ScrollPosition = new System.Drawing.Point(scrollCol, scrollRow);
        }
        #endregion

        /// <summary>
        /// 階層タブの選択中の階層を取得（４階複数段対応サポート用）
        /// </summary>
        /// <param name="tab">設定タグ</param>
        /// <returns>選択しているタブ</returns>
        internal C1DockingTabPage GetSelectTabPage(C1DockingTab tab)
        {
            // Starts from the outer tab's selected page.
            var selectTab = tab.SelectedTab;
            // Only the first C1CommandDock on that page is looked at, and only its direct child
            // controls.
            var dockControls = selectTab.Controls.OfType<C1CommandDock>().Select(x => x.Controls).FirstOrDefault();
            if (dockControls != null)
            {
                var result = dockControls.OfType<C1DockingTab>().FirstOrDefault();
                if (result != null)
                {
                    // Example: if the selected outer page holds a dock with a docking tab whose
                    // selected page is B, B is returned; only one nested level is followed.
                    selectTab = result.SelectedTab;
                }
            }

            return selectTab;
        }
        internal CampaignEditor.DBAccess.DTO.ComponentType? GetComponentType()
        {
            // Uses the form's main docking tab as the starting point for the component-type
            // lookup.
            return this.GetComponentType(ss03_1.MainDockingTab);
        }
    }
}
