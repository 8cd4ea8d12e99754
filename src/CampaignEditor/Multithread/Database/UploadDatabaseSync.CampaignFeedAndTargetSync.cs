/*
 * Writes the per-item results of campaign feed and campaign target upload calls back into the
 * account's local SQLite database. Each of the three public methods opens its own connection and
 * transaction. It walks the API result values in step with an EntityIDData array by index and
 * sends each value down an error path or a success path. Error entries are logged, passed to an
 * error-information helper and collected so that one status = 3 update runs after the loop;
 * successful entries are repacked into dataset rows and then deleted, inserted or updated. The two
 * target methods then pass the successful target IDs to _deleteCampaignTargetUndoRedo, and each
 * method commits, or rolls back and returns a failure ResultCode if an exception occurs.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignFeedService = CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignTargetService = CampaignEditor.LanlaDor.CampaignTargetService;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        #region パブリック関数
        //campaignFeeds　api返却値
        //values liynks api値
        //idData　phistory DB値
        public ResultCode UpdateCampaignFeedWithLynksAPISyncResult(CampaignFeedService.CampaignFeedList campaignFeeds, CampaignFeedService.CampaignFeedValues[] values, EntityIDData[] idData)
        {
            // The connection is created and opened, and the transaction begun, before the try
            // block, so a failure here reaches the caller as an exception rather than as
            // DATABASE_UPDATE_FAILURE_CAMPAIGNFEED.
            SQLiteConnection conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            // コネクションを開く
            conn.Open();
            // トランザクションを開始する
            SQLiteTransaction transaction = conn.BeginTransaction();

            // Everything inside this block that runs on a command bound to the transaction is
            // undone together by the rollback in the catch.
            try
            {
                //エラーEntityID
                long FeedItemID = 0;
                //キャンペーンID(再取得として残す)
                long CampaignID = 0;
                // Collects the FeedItemIDs of entries the API rejected, comma separated, e.g.
                // "101, 205"; after the loop only whether it is still null is checked, to decide
                // whether the status = 3 update runs.
                string strComponentErrId = null;
                // Collects the FeedItemIDs that were actually inserted; rows with FeedItemID 0
                // never reach the append because of the continue further down.
                string strComponentId = null;

                //APIResultのキャンペーンID取得(複数入り?)
                if(campaignFeeds.campaignFeed.Length != 0)
                {
                    // Seeds CampaignID from the API result only when it holds at least one feed;
                    // each error entry later overwrites it with that entry's own campaign ID.
                    CampaignID = campaignFeeds.campaignId;
                }

                // Set once the first DELETE has run, so the clearing DELETE happens only once per
                // call, for the campaignId and placeholderType of the first repacked row of the
                // first successful entry; rows for other campaigns or placeholders in the same
                // call are inserted without a prior clear.
                bool foods = false;

                // Pairs each value with its position so values[i] is matched to idData[i]; the two
                // arrays must be parallel, and an idData shorter than values throws inside the try
                // and rolls back the whole call.
                foreach (var feed in values.Select((value, index) => new { value, index }))
                {
                    // feedAssociationデータテーブル
                    AccountDbDataSet.FeedAssociationsDataTable feedAssociations = null;

                    //error code 
                    string resultCode = null;
                    //error consult  
                    string resultConsult = null;

                    //lynksAPI種類判定
                    if(feed.value.error != null && feed.value.error.Length > 0)
                    {
                        //ERROR(個別SET)判定===START =================================================
                        StringBuilder errorMessageStripBuilder = new StringBuilder();

                        //error要素を取得
                        foreach (var detail in feed.value.error)
                        {
                            //error.codeを表示
                            if (detail.code != null)
                            {
                                // The code, message and detail parts of every error entry are
                                // joined into one line used only for the log.
                                errorMessageStripBuilder.Append("error.code [" + detail.code.ToString() + "]");
                            }
                            //error.messageを表示
                            if (detail.message != null)
                            {
                                errorMessageStripBuilder.Append("error.message [" + detail.message.ToString() + "]");
                            }
                            //error.detailを表示
                            if (detail.detail != null)
                            {
                                // Holds the request values of all detail entries of this error,
                                // concatenated with no separator between entries.
                                string errorDetailStr = string.Empty;
                                foreach (var detailIn in detail.detail)
                                {
                                    // A null requestValue adds nothing; otherwise its items are
                                    // joined with commas, so values "x" and "y" add "x,y".
                                    errorDetailStr += detailIn.requestValue == null ? string.Empty : string.Join(",", detailIn.requestValue);
                                    // resultConsult starts as null, which concatenation treats as
                                    // empty, so request keys "a" and "b" give "a/b/"; it keeps
                                    // growing across all error entries of this value and is passed
                                    // to the error-information helper.
                                    resultConsult = resultConsult + detailIn.requestKey + "/";
                                }
                                errorMessageStripBuilder.Append("error.detail [" + errorDetailStr + "]");
                            }
                            if (detail.code != null)
                            {
                                // Overwritten on each error entry, so after the loop resultCode
                                // reflects the last entry that had a non-null code.
                                resultCode = string.Join(",", detail.code);
                            }
                        }
                        // Appends the service name and operation; with no code at all the result
                        // starts with a comma, ",CampaignFeedService,SET".
                        resultCode = resultCode + "," + "CampaignFeedService" + "," + "SET";

                        //Errorを表示
                        Logger.Log.Error("個別エラー が発生しました。[" + errorMessageStripBuilder.ToString() + "]");

                        //ERROR部
                        EntityIDData data = idData[feed.index];

                        //ID格納　対象行ID
                        FeedItemID = data.FeedItemID;
                        //ID格納　関連ID
                        CampaignID = data.CampaignID;
                        //抽出条件　placeholderType
                        CampaignFeedService.CampaignFeedPlaceholderType placeholderType = (CampaignFeedService.CampaignFeedPlaceholderType)Enum.ToObject(typeof(CampaignFeedService.CampaignFeedPlaceholderType), data.PlaceholderType);

                        //エラー修正提案表示処理
                        addCampaignFeedErrorInformation(conn, resultConsult, resultCode, bizId, placeholderType, accountId, CampaignID, FeedItemID, idData[feed.index].RowID);

                        //更新対象'対象ID' + 関連','複数対象
                        if (strComponentErrId == null)
                        {
                            // Before this point CampaignID has been replaced with the errored
                            // entry's campaign from idData, and the error information has been
                            // recorded through the connection for that entry's row ID and
                            // placeholder type.
                            strComponentErrId = FeedItemID.ToString();
                        }
                        else
                        {
                            // Further errored IDs are appended after a comma and space.
                            strComponentErrId = strComponentErrId + ", " + FeedItemID.ToString();
                        }

                        //ERROR(個別SET)判定===END ===================================================
                    }
                    else
                    {
                        // FeedItem値toFeed変換
                        DBAccess.Sync.RepackCampaignFeedValues.SyncRepack(new CampaignFeedService.CampaignFeedValues[] { feed.value }, out feedAssociations);

                        // SyncRepack turns the single API value into FeedAssociations rows, and
                        // each row gets its own command.
                        foreach (AccountDbDataSet.FeedAssociationsRow feedAssociation in feedAssociations.Rows)
                        {
                            //対象id
                            FeedItemID = feedAssociation.feedItemId;

                            using (SQLiteCommand command = conn.CreateCommand())
                            {
                                // Binding the command to the open transaction puts its DELETE and
                                // INSERT inside the same commit or rollback as the rest of the
                                // call.
                                command.Transaction = transaction;

                                //Parameter集
                                AccountDbDataSet.FeedAssociationsRow _feedAssociations = feedAssociation;
                                // These parameters stay on the command and serve both the DELETE
                                // and the INSERT text set later, because the same command object
                                // is reused for both.
                                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                                command.Parameters.Add(new SQLiteParameter("@campaignId", feedAssociation.campaignId));
                                command.Parameters.Add(new SQLiteParameter("@placeholderType", _feedAssociations.placeholderType));
                                command.Parameters.Add(new SQLiteParameter("@feedItemId", FeedItemID));

                                // Clears the existing component type 1 associations for this
                                // campaign and placeholder type before the API's rows are
                                // inserted, so the table ends up holding the returned set.
                                if (foods == false)
                                {
                                    foods = true;
                                    string strSQL = " DELETE FROM FeedAssociations "
                                                  + " WHERE accountId = @accountId "
                                                  + " AND campaignId = @campaignId "
                                                  + " AND componentType = " + 1
                                                  + @" AND placeholderType = @placeholderType";

                                    //SQL
                                    command.CommandText = strSQL;

                                    //実行
                                    command.ExecuteNonQuery();
                                }

                                //追加はResultのFeedItemを追加
                                if (FeedItemID.Equals(0L))
                                {
                                    // Inside the using block, continue disposes the command and
                                    // moves to the next row, so a zero FeedItemID is neither
                                    // inserted nor added to strComponentId.
                                    continue;
                                }

                                // The INSERT reuses the command that may have just run the DELETE;
                                // only its text changes and the remaining parameters are added
                                // below.
                                string strSQLI = " INSERT INTO FeedAssociations ( "
                                                 + "  dlDate "
                                                 + "  ,shape "
                                                 + "  ,status "
                                                 + "  ,reflectedDate "
                                                 + "  ,accountId "
                                                 + "  ,campaignId "
                                                 + "  ,feedItemId "
                                                 + "  ,placeholderType "
                                                 + "  ,devicePlatform  "
                                                 + "  ,componentType  "
                                                 + " ) "
                                                 + " VALUES ( "
                                                 + " @dlDate "
                                                 + " ,@shape "
                                                 + " ,@status "
                                                 + " ,@reflectedDate "
                                                 + " ,@accountId "
                                                 + " ,@campaignId "
                                                 + " ,@feedItemId "
                                                 + " ,@placeholderType "
                                                 + " ,@devicePlatform "
                                                 + " ,@componentType "
                                                 + " ) ";

                                //SQL
                                command.CommandText = strSQLI;

                                command.Parameters.Add(new SQLiteParameter("@placeholderType", _feedAssociations.placeholderType));
                                // dlDate and reflectedDate both take the local time as text in
                                // "yyyy/MM/dd HH:mm:ss" form.
                                command.Parameters.Add(new SQLiteParameter("@dlDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                                command.Parameters.Add(new SQLiteParameter("@shape", _feedAssociations.shape));
                                command.Parameters.Add(new SQLiteParameter("@status", _feedAssociations.status));
                                command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                                command.Parameters.Add(new SQLiteParameter("@devicePlatform", _feedAssociations.devicePlatform));
                                // componentType comes from the repacked row here, while the DELETE
                                // above matches only the literal 1.
                                command.Parameters.Add(new SQLiteParameter("@componentType", _feedAssociations.componentType));

                                //実行
                                command.ExecuteNonQuery();
                            }
                            //更新対象 対象ID + 関連','複数対象
                            if (strComponentId == null)
                            {
                                strComponentId = FeedItemID.ToString();
                            }
                            else
                            {
                                // Successful IDs accumulate in the same comma and space format as
                                // the error IDs.
                                strComponentId = strComponentId + ", " + FeedItemID.ToString();
                            }
                        }
                    }
                }

                //PhisotryUpdate:status = 3
                if (strComponentErrId != null)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = transaction;
                        // Marks as status 3 every component type 1 association of the campaign and
                        // placeholder type, so the update covers the whole group rather than only
                        // the rejected FeedItemIDs.
                        string strSQLI = " UPDATE FeedAssociations "
                                       + " SET status = " + 3
                                       + " WHERE accountId = @accountId "
                                       + " AND campaignId = @campaignId "
                                       + " AND componentType = " + 1
                                       + " AND placeholderType = @placeholderType "
                                       + " ;";

                        //SQL
                        command.CommandText = strSQLI;
                        command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                        // Because only the error branch changes CampaignID after the seed, this is
                        // the campaign of the last rejected entry in values.
                        command.Parameters.Add(new SQLiteParameter("@campaignId", CampaignID));
                        // The placeholder type comes from the API result as a whole, not from the
                        // rejected entry, and is cast to its integer value.
                        command.Parameters.Add(new SQLiteParameter("@placeholderType", (int)campaignFeeds.placeholderType));

                        //実行
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // ロールバック
                transaction.Rollback();
                // The connection is closed here and a ResultCode is returned instead of
                // rethrowing, so callers must check the return value.
                conn.Close();

                //Error出力
                Logger.Log.Error("UploadDatabaseSync.UpdateCampaignFeedWithLynksAPISyncResultでエラーが発生しました。", ex);
                // The exception itself is logged only; callers see this code.
                return ResultCode.DATABASE_UPDATE_FAILURE_CAMPAIGNFEED;
            }

            // コミット
            transaction.Commit();
            // Commit is reached only when the loop and the status update finished without an
            // exception.
            conn.Close();

            // Logged only on the successful path, after the commit and close.
            Logger.Log.Debug("【DB   end】 UpdateCampaignFeedWithLynksAPISyncResult()");

            return ResultCode.SUCCESS;


        }

        /// <summary>
        /// Applies a target upload result: for each successful value it deletes the matching
        /// CampaignTargetEntities rows, for each failed value it records error information and
        /// marks the row as status 3, then clears undo/redo data for the deleted targets.
        /// campaignTargets, values and idData are indexed in parallel.
        /// </summary>
        public ResultCode RemoveCampaignTargetWithLynksAPISyncResult(CampaignTargetService.CampaignTarget[] campaignTargets, CampaignTargetService.CampaignTargetValues[] values, EntityIDData[] idData)
        {
            // Same connection and transaction setup as the feed method; failures here propagate as
            // exceptions rather than a ResultCode.
            SQLiteConnection conn = DBAccess.Data.SSDbConnection.CreateConnection(this.accountId);
            // コネクションを開く
            conn.Open();
            // トランザクションを開始する
            SQLiteTransaction transaction = conn.BeginTransaction();

            try
            {
                //キャンペーンID
                long campaignId = 0;

                // Collects the TargetID from idData once per deleted row, comma separated, for the
                // undo/redo cleanup at the end.
                string strComponentId = null;
                // Collects RowIDs from idData, e.g. "7, 15"; unlike the feed method, this list
                // itself is spliced into the status update's IN clause.
                string strComponentErrId = null;


                // Each value is paired with its index, so campaignTargets[i] and idData[i] must
                // line up with values[i]; a shorter array throws and rolls back the whole call.
                foreach (var cmp in values.Select((value, index) => new { value, index }))
                {
                    // CampaignTarget(対象先)データテーブル
                    AccountDbDataSet.CampaignTargetEntitiesDataTable campaignTarget = null;

                    //error code 
                    string resultCode = null;
                    //error message  
                    List<String> resultMessageArray = new List<string>();


                    //lynksAPI種類判定
                    if (cmp.value.error != null && cmp.value.error.Length > 0)
                    {
                        //ERROR(個別SET)判定===START =================================================
                        StringBuilder errorMessageStripBuilder = new StringBuilder();

                        //error要素を取得
                        foreach (var detail in cmp.value.error)
                        {
                            //error.codeを表示
                            if (detail.code != null)
                            {
                                // As in the feed method, code, message and detail are combined
                                // into one log line for this value.
                                errorMessageStripBuilder.Append("error.code [" + detail.code.ToString() + "]");
                            }
                            //error.messageを表示
                            if (detail.message != null)
                            {
                                errorMessageStripBuilder.Append("error.message [" + detail.message.ToString() + "]");
                            }
                            //error.detailを表示
                            if (detail.detail != null)
                            {
                                // The detail collection is written through its own ToString, and
                                // its request keys are gathered separately below.
                                errorMessageStripBuilder.Append("error.detail [" + detail.detail.ToString() + "]");

                                foreach (var detailIn in detail.detail)
                                {
                                    // Each request key becomes one entry of the array handed to
                                    // the location or schedule error helper.
                                    resultMessageArray.Add(detailIn.requestKey);
                                }

                            }
                            if (detail.code != null)
                            {
                                // Overwritten on each error entry, so the last non-null code wins.
                                resultCode = string.Join(",", detail.code);
                            }
                        }
                        // With no code the string starts with a comma,
                        // ",CampaignTargetService,SET".
                        resultCode = resultCode + "," + "CampaignTargetService" + "," + "SET";

                        //Errorを表示
                        Logger.Log.Error("個別エラー が発生しました。[" + errorMessageStripBuilder.ToString() + "]");

                        //ERROR部
                        //キャンペーンID格納
                        campaignId = campaignTargets[cmp.index].campaignId;

                        // The target type of the original request, not of the API result, chooses
                        // which error helper records the correction information.
                        switch (campaignTargets[cmp.index].target.targetType)
                        {
                            case CampaignTargetService.TargetType.LOCATION:          //エリア
                                                                                     //エラー修正提案表示処理
                                addCampaignTargetLocationErrInfo(conn, resultMessageArray.ToArray(), resultCode, bizId, accountId, campaignId, idData[cmp.index].RowID, idData[cmp.index].TargetID);
                                break;
                            case CampaignTargetService.TargetType.SCHEDULE:          //スケジュール
                                                                                     //エラー修正提案表示処理
                                addCampaignTargetScheduleErrInfo(conn, resultMessageArray.ToArray(), resultCode, bizId, accountId, campaignId, idData[cmp.index].RowID, idData[cmp.index].TargetID);
                                break;
                            // Other target types get no error information, yet their RowID is
                            // still added below and so still set to status 3.
                            default:
                                break;
                        }

                        if (strComponentErrId == null)
                        {
                            // The RowID from idData is written as plain digits into the list that
                            // later forms the IN clause.
                            strComponentErrId = idData[cmp.index].RowID.ToString();
                        }
                        else
                        {
                            strComponentErrId = strComponentErrId + ", " + idData[cmp.index].RowID.ToString();
                        }
                        //ERROR(個別SET)判定===END ===================================================
                    }
                    else
                    {

                        // CampaignTarget値toCampaignTarget変換
                        DBAccess.Sync.RepackCampaignTargetValues.UploadSyncRepack(new CampaignTargetService.CampaignTargetValues[] { cmp.value }, out campaignTarget);

                        //キャンペーンID格納
                        campaignId = cmp.value.campaignTarget.campaignId;

                        //id格納
                        long _TargetID = idData[cmp.index].TargetID;


                        // campaign対象を削除
                        foreach (AccountDbDataSet.CampaignTargetEntitiesRow target in campaignTarget)
                        {
                            // UploadSyncRepack has turned the single value into
                            // CampaignTargetEntities rows; each row is deleted with its own
                            // command bound to the transaction.
                            using (SQLiteCommand command = conn.CreateCommand())
                            {
                                command.Transaction = transaction;

                                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                                command.Parameters.Add(new SQLiteParameter("@campaignId", target.campaignId));
                                command.Parameters.Add(new SQLiteParameter("@targetType", target.targetType));
                                command.Parameters.Add(new SQLiteParameter("@responseTargetId", target.responseTargetId));

                                // A row is removed only when account, campaign, target type and
                                // responseTargetId all match the repacked row.
                                string strSQLD = " DELETE FROM CampaignTargetEntities "
                                              + " WHERE accountId = @accountId "
                                              + " AND campaignId = @campaignId "
                                              + " AND targetType = @targetType "
                                              + " AND responseTargetId = @responseTargetId;";

                                //SQL
                                command.CommandText = strSQLD;

                                //実行
                                command.ExecuteNonQuery();
                            }

                            // 成功した分の情報を削除
                            if (strComponentId == null)
                            {
                                // The same TargetID is appended once per repacked row, so a value
                                // that repacks into two rows adds it twice, e.g. "12, 12, 40".
                                strComponentId = _TargetID.ToString();
                            }
                            else
                            {
                                strComponentId = strComponentId + ", " + _TargetID.ToString();
                            }
                        }
                    }
                }

                //FirstError
                if (strComponentErrId != null)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = transaction;
                        // Sets status 3 on the rows whose id is in the collected RowID list; this
                        // statement filters by id only, with no accountId condition.
                        string strSQLI = " UPDATE CampaignTargetEntities "
                                       + " SET status = " + 3
                                       + " WHERE id IN ( " + strComponentErrId + " ) "
                                       + " ;";

                        //SQL
                        command.CommandText = strSQLI;

                        //実行
                        command.ExecuteNonQuery();
                    }
                }

                // Runs only when at least one repacked row was deleted.
                if (strComponentId != null)
                {
                    // Receives the comma-separated TargetID list and runs on the same connection
                    // after the deletes.
                    _deleteCampaignTargetUndoRedo(conn, accountId, strComponentId);
                }

            }
            catch (Exception ex)
            {
                // ロールバック
                transaction.Rollback();
                // Rolls back, closes and returns the target failure code; none of the deletes or
                // status changes remain.
                conn.Close();

                //Error出力
                Logger.Log.Error("UploadDatabaseSync.UpdateCampaignTargetWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.DATABASE_UPDATE_FAILURE_CAMPAIGNTARGET;
            }

            // コミット
            transaction.Commit();
            // Reached only when no statement above threw.
            conn.Close();

            Logger.Log.Debug("【DB   end】 UpdateCampaignTargetWithLynksAPISyncResult()");

            // SUCCESS can be returned even when some values failed, because those failures are
            // recorded as status 3 rather than as an exception.
            return ResultCode.SUCCESS;
        }
        //updateCampaignTargetWithLynksAPISyncResult

        public ResultCode UpdateCampaignTargetWithLynksAPISyncResult(CampaignTargetService.CampaignTarget[] campaignTargets, CampaignTargetService.CampaignTargetValues[] values, EntityIDData[] idData)
        {
            // Mirrors the remove method, but each successful value updates the matching
            // CampaignTargetEntities row in place instead of deleting it. The error handling,
            // status 3 marking and undo/redo cleanup follow the same steps.
            SQLiteConnection conn = DBAccess.Data.SSDbConnection.CreateConnection(this.accountId);
            // コネクションを開く
            conn.Open();
            // トランザクションを開始する
            SQLiteTransaction transaction = conn.BeginTransaction();

            try
            {
                //キャンペーンID
                long campaignId = 0;

                // Collects TargetIDs once per updated row, in the same comma and space format, for
                // the undo/redo cleanup.
                string strComponentId = null;
                // Collects RowIDs of failed values for the status 3 update after the loop.
                string strComponentErrId = null;
                // values, campaignTargets and idData are read at the same index, so all three must
                // have matching length and order.
                foreach (var cmp in values.Select((value, index) => new { value, index }))
                {
                    // CampaignTarget(対象先)データテーブル
                    AccountDbDataSet.CampaignTargetEntitiesDataTable campaignTarget = null;

                    //error code 
                    string resultCode = null;
                    //error message  
                    List<String> resultMessageArray = new List<string>();


                    //lynksAPI種類判定
                    if (cmp.value.error != null && cmp.value.error.Length > 0)
                    {
                        //ERROR(個別SET)判定===START =================================================
                        StringBuilder errorMessageStripBuilder = new StringBuilder();

                        //error要素を取得
                        foreach (var detail in cmp.value.error)
                        {
                            //error.codeを表示
                            if (detail.code != null)
                            {
                                errorMessageStripBuilder.Append("error.code [" + detail.code.ToString() + "]");
                            }
                            //error.messageを表示
                            if (detail.message != null)
                            {
                                errorMessageStripBuilder.Append("error.message [" + detail.message.ToString() + "]");
                            }
                            //error.detailを表示
                            if (detail.detail != null)
                            {
                                // The detail collection is logged through its ToString; its
                                // request keys are collected separately.
                                errorMessageStripBuilder.Append("error.detail [" + detail.detail.ToString() + "]");

                                foreach (var detailIn in detail.detail)
                                {
                                    resultMessageArray.Add(detailIn.requestKey);
                                }

                            }
                            if (detail.code != null)
                            {
                                // Last non-null code wins, as in the other two methods.
                                resultCode = string.Join(",", detail.code);
                            }
                        }
                        // The service suffix is appended even when resultCode is null, giving a
                        // leading comma.
                        resultCode = resultCode + "," + "CampaignTargetService" + "," + "SET";

                        //Errorを表示
                        Logger.Log.Error("個別エラー が発生しました。[" + errorMessageStripBuilder.ToString() + "]");

                        //ERROR部
                        //キャンペーンID格納
                        campaignId = campaignTargets[cmp.index].campaignId;

                        // The error helper is chosen by the request's target type; types other
                        // than LOCATION and SCHEDULE record no information but are still marked
                        // status 3.
                        switch (campaignTargets[cmp.index].target.targetType)
                        {
                            case CampaignTargetService.TargetType.LOCATION:          //エリア
                                                                                     //エラー修正提案表示処理
                                addCampaignTargetLocationErrInfo(conn, resultMessageArray.ToArray(), resultCode, bizId, accountId, campaignId, idData[cmp.index].RowID, idData[cmp.index].TargetID);
                                break;
                            case CampaignTargetService.TargetType.SCHEDULE:          //スケジュール
                                                                                     //エラー修正提案表示処理
                                addCampaignTargetScheduleErrInfo(conn, resultMessageArray.ToArray(), resultCode, bizId, accountId, campaignId, idData[cmp.index].RowID, idData[cmp.index].TargetID);
                                break;
                            default:
                                break;
                        }

                        if (strComponentErrId == null)
                        {
                            strComponentErrId = idData[cmp.index].RowID.ToString();
                        }
                        else
                        {
                            // e.g. RowIDs 3 and 8 give "3, 8" for the IN clause.
                            strComponentErrId = strComponentErrId + ", " + idData[cmp.index].RowID.ToString();
                        }
                        //ERROR(個別SET)判定===END ===================================================
                    }
                    else
                    {

                        // CampaignTarget値toCampaignTarget変換
                        DBAccess.Sync.RepackCampaignTargetValues.UploadSyncRepack(new CampaignTargetService.CampaignTargetValues[] { cmp.value }, out campaignTarget);

                        //キャンペーンID格納
                        campaignId = cmp.value.campaignTarget.campaignId;

                        //id格納
                        long _TargetID = idData[cmp.index].TargetID;


                        // campaign対象を更新
                        foreach (AccountDbDataSet.CampaignTargetEntitiesRow target in campaignTarget)
                        {
                            // Each repacked row gets its own UPDATE command bound to the
                            // transaction.
                            using (SQLiteCommand command = conn.CreateCommand())
                            {
                                command.Transaction = transaction;

                                // Rewrites every column of the matched row from the repacked API
                                // result and always resets errorBit to 0; responseTargetId is also
                                // written here.
                                string strSQLI = " UPDATE CampaignTargetEntities "
                                               + " SET "
                                               + " accountId = @accountId "
                                               + " ,campaignId = @campaignId "
                                               + " ,targetType = @targetType "
                                               + " ,dayOfWeek = @dayOfWeek "
                                               + " ,startHour = @startHour "
                                               + " ,startMinute = @startMinute "
                                               + " ,endHour = @endHour "
                                               + " ,endMinute = @endMinute "
                                               + " ,excluded = @excluded "
                                               + " ,provinceCode = @provinceCode "
                                               + " ,networkCoverageType = @networkCoverageType "
                                               + " ,platformName = @platformName "
                                               + " ,bidMultiplier = @bidMultiplier "
                                               + " ,dlDate = @dlDate "
                                               + " ,shape = @shape "
                                               + " ,status = @status  "
                                               + " ,reflectedDate = @reflectedDate "
                                               + " ,deleteFlag = @deleteFlag "
                                               + " ,targetingStatus = @targetingStatus   "
                                               + " ,mutateFlg = @mutateFlg "
                                               + " ,errorBit = 0 "
                                               + " ,responseTargetId = @responseTargetId";

                                // Target type 0 rows are located by comparing provinceCode with
                                // the API's responseTargetId, so the stored province code acts as
                                // the key for these rows.
                                if (target.targetType == 0)
                                {
                                    // Only rows with shape '0' and status '1' are matched,
                                    // whichever target type is being updated.
                                    strSQLI = strSQLI
                                                 + " WHERE "
                                                 + " accountId = @accountId"
                                                 + " AND campaignId = @campaignId"
                                                 + " AND provinceCode = @responseTargetId"
                                                 + " AND targetType = @targetType"
                                                 + " AND shape = '0'"
                                                 + " AND status = '1'";
                                }
                                else
                                {
                                    // Every other target type is located by its exact schedule
                                    // slot: day of week plus start and end hour and minute.
                                    strSQLI = strSQLI
                                                 + " WHERE "
                                                 + " accountId = @accountId"
                                                 + " AND campaignId = @campaignId"
                                                 + " AND dayOfWeek = @dayOfWeek"
                                                 + " AND startHour = @startHour"
                                                 + " AND startMinute = @startMinute"
                                                 + " AND endHour = @endHour"
                                                 + " AND endMinute = @endMinute"
                                                 + " AND targetType = @targetType"
                                                 + " AND shape = '0'"
                                                 + " AND status = '1'";
                                }

                                //SQL
                                command.CommandText = strSQLI;

                                // Nullable columns are converted to strings when set and otherwise
                                // stay null, so the parameter carries no value for them.
                                var n_dayOfWeek_ = default(string);
                                if (target.IsdayOfWeekNull() == false)
                                {
                                    n_dayOfWeek_ = target.dayOfWeek.ToString();
                                }

                                var n_startHour_ = default(string);
                                if (target.IsstartHourNull() == false)
                                {
                                    n_startHour_ = target.startHour.ToString();
                                }

                                var n_startMinute = default(string);
                                if (target.IsstartMinuteNull() == false)
                                {
                                    n_startMinute = target.startMinute.ToString();
                                }

                                var n_endHour = default(string);
                                if (target.IsendHourNull() == false)
                                {
                                    n_endHour = target.endHour.ToString();
                                }

                                var n_endMinute = default(string);
                                if (target.IsendMinuteNull() == false)
                                {
                                    n_endMinute = target.endMinute.ToString();
                                }

                                var n_excluded = default(string);
                                if (target.IsexcludedNull() == false)
                                {
                                    n_excluded = target.excluded.ToString();
                                }

                                var n_provinceCode = default(string);
                                if (target.IsprovinceCodeNull() == false)
                                {
                                    n_provinceCode = target.provinceCode.ToString();
                                }

                                var n_networkCoverageType = default(string);
                                if (target.IsnetworkCoverageTypeNull() == false)
                                {
                                    n_networkCoverageType = target.networkCoverageType.ToString();
                                }

                                var n_platformName = default(string);
                                if (target.IsplatformNameNull() == false)
                                {
                                    n_platformName = target.platformName.ToString();
                                }

                                var n_bidMultiplier = default(string);
                                if (target.IsbidMultiplierNull() == false)
                                {
                                    n_bidMultiplier = target.bidMultiplier.ToString();
                                }
                                var n_targetingStatus = default(string);
                                if (target.IstargetingStatusNull() == false)
                                {
                                    int n_targetingStatusInt;
                                    // targetingStatus is read as an int and then written as its
                                    // decimal string.
                                    n_targetingStatusInt = target.targetingStatus;
                                    n_targetingStatus = n_targetingStatusInt.ToString();
                                }

                                var n_mutateFlg = default(string);
                                if (target.IsmutateFlgNull() == false)
                                {
                                    int n_mutateFlgInt;
                                    // mutateFlg is converted the same way, from int to string.
                                    n_mutateFlgInt = target.mutateFlg;
                                    n_mutateFlg = n_mutateFlgInt.ToString();
                                }

                                //Parameter集
                                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                                // campaignId and targetType come from the repacked row and serve
                                // both the SET list and the WHERE clause.
                                command.Parameters.Add(new SQLiteParameter("@campaignId", target.campaignId));
                                command.Parameters.Add(new SQLiteParameter("@targetType", target.targetType));
                                command.Parameters.Add(new SQLiteParameter("@dayOfWeek", n_dayOfWeek_));
                                command.Parameters.Add(new SQLiteParameter("@startHour", n_startHour_));
                                command.Parameters.Add(new SQLiteParameter("@startMinute", n_startMinute));
                                command.Parameters.Add(new SQLiteParameter("@endHour", n_endHour));
                                command.Parameters.Add(new SQLiteParameter("@endMinute", n_endMinute));
                                command.Parameters.Add(new SQLiteParameter("@excluded", n_excluded));
                                command.Parameters.Add(new SQLiteParameter("@provinceCode", n_provinceCode));
                                command.Parameters.Add(new SQLiteParameter("@networkCoverageType", n_networkCoverageType));
                                command.Parameters.Add(new SQLiteParameter("@platformName", n_platformName));
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", n_bidMultiplier));
                                // dlDate, shape, status and deleteFlag are taken directly from the
                                // repacked row without a null check.
                                command.Parameters.Add(new SQLiteParameter("@dlDate", target.dlDate));
                                command.Parameters.Add(new SQLiteParameter("@shape", target.shape));
                                command.Parameters.Add(new SQLiteParameter("@status", target.status));
                                // reflectedDate is always the current local time in "yyyy/MM/dd
                                // HH:mm:ss" form.
                                command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));     //仮で入力
                                command.Parameters.Add(new SQLiteParameter("@deleteFlag", target.deleteFlag));
                                command.Parameters.Add(new SQLiteParameter("@targetingStatus", n_targetingStatus));

                                // For target type 0 this same parameter is also the provinceCode
                                // the WHERE clause compares against.
                                command.Parameters.Add(new SQLiteParameter("@responseTargetId", target.responseTargetId));

                                command.Parameters.Add(new SQLiteParameter("@mutateFlg", n_mutateFlg));
                                //実行
                                command.ExecuteNonQuery();
                            }

                            // 成功した分の情報を削除
                            if (strComponentId == null)
                            {
                                strComponentId = _TargetID.ToString();
                            }
                            else
                            {
                                // Successful TargetIDs accumulate once per updated row.
                                strComponentId = strComponentId + ", " + _TargetID.ToString();
                            }
                        }
                    }
                }

                //FirstError
                if (strComponentErrId != null)
                {
                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        command.Transaction = transaction;
                        // Unlike the remove method, this status 3 update also limits the match to
                        // the current accountId.
                        string strSQLI = " UPDATE CampaignTargetEntities "
                                       + " SET status = " + 3
                                       + " WHERE accountId = @accountId "
                                      + " AND id IN ( " + strComponentErrId + " ) "
                                       + " ;";

                        //SQL
                        command.CommandText = strSQLI;
                        // Only accountId is bound as a parameter; the id list is part of the SQL
                        // text.
                        command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

                        //実行
                        command.ExecuteNonQuery();
                    }
                }

                if (strComponentId != null)
                {
                    // Called with the TargetIDs of the updated rows on the same connection, before
                    // the commit.
                    _deleteCampaignTargetUndoRedo(conn, accountId, strComponentId);
                }
            }
            catch (Exception ex)
            {
                // ロールバック
                transaction.Rollback();
                // Closes the connection after the rollback; the method then reports the target
                // failure code instead of rethrowing.
                conn.Close();

                //Error出力
                Logger.Log.Error("UploadDatabaseSync.UpdateCampaignTargetWithLynksAPISyncResultでエラーが発生しました。", ex);
                return ResultCode.DATABASE_UPDATE_FAILURE_CAMPAIGNTARGET;
            }

            // コミット
            transaction.Commit();
            // Commit and close happen only after the loop, the status update and the undo/redo
            // cleanup all succeeded.
            conn.Close();

            Logger.Log.Debug("【DB   end】 UpdateCampaignTargetWithLynksAPISyncResult()");

            // SUCCESS here still allows per-value API failures, which were recorded as status 3
            // rows and error information.
            return ResultCode.SUCCESS;
        }
        #endregion
    }
}
