/*
 * Loads the rows for one feed-item or campaign target-location tab and binds them to that tab's
 * grid view, with one DisplayComponentToGrid overload per grid view type. Each overload records
 * the entity type being opened and asks GetActiveTree for the selected component, doing nothing
 * further when there is none. It then rejects a search condition whose free items exceed
 * SEARCH_MAX_COUNT. Otherwise it replaces the matching cache list field with a new one for the
 * component's account, fills in the shared searchCondition through SetSeachByComponentType, and
 * loads. Only after a successful load are the grid's variables reset, its column names and row ids
 * set, and focus on ss03_1 reset; searchCondition and the cache list fields keep what the latest
 * call stored.
 */
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region グリッドに情報を表示
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示(リンクコンポーネント単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Set before the active tree is checked, so the opened entity type switches to the
            // link type even when no component is selected and nothing else in the method runs.
            SetOpenedEntityType(ComponentType.FEEDITEM_QUICKLINK);

            // When GetActiveTree returns false, no cache list is created and the grid is left
            // exactly as it was.
            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                // Guard on the number of free search items. A condition holding one more item than
                // SEARCH_MAX_COUNT warns and returns before any cache list is created or loaded,
                // though the selected component is still stored in searchCondition first.
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A new cache list for the component's AccountID replaces the previous one before
                // Load runs. If Load then throws, the field already holds this new, unloaded list.
                this.quickLinkCacheList = new QuickLinkCacheList(component.AccountID);

                // Paste error bits for the tab are cleared only after the count guard, so a
                // rejected search keeps the previous entries.
                this.dicPasteErrBitsForTab.Clear();

                try
                {
                    // The component goes into the shared searchCondition before
                    // SetSeachByComponentType adjusts it for the link type. The same object is
                    // then handed to the cache list before Load.
                    searchCondition.Component = component;
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_QUICKLINK);
                    quickLinkCacheList.SearchCondition = searchCondition;
                    quickLinkCacheList.Load();
                }
                catch (System.Exception)
                {
                    // Any exception from preparing the condition or loading is reported as message
                    // E0001 on ss03_1 and ends the call. The grid setup below is skipped, so the
                    // grid keeps its earlier columns and ids.
                    Message("E0001", ss03_1);
                    return;
                }

                // InitVar resets the grid view first. SetColList then receives the loaded column
                // names with true, and SetIdList receives the loaded row ids, so both come from
                // the same load.
                ucFeedItemLinkTab_GridView.InitVar();
                ucFeedItemLinkTab_GridView.SetColList(quickLinkCacheList.ColumnNames, true);
                ucFeedItemLinkTab_GridView.SetIdList(quickLinkCacheList.IdList);
                // Focus on ss03_1 is reset only once the grid holds the new columns and ids.
                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（通話拡張単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Same flow as the link overload, but for the phone feed-item type, which also selects
            // the search settings below.
            SetOpenedEntityType(ComponentType.FEEDITEM_PHONE);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The phone cache list is rebuilt for the selected account before loading; an
                // exception in Load leaves this new, unloaded list in the field.
                this.callExtensionCacheList = new CallExtensionCacheList(component.AccountID);

                // Stale paste error bits are dropped only for a search that passed the count
                // guard.
                this.dicPasteErrBitsForTab.Clear();

                try
                {
                    searchCondition.Component = component;
                    // The shared searchCondition is reshaped for the phone type here, overwriting
                    // whatever an earlier tab set on the same object.
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_PHONE);
                    callExtensionCacheList.SearchCondition = searchCondition;
                    callExtensionCacheList.Load();
                }
                catch (System.Exception)
                {
                    // On failure the grid view is not reinitialised, so it still shows the
                    // previous data.
                    Message("E0001", ss03_1);
                    return;
                }

                // Grid columns and ids are taken from the freshly loaded phone cache list.
                ucFeedItemTelTab_GridView.InitVar();
                ucFeedItemTelTab_GridView.SetColList(callExtensionCacheList.ColumnNames, true);
                ucFeedItemTelTab_GridView.SetIdList(callExtensionCacheList.IdList);
                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（構造化スニペット単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // The structured snippet feed-item type is recorded even if no component turns out to
            // be active.
            SetOpenedEntityType(ComponentType.FEEDITEM_STRUCTURED_SNIPPET);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // A new structured snippet cache list is created per call and tied to the
                // component's AccountID.
                this.structuredSnippetCacheList = new StructuredSnippetCacheList(component.AccountID);

                this.dicPasteErrBitsForTab.Clear();

                try
                {
                    searchCondition.Component = component;
                    // Search settings for the structured snippet type are applied after the
                    // component is stored, so both sit on the same searchCondition passed to the
                    // cache list.
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_STRUCTURED_SNIPPET);
                    structuredSnippetCacheList.SearchCondition = searchCondition;
                    structuredSnippetCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                // Reached only after Load succeeded.
                ucFeedItemStructuredSnippetTab_GridView.InitVar();
                ucFeedItemStructuredSnippetTab_GridView.SetColList(structuredSnippetCacheList.ColumnNames, true);
                ucFeedItemStructuredSnippetTab_GridView.SetIdList(structuredSnippetCacheList.IdList);
                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示(リンク単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcQuickLinkTab_GridView ucQuickLinkTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Same flow for the relation link type.
            SetOpenedEntityType(ComponentType.FEEDITEM_RELATION_QUICKLINK);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Unlike the feed-item overloads, this one leaves dicPasteErrBitsForTab untouched
                // before loading.
                this.feedItemRelationQuickLinkCacheList = new FeedItemRelationQuickLinkCacheList(component.AccountID);

                try
                {
                    searchCondition.Component = component;
                    // The relation link type selects the search settings applied to the shared
                    // searchCondition.
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_RELATION_QUICKLINK);
                    feedItemRelationQuickLinkCacheList.SearchCondition = searchCondition;
                    feedItemRelationQuickLinkCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                // Columns and row ids come from the relation link cache list just loaded.
                ucQuickLinkTab_GridView.InitVar();
                ucQuickLinkTab_GridView.SetColList(feedItemRelationQuickLinkCacheList.ColumnNames, true);
                ucQuickLinkTab_GridView.SetIdList(feedItemRelationQuickLinkCacheList.IdList);

                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（通話拡張単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcPhoneTab_GridView ucPhoneTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Relation phone type; the flow matches the other relation overloads, including
            // leaving dicPasteErrBitsForTab as it is.
            SetOpenedEntityType(ComponentType.FEEDITEM_RELATION_PHONE);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Replaced per call with a list for the selected account.
                this.feedItemRelationCallExtensionCacheList = new FeedItemRelationCallExtensionCacheList(component.AccountID);

                try
                {
                    searchCondition.Component = component;
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_RELATION_PHONE);
                    feedItemRelationCallExtensionCacheList.SearchCondition = searchCondition;
                    feedItemRelationCallExtensionCacheList.Load();
                }
                catch (System.Exception)
                {
                    // Load or condition setup failures end here with message E0001, before any
                    // grid change.
                    Message("E0001", ss03_1);
                    return;
                }

                // The grid view is reset and rebound only after a successful load.
                ucPhoneTab_GridView.InitVar();
                ucPhoneTab_GridView.SetColList(feedItemRelationCallExtensionCacheList.ColumnNames, true);
                ucPhoneTab_GridView.SetIdList(feedItemRelationCallExtensionCacheList.IdList);

                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（コールアウト単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Callout text feed-item type; this overload clears the paste error bits, like the
            // other feed-item ones.
            SetOpenedEntityType(ComponentType.FEEDITEM_CALLOUTTEXT);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {

                // Too many free items stops the call with a warning while still recording the
                // component in searchCondition.
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The callout text cache list is rebuilt for the component's account.
                this.calloutTextCacheList = new CalloutTextCacheList(component.AccountID);

                // Cleared only when the search is allowed to proceed.
                this.dicPasteErrBitsForTab.Clear();

                try
                {
                    searchCondition.Component = component;
                    // The callout text type sets the search settings before the condition reaches
                    // the cache list.
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_CALLOUTTEXT);
                    calloutTextCacheList.SearchCondition = searchCondition;
                    calloutTextCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                ucFeedItemCalloutTextTab_GridView.InitVar();
                ucFeedItemCalloutTextTab_GridView.SetColList(calloutTextCacheList.ColumnNames, true);
                ucFeedItemCalloutTextTab_GridView.SetIdList(calloutTextCacheList.IdList);
                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（コールアウト単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcCalloutTextTab_GridView ucCalloutTextTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Relation callout text type.
            SetOpenedEntityType(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // New relation callout text list for the selected account; dicPasteErrBitsForTab
                // is not cleared in this overload.
                this.feedItemRelationCalloutTextCacheList = new FeedItemRelationCalloutTextCacheList(component.AccountID);

                try
                {
                    searchCondition.Component = component;
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);
                    feedItemRelationCalloutTextCacheList.SearchCondition = searchCondition;
                    // Load runs with the condition just prepared; any exception is caught below.
                    feedItemRelationCalloutTextCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                // Grid columns and ids come from the relation callout text load.
                ucCalloutTextTab_GridView.InitVar();
                ucCalloutTextTab_GridView.SetColList(feedItemRelationCalloutTextCacheList.ColumnNames, true);
                ucCalloutTextTab_GridView.SetIdList(feedItemRelationCalloutTextCacheList.IdList);

                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（構造化スニペット単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcStructuredSnippetTab_GridView ucStructuredSnippetTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Relation structured snippet type.
            SetOpenedEntityType(ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // Replaced per call; the previous list in this field is discarded even if the load
                // below fails.
                this.feedItemRelationStructuredSnippetCacheList = new FeedItemRelationStructuredSnippetCacheList(component.AccountID);

                try
                {
                    searchCondition.Component = component;
                    SetSeachByComponentType(ref searchCondition, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);
                    feedItemRelationStructuredSnippetCacheList.SearchCondition = searchCondition;
                    // Loads with the condition shaped for the relation structured snippet type.
                    feedItemRelationStructuredSnippetCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                // Rebinding happens only after the load returns without an exception.
                ucStructuredSnippetTab_GridView.InitVar();
                ucStructuredSnippetTab_GridView.SetColList(feedItemRelationStructuredSnippetCacheList.ColumnNames, true);
                ucStructuredSnippetTab_GridView.SetIdList(feedItemRelationStructuredSnippetCacheList.IdList);

                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }

        /// <summary>PageGroupツリービューからグリッドにコンポーネント情報を表示（地域単位）</summary>
        internal void DisplayComponentToGrid(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView, ref UcTargetGeoTab_GridView ucTargetGeoTab_GridView)
        {
            Logger.Log.Debug("グリッドにコンポーネント情報を表示");

            // Campaign target location type, shown in the geo tab grid.
            SetOpenedEntityType(ComponentType.CAMPAIGN_TARGET_LOCATION);

            if (GetActiveTree(out SimpleComponentDTO component, false))
            {
                // The same free item limit as the feed-item tabs applies here.
                if (searchCondition.FreeItems.Count > SEARCH_MAX_COUNT)
                {
                    searchCondition.Component = component;
                    MessageOut(searchWaringMsg, ss03_1, MessageBoxButtons.OK);
                    return;
                }

                // The target location cache list is rebuilt for the component's AccountID.
                this.campaignTargetLocationCacheList = new CampaignTargetLocationCacheList(component.AccountID);

                // Paste error bits are cleared for this tab, as in the feed-item overloads.
                this.dicPasteErrBitsForTab.Clear();

                try
                {
                    searchCondition.Component = component;
                    SetSeachByComponentType(ref searchCondition, ComponentType.CAMPAIGN_TARGET_LOCATION);
                    campaignTargetLocationCacheList.SearchCondition = searchCondition;
                    // Any exception during setup or Load is turned into message E0001 below.
                    campaignTargetLocationCacheList.Load();
                }
                catch (System.Exception)
                {
                    Message("E0001", ss03_1);
                    return;
                }

                // The geo grid is reset and filled with the loaded columns and row ids.
                ucTargetGeoTab_GridView.InitVar();
                ucTargetGeoTab_GridView.SetColList(campaignTargetLocationCacheList.ColumnNames, true);
                ucTargetGeoTab_GridView.SetIdList(campaignTargetLocationCacheList.IdList);
                // Focus is reset last, after the grid holds the new data.
                ss03_1.gridFocusReset();
                Logger.Log.Debug("グリッドに情報を表示");
            }
        }
        #endregion
    }
}
