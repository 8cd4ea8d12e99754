/*
 * Writes the per-item results of keyword and negative-criterion service calls back into the
 * account's local SQLite database. There is one method each for adding ad-group keywords, removing
 * negative criteria, and adding or updating negative criteria. Each method opens its own
 * connection and transaction, then walks the response values in step with the request criteria and
 * ID data by array position. It records error information for failed items and applies the
 * service's values for successful ones. Failed IDs and succeeded request IDs are gathered into
 * comma-separated lists that drive one status update and one undo/redo cleanup after the loop. Any
 * exception rolls the whole batch back and returns COMPLETE_ERROR; otherwise the transaction
 * commits and SUCCESS is returned, even when individual items reported errors.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;

using logger = CampaignEditor.Common.Logger.Log;
using static CampaignEditor.Common.Logger;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Sync;

using CampaignEditor.LanlaDor.AdGroupCriterionService;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.Multithread.Common;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Applies the results of a keyword add call. values[i] is the response for criteirons[i]
        /// and idData[i], so the arrays must line up by position, and values must not be longer
        /// than the other two, or indexing throws and the batch rolls back. Failed items get error
        /// information and status 3. Successful items have their stored row written from the
        /// response, and their labels moved from the request ID to the returned ID.
        /// </summary>
        public LynksAPI.ResultCode AddCriterionsWithLynksAPISyncResult(AdGroupCriterion[] criteirons, AdGroupCriterionValues[] values, EntityIDData[] idData)
        {
            // DB接続オブジェクトの作成とオープン ***************************************
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();
            // Everything done through this connection up to Commit or Rollback belongs to this one
            // transaction, so a failure on a later item also undoes the items already processed.
            SQLiteTransaction transaction = connection.BeginTransaction();
            // ********************************** DB接続オブジェクトの作成とオープン ***

            long campaignId = 0;
            // campaignId and adGroupId are assigned only in the error branch. The undo/redo
            // cleanup after the loop therefore receives the values from the last failed item, or 0
            // when no item failed.
            long adGroupId = 0;
            long keywordId = 0;

            // Comma-separated ID lists built during the loop; for example, IDs 101 then 102 give
            // "101, 102". Only long values are appended, so each list can be pasted straight into
            // an IN ( ... ) clause or passed on as text.
            StringBuilder sbAddUndoRedoId = new StringBuilder();
            StringBuilder sbErrorId = new StringBuilder();

            try
            {

                // One command serves every successful item. Its statement and parameters are set
                // up once here, and only the parameter values are refilled before each execution.
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    InitSQLCommandParameterForKeyWord(command);

                    command.CommandText = GetSQLForCriterionsWithLynksAPISyncResult();

                    // Pairs each response with its position so the matching request criterion and
                    // idData row can be read from the other arrays.
                    foreach (var v in values.Select((value, index) => new { value, index }))
                    {
                        AdGroupCriterionEntitiesDataTable retKW = null;
                        string csFilterId = null;
                        string errorDetailRequestKey = null;

                        // An item counts as failed only when its error array is non-null and
                        // non-empty. Otherwise the response must carry an adGroupCriterion, which
                        // the success branch reads without a null check.
                        if (v.value.error != null && v.value.error.Length != 0)
                        {
                            // Error.code, Error.message, Error.detail[].requestKey, Error.detail[].requestValue
                            StringBuilder sb = new StringBuilder();
                            foreach (CampaignEditor.LanlaDor.AdGroupCriterionService.Error error in v.value.error)
                            {
                                // Rewrites the code in place on the response object, so the log
                                // text and the stored filter ID both use the prefixed form. code
                                // must be non-null here: a null code throws, which the outer catch
                                // turns into a rollback of the whole batch.
                                error.code = error.code.Replace("120022", "KW120022");
                                sb.Append("error.code [" + error.code.ToString() + "]");
                                sb.Append("error.message [" + error.message + "]");
                                sb.Append("error.detail [" + error.detail + "]");

                                if (error.detail != null)
                                {
                                    string s = string.Empty;
                                    foreach (ErrorDetail ed in error.detail)
                                    {
                                        // requestValue arrays are comma-joined for the log only.
                                        s += (ed.requestValue == null ? string.Empty : string.Join(",", ed.requestValue));
                                        // Each requestKey is followed by a slash, and criterionUse
                                        // is recorded as text. For example, keys criterionUse and
                                        // matchType give "text/matchType/". The string keeps
                                        // growing across all errors of the same item.
                                        errorDetailRequestKey += ((ed.requestKey == "criterionUse") ? "text/" : ed.requestKey + "/");

                                    }
                                    sb.Append("error.detail [" + s + "]");
                                }
                                // string.Join with a single code yields just that code. Each pass
                                // overwrites csFilterId, so only the last error's code survives
                                // the loop.
                                csFilterId = string.Join(",", error.code);
                            }

                            // For example, a last code E1 gives "E1,AdGroupCriterionService,ADD".
                            csFilterId += ",AdGroupCriterionService,ADD";
                            logger.Error("個別エラー が発生しました。[" + sb.ToString() + "]");

                            // Failed items take their campaign, ad group and criterion IDs from
                            // the request criterion at the same position.
                            AdGroupCriterion adGroupCriterionSave = criteirons[v.index];
                            campaignId = adGroupCriterionSave.campaignId;
                            adGroupId = adGroupCriterionSave.adGroupId;
                            keywordId = adGroupCriterionSave.criterion.criterionId;

                            var adsup = adGroupCriterionSave as BiddableAdGroupCriterion;
                            int approvalStatus = dicApprovalStatus[adsup.approvalStatus];

                            // Stores the error against the row named by idData at the same
                            // position, together with the joined request keys and the filter ID.
                            addAdGroupCriterionErrorInformation(connection, errorDetailRequestKey, csFilterId, bizId, accountId, campaignId, adGroupId, keywordId, idData[v.index].RowID);
                            
                            // A ", " separator goes before every ID but the first.
                            if (sbErrorId.Length > 0) { sbErrorId.Append(", "); }
                                sbErrorId.Append(keywordId);

                        }
                        else
                        {
                            // keywordId is the criterion ID the service returned. tyId is the ID
                            // the request carried, which names the local row and its labels.
                            keywordId = v.value.adGroupCriterion.criterion.criterionId;
                            long tyId = criteirons[v.index].criterion.criterionId;

                            AdGroupCriterionValues[] tyvalue = new AdGroupCriterionValues[] { v.value };
                            // Repack turns the single response into a one-row table of stored
                            // keyword columns; retKW[0] is that row.
                            RepackAdGroupCriterionValues.Repack(bizId, tyvalue, out retKW);

                            AdGroupCriterionEntitiesRow returnValue = retKW[0];


                            // Moves label associations from the request ID to the returned ID, so
                            // the labels stay attached to the keyword under its returned ID.
                            UpdateLabelAssociations(connection, tyId.ToString(), ComponentType.KEYWORD, keywordId.ToString());


                            // Fills the shared command's parameters from the response row and both
                            // IDs, then runs the statement from
                            // GetSQLForCriterionsWithLynksAPISyncResult.
                            SetParamValueForKeyWord(returnValue, command, tyId, keywordId);
                            command.ExecuteNonQuery();



                            // The request ID, not the returned one, goes into the list, so the
                            // cleanup after the loop targets the IDs the request carried.
                            if (sbAddUndoRedoId.Length > 0) { sbAddUndoRedoId.Append(", "); }
                                sbAddUndoRedoId.Append(tyId);

                        }
                    }
                }
                // Marks all failed keywords in one statement, matching on criterionId alone. For
                // example, the list "101, 102" becomes WHERE criterionId IN ( 101, 102 ) and sets
                // status to 3.
                if (sbErrorId.Length > 0)
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        string sql = " UPDATE AdGroupCriterionEntities SET status = " + 3 + " WHERE criterionId IN ( " + sbErrorId + " ) ;";
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
                if (sbAddUndoRedoId.Length > 0)
                {
                    // Clears the undo/redo entries for the succeeded request IDs, then removes
                    // their Undo and Redo label associations. This is skipped when no item
                    // succeeded.
                    _deleteAdGroupCriterionUndoRedo(connection, this.accountId, campaignId, adGroupId, sbAddUndoRedoId.ToString());
                    RemoveLabelAssociations(connection, sbAddUndoRedoId.ToString(), ComponentType.KEYWORD, new[] { "Undo", "Redo" });
                }

            }
            catch (Exception e)
            {
                // Undoes every write of the batch, closes the connection and reports
                // COMPLETE_ERROR. Errors the service reports per item do not reach this catch;
                // only exceptions thrown while applying them do.
                transaction.Rollback();
                connection.Close();
                logger.Error("UploadDatabaseSync.AddCriterionsWithLynksAPISyncResultでエラーが発生しました。", e);
                return LynksAPI.ResultCode.COMPLETE_ERROR;
            }

            // コミット *********************************************************
            transaction.Commit();
            connection.Close();
            // ********************************************************* コミット *

            logger.Debug("【DB   end】 AddCriterionsWithLynksAPISyncResult()");
            // SUCCESS means the transaction committed. Items the service rejected are still
            // recorded as failed in the database.
            return LynksAPI.ResultCode.SUCCESS;
        }




        /// <summary>
        /// Applies the results of a negative-criterion removal, with the arrays matched by position
        /// as in AddCriterionsWithLynksAPISyncResult. Failed items get error information and status
        /// 3 in CampaignCriterionEntities. For each successful item, the row found by the request's
        /// account, campaign, ad group and criterion IDs is deleted.
        /// </summary>
        public LynksAPI.ResultCode RemoveNegativeAdGroupCriterionsWithLynksAPISyncResult(AdGroupCriterion[] criteirons, AdGroupCriterionValues[] values, EntityIDData[] idData)
        {
            // DB接続オブジェクトの作成とオープン ***************************************
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();
            SQLiteTransaction transaction = connection.BeginTransaction();
            // ********************************** DB接続オブジェクトの作成とオープン ***

            long campaignId = 0;
            long adGroupId = 0;
            long keywordId = 0;
            int shape = 0;

            StringBuilder sbAddUndoRedoId = new StringBuilder();
            StringBuilder sbErrorId = new StringBuilder();

            try
            {

                // Pairs each response with its index, used to read criteirons and idData at the
                // same position.
                foreach (var v in values.Select((value, index) => new { value, index }))
                {
                    AdGroupCriterionEntitiesDataTable retKW = null;
                    string csFilterId = null;
                    string errorDetailRequestKey = null;

                    if (v.value.error != null && v.value.error.Length != 0)
                    {

                        // Error.code, Error.message, Error.detail[].requestKey, Error.detail[].requestValue
                        StringBuilder sb = new StringBuilder();
                        foreach (CampaignEditor.LanlaDor.AdGroupCriterionService.Error error in v.value.error)
                        {
                            // Unlike the keyword add path, null codes and messages are skipped
                            // here rather than dereferenced, and no code is rewritten.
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
                                string s = string.Empty;
                                foreach (ErrorDetail ed in error.detail)
                                {
                                    s += (ed.requestValue == null ? string.Empty : string.Join(",", ed.requestValue));
                                    // Request keys are stored as given, each followed by a slash;
                                    // there is no criterionUse substitution on this path.
                                    errorDetailRequestKey += ed.requestKey + "/";
                                }
                                sb.Append("error.detail [" + s + "]");
                            }
                            if (error.code != null)
                            {
                                csFilterId = string.Join(",", error.code);
                            }
                        }

                        // If no error had a code, csFilterId is still null, and this yields
                        // ",AdGroupCriterionService,ADD", because concatenating null with a string
                        // gives the string.
                        csFilterId += ",AdGroupCriterionService,ADD";
                        logger.Error("個別エラー が発生しました。[" + sb.ToString() + "]");

                        AdGroupCriterion adGroupCriterionSave = criteirons[v.index];
                        campaignId = adGroupCriterionSave.campaignId;
                        adGroupId = adGroupCriterionSave.adGroupId;
                        keywordId = adGroupCriterionSave.criterion.criterionId;

                        shape = 1;

                        // Records the failure with the negative-criterion variant of the error
                        // writer, against the idData row at the same position.
                        addNegativeAdGroupCriterionErrorInformation(connection, errorDetailRequestKey, csFilterId, bizId, accountId, campaignId, adGroupId, keywordId, idData[v.index].RowID);

                        if (sbErrorId.Length > 0) { sbErrorId.Append(", "); }
                            sbErrorId.Append(keywordId);
                    }
                    else
                    {
                        // These are the response IDs. The DELETE below is keyed by the request IDs
                        // held in the tmp variables instead.
                        campaignId = v.value.adGroupCriterion.campaignId;
                        adGroupId = v.value.adGroupCriterion.adGroupId;
                        keywordId = v.value.adGroupCriterion.criterion.criterionId;
                        shape = 0;
                        AdGroupCriterion adGroupCriterionSave = criteirons[v.index];
                        long tmpCampaignId = adGroupCriterionSave.campaignId;
                        long tmpAdGroupId = adGroupCriterionSave.adGroupId;
                        long tmpKeywordId = adGroupCriterionSave.criterion.criterionId;

                        var tmpAdsup = adGroupCriterionSave as BiddableAdGroupCriterion;
                        if (tmpAdsup != null)
                        {
                            int approvalStatus = dicApprovalStatus[tmpAdsup.approvalStatus];
                        }

                        // Each successful item gets a fresh command, because the IDs are inlined
                        // into its statement text.
                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;
                            AdGroupCriterionValues[] tyvalue = new AdGroupCriterionValues[] { v.value };
                            RepackAdGroupCriterionValues.Repack(bizId, tyvalue, out retKW);

                            AdGroupCriterionEntitiesRow returnValue = retKW[0];


                            // Deletes the stored row for this request criterion. If no row
                            // matches, nothing is removed and the item still counts as succeeded.
                            string sql = " DELETE FROM CampaignCriterionEntities WHERE accountId = " + accountId +
                                          " AND campaignId = " + tmpCampaignId +
                                          " AND adGroupId = " + tmpAdGroupId +
                                          " AND criterionId = " + tmpKeywordId;

                            command.CommandText = sql;
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                            command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
                            command.Parameters.Add(new SQLiteParameter("@criterionId", keywordId));

                            command.Parameters.Add(new SQLiteParameter("@criterionUse", returnValue.criterionUse));
                            command.Parameters.Add(new SQLiteParameter("@text", returnValue.text));
                            command.Parameters.Add(new SQLiteParameter("@matchtype", returnValue.matchType));
                            command.Parameters.Add(new SQLiteParameter("@dlDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                            command.Parameters.Add(new SQLiteParameter("@shape", shape));
                            command.Parameters.Add(new SQLiteParameter("@status", returnValue.status));
                            command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                            command.ExecuteNonQuery();
                        }


                        // The request criterion ID is collected for the undo/redo cleanup after
                        // the loop.
                        if (sbAddUndoRedoId.Length > 0) { sbAddUndoRedoId.Append(", "); }
                            sbAddUndoRedoId.Append(tmpKeywordId);
                    }
                }
                if (sbErrorId.Length > 0)
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        // Sets status 3 on every failed criterion in CampaignCriterionEntities,
                        // matching by criterionId alone.
                        string sql = " UPDATE CampaignCriterionEntities SET status = " + 3 + " WHERE criterionId IN ( " + sbErrorId + " ) ;";
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
                if (sbAddUndoRedoId.Length > 0)
                {
                    // Both branches assign campaignId, so the cleanup receives the campaign of the
                    // last processed item along with all succeeded request IDs.
                    _deleteCampaignCriterionUndoRedo(connection, this.accountId, campaignId, sbAddUndoRedoId.ToString());
                }

            }
            catch (Exception e)
            {
                // Rolls back everything done in this call, including the error records and
                // deletions of earlier items, then returns COMPLETE_ERROR.
                transaction.Rollback();
                connection.Close();
                logger.Error("UploadDatabaseSync.AddNegativeAdGroupCriterionsWithLynksAPISyncResultでエラーが発生しました。", e);
                return LynksAPI.ResultCode.COMPLETE_ERROR;
            }

            // コミット *********************************************************
            transaction.Commit();
            connection.Close();
            // ********************************************************* コミット *

            logger.Debug("【DB   end】 AddNegativeAdGroupCriterionsWithLynksAPISyncResult()");
            // Reached only after the commit, regardless of how many items the service rejected.
            return LynksAPI.ResultCode.SUCCESS;
        }




        /// <summary>
        /// キーワード追加／更新［フィードバック処理］
        /// </summary>
        /// <returns></returns>
        public LynksAPI.ResultCode AddNegativeAdGroupCriterionsWithLynksAPISyncResult(AdGroupCriterion[] criteirons, AdGroupCriterionValues[] values, EntityIDData[] idData)
        {
            // DB接続オブジェクトの作成とオープン ***************************************
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            // Applies the results of a negative-criterion add or update, with the arrays matched
            // by position. Failed items get error information and status 3. Each successful item's
            // stored row, found by the request IDs, is overwritten with the service's values.
            connection.Open();
            SQLiteTransaction transaction = connection.BeginTransaction();
            // ********************************** DB接続オブジェクトの作成とオープン ***

            long campaignId = 0;
            long adGroupId = 0;
            long keywordId = 0;
            int shape = 0;

            StringBuilder sbAddUndoRedoId = new StringBuilder();
            StringBuilder sbErrorId = new StringBuilder();

            try
            {

                // Walks the responses by index so the request criterion and idData entry at the
                // same position can be read alongside.
                foreach (var v in values.Select((value, index) => new { value, index }))
                {
                    AdGroupCriterionEntitiesDataTable retKW = null;
                    string csFilterId = null;
                    string errorDetailRequestKey = null;

                    if (v.value.error != null && v.value.error.Length != 0)
                    {

                        // Error.code, Error.message, Error.detail[].requestKey, Error.detail[].requestValue
                        StringBuilder sb = new StringBuilder();
                        foreach (CampaignEditor.LanlaDor.AdGroupCriterionService.Error error in v.value.error)
                        {
                            // Null codes and messages are skipped rather than dereferenced.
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
                                string s = string.Empty;
                                foreach (ErrorDetail ed in error.detail)
                                {
                                    s += (ed.requestValue == null ? string.Empty : string.Join(",", ed.requestValue));
                                    // As in the keyword add path, a criterionUse key is recorded
                                    // as text, e.g. keys criterionUse and matchType give
                                    // "text/matchType/".
                                    errorDetailRequestKey += ((ed.requestKey == "criterionUse") ? "text/" : ed.requestKey + "/");

                                }
                                sb.Append("error.detail [" + s + "]");
                            }
                            if (error.code != null)
                            {
                                csFilterId = string.Join(",", error.code);
                            }
                        }

                        // An item whose errors all lack a code still gets
                        // ",AdGroupCriterionService,ADD", because null plus a string yields the
                        // string.
                        csFilterId += ",AdGroupCriterionService,ADD";
                        logger.Error("個別エラー が発生しました。[" + sb.ToString() + "]");

                        AdGroupCriterion adGroupCriterionSave = criteirons[v.index];
                        campaignId = adGroupCriterionSave.campaignId;
                        adGroupId = adGroupCriterionSave.adGroupId;
                        keywordId = adGroupCriterionSave.criterion.criterionId;

                        shape = 1;

                        // Stores the failure against the idData row at the same position.
                        addNegativeAdGroupCriterionErrorInformation(connection, errorDetailRequestKey, csFilterId, bizId, accountId, campaignId, adGroupId, keywordId, idData[v.index].RowID);

                        if (sbErrorId.Length > 0) { sbErrorId.Append(", "); }
                            sbErrorId.Append(keywordId);
                    }
                    else
                    {
                        // The response IDs become the row's new key values, while the WHERE clause
                        // finds the row by the request IDs in the tmp variables. The update
                        // therefore rekeys the stored row to whatever the service returned.
                        campaignId = v.value.adGroupCriterion.campaignId;
                        adGroupId = v.value.adGroupCriterion.adGroupId;
                        keywordId = v.value.adGroupCriterion.criterion.criterionId;
                        // Successful rows are written with shape 0.
                        shape = 0;
                        AdGroupCriterion adGroupCriterionSave = criteirons[v.index];
                        long tmpCampaignId = adGroupCriterionSave.campaignId;
                        long tmpAdGroupId = adGroupCriterionSave.adGroupId;
                        long tmpKeywordId = adGroupCriterionSave.criterion.criterionId;

                        var tmpAdsup = adGroupCriterionSave as BiddableAdGroupCriterion;
                        if (tmpAdsup != null)
                        {
                            int approvalStatus = dicApprovalStatus[tmpAdsup.approvalStatus];
                        }

                        using (SQLiteCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;
                            AdGroupCriterionValues[] tyvalue = new AdGroupCriterionValues[] { v.value };
                            // Repack converts the single response into a one-row table; its
                            // criterionUse, text, matchType and status feed the update.
                            RepackAdGroupCriterionValues.Repack(bizId, tyvalue, out retKW);

                            AdGroupCriterionEntitiesRow returnValue = retKW[0];


                            // Sets every column from the response, resets errorBit to 0, and
                            // stamps dlDate and reflectedDate with the local time in yyyy/MM/dd
                            // HH:mm:ss form. Only the WHERE values are inlined, taken from the
                            // request IDs.
                            string sql = " UPDATE CampaignCriterionEntities SET " +
                                         " accountId = @accountId , " +
                                         " campaignId = @campaignId , " +
                                         " adGroupId = @adGroupId , " +
                                         " criterionId = @criterionId , " +
                                         " criterionUse = @criterionUse , " +
                                         " text = @text , " +
                                         " matchtype = @matchtype , " +
                                         " dlDate = @dlDate , " +
                                         " shape = @shape , " +
                                         " status = @status , " +
                                         " errorBit = 0 , " +
                                         " reflectedDate = @reflectedDate" +
                                         " WHERE accountId = " + accountId +
                                         " AND campaignId = " + tmpCampaignId +
                                         " AND adGroupId = " + tmpAdGroupId +
                                         " AND criterionId = " + tmpKeywordId;
                            command.CommandText = sql;
                            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                            command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
                            command.Parameters.Add(new SQLiteParameter("@criterionId", keywordId));

                            command.Parameters.Add(new SQLiteParameter("@criterionUse", returnValue.criterionUse));
                            command.Parameters.Add(new SQLiteParameter("@text", returnValue.text));
                            command.Parameters.Add(new SQLiteParameter("@matchtype", returnValue.matchType));
                            command.Parameters.Add(new SQLiteParameter("@dlDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                            command.Parameters.Add(new SQLiteParameter("@shape", shape));
                            command.Parameters.Add(new SQLiteParameter("@status", returnValue.status));
                            command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                            // If no row matches the request IDs, nothing changes and the item is
                            // still treated as succeeded.
                            command.ExecuteNonQuery();
                        }

                        // The request ID goes into the undo/redo list, matching the key the row
                        // had before the update.
                        if (sbAddUndoRedoId.Length > 0) { sbAddUndoRedoId.Append(", "); }
                            sbAddUndoRedoId.Append(tmpKeywordId);
                    }
                }
                if (sbErrorId.Length > 0)
                {
                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        // Sets status 3 on the failed criteria in one statement, matching by
                        // criterionId alone.
                        string sql = " UPDATE CampaignCriterionEntities SET status = " + 3 + " WHERE criterionId IN ( " + sbErrorId + " ) ;";
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
                if (sbAddUndoRedoId.Length > 0)
                {
                    // Clears undo/redo entries for the succeeded request IDs, using the campaign
                    // of the last processed item.
                    _deleteCampaignCriterionUndoRedo(connection, this.accountId, campaignId, sbAddUndoRedoId.ToString());
                }

            }
            catch (Exception e)
            {
                // Any exception undoes every update and error record of the batch and returns
                // COMPLETE_ERROR.
                transaction.Rollback();
                connection.Close();
                logger.Error("UploadDatabaseSync.AddNegativeAdGroupCriterionsWithLynksAPISyncResultでエラーが発生しました。", e);
                return LynksAPI.ResultCode.COMPLETE_ERROR;
            }

            // コミット *********************************************************
            transaction.Commit();
            connection.Close();
            // ********************************************************* コミット *

            logger.Debug("【DB   end】 AddNegativeAdGroupCriterionsWithLynksAPISyncResult()");
            // Returned after the commit, even if some or all items carried service errors.
            return LynksAPI.ResultCode.SUCCESS;
        }
    }
}
