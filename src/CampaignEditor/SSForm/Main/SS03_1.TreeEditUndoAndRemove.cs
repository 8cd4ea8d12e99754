/*
 * Handles the account tree's edit actions for campaigns and ad groups: renaming, one-step undo,
 * entering rename mode and removal. A few handlers on the feed folder tree keep it read-only.
 * Renaming opens its own SQLite connection and transaction for the current account. It saves an
 * undo snapshot, clears the redo rows, writes the new name, commits, runs the error check and only
 * then changes the tree label. Undo and removal hand the selected row to the data layer, then
 * update the tree nodes and either reload every account or refresh just the grid of the selected
 * tab. Each action that changes data first returns without doing anything while the current
 * account is listed in AccountInformation's synchronizing accounts.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {

        #region アカウントタブ
        #region 行追加・名称変更


        /// <summary>
        /// 入力された値をDBのアカウントに変更を加えて
        /// キャンペーン/アドグループの名称に反映させます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>action:updateValue, table:DB</remarks>
        private void accountTree_ValidateEdit(object sender, ValidateEditEventArgs e)
        {

            // While this account is being synchronized the edit is cancelled and the editor is
            // closed without keeping the typed text, so the name in the tree does not change.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                e.Cancel = true;
                accountTree.FinishEditing(true);
                return;
            }

            // The typed text has to be read before FinishEditing below closes the editor; the cast
            // expects the tree's editor to be a TextBox.
            string after = (accountTree.Editor as System.Windows.Forms.TextBox).Text;
            // The cell holds the tree item DTO, whose Text is still the old name at this point.
            GridTreeItemDto dto = accountTree[e.Row, e.Col] as GridTreeItemDto;

            // The editor is closed with cancel, so the grid never writes the typed text into the
            // cell itself; dto.Text is changed further down, only after the database update and
            // error check succeed.
            accountTree.FinishEditing(true);

            // 変更がなければ何もしない
            if (dto.Text == after) { return; }

            // Reached only when the name differs; an identical name has already returned without
            // touching the database or the grid caches.
            long accountId = core.GetAccountId();
            // A fresh connection for this account, opened here and closed in the finally block
            // below.
            var sqlConnection = SSDbConnection.CreateConnection(accountId);
            sqlConnection.Open();



            // The undo snapshot, the redo cleanup and the name update share this transaction, so
            // all three are committed together or rolled back together.
            using (var sqltran = sqlConnection.BeginTransaction())
            {
                // Records whether Commit ran, because the error check after the commit can still
                // throw, and the catch block must not roll back a transaction that is already
                // committed.
                bool committed = false;
                try
                {
                    // Campaign branch: works on the CampaignEntities table and its
                    // CampaignEntitiesUndo table.
                    if (dto.IsCampaign)
                    {
                        SQLiteCommand cmdCampaignEntitiesUpdate = null;
                        SQLiteCommand cmdCampaignEntitiesUndoInsert = null;
                        SQLiteCommand cmdCampaignEntitiesRedoDelete = null;

                        // The single-row paste helpers are reused here: the new name is passed as
                        // the pasted value for campaignName, and the same column is listed as the
                        // pasted column.
                        var updateColumnValues = new Dictionary<string, string>
                        {
                            ["campaignName"] = after
                        };

                        var whereColumnKeys = new List<string>
                        {
                            "campaignName"
                        };

                        // A detached row from a new view table carries the new name in the row
                        // argument that the paste helper takes.
                        var dataRow = new CampaignEditor.DBAccess.GridDataSet.CampaignViewEntitiesDataTable().NewCampaignViewEntitiesRow();
                        dataRow["campaignName"] = after;


                        // Gets the CampaignEntities row id for this campaign's id; if no row
                        // matches, ExecuteScalar returns null and the cast throws, which ends in
                        // the catch block's rollback and E0001 message.
                        long rowId = 0;
                        using (var cmdRowId = sqlConnection.CreateCommand())
                        {
                            cmdRowId.CommandText = $"SELECT id FROM CampaignEntities WHERE campaignId = {dto.Id}";
                            rowId = (long)cmdRowId.ExecuteScalar();
                        }

                        // Builds the update command into cmdCampaignEntitiesUpdate through the ref
                        // argument; the returned dirty flag is ignored.
                        this.core.dbAccess.SetCampaignsViaPasteOne_SetupUpdateSQLCommand(createNewCmd: true,
                            dicClipOneData: updateColumnValues,
                            pasteSuccessColList: whereColumnKeys,
                            pasteErrColList: null,
                            pasteDirtyInfo: null,
                            row: dataRow,
                            srcId: rowId,
                            conn: sqlConnection,
                            refUpdCommand: ref cmdCampaignEntitiesUpdate,
                            isDirty: out _);

                        // Each rename gets its own undo step numbered one past the current
                        // maximum; for example, a highest save id of 7 gives 8 for this snapshot.
                        var newSaveUndoId = this.core.dbAccess.getMaxUndoSaveId(sqlConnection, "CampaignEntitiesUndo");
                        newSaveUndoId++;

                        // Builds the command that writes row rowId into the undo table under the
                        // new save id.
                        this.core.dbAccess.SetCampaignsViaPasteOne_SetupInsertUndoSQLCommand(createNewCmd: true,
                            undoSaveId: newSaveUndoId,
                            editedRowId: rowId,
                            conn: sqlConnection,
                            refInsUndoCommand: ref cmdCampaignEntitiesUndoInsert);

                        // Builds the command that deletes the redo entries for row rowId.
                        this.core.dbAccess.SetCampaignsViaPasteOne_SetupDeleteRedoSQLCommand(createNewCmd: true,
                            srcId: rowId,
                            conn: sqlConnection,
                            refDeleteRedoCommand: ref cmdCampaignEntitiesRedoDelete);

                        // The undo insert runs before the update, so the copy it takes comes from
                        // the row as it was before the new name is written.
                        cmdCampaignEntitiesUndoInsert.ExecuteNonQuery();
                        cmdCampaignEntitiesRedoDelete.ExecuteNonQuery();
                        cmdCampaignEntitiesUpdate.ExecuteNonQuery();

                        var cmdLabelAssociationsRedo = sqlConnection.CreateCommand();
                        var cmdLabelAssociationsUndo = sqlConnection.CreateCommand();

                        this.core.dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(refInsUndoCommand: ref cmdLabelAssociationsRedo,
                            entityId: dto.Id,
                            componentType: ComponentType.Campaign,
                            rowId: rowId);

                        this.core.dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(refDeleteRedoCommand: ref cmdLabelAssociationsUndo,
                            entityId: dto.Id,
                            componentType: ComponentType.Campaign);
                    }
                    else if (dto.IsAdGroup)
                    {
                        // Ad group branch: the same steps as the campaign branch, run against
                        // AdGroupEntities, AdGroupEntitiesUndo and the adGroupName column.
                        SQLiteCommand cmdAdGroupEntitiesUpdate = null;
                        SQLiteCommand cmdAdGroupEntitiesUndoInsert = null;
                        SQLiteCommand cmdAdGroupEntitiesRedoDelete = null;

                        var updateColumnValues = new Dictionary<string, string>
                        {
                            ["adGroupName"] = after
                        };

                        var whereColumnKeys = new List<string>
                        {
                            "adGroupName"
                        };

                        var dataRow = new CampaignEditor.DBAccess.GridDataSet.AdGroupViewEntitiesDataTable().NewAdGroupViewEntitiesRow();
                        dataRow["adGroupName"] = after;

                        // Gets the AdGroupEntities row id for this ad group's id; if no row
                        // matches, the null result makes the cast throw and the catch block
                        // handles it.
                        long rowId = 0;
                        using (var cmdRowId = sqlConnection.CreateCommand())
                        {
                            cmdRowId.CommandText = $"SELECT id FROM AdGroupEntities WHERE adGroupId = {dto.Id}";
                            rowId = (long)cmdRowId.ExecuteScalar();
                        }

                        this.core.dbAccess.SetAdGroupsViaPasteOne_SetupUpdateSQLCommand(createNewCmd: true,
                            dicClipOneData: updateColumnValues,
                            pasteSuccessColList: whereColumnKeys,
                            pasteErrColList: null,
                            pasteDirtyInfo: null,
                            row: dataRow,
                            srcId: rowId,
                            conn: sqlConnection,
                            refUpdCommand: ref cmdAdGroupEntitiesUpdate,
                            isDirty: out _);

                        // Uses the same max-plus-one numbering, taken from the ad group undo
                        // table.
                        var newSaveUndoId = this.core.dbAccess.getMaxUndoSaveId(sqlConnection, "AdGroupEntitiesUndo");
                        newSaveUndoId++;

                        this.core.dbAccess.SetAdGroupsViaPasteOne_SetupInsertUndoSQLCommand(createNewCmd: true,
                            undoSaveId: newSaveUndoId,
                            editedRowId: rowId,
                            conn: sqlConnection,
                            refInsUndoCommand: ref cmdAdGroupEntitiesUndoInsert);

                        this.core.dbAccess.SetAdGroupsViaPasteOne_SetupDeleteRedoSQLCommand(createNewCmd: true,
                            srcId: rowId,
                            conn: sqlConnection,
                            refDeleteRedoCommand: ref cmdAdGroupEntitiesRedoDelete);


                        // The same order as for campaigns: snapshot first, then redo cleanup, then
                        // the name update.
                        cmdAdGroupEntitiesUndoInsert.ExecuteNonQuery();
                        cmdAdGroupEntitiesRedoDelete.ExecuteNonQuery();
                        cmdAdGroupEntitiesUpdate.ExecuteNonQuery();

                        var cmdLabelAssociationsRedo = sqlConnection.CreateCommand();
                        var cmdLabelAssociationsUndo = sqlConnection.CreateCommand();

                        this.core.dbAccess.SetLabelAssociationsViaPasteOne_SetupInsertUndo(refInsUndoCommand: ref cmdLabelAssociationsRedo,
                            entityId: dto.Id,
                            componentType: ComponentType.AdGroup,
                            rowId: rowId);

                        this.core.dbAccess.SetLabelAssociationsViaPasteOne_SetupDeleteRedo(refDeleteRedoCommand: ref cmdLabelAssociationsUndo,
                            entityId: dto.Id,
                            componentType: ComponentType.AdGroup);
                    }

                    // The targets handed to the error check: one UPDATE entry for the renamed
                    // entity.
                    var result = new List<ValidTargetDTO>();

                    if (dto.IsCampaign)
                    {
                        result.Add(new ValidTargetDTO()
                        {
                            ComponentType = ComponentType.Campaign,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = dto.Id
                        });
                    }
                    else if (dto.IsAdGroup)
                    {
                        // An ad group entry also carries its campaign id, which is taken from the
                        // parent node in the tree.
                        result.Add(new ValidTargetDTO()
                        {
                            ComponentType = ComponentType.AdGroup,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = dto.Parent.Id,
                            AdGroupId = dto.Id
                        });
                    }

                    // The commit happens before the error check, which then runs on the same
                    // connection and reads the committed data.
                    sqltran.Commit();
                    committed = true;


                    // ErrorCheck validates the changed entity and reports its result through
                    // refreshValidResultDlgt. A false return is turned into an exception so the
                    // catch block logs it and shows E0001; because committed is already true, the
                    // rename stays in the database.
                    var errcheckResult = CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(sqlConnection, dto.IsCampaign ? ComponentType.Campaign : ComponentType.AdGroup, accountId, result, CoreLogic.refreshValidResultDlgt);
                    if (!errcheckResult)
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    // The tree label changes only when both the commit and the error check
                    // succeed; on any failure the tree keeps the old name.
                    dto.Text = after;
                }
                catch (Exception ex)
                {
                    // Rolls back only when Commit was not reached, for example when the row id
                    // lookup or one of the commands failed.
                    if (!committed) { sqltran.Rollback(); }

                    Logger.Log.Error("", ex);
                    core.Message("E0001", core.ss03_1);
                }
                finally
                {
                    // Closes the connection whether the rename succeeded or failed.
                    sqlConnection?.Close();
                }
            }

            // Runs on both success and failure, so the grid on the selected tab reloads its rows
            // from the database.
            ClearCurrentCacheAndResetBind();
        }

        #endregion

        #region 編集メニュー

        #region 元に戻す

        /// <summary>
        /// 選択されているキャンペーンまたはアドグループを１ステップ元に戻します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>action:undo, table:DB</remarks>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // During synchronization of this account the undo command does nothing and shows no
            // message.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                return;
            }

            // The current cell of the account tree decides the target and whether it is a campaign
            // or an ad group.
            var dto = this.accountTree[this.accountTree.Row, this.accountTree.Col] as GridTreeItemDto;
            var accountId = core.GetAccountId();
            // Reads the entity's row id from CampaignEntities or AdGroupEntities, chosen by the
            // DTO kind.
            var id = GetValueByTreeDto<long>(accountId, dto, "id");


            // A one-row key list is built. It is typed as object because the two branches produce
            // different list types, and each call below casts it back with as.
            object rowsToUndo = dto.IsCampaign ?
                core.MakeRemoveRowsParameterStruct<CampaignEntitiesKeyDTO>(accountId, new List<long> { id }) :
                core.MakeRemoveRowsParameterStruct<AdGroupEntitiesKeyDTO>(accountId, new List<long> { id });


            List<long> deletedCampaignRowId;
            List<ValidTargetDTO> result;
            // These start out empty because the campaign undo fills only allRowKeys and the ad
            // group undo fills only the other two, so the loops below run zero times for the other
            // kind.
            var allRowKeys = new List<CampaignEntitiesKeyDTO>();
            var undoToUndoCampaignSubLinkKeys = new List<AdGroupEntitiesUndoRedoKey>();
            var deletedAdGroupKeys = new List<AdGroupEntitiesKeyDTO>();
            ResultCode res;


            if (dto.IsCampaign)
            {
                // Undoes the last saved step of the campaign row and returns the campaign keys
                // that the tree must drop.
                res = core.dbAccess.UndoCampaignRows(
                    rowsToUndo as List<CampaignEntitiesKeyDTO>,
                    out deletedCampaignRowId,
                    out allRowKeys,
                    accountId,
                    CoreLogic.refreshValidResultDlgt);
            }
            else
            {
                // Undoes the ad group row and returns the ad group keys that now belong under
                // another campaign, plus the deleted ad group keys; the result list is not used
                // here.
                res = core.dbAccess.UndoAdGroupRows(
                    rowsToUndo as List<AdGroupEntitiesKeyDTO>,
                    out deletedCampaignRowId,
                    accountId,
                    out result,
                    out undoToUndoCampaignSubLinkKeys,
                    out deletedAdGroupKeys,
                    CoreLogic.refreshValidResultDlgt);
            }



            // On any result other than Success, the tree and the caches are left as they are.
            if (res != ResultCode.Success) { return; }

            // Each campaign key returned by the undo has its tree node removed, looked up by
            // campaignId.
            foreach (var removedDto in allRowKeys)
            {
                core.RemoveCampaignTreeNode(accountId, removedDto.campaignId);
            }

            // Ad groups are grouped by campaign so that each campaign needs one move call; for
            // example, keys (c1,a1), (c1,a2) and (c2,a3) give two calls, with [a1,a2] moved under
            // c1 and [a3] under c2.
            foreach (var group in undoToUndoCampaignSubLinkKeys.GroupBy(uk => uk.CampaignId))
            {
                core.MoveAdGroupTreeNode(
                    accountId,
                    group.Key,
                    group.Select(v => v.AdGroupId).ToList(),
                    false);
            }

            // Deleted ad groups are moved to campaign id 0, with one call for each campaign they
            // came from.
            foreach (var group in deletedAdGroupKeys.GroupBy(key => key.campaignId))
            {
                core.MoveAdGroupTreeNode(
                    accountId,
                    0,
                    group.Select(key => key.adGroupId).ToList(),
                    false);
            }

            // When the undo deleted campaign rows, every account's cache is reloaded and the
            // return skips the tab refresh; otherwise only the selected tab's grid is refreshed.
            if (deletedCampaignRowId.Count > 0)
            {
                this.LoadData(); // 全アカウントのキャッシュ再取得
                return;
            }

            this.ClearCurrentCacheAndResetBind();
        }

        #endregion

        #region 名称変更

        /// <summary>
        /// 選択されているキャンペーンまたはアドグループを名称変更モードにします
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>action:changeNameMode, table:none</remarks>
        private void changeNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // During synchronization rename mode is not entered, so accountTree_ValidateEdit is
            // never reached for this account.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                return;
            }

            // The tree's current cell goes into edit mode, as F2 does (the F2 that SendKeys sent did not reach
            // the tree under Mono). The rename is then saved by accountTree_ValidateEdit.
            accountTree.StartEditing(accountTree.Row, accountTree.Col);
        }

        #endregion

        #region 削除

        /// <summary>
        /// 選択されているキャンペーンまたはアドグループをキャンペーン管理画面から削除します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>action:removeRows, table:DB</remarks>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // During synchronization the remove command does nothing and shows no message.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                return;
            }


            // キャンペーンまたはアドグループを削除
            var dto = this.accountTree[this.accountTree.Row, this.accountTree.Col] as GridTreeItemDto;
            var accountId = core.GetAccountId();
            // The row id is read from the database in the same way as for undo before the keys are
            // built.
            var id = GetValueByTreeDto<long>(accountId, dto, "id");


            // A one-row key list typed as object, cast back with as in whichever remove call runs.
            object rowsToRemove = dto.IsCampaign ?
                core.MakeRemoveRowsParameterStruct<CampaignEntitiesKeyDTO>(accountId, new List<long> { id }) :
                core.MakeRemoveRowsParameterStruct<AdGroupEntitiesKeyDTO>(accountId, new List<long> { id });


            List<long> deletedCampaignRowId;
            // Only one of these is filled, depending on which remove call runs; the other stays
            // empty for the loops below.
            var allRowKeys = new List<CampaignEntitiesKeyDTO>();
            var deletedAdGroupKeys = new List<AdGroupEntitiesKeyDTO>();

            // Removal goes through dbConnectProxy, while undo calls dbAccess directly; both report
            // through refreshValidResultDlgt.
            var res = dto.IsCampaign ?
                core.dbConnectProxy.RemoveCampaignRows(
                    accountId,
                    rowsToRemove as List<CampaignEntitiesKeyDTO>,
                    out deletedCampaignRowId,
                    out allRowKeys,
                    CoreLogic.refreshValidResultDlgt) :
                core.dbConnectProxy.RemoveAdGroupRows(
                    accountId,
                    rowsToRemove as List<AdGroupEntitiesKeyDTO>,
                    out deletedCampaignRowId,
                    out deletedAdGroupKeys,
                    CoreLogic.refreshValidResultDlgt);




            // On any result other than Success, nothing in the tree or the caches changes.
            if (res != ResultCode.Success) { return; }

            if (dto.IsCampaign)
            {
                //削除したキャンペーンが持っていたキャッシュを削除する
                foreach (var removedDto in allRowKeys)
                {
                    // The campaign cache list can be null; when it exists, the removed row id is
                    // taken out of its id list.
                    if (core.campaignCacheList != null)
                    {
                        core.campaignCacheList.IdList.Remove(removedDto.id);
                    }

                    // The cache is keyed by row id (id), while the tree node is found by
                    // campaignId.
                    core.RemoveCampaignTreeNode(accountId, removedDto.campaignId);
                }
            }
            else
            {
                foreach (var removedDto in deletedAdGroupKeys)
                {
                    if (core.adGroupCacheList != null)
                    {
                        // The ad group cache id list loses the removed row id, if that cache list
                        // exists.
                        core.adGroupCacheList.IdList.Remove(removedDto.id);
                    }
                    // Each removed ad group is moved to campaign id 0 one at a time, using the
                    // overload that takes a single ad group id.
                    core.MoveAdGroupTreeNode(
                        accountId,
                        0,
                        removedDto.adGroupId,
                        false);
                }
            }


            // The selected tab is refreshed here first; when campaign rows were deleted, LoadData
            // then reloads every account, and otherwise the tab is refreshed once more below.
            ClearCurrentCacheAndResetBind();

            // A non-empty list of deleted campaign row ids triggers the full reload.
            if (deletedCampaignRowId.Count > 0)
            {
                this.LoadData(); // 全アカウントのキャッシュ再取得
                return;
            }

            this.ClearCurrentCacheAndResetBind();
        }

        /// <summary>
        /// 現在選択中のUCCacheListの Cache と CacheIdList をクリアし再バインドします
        /// </summary>
        private void ClearCurrentCacheAndResetBind()
        {

            // Tabs are checked in a fixed order and only the first selected one is refreshed; if
            // no listed tab is selected, nothing is cleared.
            if (core.IsSelectedTab(tabCampaign_Target_AdOption))
            {

                ClearCacheAndResetBind(this.UcCampaignTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdGroupAndAdOption))
            {

                ClearCacheAndResetBind(this.UcAdGroupTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionQuickLink))
            {

                ClearCacheAndResetBind(this.ucFeedItemLinkTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionTelNo))
            {

                ClearCacheAndResetBind(this.ucFeedItemTelTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionCalloutText))
            {

                ClearCacheAndResetBind(this.ucFeedItemCalloutTextTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionStructuredSnippet))
            {
                ClearCacheAndResetBind(this.ucFeedItemStructuredSnippetTab_GridView);
                return;
            }

            if (core.IsSelectedTab(tabAd))
            {

                ClearCacheAndResetBind(this.UcAdTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabCriterion))
            {

                ClearCacheAndResetBind(this.UcCriterionTab_GridView);
                return;

            }


            if (core.IsSelectedTab(tabNegative))
            {

                ClearCacheAndResetBind(this.UcNegativeTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabTargetGeo))
            {

                ClearCacheAndResetBind(this.ucTargetGeoTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabTargetDateTime))
            {

                ClearCacheAndResetBind(this.ucTargetDayOfWeekAndTimeZoneTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionRelQuickLink))
            {

                ClearCacheAndResetBind(this.ucQuickLinkTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionRelTelNo))
            {

                ClearCacheAndResetBind(this.ucPhoneTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionRelCalloutText))
            {

                ClearCacheAndResetBind(this.ucCalloutTextTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAdOptionRelStructuredSnippet))
            {
                ClearCacheAndResetBind(this.ucStructuredSnippetTab_GridView);
                return;
            }

            if (core.IsSelectedTab(tabRetargetingRelation))
            {

                ClearCacheAndResetBind(this.ucRetargetingRelationTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabRetargetingList))
            {

                ClearCacheAndResetBind(this.ucRetargetingListTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabRetargetingListShared))
            {

                ClearCacheAndResetBind(this.ucRetargetingListSharedTab_GridView);
                return;

            }


            if (core.IsSelectedTab(tabBiddingStrategy))
            {

                ClearCacheAndResetBind(this.ucBiddingStrategyTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabAccountShared))
            {

                ClearCacheAndResetBind(this.ucAccountSharedTab_GridView);
                return;

            }


            if (core.IsSelectedTab(tabSharedCriterion))
            {

                ClearCacheAndResetBind(this.ucSharedCriterionTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabCampaignSharedSet))
            {

                ClearCacheAndResetBind(this.ucCampaignSharedSetTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabPageFeed))
            {

                ClearCacheAndResetBind(this.ucPageFeedTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabPageFeedAssociations))
            {

                ClearCacheAndResetBind(this.ucPageFeedRelation_GridView);
                return;

            }

            if (core.IsSelectedTab(tabLabel))
            {

                ClearCacheAndResetBind(this.ucLabelTab_GridView);
                return;

            }

            if (core.IsSelectedTab(tabDynamicAds))
            {
                // On the dynamic ads tab, feed folder id 0 shows the list grid; any other folder
                // id shows the ads grid for that folder.
                if (Editor.CurrentFeedFolderId == 0)
                {
                    ClearCacheAndResetBind(this.ucDynamicAdsListTab_GridView);
                }
                else
                {
                    ClearCacheAndResetBind(this.ucDynamicAdsTab_GridView);
                }

                return;
            }
        }


        /// <summary>
        /// 受け取ったUCのデータキャッシュをクリアし、バインドソースを再バインドする
        /// </summary>
        /// <param name="uc"></param>
        private void ClearCacheAndResetBind(UcBasicGrid uc)
        {
            // dynamic binding means ClearCache(true) is looked up at run time on whatever
            // GetCacheList returns; if that object has no such method, a RuntimeBinderException is
            // thrown here.
            dynamic cacheList = uc.GetCacheList();
            cacheList.ClearCache(true);

            // BeginUpdate holds off repainting while the binding resets, and the finally block
            // makes sure EndUpdate runs even when ResetBindings throws.
            uc.FlexGrid.BeginUpdate();
            try
            {
                (uc.FlexGrid.DataSource as BindingSource).ResetBindings(false);
            }
            finally
            {
                uc.FlexGrid.EndUpdate();
            }
        }

        /// <summary>
        /// キャンペーンタブかアドグループタブかの情報が含まれるGridTreeItemDtoを使用して、
        ///指定した列の値をDBから取得します
        /// </summary>
        /// <param name="accountId">アカウントのId</param>
        /// <param name="dto">キャンペーンタブかアドグループタブかの情報が含まれるGridTreeItemDto</param>
        /// <param name="colName">取得する列名</param>
        /// <returns>取得された値</returns>
        /// <remarks>action:GetIdFromDb</remarks>
        public T GetValueByTreeDto<T>(long accountId, GridTreeItemDto dto, string colName)
        {
            // Each call opens its own connection to the account's database.
            var sqlConnection = SSDbConnection.CreateConnection(accountId);
            sqlConnection.Open();

            T id;

            using (SQLiteCommand cmd = sqlConnection.CreateCommand())
            {
                // Anything that is not a campaign is read from AdGroupEntities, matched on
                // adGroupId.
                string table = dto.IsCampaign ? "CampaignEntities" : "AdGroupEntities";
                string where = dto.IsCampaign ? "campaignId" : "adGroupId";
                // colName and dto.Id are written straight into the SQL text, so colName must be a
                // column name of the chosen table.
                cmd.CommandText = $"SELECT {colName} FROM {table} WHERE {where} = {dto.Id}";

                // The cast unboxes the value, so T must match what SQLite returns exactly: an
                // integer column comes back as long, so T = long works and T = int throws
                // InvalidCastException. If no row matches, the null result throws for a value-type
                // T.
                id = (T)cmd.ExecuteScalar();
            }

            return id;
        }


        /// <summary>  TableのRecordの件数を取得 </summary>
        private long GetRecordCount(long accountId, string table, string whereColName, string whereValue)
        {
            // Opens a new connection for the given account on each call.
            var sqlConnection = SSDbConnection.CreateConnection(accountId);
            sqlConnection.Open();

            long count;

            using (SQLiteCommand cmd = sqlConnection.CreateCommand())
            {
                // whereValue goes into the SQL text as it is, so a text value needs its quotes
                // added by the caller.
                cmd.CommandText = $"SELECT COUNT(*) FROM {table} WHERE {whereColName} = {whereValue}";

                // SQLite returns COUNT(*) as a 64-bit integer, which is why it is cast to long.
                count = (long)cmd.ExecuteScalar();
            }

            return count;
        }

        #endregion
        #endregion
        #endregion

        #region 動的広告タブ
        /// <summary>
        /// feedFolderTreeのKeyDownでキャンセルされないEnterを無効化する。
        /// </summary>
        private void feedFolderTree_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press on the feed folder tree is marked handled, not only Enter, so no
            // typed character reaches the tree.
            e.Handled = true;
        }

        /// <summary>
        /// カレント行を右クリックすると赤、左クリックすると青に変化。
        /// 行を左クリックしないと右クリックにならない不具合が修正されない。
        /// 仕方なくここで回避
        /// </summary>
        private void feedFolderTree_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseRow is negative when the pointer is not over a row. For a right click on a row,
            // the tree is focused and that row is selected, making it current before the right
            // click is handled further.
            if (feedFolderTree.MouseRow >= 0 && e.Button == MouseButtons.Right)
            {
                feedFolderTree.Focus();
                feedFolderTree.Select(feedFolderTree.MouseRow, 0);
            }
        }

        /// <summary>
        /// Editing is cancelled for every cell of the feed folder tree, whatever row or column
        /// starts the edit.
        /// </summary>
        private void feedFolderTree_StartEdit(object sender, RowColEventArgs e)
        {
            //動的広告タブのフィード名は編集しない
            e.Cancel = true;
        }

        private void feedFolderTree_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
    }
}
