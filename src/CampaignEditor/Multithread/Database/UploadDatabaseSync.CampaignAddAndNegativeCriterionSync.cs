/*
 * Writes the results of three remote calls back to the account's SQLite database: campaign add,
 * negative campaign criterion remove, and negative campaign criterion add. Each method opens its
 * own connection and transaction, then walks the result values in step with the request arrays by
 * index. A failed item is logged, recorded as error information and queued for a bulk status
 * update to Error. A successful item has its returned data written. After the loop, queued IDs are
 * bulk-updated or passed to undo/redo cleanup; any exception rolls back and returns SQLException,
 * otherwise the transaction commits and SUCCEED is returned.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// 顧客情報ごとにデータベースの情報を読み書きするクラスです。
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// キャンペーン追加同期結果を元に、修正結果をデータベースに反映する。
        /// </summary>
        /// <param name="campaigns"></param>
        /// <param name="values"></param>
        /// <param name="idData"></param>
        /// <returns></returns>
        public ResultCode AddCampaignWithLynksAPISyncResult(Campaign[] campaigns, CampaignValues[] values, EntityIDData[] idData)
        {
            // The connection is created per call for this account and closed explicitly on both
            // the success and the exception path, not through a using block.
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();

            // Every write in the method belongs to this one transaction, so a failure on any item
            // discards the whole batch: error records, campaign updates and follower renumbering
            // alike.
            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // The inner try/finally recreates the trigger even when the loop throws; the
                // exception still reaches the outer catch afterwards, which rolls back.
                try
                {
                    // Dropping TRG_AdGroupEntities stops it from firing while the AdGroupEntities
                    // campaign IDs are rewritten below, so the dependent tables are renumbered
                    // only by the explicit follower calls and not also by the per-row trigger
                    // cascade.
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = @"
DROP trigger IF EXISTS TRG_AdGroupEntities;
";
                        command.ExecuteNonQuery();
                    }

                    // Holds the request's campaignId for a failed item and the API-returned
                    // campaignId for a successful item; it is reassigned on every iteration.
                    long campaignId = 0;
                    // Filled with the request (pre-issue) campaign IDs of successful items,
                    // comma-separated, for example "a, b", and used in the cleanup after the loop.
                    StringBuilder idb = new StringBuilder();   // 削除対象
                    // Filled with the request campaign IDs of failed items in the same
                    // comma-separated form, and used in the bulk Error status update.
                    StringBuilder idb2 = new StringBuilder();   // エラー
                    using (var command = connection.CreateCommand())
                    {
                        // The command is prepared once with the ADD parameter set and reused for
                        // every item; only its parameter values change per item in
                        // SetParamValueForCampaign.
                        InitSQLCommandParameterForCampaign(command, EntityShape.ADD); // キャンペーン追加更新用SQLCommandを作る

                        command.CommandText = GetSQLForCampaignWithLynksAPISyncResult(EntityShape.ADD);

                        // Pairing each value with its index ties it to campaigns and idData at the
                        // same position, so both arrays must be at least as long as values.
                        foreach (var pair in values.Select((value, index) => new { value, index }))
                        {
                            CampaignEntitiesDataTable table = null;
                            String errorBit = null;
                            List<String> errorInfo = new List<String>();
                            // An item takes the error path only when its error array is non-null
                            // and non-empty; a null or empty array counts as success.
                            if (pair.value.error != null && pair.value.error.Length > 0)
                            {
                                //--------------------------------------
                                // エラーボックス表示用の文字列を生成
                                //--------------------------------------
                                StringBuilder errorBuilder = new StringBuilder();
                                // All errors of the item are concatenated into one log string,
                                // while requestKeys and the code are gathered separately for the
                                // stored error record.
                                foreach (var err in pair.value.error)
                                {
                                    if (err.code != null)
                                    {
                                        errorBuilder.Append("error.code [" + err.code + "]");
                                    }
                                    if (err.message != null)
                                    {
                                        errorBuilder.Append("error.message [" + err.message + "]");
                                    }
                                    if (err.detail != null)
                                    {
                                        errorBuilder.Append("error.detail [" + err.detail + "]");
                                        // Each detail's requestKey is added to errorInfo, which is
                                        // passed as an array to addCampaignErrorInformation.
                                        foreach (var detail in err.detail)
                                        {
                                            errorInfo.Add(detail.requestKey);
                                        }
                                    }
                                    if (err.code != null)
                                    {
                                        // Joining a one-element array yields just err.code, and
                                        // each error with a code overwrites errorBit. For codes
                                        // "E1" then "E2", errorBit ends as
                                        // "E2,CampaignService,ADD".
                                        errorBit = string.Join(",", new string[] {err.code });
                                    }
                                }
                                // If no error had a code, errorBit is still null, and the
                                // concatenation treats it as empty, giving ",CampaignService,ADD".
                                errorBit += ","+"CampaignService" +"," +"ADD";
                                Logger.Log.Error("個別エラー が発生しました。[" + errorBuilder.ToString() + "]");

                                // On failure there is no returned campaign, so the request's
                                // campaignId is the key for the error record and the Error status
                                // update.
                                campaignId = campaigns[pair.index].campaignId;
                                addCampaignErrorInformation(connection, errorInfo.ToArray(), errorBit, this.bizId, this.accountId, campaignId, idData[pair.index].RowID);
                                if (idb2.Length > 0) idb2.Append(", ");
                                idb2.Append(campaignId);
                                // Skipping here leaves the failed campaign and its followers under
                                // the request ID, with no label or follower changes.
                                continue;
                            }
                            var targetValues = new CampaignValues[] { pair.value };
                            // Repack converts the single result into a CampaignEntitiesDataTable,
                            // whose first row supplies the values for the update.
                            RepackCampaignValues.Repack(this.bizId, targetValues, out table);

                            // campaignId is the ID returned by the API and id is the request's
                            // pre-issue ID. Labels, the campaign row and every follower table are
                            // moved from id to campaignId.
                            campaignId = pair.value.campaign.campaignId;
                            var id = campaigns[pair.index].campaignId;
                            var campaignValue = table[0];

                            ///
                            /// ラベルの変更情報を適用する。
                            ///
                            UpdateLabelAssociations(connection, id.ToString(), ComponentType.CAMPAIGN, campaignId.ToString());

                            ///
                            /// キャンペーンの変更情報を適用する。
                            ///
                            this.SetParamValueForCampaign(campaignValue, command, id, campaignId, EntityShape.ADD);
                            // Runs the prepared ADD update with this item's values and IDs, before
                            // the follower tables are switched to the new ID.
                            command.ExecuteNonQuery();

                            // キャンペーン配下を変更されたキャンペーンIDで更新する
                            UpdateCampaignIdFollowers(connection, "CampaignCriterionEntities", campaignId, this.accountId, id);
                            // The main, Redo and Undo copies of each dependent table are
                            // renumbered, so undo/redo history also points at the new campaign ID.
                            UpdateCampaignIdFollowers(connection, "CampaignCriterionEntitiesRedo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "CampaignCriterionEntitiesUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupEntities", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupEntitiesRedo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupEntitiesUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupAdEntities", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupAdEntitiesRedo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupAdEntitiesUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupCriterionEntities", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupCriterionEntitiesRedo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "AdGroupCriterionEntitiesUndo", campaignId, this.accountId, id);
                            // Existing error records are moved as well, so they stay attached to
                            // the campaign under its new ID.
                            UpdateCampaignIdFollowers(connection, "ErrorInfomation", campaignId, this.accountId, id);

                            UpdateCampaignIdFollowers(connection, "FeedAssociations", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "FeedAssociationsRedo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "FeedAssociationsUndo", campaignId, this.accountId, id);

                            UpdateCampaignIdFollowers(connection, "CampaignTargetEntities", campaignId, this.accountId, id);

                            UpdateCampaignIdFollowers(connection, "RetargetingListAssociations", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "RetargetingListAssociationsUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "RetargetingListAssociationsRedo", campaignId, this.accountId, id);

                            // アドグループ広告カスタマイザは他テーブルを経由して情報を持っている
                            this.entityUpdateFollowers(connection, "FeedItemAdCustomizer", "targetingCampaignId", id, campaignId);

                            ////// キャンペーンと共有セットの紐付け情報の切り替え
                            UpdateCampaignIdFollowers(connection, "CampaignSharedSetEntities", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "CampaignSharedSetEntitiesUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "CampaignSharedSetEntitiesRedo", campaignId, this.accountId, id);

                            ////// キャンペーンと共有ページフィードの対応表の切り替え
                            UpdateCampaignIdFollowers(connection, "PageFeedAssociations", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "PageFeedAssociationsUndo", campaignId, this.accountId, id);
                            UpdateCampaignIdFollowers(connection, "PageFeedAssociationsRedo", campaignId, this.accountId, id);

                            ///
                            /// ID発行前のレコードは削除する。
                            ///
                            if (idb.Length > 0) idb.Append(", ");
                            // The request ID is collected, not the returned ID, because the
                            // cleanup targets the records that still carry the pre-issue ID.
                            idb.Append(id);
                        }
                    }
                    // エラー出力
                    if (idb2.Length > 0)
                    {
                        // Runs only when at least one item failed, so the IN list is never empty.
                        using (var command = connection.CreateCommand())
                        {
                            command.Transaction = tran;
                            // Marks all failed campaigns of this account as Error in one
                            // statement. For failed IDs 5 and 7, the clause reads "campaignId IN (
                            // 5, 7 )".
                            var sql = " UPDATE CampaignEntities SET status = " + (long)EntityStatus.Error + " WHERE accountId = "+this.accountId
                                + " AND campaignId IN ( "+ idb2+" ) ;";
                            command.CommandText = sql;
                            command.ExecuteNonQuery();
                        }

                    }

                    if (idb.Length > 0)
                    {
                        // Removes undo/redo records and the Undo/Redo label associations of the
                        // pre-issue IDs collected for successful items.
                        _deleteCampaignUndoRedo(connection, this.accountId, idb.ToString());
                        RemoveLabelAssociations(connection, idb.ToString(), ComponentType.CAMPAIGN, new string[] { UndoRedoRecord.UndoTableExtention, UndoRedoRecord.RedoTableExtention });
                    }
                }
                finally
                {
                    // 削除したトリガーを作り直す
                    using (var command = connection.CreateCommand())
                    {
                        // IF NOT EXISTS keeps this from failing when the drop never happened. The
                        // recreated trigger copies a changed campaignId from an AdGroupEntities
                        // row to rows in the listed tables that match both the old campaignId and
                        // the old adGroupId.
                        command.CommandText = @"
CREATE TRIGGER IF NOT EXISTS TRG_AdGroupEntities
	AFTER UPDATE OF campaignId
	ON AdGroupEntities
	FOR EACH ROW
	WHEN OLD.campaignId <> NEW.campaignId
BEGIN

	UPDATE 
		AdGroupAdEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupAdEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupAdEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		AdGroupCriterionEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupCriterionEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupCriterionEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		CampaignCriterionEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		CampaignCriterionEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		CampaignCriterionEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociations
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociationsUndo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociations 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociationsUndo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;
    
    UPDATE 
		PageFeedAssociations 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;
	
	UPDATE 
		PageFeedAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;
	
	UPDATE 
		PageFeedAssociationsUndo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		ErrorInfomation 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

END
";
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // The rollback discards every write of the batch. The exception is logged and
                // turned into SQLException rather than rethrown, so callers must check the result
                // code.
                tran.Rollback();
                connection.Close();
                Logger.Log.Error("UploadDatabaseSync.AddCampaignWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.SQLException;
            }
           
            // Commit is reached only when no exception escaped the try, including the trigger
            // recreation in the finally block.
            tran.Commit();
            connection.Close();
            Logger.Log.Debug("【DB   end】 AddCampaignWithLynksAPISyncResult()");
            return ResultCode.SUCCEED;
        }

        /// <summary>
        /// キャンペーン除外キーワード削除同期結果を元に、修正結果をデータベースに反映する。
        /// </summary>
        /// <param name="criteirons"></param>
        /// <param name="values"></param>
        /// <param name="idData"></param>
        /// <returns></returns>
        public ResultCode RemoveNegativeCampaignCriterionsWithLynksAPISyncResult(CampaignCriterion[] criteirons,
            CampaignCriterionValues[] values, EntityIDData[] idData)
        {
            // Follows the same connection, transaction and result-code pattern as the campaign add
            // method, but with no trigger handling.
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();
            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // Every DELETE and UPDATE in this method uses one campaignId, taken from the first
                // request criterion; with an empty criteirons array it stays 0.
                long campaignId = 0;
                long keyId = 0;
                StringBuilder ids = new StringBuilder();
                StringBuilder idb2 = new StringBuilder();   // エラー

                if (criteirons.Length > 0)
                {
                    campaignId = criteirons[0].campaignId;
                }

                // Values drive the loop, so criteirons and idData must be at least as long as
                // values.
                foreach (var pair in values.Select((value, index) => new { value, index }))
                {
                    String errorBit = null;
                    // Starts as null; the concatenation below treats null as empty, so keys "k1"
                    // and "k2" give "k1/k2/".
                    String errorInfo = null;
                    if (pair.value.error != null && pair.value.error.Length > 0)
                    {
                        //--------------------------------------
                        // エラーボックス表示用の文字列を生成
                        //--------------------------------------
                        StringBuilder errorBuilder = new StringBuilder();
                        foreach (var err in pair.value.error)
                        {
                            if (err.code != null)
                            {
                                errorBuilder.Append("error.code [" + err.code + "]");
                            }
                            if (err.message != null)
                            {
                                errorBuilder.Append("error.message [" + err.message + "]");
                            }
                            if (err.detail != null)
                            {
                                // Each detail's requestValue is comma-joined and appended with no
                                // separator between details. Values ["a","b"] and ["c"] give
                                // "a,bc"; a null requestValue adds nothing.
                                string detail = string.Empty;
                                foreach (var detailItem in err.detail)
                                {
                                    detail += (detailItem.requestValue == null ? string.Empty : string.Join(",", detailItem.requestValue));
                                    errorInfo += detailItem.requestKey + "/";
                                }
                                errorBuilder.Append("error.detail [" + detail + "]");
                            }
                            if (err.code != null)
                            {
                                errorBit = string.Join(",", new string[] { err.code });
                            }
                        }
                        // Tags the error with the service and the REMOVE operation after the last
                        // non-null code, or the tag alone when no code was present.
                        errorBit += ",CampaignCriterionService" + "," + "REMOVE";
                        Logger.Log.Error("個別エラー が発生しました。[" + errorBuilder.ToString() + "]");

                        // On failure the key is the criterion ID from the request at the same
                        // index, since no result criterion is available.
                        keyId = criteirons[pair.index].criterion.criterionId;
                        addNegativeCampaignCriterionErrorInformation(connection, errorInfo ,
                                errorBit, this.bizId, this.accountId, campaignId, keyId, idData[pair.index].RowID );

                        if (idb2.Length > 0) idb2.Append(", ");
                        idb2.Append(keyId);

                        continue;
                    }
                    // On success the key is the criterion ID from the returned campaignCriterion,
                    // and the row matching it is deleted.
                    keyId = pair.value.campaignCriterion.criterion.criterionId;
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = tran;
                        // The row is found by account, the batch campaignId and criterion ID, so a
                        // criterion under a different campaign in the same batch is not matched.
                        var sql = " DELETE FROM CampaignCriterionEntities WHERE accountId = " + this.accountId
                                + " AND campaignId = " + campaignId + " AND criterionId = " + keyId;
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }

                    // Deleted criterion IDs are collected for the undo/redo cleanup after the
                    // loop.
                    if (ids.Length > 0) ids.Append(", ");
                    ids.Append(keyId);
                }

                // エラー出力
                if (idb2.Length > 0)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = tran;
                        // Failed criteria keep their rows and are marked Error in one statement,
                        // limited to the batch campaignId.
                        var sql = " UPDATE CampaignCriterionEntities SET status = " + (long)EntityStatus.Error + " WHERE accountId = " + this.accountId
                                + " AND campaignId = " + campaignId + " AND criterionId IN ( " + idb2.ToString() + " )";
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }
                

                if (ids.Length > 0)
                {
                    // Runs only when at least one delete happened, so the ID list passed is never
                    // empty.
                    _deleteCampaignCriterionUndoRedo(connection, this.accountId, campaignId, ids.ToString()); // キャンペーン除外キーワードを消す。
                }

            }
            catch (Exception e)
            {
                tran.Rollback();
                connection.Close();
                Logger.Log.Error("UploadDatabaseSync.RemoveNegativeCampaignCriterionsWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.SQLException;
            }

            tran.Commit();
            connection.Close();
            Logger.Log.Debug("【DB   end】 RemoveNegativeCampaignCriterionsWithLynksAPISyncResult()");
            return ResultCode.SUCCEED;
        }

        /// <summary>
        /// キャンペーン除外キーワード登録同期結果を元に、修正結果をデータベースに反映する。
        /// </summary>
        /// <param name="criteirons"></param>
        /// <param name="values"></param>
        /// <param name="idData"></param>
        /// <returns></returns>
        public ResultCode AddNegativeCampaignCriterionsWithLynksAPISyncResult(CampaignCriterion[] criteirons,
            CampaignCriterionValues[] values, EntityIDData[] idData)
        {
            // Same transactional pattern as the remove method: one connection and one transaction
            // per call, rollback plus SQLException on any exception.
            SQLiteConnection connection = SSDbConnection.CreateConnection(this.accountId);
            connection.Open();
            SQLiteTransaction tran = connection.BeginTransaction();

            try
            {
                // As in the remove method, the batch campaignId comes from the first request
                // criterion and stays 0 when criteirons is empty.
                long campaignId = 0;
                long keyId = 0;
                int command_shape;

                StringBuilder ids = new StringBuilder();
                StringBuilder idb2 = new StringBuilder();

                if (criteirons.Length > 0)
                {
                    campaignId = criteirons[0].campaignId;
                }

                foreach (var pair in values.Select((value, index) => new { value, index }))
                {
                    String errorBit = null;
                    String errorInfo = null;
                    // A failed add leaves the existing row in place; it is marked Error after the
                    // loop instead of being updated.
                    if (pair.value.error != null && pair.value.error.Length > 0)
                    {
                        //--------------------------------------
                        // エラーボックス表示用の文字列を生成
                        //--------------------------------------
                        StringBuilder errorBuilder = new StringBuilder();
                        foreach (var err in pair.value.error)
                        {
                            if (err.code != null)
                            {
                                errorBuilder.Append("error.code [" + err.code + "]");
                            }
                            if (err.message != null)
                            {
                                errorBuilder.Append("error.message [" + err.message + "]");
                            }
                            if (err.detail != null)
                            {
                                string detail = string.Empty;
                                foreach (var detailItem in err.detail)
                                {
                                    detail += (detailItem.requestValue == null ? string.Empty : string.Join(",", detailItem.requestValue));
                                    errorInfo += detailItem.requestKey + "/";
                                }
                                errorBuilder.Append("error.detail [" + detail + "]");
                            }
                            if (err.code != null)
                            {
                                errorBit = string.Join(",", new string[] { err.code  });
                            }

                        }
                        // Tags the error with the service and the ADD operation after the last
                        // non-null code.
                        errorBit += ",CampaignCriterionService" + "," + "ADD";
                        Logger.Log.Error("個別エラー が発生しました。[" + errorBuilder.ToString() + "]");

                        // The request criterion ID identifies both the error record and the row to
                        // be marked Error.
                        keyId = criteirons[pair.index].criterion.criterionId;
                        command_shape = (int)EntityShape.ADD;

                        addNegativeCampaignCriterionErrorInformation(connection, errorInfo,
                                errorBit, this.bizId, this.accountId, campaignId, keyId, idData[pair.index].RowID );

                        if (idb2.Length > 0) idb2.Append(", ");
                        idb2.Append(keyId);

                        continue;
                    }                    
 
                    var targetCriteronValues = new CampaignCriterionValues[] { pair.value };

                    CampaignCriterion criteiron = criteirons[pair.index];

                    // keyId is the criterion ID returned by the API and becomes the row's new
                    // criterionId, while the request IDs below locate the row.
                    keyId = pair.value.campaignCriterion.criterion.criterionId;

                    // A successfully added row is stored with the DEFAULT shape.
                    command_shape = (int)EntityShape.DEFAULT;

                    // The request's own campaign and criterion IDs form the WHERE clause, so the
                    // update hits the row created before the call.
                    long targetCampaignId = criteiron.campaignId;
                    long targetCriterionId = criteiron.criterion.criterionId;

                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = tran;

                        CampaignCriterionEntitiesDataTable table;
                        // Repack turns the single result into a
                        // CampaignCriterionEntitiesDataTable; its first row supplies criterionUse,
                        // text, matchtype and status.
                        RepackCampaignCriterionValues.Repack(this.bizId, this.accountId, targetCriteronValues, out table);

                        var criteriionValue = table[0];

                        // The SET values are bound as parameters and errorBit is reset to 0,
                        // clearing any earlier error on the row. The WHERE clause is built from
                        // the request IDs.
                        var sql = " UPDATE CampaignCriterionEntities SET "
                                + "  accountId = @accountId "
                                + ", campaignId = @campaignId "
                                + ", criterionId = @criterionId "
                                + ", criterionUse = @criterionUse "
                                + ", text = @text "
                                + ", matchtype = @matchtype "
                                + ", dlDate = @dlDate "
                                + ", shape = @shape "
                                + ", status = @status "
                                + ", errorBit = 0 "
                                + ", reflectedDate = @reflectedDate "
                                + " WHERE accountId = " + this.accountId
                                + " AND campaignId = " + targetCampaignId + " AND criterionId = " + targetCriterionId;
                        command.CommandText = sql;

                        command.Parameters.Add(new SQLiteParameter("@accountId", this.accountId));
                        // The campaign ID written is the batch-wide one from the first request
                        // criterion, not targetCampaignId.
                        command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                        command.Parameters.Add(new SQLiteParameter("@criterionId", keyId));
                        command.Parameters.Add(new SQLiteParameter("@criterionUse", criteriionValue.criterionUse));
                        command.Parameters.Add(new SQLiteParameter("@text", criteriionValue.text));
                        command.Parameters.Add(new SQLiteParameter("@matchtype", criteriionValue.matchtype));
                        // dlDate and reflectedDate are both local-time strings in "yyyy/MM/dd
                        // HH:mm:ss" form, taken by two separate DateTime.Now calls.
                        command.Parameters.Add(new SQLiteParameter("@dlDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                        command.Parameters.Add(new SQLiteParameter("@shape", command_shape));
                        command.Parameters.Add(new SQLiteParameter("@status", criteriionValue.status));
                        command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                        command.ExecuteNonQuery();
                    }

                    if (ids.Length > 0) ids.Append(", ");
                    // The request criterion ID is collected, not the returned keyId, so the
                    // cleanup targets the pre-issue ID.
                    ids.Append(targetCriterionId);
                }

                 // エラー出力
                if (idb2.Length > 0)
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = tran;
                        // Marks the failed request criterion IDs as Error in one statement, scoped
                        // to this account and the batch campaignId.
                        var sql = " UPDATE CampaignCriterionEntities SET status = " + (long)EntityStatus.Error + " WHERE accountId = " + this.accountId
                                + " AND campaignId = " + campaignId + " AND criterionId IN ( " + idb2.ToString() + " ) ;";
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                }

                if (ids.Length > 0)
                {
                    // Runs only when at least one row was updated, so the comma-separated list is
                    // never empty.
                    _deleteCampaignCriterionUndoRedo(connection, this.accountId, campaignId, ids.ToString()); // キャンペーン除外キーワードを消す
                }
            }
            catch (Exception e)
            {
                tran.Rollback();
                connection.Close();
                Logger.Log.Error("UploadDatabaseSync.AddNegativeCampaignCriterionsWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.SQLException;
            }

            // Commit happens only after all updates, the Error status update and the cleanup have
            // run without throwing.
            tran.Commit();
            connection.Close();
            Logger.Log.Debug("【DB   end】 AddNegativeCampaignCriterionsWithLynksAPISyncResult()");
            return ResultCode.SUCCEED;
        }
    }
}
