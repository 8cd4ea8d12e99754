/*
 * Removes ad groups and campaigns from the account's local database in a single transaction per
 * call, then runs the shared error check on the affected rows. Each method splits its input by the
 * sign of the entity ID: negative IDs are hard-deleted from the entity table, its Undo/Redo copies
 * and every related table, while non-negative IDs are kept and only marked for deletion after an
 * undo snapshot is taken. Both methods assign the shared connection field, commit before the error
 * check, and dispose the connection in finally, so calls must not overlap on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using AdGroupEntitiesKeyDTO = CampaignEditor.DBAccess.DTO.KeyEntities.AdGroupEntitiesKeyDTO;
using CampaignEntitiesKeyDTO = CampaignEditor.DBAccess.DTO.KeyEntities.CampaignEntitiesKeyDTO;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using ShapeType = CampaignEditor.DBAccess.AccountDbDataSet.ShapeType;
using StatusType = CampaignEditor.DBAccess.AccountDbDataSet.StatusType;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// Returns Success or Error rather than throwing; any exception, including a failed error
        /// check, is logged and turned into ResultCode.Error.
        /// </summary>
        public ResultCode RemoveAdGroupRows(long accountId, List<AdGroupEntitiesKeyDTO> rows, out List<long> deletedIdList, out List<AdGroupEntitiesKeyDTO> deletedKeyDtoList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // The out lists are created before the try block, so callers get empty lists, not
            // null, when the method fails early.
            deletedIdList = new List<long>();
            deletedKeyDtoList = new List<AdGroupEntitiesKeyDTO>();

            try
            {
                connection = SSDbConnection.CreateConnection(accountId);
                connection.Open();
                // Every delete and update below runs on this connection and is made permanent only
                // by the Commit near the end of the method.
                var tran = connection.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");

                // The split is on the sign of adGroupId, not the row id. Zero counts as
                // non-negative, so such a row is soft-deleted rather than removed.
                var removeIdMInusList = rows.Where(r => r.adGroupId < 0).ToList();
                var removeIdPlusList = rows.Where(r => r.adGroupId >= 0).ToList();

                // Both lists go to ChunkList with a size of 20000, so each chunk's IDs end up in
                // one IN list. For example, 45,000 negative rows give chunks of 20000, 20000 and
                // 5000.
                var valueSplit1 = Tools.ChunkList(removeIdMInusList, 20000);
                var valueSplit2 = Tools.ChunkList(removeIdPlusList, 20000);

                foreach (var item in valueSplit1)
                {
                    // メモリの解放を避けるためにリストに定義する
                    List<AdGroupEntitiesKeyDTO> itemMInusList = item.ToList();
                    var arrId = itemMInusList.Select(r => r.id).ToArray();
                    var arradGroupId = itemMInusList.Select(r => r.adGroupId).ToArray();
                    // Every table and its Undo/Redo copy is cleared by adGroupId, so nothing keyed
                    // to these ad groups remains for undo to restore.
                    hardDeleteAdGroup("AdGroupEntities", arradGroupId);
                    hardDeleteAdGroup("AdGroupEntitiesUndo", arradGroupId);
                    hardDeleteAdGroup("AdGroupEntitiesRedo", arradGroupId);
                    // The numeric argument is passed to the ErrorInfomation delete as it stands.
                    // The campaign method passes a different value here.
                    hardDeleteAdGroupWithComponent("ErrorInfomation", 2, accountId, arradGroupId);
                    hardDeleteAdGroup("AdGroupAdEntities", arradGroupId);
                    hardDeleteAdGroup("AdGroupAdEntitiesRedo", arradGroupId);
                    hardDeleteAdGroup("AdGroupAdEntitiesUndo", arradGroupId);
                    hardDeleteAdGroup("AdGroupCriterionEntities", arradGroupId);
                    hardDeleteAdGroup("AdGroupCriterionEntitiesRedo", arradGroupId);
                    hardDeleteAdGroup("AdGroupCriterionEntitiesUndo", arradGroupId);
                    hardDeleteAdGroup("CampaignCriterionEntities", arradGroupId);
                    hardDeleteAdGroup("CampaignCriterionEntitiesRedo", arradGroupId);
                    hardDeleteAdGroup("CampaignCriterionEntitiesUndo", arradGroupId);
                    hardDeleteAdGroup("FeedAssociations", arradGroupId);
                    hardDeleteAdGroup("FeedAssociationsRedo", arradGroupId);
                    hardDeleteAdGroup("FeedAssociationsUndo", arradGroupId);
                    hardDeleteAdGroup("RetargetingListAssociations", arradGroupId);
                    hardDeleteAdGroup("RetargetingListAssociationsRedo", arradGroupId);
                    hardDeleteAdGroup("RetargetingListAssociationsUndo", arradGroupId);
                    hardDeleteAdGroup("PageFeedAssociations", arradGroupId);
                    hardDeleteAdGroup("PageFeedAssociationsRedo", arradGroupId);
                    hardDeleteAdGroup("PageFeedAssociationsUndo", arradGroupId);
                    // Label links are removed by component type plus ID, because the label tables
                    // also hold links for other component types.
                    HardDeleteLabelAssociationsWithComponent("LabelAssociations", ComponentType.AD_GROUP, arradGroupId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD_GROUP, arradGroupId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsUndo", ComponentType.AD_GROUP, arradGroupId);

                    // Only hard-deleted rows are reported back. Non-negative rows that are merely
                    // marked for deletion never appear in these out lists.
                    deletedIdList.AddRange(arrId);
                    deletedKeyDtoList.AddRange(item);
                }

                // This counter is shared by all soft-delete chunks and passed by reference to the
                // undo helper. If the helper leaves it null, the later increment also leaves it
                // null, because arithmetic on a null long? yields null.
                long? count = null;

                foreach (var item in valueSplit2)
                {
                    // メモリの解放を避けるためにリストに定義する
                    List<AdGroupEntitiesKeyDTO> itemPlusList = item.ToList();

                    var arrId = itemPlusList.Select(r => r.id).ToArray();
                    var arradGroupId = itemPlusList.Select(r => r.adGroupId).ToArray();

                    // arrId and arradGroupId come from the same list in the same order, so index i
                    // pairs each row id with its ad group id for the label undo call.
                    for (int i = 0; i < arradGroupId.Length; i++)
                    {
                        undoAdGroupEntities(accountId, arradGroupId[i], ref count);
                        UndoLabelAssociations(ComponentType.AD_GROUP, arradGroupId[i], arrId[i]);
                        count = count + 1;
                    }
                    // The Redo rows for these ad groups are cleared only after the undo snapshot
                    // for each of them has been taken.
                    hardDeleteAdGroup("AdGroupEntitiesRedo", arradGroupId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD_GROUP, arradGroupId);

                    // The row is kept, not deleted: shape becomes DELETE, status becomes UPLOAD
                    // and errorBit becomes Edited, all written as quoted integer values of the
                    // enums.
                    using (var cmd = connection.CreateCommand())
                    {
                        StringBuilder sQuery = new StringBuilder();

                        sQuery.Append("UPDATE ");
                        sQuery.Append("AdGroupEntities");
                        sQuery.Append(" SET ");
                        sQuery.Append(string.Format(" shape = '{0}',", (int)ShapeType.DELETE));
                        sQuery.Append(string.Format(" status = '{0}',", (int)StatusType.UPLOAD));
                        sQuery.Append(string.Format(" errorBit = '{0}'", (int)ErrorBit.Edited));
                        // The WHERE clause matches on the row id (arrId), not on adGroupId. The
                        // ids are longs joined by commas, so the IN list holds only numbers.
                        sQuery.Append(" WHERE id in (" + string.Join(",", arrId) + ")");

                        cmd.CommandText = sQuery.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                // エラーチェック処理
                // 操作を行ったキャンペーンと広告グループのリスト

                List<ValidTargetDTO> validTarget = new List<ValidTargetDTO>();

                // Every input row is queued for validation, whichever branch removed it. IDs
                // greater than zero are tagged UPDATE; zero and negative IDs are tagged New.
                foreach (var itemList in rows)
                {
                    validTarget.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.AD_GROUP,
                        RowEditType = (itemList.adGroupId > 0) ? ValidTargetDTO.EditType.UPDATE : ValidTargetDTO.EditType.New,
                        CampaignId = itemList.campaignId,
                        AdGroupId = itemList.adGroupId,
                        IsDeletedRow = true
                    });
                }

                // The commit comes before the error check, so a failing check still returns Error
                // while the deletions and updates stay committed.
                tran.Commit();

                Common.Logger.Log.Debug("transaction コミット");

                // ErrorCheck uses the same open connection and reports through refreshValidResult.
                // A false result is turned into an exception so it falls into the common catch.
                if (!DBAccess.ErrorCheck(connection, ComponentType.AD_GROUP, accountId, validTarget, refreshValidResult))
                {
                    // 異常終了
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message and not rethrown; the caller only
                // sees the Error code.
                Common.Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // Disposal runs on both success and failure. The field is left referring to the
                // disposed connection until the next call assigns a new one.
                connection?.Dispose();
            }

            Common.Logger.Log.Debug("【DB   end】 RemoveAdGroupRows()");
            // This success log and return run only when the try block completed without an
            // exception.
            return ResultCode.Success;

        }

        /// <summary>
        /// Same flow as RemoveAdGroupRows, keyed by campaignId. Hard-deleting a negative campaign
        /// also removes its ad groups, ads, criteria and other child rows.
        /// </summary>
        public ResultCode RemoveCampaignRows(long accountId, List<CampaignEntitiesKeyDTO> rows, out List<long> deletedIdList, out List<CampaignEntitiesKeyDTO> deletedKeyDtoList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // As in the ad group method, the out lists are never null, even if the connection
            // cannot be opened.
            deletedIdList = new List<long>();
            deletedKeyDtoList = new List<CampaignEntitiesKeyDTO>();

            try
            {
                connection = SSDbConnection.CreateConnection(accountId);
                connection.Open();
                var tran = connection.BeginTransaction();

                Common.Logger.Log.Debug("transaction 開始");

                // IN句を使って複数レコードを削除する場合はSQLiteの仕様上SQLの長さに制限があるため適切なサイズに分割する
                var removeIdMinusList = rows.Where(r => r.campaignId < 0).ToList();
                // Zero falls into the non-negative list, so such a campaign is soft-deleted rather
                // than removed.
                var removeIdPlusList = rows.Where(r => r.campaignId >= 0).ToList();

                // マイナスIDとプラスIDそれぞれ分割する
                // キャンペーンのマイナスIDを削除するSQLとプラスIDを削除するSQLを別けないと子広告グループなどをキャンペーンと一緒に削除してしまうため
                var valueSplit1 = Tools.ChunkList(removeIdMinusList, 20000);
                var valueSplit2 = Tools.ChunkList(removeIdPlusList, 20000);

                foreach (var item in valueSplit1)
                {
                    // メモリの解放を避けるためにリストに定義する
                    List<CampaignEntitiesKeyDTO> itemMInusList = item.ToList();
                    long[] itemIdList = itemMInusList.Select(r => r.id).ToArray();
                    long[] arrCampaignId = itemMInusList.Select(r => r.campaignId).ToArray();
                    // Unlike the ad group helper, this one also takes accountId. Every child table
                    // is cleared by campaign ID, so its Undo and Redo copies go too.
                    hardDeleteCampaign("CampaignEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignEntitiesRedo", accountId, arrCampaignId);
                    // The number passed here differs from the one in the ad group branch and is
                    // forwarded unchanged.
                    hardDeleteCampaignWithComponent("ErrorInfomation", 1, accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupAdEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupAdEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupAdEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupCriterionEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupCriterionEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("AdGroupCriterionEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignCriterionEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignCriterionEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignCriterionEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("FeedAssociations", accountId, arrCampaignId);
                    hardDeleteCampaign("FeedAssociationsRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("FeedAssociationsUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignTargetEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignTargetEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignTargetEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("RetargetingListAssociations", accountId, arrCampaignId);
                    hardDeleteCampaign("RetargetingListAssociationsRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("RetargetingListAssociationsUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignSharedSetEntities", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignSharedSetEntitiesRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("CampaignSharedSetEntitiesUndo", accountId, arrCampaignId);
                    hardDeleteCampaign("PageFeedAssociations", accountId, arrCampaignId);
                    hardDeleteCampaign("PageFeedAssociationsRedo", accountId, arrCampaignId);
                    hardDeleteCampaign("PageFeedAssociationsUndo", accountId, arrCampaignId);
                    // Only campaign-type label links are removed here; label links on the deleted
                    // child ad groups are not matched by this filter.
                    HardDeleteLabelAssociationsWithComponent("LabelAssociations", ComponentType.CAMPAIGN, arrCampaignId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.CAMPAIGN, arrCampaignId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsUndo", ComponentType.CAMPAIGN, arrCampaignId);

                    // Only hard-deleted campaigns appear in the out lists; soft-deleted ones are
                    // left out.
                    deletedIdList.AddRange(itemIdList);
                    deletedKeyDtoList.AddRange(item);
                }
                // This counter is shared across chunks in the same way as in RemoveAdGroupRows,
                // including the null case.
                long? count = null;

                foreach (var item in valueSplit2)
                {
                    // メモリの解放を避けるためにリストに定義する
                    List<CampaignEntitiesKeyDTO> itemPlusList = item.ToList();

                    var arrId = itemPlusList.Select(r => r.id).ToArray();
                    var arrcampaignId = itemPlusList.Select(r => r.campaignId).ToArray();
                    for (int i = 0; i < arrcampaignId.Length; i++)
                    {
                        // The index pairs each row id with its campaignId, because both arrays
                        // were built from the same list in the same order.
                        undoCampaignEntities(accountId, arrcampaignId[i], ref count);
                        UndoLabelAssociations(ComponentType.CAMPAIGN, arrcampaignId[i], arrId[i]);
                        count = count + 1;
                    }
                    // The Redo rows are cleared only after the per-campaign undo step has run.
                    hardDeleteCampaign("CampaignEntitiesRedo", accountId, arrcampaignId);
                    HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.CAMPAIGN, arrcampaignId);


                    // Only the campaign row is marked; child ad groups of a kept campaign are not
                    // updated by this statement.
                    using (var cmd = connection.CreateCommand())
                    {
                        StringBuilder sQuery = new StringBuilder();

                        sQuery.Append("UPDATE ");
                        sQuery.Append("CampaignEntities");
                        sQuery.Append(" SET ");
                        sQuery.Append(string.Format(" shape = '{0}',", (int)ShapeType.DELETE));
                        sQuery.Append(string.Format(" status = '{0}',", (int)StatusType.UPLOAD));
                        sQuery.Append(string.Format(" errorBit = '{0}'", (int)ErrorBit.Edited));
                        // The update matches on the row id, so a campaignId equal to a different
                        // row's id does not affect that row.
                        sQuery.Append(" WHERE id in (" + string.Join(",", arrId) + ")");

                        cmd.CommandText = sQuery.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                // エラーチェック処理
                // 操作を行ったキャンペーンと広告グループのリスト

                List<ValidTargetDTO> validTarget = new List<ValidTargetDTO>();

                // Each validation target carries only CampaignId, with no AdGroupId. IDs greater
                // than zero are tagged UPDATE; zero and negative IDs are tagged New.
                foreach (var itemList in rows)
                {
                    validTarget.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.CAMPAIGN,
                        RowEditType = (itemList.campaignId > 0) ? ValidTargetDTO.EditType.UPDATE : ValidTargetDTO.EditType.New,
                        CampaignId = itemList.campaignId,
                        IsDeletedRow = true
                    });
                }

                // As with ad groups, the changes are committed before validation, so they remain
                // even if the check below fails.
                tran.Commit();

                Common.Logger.Log.Debug("transaction コミット");

                // A false result from the shared check becomes an exception and ends in the Error
                // return.
                if (!DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN, accountId, validTarget, refreshValidResult))
                {
                    // 異常終了
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message and turned into an Error return.
                Common.Logger.Log.Error("", ex);

                return ResultCode.Error;
            }
            finally
            {
                // The connection is disposed on every path, including early failures before the
                // transaction begins.
                connection?.Dispose();
            }

            Common.Logger.Log.Debug("【DB   end】 RemoveCampaignRows()");
            // Success means the transaction committed and the error check returned true.
            return ResultCode.Success;
        }
    }
}
