/*
 * Wires the SS03_1 form's toolbar and menu events to shared helpers. Export handlers pass a
 * ComponentType to ExportEntities, import handlers pass one to DoImport, and multi-row edit
 * handlers call openMultipleLowerEntityEdit with a flag that is true from handlers named for
 * campaigns and false from those named for ad groups. The Add-menu MouseDown handlers first
 * re-enable their items and then disable them from the grid's current selection, so the check is
 * redone each time the drop-down is pressed. The dynamic-ads handlers stop with a message while
 * AccountInformation.IsSynchronizing is set. After a change they redraw the account tree through
 * core and reload the form with LoadData.
 */
namespace CampaignEditor.SSForm.Main
{
    using C1.Win.C1Command;
    using CampaignEditor.Common;
    using static CampaignEditor.Common.Logger;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.SSForm.CSV;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

    public partial class SS03_1 : BaseForm
    {
        private void tsAdOptionStructuredSnippet_Export_Click(object sender, EventArgs e)
        {
            // Each export handler only selects the ComponentType; ExportEntities does the work, so
            // a new export entry needs just another one-line handler like this.
            this.ExportEntities(ComponentType.FEEDITEM_STRUCTURED_SNIPPET);
        }

        private void tsAccountShared_Export_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.ACCOUNT_SHARED);
        }

        private void tsSharedCriterion_Export_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.SHARED_CRITERION);
        }

        private void tsbPageFeedExport_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.PAGE_FEED);
        }

        private void tsLabel_Export_Click(object sender, EventArgs e)
        {
            this.ExportEntities(ComponentType.LABEL);
        }

        private void tsAdOptionQuickLink_Import_Click(object sender, EventArgs e)
        {
            // Every import entry passes true as the first DoImport argument; only the
            // ComponentType differs between these handlers.
            this.DoImport(true, ComponentType.FEEDITEM_QUICKLINK);
        }

        private void tsAdOptionTelNo_Import_Click(object sender, EventArgs e)
        {
            this.DoImport(true, ComponentType.FEEDITEM_PHONE);
        }

        private void tsAdOptionCalloutText_Import_Click(object sender, EventArgs e)
        {
            this.DoImport(true, ComponentType.FEEDITEM_CALLOUTTEXT);
        }

        private void tsAdOptionStructuredSnippet_Import_Click(object sender, EventArgs e)
        {
            this.DoImport(true, ComponentType.FEEDITEM_STRUCTURED_SNIPPET);
        }

        private void tsSharedCriterion_Import_Click(object sender, EventArgs e)
        {
            this.DoImport(true, ComponentType.SHARED_CRITERION);
        }

        private void tsLabel_Import_Click(object sender, EventArgs e)
        {
            this.DoImport(true, ComponentType.LABEL);
        }

        /// <summary>
        /// RULE builds a rule-based list and LOGICAL a logical one; both add to the retargeting
        /// list grid.
        /// </summary>
        private void btnCreateRetargetingListRule_Click(object sender, EventArgs e)
        {
            core.AddRetargetingList(TargetListType.RULE, this.ucRetargetingListTab_GridView);
        }

        private void btnCreateRetargetingListLogical_Click(object sender, EventArgs e)
        {
            core.AddRetargetingList(TargetListType.LOGICAL, this.ucRetargetingListTab_GridView);
        }

        private void tsmMultipleLowerRetargetingList_ToCampaign_Click(object sender, EventArgs e)
        {
            // The second argument is true here and false in the ToAddGroup variant below;
            // TargetListType.DEFAULT is passed by every multi-edit handler except the
            // retargeting-list create buttons, which call AddRetargetingList instead.
            this.openMultipleLowerEntityEdit(ComponentType.RETARGETING_RELATION, true, TargetListType.DEFAULT);
        }

        private void tsmMultipleLowerRetargetingList_ToAddGroup_Click(object sender, EventArgs e)
        {
            this.openMultipleLowerEntityEdit(ComponentType.RETARGETING_RELATION, false, TargetListType.DEFAULT);
        }

        private void tsMultipleLowerTargetGeo_Click(object sender, EventArgs e)
        {
            this.openMultipleLowerEntityEdit(ComponentType.CAMPAIGN_TARGET_LOCATION, true, TargetListType.DEFAULT);
        }

        private void tsMultipleLowerTargetDateTime_Click(object sender, EventArgs e)
        {
            this.openMultipleLowerEntityEdit(ComponentType.CAMPAIGN_TARGET_SCHDULE, true, TargetListType.DEFAULT);
        }

        private void tsMultipleLowerPageFeedRelation_ToCampaign_Click(object sender, EventArgs e)
        {
            this.openMultipleLowerEntityEdit(ComponentType.PAGE_FEED_RELATION, true, TargetListType.DEFAULT);
        }

        private void tsMultipleLowerPageFeedRelation_ToAddGroup_Click(object sender, EventArgs e)
        {
            this.openMultipleLowerEntityEdit(ComponentType.PAGE_FEED_RELATION, false, TargetListType.DEFAULT);
        }

        /// <summary>
        /// Hides the given tab page when more than one row is selected and shows it for zero or
        /// one; for example selectRowCount 2 hides it, 1 shows it.
        /// </summary>
        private void ChangeVisibleForUcBtmRetargetingList(C1DockingTabPage page, int selectRowCount)
        {
            if (selectRowCount > 1)
            {
                page.TabVisible = false;
            }
            else
            {
                page.TabVisible = true;
            }
        }

        internal void GridViewRefleshForRetargetingList()
        {
            // Rebinds the retargeting-list grid from core.retargetingListCacheList, so the cache
            // must be updated before this call for the grid to show new rows.
            core.GridViewReflesh(core.retargetingListCacheList, this.ucRetargetingListTab_GridView);
        }

        public void ShiftVisibilityOfTabRetargetingListShared()
        {
            // The && short-circuits, so IsTabRetargetingListSharedVisible is not called while no
            // account is selected (CurrentAccountId 0) and the tab stays hidden then.
            this.c1DockingTabAdOption.TabPages["tabRetargetingListShared"].TabVisible = Editor.CurrentAccountId != 0L && Editor.IsTabRetargetingListSharedVisible();
        }

        private void tsDynamicAdsImport_Click(object sender, EventArgs e)
        {
            // Import is refused during account synchronization; W0024 is shown and nothing else
            // runs.
            if (AccountInformation.IsSynchronizing)
            {
                core.Message("Message", "W0024", this, MessageBoxButtons.OK);
                return;
            }
            // The feed folder id and name are captured once, before the loop, so every repeated
            // dialog is seeded with the folder that was current when the menu was chosen, even
            // after the refreshes at the end of each pass.
            long feedFolderIdBefore = Editor.CurrentFeedFolderId;
            string feedFolderNameBefore = Editor.CurrentFeedFolderName;
            frmAdCustomizerCsvImport dlg = null;
            do
            {
                // The bundling queue is flushed before each dialog opens, on the first pass and on
                // every repeat.
                DBAccess.validBundlingQueue.Flush();
                var gridTreeItemDto = this.feedFolderTree.Rows[this.feedFolderTree.Row][0] as GridTreeItemDto;
                // When the selected tree row is a feed folder, its parent node is passed to the
                // dialog instead of the folder node itself.
                if (gridTreeItemDto.IsFeedFolder)
                {
                    gridTreeItemDto = gridTreeItemDto.Parent;
                }
                dlg = new frmAdCustomizerCsvImport();
                dlg.InitializeContext(core, gridTreeItemDto);
                // With no folder selected (id 0) the dialog gets id 0 and an empty name; any name
                // captured earlier is not used in that case.
                if (feedFolderIdBefore == 0)
                {
                    dlg.FeedFolderId = 0;
                    dlg.FeedFolderName = string.Empty;
                }
                else
                {
                    dlg.FeedFolderId = feedFolderIdBefore;
                    dlg.FeedFolderName = feedFolderNameBefore;
                }
                dlg.ShowDialog(this);
                // A dialog that did not finish ends the handler at once, skipping the validation
                // and tree refresh and any repeat.
                if (!dlg.IsFinished)
                {
                    return;
                }
                // After a finished import the validation results, the account tree (kept on the
                // current search text and status filter) and the selected tab are refreshed in
                // that order, before deciding whether to show the dialog again.
                Mediator.CoreLogic.refreshValidResultDlgt(false, true);
                core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                this.TabSelectedChanged(false);
            } while (dlg.FlgShowAgain);
        }

        private void tsDynamicAdsExport_Click(object sender, EventArgs e)
        {
            // Export runs only when a feed folder is selected; with CurrentFeedFolderId 0 the
            // click does nothing.
            if (Editor.CurrentFeedFolderId != 0)
            {
                this.ExportEntities(ComponentType.FEEDITEM_AD_CUSTOMIZER);
            }
        }

        private void SetRetargetingListTabVisible()
        {
        }

        /// <summary>
        /// Opens its own connection for the current account and asks whether
        /// RetargetingListEntities holds any row.
        /// </summary>
        private bool IsRetargetingList()
        {
            using (var conn = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            {
                using (var cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = @"
SELECT EXISTS (SELECT id FROM RetargetingListEntities) existFlg
";
                    // EXISTS yields 1 or 0; the scalar is unboxed straight to long, so the
                    // provider must return a 64-bit integer or the cast throws
                    // InvalidCastException.
                    return (long)cmd.ExecuteScalar() == 1L;
                }
            }
        }

        private void tsmDynamicAdsDelete_Click(object sender, EventArgs e)
        {
            // Deletion is refused during synchronization with message W0067.
            if (AccountInformation.IsSynchronizing)
            {
                core.Message("Message", "W0067", this, MessageBoxButtons.OK);
                return;
            }
            long feedFolderId = Editor.CurrentFeedFolderId;
            string feedFolderName = Editor.CurrentFeedFolderName;
            // With no feed folder selected, the selected grid rows are deleted instead, then the
            // account tree is redrawn with an empty search text and the form is reloaded.
            if (feedFolderId == 0)
            {
                this.GridDelete();
                core.DisplayAccountTree(true, "", false, flgAccountTree);
                this.LoadData();
                return;
            }

            Log.Debug("メニュー「自動挿入リスト削除」選択 START");

            // DelFeedFolder takes the folder name by ref; the tree and data are refreshed only
            // when it returns true, while both branches write the closing debug log.
            if (core.DelFeedFolder(ref feedFolderName, this.flgAccountTree))
            {
                core.DisplayAccountTree(true, "", false, flgAccountTree);
                this.LoadData();
                Log.Debug("メニュー「自動挿入リスト削除」選択 END");
            }
            else
            {
                Log.Debug("メニュー「自動挿入リスト削除」選択 END");
            }
            return;
        }

        private void tsmDynamicAdsDeleteCancel_Click(object sender, EventArgs e)
        {
            if (AccountInformation.IsSynchronizing)
            {
                core.Message("Message", "W0067", this, MessageBoxButtons.OK);
                return;
            }
            long feedFolderId = Editor.CurrentFeedFolderId;
            string feedFolderName = Editor.CurrentFeedFolderName;
            // Mirrors tsmDynamicAdsDelete_Click, but the no-folder path calls
            // GridDeleteDynamicAdsList with true and the folder path passes true as the extra
            // DelFeedFolder argument.
            if (feedFolderId == 0)
            {
                core.GridDeleteDynamicAdsList(this.ucDynamicAdsListTab_GridView.gridDynamicAdsList, Editor.CurrentAccountId, true);
                core.DisplayAccountTree(true, "", false, flgAccountTree);
                this.LoadData();
                return;
            }

            Log.Debug("メニュー「自動挿入リスト削除取消」選択 START");

            if (core.DelFeedFolder(ref feedFolderName, this.flgAccountTree, true))
            {
                core.DisplayAccountTree(true, "", false, flgAccountTree);
                this.LoadData();
                Log.Debug("メニュー「自動挿入リスト削除取消」選択 END");
            }
            else
            {
                Log.Debug("メニュー「自動挿入リスト削除取消」選択 END");
            }
            return;
        }

        private void tsBiddingStrategy_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Both items are re-enabled first because Enabled persists between drop-downs; without
            // this reset, one multi-row press would leave them disabled for later single-row
            // presses.
            this.tsmBiddingStrategy_AddToCampaign.Enabled = true;
            this.tsmBiddingStrategy_AddToAdGroup.Enabled = true;
            // GetCacheList is read through dynamic, so a cache list without an IdList member fails
            // at runtime with a binder exception rather than at compile time; more than one
            // selected id disables both items.
            if (((List<long>)this.core.GetSelectedIdList(this.ucBiddingStrategyTab_GridView.FlexGrid, ((dynamic)this.ucBiddingStrategyTab_GridView.GetCacheList()).IdList)).Count > 1)
            {
                this.tsmBiddingStrategy_AddToCampaign.Enabled = false;
                this.tsmBiddingStrategy_AddToAdGroup.Enabled = false;
                return;
            }
        }

        private void tsmBiddingStrategy_AddToCampaign_Click(object sender, EventArgs e)
        {
            // The boolean chooses the campaign (true) or ad-group (false) entry, and the grid is
            // passed by ref so the callee can replace the grid reference this form holds.
            this.core.showSS10_4BiddingStrategy(ref this.ucBiddingStrategyTab_GridView, true, this.UcCampaignTab_GridView, this.UcAdGroupTab_GridView);
        }

        private void tsmBiddingStrategy_AddToAdGroup_Click(object sender, EventArgs e)
        {
            this.core.showSS10_4BiddingStrategy(ref this.ucBiddingStrategyTab_GridView, false, this.UcCampaignTab_GridView, this.UcAdGroupTab_GridView);
        }

        private void tabNegativeKeywordAssociationClick(object sender, EventArgs e)
        {
            Log.Debug("メニュー「対象外キーワード関連付け」選択 START");
            // IsNewLineEditGridMain(true) is called before the association dialog opens.
            IsNewLineEditGridMain(true);
            core.ShowNegativeKeywordAssociation(ref this.ucCampaignSharedSetTab_GridView);
            Log.Debug("メニュー「対象外キーワード関連付け」選択 END");
        }

        private void tsMultipleCampaignSharedSetEditClick(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数の対象外キーワードの関連付け」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.CAMPAIGN_SHARED_SET, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数の対象外キーワードの関連付け」選択 END");
        }

        private void tsMultipleSharedCriterionEditClick_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数の対象外キーワードリスト(詳細)作成・編集」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.SHARED_CRITERION, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数の対象外キーワードリスト(詳細)作成・編集」選択 END");
        }

        private void btnMultipleLowerAdOptionCalloutText_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のテキスト補足作成・編集」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_CALLOUTTEXT, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のテキスト補足作成・編集」選択 END");
        }

        private void tsmMultipleLowerAdOptionRelCalloutText_ToCampaign_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のテキスト補足の関連付け(キャンペーン)」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のテキスト補足の関連付け(キャンペーン)」選択 END");
        }

        private void tsmMultipleLowerAdOptionRelCalloutText_ToAddGroup_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のテキスト補足の関連付け(広告グループ)」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, false, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のテキスト補足の関連付け(広告グループ)」選択 END");
        }

        private void tsmAdOptionRelCalloutText_AddToCampaign_Click(object sender, EventArgs e)
        {
            // With no campaign selected (id 0) the SS10_4 relation form opens; otherwise the
            // option view for the current campaign opens.
            if (Editor.CurrentCampaignId == 0)
            {
                core.showSS10_4RelationCalloutText(ref this.ucCalloutTextTab_GridView, true);
            }
            else
            {
                core.showFrmOptionViewCalloutText(ref this.ucCalloutTextTab_GridView, true);
            }
        }

        private void tsmAdOptionRelCalloutText_AddToAdGroup_Click(object sender, EventArgs e)
        {
            // The condition reduces to "no campaign or no ad group selected"; for example campaign
            // 5 with ad group 0 opens the SS10_4 form, while campaign 5 with ad group 7 opens the
            // option view.
            if (Editor.CurrentCampaignId == 0 ||(Editor.CurrentCampaignId != 0 && Editor.CurrentAdGroupId == 0))
            {
                core.showSS10_4RelationCalloutText(ref this.ucCalloutTextTab_GridView, false);
            }
            else
            {
                core.showFrmOptionViewCalloutText(ref this.ucCalloutTextTab_GridView, false);
            }
        }

        private void tsmAdOptionCalloutText_AddToCampaign_Click(object sender, EventArgs e)
        {
            core.showSS10_4CalloutText(ref this.ucFeedItemCalloutTextTab_GridView, true);
        }

        private void tsmAdOptionCalloutText_AddToAdGroup_Click(object sender, EventArgs e)
        {
            core.showSS10_4CalloutText(ref this.ucFeedItemCalloutTextTab_GridView, false);
        }

        private void tsAdOptionCalloutText_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.tsmAdOptionCalloutText_AddToCampaign.Enabled = true;
            this.tsmAdOptionCalloutText_AddToAdGroup.Enabled = true;

            // Selected ids come from the callout-text feed item grid, read through the same
            // dynamic IdList access as the bidding-strategy handler.
            List<long> selectedIds =
                this.core.GetSelectedIdList(
                    this.ucFeedItemCalloutTextTab_GridView.FlexGrid,
                    ((dynamic)this.ucFeedItemCalloutTextTab_GridView.GetCacheList()).IdList);
            long accountId = Editor.CurrentAccountId;

            // getEntityShapeBy800Line is given the account, table FeedItemEntities, column id and
            // the selected ids; only a result of exactly 2 disables the items below.
            int selectedListCount =
                this.getEntityShapeBy800Line(accountId, "FeedItemEntities", "id", selectedIds);

            // 複数行選択時は新規追加ボタンを使用不可とする
            if (selectedListCount == 2)
            {
                this.tsmAdOptionCalloutText_AddToCampaign.Enabled = false;
                this.tsmAdOptionCalloutText_AddToAdGroup.Enabled = false;
            }
        }

        private void tsmMultipleLowerAdOptionRelStructuredSnippet_ToCampaign_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のカテゴリ補足オプションの関連付け(キャンペーン)」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のカテゴリ補足オプションの関連付け(キャンペーン)」選択 END");
        }

        private void tsmMultipleLowerAdOptionRelStructuredSnippet_ToAddGroup_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のカテゴリ補足オプションの関連付け(広告グループ)」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, false, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のカテゴリ補足オプションの関連付け(広告グループ)」選択 END");
        }

        private void tsmAdOptionRelStructuredSnippet_AddToCampaign_Click(object sender, EventArgs e)
        {
            // Same choice as the callout-text relation handler: campaign id 0 opens the SS10_4
            // form, any other id opens the option view.
            if (Editor.CurrentCampaignId == 0)
            {
                core.showSS10_4RelationStructuredSnippet(ref this.ucStructuredSnippetTab_GridView, true);
            }
            else
            {
                core.showFrmOptionViewStructuredSnippet(ref this.ucStructuredSnippetTab_GridView, true);
            }
        }

        private void tsmAdOptionRelStructuredSnippet_AddToAdGroup_Click(object sender, EventArgs e)
        {
            // Reduces to "no campaign or no ad group selected", the same rule as the callout-text
            // ad-group handler.
            if (Editor.CurrentCampaignId == 0 || (Editor.CurrentCampaignId != 0 && Editor.CurrentAdGroupId == 0))
            {
                core.showSS10_4RelationStructuredSnippet(ref this.ucStructuredSnippetTab_GridView, false);
            }
            else
            {
                core.showFrmOptionViewStructuredSnippet(ref this.ucStructuredSnippetTab_GridView, false);
            }
        }

        private void btnMultipleLowerAdOptionStructuredSnippet_Click(object sender, EventArgs e)
        {
            Log.Debug("メニュー「複数のカテゴリ補足オプション作成・編集」選択 START");
            this.openMultipleLowerEntityEdit(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, true, TargetListType.DEFAULT);
            Log.Debug("メニュー「複数のカテゴリ補足オプション作成・編集」選択 END");
        }

        private void tsmAdOptionStructuredSnippet_AddToCampaign_Click(object sender, EventArgs e)
        {
            core.showSS10_4StructuredSnippet(ref this.ucFeedItemStructuredSnippetTab_GridView, true);
        }

        private void tsmAdOptionStructuredSnippet_AddToAdGroup_Click(object sender, EventArgs e)
        {
            core.showSS10_4StructuredSnippet(ref this.ucFeedItemStructuredSnippetTab_GridView, false);
        }

        private void tsAdOptionStructuredSnippet_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Reset to enabled first so an earlier disable does not carry over to this press.
            this.tsmAdOptionStructuredSnippet_AddToCampaign.Enabled = true;
            this.tsmAdOptionStructuredSnippet_AddToAdGroup.Enabled = true;

            List<long> selectedIds = this.core.GetSelectedIdList(this.ucFeedItemStructuredSnippetTab_GridView.FlexGrid, ((dynamic)this.ucFeedItemStructuredSnippetTab_GridView.GetCacheList()).IdList);
            long accountId = Editor.CurrentAccountId;
            // Uses the same FeedItemEntities id lookup as the callout-text handler; a return value
            // of exactly 2 disables both items and any other value leaves them enabled.
            int selectedListCount = this.getEntityShapeBy800Line(accountId, "FeedItemEntities", "id", selectedIds);

            // 複数行選択時は新規追加ボタンを使用不可とする
            if (selectedListCount == 2)
            {
                this.tsmAdOptionStructuredSnippet_AddToCampaign.Enabled = false;
                this.tsmAdOptionStructuredSnippet_AddToAdGroup.Enabled = false;
            }
        }
    }
}
