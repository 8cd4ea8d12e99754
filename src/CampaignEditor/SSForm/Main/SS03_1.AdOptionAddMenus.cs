/*
 * Builds the add-button dropdowns on the ad option tabs for quick links, phone numbers and their
 * related variants, each offering a campaign-level and an ad-group-level item. Each MouseDown
 * handler first re-enables both items, then disables them when the selected feed items or the
 * current campaign or ad group report the DELETED shape. Each Click handler passes its tab's grid
 * by ref to a core screen method, with true for campaign level and false for ad group level. For
 * the related variants, an id of 0 (a new campaign or ad group) routes to the SS10_4 screen;
 * otherwise it routes to SS10_5 or SS10_6.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using CampaignEditor.DBAccess;

using C1.Win.C1FlexGrid;
using ComponentShape = CampaignEditor.DBAccess.DTO.ComponentShape;



#endregion Using

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// Runs on each press of the quick link add button, so the menu state reflects the current
        /// grid selection.
        /// </summary>
        private void tsAdOptionQuickLink_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Both items are re-enabled first. Otherwise a disable from an earlier press would
            // stick after the selection changes to feed items that are not deleted.
            tsmAdOptionQuickLink_AddToCampaign.Enabled = true;
            tsmAdOptionQuickLink_AddToAdGroup.Enabled = true;

            //外部参照追加ボタンの操作可能・不可能を、排他処理ステータスによって切り替える。
            List<long> FeedItemEntitiesid_list = core.GetSelectedIdList(ucFeedItemLinkTab_GridView.FlexGrid,
                ucFeedItemLinkTab_GridView.GetCacheList().IdList);

            // The account id scopes the shape lookup below to the account being edited.
            long CurrentAccountId = Editor.CurrentAccountId;

            // Checks the "FeedItemEntities" ids taken from the selected grid rows as one group.
            // When the shape returned equals DELETED, neither level may link them.
            if (this.getEntityShapeBy800Line(CurrentAccountId, "FeedItemEntities", "id", FeedItemEntitiesid_list) == (int)ComponentShape.DELETED)
            {
                this.tsmAdOptionQuickLink_AddToCampaign.Enabled = false;
                this.tsmAdOptionQuickLink_AddToAdGroup.Enabled = false;
            }
        }

        /// <summary>
        /// true selects the campaign-level site link linking screen; the ref lets the core method
        /// work on the quick link grid itself.
        /// </summary>
        private void tsmAdOptionQuickLink_AddToCampaign_Click(object sender, EventArgs e)
        {
            //表示　キャンペーン単位のサイトリンク紐付け登録画面
            core.showSS10_4QuickLink(ref ucFeedItemLinkTab_GridView, true);
        }

        /// <summary>
        /// false selects the ad-group-level variant of the same screen as the campaign handler.
        /// </summary>
        private void tsmAdOptionQuickLink_AddToAdGroup_Click(object sender, EventArgs e)
        {
            //表示　広告グループ単位のサイトリンク紐付け登録画面
            core.showSS10_4QuickLink(ref ucFeedItemLinkTab_GridView, false);
        }

        /// <summary>
        /// Same enable-then-check flow as the quick link button, but it reads its selection from
        /// the phone grid.
        /// </summary>
        private void tsAdOptionPhone_Add_MouseDown(object sender, MouseEventArgs e)
        {
            tsmAdOptionPhone_AddToCampaign.Enabled = true;
            tsmAdOptionPhone_AddToAdGroup.Enabled = true;

            //外部参照追加ボタンの操作可能・不可能を、排他処理ステータスによって切り替える。
            List<long> FeedItemEntitiesid_list = core.GetSelectedIdList(ucFeedItemTelTab_GridView.FlexGrid,
                ucFeedItemTelTab_GridView.GetCacheList().IdList);

            long CurrentAccountId = Editor.CurrentAccountId;

            // A DELETED shape for the selected phone feed items disables both linking levels.
            if (getEntityShapeBy800Line(CurrentAccountId, "FeedItemEntities", "id", FeedItemEntitiesid_list) == (int)ComponentShape.DELETED)
            {
                this.tsmAdOptionPhone_AddToCampaign.Enabled = false;
                this.tsmAdOptionPhone_AddToAdGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the campaign-level phone linking screen on the phone grid.
        /// </summary>
        private void tsmAdOptionPhone_AddToCampaign_Click(object sender, EventArgs e)
        {
            //表示　キャンペーン単位の電話番号紐付け登録画面
            core.showSS10_4Phone(ref ucFeedItemTelTab_GridView, true);
        }

        private void tsmAdOptionPhone_AddToAdGroup_Click(object sender, EventArgs e)
        {
            //表示　広告グループ単位の電話番号紐付け登録画面
            core.showSS10_4Phone(ref ucFeedItemTelTab_GridView, false);
        }

        //===================================

        private void tsAdOptionRelQuickLink_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Resets both items before the campaign and ad group checks below, which can only
            // disable.
            tsmAdOptionRelQuickLink_AddToCampaign.Enabled = true;
            tsmAdOptionRelQuickLink_AddToAdGroup.Enabled = true;

            //外部参照追加ボタンの操作可能・不可能を、排他処理ステータスによって切り替える。

            //キャンペーンID取得
            long? CurrentCampaignId = Editor.CurrentCampaignId;

            // An id of 0 stands for a campaign not yet saved, so the lookup is skipped and both
            // items stay enabled. A deleted campaign blocks adding at either level.
            if (0 != CurrentCampaignId
                && (int)ComponentShape.DELETED == core.getEntityShapeBy1LineTerm(
                    Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId)
                )
            {
                this.tsmAdOptionRelQuickLink_AddToCampaign.Enabled = false;
                this.tsmAdOptionRelQuickLink_AddToAdGroup.Enabled = false;
            }

            long? til_CurrenAdgroupId = Editor.CurrentAdGroupId;

            // Needs both ids nonzero. It only disables the ad-group item, because a deleted ad
            // group does not block adding at campaign level.
            if (0 != CurrentCampaignId && 0 != til_CurrenAdgroupId
                && (int)ComponentShape.DELETED == core.getEntityShapeBy1LineTerm(
                    Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId)
                )
            {
                this.tsmAdOptionRelQuickLink_AddToAdGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the campaign-level item of the related quick link menu.
        /// </summary>
        private void tsmAdOptionRelQuickLink_AddToCampaign_Click(object sender, EventArgs e)
        {
            //キャンペーンID取得
            long? callCurrentCampaignId = Editor.CurrentCampaignId;

            // Example: with campaign id 0 the SS10_4 creation screen opens; with id 12 the SS10_5
            // site link screen opens. Both get true for campaign level.
            if (0 == callCurrentCampaignId)
            {
                //新規キャンペーン時
                //表示　キャンペーン単位のフィードアイテム新規作成画面
                core.showSS10_4RelationQuickLink(ref ucQuickLinkTab_GridView, true);
            }
            else
            {
                //キャンペーン編集時
                //表示　キャンペーン単位のサイトリンク新規作成画面
                core.showSS10_5RelationQuickLink(ref ucQuickLinkTab_GridView, true);
            }
        }

        /// <summary>
        /// Handles the ad-group-level item of the related quick link menu.
        /// </summary>
        private void tsmAdOptionRelQuickLink_AddToAdGroup_Click(object sender, EventArgs e)
        {
            long? callCurrentAdGroupId = Editor.CurrentAdGroupId;

            //キャンペーンID取得
            long? callCurrentCampaignId = Editor.CurrentCampaignId;

            // Either id being 0 is enough. For example, campaign 12 with ad group 0 still opens
            // SS10_4 with false.
            if (0 == callCurrentCampaignId || 0 == callCurrentAdGroupId)
            {
                //新規キャンペーン時、や、新規広告グループ時
                //表示　広告グループ単位のフィードアイテム新規作成画面
                core.showSS10_4RelationQuickLink(ref ucQuickLinkTab_GridView, false);
            }
            else
            {
                //キャンペーン編集時、や、広告グループ編集時
                //表示　広告グループ単位のサイトリンク新規作成画面
                core.showSS10_5RelationQuickLink(ref ucQuickLinkTab_GridView, false);
            }
        }

        /// <summary>
        /// Mirrors the related quick link checks, but toggles the related phone items.
        /// </summary>
        private void tsAdOptionRelPhone_Add_MouseDown(object sender, MouseEventArgs e)
        {
            tsmAdOptionRelPhone_AddToCampaign.Enabled = true;
            tsmAdOptionRelPhone_AddToAdGroup.Enabled = true;

            //外部参照追加ボタンの操作可能・不可能を、排他処理ステータスによって切り替える。

            //キャンペーンID取得
            long? CurrentCampaignId = Editor.CurrentCampaignId;

            // The campaign check disables both phone items when the saved campaign is DELETED.
            if (0 != CurrentCampaignId
                && (int)ComponentShape.DELETED == core.getEntityShapeBy1LineTerm(
                    Editor.CurrentAccountId, "CampaignEntities", "campaignId", Editor.CurrentCampaignId)
                )
            {
                this.tsmAdOptionRelPhone_AddToCampaign.Enabled = false;
                this.tsmAdOptionRelPhone_AddToAdGroup.Enabled = false;
            }

            long? til_CurrenAdgroupId = Editor.CurrentAdGroupId;

            // The ad group check disables only the ad-group phone item.
            if (0 != CurrentCampaignId && 0 != til_CurrenAdgroupId
                && (int)ComponentShape.DELETED == core.getEntityShapeBy1LineTerm(
                    Editor.CurrentAccountId, "AdGroupEntities", "adGroupId", Editor.CurrentAdGroupId)
                )
            {
                this.tsmAdOptionRelPhone_AddToAdGroup.Enabled = false;
            }

        }

        /// <summary>
        /// Handles the campaign-level item of the related phone menu.
        /// </summary>
        private void tsmAdOptionRelPhone_AddToCampaign_Click(object sender, EventArgs e)
        {
            //キャンペーンID取得
            long? callCurrentCampaignId = Editor.CurrentCampaignId;

            // A new campaign (id 0) opens SS10_4 on the phone grid; an existing one opens SS10_6.
            if (0 == callCurrentCampaignId)
            {
                //新規キャンペーン時
                //表示　キャンペーン単位のフィードアイテム新規作成画面
                core.showSS10_4RelationPhone(ref ucPhoneTab_GridView, true);
            }
            else
            {
                //キャンペーン編集時
                //表示　キャンペーン単位の電話番号新規作成画面
                core.showSS10_6RelationPhone(ref ucPhoneTab_GridView, true);
            }

        }

        /// <summary>
        /// Handles the ad-group-level item of the related phone menu.
        /// </summary>
        private void tsmAdOptionRelPhone_AddToAdGroup_Click(object sender, EventArgs e)
        {
            long? callCurrentAdGroupId = Editor.CurrentAdGroupId;

            //キャンペーンID取得
            long? callCurrentCampaignId = Editor.CurrentCampaignId;

            // A new campaign or ad group selects SS10_4; only when both ids are nonzero does
            // SS10_6 open, with false for ad group level.
            if (0 == callCurrentCampaignId || 0 == callCurrentAdGroupId)
            {
                //新規キャンペーン時、や、新規広告グループ時
                //表示　広告グループ単位のフィードアイテム新規作成画面
                core.showSS10_4RelationPhone(ref ucPhoneTab_GridView, false);
            }
            else
            {
                //キャンペーン編集時、や、広告グループ編集時
                //表示　広告グループ単位の電話番号新規作成画面
                core.showSS10_6RelationPhone(ref ucPhoneTab_GridView, false);
            }

        }
    }
}
