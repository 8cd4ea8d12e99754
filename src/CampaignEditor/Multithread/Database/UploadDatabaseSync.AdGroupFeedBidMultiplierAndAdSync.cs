/*
 * Writes the outcome of synchronous uploads back into the account's SQLite database. It handles
 * four kinds of upload: ad group feed links, ad group bid multipliers, ad removals and ad updates.
 * Each method receives a response array and an `EntityIDData` array, and both are walked by the
 * same position. Rows that came back with errors are recorded through the error-information
 * helpers and marked as failed. Rows that succeeded are unpacked into typed data tables and
 * written, deleted or cleaned up. Each method works on its own connection and single transaction,
 * commits only after the whole loop finishes, and returns `ResultCode.FAIL` after logging if
 * anything throws.
 */
using static CampaignEditor.Common.Logger;
using static CampaignEditor.Common.Util;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupAdService;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.Multithread.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// Database書き込みクラス（Sync）
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        #region 同期処理
        /// <summary>
        /// アドグループリンクのリンクエラーケース
        /// </summary>
        /// <param name="adGroupFeeds">AdGroupFeedList</param>
        /// <param name="values">AdGroupFeedValues[]</param>
        /// <param name="idData">idData[]</param>
        /// <returns>処理結果の値</returns>
        public ResultCode UpdateAdGroupFeedWithLynksAPISyncResult(AdGroupFeedList adGroupFeeds, AdGroupFeedValues[] values, EntityIDData[] idData)
        {
            // The connection is scoped to `this.accountId`, so every statement below affects only
            // that account's database file.
            using (SQLiteConnection cnn = SSDbConnection.CreateConnection(this.accountId))
            {
                cnn.Open();
                // All deletes, inserts and status updates for one call share this transaction, so
                // a throw anywhere leaves the table exactly as it was before the call.
                using (SQLiteTransaction trn = cnn.BeginTransaction())
                {
                    try
                    {
                        // These hold the identifiers of the last row processed, whether it failed
                        // or succeeded. The delete, the inserts and the final status update all
                        // read them after the loop.
                        long feedItemId = 0;
                        long campaignId = 0;
                        long adGroupId = 0;

                        // `errorIds` only acts as a flag: when it is non-empty, the final status
                        // update runs. `successIds` is built up but is not used later in this
                        // method.
                        StringBuilder successIds = new StringBuilder();
                        StringBuilder errorIds = new StringBuilder();
                        // This stays false until the first successful row reaches the insert
                        // command. That row clears the existing feed links once, and every later
                        // success row only inserts.
                        bool first = false;

                        // The campaign and ad group start out from the request list. A failing row
                        // overwrites them with its own `EntityIDData` values, and later rows keep
                        // the overwritten values.
                        campaignId = adGroupFeeds.campaignId;
                        adGroupId = adGroupFeeds.adGroupId;
                        // `values` and `idData` are paired by index, so `idData` must be at least
                        // as long as `values` or the error path throws.
                        foreach (var i in values.Select((value, index) => new { value, index }))
                        {
                            FeedAssociationsDataTable dt = null;
                            string errorCode = null;
                            string errorkey = null;

                            // A row counts as failed only when its error array exists and is
                            // non-empty. A null or empty array goes to the success path.
                            if ((i.value.error != null) && (i.value.error.Length > 0))
                            {
                                //このRowのアップロードは失敗している
                                StringBuilder sb = new StringBuilder();
                                // `sb` collects code, message and detail text for the log only.
                                // `errorCode` and `errorkey` are what get persisted.
                                foreach (var error in i.value.error)
                                {
                                    if (error.code != null)
                                    {
                                        sb.Append("error.code [" + error.code.ToString() + "]");
                                    }
                                    if (error.message != null)
                                    {
                                        sb.Append("error.message [" + error.message.ToString() + "]");
                                    }
                                    if (error.detail != null)
                                    {
                                        string errorDetail = string.Empty;
                                        foreach (var detail in error.detail)
                                        {
                                            // Request values are joined with commas within one
                                            // detail and appended with no separator between
                                            // details, for the log text only.
                                            errorDetail += detail.requestValue == null ? string.Empty : string.Join(",", detail.requestValue);
                                            // `errorkey` starts null, and null concatenates as
                                            // empty. Details with keys "a" and "b" therefore give
                                            // "a/b/", with a trailing slash.
                                            errorkey += detail.requestKey + "/";
                                        }

                                        sb.Append("error.detail [" + errorDetail + "]");
                                    }
                                    // Each error with a code overwrites `errorCode`, so only the
                                    // last coded error of the row survives into the stored code.
                                    if (error.code != null)
                                    {
                                        errorCode = string.Join(",", error.code);
                                    }
                                    
                                }
                                // The service and operation are appended after the code. A code X
                                // becomes "X,AdGroupFeedService,SET", and with no coded error the
                                // result is ",AdGroupFeedService,SET".
                                errorCode = errorCode + ",AdGroupFeedService,SET";
                                Log.Error("個別エラー が発生しました。[" + sb.ToString() + "]");

                                //ガベージ情報を探しておく
                                EntityIDData item = idData[i.index];
                                // The identifiers of a failed row come from `idData` at the same
                                // index rather than from the response, which carries no usable
                                // values on failure.
                                feedItemId = item.FeedItemID;
                                campaignId = item.CampaignID;
                                adGroupId = item.AdGroupID;
                                // The stored integer is converted back to the enum so the
                                // error-information helper can record which placeholder type
                                // failed.
                                AdGroupFeedPlaceholderType type = (AdGroupFeedPlaceholderType)Enum.ToObject(typeof(AdGroupFeedPlaceholderType), item.PlaceholderType);

                                //エラー操作情報の追加
                                this.addAdGroupFeedErrorInformation(cnn, errorkey, errorCode, this.bizId, type, this.accountId, campaignId, adGroupId, feedItemId, idData[i.index].RowID);

                                // The separator is added before every id except the first, giving
                                // for example "101, 102".
                                if (errorIds.Length > 0)
                                {
                                    errorIds.Append(", ");
                                }
                                errorIds.Append(feedItemId);
                            }
                            else
                            {
                                // Rowを解凍
                                RepackAdGroupFeedValues.SyncRepack(new AdGroupFeedValues[] { i.value }, out dt);

                                // 正常に処理が終了しているので、アカウントDBの情報を修正
                                foreach (FeedAssociationsRow row in dt.Rows)
                                {
                                    // Each unpacked association row supplies its own `feedItemId`.
                                    // Campaign and ad group still come from the shared variables
                                    // above.
                                    feedItemId = row.feedItemId;
                                    using (SQLiteCommand cmd = cnn.CreateCommand())
                                    {
                                        // Every row gets a fresh command, so parameters are added
                                        // anew each time rather than reused.
                                        FeedAssociationsRow target = row;
                                        cmd.Transaction = trn;
                                        // These four parameters serve both the one-time delete and
                                        // the insert. The insert-only parameters are added after
                                        // the delete has already run.
                                        cmd.Parameters.Add(new SQLiteParameter("@accountId", this.accountId));
                                        cmd.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                                        cmd.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
                                        cmd.Parameters.Add(new SQLiteParameter("@placeholderType", target.placeholderType));
                                        // The delete covers the whole ad group for componentType 2
                                        // and the placeholder type of the first success row. It
                                        // replaces the complete set of links before any are
                                        // re-inserted.
                                        if (!first)
                                        {
                                            first = true;
                                            string sql = " DELETE FROM FeedAssociations" +
                                                         " WHERE accountId = @accountId AND campaignId = @campaignId AND adGroupId = @adGroupId" +
                                                         " AND componentType  = " + 2 +
                                                         " AND placeholderType = @placeholderType";
                                            cmd.CommandText = sql;
                                            cmd.ExecuteNonQuery();
                                        }

                                        // The delete above still runs when the first row has id 0.
                                        // `continue` skips both the insert and the append to
                                        // `successIds` for that row.
                                        if (feedItemId.Equals(0) == true)
                                        {
                                            // feedItemId = 0 の場合、除外処理として扱われる為登録しない
                                            continue;
                                        }
                                        // All eleven columns come from parameters. `@dlDate` and
                                        // `@reflectedDate` both get the local current time in the
                                        // "yyyy/MM/dd HH:mm:ss" format.
                                        string sqlInsert = " INSERT INTO FeedAssociations" +
                                                    " (" +
                                                    " accountId" +
                                                    " ,campaignId" +
                                                    " ,feedItemId" +
                                                    " ,adGroupId" +
                                                    " ,placeholderType" +
                                                    " ,dlDate" +
                                                    " ,shape" +
                                                    " ,status" +
                                                    " ,reflectedDate" +
                                                    " ,devicePlatform" +
                                                    " ,componentType" +
                                                    " )" +
                                                    " VALUES" +
                                                    " (" +
                                                    " @accountId" +
                                                    " ,@campaignId" +
                                                    " ,@feedItemId" +
                                                    " ,@adGroupId" +
                                                    " ,@placeholderType" +
                                                    " ,@dlDate" +
                                                    " ,@shape" +
                                                    " ,@status" +
                                                    " ,@reflectedDate" +
                                                    " ,@devicePlatform" +
                                                    " ,@componentType" +
                                                    " )";
                                        cmd.CommandText = sqlInsert;
                                        cmd.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));
                                        cmd.Parameters.Add(new SQLiteParameter("@dlDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                                        cmd.Parameters.Add(new SQLiteParameter("@shape", target.shape));
                                        cmd.Parameters.Add(new SQLiteParameter("@status", target.status));
                                        cmd.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                                        cmd.Parameters.Add(new SQLiteParameter("@devicePlatform", target.devicePlatform));
                                        cmd.Parameters.Add(new SQLiteParameter("@componentType", target.componentType));
                                        cmd.ExecuteNonQuery();
                                    }
                                    // This is reached only for rows that were actually inserted,
                                    // because rows with `feedItemId` 0 leave the loop earlier
                                    // through `continue`.
                                    if (successIds.Length > 0)
                                    {
                                        successIds.Append(", ");
                                    }
                                    successIds.Append(feedItemId);
                                }
                            }
                        }

                        // If even one row failed, every remaining componentType 2 link of this ad
                        // group and placeholder type is set to status 3. This includes links just
                        // inserted for successful rows.
                        if (errorIds.Length > 0)
                        {
                            // Unlike the insert, this statement puts its values directly into the
                            // SQL text. The campaign and ad group are whichever ones were last set
                            // in the loop.
                            using (SQLiteCommand cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                //statusを3にする
                                string sqlUpdate = " UPDATE FeedAssociations SET status = " + 3 +
                                               " WHERE accountId = " + accountId +
                                               " AND campaignId = " + campaignId +
                                               " AND adGroupId = " + adGroupId +
                                               " AND componentType = " + 2 +
                                               " AND placeholderType = " + (int)adGroupFeeds.placeholderType +
                                               " ;";

                                cmd.CommandText = sqlUpdate;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The rollback discards the delete and any inserts already made, so a
                        // partial failure never leaves the ad group with its links half-replaced.
                        trn.Rollback();
                        cnn.Close();
                        Log.Error("UploadDatabaseSync.UpdateAdGroupFeedWithLynksAPISyncResultでエラーが発生しました。", e);
                        return ResultCode.FAIL;
                    }

                    // コミット
                    trn.Commit();
                    cnn.Close();
                    Log.Debug("【DB   end】 UpdateAdGroupFeedWithLynksAPISyncResult()");
                    return ResultCode.SUCCESS;

                }
            }
        }

        /// <summary>
        /// アドグループの入札単価調整の保存ケース
        /// </summary>
        /// <param name="adGroupBidMultiplier">adGroupBidMultiplier</param>
        /// <param name="values">values</param>
        /// <param name="idData">idData</param>
        /// <returns>処理結果の値</returns>
        public ResultCode UpdateAdGroupBidMultiplierWithLynksAPISyncResult(AdGroupBidMultiplier[] adGroupBidMultiplier, AdGroupBidMultiplierValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            // Unlike the feed method, this one prepares three reusable commands once and changes
            // only their parameter values for each row.
            using (SQLiteConnection cnn = SSDbConnection.CreateConnection(this.accountId))
            {
                cnn.Open();
                using (SQLiteTransaction trn = cnn.BeginTransaction())
                {
                    // 更新クエリ作成
                    using (var cmd = this.CreateCommandMutateAdGroupBidMultiplier(cnn))
                    using (var cmdFailed = this.CreateCommandFailed(cnn, "AdGroupEntities"))
                    using (var cmdError = this.CreateCommandErrorInformation(cnn))
                    {
                        // 時間の掛かる処理の為、foreachを使用し例外が発生したら中断し例外メッセージ格納
                        try
                        {
                            // `idData[i.index]` is read for every row, so `idData` must match
                            // `values` in length.
                            foreach (var i in values.Select((value, index) => new { value, index }))
                            {
                                // `target` holds the row id and entity ids that the error and
                                // failed-operation records need.
                                var target = idData[i.index];

                                // エラーはエラー情報テーブルに登録
                                if (i.value.error is null == false && i.value.error.Any())
                                {
                                    // A row is treated as failed only when none of its errors has
                                    // code "I0001". If any error carries that code, the row falls
                                    // through and is saved like a success.
                                    if (i.value.error.All(error => error.code != "I0001"))
                                    {
                                        // エラー情報（ガベージ情報）の登録設定
                                        string errorCode;
                                        string errorDetail;
                                        // `ErrorSetting` fills the persisted code and detail
                                        // strings, and "AdGroupBidMultiplierService,SET" names the
                                        // service and operation.
                                        this.ErrorSetting(i.value.error, "AdGroupBidMultiplierService,SET", out errorCode, out errorDetail);

                                        // エラー情報コマンドにパラメータ追加
                                        this.SetErrorInformationParameter(cmdError.Parameters, target, ComponentType.ADGROUP, errorCode, errorDetail);

                                        // クエリ実行
                                        cmdError.ExecuteNonQuery();

                                        // 失敗操作に登録
                                        cmdFailed.Parameters["@id"].Value = target.RowID;
                                        // The failed-operation command is keyed only by `@id`,
                                        // which is set to the row's local `RowID`.
                                        cmdFailed.ExecuteNonQuery();

                                        // A failed row skips the update below, so its stored bid
                                        // multiplier stays unchanged.
                                        continue;
                                    }
                                }
                                // Rowを解凍
                                AdGroupBidMultiplierValues value = i.value;
                                // Repacking a single-element array yields a one-row table, which
                                // is why only `dt[0]` is read next.
                                RepackAdGroupValues.Repack(this.bizId, new AdGroupBidMultiplierValues[] { value }, out AdGroupEntitiesDataTable dt);
                                AdGroupEntitiesRow row = dt[0];
                                // Only table columns whose "@"-prefixed names already exist as
                                // command parameters are copied. Other columns are ignored, so the
                                // update command decides which fields are written.
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    string paramName = "@" + dc.ColumnName;
                                    if (cmd.Parameters.Contains(paramName))
                                    {
                                        cmd.Parameters[paramName].Value = row[dc];
                                    }
                                }
                                // For a remove upload the multiplier is cleared to NULL regardless
                                // of the value the response returned.
                                if (shape == EntityShape.REMOVE)
                                {
                                    cmd.Parameters["@bidMultiplier"].Value = DBNull.Value;
                                }
                                // `@reflectedDate` and `@errorStatus` are assigned after the
                                // column copy, so they override any same-named column values.
                                cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                cmd.Parameters["@errorStatus"].Value = EntityStatus.ERROR;

                                // クエリ実行
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception e)
                        {
                            // No explicit rollback is needed here, because disposing the
                            // uncommitted transaction at the end of its `using` block rolls it
                            // back.
                            Log.Error("UploadDatabaseSync.UpdateAdGroupBidMultiplierWithLynksAPISyncResultでエラーが発生しました。", e);
                            return ResultCode.FAIL;
                        }

                        // コミット
                        trn.Commit();
                    }
                    // Commit has already run inside the command scope, so reaching this point
                    // means every row was written.
                    Log.Debug("【DB   end】 UpdateAdGroupBidMultiplierWithLynksAPISyncResult()");
                    return ResultCode.SUCCESS;
                }
            }
        }

        /// <summary>
        /// （同期処理時の）アドの削除/停止処理の結果反映ケース
        /// </summary>
        /// <param name="ads">ads</param>
        /// <param name="values">values</param>
        /// <param name="idData">idData</param>
        /// <returns>処理結果の値</returns>
        public ResultCode RemoveAdsWithLynksAPISyncResult(AdGroupAd[] ads, AdGroupAdValues[] values, EntityIDData[] idData)
        {
            // This method only collects ids inside the loop. All database changes for successful
            // removals happen in bulk after the loop.
            using (SQLiteConnection cnn = SSDbConnection.CreateConnection(this.accountId))
            {
                cnn.Open();
                using (SQLiteTransaction trn = cnn.BeginTransaction())
                {
                    try
                    {
                        long campaignId = 0;
                        long adGroupId = 0;
                        long adId = 0;

                        StringBuilder successAdIds = new StringBuilder();
                        StringBuilder errorAdIds = new StringBuilder();

                        // `values`, `ads` and `idData` are all indexed by the same position, so
                        // the three arrays must line up.
                        foreach (var i in values.Select((value, index) => new { value, index }))
                        {
                            string errorCode = null;
                            // Every request key from every error detail is kept in the order seen
                            // and passed to the error helper as an array.
                            List<string> ErrorDetailKeys = new List<string>();

                            if ((i.value.error is null == false) && i.value.error.Any())
                            {
                                //このRowのアップロードは失敗している

                                StringBuilder sb = new StringBuilder();
                                foreach (var error in i.value.error)
                                {
                                    // As in the update path, code, message and detail are each
                                    // used only when present.
                                    if (error.code != null)
                                    {
                                        sb.Append("error.code [" + error.code.ToString() + "]");
                                    }
                                    if (error.message != null)
                                    {
                                        sb.Append("error.message [" + error.message.ToString() + "]");
                                    }
                                    if (error.detail != null)
                                    {
                                        sb.Append("error.detail [" + error.detail.ToString() + "]");
                                    }

                                    // As in the feed method, each later coded error overwrites
                                    // `errorCode`, so only the last one is stored.
                                    if (error.code != null)
                                    {
                                        errorCode = string.Join(",", error.code);
                                    }
                                    if (error.detail != null)
                                    {
                                        foreach (var ed in error.detail)
                                        {
                                            ErrorDetailKeys.Add(ed.requestKey);
                                        }
                                    }
                                }
                                // The code becomes "<code>,AdGroupAdService,REMOVE", which tells
                                // the error record that the failure happened during removal.
                                errorCode = errorCode + ",AdGroupAdService,REMOVE";
                                Log.Error("個別エラー が発生しました。[" + sb.ToString() + "]");

                                // The ids of a failed removal come from the request ad at the same
                                // index, and the request ad is also passed to the error helper.
                                AdGroupAd ad = ads[i.index];
                                campaignId = ad.campaignId;
                                adGroupId = ad.adGroupId;
                                adId = ad.adId;

                                //エラー操作情報の追加
                                this.addAdGroupAdErrorInformation(cnn, ErrorDetailKeys.ToArray(), errorCode, this.accountId, campaignId, adGroupId, adId, idData[i.index].RowID, ad.ad);

                                if (errorAdIds.Length > 0)
                                {
                                    errorAdIds.Append(", ");
                                }
                                errorAdIds.Append(adId);
                            }
                            else
                            {
                                //成功のコル

                                campaignId = i.value.adGroupAd.campaignId;
                                // The ids of a successful removal come from the response's
                                // `adGroupAd`. The last campaign and ad group seen here are later
                                // passed to the undo/redo cleanup.
                                adGroupId = i.value.adGroupAd.adGroupId;
                                adId = i.value.adGroupAd.adId;

                                //アカウントからUpload対象のレコードを削除
                                if (successAdIds.Length > 0)
                                {
                                    // The list is comma-separated, so ids 101 and 102 give "101,
                                    // 102", which fits directly into an SQL IN clause.
                                    successAdIds.Append(", ");
                                }
                                successAdIds.Append(adId);
                            }
                        }

                        if (errorAdIds.Length > 0)
                        {
                            using (SQLiteCommand cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                //statusを3（Upload中ステータス）にする
                                string sqlUpdate = " UPDATE AdGroupAdEntities SET status = " + 3 +
                                               " WHERE adId IN ( " + errorAdIds + " ) ;";

                                // Failed ads stay in the table, and their status changes to 3 as
                                // the existing note describes. The id list becomes, for example,
                                // "WHERE adId IN ( 101, 102 )".
                                cmd.CommandText = sqlUpdate;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Label links are removed before the ad rows. Passing null as the last
                        // argument means no skip conditions, unlike the Undo/Redo filter used in
                        // the update method.
                        if (successAdIds.Length > 0)
                        {
                            //ラベル削除
                            RemoveLabelAssociations(cnn, successAdIds.ToString(), CampaignEditor.Common.ComponentType.AD, null);

                            // The successfully removed ads are deleted from the local table in one
                            // statement, using the same comma-separated id list.
                            using (SQLiteCommand cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                // delete sql
                                string sqlDel = " DELETE FROM AdGroupAdEntities WHERE adId IN ( " + successAdIds + " ) ;";

                                // The id list comes only from the `long` ids gathered in the loop,
                                // so the statement text contains only digits, commas and spaces.
                                cmd.CommandText = sqlDel;
                                cmd.ExecuteNonQuery();
                            }

                            // The undo/redo history for the removed ads is cleared too, scoped by
                            // account and by the last campaign and ad group seen in the loop.
                            this._deleteAdGroupAdUndoRedo(cnn,
                           this.accountId,
                           campaignId,
                           adGroupId,
                           successAdIds.ToString()
                           );
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure rolls back the status changes, the label removal and the
                        // deletions together, so no ad is half-removed.
                        trn.Rollback();
                        cnn.Close();
                        Log.Error("UploadDatabaseSync.RemoveAdsWithLynksAPISyncResultでエラーが発生しました。", e);
                        return ResultCode.FAIL;
                    }

                    // commit
                    trn.Commit();
                    cnn.Close();
                    Log.Debug("【DB   end】 RemoveAdsWithLynksAPISyncResult()");
                    return ResultCode.SUCCESS;
                }
            }
        }

        /// <summary>
        /// （同期処理時の）Adの更新処理結果反映ケース
        /// </summary>
        /// <param name="ads">ads</param>
        /// <param name="values">values</param>
        /// <param name="idData">idData</param>
        /// <returns>処理結果の値</returns>
        public ResultCode UpdateAdsWithLynksAPISyncResult(AdGroupAd[] ads, AdGroupAdValues[] values, EntityIDData[] idData)
        {
            // Successful ads are updated one at a time with a single prepared command. Failed ads
            // are marked in bulk after the loop.
            using (SQLiteConnection cnn = SSDbConnection.CreateConnection(this.accountId))
            {
                cnn.Open();
                using (SQLiteTransaction trn = cnn.BeginTransaction())
                {
                    try
                    {
                        long campaignId = 0;
                        long adGroupId = 0;
                        long adId = 0;

                        StringBuilder successAdIds = new StringBuilder();
                        StringBuilder errorAdIds = new StringBuilder();

                        // The command is created once, and its parameters are registered before
                        // the loop. Each success row only replaces the parameter values and runs
                        // the same update text.
                        using (SQLiteCommand cmd = cnn.CreateCommand())
                        {
                            // UpdateWithLynksAPISyncResultの中で InitSQLCommandForAd → GetSQLForUpdateにあたる処理
                            this.InitSQLCommandParameterForAd(cmd);
                            // The update statement text comes from a helper and must use the
                            // parameter names registered on the line above.
                            cmd.CommandText = this.GetSQLForAdsWithLynksAPISyncResult();

                            // `ads`, `values` and `idData` are read at the same index, so their
                            // lengths must match.
                            foreach (var i in values.Select((value, index) => new { value, index }))
                            {
                                AdGroupAdEntitiesDataTable dt = null;

                                string errorCode = null;
                                List<string> ErrorDetailKeys = new List<string>();
                                List<string> ErrorDetailValues = new List<string>();

                                // Only a non-null, non-empty error array makes the row a failure.
                                // Anything else is treated as a successful update.
                                if ((i.value.error != null) && i.value.error.Any())
                                {
                                    //このRowのアップロードは失敗している

                                    StringBuilder sb = new StringBuilder();

                                    // Recording happens inside this loop, so a row with several
                                    // errors is written to the error information and appended to
                                    // `errorAdIds` once per error entry.
                                    foreach (var error in i.value.error)
                                    {
                                        if (error.code != null)
                                        {
                                            sb.Append("error.code [" + error.code.ToString() + "]");
                                        }
                                        if (error.message != null)
                                        {
                                            sb.Append("error.message [" + error.message.ToString() + "]");
                                        }
                                        if (error.detail != null)
                                        {
                                            sb.Append("error.detail [" + error.detail.ToString() + "]");
                                        }
                                        if (error.code != null)
                                        {
                                            errorCode = string.Join(",", error.code);
                                        }

                                        // `GetErrorDetail` returns the request keys and also
                                        // outputs the detail values, which the next call uses to
                                        // build the code.
                                        ErrorDetailKeys = this.GetErrorDetail(error.detail, errorCode, out ErrorDetailValues).ToList();
                                        // `errorCode` is rebuilt from the current code, the
                                        // service name and the SET operation, and is then stored
                                        // with the keys in the error record.
                                        errorCode = this.GetErrorCode(errorCode, "AdGroupAdService", "SET", ErrorDetailValues);

                                        // Failed rows take their ids from the request ad, because
                                        // the response carries no usable `adGroupAd` for them.
                                        AdGroupAd ad = ads[i.index];
                                        campaignId = ad.campaignId;
                                        adGroupId = ad.adGroupId;
                                        adId = ad.adId;

                                        //エラー操作情報の追加
                                        this.addAdGroupAdErrorInformation(cnn, ErrorDetailKeys.ToArray(), errorCode, this.accountId, campaignId, adGroupId, adId, idData[i.index].RowID, ad.ad);

                                        // The same comma-separated format as the removal path is
                                        // used here, so the ids fit directly into the IN clause
                                        // below.
                                        if (errorAdIds.Length > 0)
                                        {
                                            errorAdIds.Append(", ");
                                        }
                                        errorAdIds.Append(adId);
                                    }

                                    // The log is written once per failed row, after all of its
                                    // error entries have been appended to `sb`.
                                    Log.Error("個別エラー が発生しました。[" + sb.ToString() + "]");
                                }
                                else
                                {
                                    //成功のコル

                                    AdGroupAdValues[] avList = new AdGroupAdValues[] { i.value };

                                    // Rowを解凍
                                    RepackAdGroupAdValues.Repack(this.bizId, this.accountId, avList, out dt);

                                    // The response ad supplies the ids of a successful update.
                                    // `adId` is passed twice to `SetParamValueForAd`, so the same
                                    // id serves in both parameter positions.
                                    campaignId = i.value.adGroupAd.campaignId;
                                    adGroupId = i.value.adGroupAd.adGroupId;
                                    adId = i.value.adGroupAd.adId;

                                    // 正常更新分はUpdate処理

                                    AdGroupAdEntitiesRow row = dt[0];

                                    // パラメータの変数をセット（Add/"@"は予め登録済み、"@ValueType"のようなパラメータが登録されている）
                                    SetParamValueForAd(row, cmd, adId, adId);

                                    // クエリ実行
                                    cmd.ExecuteNonQuery();

                                    if (successAdIds.Length > 0)
                                    {
                                        successAdIds.Append(", ");
                                    }
                                    successAdIds.Append(adId);
                                }
                            }
                        }

                        // Failed ads are not updated with response data. Only their status is set
                        // to 3, as described in the existing note.
                        if (errorAdIds.Length > 0)
                        {
                            using (SQLiteCommand cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                //statusを3（Upload中ステータス）にする
                                string sqlUpdate = " UPDATE AdGroupAdEntities SET status = " + 3 +
                                               " WHERE adId IN ( " + errorAdIds + " ) ;";

                                cmd.CommandText = sqlUpdate;
                                cmd.ExecuteNonQuery();
                            }
                        }


                        // After successful updates, the undo/redo cleanup runs before the label
                        // cleanup, using the last campaign and ad group seen in the loop.
                        if (successAdIds.Length > 0)
                        {
                            // As in the removal path, the undo/redo records are cleared for the
                            // successfully uploaded ads, given as the same comma-separated id
                            // list.
                            this._deleteAdGroupAdUndoRedo(cnn,
                            this.accountId,
                            campaignId,
                            adGroupId,
                            successAdIds.ToString()
                            );

                            //ラベル削除(Undo/Redo中はスキップ)
                            RemoveLabelAssociations(cnn, successAdIds.ToString(), CampaignEditor.Common.ComponentType.AD, new string[] { "Undo", "Redo" });
                        }
                    }
                    catch (Exception e)
                    {
                        // A rollback here discards the per-row updates, the status changes and the
                        // cleanup together, and the method then returns `FAIL`.
                        trn.Rollback();
                        cnn.Close();
                        Log.Error("UploadDatabaseSync.UpdateAdsWithLynksAPISyncResultでエラーが発生しました。", e);
                        return ResultCode.FAIL;
                    }

                    // コミット
                    trn.Commit();
                    // The connection is closed explicitly before logging, although the surrounding
                    // `using` block would also dispose it.
                    cnn.Close();
                    Log.Debug("【DB   end】 UpdateAdsWithLynksAPISyncResult()");
                    return ResultCode.SUCCESS;

                }
            }
        }
        #endregion 同期処理
    }
}
