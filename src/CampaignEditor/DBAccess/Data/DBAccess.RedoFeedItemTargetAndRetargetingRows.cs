/*
 * Replays redo history for feed-item extensions (quick links, phone, callout text, structured
 * snippets), campaign location and schedule targets, retargeting lists and retargeting list
 * associations, with one public method per component following the same sequence. Each method
 * opens a connection for the account and runs a RedoExecuter for the matching table inside a
 * transaction. It then turns the executer's redoKeyList into UPDATE entries and, where read, its
 * needParentCheckList into DELETE entries, all tagged with one ComponentType. The transaction is
 * committed before ErrorCheck runs on the same open connection, so redone rows persist even when
 * the check fails. Any exception, including a failed check, is logged and reported as
 * ResultCode.Error; otherwise the result is ResultCode.Success.
 */
namespace CampaignEditor.DBAccess.Data
{
    using CampaignEditor.DBAccess.Common;
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.DTO.KeyEntities;
    using Dapper;
    using CampaignEditor.DBAccess.UndoRedo;
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Data.Common;
    using CampaignEditor.DBAccess.UndoRedo.UndoKey;

    /// <summary>
    /// DBアクセスライブラリ
    /// </summary>
    public partial class DBAccess
    {
        #region UndoRedo

        /// <summary>
        /// リンク集のRedo
        /// </summary>
        /// <param name="rows">FeedItemEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoFeedItemLinkRows(List<FeedItemEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // result is never reassigned. The method returns Success only when every step below
            // completes, and the catch block returns Error directly instead of updating this
            // variable.
            ResultCode result = ResultCode.Success;

            try
            {
                // The connection is stored in the class's connection field rather than in a local.
                // The finally block disposes whatever that field holds, so the connection is
                // released on both the success and the error path.
                connection = CreateConnection(accountId);
                connection.Open();

                // All work on this connection up to Commit belongs to this transaction. If an
                // exception escapes before Commit, disposing the transaction without committing
                // discards that uncommitted work.
                using (var transaction = connection.BeginTransaction())
                {
                    // REDO対象更新
                    var redoExecuter = new RedoExecuter<FeedItemEntitiesKeyDTO, FeedItemEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "FeedItemEntities",
                        "FeedItemEntitiesUndo",
                        "FeedItemEntitiesRedo",
                        64,
                        rows);
                    // Execute is called before the two loops that read the executer's redoKeyList
                    // and needParentCheckList. The constructor received the FeedItemEntities
                    // table, its Undo and Redo tables, and the numeric argument 64, which is
                    // passed through unchanged.
                    redoExecuter.Execute();
                    
                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // Each redone key becomes an UPDATE check entry carrying only FeedItemId. For
                    // example, three redone keys plus one parent-check entry give a work list of
                    // four: three UPDATE entries followed by one DELETE entry.
                    foreach (var pRow in redoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_QUICKLINK,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                FeedItemId = pRow.FeedItemId,
                            }
                           );
                    }
                    // 親チェックが必要な削除対象も設定
                    foreach (var pRow in redoExecuter.needParentCheckList)
                    {
                        // Elements of needParentCheckList expose the ID through a lowercase
                        // feedItemId member, while elements of redoKeyList use FeedItemId, so the
                        // two loops read different members.
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_QUICKLINK,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                FeedItemId = pRow.feedItemId
                            }
                           );
                    }

                    // Committing before ErrorCheck means the redone rows stay saved even if the
                    // check below fails. Such a failure only changes the return value to Error.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.FEEDITEM_QUICKLINK, accountId, work, refreshValidResult))
                    {
                        // This throw sends a false result from ErrorCheck to the same catch block
                        // that handles database exceptions. The method therefore returns Error and
                        // skips the end-of-method debug log.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from connecting, redoing, committing or checking all arrive here.
                // Each is logged with the exception object and reported as ResultCode.Error
                // instead of being rethrown to the caller.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // The null test covers a failure before the field was ever assigned. After
                // Dispose, the field still references the disposed connection, because it is not
                // cleared.
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Reached only on the success path, because the catch block returns before this point.
            Logger.Log.Debug("【DB   end】 RedoFeedItemLinkRows()");
            return result;
        }

        /// <summary>
        /// 電話番号アドレスのRedo
        /// </summary>
        /// <param name="rows">FeedItemEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoFeedItemTelRows(List<FeedItemEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Same flow as RedoFeedItemLinkRows, except that FEEDITEM_PHONE is written into every
            // check entry and passed to ErrorCheck.
            ResultCode result = ResultCode.Success;

            try
            {
                // Reuses the class's connection field, as the other FeedItem methods do, so the
                // finally block below disposes this connection.
                connection = CreateConnection(accountId);
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    // REDO対象更新
                    var RedoExecuter = new RedoExecuter<FeedItemEntitiesKeyDTO, FeedItemEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "FeedItemEntities",
                        "FeedItemEntitiesUndo",
                        "FeedItemEntitiesRedo",
                        64,
                        rows);
                    // Uses the same FeedItemEntities tables and the numeric argument 64 as the
                    // quick link redo. Only the component type used in the check distinguishes
                    // phone rows here.
                    RedoExecuter.Execute();

                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // Every redone key becomes one UPDATE entry keyed by FeedItemId alone.
                    foreach (var pRow in RedoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_PHONE,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                FeedItemId = pRow.FeedItemId,
                            }
                           );
                    }
                    // 親チェックが必要な削除対象も設定
                    foreach (var pRow in RedoExecuter.needParentCheckList)
                    {
                        // Entries built from needParentCheckList are DELETE entries read through
                        // the lowercase feedItemId member. They are appended after all UPDATE
                        // entries.
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_PHONE,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                FeedItemId = pRow.feedItemId
                            }
                           );
                    }

                    // The commit precedes ErrorCheck, so a failing check cannot undo the redo
                    // already saved here.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.FEEDITEM_PHONE, accountId, work, refreshValidResult))
                    {
                        // Turns a false ErrorCheck result into an exception, so the caller sees
                        // ResultCode.Error even though the data change is already committed.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Error. The finally block still runs and disposes
                // the connection.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Logged only when no exception occurred, because the catch returns earlier.
            Logger.Log.Debug("【DB   end】 RedoFeedItemTelRows()");
            return result;
        }

        /// <summary>
        /// コールアウトのRedo
        /// </summary>
        /// <param name="rows">FeedItemEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoFeedItemCalloutTextRows(List<FeedItemEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Same flow as RedoFeedItemLinkRows, with FEEDITEM_CALLOUTTEXT as the component type
            // for both the check entries and the ErrorCheck call.
            ResultCode result = ResultCode.Success;

            try
            {
                // Assigns the shared connection field. The finally block disposes that field on
                // every exit path.
                connection = CreateConnection(accountId);
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    // REDO対象更新
                    var RedoExecuter = new RedoExecuter<FeedItemEntitiesKeyDTO, FeedItemEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "FeedItemEntities",
                        "FeedItemEntitiesUndo",
                        "FeedItemEntitiesRedo",
                        64,
                        rows);
                    // The executer targets FeedItemEntities with its Undo and Redo tables and the
                    // numeric argument 64, identical to the other three FeedItem methods.
                    RedoExecuter.Execute();

                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // Produces one UPDATE entry per redone key, keyed by FeedItemId.
                    foreach (var pRow in RedoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                FeedItemId = pRow.FeedItemId,
                            }
                           );
                    }
                    // 親チェックが必要な削除対象も設定
                    foreach (var pRow in RedoExecuter.needParentCheckList)
                    {
                        // Adds one DELETE entry per needParentCheckList element, after all UPDATE
                        // entries, using the lowercase feedItemId member.
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                FeedItemId = pRow.feedItemId
                            }
                           );
                    }

                    // Committed before checking, so the check result does not affect what is
                    // stored.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.FEEDITEM_CALLOUTTEXT, accountId, work, refreshValidResult))
                    {
                        // A false ErrorCheck result becomes an exception, which the catch below
                        // converts into ResultCode.Error.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as Error. Disposal still happens in finally.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Skipped on the error path, since the catch block returns first.
            Logger.Log.Debug("【DB   end】 RedoFeedItemCalloutTextRows()");
            return result;
        }

        /// <summary>
        /// 構成別スニペットのRedo
        /// </summary>
        /// <param name="rows">FeedItemEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoFeedItemStructuredSnippetRows(List<FeedItemEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Same flow as RedoFeedItemLinkRows, with FEEDITEM_STRUCTURED_SNIPPET as the component
            // type.
            ResultCode result = ResultCode.Success;

            try
            {
                // The connection goes into the shared field, which the finally block disposes.
                connection = CreateConnection(accountId);
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    // REDO対象更新
                    var RedoExecuter = new RedoExecuter<FeedItemEntitiesKeyDTO, FeedItemEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "FeedItemEntities",
                        "FeedItemEntitiesUndo",
                        "FeedItemEntitiesRedo",
                        64,
                        rows);
                    // Redoes FeedItemEntities rows through the same Undo and Redo tables and the
                    // numeric argument 64 as the other FeedItem methods.
                    RedoExecuter.Execute();

                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // Redone keys become UPDATE entries keyed only by FeedItemId.
                    foreach (var pRow in RedoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                FeedItemId = pRow.FeedItemId,
                            }
                           );
                    }
                    // 親チェックが必要な削除対象も設定
                    foreach (var pRow in RedoExecuter.needParentCheckList)
                    {
                        // needParentCheckList elements become DELETE entries using feedItemId.
                        // With no such elements, the list holds UPDATE entries only.
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                FeedItemId = pRow.feedItemId
                            }
                           );
                    }

                    // Commit happens before ErrorCheck, so the redo is kept whatever the check
                    // returns.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, work, refreshValidResult))
                    {
                        // Raised when ErrorCheck returns false. It is caught below and reported as
                        // ResultCode.Error.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Error instead of propagating it.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Written only after a successful commit and check.
            Logger.Log.Debug("【DB end】 RedoFeedItemStructuredSnippetRows()");
            return result;
        }

        /// <summary>
        /// ターゲットとその設定のRedo
        /// </summary>
        /// <param name="rows">CampaignTargetEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoTargetGeoRows(List<CampaignTargetEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Same flow as the FeedItem methods, but on CampaignTargetEntities rows tagged
            // CAMPAIGN_TARGET_LOCATION.
            ResultCode result = ResultCode.Success;
            try
            {
                // Uses the shared connection field, which is disposed in the finally block below.
                connection = CreateConnection(accountId);
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    // Redoes CampaignTargetEntities through its Undo and Redo tables, with the
                    // numeric argument 32 passed through unchanged.
                    var redoExecuter = new RedoExecuter<CampaignTargetEntitiesKeyDTO, CampaignTargetEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "CampaignTargetEntities",
                        "CampaignTargetEntitiesUndo",
                        "CampaignTargetEntitiesRedo",
                        32,
                        rows);
                    // Must run before the loops below, which read the executer's key lists.
                    redoExecuter.Execute();

                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // Each redone key gives an UPDATE entry that copies both CampaignId and
                    // TargetId, unlike the FeedItem methods, which copy a single ID.
                    foreach (var pRow in redoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = pRow.CampaignId,
                                TargetId = pRow.TargetId,
                            }
                           );
                    }
                    // needParentCheckList elements supply lowercase campaignId and targetId
                    // members. Each element becomes a DELETE entry placed after every UPDATE
                    // entry.
                    foreach (var pRow in redoExecuter.needParentCheckList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                CampaignId = pRow.campaignId,
                                TargetId = pRow.targetId
                            }
                           );
                    }

                    // Committed before ErrorCheck, so a failed check leaves the redone target rows
                    // in place.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, work, refreshValidResult))
                    {
                        // A false ErrorCheck result is converted into an exception, and the caller
                        // receives ResultCode.Error.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and returns Error. The finally block still disposes the connection.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Reached only when nothing threw.
            Logger.Log.Debug("【DB   end】 RedoTargetGeoRows()");
            return result;
        }

        /// <summary>
        /// ターゲットとその設定のRedo
        /// </summary>
        /// <param name="rows">CampaignTargetEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoTargetDayOfWeekAndTimeZoneRows(List<CampaignTargetEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Identical to RedoTargetGeoRows except for the component type
            // CAMPAIGN_TARGET_SCHDULE, used both for the entries and for ErrorCheck.
            ResultCode result = ResultCode.Success;
            try
            {
                // Assigns the shared connection field, which the finally block disposes.
                connection = CreateConnection(accountId);
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    // REDO対象更新
                    var redoExecuter = new RedoExecuter<CampaignTargetEntitiesKeyDTO, CampaignTargetEntitiesUndoRedoKey>(
                        connection,
                        this,
                        "CampaignTargetEntities",
                        "CampaignTargetEntitiesUndo",
                        "CampaignTargetEntitiesRedo",
                        32,
                        rows);
                    // Same CampaignTargetEntities tables and numeric argument 32 as the location
                    // redo.
                    redoExecuter.Execute();

                    // エラーチェック対象設定へ
                    var work = new List<ValidTargetDTO>();
                    // UPDATE entries carry both CampaignId and TargetId from each redone key.
                    foreach (var pRow in redoExecuter.redoKeyList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = pRow.CampaignId,
                                TargetId = pRow.TargetId,
                            }
                           );
                    }
                    // DELETE entries come from needParentCheckList through campaignId and
                    // targetId, appended after the UPDATE entries.
                    foreach (var pRow in redoExecuter.needParentCheckList)
                    {
                        work.Add(
                            new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE,
                                RowEditType = ValidTargetDTO.EditType.DELETE,
                                CampaignId = pRow.campaignId,
                                TargetId = pRow.targetId
                            }
                           );
                    }

                    // Committing first means the check below cannot roll back the schedule rows
                    // just redone.
                    transaction.Commit();

                    // エラーチェック(トランザクション外)
                    if (!ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, work, refreshValidResult))
                    {
                        // A failed check becomes an exception, so the method returns
                        // ResultCode.Error.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here: it is logged and reported as Error.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Only logged on success.
            Logger.Log.Debug("【DB   end】 RedoTargetDayOfWeekAndTimeZoneRows()");
            return result;
        }

        /// <summary>
        /// リストのRedo
        /// </summary>
        /// <param name="rows">RetargetingListEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoRetargetingListRows(List<RetargetingListEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Unlike the methods above, this one builds UPDATE entries only and never reads
            // needParentCheckList.
            ResultCode result = ResultCode.Success;

            try
            {
                // Declares a local connection that hides the class's connection field. The using
                // statement disposes it, so there is no finally block here and the field is left
                // unchanged.
                using (var connection = CreateConnection(accountId))
                {
                    connection.Open();

                    // The transaction covers the redo and the building of the check list.
                    // Disposing it without Commit discards uncommitted work on this connection.
                    using (var transaction = connection.BeginTransaction())
                    {
                        // REDO対象更新
                        var RedoExecuter = new RedoExecuter<RetargetingListEntitiesKeyDTO, RetargetingListEntitiesUndoRedoKey>(
                            connection,
                            this,
                            "RetargetingListEntities",
                            128,
                            rows,
                            new List<string> { "RetargetingListLogicalGroup", "RetargetingListRuleGroup" });
                        // This constructor overload receives the single table name
                        // RetargetingListEntities, the numeric argument 128, and a list naming
                        // RetargetingListLogicalGroup and RetargetingListRuleGroup, instead of
                        // separate Undo and Redo table names.
                        RedoExecuter.Execute();

                        // エラーチェック対象設定へ
                        var work = new List<ValidTargetDTO>();
                        // Each redone key yields one UPDATE entry keyed by TargetListId. For
                        // example, redoing two lists gives exactly two entries.
                        foreach (var pRow in RedoExecuter.redoKeyList)
                        {
                            work.Add(
                                new ValidTargetDTO()
                                {
                                    ComponentType = ComponentType.RETARGETING_LIST,
                                    RowEditType = ValidTargetDTO.EditType.UPDATE,
                                    TargetListId = pRow.TargetListId,
                                }
                               );
                        }

                        // Committed before ErrorCheck, so the redone lists persist even if the
                        // check fails.
                        transaction.Commit();

                        // エラーチェック(トランザクション外)
                        if (!ErrorCheck(connection, ComponentType.RETARGETING_LIST, accountId, work, refreshValidResult))
                        {
                            // ErrorCheck runs while the local connection is still open inside the
                            // using blocks. A false result is thrown here and returned as Error by
                            // the catch below.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and returns Error. The using statements have already disposed the
                // transaction and connection by the time this runs.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            // There is no end-of-method debug log in this method. Success is returned directly.
            return result;
        }

        /// <summary>
        /// リスト中品物のRedo
        /// </summary>
        /// <param name="rows">RetargetingRelationEntitiesの構成キー（複数行）</param>
        /// <param name="accountId">アカウント</param>
        /// <param name="refreshValidResult">エラーチェック結果振分け関数</param>
        /// <returns>実行結果</returns>
        public ResultCode RedoRetargetingRelationRows(List<RetargetingRelationEntitiesKeyDTO> rows, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Same flow as the other methods, on RetargetingListAssociations rows tagged
            // RETARGETING_RELATION, and it reads both key lists.
            ResultCode result = ResultCode.Success;
            try
            {
                // The using statement assigns the class's connection field rather than a local.
                // The field is left holding a connection that the using block disposes at its end.
                using (connection = CreateConnection(accountId))
                {
                    connection.Open();

                    using (var transaction = connection.BeginTransaction())
                    {
                        // REDO
                        var RedoExecuter = new RedoExecuter<RetargetingRelationEntitiesKeyDTO, RetargetingRelationEntitiesUndoRedoKey>(
                            connection,
                            this,
                            "RetargetingListAssociations",
                            256,
                            rows,
                            null);
                            
                        // Runs the overload that takes one table name, here
                        // RetargetingListAssociations with numeric argument 256, and null in place
                        // of the extra name list used by RedoRetargetingListRows.
                        RedoExecuter.Execute();

                        // エラーチェック対象設定へ
                        var work = new List<ValidTargetDTO>();
                        // Each UPDATE entry copies CampaignId, AdGroupId and the key's Id. The Id
                        // is stored in ComponetRowId, so a check entry names one association row.
                        foreach (var pRow in RedoExecuter.redoKeyList)
                        {
                            work.Add(
                                new ValidTargetDTO()
                                {
                                    ComponentType = ComponentType.RETARGETING_RELATION,
                                    RowEditType = ValidTargetDTO.EditType.UPDATE,
                                    CampaignId = pRow.CampaignId,
                                    AdGroupId = pRow.AdGroupId,
                                    ComponetRowId = pRow.Id
                                }
                               );
                        }
                        // 親チェックが必要な削除対象も設定
                        foreach (var pRow in RedoExecuter.needParentCheckList)
                        {
                            // DELETE entries read the same three values through lowercase
                            // campaignId, adGroupId and id members, and follow all UPDATE entries.
                            work.Add(
                                new ValidTargetDTO()
                                {
                                    ComponentType = ComponentType.RETARGETING_RELATION,
                                    RowEditType = ValidTargetDTO.EditType.DELETE,
                                    CampaignId = pRow.campaignId,
                                    AdGroupId = pRow.adGroupId,
                                    ComponetRowId = pRow.id
                                }
                               );
                        }

                        // The commit precedes ErrorCheck, so a failing check only affects the
                        // return value, not the stored associations.
                        transaction.Commit();

                        // エラーチェック(トランザクション外)
                        if (!ErrorCheck(connection, ComponentType.RETARGETING_RELATION, accountId, work, refreshValidResult))
                        {
                            // Throws when ErrorCheck returns false, which the catch below reports
                            // as ResultCode.Error.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and returns Error. The using blocks have already released the
                // connection.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            // Reached only when every step succeeded, and still holds its initial Success value.
            return result;
        }
        #endregion
    }
}
