/*
 * Manages the column menu on the header row of the grid shown in the selected main-form tab, plus
 * right-click dispatch and a full view refresh. OnGridMouseDown records the right-click position
 * and shows the selected tab's header menu for row 0, which SetGridHeaderContextMenu filled with
 * two auto-fit entries, a separator and one checkable entry per column. The item handlers resolve
 * the grid, its table-name key and its menu through four tab lookups sharing one branch order,
 * change column widths or visibility, copy the result into matching core.GridDisplayStyles rows
 * and save them with core.UpdateGridDisplayStyles.
 */
using System;
using WinApi = System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using CommonLibrary;

using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// Main 画面Form
    /// </summary>
    public partial class SS03_1 : BaseForm
    {
        #region グリッドヘッダーのコンテキストメニュー作成

        #region コンテキストメニュー作成
        /// <summary>
        /// グリッドヘッダーのコンテキストメニューを作成
        /// </summary>
        /// <param name="con"></param>
        /// <param name="targetGrid"></param>
        private void SetGridHeaderContextMenu(WinApi.ContextMenuStrip con, string targetGrid)
        {
            // Rebuilds the menu from scratch on each call: fixed entries at indexes 0 and 1, a
            // separator at index 2, then one entry per column listed in the default display style
            // for targetGrid and the app culture.
            Log.Debug(con.Name + "コンテキストメニュー作成 START");
            // コンテキストメニューのクリア
            con.Items.Clear();
            //列幅を自動調整を追加
            con.Items.Add(core.GetDisplayValue("ContextMenuItem", 0));
            // The auto-fit entry acts on MouseDown, and its handler finds the column from the
            // position stored when the grid was right-clicked, not from anything on the menu item.
            con.Items[0].MouseDown += new WinApi.MouseEventHandler(ClickGridHeaderContextMenuAutoSet);
            // Entering either fixed entry turns AutoClose back on, because column entries turn it
            // off; this lets an auto-fit pick close the menu normally.
            con.Items[0].MouseEnter += delegate (object a, EventArgs b)
            {
                con.AutoClose = true;
            };
            //すべての列幅を自動調整を追加
            con.Items.Add(core.GetDisplayValue("ContextMenuItem", 1));
            // Auto-fitting every column needs no click position, so a lambda calls the worker
            // directly and ignores the event arguments.
            con.Items[1].MouseDown += (s, ev) => GridHeaderContextMenuAutoSetAll();
            con.Items[1].MouseEnter += delegate (object a, EventArgs b)
            {
                con.AutoClose = true;
            };
            //セパレータ追加
            WinApi.ToolStripSeparator tsSep = new WinApi.ToolStripSeparator();
            // The separator takes index 2, which is why the column loop below starts its running
            // index at 3.
            con.Items.Add(tsSep);
            //DB:GridDisplayStylesから該当グリッドで表示名=visibleがちぇk付きのものを表示する

            //すべての項目を記述したデフォルトのグリッド表示データを取得する
            //データベースにアクセス
            string defGridDisp = CampaignEditor.DBAccess.Data.DBConnectForDefaultGridDisplayStylesAccess.defaultGridDisplayStyles.GetDefaultGridDisplayStyleValue(targetGrid, core.appCultureInfo.Name);

            //defGridDispを"|"で区切った配列に格納
            string[] arrDefGridDisp = defGridDisp.Split('|');
            //for文ですべての項目を記したデータを回し
            //gridDispList("ColName"に登録されているかcampaignでの列表示$の名称)にあったら，チェック付きで項目を表示する
            //最初の3列(入力欄，反映状態，キャンペーン・ID等のフォルダ名)はデフォルトで表示されているのでこの処理
            int i = 3;
            // The names are the '|'-separated pieces of the default display string. i is the index
            // the next added entry will get, so it only advances when an entry is added: for
            // "A||B|" the empty pieces are skipped, A lands at 3 and B at 4, and the cast on
            // con.Items[i] always hits the entry just added.
            foreach (string name in arrDefGridDisp)
            {
                if(!String.IsNullOrEmpty(name))
                {
                    // The check mark is the bool that core.SetColumnVisibleSetting returns for the
                    // grid name and the code id the code master gives for this display name.
                    con.Items.Add(name);
                    //すべての列を回してユーザが表示する列にチェックをつけて表示する
                    ((WinApi.ToolStripMenuItem)con.Items[i]).Checked =
                        core.SetColumnVisibleSetting(targetGrid,
                            DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString(targetGrid, name)
                        );                

                    //クリックイベントに動作を追加する
                    con.Items[i].MouseDown += new WinApi.MouseEventHandler(ClickGridHeaderContextMenu);
                    // While the pointer is over a column entry AutoClose is off, so the menu stays
                    // open after a toggle and several columns can be shown or hidden in one visit.
                    con.Items[i].MouseEnter += delegate (object a, EventArgs b)
                    {
                        con.AutoClose = false;
                    };
                    i++;
                }
            }
            // Leaving the menu turns AutoClose back on, so a click elsewhere dismisses it even
            // after a column entry disabled it.
            con.MouseLeave += delegate (object a, EventArgs b)
            {
                con.AutoClose = true;
            };
            //シンクロする列情報に関して、一部のセルが変更されたり、保存できない 対応
            //別の箇所をクリックしたらメニューを消す
            WinApi.PreviewKeyDownEventHandler refreshEvent = (a, b) => { con.AutoClose = true; };
            // A key press while the menu is open also turns AutoClose back on, giving another way
            // for the menu to close after column entries disabled it.
            con.PreviewKeyDown += refreshEvent;
            Log.Debug(con.Name + "コンテキストメニュー作成 END");
        }
        #endregion
        #region 列幅を自動調整動作
        /// <summary>
        /// グリッドヘッダーのコンテキストメニューを作成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickGridHeaderContextMenuAutoSet(object sender, WinApi.MouseEventArgs e)
        {
            // Auto-fits the single column under the right-click that opened the menu and stores
            // its new width for the current grid and culture.
            Log.Debug("コンテキストメニュー列幅を自動調整選択時動作 START");
            // Redraw is suspended for the whole operation; the finally block restarts it on the
            // normal path, on the early return below and on an exception.
            StopFormViewUpdate();
            try
            {
                //カレントの情報を取得
                C1.Win.C1FlexGrid.C1FlexGrid targetGrid = GetSelectedTargetGrid();
                string targetGridName = GetSelectedTargetTabPageTableName();
                // xPosition and yPosition were stored by OnGridMouseDown, so this hit test reuses
                // the grid coordinates of that right-click; a column of -1 means it was not on a
                // column and nothing is changed.
                int col = targetGrid.HitTest(xPosition, yPosition).Column;
                if (col < 0)
                {
                    // The END log is written here because the closing log after the finally block
                    // is not reached on this return.
                    Log.Debug("コンテキストメニュー列幅を自動調整選択時動作 END");
                    return;
                }

                //列名のみ(cols.Nameのみ)の情報
                string colName0 = String.Empty;
                // Style rows for DynamicAdsView are keyed by the column's Name; for every other
                // grid the column caption is turned into a code id through the code master, and
                // that id is the key.
                if (targetGridName == "DynamicAdsView")
                {
                    colName0 = targetGrid.Cols[col].Name;
                }
                else
                {
                    colName0 = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString(targetGridName, targetGrid.Cols[col].Caption.ToString());
                }

                //列幅の再設定を行う際に調節用に用いるフラグ一時ON
                targetGrid.Rows[0]["shapeDisp"] = "○";
                //列の幅自動調整
                SetGridAutoSizeCol(targetGrid, col);
                //設定値をDBに保存
                foreach ( CommonDbDataSet.GridDisplayStylesRow gdsRow in core.GridDisplayStyles.Rows ) {
                    // Every style row whose grid name, column key and culture all match gets the
                    // new width, so duplicate rows all receive the same value and no match means
                    // nothing is stored. Row 0's shapeDisp cell holds "○" only between the resize
                    // and the save.
                    if (gdsRow["gridName"].ToString() == targetGridName && gdsRow["colName"].ToString() == colName0 && gdsRow["culture"].ToString() == core.appCultureInfo.Name) {
                        gdsRow["width"] = targetGrid.Cols[col].Width;
                    }
                }
                //設定値を更新
                core.UpdateGridDisplayStyles();
                //列幅の再設定を行う際に調節用に用いるフラグOFF
                targetGrid.Rows[0]["shapeDisp"] = string.Empty;
            }
            finally
            {
                StartFormViewUpdate();
            }
            Log.Debug("コンテキストメニュー列幅を自動調整選択時動作 END");
            return;
        }
        /// <summary>
        /// すべての列幅を自動調整する
        /// </summary>
        private void GridHeaderContextMenuAutoSetAll()
        {
            // Auto-fits every visible column of the current grid and writes the widths of all
            // columns into their matching style rows, then saves once.
            StopFormViewUpdate();
            try                                                                                                             
            {
                //カレントの情報を取得
                C1.Win.C1FlexGrid.C1FlexGrid targetGrid = GetSelectedTargetGrid();
                // Both lookups go through the selected tab, so the grid being resized and the grid
                // name written into the style rows refer to the same tab.
                string targetGridName = GetSelectedTargetTabPageTableName();
                //列幅の再設定を行う際に調節用に用いるフラグ一時ON
                targetGrid.Rows[0]["shapeDisp"] = "○";
                //列の幅の再設定
                foreach (C1.Win.C1FlexGrid.Column objColumn in targetGrid.Cols)
                {
                    //列の幅自動調整
                    SetGridAutoSizeCol(targetGrid, objColumn.Index);
                    // Unlike the single-column handler, rows are matched on the column's Name for
                    // every grid, with no code-master lookup. Hidden columns are skipped by
                    // SetGridAutoSizeCol but still reach this loop, so their current width is
                    // written unchanged.
                    foreach ( CommonDbDataSet.GridDisplayStylesRow gdsRow in core.GridDisplayStyles.Rows ) {
                        if (gdsRow["gridName"].ToString() == targetGridName && gdsRow["colName"].ToString() == objColumn.Name && gdsRow["culture"].ToString() == core.appCultureInfo.Name) {
                            gdsRow["width"] = targetGrid.Cols[objColumn.Index].Width;
                        }
                    }
                }
                //設定値を更新
                core.UpdateGridDisplayStyles();
                //列幅の再設定を行う際に調節用に用いるフラグOFF
                targetGrid.Rows[0]["shapeDisp"] = string.Empty;
            }
            finally
            {
                StartFormViewUpdate();
            }
            return;
        }
        #endregion
        #region コンテキストメニュー動作
        /// <summary>
        /// コンテキストメニューのクリック時動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        //グリッドの列を表示非表示するためのコンテキストメニュー動作
        //コンテキストメニュークリック時に動作する
        private void ClickGridHeaderContextMenu(object sender, WinApi.MouseEventArgs e)
        {
            // sender is the ToolStripMenuItem whose MouseDown fired, and its string form is the
            // entry's text; both loops below compare against that text, one with column captions,
            // the other with menu entry texts.
            string selectedMenu = sender.ToString();

            //カレントの情報を取得
            string targetGridName = GetSelectedTargetTabPageTableName();
            //localizeDataBaseの対象カラム
            string colName = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString(targetGridName, selectedMenu);

            //カレントのグリッドを取得
            C1.Win.C1FlexGrid.C1FlexGrid targetGrid = GetSelectedTargetGrid();

            // Every column whose caption equals the entry text has its visibility flipped, so
            // columns sharing a caption are all toggled; if none matches, the grid is left as it
            // is.
            int colCount = targetGrid.Cols.Count;

            for (int i = 0; i < colCount; i++)
            {
                if (selectedMenu.Equals(targetGrid.Cols[i].Caption))
                {
                    if (targetGrid.Cols[i].Visible)
                    {
                        Log.Debug(selectedMenu + "カラム非表示");
                        targetGrid.Cols[i].Visible = false;
                    }
                    else
                    {
                        Log.Debug(selectedMenu + "カラム表示");
                        targetGrid.Cols[i].Visible = true;
                    }
                }
            }

            // The menu is looked up from the selected tab rather than taken from sender; each
            // entry with the same text has its check flipped, and the visible flag of the matching
            // style rows follows the new check state, 0 when unchecked and 1 when checked.
            WinApi.ContextMenuStrip targetContextMenu = GetTargetContextMenu();
            int menuCount = targetContextMenu.Items.Count;
            for (int j = 0; j < menuCount; j++)
            {
                if (selectedMenu.Equals(targetContextMenu.Items[j].Text))
                {
                    if (((WinApi.ToolStripMenuItem)targetContextMenu.Items[j]).Checked)
                    {
                        Log.Debug(selectedMenu + "チェック非表示");
                        ((WinApi.ToolStripMenuItem)targetContextMenu.Items[j]).Checked = false;

                        // colName was resolved before the loops from the grid name and the entry
                        // text through the code master, so the style rows are matched on the code
                        // id, not on the caption.
                        foreach ( CommonDbDataSet.GridDisplayStylesRow gdsRow in core.GridDisplayStyles.Rows ) {
                            if (gdsRow["gridName"].ToString() == targetGridName && gdsRow["colName"].ToString() == colName && gdsRow["culture"].ToString() == core.appCultureInfo.Name) {
                                gdsRow["visible"] = 0;
                            }
                        }
                    }
                    else
                    {
                        Log.Debug(selectedMenu + "チェック表示");
                        ((WinApi.ToolStripMenuItem)targetContextMenu.Items[j]).Checked = true;

                        foreach ( CommonDbDataSet.GridDisplayStylesRow gdsRow in core.GridDisplayStyles.Rows ) {
                            if (gdsRow["gridName"].ToString() == targetGridName && gdsRow["colName"].ToString() == colName && gdsRow["culture"].ToString() == core.appCultureInfo.Name) {
                                gdsRow["visible"] = 1;
                            }
                        }

                    }
                }
            }

            //更新し，DBに反映する
            core.UpdateGridDisplayStyles();
        }
        #endregion
        #region　設定取得
        /// <summary>
        /// ターゲットとなるタブの情報をデータベースのテーブルから合わせて取得する
        /// </summary>
        /// <returns></returns>
        internal string GetSelectedTargetTabPageTableName()
        {
            // Returns the table-name key for the selected tab, used as the grid name in style rows
            // and code-master lookups; it stays empty when no branch matches, for example when a
            // parent tab is selected but none of its listed children is.
            string targetTabPageTable = string.Empty;

            // Top-level tabs are tested in order and the first selected one wins;
            // GetSelectedTargetTabPageName, GetSelectedTargetGrid and GetTargetContextMenu repeat
            // the same parent structure, so a new tab must be added to all four to keep grid, key
            // and menu describing the same tab.
            if (tabCampaign_Target_AdOption.IsSelected)//キャンペーン・ターゲットの場合
            {
                targetTabPageTable = "CampaignViewEntities";
            }
            else if (tabAdGroupAndAdOption.IsSelected)//広告グループタブ
            {
                targetTabPageTable = "AdGroupViewEntities";
            }
            else if (tabAd.IsSelected)//広告タブ
            {
                targetTabPageTable = "AdGroupAdEntities";
            }
            else if (tabCriterionAndNegative.IsSelected)//検索キーワードタブ/対象外キーワードタブ
            {
                if (tabCriterion.IsSelected)//検索キーワードタブ
                {
                    targetTabPageTable = "AdGroupViewCriterion";
                }
                else if (tabNegative.IsSelected)//対象外キーワードタブ
                {
                    targetTabPageTable = "NegativeCriterionViewEntities";
                }
                else if (tabCampaignSharedSet.IsSelected)//共有対象外タブ
                {
                    targetTabPageTable = "CampaignSharedSetViewEntities";
                }
            }
            else if (tabAdOption.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetTabPageTable = "FeedItemLinkViewEntities";
                }
                else if (tabAdOptionTelNo.IsSelected)//電話番号タブ
                {
                    targetTabPageTable = "FeedItemTelViewEntities";
                }
                else if (tabAdOptionCalloutText.IsSelected)//強調テキストタブ
                {
                    targetTabPageTable = "FeedItemCalloutTextViewEntities";
                }
                else if (tabRetargetingList.IsSelected)//配信条件タブ
                {
                    //対象リストタブ
                    targetTabPageTable = "RetargetingListView";
                }
                else if (tabRetargetingListShared.IsSelected)//配信条件タブ
                {
                    //共有の対象リストタブ
                    targetTabPageTable = "RetargetingListSharedView";
                }
                else if (tabDynamicAds.IsSelected)//配信条件タブ
                {
                    // The dynamic-ads tab has two grids: CurrentFeedFolderId 0 gives the list key
                    // DynamicAdsListView and any other id gives DynamicAdsView, the one key the
                    // single-column auto-fit matches by column Name.
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        //動的広告カスタマータグタブ
                        targetTabPageTable = "DynamicAdsListView";
                    }
                    else 
                    {
                        //動的広告カスタマータグタブ
                        targetTabPageTable = "DynamicAdsView";
                    }
                }
                else if (tabBiddingStrategy.IsSelected)//配信条件タブ
                {
                    //入札タブ
                    targetTabPageTable = "BiddingStrategyViewEntities";
                }
                else if (tabAccountShared.IsSelected)//配信条件タブ
                {
                    //共有のアカウントレベルタブ
                    targetTabPageTable = "AccountSharedViewEntities";
                }

                else if (tabSharedCriterion.IsSelected)//配信条件タブ
                {
                    //対象外キーワードリストタブ
                    targetTabPageTable = "SharedCriterionViewEntities";
                }
                else if (tabAdOptionStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetTabPageTable = "FeedItemStructuredSnippetViewEntities";
                }
                else if (tabPageFeed.IsSelected)//広告表示オプション
                {
                    targetTabPageTable = "PageFeedViewEntities";
                }
                else if (tabLabel.IsSelected)//広告表示オプション
                {
                    targetTabPageTable = "LabelViewEntities";
                }
            }
            //広告表示オプション～カレントがグリッド外箇所、または編集中のセルのどちらかを選択した時にコンテキストメニューが出てこない
            else if (tabTarget.IsSelected)//ターゲットタブの場合
            {
                if (tabTargetGeo.IsSelected)//地域ターゲットの場合
                {
                    targetTabPageTable = "TargetGeoViewEntities";
                }
                else if (tabTargetDateTime.IsSelected)//日時ターゲットの場合
                {
                    targetTabPageTable = "TargetDayOfWeekAndTimeZoneViewEntities";
                }
                else if (tabRetargetingRelation.IsSelected)//広告スケジュールタブの場合
                {
                    targetTabPageTable = "RetargetingListAssociationsView";
                }
                else if (tabPageFeedAssociations.IsSelected)//広告スケジュールタブの場合
                {
                    targetTabPageTable = "PageFeedAssociationsView";
                }
            }
            else if (tabAdOptionRelation.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionRelQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetTabPageTable = "QuickLinkTabView";
                }
                else if (tabAdOptionRelTelNo.IsSelected)//電話番号タブ
                {
                    targetTabPageTable = "PhoneTabView";
                }
                else if (tabAdOptionRelCalloutText.IsSelected)//強調テキストタブ
                {
                    targetTabPageTable = "CalloutTextTabView";
                }
                else if (tabAdOptionRelStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetTabPageTable = "StructuredSnippetTabView";
                }
            }

            return targetTabPageTable;
        }


        /// <summary>
        /// ターゲットとなるタブの情報をグリッドのタブの名称からそのまま名称を取得する
        /// </summary>
        /// <returns></returns>
        internal string GetSelectedTargetTabPageName()
        {
            // Returns the control name of the selected leaf tab with the same parent structure as
            // the table-name lookup, but the dynamic-ads tab yields one name whatever the feed
            // folder id is; empty when nothing matches.
            string targetTabPageName = string.Empty;

            if (tabCampaign_Target_AdOption.IsSelected)//キャンペーン・ターゲットの場合
            {
                targetTabPageName = "tabCampaign";
            }
            else if (tabAdGroupAndAdOption.IsSelected)//広告グループタブ
            {
                targetTabPageName = "tabAdGroup";
            }
            else if (tabAd.IsSelected)//広告タブ
            {
                targetTabPageName = "tabAd";
            }
            else if (tabCriterionAndNegative.IsSelected)//検索キーワードタブ/対象外キーワードタブ
            {
                if (tabCriterion.IsSelected)//検索キーワードタブ
                {
                    targetTabPageName = "tabCriterion";
                }
                else if (tabNegative.IsSelected)//対象外キーワードタブ
                {
                    targetTabPageName = "tabNegative";
                }
                else if (tabCampaignSharedSet.IsSelected)//対象外キーワードタブ
                {
                    targetTabPageName = "tabCampaignSharedSet";
                }
            }
            else if (tabAdOption.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetTabPageName = "tabAdOptionQuickLink";
                }
                else if (tabAdOptionTelNo.IsSelected)//電話番号タブ
                {
                    targetTabPageName = "tabAdOptionTelNo";
                }
                else if (tabAdOptionCalloutText.IsSelected)//強調テキストタブ
                {
                    targetTabPageName = "tabAdOptionCalloutText";
                }
                else if (tabAdOptionStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetTabPageName = "tabAdOptionStructuredSnippet";
                }
                else if (tabRetargetingList.IsSelected)//対象リストタブ
                {
                    targetTabPageName = "tabRetargetingList";
                }
                else if (tabRetargetingListShared.IsSelected)//共有の対象リストタブ
                {
                    targetTabPageName = "tabRetargetingListShared";
                }
                else if (tabDynamicAds.IsSelected)//動的広告
                {
                    targetTabPageName = "tabDynamicAds";
                }
                else if (tabBiddingStrategy.IsSelected)//入札戦略
                {
                    targetTabPageName = "tabBiddingStrategy";
                }
                else if (tabAccountShared.IsSelected)//入札戦略
                {
                    targetTabPageName = "tabAccountShared";
                }

                else if (tabSharedCriterion.IsSelected)//共有対象外キーワードリストタブ
                {
                    targetTabPageName = "tabSharedCriterion";
                }
                else if (tabPageFeed.IsSelected)//広告表示オプションタブ
                {
                    targetTabPageName = "tabPageFeed";
                }
                else if (tabLabel.IsSelected)//ラベル
                {
                    targetTabPageName = "tabLabel";
                }
            }
            else if (tabTarget.IsSelected)//ターゲットタブの場合
            {
                if (tabTargetGeo.IsSelected)//地域ターゲットの場合
                {
                    targetTabPageName = "tabTargetGeo";
                }
                else if (tabTargetDateTime.IsSelected)//日時ターゲットの場合
                {
                    targetTabPageName = "tabTargetDateTime";
                }
                else if (tabRetargetingRelation.IsSelected)//広告スケジュールタブの場合
                {
                    targetTabPageName = "tabRetargetingRelation";
                }
                else if (tabPageFeedAssociations.IsSelected)//広告スケジュールタブの場合
                {
                    targetTabPageName = "tabPageFeedAssociations";
                }
            }
            else if (tabAdOptionRelation.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionRelQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetTabPageName = "tabAdOptionRelQuickLink";
                }
                else if (tabAdOptionRelTelNo.IsSelected)//電話番号タブ
                {
                    targetTabPageName = "tabAdOptionRelTelNo";
                }
                else if (tabAdOptionRelCalloutText.IsSelected)//強調テキストタブ
                {
                    targetTabPageName = "tabAdOptionRelCalloutText";
                }
                else if (tabAdOptionRelStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetTabPageName = "tabAdOptionRelStructuredSnippet";
                }
            }

            return targetTabPageName;
        }




        /// <summary>
        /// ターゲットとなるタブを含むグリッドを取得するメソッド
        /// </summary>
        /// <returns></returns>
        internal C1.Win.C1FlexGrid.C1FlexGrid GetSelectedTargetGrid()
        {
            // Returns the grid inside the selected tab's user control, or null when no branch
            // matches; its branches mirror GetSelectedTargetTabPageTableName so the grid and the
            // table-name key describe the same tab.
            C1.Win.C1FlexGrid.C1FlexGrid targetGrid = null;
            if (tabCampaign_Target_AdOption.IsSelected)//キャンペーン・ターゲットの場合
            {
                targetGrid = UcCampaignTab_GridView.gridCampaign;
            }
            else if (tabAdGroupAndAdOption.IsSelected)//広告グループタブ
            {
                targetGrid = UcAdGroupTab_GridView.gridAdGroup;
            }
            else if (tabAd.IsSelected)//広告タブ
            {
                targetGrid = UcAdTab_GridView.gridAd; ;
            }
            else if (tabCriterionAndNegative.IsSelected)//検索キーワードタブ/対象外キーワードタブ
            {
                if (tabCriterion.IsSelected)//検索キーワードタブ
                {
                    targetGrid = UcCriterionTab_GridView.gridKeyword;
                }
                else if (tabNegative.IsSelected)//対象外キーワードタブ
                {
                    targetGrid = UcNegativeTab_GridView.gridNegativeKeyword;
                }
                else if (tabCampaignSharedSet.IsSelected)//対象外キーワードタブ
                {
                    targetGrid = ucCampaignSharedSetTab_GridView.gridCampaignSharedSet;
                }
            }
            else if (tabAdOption.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetGrid = ucFeedItemLinkTab_GridView.gridFeedItemLink;
                }
                else if (tabAdOptionTelNo.IsSelected)//電話番号タブ
                {
                    targetGrid = ucFeedItemTelTab_GridView.gridFeedItemTel;
                }
                else if (tabAdOptionCalloutText.IsSelected)//強調テキストタブ
                {
                    targetGrid = ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText;
                }
                else if (tabRetargetingList.IsSelected)//対象リストタブ
                {
                    targetGrid = ucRetargetingListTab_GridView.gridRetargetingList;
                }
                else if (tabRetargetingListShared.IsSelected)//共有の対象リストタブ
                {
                    targetGrid = ucRetargetingListSharedTab_GridView.gridRetargetingListShared;
                }
                else if (tabBiddingStrategy.IsSelected)//入札戦略タブ
                {
                    targetGrid = ucBiddingStrategyTab_GridView.gridBiddingStrategy;
                }

                else if (tabDynamicAds.IsSelected)//動的広告カスタマータグタブ
                {
                    // Same split as the table-name lookup: folder id 0 returns the list grid and
                    // any other id the per-folder grid.
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        targetGrid = ucDynamicAdsListTab_GridView.gridDynamicAdsList;
                    }
                    else
                    {
                        targetGrid = ucDynamicAdsTab_GridView.gridDynamicAds;
                    }
                }
                else if (tabAccountShared.IsSelected)//入札戦略タブ
                {
                    targetGrid = ucAccountSharedTab_GridView.gridAccountShared;
                }

                else if (tabSharedCriterion.IsSelected)//対象外キーワードリストタブ
                {
                    targetGrid = ucSharedCriterionTab_GridView.gridSharedCriterion;
                }
                else if (tabAdOptionStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetGrid = ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet;
                }
                else if (tabPageFeed.IsSelected)//広告表示オプションタブ
                {
                    targetGrid = ucPageFeedTab_GridView.gridPageFeed;
                }
                else if (tabLabel.IsSelected)//ラベル
                {
                    targetGrid = ucLabelTab_GridView.gridLabel;
                }
            }
            else if (tabTarget.IsSelected)//ターゲットタブの場合
            {
                if (tabTargetGeo.IsSelected)//地域ターゲットの場合
                {
                    targetGrid = ucTargetGeoTab_GridView.gridGeo;
                }
                else if (tabTargetDateTime.IsSelected)//日時ターゲットの場合
                {
                    targetGrid = ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone;
                }
                else if (tabRetargetingRelation.IsSelected)//対象リストタブ
                {
                    targetGrid = ucRetargetingRelationTab_GridView.gridRetargetingRelation;
                }
                else if (tabPageFeedAssociations.IsSelected)//フィードの関連付けタブ
                {
                    targetGrid = ucPageFeedRelation_GridView.gridPageFeedRelation;
                }
            }
            else if (tabAdOptionRelation.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionRelQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetGrid = ucQuickLinkTab_GridView.gridQuickLink;
                }
                else if (tabAdOptionRelTelNo.IsSelected)//電話番号タブ
                {
                    targetGrid = ucPhoneTab_GridView.gridPhone;
                }
                else if (tabAdOptionRelCalloutText.IsSelected)//強調テキストタブ
                {
                    targetGrid = ucCalloutTextTab_GridView.gridCalloutText;
                }
                else if (tabAdOptionRelStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetGrid = ucStructuredSnippetTab_GridView.gridStructuredSnippet;
                }
            }

            return targetGrid;
        }

        /// <summary>
        /// グリッドを含むコンテキストメニューを取得するメソッド
        /// </summary>
        /// <returns></returns>
        internal WinApi.ContextMenuStrip GetTargetContextMenu()
        {
            // Returns the header menu strip for the selected tab, or null when no branch matches;
            // OnGridMouseDown shows it and ClickGridHeaderContextMenu flips its check marks.
            WinApi.ContextMenuStrip targetContext = null;
            if (tabCampaign_Target_AdOption.IsSelected)//キャンペーン・ターゲットの場合
            {
                targetContext = gridCampaignContextMenuStrip;
            }
            else if (tabAdGroupAndAdOption.IsSelected)//広告グループタブ
            {
                targetContext = gridAdGroupContextMenuStrip;
            }
            else if (tabAd.IsSelected)//広告タブ
            {
                targetContext = gridAdContextMenuStrip;
            }
            else if (tabCriterionAndNegative.IsSelected)//検索キーワードタブ/対象外キーワードタブ
            {
                if (tabCriterion.IsSelected)//検索キーワードタブ
                {
                    targetContext = gridKeyWordContextMenuStrip;
                }
                else if (tabNegative.IsSelected)//対象外キーワードタブ
                {
                    targetContext = gridNegativeKeyWordContextMenuStrip;
                }
                else if (tabCampaignSharedSet.IsSelected)//対象外キーワードタブ
                {
                    targetContext = gridCampaignSharedSetContextMenuStrip;
                }
            }
            else if (tabAdOption.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetContext = gridAdOptionQuickLinkContextMenuStrip;
                }
                else if (tabAdOptionTelNo.IsSelected)//電話番号タブ
                {
                    targetContext = gridAdOptionTelNoContextMenuStrip;
                }
                else if (tabAdOptionCalloutText.IsSelected)//強調テキストタブ
                {
                    targetContext = gridAdOptionCalloutTextContextMenuStrip;
                }
                else if (tabRetargetingList.IsSelected)//対象リストタブ
                {
                    targetContext = gridRetargetingListContextMenuStrip;
                }
                else if (tabRetargetingListShared.IsSelected)//共有の対象リストタブ
                {
                    targetContext = gridRetargetingListSharedContextMenuStrip;
                }
                else if (tabBiddingStrategy.IsSelected)//入札戦略タブ
                {
                    targetContext = gridBiddingStrategyContextMenuStrip;
                }

                else if (tabDynamicAds.IsSelected)//動的広告カスタマータグタブ
                {
                    // Folder id 0 picks the list menu, matching the list grid
                    // GetSelectedTargetGrid returns for the same id.
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        targetContext = gridDynamicAdsListContextMenuStrip;
                    }
                    else
                    {
                        targetContext = gridDynamicAdsContextMenuStrip;
                    }
                }
                else if (tabAccountShared.IsSelected)//共有のアカウントレベルタブ
                {
                    targetContext = gridAccountSharedContextMenuStrip;
                }

                else if (tabSharedCriterion.IsSelected)//対象外キーワードリストタブ
                {
                    targetContext = gridSharedCriterionContextMenuStrip;
                }
                else if (tabAdOptionStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetContext = gridAdOptionStructuredSnippetContextMenuStrip;
                }
                else if (tabPageFeed.IsSelected)//強調テキストタブ
                {
                    targetContext = gridPageFeedContextMenuStrip;
                }
                else if (tabLabel.IsSelected)//ラベル
                {
                    targetContext = gridLabelContextMenuStrip;
                }
            }
            else if (tabTarget.IsSelected)//ターゲットタブの場合
            {
                if (tabTargetGeo.IsSelected)//地域ターゲットの場合
                {
                    targetContext = gridTargetGeoContextMenuStrip;
                }
                else if (tabTargetDateTime.IsSelected)//日時ターゲットの場合
                {
                    targetContext = gridTargetDayOfWeekAndTimeZoneContextMenuStrip;
                }
                else if (tabRetargetingRelation.IsSelected)//対象リストタブ
                {
                    targetContext = gridRetargetingRelationContextMenuStrip;
                }
                else if (tabPageFeedAssociations.IsSelected)//対象リストタブ
                {
                    targetContext = gridPageFeedAssociationsContextMenuStrip;
                }
            }
            else if (tabAdOptionRelation.IsSelected)//広告表示オプションタブ
            {
                if (tabAdOptionRelQuickLink.IsSelected)//クイックリンクタブ
                {
                    targetContext = gridAdOptionQuickLinkRelationContextMenuStrip;
                }
                else if (tabAdOptionRelTelNo.IsSelected)//電話番号タブ
                {
                    targetContext = gridAdOptionTelNoRelationContextMenuStrip;
                }
                else if (tabAdOptionRelCalloutText.IsSelected)//強調テキストタブ
                {
                    targetContext = gridAdOptionCalloutTextRelationContextMenuStrip;
                }
                else if (tabAdOptionRelStructuredSnippet.IsSelected)//強調テキストタブ
                {
                    targetContext = gridAdOptionStructuredSnippetRelationContextMenuStrip;
                }
            }

            return targetContext;
        }




        #endregion
        #endregion

        /// <summary>
        /// グリッドが右クリックされた時に動作するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void OnGridMouseDown(object sender, WinApi.MouseEventArgs e)
        {
            // Handles a mouse press on a main grid: a right-click on the header row opens the
            // column menu, one on a data cell opens the shared cell menu, and any other button
            // only passes through DeleteSelEvent and AddSelEvent.
            Log.Debug("グリッド上マウスボタン押下処理 START");

            // sender is cast directly to C1FlexGrid, so this handler only works when attached to
            // C1FlexGrid controls.
            C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            //C1Rangeの間であると行移動時に範囲が選択されているので解除しておく
            DeleteSelEvent();
            //右クリックの場合
            if (e.Button == WinApi.MouseButtons.Right)
            {
                //X,Y座標を取得しておく
                xPosition = e.X;
                // These coordinates are what ClickGridHeaderContextMenuAutoSet hit-tests later to
                // find the column, so they are stored before either menu is shown.
                yPosition = e.Y;

                // HitTest gives -1 as the row or column when the point is not on a cell; both
                // cases below return early without showing a menu.
                C1.Win.C1FlexGrid.HitTestInfo hitResult = grid.HitTest(e.X, e.Y);//キャンペーンGrid

                int currentRow = hitResult.Row;//現在のRowのindex
                //ヘッダーでない限りグリッド内容部分(行)は固定行を越えているのでindexが0以上であり，選択されている行上で右クリックするとcurrentRowは0以上であるが，この行以外が選択されている時，選択されている行以外を右クリックするとcurrentRowに-1が入る
                if (currentRow < 0)
                {
                    // This return and the next one attach the selection event again before
                    // leaving.
                    AddSelEvent();
                    Log.Debug("グリッド上マウスボタン押下処理 END");
                    return;
                }

                //左端の列（=行ヘッダ）の場合はcurrentColumnに-1が入る
                //-1の場合も右クリック好色動作しない
                if (hitResult.Column < 0)
                {
                    AddSelEvent();
                    Log.Debug("グリッド上マウスボタン押下処理 END");
                    return;
                }

                //行ヘッダ=0の場合
                if (currentRow == 0)
                {
                    //ヘッダの場合
                    WinApi.ContextMenuStrip targetGridHeader = GetTargetContextMenu();
                    // Row 0 is taken as the column header, and the menu shown is the selected
                    // tab's rather than one tied to sender, so the clicked grid is expected to be
                    // the one in the selected tab; it opens relative to MainDockingTab at the
                    // click coordinates.
                    targetGridHeader.Show(MainDockingTab, e.X, e.Y);
                }
                else if (currentRow >= 1)
                {
                    //セルの場合
                    gridContextMenuStrip.Show(MainDockingTab, e.X, e.Y);
                }
            }

            // Reached for every button other than the early returns, so the DeleteSelEvent at the
            // start is always paired with an AddSelEvent.
            AddSelEvent();
            Log.Debug("グリッド上マウスボタン押下処理 END");
        }

        /// <summary>
        /// 該当列の自動列幅調整を行うメソッド
        /// </summary>
        /// <param name="flexGrid"></param>
        /// <param name="col"></param>
        private void SetGridAutoSizeCol(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, int col)
        {
            //非表示になっていなかったらのみです
            if (!flexGrid.Cols[col].Visible)
            {
                // Hidden columns keep their width; only visible ones are passed to
                // core.AutosizeFlexGridColumn.
                return;
            }

            core.AutosizeFlexGridColumn(flexGrid, col);
        }


        /// <summary>
        /// 最新の情報に更新する
        /// </summary>
        public void RefreshToolStripMenuItem()
        {
            // Reloads the account tree and the shown grid, then refreshes the status-bar selection
            // count and account name, with redraw suspended until the finally block.
            StopFormViewUpdate();
            try
            {
                // DeleteSelEvent runs before the tree and grid are rebuilt and AddSelEvent after
                // the finally block, pairing the two the same way OnGridMouseDown does.
                DeleteSelEvent();
                //キャンペーンツリーを再描画する
                core.DisplayAccountTree(true, "", false, flgAccountTree);
                //表示中のグリッドを更新する
                MainGridReShowWrap();

                //選択数を設定する(ステータスバーの選択数)
                SetSelectCount();
                //画面左下のアカウント名を設定(ステータスバーのフォルダ欄)
                SetAccountName(accountTree.Row);
            }
            finally
            {
                StartFormViewUpdate();
            }
            AddSelEvent();
        }
    }
}
