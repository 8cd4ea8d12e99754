/*
 * Loads the rows behind one editor tab into its grid view. Each DisplayComponentToGrid overload
 * records which entity type is open, takes the component selected in a tree, and stops with a
 * warning when the search condition's free items exceed SEARCH_MAX_COUNT. Otherwise it builds a
 * fresh cache list, clears dicPasteErrBitsForTab, fills the shared searchCondition with the
 * component and the type's settings, hands that condition to the cache list and loads it. The grid
 * view is then given the loaded column names and ID list, and focus is reset through ss03_1. All
 * overloads write the same searchCondition field, so the last call decides its state.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using System;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region グリッド表示処理
        /// <summary>
        /// Shows campaign target schedules for the selected tree component. If there is no
        /// selection, the search is over the limit or the load fails, the method returns early and
        /// leaves the grid view showing its earlier content.
        /// </summary>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // The opened type is set before the selection is checked, so it changes even when no
            // component is active and nothing else runs.
            SetOpenedEntityType(ComponentType.CAMPAIGN_TARGET_SCHDULE);

            //選択行コンポーネント情報取得
            SimpleComponentDTO comp;
            // GetActiveTree reports through its return value whether a component is selected. On
            // false the method ends silently, with no message and no reload.
            if (GetActiveTree(out comp))
            {
                // The limit is a strict greater-than, so a count equal to SEARCH_MAX_COUNT still
                // loads. Over the limit, the component is stored on searchCondition but no data is
                // read.
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A new cache list replaces the previous one on every display. It is keyed by the
                // selected component's AccountID, not the editor's current account. The paste
                // error bits are cleared right after, before the load, so they are gone even if
                // loading fails.
                campaignTargetScheduleCacheList = new CampaignTargetScheduleCacheList(comp.AccountID);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    // The component goes onto the condition first, so the condition handed to
                    // SetSeachByComponentType already carries the selection.
                    this.searchCondition.Component = comp;
                    // searchCondition is passed by ref, so this call can swap the instance. The
                    // cache list is assigned from the field afterwards, so it receives whatever
                    // instance is current.
                    SetSeachByComponentType(ref searchCondition, ComponentType.CAMPAIGN_TARGET_SCHDULE);
                    this.campaignTargetScheduleCacheList.SearchCondition = this.searchCondition;
                    // Load runs against the condition just assigned. Any exception it or the steps
                    // above throw is caught below.
                    this.campaignTargetScheduleCacheList.Load();
                }
                catch (Exception ex)
                {
                    // Any failure ends here with message E0001 and no grid refresh. The field
                    // still holds the new cache list even though its load did not finish.
                    Message("E0001", this.ss03_1);
                    return;
                }

                // The view is reset, then given column names, then IDs. Both lists come from the
                // instance loaded above, not from an earlier display.
                ucTargetDayOfWeekAndTimeZoneTab_GridView.InitVar();
                ucTargetDayOfWeekAndTimeZoneTab_GridView.SetColList(campaignTargetScheduleCacheList.ColumnNames);
                ucTargetDayOfWeekAndTimeZoneTab_GridView.SetIdList(campaignTargetScheduleCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Same flow for retargeting relations. The cache list is keyed by Editor.CurrentAccountId
        /// rather than by the selected component's account.
        /// </summary>
        internal void DisplayComponentToGrid(ref UcRetargetingRelationTab_GridView ucRetargetingRelationTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Recorded even when the selection check below fails.
            SetOpenedEntityType(ComponentType.RETARGETING_RELATION);

            SimpleComponentDTO comp;
            // No active component means an early, silent return.
            if (GetActiveTree(out comp))
            {
                // Over the limit, only the component is saved on the condition, and the warning is
                // shown through MessageOut.
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A fresh instance per display, so no rows from a previous load carry over into
                // this list.
                retargetingRelationCacheList = new RetargetingRelationCacheList(Editor.CurrentAccountId);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // Applies the retargeting-relation settings to the condition after the
                    // component has been set on it.
                    SetSeachByComponentType(ref searchCondition, ComponentType.RETARGETING_RELATION);
                    this.retargetingRelationCacheList.SearchCondition = this.searchCondition;
                    this.retargetingRelationCacheList.Load();
                }
                catch (Exception ex)
                {
                    // On failure the grid view is not touched, so it keeps the previous columns
                    // and IDs.
                    Message("E0001", this.ss03_1);
                    return;
                }

                // Reached only after a successful load, so the column and ID lists are complete.
                ucRetargetingRelationTab_GridView.InitVar();
                ucRetargetingRelationTab_GridView.SetColList(retargetingRelationCacheList.ColumnNames);
                ucRetargetingRelationTab_GridView.SetIdList(retargetingRelationCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Same flow for retargeting lists, keyed by Editor.CurrentAccountId.
        /// </summary>
        internal void DisplayComponentToGrid(ref UcRetargetingListTab_GridView ucRetargetingListTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // The opened type changes before, and regardless of, the selection result.
            SetOpenedEntityType(ComponentType.RETARGETING_LIST);

            SimpleComponentDTO comp;
            if (GetActiveTree(out comp))
            {
                // Strictly more than SEARCH_MAX_COUNT free items blocks the load.
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The account comes from the editor, not from comp.
                retargetingListCacheList = new RetargetingListCacheList(Editor.CurrentAccountId);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // Settings for RETARGETING_LIST go onto the condition already holding comp.
                    SetSeachByComponentType(ref searchCondition, ComponentType.RETARGETING_LIST);
                    this.retargetingListCacheList.SearchCondition = this.searchCondition;
                    this.retargetingListCacheList.Load();
                }
                catch (Exception ex)
                {
                    // Message E0001 covers every exception from the try block alike.
                    Message("E0001", this.ss03_1);
                    return;
                }

                // Only runs when loading succeeded.
                ucRetargetingListTab_GridView.InitVar();
                ucRetargetingListTab_GridView.SetColList(retargetingListCacheList.ColumnNames);
                ucRetargetingListTab_GridView.SetIdList(retargetingListCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows page feed relations. It differs from the tree-based overloads in two ways: the
        /// selection comes from GetActiveFeedFolderTree, and the grid's ID list is tied to a feed
        /// folder ID.
        /// </summary>
        internal void DisplayComponentToGrid(ref UcDynamicAdsTab_GridView ucDynamicAdsTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.PAGE_FEED_RELATION);

            SimpleComponentDTO comp;
            // A false result here ends the method silently, as with the other tree.
            if (GetActiveFeedFolderTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A null FeedFolderID becomes 0. Otherwise Convert.ToInt64 turns it into a long,
                // so a folder ID of 42 gives 42L. It is computed before loading but used only in
                // SetIdList.
                long folderID = comp.FeedFolderID == null ? 0 : Convert.ToInt64(comp.FeedFolderID);

                // Keyed by Editor.CurrentAccountId.
                dynamicAdsCacheList = new DynamicAdsCacheList(Editor.CurrentAccountId);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // PAGE_FEED_RELATION settings are applied to the condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.PAGE_FEED_RELATION);
                    this.dynamicAdsCacheList.SearchCondition = this.searchCondition;
                    this.dynamicAdsCacheList.Load();
                }
                catch (Exception ex)
                {
                    // On failure folderID is discarded and the grid view keeps its old content.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucDynamicAdsTab_GridView.InitVar();
                ucDynamicAdsTab_GridView.SetColList(dynamicAdsCacheList.ColumnNames);
                // SetIdList takes folderID as a second argument, so a component without a feed
                // folder passes 0.
                ucDynamicAdsTab_GridView.SetIdList(dynamicAdsCacheList.IdList, folderID);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows page feeds. It uses the feed folder tree and passes a folder ID, like the page
        /// feed relation overload, but with PAGE_FEED as the opened type and search settings.
        /// </summary>
        internal void DisplayComponentToGrid(ref UcDynamicAdsTabList_GridView ucDynamicAdsListTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.PAGE_FEED);

            SimpleComponentDTO comp;
            // Selection comes from the feed folder tree, not GetActiveTree.
            if (GetActiveFeedFolderTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The same null-to-0 rule: a null FeedFolderID gives 0, and 7 gives 7L.
                long folderID = comp.FeedFolderID == null ? 0 : Convert.ToInt64(comp.FeedFolderID);

                // A new instance per display, keyed by the editor's current account.
                dynamicAdsListCacheList = new DynamicAdsListCacheList(Editor.CurrentAccountId);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // PAGE_FEED settings are applied after the component is set.
                    SetSeachByComponentType(ref searchCondition, ComponentType.PAGE_FEED);
                    this.dynamicAdsListCacheList.SearchCondition = this.searchCondition;
                    this.dynamicAdsListCacheList.Load();
                }
                catch (Exception ex)
                {
                    // No grid refresh happens after this message.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucDynamicAdsListTab_GridView.InitVar();
                ucDynamicAdsListTab_GridView.SetColList(dynamicAdsListCacheList.ColumnNames);
                // The folder ID computed before loading goes to SetIdList alongside the loaded
                // IDs.
                ucDynamicAdsListTab_GridView.SetIdList(dynamicAdsListCacheList.IdList, folderID);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows bidding strategies. It follows the campaign target schedule flow and is keyed by
        /// the selected component's AccountID.
        /// </summary>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcBiddingStrategyTab_GridView ucBiddingStrategyTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.BIDDING_STRATEGY);

            //選択行コンポーネント情報取得
            SimpleComponentDTO comp;
            // Without an active component, nothing past the opened-type change happens.
            if (GetActiveTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Uses comp.AccountID, so the list follows the selected component's account.
                biddingStrategyCacheList = new BiddingStrategyCacheList(comp.AccountID);

                //グリッド表示情報を更新時のみ取りなおす
                // load data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // BIDDING_STRATEGY settings are applied to the shared condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.BIDDING_STRATEGY);
                    this.biddingStrategyCacheList.SearchCondition = this.searchCondition;
                    this.biddingStrategyCacheList.Load();
                }
                catch (Exception ex)
                {
                    // The cache list field already points at the new, unloaded instance when this
                    // message shows.
                    Message("E0001", this.ss03_1);
                    return;
                }

                // The column and ID lists come from the bidding strategy list loaded above.
                ucBiddingStrategyTab_GridView.InitVar();
                ucBiddingStrategyTab_GridView.SetColList(biddingStrategyCacheList.ColumnNames);
                ucBiddingStrategyTab_GridView.SetIdList(biddingStrategyCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows account-shared items with the same steps, keyed by comp.AccountID.
        /// </summary>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcAccountSharedTab_GridView ucAccountSharedTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.ACCOUNT_SHARED);

            //選択行コンポーネント情報取得
            SimpleComponentDTO comp;
            // A false result leaves both the condition and the grid unchanged.
            if (GetActiveTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Replaces any earlier accountSharedCacheList.
                accountSharedCacheList = new AccountSharedCacheList(comp.AccountID);

                //グリッド表示情報を更新時のみ取りなおす
                // load data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // ACCOUNT_SHARED settings are applied to the condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.ACCOUNT_SHARED);
                    this.accountSharedCacheList.SearchCondition = this.searchCondition;
                    this.accountSharedCacheList.Load();
                }
                catch (Exception ex)
                {
                    // Load errors surface only as E0001.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucAccountSharedTab_GridView.InitVar();
                ucAccountSharedTab_GridView.SetColList(accountSharedCacheList.ColumnNames);
                ucAccountSharedTab_GridView.SetIdList(accountSharedCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows shared criteria with the same steps, keyed by comp.AccountID.
        /// </summary>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.SHARED_CRITERION);

            //選択行コンポーネント情報取得
            SimpleComponentDTO comp;
            if (GetActiveTree(out comp))
            {
                // A count above SEARCH_MAX_COUNT stops the load after saving comp on the
                // condition.
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A new list each time, keyed by the component's account.
                sharedCriterionCacheList = new SharedCriterionCacheList(comp.AccountID);

                //グリッド表示情報を更新時のみ取りなおす
                // load data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // SHARED_CRITERION settings are applied to the condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.SHARED_CRITERION);
                    this.sharedCriterionCacheList.SearchCondition = this.searchCondition;
                    this.sharedCriterionCacheList.Load();
                }
                catch (Exception ex)
                {
                    // The grid view is not reinitialised on this path.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucSharedCriterionTab_GridView.InitVar();
                ucSharedCriterionTab_GridView.SetColList(sharedCriterionCacheList.ColumnNames);
                ucSharedCriterionTab_GridView.SetIdList(sharedCriterionCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows campaign shared sets with the same steps, keyed by comp.AccountID.
        /// </summary>
        internal void DisplayComponentToGrid(ref C1FlexGrid cfgTreeView, ref UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.CAMPAIGN_SHARED_SET);

            //選択行コンポーネント情報取得
            SimpleComponentDTO comp;
            // The selection comes from GetActiveTree.
            if (GetActiveTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Replaces the previous campaignSharedSetCacheList.
                campaignSharedSetCacheList = new CampaignSharedSetCacheList(comp.AccountID);

                //グリッド表示情報を更新時のみ取りなおす
                // load data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // CAMPAIGN_SHARED_SET settings are applied after the component is set.
                    SetSeachByComponentType(ref searchCondition, ComponentType.CAMPAIGN_SHARED_SET);
                    this.campaignSharedSetCacheList.SearchCondition = this.searchCondition;
                    this.campaignSharedSetCacheList.Load();
                }
                catch (Exception ex)
                {
                    // Failure skips the grid update and the focus reset.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucCampaignSharedSetTab_GridView.InitVar();
                ucCampaignSharedSetTab_GridView.SetColList(campaignSharedSetCacheList.ColumnNames);
                ucCampaignSharedSetTab_GridView.SetIdList(campaignSharedSetCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>
        /// Shows shared retargeting lists. It uses GetActiveTree for the selection but keys the
        /// cache list by Editor.CurrentAccountId.
        /// </summary>
        internal void DisplayComponentToGrid(ref UcRetargetingListSharedTab_GridView ucRetargetingListSharedTab_GridView)
        {
            //Log
            Common.Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            SetOpenedEntityType(ComponentType.RETARGETING_LIST_SHARED);

            SimpleComponentDTO comp;
            // No active component means nothing is loaded.
            if (GetActiveTree(out comp))
            {
                if (this.searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    this.searchCondition.Component = comp;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The account comes from the editor, not from comp.
                retargetingListSharedCacheList = new RetargetingListSharedCacheList(Editor.CurrentAccountId);

                //グリッド表示情報を更新時のみ取りなおす
                // laod data.
                dicPasteErrBitsForTab.Clear();
                try
                {
                    this.searchCondition.Component = comp;
                    // RETARGETING_LIST_SHARED settings are applied to the condition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.RETARGETING_LIST_SHARED);
                    this.retargetingListSharedCacheList.SearchCondition = this.searchCondition;
                    this.retargetingListSharedCacheList.Load();
                }
                catch (Exception ex)
                {
                    // After this message, the grid view keeps what it showed before.
                    Message("E0001", this.ss03_1);
                    return;
                }

                ucRetargetingListSharedTab_GridView.InitVar();
                ucRetargetingListSharedTab_GridView.SetColList(retargetingListSharedCacheList.ColumnNames);
                // The ID list is set last, after the column names, and takes no folder argument.
                ucRetargetingListSharedTab_GridView.SetIdList(retargetingListSharedCacheList.IdList);

                //フォーカスのリセット
                this.ss03_1.gridFocusReset();

                //Log
                Common.Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        #endregion
    }
}
