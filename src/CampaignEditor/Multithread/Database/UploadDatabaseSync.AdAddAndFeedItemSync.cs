/*
 * Writes the per-item results of ad and feed item add, update and remove requests back into the
 * account's local SQLite database. Each public method opens its own connection for this.accountId
 * and does all of its work inside one transaction. It walks the response values by index, together
 * with the request array and the idData array, and splits the items into failures and successes.
 * Failures are recorded through the error-information helpers, and their ids are gathered into one
 * list whose rows get status 3. Successes are written with a reused parameterized command or
 * collected for deletion, and their ids drive the cleanup of undo/redo, label and association
 * rows. Any exception rolls the whole transaction back and returns DATABASE_SQL_EXECUTE_ERROR;
 * otherwise the transaction commits and SUCCESS is returned.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.Multithread.Common;
using LynksAPI = CampaignEditor.LanlaDor;

#endregion

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// データ変換 & 2008 DB データSCAN 各テーブル更新
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Stores the outcome of an ad ADD call. values[i], ads[i] and idData[i] must describe the
        /// same ad, so ads and idData must be at least as long as values. A shorter array makes the
        /// indexer throw, which is caught below and rolls back the whole batch.
        /// </summary>
        public LynksAPI.ResultCode AddAdsWithLynksAPISyncResult(LynksAPI.AdGroupAdService.AdGroupAd[] ads, LynksAPI.AdGroupAdService.AdGroupAdValues[] values, EntityIDData[] idData)
        {
            // A fresh connection is opened per call. The transaction starts before any write, so
            // the catch block can undo everything, including the rows written by helpers that
            // receive conn.
            var conn = SSDbConnection.CreateConnection(this.accountId);
            conn.Open();
            var btrasaction = conn.BeginTransaction();

            try
            {
                // These ids are declared outside the loop and overwritten on every item, success
                // or failure. After the loop they hold the values of the last item handled, and
                // those values are what the undo/redo cleanup below receives.
                long campaignId = 0;
                long adGroupId = 0;
                long adId = 0;


                // sb collects the request-side ad ids of successful items, and
                // sb_ErrorAdEntitiesId collects the ad ids of failed ones. Both are joined with ",
                // " for SQL IN lists; for example, ids 11 then 12 give "11, 12".
                StringBuilder sb = new StringBuilder();
                StringBuilder sb_ErrorAdEntitiesId = new StringBuilder();

                
                // 2008側へのADD
                using (var commandAdGroupAdEntities = conn.CreateCommand())
                {
                    // パラメーター用オブジェクトの登録
                    this.InitSQLCommandParameterForAd(commandAdGroupAdEntities);

                    // コマンド文
                    commandAdGroupAdEntities.CommandText = GetSQLForAdsWithLynksAPISyncResult();

                    // Pairing each value with its position lets ads[item.index] and
                    // idData[item.index] address the request that produced this response entry.
                    foreach (var item in values.Select((value, index) => new { value, index }))
                    {
                        // adsTable is filled by Repack only on the success path. The error lists
                        // start empty for every item.
                        AccountDbDataSet.AdGroupAdEntitiesDataTable adsTable = null;
                        string adErrorCode = null;
                        List<string> advancedRequestKeys = new List<string>();
                        List<string> errorDetailRequestKeys = new List<string>();
                        // A null or empty error array counts as success.
                        if (item.value.error != null && item.value.error.Length > 0)
                        {
                            StringBuilder errorLog = new StringBuilder();
                            // Each error is handled on its own. An ad with two errors gets two
                            // error-information records, and its id is appended twice to the
                            // failure list. Duplicates in an IN list do not change which rows
                            // match.
                            foreach (var adError in item.value.error)
                            {
                                // 広告が見つからない(0085)？→ 見つからないキーワードが「feedFolderName」として返却されている
                                if (adError.detail?.Select(n => n.requestKey).FirstOrDefault() == "feedFolderName")
                                {
                                    // YC側のYC0001に上書きするために210122に変更
                                    adError.code = adError.code.Replace("I0001", "210122");
                                }

                                // Unlike the feed item methods, code and message are not
                                // null-checked here. A null value throws, which sends control to
                                // the catch block and rolls back the whole batch.
                                errorLog.Append("error.code [" + adError.code.ToString() + "]");
                                errorLog.Append("error.message [" + adError.message.ToString() + "]");
                                if (adError.detail != null) errorLog.Append("error.detail [" + adError.detail.ToString() + "]");

                                // string.Join over a one-element array returns that element
                                // unchanged, so archive_errorCode starts as the raw code of this
                                // error.
                                string archive_errorCode = string.Join(",", new string[] { adError.code });
                                // GetErrorDetail returns the keys stored with the error record,
                                // and through its out parameter the request keys that GetErrorCode
                                // uses. Both lists are replaced on each error, not merged.
                                advancedRequestKeys = this.GetErrorDetail(adError.detail, archive_errorCode, out errorDetailRequestKeys).ToList();
                                // The service name and operation passed here are combined with the
                                // code to pick the final error code stored for the ad.
                                archive_errorCode = this.GetErrorCode(archive_errorCode, "AdGroupAdService", "ADD", errorDetailRequestKeys);
                                adErrorCode = archive_errorCode;

                                // The campaign, ad group and ad ids of a failed item are taken
                                // from the request at the same index.
                                LynksAPI.AdGroupAdService.AdGroupAd addedAdGroupAd = ads[item.index];
                                campaignId = addedAdGroupAd.campaignId;
                                adGroupId = addedAdGroupAd.adGroupId;
                                adId = addedAdGroupAd.adId;
                                // string.Replace rewrites every occurrence of the substring
                                // anywhere in the code, so a code containing "0062" gets "YCE0062"
                                // in its place. Both replacements run on the result of
                                // GetErrorCode.
                                adErrorCode = adErrorCode.Replace("0062", "YCE0062");
                                adErrorCode = adErrorCode.Replace("0102", "YCE0102");
                                // Records the failure against the local row idData[index].RowID,
                                // together with the request's ad body and the keys from
                                // GetErrorDetail.
                                this.addAdGroupAdErrorInformation(conn, advancedRequestKeys.ToArray(), adErrorCode,
                                                                    this.accountId, campaignId, adGroupId, adId,
                                                                    idData[item.index].RowID, addedAdGroupAd.ad);

                                // The separator is written only before the second and later ids,
                                // so the list never starts with a comma.
                                if (sb_ErrorAdEntitiesId.Length > 0)
                                {
                                    sb_ErrorAdEntitiesId.Append(", ");
                                }
                                sb_ErrorAdEntitiesId.Append(adId);

                            }

                            // One log line is written per failed item, holding the text of all of
                            // its errors.
                            Logger.Log.Error("個別エラー が発生しました。[" + errorLog.ToString() + "]");
                        }
                        else
                        {
                            // Repack takes an array, so the single value is wrapped in one. On
                            // return, adsTable holds the row that is read below.
                            LynksAPI.AdGroupAdService.AdGroupAdValues[] adValue = new LynksAPI.AdGroupAdService.AdGroupAdValues[] { item.value };
                            RepackAdGroupAdValues.Repack(this.bizId, this.accountId, adValue, out adsTable);

                            // These ids come from the response. sourceAdId comes from the request,
                            // and the pair lets rows keyed by the old id be moved to the id the
                            // response carries.
                            campaignId = item.value.adGroupAd.campaignId;
                            adGroupId = item.value.adGroupAd.adGroupId;
                            adId = item.value.adGroupAd.adId;
                            
                            var addedAdGroupAd = ads[item.index];
                            var sourceAdId = addedAdGroupAd.adId;

                            var adDataRow = adsTable[0];

                            // Label associations are re-pointed from the request id to the
                            // response id before the ad row itself is rewritten.
                            UpdateLabelAssociations(conn, sourceAdId.ToString(), CampaignEditor.Common.ComponentType.AD, adId.ToString());

                            // The command object is reused for every item, so SetParamValueForAd
                            // must overwrite every parameter each time. It binds the repacked row
                            // plus the old and new ids before executing.
                            SetParamValueForAd(adDataRow, commandAdGroupAdEntities, sourceAdId, adId);
                            commandAdGroupAdEntities.ExecuteNonQuery();

                            // The request id, not the response id, is collected. The cleanup after
                            // the loop therefore targets the undo/redo and label entries under the
                            // ids the local rows had before this call.
                            if (sb.Length > 0)
                            {
                                sb.Append(", ");
                            }
                            sb.Append(sourceAdId);
                        }
                    }
                }

                // A single UPDATE marks every failed ad with status 3. The ids are longs, so the
                // concatenated IN list is purely numeric. This statement has no accountId
                // condition, unlike the feed item ones.
                if (sb_ErrorAdEntitiesId.Length > 0)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        // The command is enlisted in the open transaction, so a later rollback
                        // also undoes this status change.
                        command.Transaction = btrasaction;
                        string archivedSql = " UPDATE AdGroupAdEntities SET status = " + 3 + " WHERE adId IN ( " + sb_ErrorAdEntitiesId + " ) ;";
                        command.CommandText = archivedSql;
                        command.ExecuteNonQuery();
                    }
                }

                if (sb.Length > 0)
                {
                    // Undo/redo rows of the successful ads are removed. The campaign and ad group
                    // ids passed are those left by the last loop iteration.
                    _deleteAdGroupAdUndoRedo(conn, this.accountId, campaignId, adGroupId, sb.ToString());
                    // Only label associations tagged Undo and Redo are removed for the collected
                    // request ids.
                    RemoveLabelAssociations(conn, sb.ToString(), CampaignEditor.Common.ComponentType.AD, new[] { "Undo", "Redo" });
                }
            }
            catch (Exception ex)
            {
                // Rolling back discards every write made through conn in this call. The exception
                // is logged and turned into a result code instead of being rethrown.
                btrasaction.Rollback();
                conn.Close();
                Logger.Log.Error(typeof(CampaignEditor.Multithread.Database.UploadDatabaseSync).Name + ".AddAdsWithLynksAPISyncResultでエラーが発生しました。", ex);
                return LynksAPI.ResultCode.DATABASE_SQL_EXECUTE_ERROR;
            }

            // Commit is reached only when the try block finished without an exception.
            btrasaction.Commit();
            conn.Close();
            Logger.Log.Debug("【DB   end】 AddAdsWithLynksAPISyncResult()");
            return LynksAPI.ResultCode.SUCCESS;
        }

        /// <summary>
        /// Stores the outcome of a feed item REMOVE call. Failed items are recorded and set to
        /// status 3. Successful items are deleted from FeedItemEntities along with their undo/redo
        /// rows and their rows in the three FeedAssociations tables. No parameterized command is
        /// needed because nothing is rewritten.
        /// </summary>
        public LynksAPI.ResultCode RemoveFeedItemWithLynksAPISyncResult(LynksAPI.FeedItemService.FeedItem[] feedItems, LynksAPI.FeedItemService.FeedItemValues[] values, EntityIDData[] idData)
        {
            var conn = SSDbConnection.CreateConnection(this.accountId);
            conn.Open();
            var btrasaction = conn.BeginTransaction();

            try
            {
                // placeholderType is kept as an int because that is the form the error-information
                // helper takes.
                long feedItemId = 0;
                int placeholderType = 0;
                StringBuilder sb = new StringBuilder();
                // sb_A1 collects the ids of failed items and sb those of removed items, each as a
                // ", "-separated list.
                StringBuilder sb_A1 = new StringBuilder();


                // 2008側からの通常ロジック
                foreach (var item in values.Select((value, index) => new { value, index }))
                {
                    string errorCode = null;
                    // In this method the request keys of all errors of one item accumulate in a
                    // single list, instead of being replaced per error.
                    List<string> errorDetailRequestKeys = new List<string>();
                    // 個別エラーが発生した場合の処理
                    if (item.value.error != null && item.value.error.Length > 0)
                    {
                        StringBuilder errorLog = new StringBuilder();
                        foreach (var feedItemError in item.value.error)
                        {
                            // Each field is null-checked, so a missing code or message is left out
                            // of the log instead of throwing.
                            if (feedItemError.code != null)
                            {
                                errorLog.Append("error.code [" + feedItemError.code.ToString() + "]");
                            }
                            if (feedItemError.message != null)
                            {
                                errorLog.Append("error.message [" + feedItemError.message.ToString() + "]");
                            }
                            if (feedItemError.detail != null)
                            {
                                errorLog.Append("error.detail [" + feedItemError.detail.ToString() + "]");
                                // Every requestKey of every detail entry is kept as it is.
                                // GetErrorDetail and GetErrorCode are not used on the remove path.
                                foreach (var n in feedItemError.detail)
                                {
                                    errorDetailRequestKeys.Add(n.requestKey);
                                }
                            }

                            // errorCode ends up as the last non-null code among the item's errors;
                            // earlier codes are replaced.
                            if (feedItemError.code != null)
                            {
                                errorCode = string.Join(",", new string[] { feedItemError.code });
                            }
                        }
                        // The suffix is appended once per item. A last code of "X" gives
                        // "X,FeedItemService,REMOVE". If no error had a code, the null
                        // concatenates as empty and gives ",FeedItemService,REMOVE".
                        errorCode = errorCode + ",FeedItemService,REMOVE";
                        Logger.Log.Error("個別エラー が発生しました。[" + errorLog.ToString() + "]");

                        // A single error record is written per failed item, using the request's
                        // feed item id and placeholder type.
                        LynksAPI.FeedItemService.FeedItem addedFeedItem = feedItems[item.index];
                        feedItemId = addedFeedItem.feedItemId;
                        placeholderType = (int)addedFeedItem.placeholderType;
                        this.addFeedItemErrorInformation(conn, errorDetailRequestKeys.ToArray(), errorCode, 
                                                            this.bizId, this.accountId,
                                                            feedItemId, placeholderType, 
                                                            idData[item.index].RowID);

                        // Each failed item's id is appended once, after its errors have been
                        // processed.
                        if (sb_A1.Length > 0)
                        {
                            sb_A1.Append(", ");
                        }
                        sb_A1.Append(feedItemId);
                    }
                    else
                    {
                        // For a successful removal the id is read from the feedItem in the
                        // response.
                        feedItemId = item.value.feedItem.feedItemId;

                        if (sb.Length > 0)
                        {
                            sb.Append(", ");
                        }
                        sb.Append(feedItemId);
                    }
                }

                if (sb_A1.Length > 0)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = btrasaction;
                        // The status change is limited to this account's rows with the failed ids.
                        string archivedSql = " UPDATE FeedItemEntities SET status = " + 3 + " WHERE accountId = " + this.accountId + " AND feedItemId IN ( " + sb_A1 + " ) ;";
                        command.CommandText = archivedSql;
                        command.ExecuteNonQuery();
                    }
                }

                if (sb.Length > 0)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = btrasaction;
                        // Removed items are hard-deleted from FeedItemEntities for this account.
                        // The statement runs inside the transaction, so it is undone if any later
                        // step throws.
                        string archivedSql = " DELETE FROM FeedItemEntities WHERE accountId = " + this.accountId + " AND feedItemId IN ( " + sb + " ) ;";
                        command.CommandText = archivedSql;
                        command.ExecuteNonQuery();
                    }
                    // After the entity rows go, their undo/redo entries and their rows in the
                    // live, Redo and Undo association tables are deleted by the same id list.
                    _deleteFeedItemUndoRedo(conn, this.accountId, sb.ToString());

                    hardDeleteFeedItemFollowers(conn, "FeedAssociations", sb.ToString());
                    hardDeleteFeedItemFollowers(conn, "FeedAssociationsRedo", sb.ToString());
                    hardDeleteFeedItemFollowers(conn, "FeedAssociationsUndo", sb.ToString());
                }
            }
            catch (Exception ex)
            {
                // The rollback also undoes any error records already written for earlier items in
                // this batch.
                btrasaction.Rollback();
                conn.Close();
                Logger.Log.Error(typeof(CampaignEditor.Multithread.Database.UploadDatabaseSync).Name + ".RemoveFeedItemWithLynksAPISyncResultでエラーが発生しました。", ex);
                return LynksAPI.ResultCode.DATABASE_SQL_EXECUTE_ERROR;
            }

            btrasaction.Commit();
            conn.Close();
            Logger.Log.Debug("【DB   end】 RemoveFeedItemWithLynksAPISyncResult()");
            return LynksAPI.ResultCode.SUCCESS;
        }

        /// <summary>
        /// Stores the outcome of a feed item SET call. Successful items have their existing row
        /// rewritten in place from the response, and failed items are recorded and set to status 3.
        /// Only the undo/redo entries of successful items are cleared afterwards.
        /// </summary>
        public LynksAPI.ResultCode UpdateFeedItemWithLynksAPISyncResult(LynksAPI.FeedItemService.FeedItem[] feedItems, LynksAPI.FeedItemService.FeedItemValues[] values, EntityIDData[] idData)
        {
            var conn = SSDbConnection.CreateConnection(this.accountId);
            conn.Open();
            var btrasaction = conn.BeginTransaction();

            try
            {
                long feedItemId = 0;
                int placeholderType = 0;
                StringBuilder sb = new StringBuilder();
                StringBuilder sb_A1 = new StringBuilder();

                // 2008側へのUpdate
                using (var commandFeedItemEntities = conn.CreateCommand())
                {
                    // パラメーター用オブジェクトの登録
                    this.InitSQLCommandParameterForFeedItem(commandFeedItemEntities);

                    // コマンド文
                    commandFeedItemEntities.CommandText = GetSQLForFeedItemWithLynksAPISyncResult();

                    // values, feedItems and idData are read at the same index, so feedItems and
                    // idData must be at least as long as values.
                    foreach (var item in values.Select((value, index) => new { value, index }))
                    {
                        AccountDbDataSet.FeedItemEntitiesDataTable feedItemEntitiesTable = null;
                        string errorCode = null;
                        List<string> advancedRequestKeys = new List<string>();
                        List<string> errorDetailRequestKeys = new List<string>();

                        // 個別エラーが発生した場合の処理
                        if (item.value.error != null && item.value.error.Length > 0)
                        {
                            StringBuilder errorLog = new StringBuilder();
                            foreach (var feedItemError in item.value.error)
                            {
                                if (feedItemError.code != null)
                                {
                                    errorLog.Append("error.code [" + feedItemError.code.ToString() + "]");
                                }
                                if (feedItemError.message != null)
                                {
                                    errorLog.Append("error.message [" + feedItemError.message.ToString() + "]");
                                }
                                // A non-null code replaces errorCode. Because errorCode is later
                                // overwritten with the result of GetErrorCode, an error with a
                                // null code passes the previous error's formatted code into
                                // GetErrorCode again.
                                if (feedItemError.code != null)
                                {
                                    errorCode = string.Join(",", new string[] { feedItemError.code });
                                }
                                // Only an error with details replaces the two key lists. Otherwise
                                // the lists keep what an earlier error of the same item set, or
                                // stay empty.
                                if (feedItemError.detail != null)
                                {
                                    errorLog.Append("error.detail [" + feedItemError.detail.ToString() + "]");
                                    advancedRequestKeys = this.GetErrorDetail(feedItemError.detail, errorCode, out errorDetailRequestKeys).ToList();
                                }

                                // "SET" is the operation name used for updates, in place of the
                                // "ADD" used by the add methods.
                                errorCode = this.GetErrorCode(errorCode, "FeedItemService", "SET", errorDetailRequestKeys);

                                LynksAPI.FeedItemService.FeedItem addedFeedItem = feedItems[item.index];
                                feedItemId = addedFeedItem.feedItemId;
                                placeholderType = (int)addedFeedItem.placeholderType;
                                // One error record is written per error, not per item, keyed by
                                // the request's feed item id and the local row id.
                                this.addFeedItemErrorInformation(conn, advancedRequestKeys.ToArray(), errorCode, 
                                                                    this.bizId, this.accountId,
                                                                    feedItemId, placeholderType, 
                                                                    idData[item.index].RowID);

                                // The id is appended once per error, so an item with several
                                // errors repeats in the status-3 list.
                                if (sb_A1.Length > 0)
                                {
                                    sb_A1.Append(", ");
                                }
                                sb_A1.Append(feedItemId);

                            }

                            Logger.Log.Error("個別エラー が発生しました。[" + errorLog.ToString() + "]");
                        }
                        else
                        {
                            // The single value is wrapped in an array for Repack, which, unlike
                            // the ad path, receives only bizId. The returned table's first row
                            // feeds the command.
                            LynksAPI.FeedItemService.FeedItemValues[] customeraValue = new LynksAPI.FeedItemService.FeedItemValues[] { item.value };
                            RepackFeedItemValues.Repack(this.bizId, customeraValue, out feedItemEntitiesTable);

                            feedItemId = item.value.feedItem.feedItemId;

                            var feedItemDataRow = feedItemEntitiesTable[0];
                            // The response id is passed as both the old and the new id. The UPDATE
                            // then matches the existing row and leaves its feedItemId unchanged.
                            SetParamValueForFeedItem(feedItemDataRow, commandFeedItemEntities, feedItemId, feedItemId);
                            commandFeedItemEntities.ExecuteNonQuery();

                            if (sb.Length > 0)
                            {
                                sb.Append(", ");
                            }
                            sb.Append(feedItemId);
                        }
                    }
                }

                // Failed items are set to status 3 with one statement for this account.
                if (sb_A1.Length > 0)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = btrasaction;
                        string archivedSql = " UPDATE FeedItemEntities SET status = " + 3 + " WHERE accountId = " + this.accountId + " AND feedItemId IN ( " + sb_A1 + " ) ;";
                        command.CommandText = archivedSql;
                        command.ExecuteNonQuery();
                    }
                }

                // Only undo/redo entries are cleared for updated items; their rows and
                // associations stay.
                if (sb.Length > 0)
                {
                    _deleteFeedItemUndoRedo(conn, this.accountId, sb.ToString());
                }
            }
            catch (Exception ex)
            {
                btrasaction.Rollback();
                conn.Close();
                Logger.Log.Error(typeof(CampaignEditor.Multithread.Database.UploadDatabaseSync).Name + ".UpdateFeedItemWithLynksAPISyncResultでエラーが発生しました。", ex);
                return LynksAPI.ResultCode.DATABASE_SQL_EXECUTE_ERROR;
            }

            btrasaction.Commit();
            conn.Close();
            Logger.Log.Debug("【DB   end】 UpdateFeedItemWithLynksAPISyncResult()");
            return LynksAPI.ResultCode.SUCCESS;
        }

        /// <summary>
        /// Stores the outcome of a feed item ADD call. A successful item's local row, found by the
        /// id the request carried, is rewritten with the response data and the response id. Its
        /// rows in the three FeedAssociations tables are moved to the new id as well. Failed items
        /// are recorded and set to status 3.
        /// </summary>
        public LynksAPI.ResultCode AddFeedItemWithLynksAPISyncResult(LynksAPI.FeedItemService.FeedItem[] feedItems, LynksAPI.FeedItemService.FeedItemValues[] values, EntityIDData[] idData)
        {
            var conn = SSDbConnection.CreateConnection(this.accountId);
            conn.Open();
            var btrasaction = conn.BeginTransaction();

            try
            {
                long feedItemId = 0;
                int placeholderType = 0;
                StringBuilder sb = new StringBuilder();
                StringBuilder sb_A1 = new StringBuilder();


                // 2008側へのADD
                using (var commandFeedItemEntities = conn.CreateCommand())
                {
                    // パラメーター用オブジェクトの登録
                    this.InitSQLCommandParameterForFeedItem(commandFeedItemEntities);

                    // コマンド文
                    commandFeedItemEntities.CommandText = GetSQLForFeedItemWithLynksAPISyncResult();

                    foreach (var item in values.Select((value, index) => new { value, index }))
                    {
                        AccountDbDataSet.FeedItemEntitiesDataTable feedItemEntitiesTable = null;
                        string errorCode = null;
                        List<string> advancedRequestKeys = new List<string>();
                        List<string> errorDetailRequestKeys = new List<string>();
                        // A null or empty error array counts as success.
                        if (item.value.error != null && item.value.error.Length > 0)
                        {
                            StringBuilder errorLog = new StringBuilder();
                            foreach (var feedItemError in item.value.error)
                            {
                                if (feedItemError.code != null)
                                {
                                    errorLog.Append("error.code [" + feedItemError.code.ToString() + "]");
                                }
                                if (feedItemError.message != null)
                                {
                                    errorLog.Append("error.message [" + feedItemError.message.ToString() + "]");
                                }
                                if (feedItemError.code != null)
                                {
                                    // errorCode takes the code of the current error when it is
                                    // non-null, and GetErrorCode then rewrites it below.
                                    errorCode = string.Join(",", new string[] { feedItemError.code });
                                }
                                if (feedItemError.detail != null)
                                {
                                    errorLog.Append("error.detail [" + feedItemError.detail.ToString() + "]");
                                    // As in the update path, the key lists are replaced only when
                                    // this error carries details.
                                    advancedRequestKeys = this.GetErrorDetail(feedItemError.detail, errorCode, out errorDetailRequestKeys).ToList();
                                }

                                LynksAPI.FeedItemService.FeedItem addedFeedItem = feedItems[item.index];
                                feedItemId = addedFeedItem.feedItemId;
                                placeholderType = (int)addedFeedItem.placeholderType;
                                // GetErrorCode runs after the ids are read and uses "ADD" as the
                                // operation name.
                                errorCode = this.GetErrorCode(errorCode, "FeedItemService", "ADD", errorDetailRequestKeys);
                                this.addFeedItemErrorInformation(conn, advancedRequestKeys.ToArray(), errorCode, 
                                                                    this.bizId, this.accountId,
                                                                    feedItemId, placeholderType, 
                                                                    idData[item.index].RowID);

                                // The failed id is appended once per error, so repeats are
                                // possible but match the same rows.
                                if (sb_A1.Length > 0)
                                {
                                    sb_A1.Append(", ");
                                }
                                sb_A1.Append(feedItemId);
                            }

                            Logger.Log.Error("個別エラー が発生しました。[" + errorLog.ToString() + "]");
                        }
                        else
                        {
                            LynksAPI.FeedItemService.FeedItemValues[] customeraValue = new LynksAPI.FeedItemService.FeedItemValues[] { item.value };
                            RepackFeedItemValues.Repack(this.bizId, customeraValue, out feedItemEntitiesTable);

                            // feedItemId is the id returned by the response. sourceFeedItemId
                            // below is the id the local row still carries.
                            feedItemId = item.value.feedItem.feedItemId;

                            var addedFeedItem = feedItems[item.index];
                            var sourceFeedItemId = addedFeedItem.feedItemId;
                            var feedItemDataRow = feedItemEntitiesTable[0];

                            // The old id selects the row through @beforeFeedItem, and the new id
                            // is written into feedItemId in the same statement.
                            SetParamValueForFeedItem(feedItemDataRow, commandFeedItemEntities, sourceFeedItemId, feedItemId);
                            commandFeedItemEntities.ExecuteNonQuery();

                            // The live, Redo and Undo association tables each have their rows for
                            // this account re-pointed from the old id to the new one, after the
                            // entity row itself.
                            UpdateFeedItemIdFollowers(conn, "FeedAssociations", feedItemId, this.accountId, sourceFeedItemId);
                            UpdateFeedItemIdFollowers(conn, "FeedAssociationsRedo", feedItemId, this.accountId, sourceFeedItemId);
                            UpdateFeedItemIdFollowers(conn, "FeedAssociationsUndo", feedItemId, this.accountId, sourceFeedItemId);

                            if (sb.Length > 0)
                            {
                                sb.Append(", ");
                            }
                            // The old id is collected, so the undo/redo cleanup below targets
                            // entries stored under the id the row had before this call.
                            sb.Append(sourceFeedItemId);
                        }
                    }
                }

                if (sb_A1.Length > 0)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = btrasaction;
                        string archivedSql = " UPDATE FeedItemEntities SET status = " + 3 + " WHERE accountId = " + this.accountId + " AND feedItemId IN ( " + sb_A1 + " ) ;";
                        command.CommandText = archivedSql;
                        command.ExecuteNonQuery();
                    }
                }

                if (sb.Length > 0)
                {
                    // Undo/redo entries of the successfully added items are removed under their
                    // old ids.
                    _deleteFeedItemUndoRedo(conn, this.accountId, sb.ToString());
                }
            }
            catch (Exception ex)
            {
                btrasaction.Rollback();
                conn.Close();
                Logger.Log.Error(typeof(CampaignEditor.Multithread.Database.UploadDatabaseSync).Name + ".AddFeedItemWithLynksAPISyncResultでエラーが発生しました。", ex);
                return LynksAPI.ResultCode.DATABASE_SQL_EXECUTE_ERROR;
            }

            btrasaction.Commit();
            conn.Close();
            Logger.Log.Debug("【DB   end】 AddFeedItemWithLynksAPISyncResult()");
            return LynksAPI.ResultCode.SUCCESS;
        }

        #region #08 Private Method

        private string GetSQLForFeedItemWithLynksAPISyncResult()
        {
            string storedUpdateQuery = @" UPDATE FeedItemEntities SET "
                                                           + " feedItemId                     = @feedItemId "
                                                           + " , approvalStatus               = @approvalStatus "
                                                           + " , disapprovalReasonCodes       = @disapprovalReasonCodes "
                                                           + " , placeholderType              = @placeholderType "
                                                           + " , feedAttributeTextValue       = @feedAttributeTextValue "
                                                           + " , feedAttributeUrlValue        = @feedAttributeUrlValue "
                                                           + " , feedAttributePhoneValue      = @feedAttributePhoneValue "
                                                           + " , devicePreference             = @devicePreference "
                                                           + " , dlDate                       = @dlDate "
                                                           + " , shape                        = @shape "
                                                           + " , status                       = @status "
                                                           + " , errorBit                     = 0 " 
                                                           + " , reflectedDate                = @reflectedDate"
                                                           + " , startDate                    = @startDate "
                                                           + " , endDate                      = @endDate "
                                                           + " , scheduling                   = @scheduling "
                                                           + " , dlStartDate                  = @dlStartDate "
                                                           + " , dlEndDate                    = @dlEndDate "
                                                           + " , feedItemTrackId              = @feedItemTrackId"
                                                           + " , feedAttributeAdvancedUrlValue = @feedAttributeAdvancedUrlValue" 
                                                           + " , feedAttributeAdvancedMobileUrlValue = @feedAttributeAdvancedMobileUrlValue" 
                                                           + " , feedAttributeTrackingUrlValue = @feedAttributeTrackingUrlValue"
                                                           + " , customParameters = @customParameters" 
                                                           + " , advanced = @advanced"
                                                           + " , reviewFeedAttributeTextValue = @reviewFeedAttributeTextValue"
                                                           + " , reviewFeedAttributeUrlValue = @reviewFeedAttributeUrlValue" 
                                                           + " , reviewFeedAttributeAdvancedUrlValue = @reviewFeedAttributeAdvancedUrlValue" 
                                                           + " , reviewFeedAttributeAdvancedMobileUrlValue = @reviewFeedAttributeAdvancedMobileUrlValue" 
                                                           + " , reviewFeedAttributeTrackingUrlValue = @reviewFeedAttributeTrackingUrlValue"
                                                           + " , reviewCustomParameters = @reviewCustomParameters "
                                                           + " , reviewFeedAttributePhoneValue = @reviewFeedAttributePhoneValue " 
                                                           + " , feedAttributeStructuredSnippetHeader = @feedAttributeStructuredSnippetHeader"
                                                           + " , feedAttributeStructuredSnippetValues = @feedAttributeStructuredSnippetValues" 
                                                           + " , reviewFeedAttributeStructuredSnippetHeader = @reviewFeedAttributeStructuredSnippetHeader "
                                                           + " , reviewFeedAttributeStructuredSnippetValues = @reviewFeedAttributeStructuredSnippetValues " 
                                                           + " WHERE feedItemId               = @beforeFeedItem";


            return storedUpdateQuery;
        }
        #endregion #08 Private Method
    }
}
