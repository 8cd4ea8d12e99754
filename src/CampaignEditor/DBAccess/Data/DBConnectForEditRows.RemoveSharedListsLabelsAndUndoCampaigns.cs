/*
 * Marks rows of three editable grids as removed, and saves the current state of campaign and ad
 * group rows into their Undo tables. Each Remove method opens a connection for the account and
 * stores it in this.connection, where the undo helpers pick it up. It then splits its rows into
 * new and existing ones, all inside one transaction. New rows are erased from the main, Undo, Redo
 * and ErrorInfomation tables. Existing rows are first copied to Undo, their Redo rows are cleared,
 * and they are updated to a deleted shape with the error bit set. After the commit,
 * DBAccess.ErrorCheck runs on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 編集中データ（行編集）操作するためのDbコネクション
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// アカウント共有リストテーブルの削除（取消）
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">行</param>
        /// <param name="deletedIdList">削除を行ったID（AccountSharedViewEntitiesRow.idのリスト）</param>
        /// <param name="refreshValidResult">エラーリストを更新するデリゲート</param>
        /// <returns>取得成功：ResultCode.Valid</returns>
        public ResultCode RemoveAccountSharedRows(
            long accountId, 
            List<AccountSharedViewEntitiesRow> rows, 
            out List<long> deletedIdList, 
            DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // The out list is created before the try block, so it is set even when the method
            // returns Error. It only ever holds the view ids of new rows that were erased
            // outright.
            deletedIdList = new List<long>();

            try
            {
                // The connection is kept in the field so the helper methods called below can run
                // on it. The finally block disposes it whether the method succeeds or fails.
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                // Every delete and update below runs inside this transaction. If an exception
                // escapes before Commit, the connection is disposed without committing, so SQLite
                // discards the pending changes.
                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");


                // The table is only a factory for a typed row that carries the new shape and
                // status values. The row is never added to the table or saved through it.
                AccountDbDataSet.AccountSharedEntitiesDataTable dtAccountSharedEntities = new AccountDbDataSet.AccountSharedEntitiesDataTable();

                foreach (AccountSharedViewEntitiesRow row in rows)
                {
                    long sharedListId = row.sharedListId;
                    // 新規行の場合は削除して終了
                    if (row.sharedListId < 0)
                    {
                        // A new row has no earlier state to return to, so its list is wiped from
                        // all ten tables instead of being marked deleted. This also covers its
                        // criteria, campaign links and error records.
                        this.hardDeleteSharedList("AccountSharedEntities", accountId, sharedListId);
                        this.hardDeleteSharedList("AccountSharedEntitiesUndo", accountId, sharedListId);
                        this.hardDeleteSharedList("AccountSharedEntitiesRedo", accountId, sharedListId);
                        this.hardDeleteSharedList("SharedCriterionEntities", accountId, sharedListId);
                        this.hardDeleteSharedList("SharedCriterionEntitiesUndo", accountId, sharedListId);
                        this.hardDeleteSharedList("SharedCriterionEntitiesRedo", accountId, sharedListId);
                        this.hardDeleteSharedList("CampaignSharedSetEntities", accountId, sharedListId);
                        this.hardDeleteSharedList("CampaignSharedSetEntitiesUndo", accountId, sharedListId);
                        this.hardDeleteSharedList("CampaignSharedSetEntitiesRedo", accountId, sharedListId);
                        this.hardDeleteSharedList("ErrorInfomation", accountId, sharedListId);

                        // 削除を実行したIDをリストに格納（後はAccountSharedViewEntitiesテーブルから取り除くだけ）
                        deletedIdList.Add(row.id);

                        // Skipping here means a new row never gets an Undo snapshot or the UPDATE
                        // below.
                        continue;
                    }

                    // データ行Undo
                    this.undoAccountSharedEntities(accountId, sharedListId);

                    // Redoを削除
                    this.hardDeleteSharedList("AccountSharedEntitiesRedo", accountId, sharedListId);

                    // By this point the current row has been copied into the Undo table and its
                    // Redo entries dropped. The Undo copy therefore holds the state from before
                    // the delete mark, and any earlier redo history is no longer valid.
                    using (SQLiteCommand command = this.connection.CreateCommand())
                    {
                        // The accountId and sharedListId on newRow come from the view row, but the
                        // UPDATE below filters on the method's accountId argument.
                        AccountDbDataSet.AccountSharedEntitiesRow newRow = dtAccountSharedEntities.NewAccountSharedEntitiesRow();
                        newRow.accountId = row.accountId;
                        newRow.sharedListId = row.sharedListId;
                        newRow.shape = (int)ComponentShape.DELETED;
                        newRow.status = (int)ComponentStatus.EDITED;
                        // ---- UPDATE文
                        StringBuilder sql = new StringBuilder();
                        sql.Append("UPDATE ");
                        sql.Append("AccountSharedEntities");
                        sql.Append(" SET ");

                        // The enum values are written as quoted integers. errorBit is forced to 1
                        // so that ErrorCheck processes the row again.
                        sql.Append(" shape = '" + newRow.shape + "',");
                        sql.Append(" status = '" + newRow.status + "',");
                        sql.Append(" errorBit = '" + 1 + "'");	// 1：エラーあり

                        // WHERE
                        sql.Append(" WHERE accountId = @accountId");
                        sql.Append(" AND sharedListId = @sharedListId ;");

                        command.CommandText = sql.ToString();

                        command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                        command.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));

                        command.ExecuteNonQuery();

                        // The caller's in-memory row is updated to match the database, and display
                        // text is looked up in codeMaster for the same codes. This lets the grid
                        // show the deleted state without reloading.
                        row.status = (int)ComponentStatus.EDITED;
                        row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", newRow.status);
                        row.shape = (int)ComponentShape.DELETED;
                        row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", newRow.shape);
                    }
                }

                // エラーチェック用リスト
                var validTargetList = new List<ValidTargetDTO>();
                // Every input row becomes a validation target, including ones just erased. A
                // sharedListId above 0 yields Delete, anything else yields New. For example, -3
                // gives New and 15 gives Delete.
                foreach (AccountSharedViewEntitiesRow row in rows)
                {
                    validTargetList.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.ACCOUNT_SHARED,
                        RowEditType = row.sharedListId > 0 ? ValidTargetDTO.EditType.Delete : ValidTargetDTO.EditType.New,
                        SharedListId = row.sharedListId,
                        IsDeletedRow = true,
                    });
                }

                // The commit happens before the error check, so the removal stays stored even if
                // the check fails afterwards.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");

                // ErrorCheck receives the still-open connection. A false result is turned into an
                // exception so that it falls into the catch block and the method returns Error.
                if (!DBAccess.ErrorCheck(connection, ComponentType.ACCOUNT_SHARED, accountId, validTargetList, refreshValidResult)) 
                {
                    throw new Exception("エラーチェックが異常終了");
                }

            }
            catch (Exception err)
            {
                // On any failure the method returns Error. deletedIdList may already contain ids
                // from rows handled before the failure.
                Logger.Log.Error("", err);
                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null) { this.connection.Dispose(); }
            }

            // The log text names AccountSharedRows, not the method's full name.
            Logger.Log.Debug("【DB   end】 AccountSharedRows()");

            return ResultCode.Success;
        }

        /// <summary>
        /// 共有単位リストテーブルの削除（取消）
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rows">行</param>
        /// <param name="deletedIdList">削除を行ったID（SharedCriterionEntitiesKeyDTO.idのリスト）</param>
        /// <param name="refreshValidResult">エラーリストを更新するデリゲート</param>
        /// <returns>取得成功：ResultCode.Valid</returns>
        public ResultCode RemoveSharedCriterionRows(
            long accountId,
            List<SharedCriterionEntitiesKeyDTO> rows, 
            out List<long> deletedIdList, 
            DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // As in RemoveAccountSharedRows, the out list is assigned before any work, so callers
            // always receive a list.
            deletedIdList = new List<long>();

            try
            {
                this.connection = SSDbConnection.CreateConnection(accountId);
                this.connection.Open();
                SQLiteTransaction transaction = this.connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");


                // 新規行
                var newRows = rows.Where(r => r.criterionId < 0).ToList();
                // 既存行
                var existingRows = rows.Where(r => r.criterionId >= 0).ToList();

                // Both groups are processed chunk by chunk through Tools.ChunkList with a size of
                // 20000. Each hard delete and each UPDATE's IN list covers one chunk at a time
                // rather than the whole input.
                var newChunkedRows = Tools.ChunkList(newRows, 20000);
                var existingChunkedRows = Tools.ChunkList(existingRows, 20000);

                foreach (var chunkedRows in newChunkedRows)
                {
                    // この回の処理対象
                    var thisTime = chunkedRows.ToList();

                    // The row id feeds deletedIdList and the UPDATE's WHERE clause, while
                    // criterionId is the key for the hard deletes and the undo calls.
                    var idArray = thisTime.Select(r => r.id).ToArray();
                    var criterionArray = thisTime.Select(r => r.criterionId).ToArray();

                    // 新規行
                    this.hardDeleteCriterion("SharedCriterionEntities", criterionArray);
                    this.hardDeleteCriterion("SharedCriterionEntitiesUndo", criterionArray);
                    this.hardDeleteCriterion("SharedCriterionEntitiesRedo", criterionArray);

                    // Error records are removed by component type as well as account, so only
                    // SHARED_CRITERION errors for these criteria are affected.
                    this.hardDeleteSharedListWithComponent("ErrorInfomation", (int)ComponentType.SHARED_CRITERION, accountId, criterionArray);

                    deletedIdList.AddRange(idArray);
                }

                long? undoCount = null;
                foreach (var chunkedRows in existingChunkedRows)
                {
                    // この回の処理対象
                    var thisTime = chunkedRows.ToList();

                    var idArray = thisTime.Select(r => r.id).ToArray();
                    var criterionArray = thisTime.Select(r => r.criterionId).ToArray();

                    // The Undo snapshot is taken one criterion at a time before the chunk's batch
                    // UPDATE changes shape and status.
                    foreach (long criterionId in criterionArray)
                    {
                        this.undoSharedCriterionEntities(accountId, criterionId);
                        undoCount = (undoCount == null ? null : undoCount + 1);
                    }

                    // Redoを削除
                    this.hardDeleteCriterion("SharedCriterionEntitiesRedo", criterionArray);

                    // 一括で
                    using (SQLiteCommand command = this.connection.CreateCommand())
                    {
                        // ---- UPDATE文
                        StringBuilder sql = new StringBuilder();

                        // One UPDATE covers the whole chunk. For example, ids 3 and 7 produce
                        // "WHERE id in (3,7)", and both rows get shape DELETED, status EDITED and
                        // errorBit 1.
                        sql.Append("UPDATE ");
                        sql.Append("SharedCriterionEntities");
                        sql.Append(" SET ");

                        sql.Append(" shape = '" + (int)ComponentShape.DELETED + "',");
                        sql.Append(" status = '" + (int)ComponentStatus.EDITED + "',");
                        sql.Append(" errorBit = '" + 1 + "'");	// 1：エラーあり

                        // WHERE
                        sql.Append(" WHERE id in (" + String.Join(",", idArray) + ")");

                        command.CommandText = sql.ToString();
                        command.ExecuteNonQuery();
                    }
                }

                // エラーチェック用リスト
                var validTargetList = new List<ValidTargetDTO>();
                // Every row becomes a target, with the SharedListId kept for context. A
                // criterionId of -4 gives New, and a criterionId of 12 gives Delete.
                foreach (SharedCriterionEntitiesKeyDTO row in rows)
                {
                    validTargetList.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.SHARED_CRITERION,
                        SharedListId = row.sharedListId,
                        RowEditType = row.criterionId > 0 ? ValidTargetDTO.EditType.Delete : ValidTargetDTO.EditType.New,
                        CriterionId = row.criterionId,
                        IsDeletedRow = true,
                    });
                }

                transaction.Commit();
                Logger.Log.Debug("transaction コミット");

                // The check runs on the connection after the commit, and a false result is turned
                // into the Error return through the exception.
                if (!DBAccess.ErrorCheck(connection, ComponentType.SHARED_CRITERION, accountId, validTargetList, refreshValidResult))
                {
                    throw new Exception("エラーチェックが異常終了");
                }

            }
            catch (Exception err)
            {
                Logger.Log.Error("", err);
                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null) { this.connection.Dispose(); }
            }

            Logger.Log.Debug("【DB   end】 RemoveSharedCriterionRows()");

            return ResultCode.Success;
        }

        /// <summary>
        /// Labelテーブルの削除（取消）
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList">削除を行ったID（LabelEntitiesKeyDTO.idのリスト）</param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveLabelEntitiesRows(
            long accountId,
            List<LabelEntitiesKeyDTO> rows,
            out List<long> deletedIdList, 
            DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            deletedIdList = new List<long>();

            try
            {
                // Assigning the field inside using disposes the connection at the end of the
                // block, while the field still points to it afterwards. The inner using on the
                // transaction rolls it back on dispose if an exception comes before Commit.
                using (this.connection = SSDbConnection.CreateConnection(accountId))
                {
                    this.connection.Open();
                    using (SQLiteTransaction transaction = this.connection.BeginTransaction())
                    {
                        // 新規行
                        var newRows = rows.Where(r => r.shape == ComponentShape.ADDED).ToList();
                        // 既存行
                        var existingRows = rows.Where(r => r.shape != ComponentShape.ADDED).ToList();

                        // New and existing rows are told apart by shape ADDED rather than by a
                        // negative id. The work is done in chunks of the size passed to
                        // Tools.ChunkList.
                        var newChunkedRows = Tools.ChunkList(newRows, 20000);
                        var existingChunkedRows = Tools.ChunkList(existingRows, 20000);

                        foreach (var chunkedRows in newChunkedRows)
                        {
                            // この回の処理対象
                            var thisTime = chunkedRows.ToList();

                            var idArray = thisTime.Select(r => r.id).ToArray();
                            var labelArray = thisTime.Select(r => r.labelId).ToArray();
                            // 新規行
                            this.DeleteForKey("LabelEntities", "labelId", labelArray);
                            this.DeleteForKey("LabelEntitiesUndo", "labelId", labelArray);
                            this.DeleteForKey("LabelEntitiesRedo", "labelId", labelArray);

                            this.DeleteForKey("LabelAssociations", "labelId", labelArray);
                            this.DeleteForKey("LabelAssociationsUndo", "labelId", labelArray);
                            this.DeleteForKey("LabelAssociationsRedo", "labelId", labelArray);

                            this.DeleteForKey("ErrorInfomation", "labelId", labelArray);
                            
                            deletedIdList.AddRange(idArray);
                        }

                        foreach (var chunkedRows in existingChunkedRows)
                        {
                            var thisTime = chunkedRows.ToList();

                            var idArray = thisTime.Select(r => r.id).ToArray();
                            var labelArray = thisTime.Select(r => r.labelId).ToArray();
                            // データ行Undo
                            foreach (var id in idArray)
                            {
                                // The Undo snapshot is taken per row and keyed by the view row id,
                                // while the Redo delete and the UPDATE below use labelId.
                                this.UndoLabelEntities(id);
                            }

                            // Redoを削除
                            this.DeleteForKey("LabelEntitiesRedo", "labelId", labelArray);

                            using (SQLiteCommand command = this.connection.CreateCommand())
                            {
                                StringBuilder sql = new StringBuilder();

                                sql.Append("UPDATE ");
                                sql.Append("LabelEntities");
                                sql.Append(" SET ");

                                // Unlike the other methods, the numbers are written without
                                // quotes. The resulting statement reads "shape = D , status = E ,
                                // errorBit = 1", where D and E are the enum integers.
                                sql.Append(string.Format(" shape = {0}", (int)ComponentShape.DELETED));
                                sql.Append(string.Format(" , status = {0}", (int)ComponentStatus.EDITED));
                                sql.Append(string.Format(" , errorBit = {0}", 1));

                                // Every label in the chunk is updated in a single statement
                                // through a comma-joined IN list of labelIds.
                                sql.Append(" WHERE labelId in (" + String.Join(",", labelArray) + ");");

                                command.CommandText = sql.ToString();
                                command.ExecuteNonQuery();
                            }
                        }

                        // エラーチェック用リスト
                        var validTargetList = new List<ValidTargetDTO>();
                        // The edit type follows the shape: ADDED gives New and any other shape
                        // gives Delete. ComponetRowId carries the view row id so the check can
                        // match the grid row.
                        foreach (LabelEntitiesKeyDTO row in rows)
                        {
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.LABEL,
                                LabelId = row.labelId,
                                RowEditType = row.shape == ComponentShape.ADDED ? ValidTargetDTO.EditType.New : ValidTargetDTO.EditType.Delete,
                                ComponetRowId = row.id,
                                IsDeletedRow = true,
                            });
                        }

                        transaction.Commit();

                        // This runs after Commit but still inside the usings, so the connection is
                        // open for ErrorCheck. A false result throws, which disposes the committed
                        // transaction and then the connection.
                        if (!DBAccess.ErrorCheck(connection, ComponentType.LABEL, accountId, validTargetList, refreshValidResult))
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // No finally block is needed here because the using blocks already dispose the
                // transaction and the connection.
                Logger.Log.Error("", err);
                return ResultCode.Error;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// [CampaignEntities]の変更情報をUndoテーブルに保存
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="campaignId"></param>
        public void undoCampaignEntities(long accountId, long campaignId)
        {
            // Passing null makes the inner overload compute a fresh saveId from the Undo table, so
            // each call through this overload forms its own undo step.
            long? undoSaveIdMax = null;

            this.undoCampaignEntities(accountId, campaignId, ref undoSaveIdMax);
        }
        /// <summary>
        /// [CampaignEntities]の変更情報をUndoテーブルに保存
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="campaignId"></param>
        public void undoCampaignEntities(long accountId, long campaignId, ref long? undoSaveIdMax)
        {
            // The statement runs on this.connection, so a Remove method or another caller must
            // have opened it first.
            using (SQLiteCommand command = this.connection.CreateCommand())
            {
                // ---- SELECT文
                StringBuilder sql = new StringBuilder();

                // INSERT ... SELECT without a column list maps values by position. The first value
                // is the saveId, followed by the listed columns, which must match the Undo table's
                // column order.
                sql.Append(" INSERT INTO ");
                sql.Append("CampaignEntitiesUndo");
                sql.Append(" SELECT ");
                // With no saveId given, a subquery computes one more than the highest saveId in
                // the Undo table, or 1 if the table is empty. For example, a maximum of 7 gives 8.
                if (!undoSaveIdMax.HasValue)
                {
                    sql.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    sql.Append("CampaignEntitiesUndo");
                    sql.Append(" ) ");
                }
                else
                {
                    // A supplied saveId is inserted as a literal, so several calls that share the
                    // same ref variable store their snapshots under one saveId.
                    sql.Append(undoSaveIdMax.Value.ToString());
                }
                // The copied columns include shape, status and errorBit, so the snapshot keeps the
                // row's edit state from before the change.
                sql.Append(" , [id]");
                sql.Append(" , [accountId]");
                sql.Append(" , [campaignId]");
                sql.Append(" , [campaignName]");
                sql.Append(" , [userStatus]");
                sql.Append(" , [startDate]");
                sql.Append(" , [endDate]");
                sql.Append(" , [period]");
                sql.Append(" , [amount]");
                sql.Append(" , [deliveryMethod]");
                sql.Append(" , [biddingStrategyType]");
                sql.Append(" , [bidCeiling]");
                sql.Append(" , [adServingOptimizationStatus] ");
                sql.Append(" , [settings] ");
                sql.Append(" , [positiveGeoTargetType] ");
                sql.Append(" , [negativeGeoTargetType] ");
                sql.Append(" , [optInBool] ");
                sql.Append(" , [dlDate] ");
                sql.Append(" , [shape] ");
                sql.Append(" , [status] ");
                sql.Append(" , [reflectedDate] ");
                sql.Append(" , [dlStartDate] ");
                sql.Append(" , [servingStatus] ");
                sql.Append(" , [dlEndDate] ");
                sql.Append(" , [errorColumnInfo] ");
                sql.Append(" , [platformTargetId] ");
                sql.Append(" , [bidMultiplier] ");
                sql.Append(" , [networkTargetId] ");
                sql.Append(" , [networkCoverageType] ");
                sql.Append(" , [errorBit] ");
                sql.Append(" , [campaignType] ");
                sql.Append(" , [appStore] ");
                sql.Append(" , [appId] ");
                sql.Append(" , [campaignTrackId] ");
                sql.Append(" , [trackingUrl] ");
                sql.Append(" , [customParameters] ");
                sql.Append(" , [urlApprovalStatus] ");
                sql.Append(" , [disapprovalReasonCodes] ");
                sql.Append(" , [biddingStrategyId] ");
                sql.Append(" , [dlBiddingStrategyType] ");
                sql.Append(" , [reviewTrackingUrl] ");
                sql.Append(" , [reviewCustomParameters] ");
                sql.Append(" , [tabletBidMultiplier] ");
                sql.Append(" , [desktopBidMultiplier] ");
                sql.Append(" , [targetAll] ");
                sql.Append(" , [pageFeedIds] ");
                sql.Append(" , [standardBidCeiling] ");
                sql.Append(" , [targetCpa] ");
                sql.Append(" , [targetRoas] ");
                sql.Append(" FROM ");
                sql.Append("CampaignEntities");
                sql.Append(" WHERE ");
                // Both account and campaign are matched, so only that campaign's rows in this
                // account are copied.
                sql.Append(" accountId = @accountId ");
                sql.Append(" AND campaignId = @campaignId ");

                command.CommandText = sql.ToString();

                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));

                command.ExecuteReader();
                // After the first insert, the saveId just used is read back through
                // getMaxUndoSaveId into the ref parameter. If the table held a maximum of 7, this
                // call wrote 8, and later calls with the same variable reuse 8.
                if (!undoSaveIdMax.HasValue)
                {
                    undoSaveIdMax = this.getMaxUndoSaveId("CampaignEntitiesUndo");
                }
            }
        }

        /// <summary>
        /// [AdGroupEntities]の変更情報をUndoテーブルに保存
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="adGroupId"></param>
        public void undoAdGroupEntities(long accountId, long adGroupId)
        {
            // This is the same pattern as undoCampaignEntities: null requests a newly computed
            // saveId for a single-step undo.
            long? undoSaveIdMax = null;

            this.undoAdGroupEntities(accountId, adGroupId, ref undoSaveIdMax);
        }
        /// <summary>
        /// [AdGroupEntities]の変更情報をUndoテーブルに保存
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="adGroupId"></param>
        public void undoAdGroupEntities(long accountId, long adGroupId, ref long? undoSaveIdMax)
        {
            using (SQLiteCommand command = this.connection.CreateCommand())
            {
                // ---- SELECT文
                StringBuilder sql = new StringBuilder();

                // The AdGroup Undo table must list saveId first and then these columns in the same
                // order, because the insert maps them by position.
                sql.Append(" INSERT INTO ");
                sql.Append("AdGroupEntitiesUndo");
                sql.Append(" SELECT ");
                // The saveId rule is the same as for campaigns: highest saveId plus 1, or 1 when
                // the Undo table is empty, unless a value is supplied.
                if (!undoSaveIdMax.HasValue)
                {
                    sql.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    sql.Append("AdGroupEntitiesUndo");
                    sql.Append(" ) ");
                }
                else
                {
                    sql.Append(undoSaveIdMax.Value.ToString());
                }
                sql.Append(" , [id]");
                sql.Append(" , [accountId]");
                sql.Append(" , [campaignId]");
                sql.Append(" , [adGroupId]");
                sql.Append(" , [adGroupName]");
                sql.Append(" , [userStatus]");
                sql.Append(" , [biddingStrategyType]");
                sql.Append(" , [keywordMaxCpc]");
                sql.Append(" , [dlDate]");
                sql.Append(" , [shape]");
                sql.Append(" , [status]");
                sql.Append(" , [reflectedDate] ");
                sql.Append(" , [platformType] ");
                sql.Append(" , [bidMultiplier] ");
                sql.Append(" , [type] ");
                sql.Append(" , [errorColumnInfo] ");
                sql.Append(" , [errorBit] ");
                sql.Append(" , [adGroupTrackId] ");
                sql.Append(" , [trackingUrl] ");
                sql.Append(" , [customParameters] ");
                sql.Append(" , [urlApprovalStatus] ");
                sql.Append(" , [disapprovalReasonCodes] ");
                sql.Append(" , [biddingStrategyId] ");
                sql.Append(" , [dlBiddingStrategyType] ");
                sql.Append(" , [reviewTrackingUrl] ");
                sql.Append(" , [reviewCustomParameters] ");
                sql.Append(" , [targetAll] ");
                sql.Append(" , [tabletBidMultiplier] ");
                sql.Append(" , [desktopBidMultiplier] ");
                sql.Append(" , [adServingOptimizationStatus] ");
                sql.Append(" FROM ");
                sql.Append("AdGroupEntities");
                sql.Append(" WHERE ");
                // Only adGroupId is matched, so the accountId argument plays no part in which rows
                // are copied.
                sql.Append(" adGroupId = @adGroupId ;");

                command.CommandText = sql.ToString();

                command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));

                command.ExecuteNonQuery();
                // On the first call of a batch, the saveId is stored back into the ref parameter
                // so that later ad group snapshots share it.
                if (!undoSaveIdMax.HasValue)
                {
                    undoSaveIdMax = this.getMaxUndoSaveId("AdGroupEntitiesUndo");
                }
            }
        }
    }
}
