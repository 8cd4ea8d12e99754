/*
 * Moves the cursor to the grid row and column named in an error entry, switches editing on or off
 * across the tab grids, and fills each tab's status-bar labels with selected-row and total-row
 * counts. ErrorGridFocusSet maps a component type to one grid, finds the row by looking the id up
 * in the list the grid is bound to, then sets the row, the column range and focus. SetSelectCount
 * reads only the tab and sub-tabs that are currently selected, and formats their numbers through
 * GetGridDispRowCount and GetGridAllRowCount. The page feed, page feed relation and label views
 * are reached through Editor.ActiveGrid rather than a fixed grid field, so those paths depend on
 * which grid ActiveGrid refers to at call time.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// SS03_1:タブ型リスティング
    /// </summary>
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// 選択行からエラー情報表示位置へ移動する
        /// </summary>
        /// <param name="ct">コンポーネントタイプ</param>
        /// <param name="id">行特定情報</param>
        /// <param name="dbColName">カラムID</param>
        /// <param name="isSelectionRow">行選択可否</param>
        public void ErrorGridFocusSet(ComponentType ct, long id, string dbColName, bool isSelectionRow)
        {
            // Precondition: ct must match one of the cases below, because ucbg is dereferenced
            // right after the switch without a null check.
            UcBasicGrid ucbg = null;
            switch (ct)
            {
                case ComponentType.Campaign:
                    ucbg = UcCampaignTab_GridView;
                    break;

                case ComponentType.AdGroup:
                    ucbg = UcAdGroupTab_GridView;
                    break;

                case ComponentType.AD:
                    ucbg = UcAdTab_GridView;
                    break;

                case ComponentType.KEYWORD:
                    ucbg = UcCriterionTab_GridView;
                    break;

                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    ucbg = UcNegativeTab_GridView;
                    break;

                case ComponentType.FEEDITEM_QUICKLINK:
                    ucbg = ucFeedItemLinkTab_GridView;
                    break;

                case ComponentType.FEEDITEM_PHONE:
                    ucbg = ucFeedItemTelTab_GridView;
                    break;

                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    ucbg = ucFeedItemCalloutTextTab_GridView;
                    break;

                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    ucbg = ucFeedItemStructuredSnippetTab_GridView;
                    break;

                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    ucbg = ucTargetGeoTab_GridView;
                    break;

                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    ucbg = ucTargetDayOfWeekAndTimeZoneTab_GridView;
                    break;

                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    ucbg = ucQuickLinkTab_GridView;
                    break;

                case ComponentType.FEEDITEM_RELATION_PHONE:
                    ucbg = ucPhoneTab_GridView;
                    break;

                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    ucbg = ucCalloutTextTab_GridView;
                    break;

                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    ucbg = ucStructuredSnippetTab_GridView;
                    break;

                case ComponentType.RETARGETING_RELATION:
                    ucbg = ucRetargetingRelationTab_GridView;
                    break;

                case ComponentType.RETARGETING_LIST:
                    ucbg = ucRetargetingListTab_GridView;
                    break;

                case ComponentType.RETARGETING_LIST_SHARED:
                    ucbg = ucRetargetingListSharedTab_GridView;
                    break;

                // Ad customizer items can sit in two grids. A CurrentFeedFolderId of 0 targets the
                // list grid, and any other value targets the items grid. SetSelectCount makes the
                // same choice for the dynamic ads counts, so the two methods stay consistent.
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        ucbg = ucDynamicAdsListTab_GridView;
                    }
                    else
                    {
                        ucbg = ucDynamicAdsTab_GridView;
                    }
                    break;

                case ComponentType.FEED_FOLDER:
                    ucbg = ucDynamicAdsListTab_GridView;
                    break;

                case ComponentType.BIDDING_STRATEGY:
                    ucbg = ucBiddingStrategyTab_GridView;
                    break;

                case ComponentType.ACCOUNT_SHARED:
                    ucbg = ucAccountSharedTab_GridView;
                    break;

                case ComponentType.SHARED_CRITERION:
                    ucbg = ucSharedCriterionTab_GridView;
                    break;

                case ComponentType.CAMPAIGN_SHARED_SET:
                    ucbg = ucCampaignSharedSetTab_GridView;
                    break;

                // These three types have no dedicated grid in this switch and share the editor's
                // active grid. The row lookup below therefore searches whichever grid is active
                // when the method is called.
                case ComponentType.PAGE_FEED:
                case ComponentType.PAGE_FEED_RELATION:
                case ComponentType.LABEL:
                    ucbg = Editor.ActiveGrid;
                    break;
            }

            // 取得した情報から、フォーカスをセットする
            var fx = ucbg.FlexGrid;

            // The grid must be bound through a BindingSource whose own data source is a list of
            // long row ids. Both casts use as, which yields null when the shape differs.
            var bsource = fx.DataSource as BindingSource;
            var cmsource = bsource.DataSource as IList<long>;

            // The id's index in the bound list is its data-row position. For example, an id stored
            // third in the list gives rn 2.
            var rn = cmsource.IndexOf(id);

            // An id that is not in the list gives -1. In that case the method ends without
            // changing the row, the column or the focus.
            if (rn != -1)
            {
                // A result of -1 is handled as "no column with that database name".
                var dbColID = ucbg.GetColumnIndexByDBColName(dbColName);

                // headerの分プラスしておく
                fx.Row = rn + fx.Cols.Fixed;

                // With no matching column, the selection spans the whole row, from column 1 to the
                // last column, instead of a single cell.
                if (dbColID == -1)
                {
                    fx.Col = 1;
                    fx.ColSel = fx.Cols.Count - 1;
                }
                else
                {
                    // With a known column, Col and ColSel are set equal, which selects just that
                    // cell.
                    fx.Col = dbColID;
                    fx.ColSel = dbColID;
                }

                // Row selection overrides the column choice above. When isSelectionRow is true,
                // the column name only affects the lookup call and not the final selection.
                if (isSelectionRow)
                {
                    fx.Col = 1;
                    fx.ColSel = fx.Cols.Count - 1;
                }

                // Focus is set last, after the row and column are placed, so the grid receives
                // keyboard input with the error cell or row already highlighted.
                fx.Focus();
            }
        }

        /// <summary>
        /// 外部から コントロールに対する AllowEditing変更
        /// </summary>
        /// <param name="allowEditing">編集可否</param>
        public void SetAllowEditingToGrids(bool allowEditing)
        {
            // 各ant_gridのプロパティを設定する。

            UcCampaignTab_GridView.SetAllowEditing(allowEditing);
            // Only the grids listed here change. The target location, schedule, quick link, phone,
            // callout text relation and dynamic ads grids keep their current editing state.
            UcAdGroupTab_GridView.SetAllowEditing(allowEditing);
            UcAdTab_GridView.SetAllowEditing(allowEditing);
            UcCriterionTab_GridView.SetAllowEditing(allowEditing);
            UcNegativeTab_GridView.SetAllowEditing(allowEditing);
            ucFeedItemLinkTab_GridView.SetAllowEditing(allowEditing);
            ucFeedItemTelTab_GridView.SetAllowEditing(allowEditing);
            ucFeedItemCalloutTextTab_GridView.SetAllowEditing(allowEditing);
            ucRetargetingRelationTab_GridView.SetAllowEditing(allowEditing);
            ucRetargetingListTab_GridView.SetAllowEditing(allowEditing);
            ucBiddingStrategyTab_GridView.SetAllowEditing(allowEditing);
            ucAccountSharedTab_GridView.SetAllowEditing(allowEditing);
            ucSharedCriterionTab_GridView.SetAllowEditing(allowEditing);
            ucCampaignSharedSetTab_GridView.SetAllowEditing(allowEditing);
            // The shared retargeting list grid is always set to non-editable, whatever
            // allowEditing says.
            ucRetargetingListSharedTab_GridView.SetAllowEditing(false);
            ucFeedItemStructuredSnippetTab_GridView.SetAllowEditing(allowEditing);
            ucStructuredSnippetTab_GridView.SetAllowEditing(allowEditing);
            ucPageFeedTab_GridView.SetAllowEditing(allowEditing);
            ucPageFeedRelation_GridView.SetAllowEditing(allowEditing);
            ucLabelTab_GridView.SetAllowEditing(allowEditing);
        }

        /// <summary>
        /// 各ステータスバー「選択」「検索」の部分の表示メソッド
        /// </summary>
        internal void SetSelectCount()
        {
            // Called to refresh the "selected" and "search" counts; each branch writes a pair of
            // labels for one grid.
            Log.Debug("選択件数表示 START");

            // The top-level tabs are tested as an else-if chain, so only the first selected tab is
            // refreshed. Labels on the other tabs keep the values they were last given.
            if (tabCampaign_Target_AdOption.IsSelected)
            {
                // キャンペーンタブ
                Log.Debug("選択件数表示 キャンペーン");

                // The selected count is an int formatted with "#,0", so 1234 shows as "1,234". The
                // total count comes back from GetGridAllRowCount already formatted the same way.
                lblCampaignSelectCount.Text = GetGridDispRowCount(UcCampaignTab_GridView.gridCampaign).ToString("#,0");
                tslCampaignSearchResultCount.Text = GetGridAllRowCount(UcCampaignTab_GridView.gridCampaign);
            }
            else if (tabAdGroupAndAdOption.IsSelected)
            {
                // 広告グループと広告オプションタブ
                Log.Debug("選択件数表示 広告グループ");
                lblAdGroupSelectCount.Text = GetGridDispRowCount(UcAdGroupTab_GridView.gridAdGroup).ToString("#,0");
                tslAdGroupSearchResultCount.Text = GetGridAllRowCount(UcAdGroupTab_GridView.gridAdGroup);
            }
            else if (tabAd.IsSelected)
            {
                //  広告タブ
                Log.Debug("選択件数表示 広告");
                lblAdSelectCount.Text = GetGridDispRowCount(UcAdTab_GridView.gridAd).ToString("#,0");
                tslAdSearchResultCount.Text = GetGridAllRowCount(UcAdTab_GridView.gridAd);
            }
            else if (tabCriterionAndNegative.IsSelected)
            {
                // キーワードと除外キーワードタブ
                Log.Debug("選択件数表示 キーワード");
                // Sub-tabs inside a group are tested with separate ifs rather than else-if. Every
                // selected sub-tab in the group gets its pair of labels updated.
                if (tabCriterion.IsSelected)
                {
                    lblCriterionSelectCount.Text = GetGridDispRowCount(UcCriterionTab_GridView.gridKeyword).ToString("#,0");
                    tslCriterionSearchResultCount.Text = GetGridAllRowCount(UcCriterionTab_GridView.gridKeyword);
                }

                if (tabNegative.IsSelected)
                {
                    lblNegativeSelectCount.Text = GetGridDispRowCount(UcNegativeTab_GridView.gridNegativeKeyword).ToString("#,0");
                    tslNegativeSearchResultCount.Text = GetGridAllRowCount(UcNegativeTab_GridView.gridNegativeKeyword);
                }

                if (tabCampaignSharedSet.IsSelected)
                {
                    // 共通キーワードセットリスト
                    lblCampaignSharedSetListCount.Text = GetGridDispRowCount(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet).ToString("#,0");
                    tslCampaignSharedSetResultCount.Text = GetGridAllRowCount(ucCampaignSharedSetTab_GridView.gridCampaignSharedSet);
                }
            }
            else if (tabAdOption.IsSelected)
            {
                // 広告オプションタブ
                Log.Debug("選択件数表示 広告オプション");

                if (tabAdOptionQuickLink.IsSelected)
                {
                    lblAdOptionSelectLinkCount.Text = GetGridDispRowCount(ucFeedItemLinkTab_GridView.gridFeedItemLink).ToString("#,0");
                    tslAdOptionQuickLinkSearchResultCount.Text = GetGridAllRowCount(ucFeedItemLinkTab_GridView.gridFeedItemLink);
                }

                if (tabAdOptionTelNo.IsSelected)
                {
                    lblAdOptionSelectTelCount.Text = GetGridDispRowCount(ucFeedItemTelTab_GridView.gridFeedItemTel).ToString("#,0");
                    tslAdOptionTelNoSearchResultCount.Text = GetGridAllRowCount(ucFeedItemTelTab_GridView.gridFeedItemTel);
                }

                if (tabAdOptionCalloutText.IsSelected)
                {
                    lblAdOptionCalloutTextSelectCount.Text = GetGridDispRowCount(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText).ToString("#,0");
                    tslAdOptionCalloutTextSearchResultCount.Text = GetGridAllRowCount(ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText);
                }

                if (tabAdOptionStructuredSnippet.IsSelected)
                {
                    lblAdOptionStructuredSnippetSelectCount.Text = GetGridDispRowCount(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet).ToString("#,0");
                    tslAdOptionStructuredSnippetSearchResultCount.Text = GetGridAllRowCount(ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet);
                }

                if (tabRetargetingList.IsSelected)
                {
                    // リマーケティングリスト　リスト名
                    lblRetargetingListCount.Text = GetGridDispRowCount(ucRetargetingListTab_GridView.gridRetargetingList).ToString("#,0");
                    tslRetargetingListResultCount.Text = GetGridAllRowCount(ucRetargetingListTab_GridView.gridRetargetingList);
                }

                if (tabRetargetingListShared.IsSelected)
                {
                    // リマーケティングリスト　検索リスト名　共有ライブラリ
                    lblRetargetingListSharedSelectCount.Text = GetGridDispRowCount(ucRetargetingListSharedTab_GridView.gridRetargetingListShared).ToString("#,0");
                    lblRetargetingListSharedResultCount.Text = GetGridAllRowCount(ucRetargetingListSharedTab_GridView.gridRetargetingListShared);
                }

                // Uses the same CurrentFeedFolderId test as ErrorGridFocusSet. A value of 0 counts
                // the list grid and any other value counts the items grid, and both write to the
                // same two labels.
                if (tabDynamicAds.IsSelected)
                {
                    // 動的広告ターゲット　フィードリスト or URL
                    if (Editor.CurrentFeedFolderId == 0)
                    {
                        lblDynamicAdsCount.Text = GetGridDispRowCount(ucDynamicAdsListTab_GridView.gridDynamicAdsList).ToString("#,0");
                        lblDynamicAdsResultCount.Text = GetGridAllRowCount(ucDynamicAdsListTab_GridView.gridDynamicAdsList);
                    }
                    else
                    {
                        lblDynamicAdsCount.Text = GetGridDispRowCount(ucDynamicAdsTab_GridView.gridDynamicAds).ToString("#,0");
                        lblDynamicAdsResultCount.Text = GetGridAllRowCount(ucDynamicAdsTab_GridView.gridDynamicAds);
                    }
                }

                if (tabBiddingStrategy.IsSelected)
                {
                    // 入札戦略
                    lblBiddingStrategyListCount.Text = GetGridDispRowCount(ucBiddingStrategyTab_GridView.gridBiddingStrategy).ToString("#,0");
                    tslBiddingStrategyResultCount.Text = GetGridAllRowCount(ucBiddingStrategyTab_GridView.gridBiddingStrategy);
                }

                if (tabAccountShared.IsSelected)
                {
                    // アカウント共有
                    lblAccountSharedListCount.Text = GetGridDispRowCount(ucAccountSharedTab_GridView.gridAccountShared).ToString("#,0");
                    tslAccountSharedResultCount.Text = GetGridAllRowCount(ucAccountSharedTab_GridView.gridAccountShared);
                }

                if (tabSharedCriterion.IsSelected)
                {
                    // 共有キーワードリスト
                    lblSharedCriterionListCount.Text = GetGridDispRowCount(ucSharedCriterionTab_GridView.gridSharedCriterion).ToString("#,0");
                    tslSharedCriterionResultCount.Text = GetGridAllRowCount(ucSharedCriterionTab_GridView.gridSharedCriterion);
                }

                // The page feed and label sub-tabs count Editor.ActiveGrid. The numbers are right
                // only when ActiveGrid is the grid shown on that sub-tab.
                if (tabPageFeed.IsSelected)
                {
                    // 広告オプション　ページフィード
                    tslPageFeedSelectCount.Text = GetGridDispRowCount(Editor.ActiveGrid.FlexGrid).ToString("#,0");
                    tslPageFeedTotalCount.Text = GetGridAllRowCount(Editor.ActiveGrid.FlexGrid);
                }

                if (tabLabel.IsSelected)
                {
                    // 広告オプション　ラベル
                    tslLabelSelectCount.Text = GetGridDispRowCount(Editor.ActiveGrid.FlexGrid).ToString("#,0");
                    tslLabelTotalCount.Text = GetGridAllRowCount(Editor.ActiveGrid.FlexGrid);
                }
            }
            else if (tabTarget.IsSelected)
            {
                // ターゲットタブ
                Log.Debug("選択件数表示 ターゲティング");

                if (tabTargetGeo.IsSelected)
                {
                    lblTargetSelectGeoCount.Text = GetGridDispRowCount(ucTargetGeoTab_GridView.gridGeo).ToString("#,0");
                    tslGeoSearchResultCount.Text = GetGridAllRowCount(ucTargetGeoTab_GridView.gridGeo);
                }

                if (tabTargetDateTime.IsSelected)
                {
                    // ターゲティング　曜日・時間帯
                    lblTargetSelectDateTimeCount.Text = GetGridDispRowCount(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone).ToString("#,0");
                    tslDateTimeSearchResultCount.Text = GetGridAllRowCount(ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone);
                }

                if (tabRetargetingRelation.IsSelected)
                {
                    // ターゲティング　適用リマーケティングリスト
                    lblRetargetingRelationCount.Text = GetGridDispRowCount(ucRetargetingRelationTab_GridView.gridRetargetingRelation).ToString("#,0");
                    tslRetargetingRelationResultCount.Text = GetGridAllRowCount(ucRetargetingRelationTab_GridView.gridRetargetingRelation);
                }

                // The linked-page counts also come from Editor.ActiveGrid, with the same
                // dependency on which grid is active.
                if (tabPageFeedAssociations.IsSelected)
                {
                    // ターゲティング　リンクページ
                    tslPageFeedAssociationsSelectCount.Text = GetGridDispRowCount(Editor.ActiveGrid.FlexGrid).ToString("#,0");
                    tslPageFeedAssociationsTotalCount.Text = GetGridAllRowCount(Editor.ActiveGrid.FlexGrid);
                }
            }
            else if (tabAdOptionRelation.IsSelected)
            {
                // 広告オプション関連付けタブ
                Log.Debug("選択件数表示 広告オプション関連付け");

                if (tabAdOptionRelQuickLink.IsSelected)
                {
                    lblAdOptionRelSelectLinkCount.Text = GetGridDispRowCount(ucQuickLinkTab_GridView.gridQuickLink).ToString("#,0");
                    tslAdOptionRelQuickLinkSearchResultCount.Text = GetGridAllRowCount(ucQuickLinkTab_GridView.gridQuickLink);
                }

                if (tabAdOptionRelTelNo.IsSelected)
                {
                    lblAdOptionRelSelectTelCount.Text = GetGridDispRowCount(ucPhoneTab_GridView.gridPhone).ToString("#,0");
                    tslAdOptionRelTelNoSearchResultCount.Text = GetGridAllRowCount(ucPhoneTab_GridView.gridPhone);
                }

                if (tabAdOptionRelCalloutText.IsSelected)
                {
                    lblAdOptionRelCalloutTextSelectCount.Text = GetGridDispRowCount(ucCalloutTextTab_GridView.gridCalloutText).ToString("#,0");
                    tslAdOptionRelCalloutTextSearchResultCount.Text = GetGridAllRowCount(ucCalloutTextTab_GridView.gridCalloutText);
                }

                if (tabAdOptionRelStructuredSnippet.IsSelected)
                {
                    lblAdOptionRelStructuredSnippetSelectCount.Text = GetGridDispRowCount(ucStructuredSnippetTab_GridView.gridStructuredSnippet).ToString("#,0");
                    tslAdOptionRelStructuredSnippetSearchResultCount.Text = GetGridAllRowCount(ucStructuredSnippetTab_GridView.gridStructuredSnippet);
                }
            }

            // Reached on every call, including when no listed tab is selected and no label
            // changes.
            Log.Debug("選択件数表示 END");
        }

        /// <summary>
        /// 表示行数やカウントするメソッド
        /// </summary>
        /// <param name="fx">fx</param>
        /// <returns>表示行数</returns>
        internal int GetGridDispRowCount(C1FlexGrid fx)
        {
            // An empty grid or an invalid selection counts as zero selected rows, which also keeps
            // the Rows[...] index below from being reached.
            if (fx.Rows.Count == 0 || !fx.Selection.IsValid)
            {
                return 0;
            }

            #region 新規行追加されている場合があるため以下判定に変更
            // The count covers TopRow through BottomRow inclusive. If the bottom row is the grid's
            // add-new row, that row is left out. Example: TopRow 3 and BottomRow 5 gives 3, or 2
            // when row 5 IsNew.
            if (fx.Rows[fx.Selection.BottomRow].IsNew)
            {
                return fx.Selection.BottomRow - fx.Selection.TopRow;
            }
            else
            {
                return (fx.Selection.BottomRow - fx.Selection.TopRow) + 1;
            }
            #endregion
        }

        /// <summary>
        /// 表示行数やカウントするメソッド
        /// </summary>
        /// <param name="fx">fx</param>
        /// <returns>全行数</returns>
        internal string GetGridAllRowCount(C1FlexGrid fx)
        {
            // The total subtracts one row from Rows.Count. When AllowAddNew is on, it also
            // subtracts the add-new row that the grid keeps at the bottom.
            if (fx.AllowAddNew)
            {
                // Example: 12 rows with AllowAddNew gives "10". 1002 rows gives "1,000".
                return (fx.Rows.Count - 2).ToString("#,0");
            }
            else
            {
                // Example: 12 rows without AllowAddNew gives "11", and 1001 rows gives "1,000".
                return (fx.Rows.Count - 1).ToString("#,0");
            }
        }
    }
}
