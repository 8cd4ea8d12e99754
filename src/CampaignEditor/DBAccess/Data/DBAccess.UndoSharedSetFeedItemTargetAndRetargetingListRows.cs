/*
 * Writes stored undo data back into the account's SQLite database for campaign shared sets, four
 * kinds of feed item, two kinds of campaign target and retargeting lists. Each method opens a
 * connection for the account and starts a transaction. It then runs a generic UndoExecuter over
 * one entity table, and turns the executer's undoKeyList into UPDATE validation targets and its
 * needParentCheckList into DELETE targets. After the commit, ErrorCheck re-validates those targets
 * for one ComponentType and reports through the refreshValidResult delegate. Any exception,
 * including a false ErrorCheck result, is logged and returned as ResultCode.Error. Every method
 * but the retargeting one keeps its connection in the shared class-level connection field, so
 * calls on one instance must not overlap.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// Liskovアンドゥデータの書き戻し　(CampaignSharedSetEntities)
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public ResultCode UndoCampaignSharedSetRows(List<CampaignSharedSetEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // resultCode is never reassigned. Failures leave through the catch's own return, so
            // Success comes back only when every step, ErrorCheck included, has finished without
            // throwing.
            ResultCode resultCode = ResultCode.Success;
            // The out parameter is assigned before the try, so the caller gets a list on the Error
            // path too. This same instance goes to the executer, so the caller sees whatever the
            // executer put into it.
            deletedIdList = new List<long> ();
            try {
                // Writes to the class-level connection field rather than a local. The finally
                // block disposes that field, and ErrorCheck below is given it explicitly.
                connection = CreateConnection(accountId);
                connection.Open();
                // If anything throws before Commit, leaving this using block disposes the
                // uncommitted transaction, and System.Data.SQLite then rolls back what the
                // executer wrote.
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // Arguments in order are the open connection, this DBAccess, the entity table
                    // name, its undo and redo table names, a numeric argument particular to this
                    // table, the rows to undo and the shared deleted-id list.
                    UndoRedo.UndoExecuter<CampaignSharedSetEntitiesKeyDTO,CampaignSharedSetEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<CampaignSharedSetEntitiesKeyDTO, CampaignSharedSetEntitiesUndoRedoKey>(
                                connection , this , "CampaignSharedSetEntities" ,
                                "CampaignSharedSetEntitiesUndo" , "CampaignSharedSetEntitiesRedo" , 4096 , rows , deletedIdList );
                    // Execute must run before the loops below, because they read undoKeyList and
                    // needParentCheckList from the executer after it has run.
                    undoExexuter.Execute();

                    // Gathers the rows ErrorCheck must re-validate. Undo keys become UPDATE
                    // entries and key DTOs flagged for a parent check become DELETE entries, all
                    // with the same ComponentType.
                    var validTargetList = new List<ValidTargetDTO>();
                    // Each undo key becomes an UPDATE target identified by campaign, shared list
                    // and row. The key type exposes PascalCase CampaignId and Id, but lowercase
                    // sharedListId.
                    foreach (CampaignSharedSetEntitiesUndoRedoKey key in undoExexuter.undoKeyList) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_SHARED_SET ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            CampaignId = key.CampaignId ,
                            SharedListId = key.sharedListId ,
                            ComponetRowId = key.Id ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // needParentCheckList holds CampaignSharedSetEntitiesKeyDTO items with
                    // lowercase campaignId, sharedListId and id. They fill the same three target
                    // fields as above, but are marked DELETE.
                    foreach (CampaignSharedSetEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_SHARED_SET ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            CampaignId = keyDto.campaignId ,
                            SharedListId = keyDto.sharedListId ,
                            ComponetRowId = keyDto.id ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Commits before validating, so ErrorCheck reads the restored rows. A later
                    // ErrorCheck failure does not reverse this commit; only the returned code
                    // changes.
                    tran.Commit();
                    // ErrorCheck gets the same connection, still open. A false result is turned
                    // into an exception so that it takes the single log-and-return-Error path in
                    // the catch.
                    if (!ErrorCheck (connection , ComponentType.CAMPAIGN_SHARED_SET , accountId , validTargetList , refreshValidResult )) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                // Logs the exception with an empty message. The caller learns of the failure only
                // through ResultCode.Error and whatever deletedIdList holds at that point.
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                // Runs on every exit, including the catch's return, and disposes whatever the
                // connection field holds. The null-conditional call skips disposal while the field
                // is still null.
                connection?.Dispose();
            }
            // Reached only on success, because the catch has already returned on any failure.
            Logger.Log.Debug("【DB   end】 UndoCampaignSharedSetRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテムリンク書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
		public ResultCode UndoFeedItemLinkRows(List<FeedItemEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // As above, Success is returned only if no exception reaches the catch below.
            ResultCode resultCode = ResultCode.Success;
            // Assigned before the try so the out parameter is always set; the executer receives
            // this same list instance.
            deletedIdList = new List<long> ();
            try {
                // Reuses the shared connection field, which is disposed in the finally block and
                // handed to ErrorCheck.
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // Uses the same FeedItemEntities table, undo and redo tables and numeric
                    // argument as the telephone, callout text and structured snippet methods. Only
                    // the ComponentType below tells these four apart.
                    UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey>(
                                connection , this , "FeedItemEntities" ,
                                 "FeedItemEntitiesUndo" , "FeedItemEntitiesRedo" , 64 ,
                                rows , deletedIdList);
                    // Fills undoKeyList and needParentCheckList, which the two loops below read.
                    undoExexuter.Execute();

                    var validTargetList = new List<ValidTargetDTO>();
                    // Feed item targets carry only FeedItemId. No campaign or row id is set, so
                    // FeedItemId is the only identifier ErrorCheck receives for these rows.
                    foreach ( FeedItemEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_QUICKLINK ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            FeedItemId = key.FeedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // DELETE targets take the lowercase feedItemId field of the key DTO rather
                    // than the undo key's FeedItemId property.
                    foreach ( FeedItemEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_QUICKLINK ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            FeedItemId = keyDto.feedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // The commit comes before validation, so a failed ErrorCheck leaves the
                    // restored rows in place.
                    tran.Commit();
                    // FEEDITEM_QUICKLINK must match the ComponentType set on every target above so
                    // that ErrorCheck validates the same kind of row.
                    if ( !ErrorCheck ( connection , ComponentType.FEEDITEM_QUICKLINK , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                // Any failure from connecting, executing, committing or ErrorCheck ends here as
                // ResultCode.Error.
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                connection?.Dispose();
            }
            // Logged only on the success path.
            Logger.Log.Debug("【DB   end】 UndoFeedItemLinkRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテム電話番号 書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
		public ResultCode UndoFeedItemTelRows(List<FeedItemEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // As in the other methods, this value is only ever returned as Success.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // The executer is built the same way as in the link undo. Only the
                    // ComponentType of the targets and of ErrorCheck below differs.
                    UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey>(
                                connection , this , "FeedItemEntities" ,
                                 "FeedItemEntitiesUndo" , "FeedItemEntitiesRedo" , 64 ,
                                rows , deletedIdList);
                    // Must run before undoKeyList and needParentCheckList are read.
                    undoExexuter.Execute();

                    var validTargetList = new List<ValidTargetDTO>();
                    // FEEDITEM_PHONE is used for the UPDATE targets, the DELETE targets and the
                    // ErrorCheck call. Changing it in one place and not the others would mix
                    // component types in one check.
                    foreach ( FeedItemEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_PHONE ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            FeedItemId = key.FeedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Key DTOs needing a parent check become DELETE targets keyed by feedItemId
                    // only.
                    foreach ( FeedItemEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_PHONE ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            FeedItemId = keyDto.feedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // After this commit, an ErrorCheck failure still returns Error while the undo
                    // stays applied.
                    tran.Commit();
                    // A false result becomes an exception, which the catch logs and turns into
                    // ResultCode.Error.
                    if ( !ErrorCheck ( connection , ComponentType.FEEDITEM_PHONE , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                // Disposes the shared connection field on every path out of the try.
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 UndoFeedItemTelRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテムコールアウトテキスト 書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode UndoFeedItemCalloutTextRows(List<FeedItemEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // Returned only if the try completes without an exception.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // The executer is set up with the same arguments as the other three feed item
                    // undo methods.
                    UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey>(
                                connection , this , "FeedItemEntities" ,
                                 "FeedItemEntitiesUndo" , "FeedItemEntitiesRedo" , 64 ,
                                rows , deletedIdList);
                    // The two lists read below are available only after this call.
                    undoExexuter.Execute();

                    var validTargetList = new List<ValidTargetDTO>();
                    // Callout text rows are tagged FEEDITEM_CALLOUTTEXT. As with the other feed
                    // item kinds, only FeedItemId identifies each target.
                    foreach ( FeedItemEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            FeedItemId = key.FeedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // DELETE targets come from the key DTOs the executer flagged for a parent
                    // check.
                    foreach ( FeedItemEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            FeedItemId = keyDto.feedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Commits before ErrorCheck so that validation sees the written-back rows.
                    tran.Commit();
                    // ErrorCheck runs on the still-open connection with FEEDITEM_CALLOUTTEXT,
                    // matching the targets built above.
                    if ( !ErrorCheck ( connection , ComponentType.FEEDITEM_CALLOUTTEXT , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                // Disposes the shared connection field, whether the method succeeded or returned
                // Error from the catch.
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 UndoFeedItemCalloutTextRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテム構造化スニペットヘッダータイプ 書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
		public ResultCode UndoFeedItemStructuredSnippetRows(List<FeedItemEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // Left at Success; errors return from the catch instead.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // The arguments are the same as in the other feed item undo methods;
                    // FEEDITEM_STRUCTURED_SNIPPET below is the only difference.
                    UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<FeedItemEntitiesKeyDTO,FeedItemEntitiesUndoRedoKey>(
                                connection , this , "FeedItemEntities" ,
                                 "FeedItemEntitiesUndo" , "FeedItemEntitiesRedo" , 64 ,
                                rows , deletedIdList);
                    undoExexuter.Execute();

                    var validTargetList = new List<ValidTargetDTO>();
                    // Each undo key becomes an UPDATE target tagged FEEDITEM_STRUCTURED_SNIPPET
                    // and carrying only FeedItemId.
                    foreach ( FeedItemEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            FeedItemId = key.FeedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Flagged key DTOs become DELETE targets keyed by feedItemId.
                    foreach ( FeedItemEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            FeedItemId = keyDto.feedItemId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    tran.Commit();
                    // A false result is turned into an exception so that the catch logs it and the
                    // method returns Error after the commit has already happened.
                    if ( !ErrorCheck ( connection , ComponentType.FEEDITEM_STRUCTURED_SNIPPET , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                connection?.Dispose();
            }
            // Logged only when the method succeeds.
            Logger.Log.Debug("【DB end】 UndoFeedItemStructuredSnippetRows()");
            return resultCode;
        }

        /// <summary>
        /// キャンペーンターゲット地域  書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode UndoTargetGeoRows(List<CampaignTargetEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // Returned unchanged on success.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // Works on CampaignTargetEntities and its undo and redo tables with numeric
                    // argument 32, the same set-up as the day-of-week and time-zone method. Only
                    // the ComponentType differs.
                    UndoRedo.UndoExecuter<CampaignTargetEntitiesKeyDTO,CampaignTargetEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<CampaignTargetEntitiesKeyDTO,CampaignTargetEntitiesUndoRedoKey>(
                                connection , this , "CampaignTargetEntities" ,
                                 "CampaignTargetEntitiesUndo" , "CampaignTargetEntitiesRedo" , 32 ,
                                rows , deletedIdList);
                    // Must run before the loops read the executer's key lists.
                    undoExexuter.Execute();

                    var validTargetList = new List<ValidTargetDTO>();
                    // Target rows are identified by CampaignId and TargetId on the undo key and
                    // tagged CAMPAIGN_TARGET_LOCATION.
                    foreach ( CampaignTargetEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            CampaignId = key.CampaignId ,
                            TargetId = key.TargetId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // DELETE targets use the key DTO's lowercase campaignId and targetId fields.
                    foreach ( CampaignTargetEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            CampaignId = keyDto.campaignId ,
                            TargetId = keyDto.targetId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Commits the write-back before validation runs.
                    tran.Commit();
                    // CAMPAIGN_TARGET_LOCATION here must match the tag on every target built
                    // above.
                    if ( !ErrorCheck ( connection , ComponentType.CAMPAIGN_TARGET_LOCATION , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                // Disposes the shared connection field on every exit path.
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 UndoTargetGeoRows()");
            return resultCode;
        }

        /// <summary>
        /// キャンペーンターゲット曜日、時間帯  書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode UndoTargetDayOfWeekAndTimeZoneRows(List<CampaignTargetEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // Left at Success; any failure returns Error from the catch.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                connection = CreateConnection(accountId);
                connection.Open();
                using (SQLiteTransaction tran = connection.BeginTransaction()) {
                    // Same table set-up as UndoTargetGeoRows. The two methods differ only in the
                    // ComponentType used for the targets and for ErrorCheck.
                    UndoRedo.UndoExecuter<CampaignTargetEntitiesKeyDTO,CampaignTargetEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<CampaignTargetEntitiesKeyDTO,CampaignTargetEntitiesUndoRedoKey>(
                                connection , this , "CampaignTargetEntities" ,
                              "CampaignTargetEntitiesUndo" , "CampaignTargetEntitiesRedo" , 32 ,
                              rows , deletedIdList );
                    undoExexuter.Execute();
                    var validTargetList = new List<ValidTargetDTO>();
                    // Schedule targets use the same CampaignId and TargetId keys as location
                    // targets, tagged CAMPAIGN_TARGET_SCHDULE.
                    foreach ( CampaignTargetEntitiesUndoRedoKey key in undoExexuter.undoKeyList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE ,
                            RowEditType = ValidTargetDTO.EditType.UPDATE ,
                            CampaignId = key.CampaignId ,
                            TargetId = key.TargetId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    // Key DTOs that need a parent check become DELETE targets with the same two
                    // ids.
                    foreach ( CampaignTargetEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList ) {
                        ValidTargetDTO dto = new ValidTargetDTO {
                            ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE ,
                            RowEditType = ValidTargetDTO.EditType.DELETE ,
                            CampaignId = keyDto.campaignId ,
                            TargetId = keyDto.targetId ,
                        };
                        validTargetList.Add ( dto );
                    }
                    tran.Commit();
                    // Validation runs after the commit on the same connection; a false result
                    // becomes an exception.
                    if ( !ErrorCheck ( connection , ComponentType.CAMPAIGN_TARGET_SCHDULE , accountId , validTargetList , refreshValidResult ) ) {
                        throw new Exception ( "エラーチェックが異常終了" );
                    }
                }
            } catch ( Exception ex ) {
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            } finally {
                // Disposes the shared connection field whether the method succeeded or failed.
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 UndoTargetDayOfWeekAndTimeZoneRows()");
            return resultCode;
        }

        /// <summary>
        /// リターゲットリスト 書き戻し
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="accountId"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
		public ResultCode UndoRetargetingListRows(List<RetargetingListEntitiesKeyDTO> rows , out List<long> deletedIdList , long accountId , RefreshValidResultDlgt refreshValidResult)
        {
            // Returned only if nothing throws inside the try.
            ResultCode resultCode = ResultCode.Success;
            deletedIdList = new List<long> ();
            try {
                // This local using variable shadows the class-level connection field. This method
                // leaves the field untouched, disposes its own connection when the block exits and
                // so needs no finally block.
                using (SQLiteConnection connection = CreateConnection(accountId) ) {
                    connection.Open();
                    // Leaving this block before Commit disposes the transaction uncommitted, which
                    // rolls back the executer's writes.
                    using (SQLiteTransaction tran = connection.BeginTransaction()) {
                        // The two child table names passed to the executer alongside
                        // RetargetingListEntities.
                        List<String> childTableNameList = new List<String>{
                            "RetargetingListLogicalGroup" ,
                            "RetargetingListRuleGroup" ,
                        };
                        // Uses a different constructor overload. It is given only the base table
                        // name, with no undo or redo table names, plus numeric argument 128 and
                        // childTableNameList as the last argument.
                        UndoRedo.UndoExecuter<RetargetingListEntitiesKeyDTO,RetargetingListEntitiesUndoRedoKey> undoExexuter = new UndoRedo.UndoExecuter<RetargetingListEntitiesKeyDTO,RetargetingListEntitiesUndoRedoKey>(
                                    connection , this , "RetargetingListEntities" , 128 ,
                                    rows , deletedIdList , childTableNameList );
                         // Fills undoKeyList and needParentCheckList for the loops below.
                         undoExexuter.Execute();
                        var validTargetList = new List<ValidTargetDTO>();
                        // Retargeting targets are identified only by TargetListId and tagged
                        // RETARGETING_LIST.
                        foreach (RetargetingListEntitiesUndoRedoKey key in undoExexuter.undoKeyList) {
                            ValidTargetDTO dto = new ValidTargetDTO {
                                ComponentType = ComponentType.RETARGETING_LIST ,
                                RowEditType = ValidTargetDTO.EditType.UPDATE ,
                                TargetListId = key.TargetListId ,
                            };
                            validTargetList.Add ( dto );
                        }
                        // Flagged key DTOs become DELETE targets using their lowercase
                        // targetListId.
                        foreach (RetargetingListEntitiesKeyDTO keyDto in undoExexuter.needParentCheckList) {
                            ValidTargetDTO dto = new ValidTargetDTO {
                                ComponentType = ComponentType.RETARGETING_LIST ,
                                RowEditType = ValidTargetDTO.EditType.DELETE ,
                                TargetListId = keyDto.targetListId ,
                            };
                            validTargetList.Add ( dto );
                        }
                        // Commits before ErrorCheck, so a validation failure leaves the undo
                        // applied and the method returns Error.
                        tran.Commit();
                        // Runs on the local connection, still open inside the using block.
                        if ( !ErrorCheck ( connection , ComponentType.RETARGETING_LIST , accountId , validTargetList , refreshValidResult ) ) {
                            throw new Exception ( "エラーチェックが異常終了" );
                        }
                    }
                }
            } catch ( Exception ex ) {
                // Failures from any step, including the exception thrown for a false ErrorCheck,
                // are logged here. The using blocks have already disposed the transaction and
                // connection by this point.
                Logger.Log.Error ( "" , ex );
                return ResultCode.Error;
            }
            // Unlike the other methods, this success path writes no end-of-method debug log.
            return resultCode;
        }
    }
}
