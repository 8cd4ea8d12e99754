/*
 * Handles toolbar actions on the main form: opening modal dialogs for related keywords and
 * page-feed job management, and exporting campaign target locations. It tracks which entity type
 * is open, reading it from the condition control when UIConstants.WpfLoads is set and from
 * _currentEntityType otherwise. Leaving the feed folder restores the saved width of the error
 * area. Search conditions are stored in both scdSearch and core.searchCondition, and components
 * are released on dispose.
 */
using System;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.Mediator;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.JobManagement;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using CampaignEditor.UI.Common;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        #region method
        private void tsmRelatedKeyword_Click(object sender, EventArgs e)
        {
            // While the account is synchronizing, only a warning is shown; the dialog is not
            // opened and nothing is refreshed.
            if (AccountInformation.IsSynchronizing)
            {
                this.core.Message("Message", "W0067", this, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            frmRelatedKeywords frmRelatedKeywords = new frmRelatedKeywords(Editor.CurrentAccountId, Editor.CurrentAccountName, this.core);
            frmRelatedKeywords.ShowDialog(this);
            // After the modal dialog closes, validation results, the account tree (with the
            // current search text and status filter) and the active tab are refreshed so that
            // changes made in the dialog appear.
            CoreLogic.refreshValidResultDlgt(false, true);
            this.core.DisplayAccountTree(true, this.core.searchTreeText, this.core.blSearchAccountStatus, this.flgAccountTree);
            this.TabSelectedChanged(false, true);
        }

        private void tsTargetLocationExport_Click(object sender, EventArgs e)
        {
            ExportEntities(ComponentType.CAMPAIGN_TARGET_LOCATION);
        }

        private void tsbPageFeedJobManagement_Click(object sender, EventArgs e)
        {
            // The dialog gets cell 0 of the selected account-tree row; because of the as cast, a
            // cell that is not a GridTreeItemDto is passed as null.
            GridTreeItemDto dataItem = this.accountTree.Rows[this.accountTree.Row][0] as GridTreeItemDto;
            PageFeedJobManagement pageFeedJobManagement = new PageFeedJobManagement(this.core, dataItem);
            pageFeedJobManagement.ShowDialog();
        }

        /// <summary>
        /// Set EntityType
        /// </summary>
        /// <param name="entityType"></param>
        public void SetOpenedEntityType(EntityType entityType)
        {
            core.SelectedEntityChanged(entityType);
            if (UIConstants.WpfLoads) SetConditionOpenedEntityType(entityType);

            // The feed folder is stored and the method returns without touching the error-area
            // width.
            if (entityType == SponsoredSearch.EntityTypeCollection.Instance.FeedFolder)
            {
                _currentEntityType = entityType;
                return;
            }

            // The width is restored only when a width was saved and the previous type was the feed
            // folder. For example, going from FeedFolder to a campaign type with 300 saved sets
            // BottomDockingTab.Width back to 300.
            if (!_initialErrorAreaWidth.HasValue ||
                _currentEntityType != SponsoredSearch.EntityTypeCollection.Instance.FeedFolder)
            {
                _currentEntityType = entityType;
                return;
            }

            // restore width of error area if entity type changed
            BottomDockingTab.Width = _initialErrorAreaWidth.Value;
            _currentEntityType = entityType;
        }

        /// <summary>
        /// Get opened EntityType
        /// </summary>
        /// <returns>EntityType</returns>
        public EntityType GetOpenedEntityType()
        {
            // With WPF loaded, the condition control is the source; _currentEntityType is still
            // written by SetOpenedEntityType but is not read here.
            return UIConstants.WpfLoads ? GetConditionOpenedEntityType() : _currentEntityType;
        }

        private void SetFocusConditionConstructionControl()
        {
            ConditionConstructionControl.SetFocus();
        }

        private void ClearSearchFilter()
        {
            ConditionConstructionControl.ClearSearchFilter();
        }

        internal void SetConditionAndConfirm(string conditionText)
        {
            // Without WPF this does nothing, so the condition text is dropped.
            if (!UIConstants.WpfLoads) return;
            // The existing filter is cleared first so that the new text replaces the earlier
            // conditions instead of being added to them.
            ClearSearchFilter();
            AddConditionQuery(conditionText);
        }

        /// <summary>
        /// update search condition
        /// </summary>
        /// <param name="dto"></param>
        public void UpdateSearchCondition(SearchConditionDTO dto = null)
        {
            // With no argument, the conditions currently built in the control are used (without WPF
            // the condition the search dialog SS03_3 gave). Both fields are always set to the same object.
            if (dto == null)
            {
                dto = UIConstants.WpfLoads ? GetConditions() : core.searchCondition;
            }

            scdSearch = dto;
            core.searchCondition = dto;
        }

        /// <summary>
        /// Invoke perform a related search
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="isCampaign"></param>
        public void InvokeDoRelationSearch(EntityType entityType, bool isCampaign)
        {
            // Shared quick links, phone numbers, callouts, structured snippets and retargeting
            // lists search with a relation-count string built from isCampaign and then pass false.
            // All other types pass an empty string and the caller's isCampaign.
            if (entityType == SponsoredSearch.EntityTypeCollection.Instance.SharedQuickLink ||
                entityType == SponsoredSearch.EntityTypeCollection.Instance.SharedPhoneNumber ||
                entityType == SponsoredSearch.EntityTypeCollection.Instance.SharedCallout ||
                entityType == SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet ||
                entityType == SponsoredSearch.EntityTypeCollection.Instance.RetargetingList)
            {
                string relationCountSearchString = GetRelationCountSearchString(isCampaign);
                DoRelationSearch(relationCountSearchString, false);
                return;
            }

            DoRelationSearch(string.Empty, isCampaign);
        }

        /// <summary>
        /// Invoke link warning clicked
        /// </summary>
        public void InvokeLinkWorningClicked()
        {
            // Calls the click handler directly with a null sender and null event args.
            LinkWorningClicked(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only during managed disposal; base.Dispose runs
            // in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
