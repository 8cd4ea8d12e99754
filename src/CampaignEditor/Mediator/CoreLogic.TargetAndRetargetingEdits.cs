/*
 * Saves grid edits and additions for structured snippet feed items, geo targets, day-of-week and
 * time-zone schedules, and retargeting list associations, and runs bulk device-platform edits on
 * feed item relations. Each single-row overload wraps its row in a list and delegates to the list
 * overload. The list overload copies the rows into a typed array, adjusts fields on the first row
 * only, and passes the array by reference to a save call that returns a ResultCode and validation
 * targets. On failure, an add removes the grid's second-to-last row and shows E0001 only for
 * Error. On success, it writes the returned id into the last slot of the matching cache IdList,
 * reloads that slot and starts ErrorCheckAsync. An edit shows E0001 only for Error; every other
 * code, Success included, goes on to ErrorCheckAsync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Wraps the single row in a one-element list so that all of the add logic lives in the
        /// list overload.
        /// </summary>
        internal void SetAddGridDataSetFeedItemStructuredSnippet(DataRow senderRow, UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            this.SetAddGridDataSetFeedItemStructuredSnippet(new List<DataRow>(new[] { senderRow }), ucFeedItemStructuredSnippetTab_GridView, validTaskParam);
        }

        /// <summary>
        /// addRows must hold at least one row, because element 0 is read unguarded. Every row must
        /// also be a FeedItemStructuredSnippetViewEntitiesRow, or the typed copy below throws an
        /// InvalidCastException.
        /// </summary>
        internal void SetAddGridDataSetFeedItemStructuredSnippet(List<DataRow> addRows, UcFeedItemStructuredSnippetTab_GridView ucFeedItemStructuredSnippetTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            FeedItemStructuredSnippetViewEntitiesRow[] _addSenderParameterArray = new FeedItemStructuredSnippetViewEntitiesRow[0];
            // Resizing the empty array to addRows.Count gives the copy an exact-size target.
            // Array.Copy then downcasts each DataRow into the typed array, so the later field
            // writes change the caller's own row objects.
            Array.Resize(ref _addSenderParameterArray, addRows.Count);
            Array.Copy(addRows.ToArray(), _addSenderParameterArray, addRows.Count);
            SimpleComponentDTO structuredSnippetsComponentInfo;
            // The active tree supplies the account id that is stamped on the row here and passed
            // to ErrorCheckAsync later.
            this.GetActiveTree(out structuredSnippetsComponentInfo, false);
            // サーバーに送るDataRow内の項目を書き換える
            _addSenderParameterArray[0].accountId = structuredSnippetsComponentInfo.AccountID;
            // Only the first row gets the account id, status and shape; any further rows are sent
            // with the values they already hold.
            _addSenderParameterArray[0].status = 1;
            _addSenderParameterArray[0].shape = 1;
            // 追加リクエスト
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            // The array goes by ref, so the row read back at index 0 afterwards is whatever the
            // save call left there, and its id is the one copied into the cache on success.
            code = this.dbAccess.AddFeedItemStructuredSnippetViaForm(
                ref _addSenderParameterArray,
                out validTargetsDTO);
            FeedItemStructuredSnippetViewEntitiesRow receivedRow = _addSenderParameterArray[0];

            // 追加失敗したらstructuredSnippetListから仮行として追加した行を削除
            if (code != ResultCode.Success)
            {
                Log.Error("AddFeedItemStructuredSnippetViaFormに失敗しました");
                // The placeholder is taken to be the row just before the grid's last row. With 12
                // grid rows (indices 0 to 11), index 10 is removed and the last row stays.
                var addRowPosition = ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.Rows.Count - 2;
                ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.RemoveItem(addRowPosition);
                // Only Error shows a message; any other non-success code only logs and removes the
                // placeholder row.
                switch (code)
                {
                    case ResultCode.Error:
                        this.Message("E0001", ss03_1);
                        break;
                }
            }
            else
            {
                // The last IdList slot is taken to belong to the placeholder row. It is
                // overwritten with the saved id, converted to long, and Load then refreshes that
                // one entry.
                structuredSnippetCacheList.IdList[structuredSnippetCacheList.IdList.Count - 1] = Convert.ToInt64(receivedRow.id);
                structuredSnippetCacheList.Load(structuredSnippetCacheList.IdList.Count - 1);
                // 現在の有効なツリーに基づいて、検証を行う
                DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, structuredSnippetsComponentInfo.AccountID, validTargetsDTO, validTaskParam);

            }
        }

        internal void TargetGeoEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row overload; all edit logic is in the list overload.
            this.TargetGeoEdited(new List<DataRow>(new[] { senderRow }), accountId, validTaskParam);
        }

        /// <summary>
        /// Unlike the add path, this uses dbConnectProxy, takes the account id from the caller, and
        /// changes neither the grid nor the cache. senderRows must be non-empty
        /// TargetGeoViewEntitiesRow instances.
        /// </summary>
        internal void TargetGeoEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            TargetGeoViewEntitiesRow[] _editSenderParameterArray = new TargetGeoViewEntitiesRow[0];
            Array.Resize(ref _editSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _editSenderParameterArray, senderRows.Count);

            //campignName=nullであれば、campaignIdを0として保存する
            if (_editSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_editSenderParameterArray[0].campaignName))
            {
                // A campaign name that is null, empty or whitespace (for example "   ") sends
                // campaignId 0 in place of any stale id; only the first row is checked.
                _editSenderParameterArray[0].campaignId = 0;
            }

            // EditTargetGeoRowsを呼び出して、サーバーに送る
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbConnectProxy.EditTargetGeoRows(ref _editSenderParameterArray, out validTargetsDTO);

            // 保存ロジックがうまくいかなかった場合、エラーメッセージを表示する
            switch (code)
            {
                // Error stops here with the message and runs no validation.
                case ResultCode.Error:
                    this.Message("E0001", ss03_1);
                    return;

                // ValidationError, Success and any other code all reach the error check, so
                // validation results refresh even after a clean save.
                case ResultCode.ValidationError:
                default:
                    // 現在の有効なツリーに基づいて、検証を行う
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, validTargetsDTO, validTaskParam);
                    return;
            }

        }

        internal void SetAddGridDataSetTargetGeo(DataRow senderRow, UcTargetGeoTab_GridView ucTargetGeoTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row for the list overload.
            this.SetAddGridDataSetTargetGeo(new List<DataRow>(new[] { senderRow }), ucTargetGeoTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Same flow as the structured snippet add, plus clearing campaignId when the campaign name
        /// is blank; rows must be TargetGeoViewEntitiesRow instances.
        /// </summary>
        internal void SetAddGridDataSetTargetGeo(List<DataRow> senderRows, UcTargetGeoTab_GridView ucTargetGeoTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            TargetGeoViewEntitiesRow[] _addSenderParameterArray = new TargetGeoViewEntitiesRow[0];
            Array.Resize(ref _addSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _addSenderParameterArray, senderRows.Count);

            // サーバーに送るDataRow内の項目を書き換える
            SimpleComponentDTO cardsComponentInfo;
            this.GetActiveTree(out cardsComponentInfo, false);  // 現在有効なsimpleComponentInfo

            // The account id comes from the active tree, not from the row, so it must be read
            // before the campaign check and the save.
            _addSenderParameterArray[0].accountId = cardsComponentInfo.AccountID;

            //campignName=nullであれば、campaignIdを0として保存する
            if (_addSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_addSenderParameterArray[0].campaignName))
            {
                _addSenderParameterArray[0].campaignId = 0;
            }

            _addSenderParameterArray[0].status = 1;
            _addSenderParameterArray[0].shape = 1;

            // 追加リクエスト
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbAccess.AddTargetGeosViaForm(
                ref _addSenderParameterArray,
                out validTargetsDTO);

            // Read after the call because the by-ref array holds the saved row with its server id.
            TargetGeoViewEntitiesRow receivedRow = _addSenderParameterArray[0];
            if (code != ResultCode.Success)
            {
                // 追加失敗したらcampaignTargetLocationListから仮行として追加した行を削除
                Log.Error("AddTargetGeosViaFormに失敗しました");
                // Same second-to-last-row assumption as the other add paths; this applies to
                // gridGeo here.
                var addRowPosition = ucTargetGeoTab_GridView.gridGeo.Rows.Count - 2;
                ucTargetGeoTab_GridView.gridGeo.RemoveItem(addRowPosition);

                switch (code)
                {
                    case ResultCode.Error:
                        this.Message("E0001", ss03_1);
                        break;
                }
            }
            else
            {
                // Updates the geo cache's last slot; it must match the placeholder removed on
                // failure, or a different entry would be overwritten.
                campaignTargetLocationCacheList.IdList[campaignTargetLocationCacheList.IdList.Count - 1] = Convert.ToInt64(receivedRow.id);
                campaignTargetLocationCacheList.Load(campaignTargetLocationCacheList.IdList.Count - 1);

                // 現在の有効なツリーに基づいて、検証を行う
                DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_TARGET_LOCATION, cardsComponentInfo.AccountID, validTargetsDTO, validTaskParam);
            }
        }


        internal void TargetDayOfWeekAndTimeZoneEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row overload delegating to the list version.
            this.TargetDayOfWeekAndTimeZoneEdited(new List<DataRow>(new[] { senderRow }), accountId, validTaskParam);
        }

        /// <summary>
        /// Edit flow identical to the geo edit, but rows must be
        /// TargetDayOfWeekAndTimeZoneViewEntitiesRow instances and validation uses the schedule
        /// component type.
        /// </summary>
        internal void TargetDayOfWeekAndTimeZoneEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            TargetDayOfWeekAndTimeZoneViewEntitiesRow[] _editSenderParameterArray = new TargetDayOfWeekAndTimeZoneViewEntitiesRow[0];
            Array.Resize(ref _editSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _editSenderParameterArray, senderRows.Count);

            //campignName=nullであれば、campaignIdを0として保存する
            if (_editSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_editSenderParameterArray[0].campaignName))
            {
                // Blank campaign name sends campaignId 0.
                _editSenderParameterArray[0].campaignId = 0;
            }

            // EditTargetDayOfWeekAndTimeZoneRowsを呼び出して、サーバーに送る
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbConnectProxy.EditTargetDayOfWeekAndTimeZoneRows(ref _editSenderParameterArray, out validTargetsDTO);

            // 保存ロジックがうまくいかなかった場合、エラーメッセージを表示する
            switch (code)
            {
                // Error shows E0001 and skips validation.
                case ResultCode.Error:
                    this.Message("E0001", ss03_1);
                    return;

                // Every code other than Error runs the schedule error check.
                case ResultCode.ValidationError:
                default:
                    // 現在の有効なツリーに基づいて、検証を行う
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, validTargetsDTO, validTaskParam);
                    return;
            }
        }

        internal void SetAddGridDataSetTargetDayOfWeekAndTimeZone(DataRow senderRow, UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row for the list overload.
            this.SetAddGridDataSetTargetDayOfWeekAndTimeZone(new List<DataRow>(new[] { senderRow }), ucTargetDayOfWeekAndTimeZoneTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Schedule add, same steps as the geo add: stamp the account, clear a blank campaign, set
        /// status and shape, save, then update either the grid or the cache.
        /// </summary>
        internal void SetAddGridDataSetTargetDayOfWeekAndTimeZone(List<DataRow> senderRows, UcTargetDayOfWeekAndTimeZoneTab_GridView ucTargetDayOfWeekAndTimeZoneTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            TargetDayOfWeekAndTimeZoneViewEntitiesRow[] _addSenderParameterArray = new TargetDayOfWeekAndTimeZoneViewEntitiesRow[0];
            Array.Resize(ref _addSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _addSenderParameterArray, senderRows.Count);

            // サーバーに送るDataRow内の項目を書き換える
            SimpleComponentDTO cardsComponentInfo;
            this.GetActiveTree(out cardsComponentInfo, false);  // 現在有効なsimpleComponentInfo

            // Account id from the active tree, stamped on the first row only.
            _addSenderParameterArray[0].accountId = cardsComponentInfo.AccountID;

            //campignName=nullであれば、campaignIdを0として保存する
            if (_addSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_addSenderParameterArray[0].campaignName))
            {
                _addSenderParameterArray[0].campaignId = 0;
            }

            _addSenderParameterArray[0].status = 1;
            _addSenderParameterArray[0].shape = 1;

            // 追加リクエスト
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbAccess.AddTargetDayOfWeekAndTimeZonesViaForm(
                ref _addSenderParameterArray,
                out validTargetsDTO);

            // Holds the saved row, whose id feeds the cache update.
            TargetDayOfWeekAndTimeZoneViewEntitiesRow receivedRow = _addSenderParameterArray[0];
            if (code != ResultCode.Success)
            {
                // 追加失敗したらcampaignTargetScheduleListから仮行として追加した行を削除
                Log.Error("AddTargetDayOfWeekAndTimeZonesViaFormに失敗しました");
                // Removes the row before the last one in gridDayOfWeekAndTimeZone.
                var addRowPosition = ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.Rows.Count - 2;
                ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.RemoveItem(addRowPosition);

                switch (code)
                {
                    case ResultCode.Error:
                        this.Message("E0001", ss03_1);
                        break;
                }
            }
            else
            {
                // Replaces the last schedule cache id with the saved id and reloads just that
                // entry.
                campaignTargetScheduleCacheList.IdList[campaignTargetScheduleCacheList.IdList.Count - 1] = Convert.ToInt64(receivedRow.id);
                campaignTargetScheduleCacheList.Load(campaignTargetScheduleCacheList.IdList.Count - 1);

                // 現在の有効なツリーに基づいて、検証を行う
                DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_TARGET_SCHDULE, cardsComponentInfo.AccountID, validTargetsDTO, validTaskParam);
            }
        }


        /// <summary>
        /// Maps the selected grid rows to ids through the quick link relation cache IdList, then
        /// builds one key per id for the bulk edit.
        /// </summary>
        internal void EditQuickLinkRelationDevicePlatform(C1FlexGrid flexGrid, long accountId, int devicePlatform)
        {
            List<long> selectRowIdList = this.GetSelectedIdList(flexGrid, this.feedItemRelationQuickLinkCacheList.IdList);
            List<FeedRelationKeyForBulkEditDTO> editRows = this.MakeEditRowsParameterStruct<FeedRelationKeyForBulkEditDTO>(accountId, selectRowIdList);
            // Nothing selected means no key rows, so the method returns without calling the
            // database.
            if (editRows.Count == 0) return;
            List<long> returnValue = null;
            // returnValue is not read afterwards; refreshValidResultDlgt and the new
            // devicePlatform value are passed straight through.
            new DBConnectForEditRows().EditQuickLinkRelationDevicePlatform(accountId, editRows, out returnValue, refreshValidResultDlgt, devicePlatform);
        }
        /// <summary>
        /// Same bulk device-platform flow as the quick link version, but ids come from the callout
        /// text relation cache.
        /// </summary>
        internal void EditCalloutTextRelationDevicePlatform(C1FlexGrid flexGrid, long accountId, int devicePlatform)
        {
            List<long> selectRowIdList = this.GetSelectedIdList(flexGrid, this.feedItemRelationCalloutTextCacheList.IdList);
            List<FeedRelationKeyForBulkEditDTO> editRows = this.MakeEditRowsParameterStruct<FeedRelationKeyForBulkEditDTO>(accountId, selectRowIdList);
            if (editRows.Count == 0) return;
            List<long> returnValue = null;
            new DBConnectForEditRows().EditCalloutTextRelationDevicePlatform(accountId, editRows, out returnValue, refreshValidResultDlgt, devicePlatform);
        }
        /// <summary>
        /// Same bulk flow, using the structured snippet relation cache IdList.
        /// </summary>
        internal void EditStructuredSnippetRelationDevicePlatform(C1FlexGrid flexGrid, long accountId, int devicePlatform)
        {
            List<long> selectRowIdList = this.GetSelectedIdList(flexGrid, this.feedItemRelationStructuredSnippetCacheList.IdList);
            List<FeedRelationKeyForBulkEditDTO> editRows = this.MakeEditRowsParameterStruct<FeedRelationKeyForBulkEditDTO>(accountId, selectRowIdList);
            if (editRows.Count == 0) return;
            List<long> returnValue = null;
            new DBConnectForEditRows().EditutStructuredSnippetRelationDevicePlatform(accountId, editRows, out returnValue, refreshValidResultDlgt, devicePlatform);
        }

        internal void RetargetingRelationEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row overload delegating to the list version.
            this.RetargetingRelationEdited(new List<DataRow>(new[] { senderRow }), accountId, validTaskParam);
        }

        /// <summary>
        /// Before saving, it fills in ids on the first row from its name columns. A blank campaign
        /// name gives campaignId 0. A blank ad group name gives adGroupId 0. A blank target list
        /// name gives targetListId 0.
        /// </summary>
        internal void RetargetingRelationEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            RetargetingListAssociationsViewRow[] _editSenderParameterArray = new RetargetingListAssociationsViewRow[0];
            Array.Resize(ref _editSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _editSenderParameterArray, senderRows.Count);

            //campignName=nullであれば、campaignIdを0として保存する
            if (_editSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_editSenderParameterArray[0].campaignName))
            {
                _editSenderParameterArray[0].campaignId = 0;
            }
            // Only a non-blank ad group name can lead to the campaign being resolved from the ad
            // group.
            if (!_editSenderParameterArray[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(_editSenderParameterArray[0].adGroupName))
            {
                // This check compares with the empty string exactly, so a whitespace-only campaign
                // name, already zeroed above, does not lead to the lookup.
                if (_editSenderParameterArray[0].IscampaignNameNull() || _editSenderParameterArray[0].campaignName.Equals(string.Empty))
                {
                    if (!_editSenderParameterArray[0].adGroupName.Equals(Tools.CAMPAIGNLEVEL))
                    {
                        // Example: ad group name "X", campaign name empty. The campaignId returned
                        // for this adGroupId and account is stored on the row, then used to fetch
                        // the campaign row.
                        long Id = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", _editSenderParameterArray[0].adGroupId.ToString(), "AdGroupEntities", _editSenderParameterArray[0].accountId);
                        _editSenderParameterArray[0].campaignId = Id;

                        CampaignEntitiesRow rowData = null;
                        new DBAccess.Data.DBAccess().getCampaignRowData(_editSenderParameterArray[0].accountId, Id, out rowData);
                        // If no campaign row comes back or its name is null, campaignName keeps
                        // its null or empty value, but campaignId keeps the looked-up id.
                        if (rowData != null && !rowData.IscampaignNameNull())
                        {
                            _editSenderParameterArray[0].campaignName = rowData.campaignName;
                        }
                    }
                    else
                    {
                        // The campaign-level marker means no ad group, so the id is set to DB null
                        // rather than looked up.
                        _editSenderParameterArray[0].SetadGroupIdNull();
                    }
                }
            }
            else
            {
                // Blank ad group name sends adGroupId 0.
                _editSenderParameterArray[0].adGroupId = 0;
            }
            if (_editSenderParameterArray[0].IstargetListNameNull() || string.IsNullOrWhiteSpace(_editSenderParameterArray[0].targetListName))
            {
                // Blank target list name sends targetListId 0.
                _editSenderParameterArray[0].targetListId = 0;
            }

            // EditRetargetingRelationRowsを呼び出して、サーバーに送る
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbConnectProxy.EditRetargetingRelationRows(ref _editSenderParameterArray, out validTargetsDTO);

            // 保存ロジックがうまくいかなかった場合、エラーメッセージを表示する
            switch (code)
            {
                // Error shows E0001 and skips validation.
                case ResultCode.Error:
                    this.Message("E0001", ss03_1);
                    return;

                // Every other code runs the retargeting relation error check with the caller's
                // account id.
                case ResultCode.ValidationError:
                default:
                    // 現在の有効なツリーに基づいて、検証を行う
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.RETARGETING_RELATION, accountId, validTargetsDTO, validTaskParam);
                    return;
            }
        }

        internal void SetAddGridDataSetRetargetingRelation(DataRow senderRow, CampaignEditor.UserControl.UcRetargetingRelationTab_GridView uc_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row for the list overload.
            this.SetAddGridDataSetRetargetingRelation(new List<DataRow>(new[] { senderRow }), uc_GridView, validTaskParam);
        }

        /// <summary>
        /// Retargeting add mirrors the edit path's id resolution, then sets status and shape,
        /// saves, and updates either the grid or the cache.
        /// </summary>
        internal void SetAddGridDataSetRetargetingRelation(List<DataRow> senderRows, CampaignEditor.UserControl.UcRetargetingRelationTab_GridView uc_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Parameterの要素数を処理回数分に変更し、Parameterを初期化して各行を代入する
            RetargetingListAssociationsViewRow[] _addSenderParameterArray = new RetargetingListAssociationsViewRow[0];
            Array.Resize(ref _addSenderParameterArray, senderRows.Count);
            Array.Copy(senderRows.ToArray(), _addSenderParameterArray, senderRows.Count);

            // サーバーに送るDataRow内の項目を書き換える
            long accountId = Editor.CurrentAccountId;

            // The account id here comes from Editor.CurrentAccountId rather than the active tree.
            // It is stamped before the lookups so that they and the later error check use the same
            // account.
            _addSenderParameterArray[0].accountId = accountId;

            // Blank or whitespace campaign name sends campaignId 0.
            if (_addSenderParameterArray[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(_addSenderParameterArray[0].campaignName))
            {
                _addSenderParameterArray[0].campaignId = 0;
            }
            if (!_addSenderParameterArray[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(_addSenderParameterArray[0].adGroupName))
            {
                // As in the edit path, the campaign-level marker in the ad group column stands for
                // no ad group, so the ad group id is cleared to null instead of looked up.
                if ((_addSenderParameterArray[0].IscampaignNameNull() || _addSenderParameterArray[0].campaignName.Equals(string.Empty)) && _addSenderParameterArray[0].adGroupName.Equals(Tools.CAMPAIGNLEVEL))
                {
                    _addSenderParameterArray[0].SetadGroupIdNull();
                }
                else if (_addSenderParameterArray[0].IscampaignNameNull() || _addSenderParameterArray[0].campaignName.Equals(string.Empty))
                {
                    // Only reached when the campaign name is null or exactly empty and the ad
                    // group name is not the marker. It resolves the campaign id from this
                    // adGroupId within accountId.
                    long id = new DBConnectProxy()
                        .GetCodeIdValueAccountDb("campaignId", "adGroupId", _addSenderParameterArray[0].adGroupId.ToString(), "AdGroupEntities", accountId);
                    _addSenderParameterArray[0].campaignId = id;

                    CampaignEntitiesRow rowData = null;
                    new DBAccess.Data.DBAccess().getCampaignRowData(accountId, id, out rowData);
                    // Copies the campaign name only when a row with a non-null name comes back;
                    // otherwise only the id is filled in.
                    if (rowData != null && !rowData.IscampaignNameNull())
                    {
                        _addSenderParameterArray[0].campaignName = rowData.campaignName;
                    }
                }
            }
            else
            {
                // Blank ad group name sends adGroupId 0.
                _addSenderParameterArray[0].adGroupId = 0;
            }
            if (_addSenderParameterArray[0].IstargetListNameNull() || string.IsNullOrWhiteSpace(_addSenderParameterArray[0].targetListName))
            {
                // Blank target list name sends targetListId 0.
                _addSenderParameterArray[0].targetListId = 0;
            }

            _addSenderParameterArray[0].status = 1;
            _addSenderParameterArray[0].shape = 1;

            // 追加リクエスト
            ResultCode code;
            List<ValidTargetDTO> validTargetsDTO;
            code = dbAccess.AddRetargetingRelationsViaForm(
                ref _addSenderParameterArray,
                out validTargetsDTO);

            // The saved row with its server id, read back from the by-ref array.
            RetargetingListAssociationsViewRow receivedRow = _addSenderParameterArray[0];
            if (code != ResultCode.Success)
            {
                // 追加失敗したらretargetingRelationListから仮行として追加した行を削除
                Log.Error("AddCriterionsViaFormに失敗しました");
                // Removes the row before the last one in FlexGrid.
                var addRowPosition = uc_GridView.FlexGrid.Rows.Count - 2;
                uc_GridView.FlexGrid.RemoveItem(addRowPosition);

                switch (code)
                {
                    case ResultCode.Error:
                        this.Message("E0001", ss03_1);
                        break;
                }
            }
            else
            {
                // Writes the saved id into the last retargeting cache slot and reloads that entry
                // before validation.
                retargetingRelationCacheList.IdList[retargetingRelationCacheList.IdList.Count - 1] = Convert.ToInt64(receivedRow.id);
                retargetingRelationCacheList.Load(retargetingRelationCacheList.IdList.Count - 1);

                // 現在の有効なツリーに基づいて、検証を行う
                DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.RETARGETING_RELATION, accountId, validTargetsDTO, validTaskParam);
            }
        }
    }
}
