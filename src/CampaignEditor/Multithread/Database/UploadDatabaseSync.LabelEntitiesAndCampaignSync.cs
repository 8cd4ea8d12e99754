/*
 * Prepares data before an upload and writes the results of campaign remove and update calls back
 * into the local SQLite database. The six pre-upload getters each read an EntityIDData[] from
 * parameter[0]. Two of them query PageFeedAssociations or LabelEntities by RowID through the
 * shared _connection and repack the rows into service objects. The other four build label
 * association objects from the key IDs and this.accountId without reading the database. The two
 * result methods open their own connection, run every change in one transaction, mark failed
 * campaigns with status 3, clean up data for the successful ones, then commit or roll back and
 * return a ResultCode.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignService = CampaignEditor.LanlaDor.CampaignService;
using AdGroupWebpageService = CampaignEditor.LanlaDor.AdGroupWebpageService;
using LabelService = CampaignEditor.LanlaDor.LabelService;
using CampaignLabelService = CampaignEditor.LanlaDor.CampaignLabelService;
using AdGroupLabelService = CampaignEditor.LanlaDor.AdGroupLabelService;
using AdGroupAdLabelService = CampaignEditor.LanlaDor.AdGroupAdLabelService;
using AdGroupCriterionLabelService = CampaignEditor.LanlaDor.AdGroupCriterionLabelService;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync:IDisposable
    {
        #region // アップロード前にLabel関連のエンティティを取得するメソッド

        /// <summary>
        /// 広告グループウェブページ取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetAdGroupWebpageInPreUpload(object[] parameter)
        {
            // Starts as Success and no path in this method changes it, so an exception from the
            // query reaches the caller instead of becoming a result code.
            var ret = new DBResultObject
            {
                ResultCode = ResultCode.Success
            };

            // parameter[0] must be an EntityIDData[]; only RowID is used, and it is matched
            // against the PageFeedAssociations id column.
            var targetKeys = (EntityIDData[])parameter[0];

            // Runs on the shared _connection field with no transaction, unlike the result methods
            // below, which open their own connection.
            using (var command = _connection.CreateCommand())
            {
                // The IDs are formatted straight into the IN list; for example, RowIDs 5 and 9
                // give "pfa.id IN (5,9)". Because of ORDER BY, the rows come back sorted by id,
                // not in the order of targetKeys, and a key with no matching row simply yields
                // nothing.
                command.CommandText = string.Format(@"
SELECT 
    *
FROM
    PageFeedAssociations pfa
WHERE
    pfa.id IN ({0})
ORDER BY
    pfa.id
;", string.Join(",", targetKeys.Select(x => x.RowID).ToArray()));

                // The typed DataTable takes its columns from the reader in Load, so SELECT * must
                // stay compatible with the PageFeedAssociations schema.
                var adGroups = new PageFeedAssociationsDataTable();

                using (var reader = command.ExecuteReader())
                {
                    adGroups.Load(reader);
                }

                var values = new List<AdGroupWebpageService.AdGroupWebpage>();
                // Repack assigns the list through its out parameter, replacing the empty list
                // created above; its contents become the ResultData array.
                RepackAdGroupWebpageValues.Repack(adGroups, out values);
                ret.ResultData = values.ToArray();
            }


            return ret;
        }

        /// <summary>
        /// ラベル情報取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetLabelInPreUpload(object[] parameter)
        {
            var ret = new DBResultObject
            {
                ResultCode = ResultCode.Success
            };

            // Works the same way as the page feed getter, but the RowIDs are matched against
            // LabelEntities.id.
            var targetKeys = (EntityIDData[])parameter[0];

            using (var command = _connection.CreateCommand())
            {
                // For example, RowIDs 3 and 7 give "le.id IN (3,7)". Results are sorted by id,
                // whatever the order of the keys.
                command.CommandText = string.Format(@"
SELECT 
    *
FROM
    LabelEntities le
WHERE
    le.id IN ({0})
ORDER BY
    le.id
;", string.Join(",", targetKeys.Select(x => x.RowID).ToArray()));

                var labels = new LabelEntitiesDataTable();

                using (var reader = command.ExecuteReader())
                {
                    labels.Load(reader);
                }

                var values = new List<LabelService.Label>();
                // The Label objects come only from Repack; the DataTable is not used again after
                // this.
                RepackLabelValues.Repack(labels, out values);
                ret.ResultData = values.ToArray();
            }


            return ret;
        }

        /// <summary>
        /// キャンペーンラベル情報取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetCampaignLabelInPreUpload(object[] parameter)
        {
            // Builds one CampaignLabel per key in key order, keeping duplicates, from CampaignID,
            // LabelID and this.accountId alone, with no database read.
            var values = new List<CampaignLabelService.CampaignLabel>();
            var targetKeys = (EntityIDData[])parameter[0];

            foreach (var key in targetKeys)
            {
                // Each field is paired with a *Specified flag set to true, the XmlSerializer
                // convention for value-type members, so every ID is treated as present, even a
                // zero.
                values.Add(new CampaignLabelService.CampaignLabel
                {
                    accountId = this.accountId,
                    accountIdSpecified = true,
                    campaignId = key.CampaignID,
                    campaignIdSpecified = true,
                    labelId = key.LabelID,
                    labelIdSpecified = true
                }
                );
            }

            return new DBResultObject
            {
                ResultCode = ResultCode.Success,
                ResultData = values.ToArray()
            };
        }

        /// <summary>
        /// 広告グループラベル情報取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetAdGroupLabelInPreUpload(object[] parameter)
        {
            // Works like the campaign label builder, but it also copies AdGroupID from each key.
            var values = new List<AdGroupLabelService.AdGroupLabel>();
            var targetKeys = (EntityIDData[])parameter[0];

            foreach (var key in targetKeys)
            {
                values.Add(new AdGroupLabelService.AdGroupLabel
                {
                    accountId = this.accountId,
                    accountIdSpecified = true,
                    campaignId = key.CampaignID,
                    campaignIdSpecified = true,
                    adGroupId = key.AdGroupID,
                    adGroupIdSpecified = true,
                    labelId = key.LabelID,
                    labelIdSpecified = true
                }
                );
            }

            return new DBResultObject
            {
                ResultCode = ResultCode.Success,
                ResultData = values.ToArray()
            };
        }

        /// <summary>
        /// 広告ラベル情報取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetAdGroupAdLabelInPreUpload(object[] parameter)
        {
            // Adds AdID on top of the campaign, ad group and label IDs; one object per key, in
            // input order.
            var values = new List<AdGroupAdLabelService.AdGroupAdLabel>();
            var targetKeys = (EntityIDData[])parameter[0];

            foreach (var key in targetKeys)
            {
                values.Add(new AdGroupAdLabelService.AdGroupAdLabel
                {
                    accountId = this.accountId,
                    accountIdSpecified = true,
                    campaignId = key.CampaignID,
                    campaignIdSpecified = true,
                    adGroupId = key.AdGroupID,
                    adGroupIdSpecified = true,
                    adId = key.AdID,
                    adIdSpecified = true,
                    labelId = key.LabelID,
                    labelIdSpecified = true
                }
                );
            }

            return new DBResultObject
            {
                ResultCode = ResultCode.Success,
                ResultData = values.ToArray()
            };
        }

        /// <summary>
        /// 広告グループ条件ラベル情報取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DBResultObject GetAdGroupCriterionLabelInPreUpload(object[] parameter)
        {
            // Adds CriterionID on top of the campaign, ad group and label IDs; one object per key,
            // in input order.
            var values = new List<AdGroupCriterionLabelService.AdGroupCriterionLabel>();
            var targetKeys = (EntityIDData[])parameter[0];

            foreach (var key in targetKeys)
            {
                values.Add(new AdGroupCriterionLabelService.AdGroupCriterionLabel
                {
                    accountId = this.accountId,
                    accountIdSpecified = true,
                    campaignId = key.CampaignID,
                    campaignIdSpecified = true,
                    adGroupId = key.AdGroupID,
                    adGroupIdSpecified = true,
                    criterionId = key.CriterionID,
                    criterionIdSpecified = true,
                    labelId = key.LabelID,
                    labelIdSpecified = true
                }
                );
            }

            return new DBResultObject
            {
                ResultCode = ResultCode.Success,
                ResultData = values.ToArray()
            };
        }
        #endregion

        #region Yahoo API同期・結果更新
        /// <summary>
        /// キャンペーンの削除完了結果を反映する
        /// </summary>
        /// <param name="campaigns"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public ResultCode RemoveCampaignWithLynksAPISyncResult(CampaignService.Campaign[] campaigns, CampaignService.CampaignValues[] values, EntityIDData[] idData)
        {
            // Opens a new connection for this.accountId instead of using _connection; it is closed
            // on both the success path and the exception path.
            var connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();

            //トランザクションを開始する。
            var transaction = connection.BeginTransaction();
            try
            {
                // Holds the ID of the item being processed; for a failed item it is read from the
                // request, and for a successful one from the response.
                var returnCampaignID = (long)0;
                var removedCampaignIDsBuilder = new StringBuilder();
                var errorCampaignIDsBuilder = new StringBuilder();
                // values must be index-aligned with campaigns and idData; set.index picks
                // campaigns[i] and idData[i].RowID for a failed item.
                foreach (var set in values.Select((value, index) => new { value, index }))
                {
                    string apiName = null;
                    var errorCodes = new List<string>();
                    // An item counts as failed only when its error array is non-null and not
                    // empty; otherwise its campaign in the response is assumed to be present.
                    if (set.value.error != null && set.value.error.Length > 0)
                    {
                        var errorMsg = new StringBuilder();
                        foreach (var error in set.value.error)
                        {
                            errorMsg.Append("error.code [" + error.code + "]");
                            errorMsg.Append("error.message [" + error.message + "]");
                            errorMsg.Append("error.detail [" + error.detail + "]");
                            // apiName is reassigned for every error, so only the last error's code
                            // survives. For example, a last code "E1" gives
                            // "E1,CampaignService,REMOVE" after the append below.
                            apiName = string.Join(",", error.code);

                            if (error.detail != null)
                            {
                                foreach (var errorDetail in error.detail)
                                {
                                    // requestKey values are gathered from the details of all
                                    // errors for this item into one list.
                                    errorCodes.Add(errorDetail.requestKey);
                                }
                            }
                        }
                        apiName += ",CampaignService,REMOVE";
                        Logger.Log.Error("個別エラー が発生しました。[" + errorMsg + "]");
                        // A failed item's ID is taken from the request array, because the response
                        // value is not read for it.
                        returnCampaignID = campaigns[set.index].campaignId;

                        // Records the error codes, API name and RowID for this campaign on the
                        // same connection.
                        this.addCampaignErrorInformation(connection, errorCodes.ToArray(), apiName, bizId, accountId, returnCampaignID, idData[set.index].RowID);

                        // Builds a comma list for direct use inside IN (...); for example,
                        // campaign IDs 101 and 205 become "101, 205".
                        if (errorCampaignIDsBuilder.Length > 0)
                        {
                            errorCampaignIDsBuilder.Append(", ");
                        }
                        errorCampaignIDsBuilder.Append(returnCampaignID);

                    }
                    else
                    {
                        returnCampaignID = set.value.campaign.campaignId;

                        if (removedCampaignIDsBuilder.Length > 0)
                        {
                            removedCampaignIDsBuilder.Append(", ");
                        }
                        removedCampaignIDsBuilder.Append(returnCampaignID);
                    }
                }

                // エラーが起こった場合はステータスを更新する
                if (errorCampaignIDsBuilder.Length > 0)
                {
                    // Failed campaigns stay in CampaignEntities and are set to status 3, filtered
                    // by accountId and the collected IDs.
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;

                        var query = " UPDATE CampaignEntities SET status = " + 3 +
                            " WHERE accountId = " + this.accountId +
                            " AND campaignId IN ( " + errorCampaignIDsBuilder + " ) ;";

                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                }

                // Yahoo API同期・結果更新
                if (removedCampaignIDsBuilder.Length > 0)
                {

                    // Removes label associations for the removed campaigns before their rows are
                    // deleted; null is passed for the table suffixes, whereas the update method
                    // passes Undo and Redo.
                    this.RemoveLabelAssociations(connection, removedCampaignIDsBuilder.ToString(), ComponentType.CAMPAIGN, null);

                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;

                        // キャンペーンを削除する
                        var query = " DELETE FROM CampaignEntities WHERE accountId = " + this.accountId + " AND campaignId IN ( " + removedCampaignIDsBuilder + " ) ;";

                        // The bid multiplier rows are deleted by campaignId only. Both DELETE
                        // statements sit in one command text and run with a single
                        // ExecuteNonQuery.
                        query += " DELETE FROM  CampaignBidMultiplierBeforeEntities WHERE campaignId IN ( " + removedCampaignIDsBuilder + " ) ;";

                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                    // Clears the undo and redo history of the removed campaigns.
                    this._deleteCampaignUndoRedo(connection, this.accountId, removedCampaignIDsBuilder.ToString());

                    // Each dependent table family is purged as a base, Redo and Undo table,
                    // filtered by accountId and the removed campaign IDs; DefaultAdGroup and
                    // ErrorInfomation are purged as single tables only.
                    this.hardDeleteCampaignFollowers(connection, "CampaignTargetEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignTargetEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignTargetEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "AdGroupEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "DefaultAdGroup", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "CampaignCriterionEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignCriterionEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignCriterionEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "AdGroupAdEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupAdEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupAdEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "AdGroupCriterionEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupCriterionEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "AdGroupCriterionEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "FeedAssociations", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "FeedAssociationsRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "FeedAssociationsUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "RetargetingListAssociations", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "RetargetingListAssociationsRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "RetargetingListAssociationsUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "CampaignSharedSetEntities", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignSharedSetEntitiesRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "CampaignSharedSetEntitiesUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    this.hardDeleteCampaignFollowers(connection, "PageFeedAssociations", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "PageFeedAssociationsRedo", this.accountId, removedCampaignIDsBuilder.ToString());
                    this.hardDeleteCampaignFollowers(connection, "PageFeedAssociationsUndo", this.accountId, removedCampaignIDsBuilder.ToString());

                    // Only successful removals reach this purge, so the error rows just added for
                    // failed campaigns are not deleted here.
                    this.hardDeleteCampaignFollowers(connection, "ErrorInfomation", this.accountId, removedCampaignIDsBuilder.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop or the SQL undoes every change in the transaction,
                // including the status updates, then the connection is closed and
                // InternalDatabaseError is returned.
                transaction.Rollback();
                connection.Close();
                Logger.Log.Error("UploadDatabaseSync.RemoveCampaignWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.InternalDatabaseError;
            }
            // Commits only after every item has been processed and all updates and deletes have
            // finished.
            transaction.Commit();
            connection.Close();

            Logger.Log.Debug("【DB   end】 RemoveCampaignWithLynksAPISyncResult()");
            return ResultCode.Success;
        }

        /// <summary>
        /// キャンペーンの更新結果を反映する
        /// </summary>
        /// <param name="campaigns"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public ResultCode UpdateCampaignWithLynksAPISyncResult(CampaignService.Campaign[] campaigns, CampaignService.CampaignValues[] values, EntityIDData[] idData)
        {
            // Like the remove method, this uses its own connection and transaction for
            // this.accountId and closes the connection on both paths.
            var connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();

            //トランザクションを開始する。
            var transaction = connection.BeginTransaction();
            try
            {
                var returnCampaignID = (long)0;
                var updatedCampaignIDsBuilder = new StringBuilder();
                var errorCampaignIDsBuilder = new StringBuilder();
                // One command is reused for every successful item: its parameters and the SET
                // statement are prepared once, and only the parameter values change before each
                // ExecuteNonQuery.
                using (var command = connection.CreateCommand())
                {
                    this.InitSQLCommandParameterForCampaign(command, EntityShape.SET);
                    command.CommandText = this.GetSQLForCampaignWithLynksAPISyncResult(EntityShape.SET);

                    foreach (var set in values.Select((value, index) => new { value, index }))
                    {
                        CampaignEntitiesDataTable updatedCampaigns = null;

                        string apiName = null;
                        var errorCodes = new List<string>();
                        // Unlike the remove method, each error field is checked for null before
                        // use. If no error has a code, apiName stays null and the append below
                        // makes it ",CampaignService,SET".
                        if (set.value.error != null && set.value.error.Length > 0)
                        {
                            var errorMsg = new StringBuilder();
                            foreach (var error in set.value.error)
                            {
                                if (error.code != null)
                                {
                                    errorMsg.Append("error.code [" + error.code + "]");
                                }
                                if (error.message != null)
                                {
                                    errorMsg.Append("error.message [" + error.message + "]");
                                }
                                if (error.detail != null)
                                {
                                    errorMsg.Append("error.detail [" + error.detail + "]");

                                    foreach (var errorDetail in error.detail)
                                    {
                                        errorCodes.Add(errorDetail.requestKey);
                                    }
                                }
                                if (error.code != null)
                                {
                                    apiName = string.Join(",", error.code);
                                }
                            }
                            apiName += ",CampaignService,SET";
                            Logger.Log.Error("個別エラー が発生しました。[" + errorMsg + "]");
                            // As in the remove method, a failed item's ID comes from campaigns at
                            // the same index.
                            returnCampaignID = campaigns[set.index].campaignId;

                            this.addCampaignErrorInformation(connection, errorCodes.ToArray(), apiName, bizId, accountId, returnCampaignID, idData[set.index].RowID);

                            if (errorCampaignIDsBuilder.Length > 0)
                            {
                                errorCampaignIDsBuilder.Append(", ");
                            }
                            errorCampaignIDsBuilder.Append(returnCampaignID);

                        }
                        else
                        {
                            // The single response value is wrapped in an array so Repack can turn
                            // it into a CampaignEntitiesDataTable; row 0 is that campaign.
                            var value = new CampaignService.CampaignValues[] { set.value };
                            RepackCampaignValues.Repack(bizId, value, out updatedCampaigns);

                            returnCampaignID = set.value.campaign.campaignId;
                            var row = updatedCampaigns[0];


                            // The response campaign ID is passed for both ID arguments, and the
                            // repacked row supplies the other column values.
                            this.SetParamValueForCampaign(row, command, returnCampaignID, returnCampaignID, EntityShape.SET);

                            command.ExecuteNonQuery();

                            if (updatedCampaignIDsBuilder.Length > 0)
                            {
                                updatedCampaignIDsBuilder.Append(", ");
                            }
                            updatedCampaignIDsBuilder.Append(returnCampaignID);
                        }
                    }
                }

                // Failed updates leave the local row in place and set its status to 3.
                if (errorCampaignIDsBuilder.Length > 0)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;

                        var query = " UPDATE CampaignEntities SET status = " + 3 +
                                    " WHERE accountId = " + this.accountId +
                                    " AND campaignId IN ( " + errorCampaignIDsBuilder + " ) ;";
                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                }

                // Yahoo API同期・結果更新
                if (updatedCampaignIDsBuilder.Length > 0)
                {
                    // For campaigns that were updated, the Undo and Redo history and label
                    // associations are cleared; the refreshed CampaignEntities rows written above
                    // are kept.
                    this._deleteCampaignUndoRedo(connection, this.accountId, updatedCampaignIDsBuilder.ToString());
                    this.RemoveLabelAssociations(connection, updatedCampaignIDsBuilder.ToString(), ComponentType.CAMPAIGN, new string[] { "Undo", "Redo" });
                }
            }
            catch (Exception ex)
            {
                // On failure, every per-row update, status change and error record in the
                // transaction is rolled back.
                transaction.Rollback();
                connection.Close();
                Logger.Log.Error("UploadDatabaseSync.UpdateCampaignWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.InternalDatabaseError;
            }
            transaction.Commit();
            connection.Close();

            Logger.Log.Debug("【DB   end】 UpdateCampaignWithLynksAPISyncResult()");
            return ResultCode.Success;
        }
        #endregion
    }
}
