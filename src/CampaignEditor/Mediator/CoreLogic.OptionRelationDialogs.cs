/*
 * These CoreLogic methods attach extension options or feed items to campaigns or ad groups by
 * running modal dialogs one after another and then writing the result through setOptions.
 * Selection paths use SS10_4 to pick target campaigns or ad groups and then an option dialog to
 * pick what to attach. Download paths target only the campaign or ad group open in Editor, after
 * shape checks. Feed-item paths first take the selected grid rows whose shape is not DELETED, then
 * use SS10_4 to pick targets. Every path ends with setOptions inside ShowWaitingForm and
 * CloseWaitingForm, then refreshes either the main grid or the selected rows. The dialogs,
 * lstSelectItems, devicePlatform and flgReplaceAll are class fields, so each call overwrites them
 * and their last values remain after it returns.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.SSForm.Option;
using CampaignEditor.UI;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using CampaignEditor.UI.Controls;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region SS10-4 option add (SitelinkExtension)

        /// <summary>
        /// Attaches the sitelink options chosen in SS10_5 to the targets chosen in SS10_4. SS10_5
        /// opens second because it is built with the level flag that SS10_4 returns, so it lists
        /// options for that level.
        /// </summary>
        public void showSS10_4RelationQuickLink(ref UcQuickLinkTab_GridView userControlView, bool bCampaign)
        {
            // Target campaign or ad group ids, in the order SS10_4 returns the nodes; setOptions
            // receives this list as its first argument.
            List<long> lstSelectUpperItems = new List<long>();
            // This empty list is not added to; it is replaced by the list returned from the option
            // dialog.
            List<long> lstOptionIds = new List<long>();

            // The new dialog is stored in the shared ss10_4 field, so it still refers to this
            // instance after the method returns. It gets the caller's grid by reference and the
            // sitelink relation component type.
            ss10_4 = new SSForm.Option.SS10_4(this, ref userControlView, bCampaign, ComponentType.FEEDITEM_RELATION_QUICKLINK);

            // Any result other than Cancel continues, and the selection is read from the dialog
            // after it has closed.
            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The dialog may switch between campaign and ad group level, so its flag replaces the
            // caller's value before ids are collected.
            bCampaign = ss10_4.campaignFlg;

            // The result goes into the shared lstSelectItems field, not a local. If it is empty,
            // the loop adds nothing and setOptions is still called with an empty target list.
            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            // Each selected node contributes one id: its campaign id at campaign level, otherwise
            // its ad group id. Duplicates are not removed here.
            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // The sitelink path takes the platform chosen in the dialog. The call extension paths
            // always use Mobile.
            devicePlatform = ss10_4.devicePlatform;

            // SS10_5 is built only after the level flag is final, so a level change made in SS10_4
            // is carried into the option list.
            ss10_5 = new SSForm.Option.SS10_5(this, bCampaign);

            if (ss10_5.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Cancelling either dialog returns before the waiting form is shown, so nothing is
            // written and the grid is not refreshed.
            lstOptionIds = ss10_5.GetSelectedOptionList();

            // The dialog's replace choice is kept in the shared field and passed to setOptions as
            // its replace argument.
            flgReplaceAll = ss10_5.ReplaceAll;

            // The waiting form stays open across the write and the grid refresh. If either throws,
            // CloseWaitingForm is not reached.
            ShowWaitingForm();

            // The platform enum is cast to int for setOptions. The QUICKLINK placeholder type
            // marks this write as a sitelink one.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.QUICKLINK);

            // The whole main grid is redrawn here, while the feed-item paths below reload only the
            // selected rows.
            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// Runs the same two-dialog flow for call extensions: SS10_4 with the phone relation
        /// component type chooses targets, and SS10_6 chooses the phone options.
        /// </summary>
        public void showSS10_4RelationPhone(ref UcPhoneTab_GridView userControlView, bool bCampaign)
        {
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            ss10_4 = new SSForm.Option.SS10_4(this, ref userControlView, bCampaign, ComponentType.FEEDITEM_RELATION_PHONE);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // As on the sitelink path, the dialog's level flag overrides the argument before the
            // ids are taken.
            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // Call extensions are always attached as Mobile, whatever platform the dialog offers.
            devicePlatform = DevicePlatform.SMART_PHONE;

            // SS10_6 receives the final level flag, so the options it offers match the level
            // chosen in SS10_4.
            ss10_6 = new SSForm.Option.SS10_6(this, bCampaign);

            if (ss10_6.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = ss10_6.GetSelectedOptionList();

            // The replace choice comes from SS10_6 here and is passed on unchanged.
            flgReplaceAll = ss10_6.ReplaceAll;

            ShowWaitingForm();

            // Writes with the CALLEXTENSION placeholder type and the fixed platform set above.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLEXTENSION);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// quick link [option download]
        /// </summary>
        public void showSS10_5RelationQuickLink(ref UcQuickLinkTab_GridView userControlView, bool bCampaign)
        {
            // This list holds at most one id: either the current campaign or the current ad group.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            // This path acts on the entity currently open in the editor rather than on a dialog
            // selection, so it targets exactly one id.
            if (bCampaign)
            {
                // A campaign whose shape is NoLink is skipped silently, with no message shown.
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentCampaignId);
            }
            else
            {
                // At ad group level, the parent campaign is checked first and then the ad group
                // itself; either being NoLink aborts.
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                // At ad group level only the ad group id is passed on. The campaign id served only
                // for the check above.
                lstSelectUpperItems.Add(Editor.CurrentAdGroupId);
            }

            // The download paths always pass Mobile as the platform, even for sitelinks and
            // callouts, where the selection path passes the dialog's choice.
            devicePlatform = DevicePlatform.SMART_PHONE;

            // No SS10_4 step runs here, so SS10_5 receives the caller's bCampaign unchanged.
            ss10_5 = new SSForm.Option.SS10_5(this, bCampaign);

            if (ss10_5.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Option ids come only from SS10_5, and the target is the single id collected above.
            lstOptionIds = ss10_5.GetSelectedOptionList();

            flgReplaceAll = ss10_5.ReplaceAll;

            ShowWaitingForm();

            // Same write as the sitelink selection path. Only the target list and the fixed
            // platform differ.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.QUICKLINK);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// phone [option download]
        /// </summary>
        public void showSS10_6RelationPhone(ref UcPhoneTab_GridView userControlView, bool bCampaign)
        {
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            // The same DELETED-shape checks as the sitelink download path protect the call
            // extension download. They read the campaign and ad group ids from Editor.
            if (bCampaign)
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentCampaignId);
            }
            else
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentAdGroupId);
            }

            // Fixed platform, matching the call extension selection path.
            devicePlatform = DevicePlatform.SMART_PHONE;

            // SS10_6 lists the phone options for the caller's level.
            ss10_6 = new SSForm.Option.SS10_6(this, bCampaign);

            if (ss10_6.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = ss10_6.GetSelectedOptionList();

            flgReplaceAll = ss10_6.ReplaceAll;

            ShowWaitingForm();

            // One target id, the phone option ids from SS10_6, and the CALLEXTENSION placeholder
            // type.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLEXTENSION);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// CalloutText relation
        /// </summary>

        public void showSS10_4RelationCalloutText(ref UcCalloutTextTab_GridView userControlView, bool bCampaign)
        {
            // Callout relation path. SS10_4 runs with the callout relation component type, then
            // frmOptionViewCalloutText picks the callout options.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            ss10_4 = new SSForm.Option.SS10_4(this, ref userControlView, bCampaign, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The level is taken from the dialog before the node ids are read.
            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // The callout selection path uses the platform chosen in the dialog, as the sitelink
            // selection path does.
            devicePlatform = ss10_4.devicePlatform;

            // The field has the same name as its form type. It receives a new form built with the
            // final level flag.
            frmOptionViewCalloutText = new frmOptionViewCalloutText(this, bCampaign);

            if (frmOptionViewCalloutText.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = frmOptionViewCalloutText.GetSelectedOptionList();

            flgReplaceAll = frmOptionViewCalloutText.ReplaceAll;

            ShowWaitingForm();

            // Writes with the CALLOUTTEXT placeholder type and the dialog's platform.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLOUTTEXT);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// CalloutText option download
        /// </summary>
        public void showFrmOptionViewCalloutText(ref UcCalloutTextTab_GridView userControlView, bool bCampaign)
        {
            // Callout download path. It runs the same shape checks on the current campaign or ad
            // group, then opens only the callout option form.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            if (bCampaign)
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentCampaignId);
            }
            else
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentAdGroupId);
            }

            // The fixed platform replaces the one used on the callout selection path.
            devicePlatform = DevicePlatform.SMART_PHONE;

            frmOptionViewCalloutText = new frmOptionViewCalloutText(this, bCampaign);

            if (frmOptionViewCalloutText.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = frmOptionViewCalloutText.GetSelectedOptionList();

            flgReplaceAll = frmOptionViewCalloutText.ReplaceAll;

            ShowWaitingForm();

            // One target id, the callout option ids, and the CALLOUTTEXT placeholder type.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLOUTTEXT);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// StructuredSnippet relation
        /// </summary>

        public void showSS10_4RelationStructuredSnippet(ref UcStructuredSnippetTab_GridView userControlView, bool bCampaign)
        {
            // Structured snippet relation path. SS10_4 runs with the structured snippet relation
            // component type, then frmOptionViewStructuredSnippet picks the options.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            ss10_4 = new SSForm.Option.SS10_4(this, ref userControlView, bCampaign, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                // Same per-node id choice as the other paths, written as a conditional expression.
                lstSelectUpperItems.Add(bCampaign ? item.CampaignId : item.AdGroupId);
            }

            // Structured snippets also take the platform chosen in SS10_4.
            devicePlatform = ss10_4.devicePlatform;

            frmOptionViewStructuredSnippet = new frmOptionViewStructuredSnippet(this, bCampaign);

            if (frmOptionViewStructuredSnippet.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = frmOptionViewStructuredSnippet.GetSelectedOptionList();

            flgReplaceAll = frmOptionViewStructuredSnippet.ReplaceAll;

            ShowWaitingForm();

            // Writes with the STRUCTURED_SNIPPET placeholder type.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.STRUCTURED_SNIPPET);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// StructuredSnippet option download
        /// </summary>
        public void showFrmOptionViewStructuredSnippet(ref UcStructuredSnippetTab_GridView userControlView, bool bCampaign)
        {
            // Structured snippet download path. The targets are the current editor entities, after
            // the campaign and ad group shape checks.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstOptionIds = new List<long>();

            if (bCampaign)
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentCampaignId);
            }
            else
            {
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                if (getEntityShapeBy1LineTerm(Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId) == (int)ComponentShape.DELETED)
                {
                    return;
                }
                lstSelectUpperItems.Add(Editor.CurrentAdGroupId);
            }

            // Fixed platform for the download write.
            devicePlatform = DevicePlatform.SMART_PHONE;

            frmOptionViewStructuredSnippet = new frmOptionViewStructuredSnippet(this, bCampaign);

            if (frmOptionViewStructuredSnippet.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lstOptionIds = frmOptionViewStructuredSnippet.GetSelectedOptionList();

            flgReplaceAll = frmOptionViewStructuredSnippet.ReplaceAll;

            ShowWaitingForm();

            // One target id, the snippet option ids, and the STRUCTURED_SNIPPET placeholder type.
            setOptions(lstSelectUpperItems, lstOptionIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.STRUCTURED_SNIPPET);

            MainGridReShow();

            CloseWaitingForm();
        }

        /// <summary>
        /// Quick Link Feed Item
        /// </summary>

        public void showSS10_4QuickLink(ref UcFeedItemLinkTab_GridView userControlView, bool bCampaign)
        {
            // Attaches sitelink feed items. The items come from the rows selected in the feed-item
            // grid, and SS10_4 chooses the campaigns or ad groups they are attached to.
            List<long> lstSelectUpperItems = new List<long>();
            // Feed-item ids that pass the shape filter. On this path they take the option-id
            // position in the setOptions call.
            List<long> lstFeedItemIds = new List<long>();

            var tabQuickLink = new UcQuickLinkTab_GridView();
            // The user's grid supplies the selected feed-item ids; the fresh tab instance is only
            // what the SS10_4 dialog is built with, so the user's view is left untouched until the
            // reload below.
            var quickLinkViw = userControlView;

            // GetSelectedIdList maps the selected grid rows to ids through the view's cache id
            // list.
            List<long> lstSelectedIds = GetSelectedIdList(quickLinkViw.FlexGrid, quickLinkViw.GetCacheList().IdList);

            // Despite its name, this holds the current account id, which scopes the shape lookup
            // below.
            var entityShape = Editor.CurrentAccountId;

            // GetEntityValue fills this existence flag, but the filter below tests only the
            // returned shape value.
            bool isExistBaseEntity;
            // For example, if ids 10, 11 and 12 are selected and 11 has the DELETED shape,
            // lstFeedItemIds ends up as 10 and 12.
            foreach (var l in lstSelectedIds)
            {
                // Only feed items whose shape is not NoLink are attached. If every selected row is
                // NoLink, the method returns before any dialog opens.
                if (GetEntityValue<int>(entityShape, "FeedItemEntities", "shape", "id", l, out isExistBaseEntity) != (int)ComponentShape.DELETED)
                {
                    lstFeedItemIds.Add(l);
                }
            }

            // Returning here also skips the paste-error reset and the row reload below.
            if (lstFeedItemIds.Count == 0)
            {
                return;
            }

            // The dialog receives the freshly created tab, not the feed-item view passed in.
            ss10_4 = new SSForm.Option.SS10_4(this, ref tabQuickLink, bCampaign, ComponentType.FEEDITEM_QUICKLINK);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The dialog's level flag decides whether campaign ids or ad group ids are collected.
            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // Sitelink feed items take the platform chosen in the dialog.
            devicePlatform = ss10_4.devicePlatform;

            // Feed-item attachment always keeps existing links. The replace choice is never
            // offered on these paths, unlike the extension paths, where the option dialog supplies
            // it.
            flgReplaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

            // Paste error bits from earlier edits on this tab are cleared before the write, so
            // stale markers do not survive the reload.
            dicPasteErrBitsForTab?.Clear();

            ShowWaitingForm();

            // The filtered feed-item ids go in the place that the extension paths use for option
            // ids.
            setOptions(lstSelectUpperItems, lstFeedItemIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.QUICKLINK);

            // Only the selected rows are reloaded from the cache list rather than the whole main
            // grid, which keeps the user's current grid view in place.
            ReloadSelectedRow(quickLinkViw, _quickLinkCacheList);

            CloseWaitingForm();
        }

        /// <summary>
        /// Call Extension Feed Item
        /// </summary>

        public void showSS10_4Phone(ref UcFeedItemTelTab_GridView userControlView, bool bCampaign)
        {
            // Call extension feed-item path. It mirrors the sitelink feed-item path, using the
            // phone tab and the phone feed-item component type.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstFeedItemIds = new List<long>();

            var tabPhone = new UcPhoneTab_GridView();
            var callextensionVIew = userControlView;

            // The selected rows of the call extension feed grid supply the candidate ids.
            List<long> lstSelectedIds = GetSelectedIdList(callextensionVIew.FlexGrid, callextensionVIew.GetCacheList().IdList);

            var entityShape = Editor.CurrentAccountId;

            bool isExistBaseEntity;
            foreach (var l in lstSelectedIds)
            {
                // Only ids whose stored shape differs from DELETED are kept.
                if (GetEntityValue<int>(entityShape, "FeedItemEntities", "shape", "id", l, out isExistBaseEntity) != (int)ComponentShape.DELETED)
                {
                    lstFeedItemIds.Add(l);
                }
            }

            if (lstFeedItemIds.Count == 0)
            {
                return;
            }

            // SS10_4 receives the newly built phone tab, not the feed grid passed by the caller.
            ss10_4 = new SSForm.Option.SS10_4(this, ref tabPhone, bCampaign, ComponentType.FEEDITEM_PHONE);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // Call feed items are always attached as Mobile.
            devicePlatform = DevicePlatform.SMART_PHONE;

            // Existing links are kept here as well, since the add type is fixed.
            flgReplaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

            // The null-conditional call skips the clear when the dictionary has not been created.
            dicPasteErrBitsForTab?.Clear();

            ShowWaitingForm();

            setOptions(lstSelectUpperItems, lstFeedItemIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLEXTENSION);

            // Reloads only the selected rows, using the call extension cache list.
            ReloadSelectedRow(callextensionVIew, _callExtensionCacheList);

            CloseWaitingForm();
        }


        /// <summary>
        /// Call out Text Feed Item
        /// </summary>

        public void showSS10_4CalloutText(ref UcFeedItemCalloutTextTab_GridView userControlView, bool bCampaign)
        {
            // Callout feed-item path. It follows the same steps with the callout tab and the
            // callout feed-item component type.
            List<long> lstSelectUpperItems = new List<long>();
            List<long> lstFeedItemIds = new List<long>();

            var tabCalloutText = new UcCalloutTextTab_GridView();
            var calloutTextVIew = userControlView;

            // The candidate ids come from the selected rows of the callout feed grid.
            List<long> lstSelectedIds = GetSelectedIdList(calloutTextVIew.FlexGrid, calloutTextVIew.GetCacheList().IdList);

            var entityShape = Editor.CurrentAccountId;

            bool isExistBaseEntity;
            foreach (var l in lstSelectedIds)
            {
                if (GetEntityValue<int>(entityShape, "FeedItemEntities", "shape", "id", l, out isExistBaseEntity) != (int)ComponentShape.DELETED)
                {
                    lstFeedItemIds.Add(l);
                }
            }

            if (lstFeedItemIds.Count == 0)
            {
                return;
            }

            // The dialog is built with the newly created callout tab.
            ss10_4 = new SSForm.Option.SS10_4(this, ref tabCalloutText, bCampaign, ComponentType.FEEDITEM_CALLOUTTEXT);

            if (ss10_4.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            bCampaign = ss10_4.campaignFlg;

            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            foreach (UpperTreeNode item in lstSelectItems)
            {
                if (bCampaign)
                {
                    lstSelectUpperItems.Add(item.CampaignId);
                }
                else
                {
                    lstSelectUpperItems.Add(item.AdGroupId);
                }
            }

            // Callout feed items use the dialog's platform choice, like sitelink feed items.
            devicePlatform = ss10_4.devicePlatform;

            // Feed-item attachment always uses the add type here.
            flgReplaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

            dicPasteErrBitsForTab?.Clear();

            ShowWaitingForm();

            // Writes the filtered feed-item ids with the CALLOUTTEXT placeholder type.
            setOptions(lstSelectUpperItems, lstFeedItemIds, bCampaign, (int)devicePlatform, flgReplaceAll, PlaceholderType.CALLOUTTEXT);

            // Reloads only the selected rows, using the callout cache list, as the other feed-item
            // paths do.
            ReloadSelectedRow(calloutTextVIew, _calloutTextCacheList);

            CloseWaitingForm();
        }
        #endregion
    }
}
