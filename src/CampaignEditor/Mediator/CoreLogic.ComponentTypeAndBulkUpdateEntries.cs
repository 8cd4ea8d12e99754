/*
 * Maps the selected tab of the main screen's docking tab to a ComponentType. It also saves and
 * reloads two application settings, the large-account id list and the biz-tool flag, into Editor
 * state. It forwards bulk-edit value changes from the bottom panel to grid-specific update
 * overloads. Each Switch* method writes its setting through DBConnectForApplicationSetting and
 * then calls the matching Set* method, which reads the stored value back, so Editor always
 * reflects the database. Each bulk-update wrapper saves the grid selection, resolves the target
 * column, gets the account id, delegates to the same-named overload, and then restores the
 * selection.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.UserControl.Main;
using CampaignEditor.UserControl.Main.Bottom;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using CampaignEditor.DBAccess;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using static CampaignEditor.Common.Util;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// 画面のオブジェクトアクセスに対応したロジック
    /// </summary>
    partial class CoreLogic
    {
        /// <summary>
        /// Compares the selected page by reference against each tab page field of ss03_1 in turn
        /// and returns the type of the first match, so two fields referring to the same page would
        /// resolve to the earlier one. The result is nullable because an unlisted page yields null.
        /// </summary>
        internal ComponentType? GetComponentType(C1DockingTab tab)
        {
            C1DockingTabPage page = GetSelectTabPage(tab);
            if (page == ss03_1.tabCampaign_Target_AdOption)
            {
                return ComponentType.Campaign;
            }
            if (page == ss03_1.tabAdGroupAndAdOption)
            {
                return ComponentType.AdGroup;
            }
            if (page == ss03_1.tabAdOptionQuickLink)
            {
                return ComponentType.FEEDITEM_QUICKLINK;
            }
            if (page == ss03_1.tabAdOptionTelNo)
            {
                return ComponentType.FEEDITEM_PHONE;
            }
            if (page == ss03_1.tabAdOptionCalloutText)
            {
                return ComponentType.FEEDITEM_CALLOUTTEXT;
            }
            if (page == ss03_1.tabAdOptionStructuredSnippet)
            {
                return ComponentType.FEEDITEM_STRUCTURED_SNIPPET;
            }
            if (page == ss03_1.tabAd)
            {
                return ComponentType.AD;
            }
            if (page == ss03_1.tabCriterion)
            {
                return ComponentType.KEYWORD;
            }
            if (page == ss03_1.tabNegative)
            {
                return ComponentType.Negative;
            }
            if (page == ss03_1.tabCampaignSharedSet)
            {
                return ComponentType.CAMPAIGN_SHARED_SET;
            }
            if (page == ss03_1.tabTargetGeo)
            {
                return ComponentType.CAMPAIGN_TARGET_LOCATION;
            }
            if (page == ss03_1.tabTargetDateTime)
            {
                return ComponentType.CAMPAIGN_TARGET_SCHDULE;
            }
            if (page == ss03_1.tabAdOptionRelQuickLink)
            {
                return ComponentType.FEEDITEM_RELATION_QUICKLINK;
            }
            if (page == ss03_1.tabAdOptionRelTelNo)
            {
                return ComponentType.FEEDITEM_RELATION_PHONE;
            }
            if (page == ss03_1.tabAdOptionRelCalloutText)
            {
                return ComponentType.FEEDITEM_RELATION_CALLOUTTEXT;
            }
            if (page == ss03_1.tabAdOptionRelStructuredSnippet)
            {
                return ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET;
            }
            if (page == ss03_1.tabRetargetingRelation)
            {
                return ComponentType.RETARGETING_RELATION;
            }
            if (page == ss03_1.tabRetargetingList)
            {
                return ComponentType.RETARGETING_LIST;
            }
            if (page == ss03_1.tabRetargetingListShared)
            {
                return ComponentType.RETARGETING_LIST_SHARED;
            }
            if (page == ss03_1.tabDynamicAds)
            {
                // The dynamic ads tab resolves to one of two types depending on Editor state: a
                // CurrentFeedFolderId of 0 gives FEED_FOLDER, and any other value, such as 42,
                // gives FeedItem.
                if (Editor.CurrentFeedFolderId == 0L)
                {
                    return ComponentType.FEED_FOLDER;
                }
                return ComponentType.FeedItem;
            }
            if (page == ss03_1.tabBiddingStrategy)
            {
                return ComponentType.BIDDING_STRATEGY;
            }
            if (page == ss03_1.tabAccountShared)
            {
                return ComponentType.ACCOUNT_SHARED;
            }
            if (page == ss03_1.tabSharedCriterion)
            {
                return ComponentType.SHARED_CRITERION;
            }
            if (page == ss03_1.tabPageFeed)
            {
                return ComponentType.PAGE_FEED;
            }
            if (page == ss03_1.tabPageFeedAssociations)
            {
                return ComponentType.PAGE_FEED_RELATION;
            }
            if (page == ss03_1.tabLabel)
            {
                return ComponentType.LABEL;
            }
            // Reached when the selected page matches none of the tabs above. Callers must handle a
            // null result.
            return null;
        }

        /// <summary>
        /// Stores the list under the "VALID_LARGEACT" key and then calls SetLargeAct, so
        /// Editor.ValidLargeAccountIDList is rebuilt from what was actually stored. The value
        /// should be comma-separated because SetLargeAct splits it on commas.
        /// </summary>
        internal void SwitchLargeAct(string accountIdList)
        {
            new DBConnectForApplicationSetting().UpdateSettingInformation(accountIdList, "VALID_LARGEACT");
            SetLargeAct();
        }

        internal void SetLargeAct()
        {
            string largeAct = SelectLargeAct();
            // Cleared first so that an empty or null setting leaves the list null instead of
            // keeping the previous accounts.
            Editor.ValidLargeAccountIDList = null;
            if (!string.IsNullOrEmpty(largeAct))
            {
                // Splits on commas without trimming. For example, "101,202" gives ["101","202"],
                // while "101, 202" gives ["101"," 202"].
                Editor.ValidLargeAccountIDList = largeAct.Split(',');
            }
        }

        internal string SelectLargeAct()
        {
            // Returns the raw stored string under "VALID_LARGEACT". SetLargeAct treats null or
            // empty as having no accounts.
            return new DBConnectForApplicationSetting().GetSettingInformation("VALID_LARGEACT");
        }

        internal void SwitchBizTool(bool validFlag)
        {
            // bool.ToString() stores "True" or "False", which is the exact form SetBizTool
            // compares against.
            new DBConnectForApplicationSetting().UpdateSettingInformation(validFlag.ToString(), "VALID_BIZTOOL");
            SetBizTool();
        }

        internal void SetBizTool()
        {
            string bizTool = SelectBizTool();
            // Uses an ordinal, case-sensitive string comparison with "True". Therefore "true", a
            // null result or a missing setting all set the flag to false.
            if (true.ToString() == bizTool)
            {
                Editor.IsValidBizTool = true;
            }
            else
            {
                Editor.IsValidBizTool = false;
            }
            // Menu visibility is updated on every load, so the tool menu follows the stored flag
            // both at startup and after SwitchBizTool.
            ControlVisibleMainBizTool(Editor.IsValidBizTool);
        }

        internal void ControlVisibleMainBizTool(bool isValidBizTool)
        {
            ss03_1.ChangeVisibleMenuTool(isValidBizTool);
        }

        internal string SelectBizTool()
        {
            return new DBConnectForApplicationSetting().GetSettingInformation("VALID_BIZTOOL");
        }

        public void SetUpdateBottomPanelValue(BulkEditValueChangedEventArgs args)
        {
            // Passes null as the sender, so the receiving handler gets only the event args.
            ss03_1.UpdateBottomPanelValue(null, args);
        }

        /// <summary>
        /// Applies one bulk-edited value to the selected rows of the ad grid. The column is the
        /// property's "Disp" column when the grid has one, otherwise the column named exactly after
        /// the property.
        /// </summary>
        internal void AdBulkUpdate(UcAdTab_GridView ucAdTab_GridView, BulkEditValueChangedEventArgs args)
        {
            // The current selection is captured first so that it can be reapplied once the
            // delegated update has finished.
            CellRange selection = ucAdTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            // A column named property+"Disp" takes priority. For example, for PropertyName
            // "status" the grid looks for "statusDisp" before "status".
            if (ucAdTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucAdTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucAdTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            List<long> selectedRowId = args.SelectedRowId;
            // Delegates to the overload that takes the value, account id, column index and
            // selected row ids. That overload does the actual row changes.
            AdGroupAdBulkUpdate(ucAdTab_GridView, args.PropertyValue, accountId, colIndex, selectedRowId);
            // Clears the tab's recorded paste-error bits after the bulk update has been applied.
            dicPasteErrBitsForTab.Clear();
            // Reapplies the saved range. The second argument false asks the grid not to scroll the
            // range into view.
            ucAdTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Keyword-grid counterpart of AdBulkUpdate with the same steps: save the selection,
        /// resolve the column with "Disp" first, delegate, clear the paste-error bits, restore the
        /// selection.
        /// </summary>
        internal void CriterionBulkUpdate(UcCriterionTab_GridView ucCriterionTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucCriterionTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucCriterionTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucCriterionTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucCriterionTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            CriterionBulkUpdate(ucCriterionTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucCriterionTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Ad group grid counterpart. Column resolution and the order of steps match AdBulkUpdate.
        /// </summary>
        internal void AdGroupBulkUpdate(UcAdGroupTab_GridView ucAdGroupTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucAdGroupTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucAdGroupTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucAdGroupTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucAdGroupTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            AdGroupBulkUpdate(ucAdGroupTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucAdGroupTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Campaign grid counterpart. The five-argument call resolves to the CampaignBulkUpdate
        /// overload taking value, account id, column index and row ids, not back to this method.
        /// </summary>
        internal void CampaignBulkUpdate(UcCampaignTab_GridView ucCampaignTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucCampaignTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucCampaignTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucCampaignTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucCampaignTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            CampaignBulkUpdate(ucCampaignTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucCampaignTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Negative-keyword grid counterpart, delegating to the ExceptKeywordBulkUpdate overload
        /// with the resolved column index.
        /// </summary>
        internal void ExceptKeywordBulkUpdate(UcNegativeTab_GridView ucNegativeTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucNegativeTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucNegativeTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucNegativeTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucNegativeTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            ExceptKeywordBulkUpdate(ucNegativeTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucNegativeTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Campaign shared set grid counterpart with the same steps as AdBulkUpdate.
        /// </summary>
        internal void CampaignSharedSetBulkUpdate(UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucCampaignSharedSetTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucCampaignSharedSetTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucCampaignSharedSetTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucCampaignSharedSetTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            CampaignSharedSetBulkUpdate(ucCampaignSharedSetTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucCampaignSharedSetTab_GridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// Quick-link grid version with doFocusSet. The flag is forwarded to the delegated
        /// overload, and the saved selection is restored only when the flag is true.
        /// </summary>
        internal void AdOptionQuickLinkBulkUpdate(UcFeedItemLinkTab_GridView ucQuickLinkTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucQuickLinkTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucQuickLinkTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucQuickLinkTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucQuickLinkTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            AdOptionQuickLinkBulkUpdate(ucQuickLinkTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            // With doFocusSet false the saved selection is not reapplied, so the grid keeps
            // whatever selection the delegated update left.
            if (doFocusSet)
            {
                ucQuickLinkTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Phone grid version. It follows the same doFocusSet rules as AdOptionQuickLinkBulkUpdate.
        /// </summary>
        internal void AdOptionPhoneBulkUpdate(UcFeedItemTelTab_GridView ucPhoneTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucPhoneTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucPhoneTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucPhoneTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucPhoneTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            AdOptionPhoneBulkUpdate(ucPhoneTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucPhoneTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Callout text grid version, with the same doFocusSet handling as the quick-link and phone
        /// versions.
        /// </summary>
        internal void AdOptionCalloutTextBulkUpdate(UcFeedItemCalloutTextTab_GridView ucCalloutTextTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucCalloutTextTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucCalloutTextTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucCalloutTextTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucCalloutTextTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            AdOptionCalloutTextBulkUpdate(ucCalloutTextTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucCalloutTextTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Structured snippet grid version. When no "Disp" column exists, any numbered snippet
        /// value property maps onto one shared values column.
        /// </summary>
        internal void AdOptionStructuredSnippetBulkUpdate(UcFeedItemStructuredSnippetTab_GridView ucStructuredSnippetTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucStructuredSnippetTab_GridView.FlexGrid.Selection;
            // colName is used only when the "Disp" lookup fails.
            string colName = "";
            int colIndex = -1;
            if (ucStructuredSnippetTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucStructuredSnippetTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                // Any property name containing "structuredSnippetValue" maps to the
                // "structuredSnippetValues" column. For example, "structuredSnippetValue2" has
                // index 0 and so resolves to that column.
                if (0 <= args.PropertyName.IndexOf("structuredSnippetValue"))
                {
                    colName = "structuredSnippetValues";
                }
                else
                {
                    // Names without that substring are used unchanged as the column name.
                    colName = args.PropertyName;
                }
                colIndex = ucStructuredSnippetTab_GridView.FlexGrid.Cols[colName].Index;
            }
            long accountId = GetAccountId();
            AdOptionStructuredSnippetBulkUpdate(ucStructuredSnippetTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucStructuredSnippetTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Account shared set grid version with optional doFocusSet, following the same steps as
        /// AdOptionQuickLinkBulkUpdate.
        /// </summary>
        internal void AccountSharedBulkUpdate(UcAccountSharedTab_GridView ucAccountSharedTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucAccountSharedTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucAccountSharedTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucAccountSharedTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucAccountSharedTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            AccountSharedBulkUpdate(ucAccountSharedTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucAccountSharedTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Shared criterion grid version. The flag is forwarded, and the selection is restored only
        /// when doFocusSet is true.
        /// </summary>
        internal void SharedCriterionBulkUpdate(UcSharedCriterionTab_GridView ucSharedCriterionTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucSharedCriterionTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucSharedCriterionTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucSharedCriterionTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucSharedCriterionTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            SharedCriterionBulkUpdate(ucSharedCriterionTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucSharedCriterionTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Label grid version. It has no doFocusSet parameter, so the selection is always restored.
        /// </summary>
        internal void LabelBulkUpdate(UcLabelTab_GridView ucGridView, BulkEditValueChangedEventArgs args)
        {
            CellRange selection = ucGridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucGridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucGridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucGridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            LabelBulkUpdate(ucGridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId);
            dicPasteErrBitsForTab.Clear();
            ucGridView.FlexGrid.Select(selection, false);
        }

        /// <summary>
        /// A single entry point for four grid kinds, chosen by componentType. The UcBasicGrid is
        /// cast to the concrete grid type for that case, so a grid that does not match
        /// componentType causes an InvalidCastException. Unlike the other wrappers,
        /// dicPasteErrBitsForTab is not cleared here.
        /// </summary>
        internal void BulkUpdateTransferPaste(ComponentType componentType, UcBasicGrid ucTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            // Only RETARGETING_LIST, RETARGETING_RELATION, CAMPAIGN_TARGET_LOCATION and
            // CAMPAIGN_TARGET_SCHDULE are handled. Any other value performs no update, but the
            // column is still resolved and the selection still restored.
            switch (componentType)
            {
                case ComponentType.RETARGETING_LIST:
                    RetargetingListBulkUpdate((UcRetargetingListTab_GridView)ucTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
                    break;
                case ComponentType.RETARGETING_RELATION:
                    RetargetingListRelationsBulkUpdate((UcRetargetingRelationTab_GridView)ucTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    TargetingLocationBulkUpdate((UcTargetGeoTab_GridView)ucTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    TargetingDayOfWeekAndTimeZoneBulkUpdate((UcTargetDayOfWeekAndTimeZoneTab_GridView)ucTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
                    break;
            }
            // The selection is restored after the switch whether or not a case matched, as long as
            // doFocusSet is true.
            if (doFocusSet)
            {
                ucTab_GridView.FlexGrid.Select(selection, false);
            }
        }

        /// <summary>
        /// Page feed grid version with the same flow as the other doFocusSet wrappers: resolve the
        /// column, delegate with the flag, clear the paste-error bits, and conditionally restore
        /// the selection.
        /// </summary>
        internal void PageFeedBulkUpdate(UcPageFeedTab_GridView ucPageFeedTab_GridView, BulkEditValueChangedEventArgs args, bool doFocusSet = true)
        {
            CellRange selection = ucPageFeedTab_GridView.FlexGrid.Selection;
            int colIndex = -1;
            if (ucPageFeedTab_GridView.FlexGrid.Cols.Contains(args.PropertyName + "Disp"))
            {
                colIndex = ucPageFeedTab_GridView.FlexGrid.Cols[args.PropertyName + "Disp"].Index;
            }
            else
            {
                colIndex = ucPageFeedTab_GridView.FlexGrid.Cols[args.PropertyName].Index;
            }
            long accountId = GetAccountId();
            PageFeedBulkUpdate(ucPageFeedTab_GridView, args.PropertyValue, accountId, colIndex, args.SelectedRowId, doFocusSet);
            dicPasteErrBitsForTab.Clear();
            if (doFocusSet)
            {
                ucPageFeedTab_GridView.FlexGrid.Select(selection, false);
            }
        }
    }
}
