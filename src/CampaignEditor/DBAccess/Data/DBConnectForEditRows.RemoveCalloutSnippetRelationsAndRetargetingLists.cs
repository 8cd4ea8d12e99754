using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data {
    public partial class DBConnectForEditRows : SSDbConnection {
        /// <summary>
        /// 広告表示オプション／定型句の行を削除します。
        /// </summary>
        /// <returns>Result code</returns>
        /// <param name="deletedIdList">削除したデータのアイテムIDリスト</param>
        public ResultCode RemoveAdOptionCalloutTextRelRows(
                long accountId, List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult) {
            // The out list is assigned before the try so callers get a non-null list even when
            // Error is returned. It only ever receives ids of rows that were physically deleted,
            // and ids added before a later failure stay in it.
            deletedIdList = new List<long>();
            // Declared outside the try so the finally block can dispose it. It is still null if
            // CreateConnection throws, which is why the dispose uses the null-conditional call.
            SQLiteConnection connection = null;
            try {
                // Collects one validation target per input row. They are handed to
                // DBAccess.ErrorCheck only after the transaction has been committed.
                var validRows = new List<ValidTargetDTO>();
                
                connection = CreateConnection(accountId);
                connection.Open();
                // The undo/redo writes, the group resets and the row deletions all run in this one
                // transaction. An exception before Commit leaves it uncommitted, so disposing it
                // rolls all of them back.
                using (var transaction = connection.BeginTransaction()) {
                    Logger.Log.Debug("transaction 開始");

                    // Each distinct campaign/ad group pair is processed once. For example, rows
                    // keyed (10,0), (10,0) and (10,5) give two groups: one campaign-level group
                    // for campaign 10 and one for ad group 5.
                    var groupList = rows.GroupBy(r => new { r.campaignId, r.adGroupId });
                    // A single command object is reused for every group and is also passed into
                    // the undo and redo helpers.
                    using (var command = connection.CreateCommand()) {
                        var queryBuilder = new StringBuilder();
                        foreach (var g in groupList) {
                            // An adGroupId of 0 marks a campaign-level association. The helpers
                            // are then keyed by campaignId with the flag set to true; otherwise
                            // they are keyed by adGroupId with the flag false.
                            if (g.Key.adGroupId == 0) {
                                //  Insert UNDO
                                undoFeedAssociations(
                                        command, accountId, PlaceholderType.CALLOUTTEXT, true, "campaignId", g.Key.campaignId);
                                //  削除行をRedoに移動
                                hardDeleteFeedRelations(
                                        command, "FeedAssociationsRedo", connection, PlaceholderType.CALLOUTTEXT, true, "campaignId", g.Key.campaignId);
                            } else {
                                //  Insert UNDO
                                undoFeedAssociations(
                                        command, accountId, PlaceholderType.CALLOUTTEXT, false, "adGroupId", g.Key.adGroupId);
                                //  削除行をRedoに移動
                                hardDeleteFeedRelations(
                                        command, "FeedAssociationsRedo", connection, PlaceholderType.CALLOUTTEXT, false, "adGroupId", g.Key.adGroupId);
                            }
                            // The builder is shared across groups, so it must be emptied before
                            // each group's statement is built.
                            queryBuilder.Clear();
                            queryBuilder.Append("UPDATE ");
                            queryBuilder.Append("FeedAssociations");
                            queryBuilder.Append(" SET ");
                            // Resets the group's remaining callout associations to shape '0', with
                            // EDITED status and the Edited error bit. Rows with shape '2' or ADDED
                            // are excluded by the WHERE clause and keep their current values.
                            queryBuilder.Append(" shape = '0',");
                            queryBuilder.Append(" status = '" + (int)ComponentStatus.EDITED + "',");
                            queryBuilder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                            queryBuilder.Append(" WHERE campaignId = @campaignId ");
                            // A key of 0 has to match a stored NULL. In SQL, "adGroupId = 0" would
                            // never match a NULL column, so IS NULL is used instead.
                            if (g.Key.adGroupId == 0) {
                                queryBuilder.Append(" AND adGroupId IS NULL ");
                            } else {
                                queryBuilder.Append(" AND adGroupId = @adGroupId ");
                            }
                            queryBuilder.Append(" AND shape <> '2'");
                            queryBuilder.Append(" AND shape <> '" + (int)ComponentShape.ADDED + "'");
                            // The placeholderType filter keeps other ad option types under the
                            // same campaign or ad group out of the reset.
                            queryBuilder.Append(" AND placeholderType = " + (int)PlaceholderType.CALLOUTTEXT);
                            queryBuilder.Append(" ;");
                            command.CommandText = queryBuilder.ToString();
                            command.Parameters.Add(new SQLiteParameter("@campaignId", g.Key.campaignId));
                            // @adGroupId is bound only when the SQL text actually references it,
                            // which is the non-campaign case.
                            if (g.Key.adGroupId != 0) {
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", g.Key.adGroupId));
                            }
                            command.ExecuteNonQuery();
                        }
                    }

                    //  新規追加行と変更行、永続化されている行を削除する
                    var createdRows = rows.Where(r => r.shape == (int)ComponentShape.ADDED).ToList();
                    var persistentRows = rows.Where(r => r.shape != (int)ComponentShape.ADDED).ToList();
                    // Both lists are split by Tools.ChunkList with a size of 20000. This keeps the
                    // ids placed into each delete or IN clause within that count.
                    var chunks1 = Tools.ChunkList(createdRows, 20000);
                    var chunks2 = Tools.ChunkList(persistentRows, 20000);
                    foreach (var es in chunks1) {
                        long[] ids = es.ToList().Select(r => r.id).ToArray();
                        //  行を物理削除する
                        hardDeleteFeedRelations("FeedAssociations", ids, connection);

                        // Only these hard-deleted ids reach the caller's list; soft-deleted rows
                        // are not included.
                        deletedIdList.AddRange(ids);
                    }
                    foreach (var es in chunks2) {
                        using (var command = connection.CreateCommand()) {
                            long[] ids = es.ToList().Select(r => r.id).ToArray();
                            var queryBuilder = new StringBuilder();
                            queryBuilder.Append("UPDATE ");
                            queryBuilder.Append("FeedAssociations");
                            queryBuilder.Append(" SET ");
                            // Persistent rows are soft-deleted: shape becomes DELETED and
                            // status/errorBit are set to EDITED/Edited, so the rows stay in the
                            // table.
                            queryBuilder.Append(" shape = '" + (int)ComponentShape.DELETED + "',");
                            queryBuilder.Append(" status = '" + (int)ComponentStatus.EDITED + "',");
                            queryBuilder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                            // The ids are long values taken from the DTOs and are joined straight
                            // into the SQL text rather than bound as parameters.
                            queryBuilder.Append(" WHERE id in (" + String.Join(",", ids) + ");");
                            command.CommandText = queryBuilder.ToString();
                            command.ExecuteNonQuery();
                        }
                    }

                    // Every input row is queued for validation as an UPDATE with IsDeletedRow set,
                    // whether it was hard- or soft-deleted.
                    foreach (var r in rows) {
                        validRows.Add(new ValidTargetDTO() {
                            ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = r.campaignId,
                            AdGroupId = r.adGroupId,
                            FeedItemId = r.feedItemId,
                            IsDeletedRow = true,
                        });
                    }

                    // The commit happens before ErrorCheck. If the check then fails, the method
                    // returns Error, but the deletions are already committed.
                    transaction.Commit();
                }
                Logger.Log.Debug("transaction コミット");
                // ErrorCheck runs on the same open connection. A false result is turned into an
                // exception so that it takes the shared Error path below.
                if (!DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, accountId, validRows, refreshValidResult)) {
                    throw new Exception("エラーチェックが異常終了");
                }
            } catch (Exception e) {
                // Every failure is logged and converted to ResultCode.Error instead of propagating
                // to the caller.
                Logger.Log.Error("", e);
                return ResultCode.Error;
            } finally {
                connection?.Dispose();
            }
            // This log line is reached only on the success path.
            Logger.Log.Debug("【DB   end】 RemoveAdOptionCalloutTextRelRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// 拡張表示オプション／定型句詳細の行を削除します。
        /// </summary>
        /// <returns>Result code</returns>
        /// <param name="deletedIdList">削除したデータのアイテムIDリスト</param>
        public ResultCode RemoveAdOptionStructuredSnippetRelRows(
                long accountId, List<FeedRelationKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult) {
            // The flow matches the callout text method, but the undo/redo helpers, the reset and
            // the validation are all scoped to the structured snippet placeholder type.
            deletedIdList = new List<long>();
            SQLiteConnection connection = null;
            try {
                var validRows = new List<ValidTargetDTO>();

                connection = CreateConnection(accountId);
                connection.Open();
                using (var transaction = connection.BeginTransaction()) {
                    Logger.Log.Debug("transaction 開始");

                    var groupList = rows.GroupBy(r => new { r.campaignId, r.adGroupId });
                    using (var command = connection.CreateCommand()) {
                        var queryBuilder = new StringBuilder();
                        foreach (var g in groupList) {
                            // An adGroupId of 0 again selects campaign-level handling keyed by
                            // campaignId; other values are keyed by adGroupId.
                            if (g.Key.adGroupId == 0) {
                                //  Insert UNDO
                                undoFeedAssociations(
                                        command, accountId, PlaceholderType.STRUCTURED_SNIPPET, true, "campaignId", g.Key.campaignId);
                                //  削除行をRedoに移動
                                hardDeleteFeedRelations(
                                        command, "FeedAssociationsRedo", connection, PlaceholderType.STRUCTURED_SNIPPET, true, "campaignId", g.Key.campaignId);
                            } else {
                                //  Insert UNDO
                                undoFeedAssociations(
                                        command, accountId, PlaceholderType.STRUCTURED_SNIPPET, false, "adGroupId", g.Key.adGroupId);
                                //  削除行をRedoに移動
                                hardDeleteFeedRelations(
                                        command, "FeedAssociationsRedo", connection, PlaceholderType.STRUCTURED_SNIPPET, false, "adGroupId", g.Key.adGroupId);
                            }
                            queryBuilder.Clear();
                            queryBuilder.Append("UPDATE ");
                            queryBuilder.Append("FeedAssociations");
                            queryBuilder.Append(" SET ");
                            queryBuilder.Append(" shape = '0',");
                            queryBuilder.Append(" status = '" + (int)ComponentStatus.EDITED + "',");
                            queryBuilder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                            queryBuilder.Append(" WHERE campaignId = @campaignId ");
                            // A DTO value of 0 corresponds to a NULL adGroupId in the table, which
                            // equality could not match.
                            if (g.Key.adGroupId == 0) {
                                queryBuilder.Append(" AND adGroupId IS NULL ");
                            } else {
                                queryBuilder.Append(" AND adGroupId = @adGroupId ");
                            }
                            queryBuilder.Append(" AND shape <> '2'");
                            queryBuilder.Append(" AND shape <> '" + (int)ComponentShape.ADDED + "'");
                            // Only structured snippet associations in the group are reset; other
                            // placeholder types are left as they are.
                            queryBuilder.Append(" AND placeholderType = " + (int)PlaceholderType.STRUCTURED_SNIPPET);
                            queryBuilder.Append(" ;");
                            command.CommandText = queryBuilder.ToString();
                            command.Parameters.Add(new SQLiteParameter("@campaignId", g.Key.campaignId));
                            if (g.Key.adGroupId != 0) {
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", g.Key.adGroupId));
                            }
                            command.ExecuteNonQuery();
                        }
                    }

                    //  新規追加行と変更行、永続化されている行を削除する
                    var createdRows = rows.Where(r => r.shape == (int)ComponentShape.ADDED).ToList();
                    var persistentRows = rows.Where(r => r.shape != (int)ComponentShape.ADDED).ToList();
                    var chunks1 = Tools.ChunkList(createdRows, 20000);
                    var chunks2 = Tools.ChunkList(persistentRows, 20000);
                    foreach (var es in chunks1) {
                        long[] ids = es.ToList().Select(r => r.id).ToArray();
                        //  行を物理削除する
                        hardDeleteFeedRelations("FeedAssociations", ids, connection);

                        deletedIdList.AddRange(ids);
                    }
                    foreach (var es in chunks2) {
                        using (var command = connection.CreateCommand()) {
                            long[] ids = es.ToList().Select(r => r.id).ToArray();
                            var queryBuilder = new StringBuilder();
                            queryBuilder.Append("UPDATE ");
                            queryBuilder.Append("FeedAssociations");
                            queryBuilder.Append(" SET ");
                            queryBuilder.Append(" shape = '" + (int)ComponentShape.DELETED + "',");
                            queryBuilder.Append(" status = '" + (int)ComponentStatus.EDITED + "',");
                            queryBuilder.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                            // The chunk's ids are inlined into the IN list, at most one chunk per
                            // statement.
                            queryBuilder.Append(" WHERE id in (" + String.Join(",", ids) + ");");
                            command.CommandText = queryBuilder.ToString();
                            command.ExecuteNonQuery();
                        }
                    }

                    // All input rows are validated as FEEDITEM_RELATION_STRUCTURED_SNIPPET
                    // deletions.
                    foreach (var r in rows) {
                        validRows.Add(new ValidTargetDTO() {
                            ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = r.campaignId,
                            AdGroupId = r.adGroupId,
                            FeedItemId = r.feedItemId,
                            IsDeletedRow = true,
                        });
                    }

                    // As in the callout method, committing precedes ErrorCheck, so a failed check
                    // returns Error without undoing the changes.
                    transaction.Commit();
                }
                Logger.Log.Debug("transaction コミット");
                if (!DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, accountId, validRows, refreshValidResult)) {
                    throw new Exception("エラーチェックが異常終了");
                }
            } catch (Exception e) {
                Logger.Log.Error("", e);
                return ResultCode.Error;
            } finally {
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 RemoveAdOptionStructuredSnippetRelRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// Physically removes retargeting lists whose targetListId is negative, along with every
        /// dependent row and their Undo/Redo copies. Rows with positive ids are not deleted; they
        /// make the method return ExternalError.
        /// </summary>
        public ResultCode RemoveRetargetingListRows(
                long accountId, List<RetargetingListEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult) {
            deletedIdList = new List<long>();
            try {
                // This also assigns the instance field. DeleteForKey is called without a
                // connection argument, and the field now holds the connection opened here.
                using (var connection = this.connection = CreateConnection(accountId)) {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction()) {
                        //  targetListIdが負数の物は削除できる
                        var persistentList = rows.Where(r => r.targetListId < 0).ToList();
                        foreach (var es in Tools.ChunkList(persistentList, 20000)) {
                            var ds = es.ToList();
                            var ids = ds.Select(r => r.id).ToArray();
                            // The DTO ids are collected to report back to the caller, while the
                            // targetListIds are the key used for every table deletion.
                            var listIds = ds.Select(r => r.targetListId).ToArray();

                            //  キー一致するエンティティを削除する
                            DeleteForKey("RetargetingListEntities", "targetListId", listIds);
                            DeleteForKey("RetargetingListEntitiesUndo", "targetListId", listIds);
                            DeleteForKey("RetargetingListEntitiesRedo", "targetListId", listIds);
                            DeleteForKey("RetargetingListRuleGroup", "targetListId", listIds);
                            DeleteForKey("RetargetingListRuleGroupUndo", "targetListId", listIds);
                            DeleteForKey("RetargetingListRuleGroupRedo", "targetListId", listIds);
                            DeleteForKey("RetargetingListLogicalGroup", "targetListId", listIds);
                            DeleteForKey("RetargetingListLogicalGroupUndo", "targetListId", listIds);
                            DeleteForKey("RetargetingListLogicalGroupRedo", "targetListId", listIds);
                            DeleteForKey("RetargetingListAssociations", "targetListId", listIds);
                            DeleteForKey("RetargetingListAssociationsUndo", "targetListId", listIds);
                            DeleteForKey("RetargetingListAssociationsRedo", "targetListId", listIds);
                            // LogicalGroup rows are also matched on combinedTargetListId, so
                            // groups that use a deleted list as their combined list are removed
                            // too.
                            DeleteForKey("RetargetingListLogicalGroup", "combinedTargetListId", listIds);
                            DeleteForKey("RetargetingListLogicalGroupUndo", "combinedTargetListId", listIds);
                            DeleteForKey("RetargetingListLogicalGroupRedo", "combinedTargetListId", listIds);
                            // Stored error rows for the deleted lists are cleared as well, so no
                            // stale errors remain for them.
                            DeleteForKey("ErrorInfomation", "targetListId", listIds);

                            // Ids are added chunk by chunk before the commit.
                            deletedIdList.AddRange(ids);
                        }
                        var validRows = new List<ValidTargetDTO>();
                        // Validation targets are built only for the lists selected for deletion,
                        // not for every input row.
                        foreach(var r in persistentList) {
                            validRows.Add(new ValidTargetDTO() {
                                ComponentType = ComponentType.RETARGETING_LIST,
                                RowEditType = r.targetListId > 0 ? ValidTargetDTO.EditType.UPDATE : ValidTargetDTO.EditType.DELETE,
                                TargetListId = r.targetListId,
                                ComponetRowId = r.id,
                                IsDeletedRow = true,
                            });
                        }
                        // The commit precedes ErrorCheck, which still runs inside the
                        // transaction's using block. A failed check throws after the deletions are
                        // already committed.
                        transaction.Commit();
                        if (!DBAccess.ErrorCheck(connection, ComponentType.RETARGETING_LIST, accountId, validRows, refreshValidResult)) {
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            } catch (Exception e) {
                // Any exception, including a failed error check, is logged and mapped to Error.
                Logger.Log.Error("", e);
                return ResultCode.Error;
            }
            Logger.Log.Debug("【DB   end】 RemoveRetargetingListRows()");
            // Positive ids still produce ExternalError after the negative ones were deleted. For
            // example, rows with ids -3 and 7 delete list -3, leave 7 untouched and return
            // ExternalError; rows with only -3 and 0 return Success.
            if (rows.Any(p => p.targetListId > 0)) {
                return ResultCode.ExternalError;
            }
            return ResultCode.Success;
        }
    }
}
