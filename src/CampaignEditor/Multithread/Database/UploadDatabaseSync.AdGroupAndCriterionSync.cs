/*
 * Writes the per-item results of ad group and keyword (criterion) service calls back into the
 * account's SQLite database. There is one method per operation: ad group SET, ad group ADD,
 * criterion REMOVE and criterion SET. Each method opens a connection for accountId, starts a
 * transaction and walks the result values by index, pairing values[i] with the request entity and
 * the idData entry at the same index. A result that carries errors is logged, recorded through the
 * error-information helpers and queued for a batched status update to 3; any other result is
 * applied to its row and queued for undo/redo and label cleanup. The batched SQL runs after the
 * loop. An exception rolls the batch back and returns DB_ACCESS_ERROR, while results the service
 * rejected still end in SUCCESS.
 */
using System;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.Multithread.Common;
using CampaignEditor.LanlaDor;

using Enums = CampaignEditor.Common;

// AgDag系

using AGService = CampaignEditor.LanlaDor.AdGroupService;
using AGEntities = CampaignEditor.DBAccess.AccountDbDataSet.AdGroupEntitiesDataTable;
using AGEntity = CampaignEditor.DBAccess.AccountDbDataSet.AdGroupEntitiesRow;

// KeyWord系

using CRService = CampaignEditor.LanlaDor.AdGroupCriterionService;
using CREntities = CampaignEditor.DBAccess.AccountDbDataSet.AdGroupCriterionEntitiesDataTable;
using CREntity = CampaignEditor.DBAccess.AccountDbDataSet.AdGroupCriterionEntitiesRow;

using SQLiteCommand = System.Data.SQLite.SQLiteCommand;
using SQLiteConnection = System.Data.SQLite.SQLiteConnection;
using SQLiteTransaction = System.Data.SQLite.SQLiteTransaction;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// 同期用更新データベースアクセス
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// LynksAPIで取得した広告グループ 更新時処理 レスポンス ステータス：'SET'
        /// </summary>
        public ResultCode UpdateAdGroupsWithLynksAPISyncResult(
            AGService.AdGroup[] adGroups,
            AGService.AdGroupValues[] values,
            CampaignEditor.Multithread.Common.EntityIDData[] idData)
        {

            // A connection is created per account. It is closed explicitly on both the success
            // path and the exception path, in addition to the disposal done by the using block.
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        // beforeAccontId receives the campaignId of the current result and
                        // adGroupId receives its ad group ID. Both are reassigned for every item,
                        // from the request on failure and from the response on success.
                        long beforeAccontId = 0;
                        long adGroupId = 0;
                        // undoIds and errorIds collect comma-separated ad group IDs for the
                        // batched SQL after the loop, e.g. "10, 11". The separator is added only
                        // when the builder already holds an ID, so the list never starts with a
                        // comma.
                        StringBuilder undoIds = new StringBuilder();
                        StringBuilder errorIds = new StringBuilder();
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            // The command is prepared once. The init helper sets up its parameters
                            // and EntityShape.SET picks the SQL text, so inside the loop only the
                            // parameter values change from item to item.
                            InitSQLCommandParameterForAdGroup(cmd);
                            cmd.CommandText = GetSQLForAdGroupsWithLynksAPISyncResult(EntityShape.SET);

                            // 戻り値をリストにセットして、ループを回してラムダ式で整合性を構築
                            var resultList = values.Select((value, index) => new { value, index });

                            // Pairs each result with its position. The index looks up the request
                            // in adGroups and the row in idData, so those arrays must line up with
                            // values. A shorter array throws, and the catch turns that into a
                            // rollback and DB_ACCESS_ERROR.
                            foreach (var item in resultList)
                            {

                                AGEntities addData = null;
                                // Both strings start as null for each item, so the error details
                                // of one rejected result do not carry over into the next.
                                string errorCodeStr = null;
                                string requestKeyArrStr = null;
                                // エラーが返ってきた場合にエラーメッセージを設定しておく
                                if (item.value.error != null && item.value.error.Length > 0)
                                {
                                    // Builds the log text for every error of this result. Codes,
                                    // messages and detail values are concatenated with no
                                    // separator between one error and the next.
                                    var message = new StringBuilder();
                                    foreach (var e in item.value.error)
                                    {
                                        if (e.code != null) message.Append("error.code [" + e.code.ToString() + "]");
                                        if (e.message != null) message.Append("error.message [" + e.message.ToString() + "]");
                                        if (e.detail != null)
                                        {
                                            string strDetail = string.Empty;
                                            foreach (var detail in e.detail)
                                            {

                                                // requestValue entries are joined with commas and
                                                // appended, and a null requestValue adds nothing.
                                                // requestKeyArrStr gathers every requestKey followed
                                                // by a slash across all errors of this result, e.g.
                                                // keys name and bid give "name/bid/".
                                                strDetail = strDetail + (detail.requestValue == null ? string.Empty : string.Join(",", detail.requestValue));
                                                requestKeyArrStr = requestKeyArrStr + detail.requestKey + "/";

                                            }
                                            message.Append("error.detail [" + strDetail + "]");
                                        }
                                        if (e.code != null)
                                        {
                                            // string.Join over a one-element array returns just
                                            // that code. Each later non-null code therefore
                                            // replaces the earlier one, so only the last non-null
                                            // code of the result is kept.
                                            errorCodeStr = string.Join(",", new string[] { e.code });
                                        }
                                    }

                                    // Appends the service and operation to the code. For example,
                                    // code "E1" becomes "E1,AdGroupService,SET". When no error had
                                    // a code, the null string concatenates as empty and the result
                                    // is ",AdGroupService,SET".
                                    errorCodeStr += ",AdGroupService,SET";
                                    CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + message.ToString() + "]");
                                    // A rejected result has no usable entity, so the campaign and
                                    // ad group IDs come from the request at the same index.
                                    var addedData = adGroups[item.index];
                                    beforeAccontId = addedData.campaignId;
                                    adGroupId = addedData.adGroupId;
                                    // Records the error against the local row identified by the
                                    // RowID in idData at the same index.
                                    addAdGroupErrorInformation(conn, requestKeyArrStr, errorCodeStr, bizId, accountId, beforeAccontId, adGroupId, idData[item.index].RowID);

                                    if (errorIds.Length > 0)
                                    {
                                        errorIds.Append(", ");
                                    }

                                    errorIds.Append(adGroupId);
                                }
                                else
                                {
                                    // Repack turns this single result into a one-row table, so
                                    // addData[0] is the entity written below.
                                    var values2 = new AGService.AdGroupValues[] { item.value };
                                    RepackAdGroupValues.Repack(bizId, values2, out addData);

                                    beforeAccontId = item.value.adGroup.campaignId;
                                    adGroupId = item.value.adGroup.adGroupId;

                                    var entitiy = addData[0];

                                    // On SET the ad group ID does not change, so adGroupId is
                                    // passed for both identifier arguments. The ADD method passes
                                    // the request ID and the returned ID here instead.
                                    SetParamValueForAdGroup(entitiy, cmd, adGroupId, adGroupId);
                                    // Runs the prepared statement with this item's values. The
                                    // parameters are overwritten for the next item.
                                    cmd.ExecuteNonQuery();

                                    if (undoIds.Length > 0)
                                    {
                                        undoIds.Append(", ");
                                    }

                                    undoIds.Append(adGroupId);
                                }
                            }

                        }

                        // 更新で失敗した場合、AdGroupEntitiesのステータスに3を更新
                        if (errorIds.Length > 0)
                        {
                            using (var cmd = conn.CreateCommand())
                            {
                                // The transaction is bound explicitly to this status command so
                                // that it is committed or rolled back with the batch.
                                cmd.Transaction = trans;
                                // The ID list is written directly into the SQL text, e.g. errorIds
                                // "10, 11" gives IN ( 10, 11 ). This block runs only when at least
                                // one item failed, so the statement never has an empty IN list.
                                string errorInfo = " UPDATE AdGroupEntities SET status = " + 3 + " WHERE adGroupId IN ( " + errorIds.ToString() + " ) ;";
                                cmd.CommandText = errorInfo;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (undoIds.Length > 0)
                        {

                            // Only ad groups that were applied are cleaned up. Their undo and redo
                            // records are deleted, and their label associations are removed for
                            // the undo and redo table extensions named in the array.
                            _deleteAdGroupUndoRedo(conn, undoIds.ToString());
                            RemoveLabelAssociations(conn, undoIds.ToString(), Enums.ComponentType.AD_GROUP, new[] { UndoRedoRecord.UndoTableExtention, UndoRedoRecord.RedoTableExtention });
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception inside the try rolls back this call's changes, closes the
                        // connection, logs the exception and reports DB_ACCESS_ERROR instead of
                        // rethrowing. This includes exceptions from helpers and from index
                        // mismatches.
                        trans.Rollback();
                        conn.Close();
                        CampaignEditor.Common.Logger.Log.Error(@"UploadDatabaseSync.UpdateAdGroupsWithLynksAPISyncResultでエラーが発生しました。", ex);
                        return ResultCode.DB_ACCESS_ERROR;
                    }
                    // The commit is reached only when the try block finished without an exception.
                    // Errors the service reported per item do not prevent it.
                    trans.Commit();
                }

                conn.Close();
            }

            CampaignEditor.Common.Logger.Log.Debug(@"【DB   end】 UpdateAdGroupsWithLynksAPISyncResult()");
            // SUCCESS means the database work completed. Items the service rejected are reported
            // through their error records and status 3, not through this return code.
            return ResultCode.SUCCESS;
        }

        /// <summary>
        /// LynksAPIで取得した広告グループ 追加時処理 レスポンス ステータス：'ADD'
        /// </summary>
        public ResultCode AddAdGroupsWithLynksAPISyncResult(
            AGService.AdGroup[] adGroups,
            AGService.AdGroupValues[] values,
            CampaignEditor.Multithread.Common.EntityIDData[] idData)
        {

            // Same connection, transaction and rollback pattern as the SET method. The difference
            // is that the service returns new ad group IDs, and these are propagated to every
            // table listed below that refers to the ad group.
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        long beforeAccontId = 0;
                        long adGroupId = 0;
                        StringBuilder undoIds = new StringBuilder();
                        StringBuilder errorIds = new StringBuilder();
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            InitSQLCommandParameterForAdGroup(cmd);
                            // Selects the ADD variant of the ad group SQL. The parameters come
                            // from the same init helper as in the SET method.
                            cmd.CommandText = GetSQLForAdGroupsWithLynksAPISyncResult(EntityShape.ADD);
                            // 戻り値をリストにセットして、ループを回してラムダ式で整合性を構築
                            var resultList = values.Select((value, index) => new { value, index });

                            // As in the SET method, values, adGroups and idData are matched by
                            // position.
                            foreach (var item in resultList)
                            {

                                AGEntities addData = null;
                                string errorCodeStr = null;
                                string requestKeyArrStr = null;

                                // 万が一APIからエラーが返ってきた場合はここでエラー情報を戻り値からセットする。
                                if (item.value.error != null && item.value.error.Length > 0)
                                {
                                    var message = new StringBuilder();
                                    foreach (var e in item.value.error)
                                    {
                                        if (e.code != null) message.Append("error.code [" + e.code.ToString() + "]");
                                        if (e.message != null) message.Append("error.message [" + e.message.ToString() + "]");
                                        if (e.detail != null)
                                        {
                                            string strDetail = string.Empty;
                                            foreach (var detail in e.detail)
                                            {

                                                // Detail values and request keys are gathered the
                                                // same way as in the SET method, e.g. keys name and
                                                // bid give "name/bid/".
                                                strDetail = strDetail + (detail.requestValue == null ? string.Empty : string.Join(",", detail.requestValue));
                                                requestKeyArrStr = requestKeyArrStr + detail.requestKey + "/";

                                            }
                                            message.Append("error.detail [" + strDetail + "]");
                                        }
                                        if (e.code != null)
                                        {
                                            // As in the SET method, only the last non-null code of
                                            // the result is kept.
                                            errorCodeStr = string.Join(",", new string[] { e.code });
                                        }
                                    }

                                    // For example, code "E1" becomes "E1,AdGroupService,ADD", and
                                    // no code at all gives ",AdGroupService,ADD".
                                    errorCodeStr += ",AdGroupService,ADD";
                                    CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + message.ToString() + "]");
                                    // A rejected ad group keeps the ID it had in the request. That
                                    // ID is what both the error record and errorIds refer to.
                                    var addFailedData = adGroups[item.index];
                                    beforeAccontId = addFailedData.campaignId;
                                    adGroupId = addFailedData.adGroupId;
                                    addAdGroupErrorInformation(conn, requestKeyArrStr, errorCodeStr, bizId, accountId, beforeAccontId, adGroupId, idData[item.index].RowID);

                                    if (errorIds.Length > 0)
                                    {
                                        errorIds.Append(", ");
                                    }

                                    errorIds.Append(adGroupId);
                                }
                                else
                                {
                                    var values2 = new AGService.AdGroupValues[] { item.value };
                                    RepackAdGroupValues.Repack(bizId, values2, out addData);

                                    // adGroupId now holds the ID returned by the service, which
                                    // can differ from the ID in the request.
                                    beforeAccontId = item.value.adGroup.campaignId;
                                    adGroupId = item.value.adGroup.adGroupId;

                                    // id is the ad group ID from the request at the same index,
                                    // i.e. the ID the row had before this ADD. beforeAdGroupId
                                    // holds that request's campaignId.
                                    var adGroup = adGroups[item.index];
                                    var beforeAdGroupId = adGroup.campaignId;
                                    var id = adGroup.adGroupId;

                                    var entitiy = addData[0];

                                    // Label associations are moved from the request ID to the
                                    // returned ID before the ad group row itself is written.
                                    UpdateLabelAssociations(conn, id.ToString(), Enums.ComponentType.AD_GROUP, adGroupId.ToString());

                                    // Unlike the SET method, the two identifier arguments differ:
                                    // id comes from the request and adGroupId from the response.
                                    SetParamValueForAdGroup(entitiy, cmd, id, adGroupId);
                                    cmd.ExecuteNonQuery();
                                    #region 広告グループIDフォロワー項目を更新
                                    // Each table named in this region, including the Undo and Redo
                                    // copies, has its ad group references rewritten from id to
                                    // adGroupId, using the account and the request's campaignId. A
                                    // referring table left out of this list would keep the old ID.
                                    UpdateAdGroupIdFollowers(conn, "AdGroupAdEntities", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "AdGroupAdEntitiesRedo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "AdGroupAdEntitiesUndo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "AdGroupCriterionEntities", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "AdGroupCriterionEntitiesRedo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "AdGroupCriterionEntitiesUndo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "ErrorInfomation", adGroupId, accountId, beforeAdGroupId, id);

                                    // The feed association tables and their Redo and Undo copies
                                    // receive the same rewrite from id to adGroupId.
                                    UpdateAdGroupIdFollowers(conn, "FeedAssociations", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "FeedAssociationsRedo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "FeedAssociationsUndo", adGroupId, accountId, beforeAdGroupId, id);

                                    // Campaign criterion tables are rewritten with the same
                                    // arguments as the ad group ad and criterion tables above.
                                    UpdateAdGroupIdFollowers(conn, "CampaignCriterionEntities", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "CampaignCriterionEntitiesRedo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "CampaignCriterionEntitiesUndo", adGroupId, accountId, beforeAdGroupId, id);

                                    UpdateAdGroupIdFollowers(conn, "RetargetingListAssociations", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "RetargetingListAssociationsUndo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "RetargetingListAssociationsRedo", adGroupId, accountId, beforeAdGroupId, id);

                                    //広告カスタマイザーフィードアイテム
                                    entityUpdateFollowers(conn, "FeedItemAdCustomizer", "targetingAdGroupId", id, adGroupId);

                                    // Page feed associations and their Undo and Redo copies
                                    // receive the same ID rewrite.
                                    UpdateAdGroupIdFollowers(conn, "PageFeedAssociations", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "PageFeedAssociationsUndo", adGroupId, accountId, beforeAdGroupId, id);
                                    UpdateAdGroupIdFollowers(conn, "PageFeedAssociationsRedo", adGroupId, accountId, beforeAdGroupId, id);

                                    #endregion

                                    if (undoIds.Length > 0)
                                    {

                                        undoIds.Append(", ");
                                    }

                                    // undoIds records the request ID, not the returned one. The
                                    // later undo/redo and label cleanup is therefore keyed on the
                                    // ID the ad group had before the ADD.
                                    undoIds.Append(id);
                                }
                            }

                        }

                        // 追加で失敗した場合、AdGroupsEntitiesのステータスに3を更新
                        if (errorIds.Length > 0)
                        {
                            using (var cmd = conn.CreateCommand())
                            {
                                cmd.Transaction = trans;
                                // Rows whose ADD was rejected still carry their request IDs, so
                                // the status update matches them by those IDs.
                                string errorInfo = " UPDATE AdGroupEntities SET status = " + 3 + " WHERE adGroupId IN ( " + errorIds.ToString() + " ) ;";
                                cmd.CommandText = errorInfo;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (undoIds.Length > 0)
                        {

                            // Cleanup for the ad groups that were added, keyed on the pre-ADD IDs
                            // collected in undoIds.
                            _deleteAdGroupUndoRedo(conn, undoIds.ToString());
                            RemoveLabelAssociations(conn, undoIds.ToString(), Enums.ComponentType.AD_GROUP, new[] { UndoRedoRecord.UndoTableExtention, UndoRedoRecord.RedoTableExtention });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Same handling as in the SET method: rollback, close, log the exception,
                        // and return DB_ACCESS_ERROR.
                        trans.Rollback();
                        conn.Close();
                        CampaignEditor.Common.Logger.Log.Error(@"UploadDatabaseSync.AddAdGroupsWithLynksAPISyncResultでエラーが発生しました。", ex);
                        return ResultCode.DB_ACCESS_ERROR;
                    }
                    trans.Commit();
                }

                conn.Close();
            }

            CampaignEditor.Common.Logger.Log.Debug(@"【DB   end】 AddAdGroupsWithLynksAPISyncResult()");
            return ResultCode.SUCCESS;
        }

        /// <summary>
        /// LynksAPIで取得したキーワード(条件ターゲット) 削除時処理 レスポンス ステータス：'REMOVE'
        /// </summary>
        public ResultCode RemoveCriterionsWithLynksAPISyncResult(
            CRService.AdGroupCriterion[] criteirons,
            CRService.AdGroupCriterionValues[] values,
            CampaignEditor.Multithread.Common.EntityIDData[] idData)
        {


            // Unlike the other methods, no command is prepared before the loop. Successful
            // removals are only collected during the loop, and the deletion runs once afterwards
            // as a single DELETE.
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        // These hold the campaign, ad group and criterion IDs of the item
                        // processed most recently. After the loop, the first two are passed on to
                        // the undo/redo cleanup.
                        long beforeAccountid = 0;
                        long adGroupId = 0;
                        long criterionId = 0;
                        // ids collects the removed criterion IDs and errorIds the rejected ones,
                        // both as comma-separated lists such as "501, 502".
                        StringBuilder ids = new StringBuilder();
                        StringBuilder errorIds = new StringBuilder();

                        // 戻り値をリストにセットして、ループを回してラムダ式で整合性を構築
                        var resultList = values.Select((value, index) => new { value, index });

                        // values, criteirons and idData are matched by position. A length mismatch
                        // throws and ends in a rollback.
                        foreach (var item in resultList)
                        {

                            string errorCodeStr = null;
                            string requestKeyArrStr = null;

                            // 万が一APIからエラーが返ってきた場合はここでエラー情報を戻り値からセットする。
                            if (item.value.error != null && item.value.error.Length > 0)
                            {
                                var message = new StringBuilder();
                                foreach (var e in item.value.error)
                                {
                                    if (e.code != null) message.Append("error.code [" + e.code.ToString() + "]");
                                    if (e.message != null) message.Append("error.message [" + e.message.ToString() + "]");
                                    if (e.detail != null) message.Append("error.detail [" + e.detail.ToString() + "]");
                                    if (e.detail != null)
                                    {
                                        string strDetail = string.Empty;
                                        foreach (var detail in e.detail)
                                        {

                                            // Detail values are joined with commas and request
                                            // keys gathered with a trailing slash, as in the other
                                            // methods.
                                            strDetail = strDetail + (detail.requestValue == null ? string.Empty : string.Join(",", detail.requestValue));
                                            requestKeyArrStr = requestKeyArrStr + detail.requestKey + "/";

                                        }
                                        message.Append("error.detail [" + strDetail + "]");
                                    }
                                    // Unlike the other methods, the code is assigned for every
                                    // error. An error without a code resets the string to empty,
                                    // because string.Join treats the null element as empty. For
                                    // example, codes "E1" then null give
                                    // ",AdGroupCriterionService,REMOVE" once the suffix is added.
                                    errorCodeStr = string.Join(",", new string[] { e.code });
                                }

                                errorCodeStr += ",AdGroupCriterionService,REMOVE";
                                CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + message.ToString() + "]");
                                // For a rejected removal, the IDs come from the request. The
                                // criterion ID is nested under criterion.
                                var errorData = criteirons[item.index];
                                beforeAccountid = errorData.campaignId;
                                adGroupId = errorData.adGroupId;
                                criterionId = errorData.criterion.criterionId;
                                // The error record for a criterion also carries the criterion ID,
                                // in addition to the campaign and ad group IDs.
                                addAdGroupCriterionErrorInformation(conn, requestKeyArrStr, errorCodeStr, bizId, accountId, beforeAccountid, adGroupId, criterionId, idData[item.index].RowID);

                                if (errorIds.Length > 0)
                                {
                                    errorIds.Append(", ");
                                }

                                errorIds.Append(criterionId);
                            }
                            else
                            {
                                // For a successful removal, the IDs are read from the response.
                                // Nothing is written to the database until after the loop.
                                beforeAccountid = item.value.adGroupCriterion.campaignId;
                                adGroupId = item.value.adGroupCriterion.adGroupId;
                                criterionId = item.value.adGroupCriterion.criterion.criterionId;

                                if (ids.Length > 0)
                                {
                                    ids.Append(", ");
                                }

                                ids.Append(criterionId);
                            }
                        }

                        // 削除失敗した場合,AdGroupCriterionEntitiesのステータスに3を更新
                        if (errorIds.Length > 0)
                        {
                            using (var cmd = conn.CreateCommand())
                            {
                                cmd.Transaction = trans;
                                // Rows whose removal was rejected stay in the table and are
                                // matched by criterion ID, e.g. IN ( 501, 502 ).
                                string errorInfo = " UPDATE AdGroupCriterionEntities SET status = " + 3 + " WHERE criterionId IN ( " + errorIds.ToString() + " ) ;";
                                cmd.CommandText = errorInfo;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        {

                            // Skipped entirely when no removal succeeded, so no DELETE with an
                            // empty IN list is issued.
                            if (ids.Length > 0)
                            {

                                // Label associations for the removed keywords are removed first,
                                // with no undo/redo table extensions passed (null). The criterion
                                // rows are deleted after that.
                                RemoveLabelAssociations(conn, ids.ToString(), Enums.ComponentType.KEYWORD, null);

                                using (var cmd = conn.CreateCommand())
                                {
                                    cmd.Transaction = trans;
                                    // string.Concat formats the StringBuilder through ToString, so
                                    // ids "501, 502" produces DELETE FROM AdGroupCriterionEntities
                                    // WHERE criterionId IN ( 501, 502 ) ;.
                                    string sqlForDelete = string.Concat(" DELETE FROM AdGroupCriterionEntities WHERE criterionId IN ( ",
                                                              ids, " ) ;");
                                    cmd.CommandText = sqlForDelete;
                                    cmd.ExecuteNonQuery();
                                }

                                // The undo/redo cleanup receives the campaign and ad group IDs
                                // left over from the last item of the loop, whether that item
                                // succeeded or failed, together with the full list of removed
                                // criterion IDs.
                                _deleteAdGroupCriterionUndoRedo(conn, accountId, beforeAccountid, adGroupId, ids.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception rolls back, closes the connection, logs the exception and
                        // returns DB_ACCESS_ERROR.
                        trans.Rollback();
                        conn.Close();
                        CampaignEditor.Common.Logger.Log.Error(@"UploadDatabaseSync.RemoveCriterionsWithLynksAPISyncResultでエラーが発生しました。", ex);
                        return ResultCode.DB_ACCESS_ERROR;
                    }
                    trans.Commit();
                }

                conn.Close();
            }

            CampaignEditor.Common.Logger.Log.Debug(@"【DB   end】 RemoveCriterionsWithLynksAPISyncResult()");
            return ResultCode.SUCCESS;
        }



        /// <summary>
        /// LynksAPIで取得したキーワード(条件ターゲット) 更新時処理 レスポンス ステータス：'SET'
        /// </summary>
        public ResultCode UpdateCriterionsWithLynksAPISyncResult(
            CRService.AdGroupCriterion[] criteirons,
            CRService.AdGroupCriterionValues[] values,
            CampaignEditor.Multithread.Common.EntityIDData[] idData)

        {

            // Same flow as the ad group SET method, applied to AdGroupCriterionEntities and keyed
            // by criterion ID instead of ad group ID.
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        long beforeAccountid = 0;
                        long adGroupId = 0;
                        long criterionId = 0;
                        StringBuilder undoIds = new StringBuilder();
                        StringBuilder errorIds = new StringBuilder();
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            // The keyword parameters and the single criterion SQL are prepared
                            // once. There is no ADD or SET choice of statement here.
                            InitSQLCommandParameterForKeyWord(cmd);
                            cmd.CommandText = GetSQLForCriterionsWithLynksAPISyncResult();

                            // 戻り値をリストにセットして、ループを回してラムダ式で整合性を構築
                            var resultList = values.Select((value, index) => new { value, index });

                            // values, criteirons and idData are matched by position, as in the
                            // other methods.
                            foreach (var item in resultList)
                            {

                                CREntities addData = null;
                                string errorCodeStr = null;
                                string requestKeyArrStr = null;

                                // 万が一APIからエラーが返ってきた場合はここでエラー情報を戻り値からセットする。
                                if (item.value.error != null && item.value.error.Length > 0)
                                {
                                    var message = new StringBuilder();
                                    foreach (var e in item.value.error)
                                    {
                                        if (e.code != null) message.Append("error.code [" + e.code.ToString() + "]");
                                        if (e.message != null) message.Append("error.message [" + e.message.ToString() + "]");
                                        if (e.detail != null)
                                        {
                                            string strDetail = string.Empty;
                                            foreach (var detail in e.detail)
                                            {

                                                strDetail = strDetail + (detail.requestValue == null ? string.Empty : string.Join(",", detail.requestValue));
                                                requestKeyArrStr = requestKeyArrStr + detail.requestKey + "/";

                                            }
                                            message.Append("error.detail [" + strDetail + "]");
                                        }
                                        if (e.code != null)
                                        {
                                            // Only the last non-null code of the result is kept,
                                            // as in the ad group methods.
                                            errorCodeStr = string.Join(",", new string[] { e.code });
                                        }
                                    }

                                    // For example, code "E1" becomes
                                    // "E1,AdGroupCriterionService,SET".
                                    errorCodeStr += ",AdGroupCriterionService,SET";
                                    CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + message.ToString() + "]");
                                    var errorData = criteirons[item.index];
                                    beforeAccountid = errorData.campaignId;
                                    adGroupId = errorData.adGroupId;
                                    // The IDs of a rejected criterion come from the request,
                                    // because the response carries no usable entity.
                                    criterionId = errorData.criterion.criterionId;
                                    addAdGroupCriterionErrorInformation(conn, requestKeyArrStr, errorCodeStr, bizId, accountId, beforeAccountid, adGroupId, criterionId, idData[item.index].RowID);

                                    if (errorIds.Length > 0)
                                    {
                                        errorIds.Append(", ");
                                    }

                                    errorIds.Append(criterionId);
                                }
                                else
                                {
                                    var values2 = new CRService.AdGroupCriterionValues[] { item.value };
                                    // Repack gives a one-row table for this result, and addData[0]
                                    // is the row written by the prepared statement.
                                    RepackAdGroupCriterionValues.Repack(bizId, values2, out addData);

                                    // Only criterionId is taken from the response on this path.
                                    // beforeAccountid and adGroupId keep their previous values.
                                    criterionId = item.value.adGroupCriterion.criterion.criterionId;

                                    var entitiy = addData[0];

                                    // The criterion ID does not change on SET, so it is passed for
                                    // both identifier arguments.
                                    SetParamValueForKeyWord(entitiy, cmd, criterionId, criterionId);

                                    cmd.ExecuteNonQuery();

                                    if (undoIds.Length > 0)
                                    {

                                        undoIds.Append(", ");

                                    }

                                    // undoIds collects the updated criterion IDs for the cleanup
                                    // after the loop.
                                    undoIds.Append(criterionId);
                                }
                            }

                        }

                        // 更新で失敗した場合,AdGroupCriterionEntitiesのステータスに3を更新
                        if (errorIds.Length > 0)
                        {
                            using (var cmd = conn.CreateCommand())
                            {
                                cmd.Transaction = trans;
                                // Rejected updates are marked by criterion ID. For example,
                                // errorIds "501, 502" gives IN ( 501, 502 ).
                                string errorInfo = " UPDATE AdGroupCriterionEntities SET status = " + 3 + " WHERE criterionId IN ( " + errorIds.ToString() + " ) ;";
                                cmd.CommandText = errorInfo;
                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (undoIds.Length > 0)
                        {
                            // beforeAccountid and adGroupId are assigned only in the error branch.
                            // Here they hold the IDs of the last rejected item, or 0 when every
                            // item succeeded.
                            _deleteAdGroupCriterionUndoRedo(conn, accountId, beforeAccountid, adGroupId, undoIds.ToString());
                            // Label associations for the updated keywords are removed for the undo
                            // and redo table extensions named in the array.
                            RemoveLabelAssociations(conn, undoIds.ToString(), Enums.ComponentType.KEYWORD, new[] { UndoRedoRecord.UndoTableExtention, UndoRedoRecord.RedoTableExtention });
                        }

                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        conn.Close();
                        CampaignEditor.Common.Logger.Log.Error(@"UploadDatabaseSync.UpdateCriterionsWithLynksAPISyncResultでエラーが発生しました。", ex);
                        return ResultCode.DB_ACCESS_ERROR;
                    }
                    // Reached only when no exception occurred. Items the service rejected still
                    // end in a commit and SUCCESS.
                    trans.Commit();
                }

                conn.Close();
            }

            CampaignEditor.Common.Logger.Log.Debug(@"【DB   end】 UpdateCriterionsWithLynksAPISyncResult()");
            return ResultCode.SUCCESS;
        }
    }
}
