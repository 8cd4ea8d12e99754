/*
 * Restores previously deleted rows for shared-list names, shared exclusion criteria and
 * campaign-level page feed associations. Each restore goes through a RedoExecuter bound to a
 * per-account SQLite connection that is opened for the call and stored in the shared connection
 * field. Each method opens one transaction, runs the executer, then turns the executer's
 * redoKeyList into UPDATE validation targets and its needParentCheckList into DELETE targets. The
 * transaction is committed before ErrorCheck runs on the same connection. Any exception is logged
 * and reported as ResultCode.Error rather than rethrown.
 */
namespace CampaignEditor.DBAccess.Data
{
    using Dapper;
    using CampaignEditor.DBAccess.Common;
    using static CampaignEditor.DBAccess.Common.Logger;
    using CampaignEditor.DBAccess.UndoRedo.UndoKey;
    using CampaignEditor.DBAccess.UndoRedo;
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using DTO.KeyEntities;
    using DTO;

    /// <summary>
    /// DBアクセスクラス
    /// </summary>
    public partial class DBAccess
    {
        #region アカウント共有リスト 関連

        /// <summary>
        /// DELETEしたレコードを元に戻す(共有リスト共有名)
        /// </summary>
        public ResultCode RedoAccountSharedRows(List<AccountSharedEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Stays Success unless an exception reaches the catch, which returns Error directly
            // instead of changing this value.
            ResultCode ret = ResultCode.Success;

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                // The connection lives in the instance field so the finally block can dispose it;
                // a second redo call running on the same DBAccess at the same time would overwrite
                // that field.
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<AccountSharedEntitiesKeyDTO, AccountSharedEntitiesUndoRedoKey>(
                        this.connection,
                        this,
                        "AccountSharedEntities",
                        "AccountSharedEntitiesUndo",
                        "AccountSharedEntitiesRedo",
                        1024,
                        rows);

                    // Execute runs while the transaction opened above is active; if it throws, the
                    // transaction is disposed without a commit and its changes are rolled back.
                    // Afterwards the executer's redoKeyList and needParentCheckList are read to
                    // build the validation request.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList = new List<ValidTargetDTO>();
                    // Targets are appended in a fixed order, UPDATE first and DELETE after. For
                    // example, two restored keys and one row needing a parent check give three
                    // targets: two UPDATE and then one DELETE, each carrying only SharedListId.
                    foreach (AccountSharedEntitiesUndoRedoKey item in query.redoKeyList)
                    {
                        updateList.Add(new ValidTargetDTO() { ComponentType = ComponentType.ACCOUNT_SHARED, RowEditType = ValidTargetDTO.EditType.UPDATE, SharedListId = item.SharedListId });
                    }
                    // Rows that need a parent check are reported with the DELETE edit type. They
                    // take sharedListId from the lower-case field of the key DTO rather than from
                    // the undo/redo key property.
                    foreach (AccountSharedEntitiesKeyDTO item in query.needParentCheckList)
                    {
                        updateList.Add(new ValidTargetDTO() { ComponentType = ComponentType.ACCOUNT_SHARED, RowEditType = ValidTargetDTO.EditType.DELETE, SharedListId = item.sharedListId});
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.ACCOUNT_SHARED, accountId, updateList, refreshValidResult) == false)
                    {
                        // The commit has already happened here, so a failed check does not undo
                        // the restore. The rows stay restored while the exception is logged and
                        // Error is returned.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {               
                Log.Error("", ex);
                // Returning from the catch skips the end-of-method debug log, but the finally
                // block still disposes the connection.
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    // Runs on every path: after a successful commit, after a failed check and
                    // after an exception before the commit.
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoAccountSharedRows()");
            return ret;
        }

        /// <summary>
        /// DELETEしたレコードを元に戻す(共有除外キーワード)
        /// </summary>
        public ResultCode RedoSharedCriterionRows(List<SharedCriterionEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            try
            {
                // セッション用のコネクション作成
                this.connection = CreateConnection(accountId);
                this.connection.Open();

                // トランザクション開始
                using (var transaction = this.connection.BeginTransaction())
                {
                    // 復元の本処理 -------------------------------------------------
                    var query = new RedoExecuter<SharedCriterionEntitiesKeyDTO, SharedCriterionEntitiesUndoRedoKey>(
                        this.connection, 
                        this,
                        "SharedCriterionEntities",
                        "SharedCriterionEntitiesUndo",
                        "SharedCriterionEntitiesRedo",
                        2048,
                        rows);

                    // Same flow as the shared-list restore, but against the
                    // SharedCriterionEntities table set with 2048 as the numeric argument. A
                    // failure before the commit leaves the transaction to be rolled back when it
                    // is disposed.
                    query.Execute();

                    // エラーチェックテーブル更新要求情報作成
                    List<ValidTargetDTO> updateList = new List<ValidTargetDTO>();
                    // Targets here carry CriterionId as well as SharedListId, whereas the
                    // shared-list restore sets only SharedListId.
                    foreach (SharedCriterionEntitiesUndoRedoKey item in query.redoKeyList)
                    {
                        updateList.Add(new ValidTargetDTO() { ComponentType = ComponentType.SHARED_CRITERION, RowEditType = ValidTargetDTO.EditType.UPDATE, SharedListId = item.SharedListId, CriterionId = item.CriterionId });
                    }
                    foreach (SharedCriterionEntitiesKeyDTO item in query.needParentCheckList)
                    {
                        updateList.Add(new ValidTargetDTO() { ComponentType = ComponentType.SHARED_CRITERION, RowEditType = ValidTargetDTO.EditType.DELETE, SharedListId = item.sharedListId, CriterionId = item.criterionId});
                    }

                    // コミット
                    transaction.Commit();

                    // エラーチェック実行
                    if (ErrorCheck(this.connection, ComponentType.SHARED_CRITERION, accountId, updateList, refreshValidResult) == false)
                    {
                        // As in the shared-list restore, this exception follows the commit, so the
                        // criteria remain restored even though Error is returned.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {              
                Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // 必ず接続は閉じる
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            Log.Debug("【DB   end】 RedoSharedCriterionRows()");
            return ret;
        }

        #endregion

        #region Page Feed 関連

        /// <summary>
        /// DELETEしたレコードを元に戻す(キャンペーンLevelのPage Feedの設定)
        /// </summary>
        public ResultCode RedoPageFeedAssociationsRows(List<PageFeedAssociationsKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            ResultCode ret = ResultCode.Success;

            try
            {
                // The connection is both assigned to the field and owned by this using block. It
                // is therefore disposed before the catch runs, and no finally block is needed.
                using (connection = CreateConnection(accountId))
                {
                    // セッション用のコネクション作成
                    this.connection.Open();

                    // トランザクション開始
                    using (var transaction = this.connection.BeginTransaction())
                    {
                        // 復元の本処理 -------------------------------------------------
                        var query = new RedoExecuter<PageFeedAssociationsKeyDTO, PageFeedAssociationsUndoRedoKey>
                        (
                            conn: this.connection,
                            dbAccess: this,
                            targetTable: "PageFeedAssociations",
                            setNo: (int)ComponentType.PAGE_FEED_RELATION,
                            currentRowList: rows,
                            relationList: null
                        );

                        // This executer is built from one table name with named arguments (the undo
                        // side uses the same set number) and no relation list, unlike the three-table
                        // form above.
                        query.Execute();

                        // エラーチェックテーブル更新要求情報作成
                        List<ValidTargetDTO> updateList = new List<ValidTargetDTO>();
                        // Restored keys give UPDATE targets carrying campaign, ad group, row Id
                        // and criterion; the key's Id goes into ComponetRowId.
                        foreach (PageFeedAssociationsUndoRedoKey item in query.redoKeyList)
                        {
                            updateList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED_RELATION,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = item.CampaignId,
                                AdGroupId = item.AdGroupId,
                                ComponetRowId = item.Id,
                                CriterionId = item.CriterionId
                            });
                        }
                        foreach (PageFeedAssociationsKeyDTO item in query.needParentCheckList)
                        {
                            // Parent-check rows give DELETE targets built from the same four
                            // values, read from the lower-case fields of the key DTO.
                            updateList.Add(new ValidTargetDTO() { ComponentType = ComponentType.PAGE_FEED_RELATION, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = item.campaignId, AdGroupId = item.adGroupId, ComponetRowId = item.id, CriterionId = item.criterionId});
                        }

                        // コミット
                        transaction.Commit();

                        // エラーチェック実行
                        if (ErrorCheck(this.connection, ComponentType.PAGE_FEED_RELATION, accountId, updateList, refreshValidResult) == false)
                        {
                            // Thrown after the commit, so the restored associations stay in place.
                            // The transaction and connection are disposed by their using blocks
                            // before the catch logs the exception.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {               
                Log.Error("", ex);
                // The error is recorded in ret and the method falls through to its single return.
                // No end-of-method debug log is written on either path.
                ret = ResultCode.Error;
            }

            return ret;
        }


        #endregion

    }
}
