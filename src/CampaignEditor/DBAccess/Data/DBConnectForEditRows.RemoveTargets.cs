/*
 * Deletes location and schedule targeting rows for an account inside one SQLite transaction, then
 * runs validation on the affected rows. Each method splits the input by the sign of targetId. Rows
 * with a negative targetId go through hardDeleteTarget on the entity, undo and redo tables, and
 * their ids are reported back. Rows with a non-negative targetId are first passed to
 * undoCampaignTargetEntities, then updated in place. Both methods store the connection in the
 * shared connection field, and the finally block disposes it.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// 地域ターゲティング情報を削除する
        /// </summary>
        public ResultCode RemoveTargetGeoRows(long accountId, List<CampaignTargetEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Assigned before the try so the out parameter has a value on the error path too. Only
            // ids from the negative-targetId branch are added to it.
            deletedIdList = new List<long>();

            // addリストからDeleteは削除する
            try
            {
                // The connection is stored in a class field, so every helper called below must use
                // it.
                connection = CreateConnection(accountId);
                connection.Open();
                SQLiteTransaction transaction = connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
                // The two filters split rows by targetId sign. For example, targetIds -3, 0 and 7
                // give one row in addTargetRows and two rows in defTargetRows.
                var addTargetRows = rows.Where(r => r.targetId < 0).ToList();
                var defTargetRows = rows.Where(r => r.targetId >= 0).ToList();

                // Tools.ChunkList is given a size of 20000. Each chunk it returns is handled
                // separately, so each comma-joined id list is built from one chunk only.
                var addTargetRowsChunks = Tools.ChunkList(addTargetRows, 20000);
                var saveTargetRowsChunks = Tools.ChunkList(defTargetRows, 20000);
                foreach (var chunk in addTargetRowsChunks)
                {
                    var targetrows = chunk.ToList();
                    long[] unitIds = targetrows.Select(r => r.id).ToArray();
                    long[] unittargetIds = targetrows.Select(r => r.targetId).ToArray();

                    // Here the negative targetIds are the keys passed to the three table deletes.
                    // The DTO id values are what is reported back in deletedIdList.
                    hardDeleteTarget("CampaignTargetEntities", unittargetIds);
                    hardDeleteTarget("CampaignTargetEntitiesUndo", unittargetIds);
                    hardDeleteTarget("CampaignTargetEntitiesRedo", unittargetIds);
                    // The literal 16 and accountId are passed along with the same target ids.
                    hardDeleteTargetWithComponent("ErrorInfomation", 16, accountId, unittargetIds);
                    deletedIdList.AddRange(unitIds);
                }

                // undoNo starts as null and is passed by reference, so undoCampaignTargetEntities
                // can set it. The numbering then continues across all chunks.
                long? undoNo = null;
                foreach (var chunk in saveTargetRowsChunks)
                {
                    var targetrows = chunk.ToList();
                    // In this branch the names are reversed: unittargetIds holds the DTO id values
                    // and unitIds holds the targetId values.
                    long[] unittargetIds = targetrows.Select(r => r.id).ToArray();
                    long[] unitIds = targetrows.Select(r => r.targetId).ToArray();

                    foreach (var unitId in unitIds)
                    {
                        // One call is made per targetId, in chunk order.
                        undoCampaignTargetEntities(accountId, unitId, ref undoNo);
                        // Lifted nullable arithmetic applies here. If the call leaves undoNo null,
                        // it stays null; if the call sets it to 5, the next call receives 6.
                        undoNo = undoNo + 1;
                    }

                    // The redo table is given the targetId values, while the UPDATE below matches
                    // on the DTO id values.
                    hardDeleteTarget("CampaignTargetEntitiesRedo", unitIds);

                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        StringBuilder queryString = new StringBuilder();
                        queryString.Append("UPDATE ");
                        queryString.Append("CampaignTargetEntities");
                        queryString.Append(" SET ");
                        // The row is kept and marked by setting shape to 2, status to 1 and
                        // errorBit to 1, written as quoted literals.
                        queryString.Append(" shape = '" + 2 + "',");
                        queryString.Append(" status = '" + 1 + "',");
                        queryString.Append(" errorBit = '" + 1 + "'");
                        queryString.Append($" WHERE id in ({string.Join(",", unittargetIds)})");
                        cmd.CommandText = queryString.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }
                // One validation entry is built for every input row, from both branches.
                List<ValidTargetDTO> validList = new List<ValidTargetDTO>();
                foreach (CampaignTargetEntitiesKeyDTO row in rows)
                {
                    // RowEditType uses targetId > 0, while the split above uses >= 0. A row with
                    // targetId 0 therefore goes through the update branch but is sent to
                    // validation as ADD_ROW.
                    validList.Add(new ValidTargetDTO() 
                    {
                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                        CampaignId = row.campaignId,
                        RowEditType = row.targetId > 0 ? ValidTargetDTO.EditType.DELETE_ROW : ValidTargetDTO.EditType.ADD_ROW,
                        TargetId = row.targetId,
                        IsDeletedRow = true
                    });
                }

                // The commit happens before ErrorCheck runs. If the check fails, the method
                // returns Error, but the deletions and updates are already committed.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");

                // ErrorCheck receives the same open connection and the refreshValidResult
                // delegate. A false result is turned into an exception so it takes the catch path.
                if (!DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_LOCATION, accountId, validList, refreshValidResult))
                {
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception e)
            {
                // Every exception, including a failed ErrorCheck, is logged and reported as
                // ResultCode.Error. deletedIdList then holds whatever ids were added before the
                // failure.
                Logger.Log.Error("", e);
                return ResultCode.Error;
            }
            finally
            {
                // The null check covers a failure inside CreateConnection before the field was
                // assigned.
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            // This point is reached only when no exception was thrown.
            Logger.Log.Debug("【DB   end】 RemoveTargetGeoRows()");
            return ResultCode.Success;
        }

        /// <summary>
        /// 曜日・時間帯ターゲティング情報を削除する
        /// </summary>
        public ResultCode RemoveTargetDayOfWeekAndTimeZoneRows(long accountId, List<CampaignTargetEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // The steps are the same as RemoveTargetGeoRows. Only the log text and the component
            // type (CAMPAIGN_TARGET_SCHDULE) differ.
            deletedIdList = new List<long>();

            // addリストからDeleteは削除する
            try
            {
                connection = CreateConnection(accountId);
                connection.Open();
                SQLiteTransaction transaction = connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");
                var addTargetRows = rows.Where(r => r.targetId < 0).ToList();
                var defTargetRows = rows.Where(r => r.targetId >= 0).ToList();

                var addTargetRowsChunks = Tools.ChunkList(addTargetRows, 20000);
                var saveTargetRowsChunks = Tools.ChunkList(defTargetRows, 20000);
                foreach (var chunk in addTargetRowsChunks)
                {
                    var targetrows = chunk.ToList();
                    long[] unitIds = targetrows.Select(r => r.id).ToArray();
                    long[] unittargetIds = targetrows.Select(r => r.targetId).ToArray();

                    hardDeleteTarget("CampaignTargetEntities", unittargetIds);
                    hardDeleteTarget("CampaignTargetEntitiesUndo", unittargetIds);
                    hardDeleteTarget("CampaignTargetEntitiesRedo", unittargetIds);
                    hardDeleteTargetWithComponent("ErrorInfomation", 16, accountId, unittargetIds);
                    deletedIdList.AddRange(unitIds);
                }

                // As above, undoNo carries one sequence across every chunk of saved rows.
                long? undoNo = null;
                foreach (var chunk in saveTargetRowsChunks)
                {
                    var targetrows = chunk.ToList();
                    long[] unittargetIds = targetrows.Select(r => r.id).ToArray();
                    long[] unitIds = targetrows.Select(r => r.targetId).ToArray();

                    foreach (var unitId in unitIds)
                    {
                        undoCampaignTargetEntities(accountId, unitId, ref undoNo);
                        undoNo = undoNo + 1;
                    }

                    hardDeleteTarget("CampaignTargetEntitiesRedo", unitIds);

                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        StringBuilder queryString = new StringBuilder();
                        queryString.Append("UPDATE ");
                        queryString.Append("CampaignTargetEntities");
                        queryString.Append(" SET ");
                        queryString.Append(" shape = '" + 2 + "',");
                        queryString.Append(" status = '" + 1 + "',");
                        queryString.Append(" errorBit = '" + 1 + "'");
                        queryString.Append($" WHERE id in ({string.Join(",", unittargetIds)})");
                        cmd.CommandText = queryString.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }
                List<ValidTargetDTO> validList = new List<ValidTargetDTO>();
                foreach (CampaignTargetEntitiesKeyDTO row in rows)
                {
                    // Each entry carries the schedule component type, matching the type passed to
                    // ErrorCheck below.
                    validList.Add(new ValidTargetDTO()
                    {
                        ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE,
                        CampaignId = row.campaignId,
                        RowEditType = row.targetId > 0 ? ValidTargetDTO.EditType.DELETE_ROW : ValidTargetDTO.EditType.ADD_ROW,
                        TargetId = row.targetId,
                        IsDeletedRow = true
                    });
                }

                // The commit comes before validation, so a validation failure does not undo these
                // changes.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");

                if (!DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, validList, refreshValidResult))
                {
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("", e);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            // This point is reached only when the commit and ErrorCheck both succeeded.
            Logger.Log.Debug("【DB   end】 RemoveTargetDayOfWeekAndTimeZoneRows()");
            return ResultCode.Success;
        }
    }
}
