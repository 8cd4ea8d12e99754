/*
 * Applies bulk edits in a per-account SQLite database: it sets the device platform on structured
 * snippet feed associations, and it saves edited retargeting list associations and retargeting
 * lists from grid rows. Each public method runs in one transaction. It first clears the undo and
 * redo records for the keys being edited, then issues parameterised UPDATEs, then builds
 * ValidTargetDTO entries that describe what the validation step must re-check. The device-platform
 * path groups input rows by campaign and ad group and runs one UPDATE per group from a generated
 * SQL string. After committing, it runs DBAccess.ErrorCheck. The retargeting paths call EndEdit on
 * the grid rows when their updates succeed and CancelEdit when anything throws.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// <see cref="DBConnect"/>内の Edit関連メソッド (Only to use for Edit(Up/Redo/Down)Process)
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {


        /// <summary>
        /// Sets devicePlatform on structured snippet associations for each distinct campaign and ad
        /// group scope found in rows. It returns ResultCode.Success or ResultCode.Error and never
        /// lets an exception escape.
        /// </summary>
        public ResultCode EditutStructuredSnippetRelationDevicePlatform(long accountId, List<FeedRelationKeyForBulkEditDTO> rows, out List<long> editedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult, int devicePlatform)
        {
            // The out list is assigned before the try block, so callers always receive a list,
            // even when the result is Error.
            editedIdList = new List<long>();
            try
            {
                List<ValidTargetDTO> validTarget = new List<ValidTargetDTO>();
                using (SQLiteConnection connection = CreateConnection(accountId))
                {
                    connection.Open();

                    // GroupBy is deferred, so each foreach below regroups rows. Duplicate rows
                    // that share a scope collapse into one group, so that scope is updated once.
                    // For example, rows (10,0), (10,20) and (10,20) give two groups: campaign 10,
                    // and ad group 20 under campaign 10.
                    var rowGroups = rows.GroupBy(r => new { r.campaignId, r.adGroupId });
                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        // Undo and redo records are cleared for every group before any update
                        // runs. This happens inside the same transaction, so a later exception
                        // also rolls back the clearing.
                        using (SQLiteCommand cmdForUndo = connection.CreateCommand())
                        {
                            foreach (var rowGroup in rowGroups)
                            {
                                // An adGroupId of 0 marks a campaign-level association. Its undo
                                // and redo records are cleared by campaignId with the campaign
                                // flag set; all other groups are cleared by adGroupId.
                                if (rowGroup.Key.adGroupId == 0)
                                {
                                    undoFeedAssociations(cmdForUndo, accountId, PlaceholderType.STRUCTURED_SNIPPET, true, "campaignId", rowGroup.Key.campaignId);
                                    hardDeleteFeedRelations(cmdForUndo, "FeedAssociationsRedo", connection, PlaceholderType.STRUCTURED_SNIPPET, true, "campaignId", rowGroup.Key.campaignId);
                                }
                                else
                                {
                                    undoFeedAssociations(cmdForUndo, accountId, PlaceholderType.STRUCTURED_SNIPPET, false, "adGroupId", rowGroup.Key.adGroupId);
                                    hardDeleteFeedRelations(cmdForUndo, "FeedAssociationsRedo", connection, PlaceholderType.STRUCTURED_SNIPPET, false, "adGroupId", rowGroup.Key.adGroupId);
                                }
                            }
                        }

                        using (SQLiteCommand cmd = connection.CreateCommand())
                        {
                            // The two parameter objects are created once and reused across groups,
                            // and only their Value changes. The campaign-level SQL never
                            // references @adGroupId, so a stale ad group value left over from an
                            // earlier group has no effect on it.
                            SQLiteParameter pCampaignId = new SQLiteParameter("@campaignId");
                            SQLiteParameter pAdGroupId = new SQLiteParameter("@adGroupId");
                            cmd.Parameters.Add(pCampaignId);
                            cmd.Parameters.Add(pAdGroupId);

                            // devicePlatform is baked into both strings as a literal, so they are
                            // built once outside the loop. Both statements are UPDATEs. The second
                            // is scoped to one ad group and componentType 2.
                            var updateStatement = GetSQLForEditStructuredSnippetRelationDevicePlatform(devicePlatform, true);
                            var insertStatement = GetSQLForEditStructuredSnippetRelationDevicePlatform(devicePlatform, false);

                            foreach (var rowGroup in rowGroups)
                            {
                                if (rowGroup.Key.adGroupId == 0)
                                {
                                    cmd.CommandText = updateStatement;
                                    pCampaignId.Value = rowGroup.Key.campaignId;
                                }
                                else
                                {
                                    cmd.CommandText = insertStatement;
                                    pCampaignId.Value = rowGroup.Key.campaignId;
                                    pAdGroupId.Value = rowGroup.Key.adGroupId;
                                }
                                // Each execution updates every non-deleted structured snippet
                                // association in the scope, not only the feed items listed in
                                // rows.
                                cmd.ExecuteNonQuery();
                            }

                            //bulkEdit対象となった行はtrue
                            foreach (var row in rows)
                            {
                                // One validation target is added per input row, not per group, so
                                // duplicate input rows yield duplicate targets. Every target is
                                // marked UPDATE with IsDeletedRow set to true.
                                validTarget.Add(new ValidTargetDTO
                                {
                                    ComponentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET,
                                    RowEditType = ValidTargetDTO.EditType.UPDATE,
                                    CampaignId = row.campaignId,
                                    AdGroupId = row.adGroupId,
                                    FeedItemId = row.feedItemId,
                                    IsDeletedRow = true
                                });
                            }

                            // The commit happens before ErrorCheck below, so the updates persist
                            // whatever the error check returns.
                            tran.Commit();
                        }
                    }
                    // ErrorCheck reuses the still-open connection. A false result is turned into
                    // an exception so that it reaches the same catch and the method returns Error,
                    // even though the updates are already committed.
                    if (!DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, accountId, validTarget, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from opening the connection, running SQL and error checking all end
                // here. Each one is logged with an empty message and reported as Error rather than
                // rethrown.
                Logger.Log.Error("", e);
                return ResultCode.Error;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// デバイス修飾：クイックリンク
        /// </summary>
        private string GetSQLForEditQuickLinkRelationDevicePlatform(int devicePlatform, bool isCampaign)
        {
            // Builds the UPDATE for quick link associations. For devicePlatform 3 with isCampaign
            // true, it yields "UPDATE FeedAssociations SET devicePlatform = 3 , status = 1,
            // errorBit = 1 WHERE campaignId = @campaignId AND componentType = 1" followed by the
            // shape, placeholder and NOT EXISTS filters.
            StringBuilder builder = new StringBuilder();
            builder.Append("UPDATE ");
            builder.Append("FeedAssociations");
            builder.Append(" SET ");
            // devicePlatform is an int, so the concatenated literal can only be a signed integer.
            // The platform is therefore not passed as a parameter.
            builder.Append(" devicePlatform = " + devicePlatform + " ,");
            // Every matched row gets status 1 and errorBit 1, whatever its previous values were.
            builder.Append(" status = " + 1 + ",");
            builder.Append(" errorBit = " + 1);

            builder.Append(" WHERE campaignId = @campaignId ");
            // isCampaign picks the scope. Campaign-level rows match on campaignId and
            // componentType 1. Ad-group-level rows also need adGroupId and match on componentType
            // 2, the same values EditRetargetingRelationRows writes as componentType.
            if (isCampaign)
            {
                builder.Append(" AND componentType = " + 1);
            }
            else
            {
                builder.Append(" AND adGroupId = @adGroupId ");
                builder.Append(" AND componentType = " + 2);
            }
            // Associations already in the DELETED shape are left untouched.
            builder.Append(" AND shape <> " + (int)Shape.DELETED);
            builder.Append(" AND placeholderType = " + (int)PlaceholderType.QUICKLINK);
            // This correlated subquery skips any association whose feed item is in the DELETED
            // shape.
            builder.Append(" AND NOT EXISTS (SELECT * FROM FeedItemEntities WHERE feedItemId = FeedAssociations.feedItemId AND shape = " + (int)Shape.DELETED + ")");
            // This subquery is not correlated with the row being updated. If the campaign itself
            // is deleted, the whole statement matches nothing.
            builder.Append(" AND NOT EXISTS (SELECT * FROM CampaignEntities WHERE campaignId = @campaignId AND shape = " + (int)Shape.DELETED + ")");
            if (!isCampaign)
            {
                builder.Append(" AND NOT EXISTS (SELECT * FROM AdGroupEntities WHERE adGroupId = @adGroupId AND shape = " + (int)Shape.DELETED + ")");
            }
            builder.Append(";");

            return builder.ToString();
        }

        /// <summary>
        /// デバイス修飾：コールアウト
        /// </summary>
        private string GetSQLForEditCalloutTextRelationDevicePlatform(int devicePlatform, bool isCampaign)
        {
            // Identical to the quick link builder except for the CALLOUTTEXT placeholder filter.
            // Changes to the filter structure need to be made in all three builders.
            StringBuilder builder = new StringBuilder();
            builder.Append("UPDATE ");
            builder.Append("FeedAssociations");
            builder.Append(" SET ");
            builder.Append(" devicePlatform = " + devicePlatform + " ,");
            builder.Append(" status = " + 1 + ",");
            builder.Append(" errorBit = " + 1);

            builder.Append(" WHERE campaignId = @campaignId ");
            if (isCampaign)
            {
                builder.Append(" AND componentType = " + 1);
            }
            else
            {
                builder.Append(" AND adGroupId = @adGroupId ");
                builder.Append(" AND componentType = " + 2);
            }
            builder.Append(" AND shape <> " + (int)Shape.DELETED);
            builder.Append(" AND placeholderType = " + (int)PlaceholderType.CALLOUTTEXT);
            builder.Append(" AND NOT EXISTS (SELECT * FROM FeedItemEntities WHERE feedItemId = FeedAssociations.feedItemId AND shape = " + (int)Shape.DELETED + ")");
            builder.Append(" AND NOT EXISTS (SELECT * FROM CampaignEntities WHERE campaignId = @campaignId AND shape = " + (int)Shape.DELETED + ")");
            if (!isCampaign)
            {
                builder.Append(" AND NOT EXISTS (SELECT * FROM AdGroupEntities WHERE adGroupId = @adGroupId AND shape = " + (int)Shape.DELETED + ")");
            }
            builder.Append(";");

            return builder.ToString();
        }

        /// <summary>
        /// デバイス修飾：ストラクチャードスニペット
        /// </summary>
        private string GetSQLForEditStructuredSnippetRelationDevicePlatform(int devicePlatform, bool isCampaign)
        {
            // This is the builder used by the structured snippet method above; only the
            // STRUCTURED_SNIPPET placeholder filter distinguishes it.
            StringBuilder builder = new StringBuilder();
            builder.Append("UPDATE ");
            builder.Append("FeedAssociations");
            builder.Append(" SET ");
            builder.Append(" devicePlatform = " + devicePlatform + " ,");
            builder.Append(" status = " + 1 + ",");
            builder.Append(" errorBit = " + 1);

            builder.Append(" WHERE campaignId = @campaignId ");
            if (isCampaign)
            {
                builder.Append(" AND componentType = " + 1);
            }
            else
            {
                builder.Append(" AND adGroupId = @adGroupId ");
                builder.Append(" AND componentType = " + 2);
            }
            builder.Append(" AND shape <> " + (int)Shape.DELETED);
            builder.Append(" AND placeholderType = " + (int)PlaceholderType.STRUCTURED_SNIPPET);
            builder.Append(" AND NOT EXISTS (SELECT * FROM FeedItemEntities WHERE feedItemId = FeedAssociations.feedItemId AND shape = " + (int)Shape.DELETED + ")");
            builder.Append(" AND NOT EXISTS (SELECT * FROM CampaignEntities WHERE campaignId = @campaignId AND shape = " + (int)Shape.DELETED + ")");
            if (!isCampaign)
            {
                // The ad group deletion check is added only for ad-group-scoped statements,
                // because campaign-level statements bind no @adGroupId.
                builder.Append(" AND NOT EXISTS (SELECT * FROM AdGroupEntities WHERE adGroupId = @adGroupId AND shape = " + (int)Shape.DELETED + ")");
            }
            builder.Append(";");

            return builder.ToString();
        }

        /// <summary>
        /// リターゲティングリストの編集(RetargetingListAssociationsViewの内容を更新) 
        /// </summary>
        public ResultCode EditRetargetingRelationRows(ref GridDataSet.RetargetingListAssociationsViewRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // Writes each edited association row to RetargetingListAssociations. It collects an
            // UPDATE target, or an INSERT plus DELETE pair, per row for validation.
            Logger.Log.Debug("【DB start】 EditRetargetingRelationRows()");
            ResultCode ret = ResultCode.Success;
            validTargetList = new List<ValidTargetDTO>();
            try
            {
                // Every row is written to the database of the first row's account. An empty array
                // throws here, which is logged and returned as Error.
                long accoutid = rows[0].accountId;

                // The connection is stored in the instance field, not a local. The undo and
                // DeleteForKey calls below are given no connection or command argument.
                using (connection = CreateConnection(accoutid))
                {
                    connection.Open();
                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        // Each row's undo and redo records are cleared before its UPDATE, all
                        // inside the one transaction.
                        foreach (GridDataSet.RetargetingListAssociationsViewRow row in rows)
                        {
                            //undo用編集Entityの削除
                            undoRetargetingRelationEntities(row.id);
                            // Redo用の編集Entityの削除
                            DeleteForKey("RetargetingListAssociationsRedo", "id", row.id);

                            // A new command is created per row, which is why every parameter is
                            // added again on each iteration.
                            using (SQLiteCommand cmd = connection.CreateCommand())
                            {
                                StringBuilder updateSQL = new StringBuilder();
                                updateSQL.Append("UPDATE ");
                                updateSQL.Append("RetargetingListAssociations");
                                updateSQL.Append(" SET ");
                                updateSQL.Append(" campaignId = @campaignId,");
                                updateSQL.Append(" adGroupId = @adGroupId,");
                                updateSQL.Append(" targetListId = @targetListId,");
                                updateSQL.Append(" componentType = @componentType,");
                                updateSQL.Append(" excluded = @excluded,");
                                updateSQL.Append(" bidMultiplier = @bidMultiplier,");
                                updateSQL.Append(" targetAll = @targetAll,");
                                updateSQL.Append(" owner = @owner,");
                                updateSQL.Append(" status = @status,");
                                updateSQL.Append(" errorBit = " + 1);
                                updateSQL.Append(" WHERE id = @id ;");

                                cmd.CommandText = updateSQL.ToString();

                                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = row.campaignId;
                                // A null adGroupId is sent as a database null, so the association
                                // becomes campaign-level.
                                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = row.IsadGroupIdNull() ? (Int64?)null : row.adGroupId;
                                cmd.Parameters.Add("@targetListId", DbType.Int64).Value = row.targetListId;
                                // componentType is derived rather than taken from the row: 1 when
                                // adGroupId is null, 2 otherwise.
                                cmd.Parameters.Add("@componentType", DbType.Int32).Value = row.IsadGroupIdNull() ? 1 : 2;
                                // Display strings are mapped to code ids through codeMaster, keyed
                                // by the service-specific code names. A null display value becomes
                                // a database null.
                                cmd.Parameters.Add("@excluded", DbType.Int32).Value = row.IsexcludedDispNull() ? (Int32?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.ExcludedType", row.excludedDisp);
                                cmd.Parameters.Add("@bidMultiplier", DbType.Int64).Value = row.IsbidMultiplierNull() ? (Int64?)null : row.bidMultiplier;
                                cmd.Parameters.Add("@targetAll", DbType.Int32).Value = row.IstargetAllDispNull() ? (Int32?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.TargetAll", row.targetAllDisp);
                                // For owner, an empty display string is also sent as null, not
                                // looked up.
                                cmd.Parameters.Add("@owner", DbType.Int32).Value = row.IsownerDispNull() || string.IsNullOrEmpty(row.ownerDisp) ? (Int32?)null : codeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", row.ownerDisp);
                                cmd.Parameters.Add("@status", DbType.Int32).Value = 1;

                                cmd.Parameters.Add("@id", DbType.Int64).Value = row.id;
                                cmd.ExecuteNonQuery();

                                #region エラーチェック対象メソッド呼び出し
                                // 対象のcampaign,adGroupが参照するリストと異なる場合は、INSERT DELETEを行う
                                Int64 originalCampaignId = row["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                                // Original values come from DataRowVersion.Original, with null
                                // mapped to 0. A row that has no original version makes DataRow
                                // throw, which ends in Error.
                                Int64 originalAdGroupId = row["adGroupId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["adGroupId", DataRowVersion.Original]);
                                Int64 originalTargetListId = row["targetListId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64(row["targetListId", DataRowVersion.Original]);
                                Int64 currentCampaignId = row["campaignId"] == DBNull.Value ? 0 : (Int64)row["campaignId"];
                                Int64 currentAdGroupId = row["adGroupId"] == DBNull.Value ? 0 : (Int64)row["adGroupId"];
                                // Only a change of campaign or ad group counts as a move. For
                                // example, an original ad group of null (0) and a current ad group
                                // of 55 produce an INSERT for the new placement and a DELETE
                                // carrying the original campaign, a null ad group and the original
                                // list. A change to targetListId alone takes the UPDATE branch.
                                if ((currentCampaignId != originalCampaignId) || (currentAdGroupId != originalAdGroupId))
                                {
                                    // campaignId, adGroupId が変更された場合、新規INSERTとして扱う
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, row, ValidTargetDTO.EditType.INSERT));
                                    // campaignId, adGroupId が変更された場合、動的RowのDELETEとして扱う
                                    validTargetList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.RETARGETING_RELATION,
                                        CampaignId = originalCampaignId == 0 ? (Int64?)null : originalCampaignId,
                                        AdGroupId = originalAdGroupId == 0 ? (Int64?)null : originalAdGroupId,
                                        TargetListId = originalTargetListId == 0 ? (Int64?)null : originalTargetListId,
                                        ComponetRowId = row.id,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    // The scope is unchanged, so a single UPDATE target is enough
                                    // for validation.
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, row, ValidTargetDTO.EditType.UPDATE));
                                }
                                #endregion
                            }
                        }
                        // EndEdit runs only after every row's UPDATE has succeeded, and before
                        // Commit.
                        foreach (GridDataSet.RetargetingListAssociationsViewRow row in rows)
                        {
                            row.EndEdit();
                        }
                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ターゲットリスト(関連付け登録でエラー)", ex);
                // On failure the transaction is disposed uncommitted, so it rolls back. CancelEdit
                // discards pending edits on each row so the grid does not keep values that were
                // not stored.
                foreach (GridDataSet.RetargetingListAssociationsViewRow row in rows)
                {
                    row.CancelEdit();
                }
                return ResultCode.Error;
            }
            return ret;
        }

        /// <summary>
        /// リターゲティングリストの編集(RetargetingListViewの内容を更新) 
        /// </summary>
        public ResultCode EditRetargetingListRow(GridDataSet.RetargetingListViewRow row, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 EditRetargetingListRows()");
            ResultCode ret = ResultCode.Success;
            validTargetList = new List<ValidTargetDTO>();
            try
            {
                // The account id from the edited row selects which account database is opened.
                long accoutid = row.accountId;

                using (connection = CreateConnection(accoutid))
                {
                    connection.Open();
                    using (SQLiteTransaction tran = connection.BeginTransaction())
                    {
                        //undo用編集Entityの削除
                        undoRetargetingListEntities(row.targetListId);
                        // Redo用の編集Entityの削除
                        DeleteForKey("RetargetingListEntitiesRedo", "targetListId", row.targetListId);
                        DeleteForKey("RetargetingListRuleGroupRedo", "targetListId", row.targetListId);
                        DeleteForKey("RetargetingListLogicalGroupRedo", "targetListId", row.targetListId);

                        using (SQLiteCommand cmd = connection.CreateCommand())
                        {
                            StringBuilder updateSQL = new StringBuilder();
                            updateSQL.Append("UPDATE ");
                            updateSQL.Append("RetargetingListEntities");
                            updateSQL.Append(" SET ");
                            updateSQL.Append(" targetListName = @targetListName,");
                            updateSQL.Append(" targetListDescription = @targetListDescription,");
                            updateSQL.Append(" reachStorageStatus = @reachStorageStatus,");
                            updateSQL.Append(" reachStorageSpan = @reachStorageSpan,");
                            updateSQL.Append(" isDateSpecific = @isDateSpecific,");
                            updateSQL.Append(" startDate = @startDate,");
                            updateSQL.Append(" endDate = @endDate,");
                            updateSQL.Append(" status = @status,");
                            updateSQL.Append(" errorBit = " + 1);
                            updateSQL.Append(" WHERE id = @id ;");
                            cmd.CommandText = updateSQL.ToString();

                            // A null name or description is stored as an empty string, not a
                            // database null.
                            cmd.Parameters.Add("@targetListName", DbType.String).Value = row.IstargetListNameNull() ? string.Empty : row.targetListName;
                            cmd.Parameters.Add("@targetListDescription", DbType.String).Value = row.IstargetListDescriptionNull() ? string.Empty : row.targetListDescription;
                            cmd.Parameters.Add("@reachStorageStatus", DbType.Int32).Value = row.IsreachStorageStatusDispNull() ? (Int32?)null : codeMaster.GetCodeIdValue("RetargetingListService.ReachStorageStatus", row.reachStorageStatusDisp);
                            cmd.Parameters.Add("@reachStorageSpan", DbType.Int64).Value = row.IsreachStorageSpanNull() ? (Int64?)null : row.reachStorageSpan;
                            cmd.Parameters.Add("@isDateSpecific", DbType.Int32).Value = row.IsisDateSpecificDispNull() ? (Int32?)null : codeMaster.GetCodeIdValue("RetargetingListService.IsDateSpecificRule", row.isDateSpecificDisp);
                            // Dates are stored as eight-digit year-month-day strings, and a
                            // missing date becomes an empty string.
                            cmd.Parameters.Add("@startDate", DbType.String).Value = row.IsstartDateNull() ? string.Empty : row.startDate.ToString("yyyyMMdd");
                            cmd.Parameters.Add("@endDate", DbType.String).Value = row.IsendDateNull() ? string.Empty : row.endDate.ToString("yyyyMMdd");
                            cmd.Parameters.Add("@status", DbType.Int32).Value = 1;

                            cmd.Parameters.Add("@id", DbType.Int64).Value = row.id;
                            cmd.ExecuteNonQuery();

                            // A list edit always produces exactly one UPDATE validation target.
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_LIST, row, ValidTargetDTO.EditType.UPDATE));

                        }
                        // The row's edit is ended before Commit. If Commit throws, the catch still
                        // calls CancelEdit, but the edit has already ended by then.
                        row.EndEdit();

                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("ターゲットリスト(共有ライブラリ)", ex);
                // The failure is logged and the row's pending edit is cancelled before Error is
                // returned, matching the multi-row method above.
                row.CancelEdit();
                return ResultCode.Error;
            }
            return ret;
        }
    }
}
