/*
 * Undoes row edits for page feeds, page-feed links and labels, and builds the SQL used to move
 * rows between live tables and their Undo/Redo copies. Each public Undo method opens its own
 * account connection and transaction, hands the rows to an UndoExecuter, and commits. It then
 * turns the executer's undoKeyList and needParentCheckList into ValidTargetDTO entries for
 * ErrorCheck. The string builders return SQL text only, so the caller must bind either named
 * parameters (@id, @saveId) or positional "?" markers, depending on the branch chosen. The static
 * label helpers run Dapper statements directly on a passed-in connection, in groups sized by
 * MaxInArgumentCount.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.Common.Logger;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using Dapper;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        // ページフィード削除
        public ResultCode UndoPageFeedRows(List<PageFeedEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            // Stays Success unless an exception reaches the catch below; there is no other path
            // that changes the return code.
            var result = ResultCode.Success;
            // Created before the try so the out parameter is assigned even when opening the
            // connection throws; the list is handed to the executer, which is the only code here
            // that can fill it.
            deletedIdList = new List<long>();
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        // The executer gets the open connection, this DBAccess, the live table
                        // name and the component set number, and all of its work runs inside the
                        // transaction opened just above.
                        var executer = new UndoExecuter<PageFeedEntitiesKeyDTO, PageFeedEntitiesUndoRedoKey>(conn, this, "PageFeedEntities", (int)ComponentSetNo.PAGEFEED, rows, deletedIdList);
                        executer.Execute();
                        var validTargetList = new List<ValidTargetDTO>();
                        // Every key the executer put in undoKeyList becomes an UPDATE check for
                        // that page feed row id.
                        foreach (var undoKey in executer.undoKeyList)
                        {
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED,
                                RowEditType = EditType.UPDATE,
                                ComponetRowId = undoKey.Id
                            });
                        }
                        // Rows in needParentCheckList are queued as DELETE checks instead, so
                        // ErrorCheck treats them as removals rather than edits.
                        foreach (var row in executer.needParentCheckList)
                        {
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED,
                                RowEditType = EditType.DELETE,
                                ComponetRowId = row.id
                            });
                        }

                        // The commit happens before ErrorCheck, so a failed check does not roll
                        // back the undo; it only turns the return value into Error.
                        transaction.Commit();
                        // ErrorCheck runs on the same connection after the commit and receives the
                        // callback so it can refresh the validation display.
                        if (!ErrorCheck(conn, ComponentType.PAGE_FEED, accountId, validTargetList, refreshValidResult))
                        {
                            // エラーチェック異常系のエラーコード
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, from opening the connection to ErrorCheck, is logged here and
                // reported only as ResultCode.Error; the exception is not rethrown.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            return result;
        }

        // フィード削除
        public ResultCode UndoPageFeedAssociationsRows(List<PageFeedAssociationsKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            var result = ResultCode.Success;
            deletedIdList = new List<long>();
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        // Same flow as the page feed undo, but on the association table, so the
                        // check entries below also carry campaign, ad group and criterion ids.
                        var executer = new UndoExecuter<PageFeedAssociationsKeyDTO, PageFeedAssociationsUndoRedoKey>(conn, this, "PageFeedAssociations", (int)ComponentSetNo.PAGE_FEED_RELATION, rows, deletedIdList);
                        executer.Execute();
                        var validTargetList = new List<ValidTargetDTO>();

                        // 更新
                        foreach (var undoKey in executer.undoKeyList)
                        {
                            // Update checks take their parent ids from the undo key, so ErrorCheck
                            // can locate the association under its campaign and ad group.
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED_RELATION,
                                RowEditType = EditType.UPDATE,
                                CampaignId = undoKey.CampaignId,
                                AdGroupId = undoKey.AdGroupId,
                                ComponetRowId = undoKey.Id,
                                CriterionId = undoKey.CriterionId,
                            });
                        }

                        // 復活対象の行チェック
                        foreach (var row in executer.needParentCheckList)
                        {
                            // Delete checks take the same ids from the executer's row objects,
                            // whose property names are lowercase, unlike the undo key.
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.PAGE_FEED_RELATION,
                                RowEditType = EditType.DELETE,
                                CampaignId = row.campaignId,
                                AdGroupId = row.adGroupId,
                                ComponetRowId = row.id,
                                CriterionId = row.criterionId
                            });
                        }

                        // As above, the undo is committed before validation, and a failed check
                        // afterwards is reported only through the return code.
                        transaction.Commit();
                        if (!ErrorCheck(conn, ComponentType.PAGE_FEED_RELATION, accountId, validTargetList, refreshValidResult))
                        {
                            // The throw sends control to the catch below, which logs and returns
                            // Error.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            return result;
        }

        // ラベル削除
        public ResultCode UndoLabelRows(List<LabelEntitiesKeyDTO> rows, out List<long> deletedIdList, long accountId, RefreshValidResultDlgt refreshValidResult)
        {
            var result = ResultCode.Success;
            deletedIdList = new List<long>();
            try
            {
                using (var conn = SSDbConnection.CreateConnection(accountId))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        // Same undo flow applied to the label table; each check entry carries the
                        // LabelId next to the row id.
                        var executer = new UndoExecuter<LabelEntitiesKeyDTO, LabelEntitiesUndoRedoKey>(conn, this, "LabelEntities", (int)ComponentSetNo.LABEL, rows, deletedIdList);
                        executer.Execute();
                        var validTargetList = new List<ValidTargetDTO>();
                        // 更新
                        foreach (var undoKey in executer.undoKeyList)
                        {
                            // Update checks for labels also pass the label id from the undo key.
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.LABEL,
                                RowEditType = EditType.UPDATE,
                                ComponetRowId = undoKey.Id,
                                LabelId = undoKey.LabelId
                            });
                        }

                        // 復活対象の行チェック
                        foreach (var row in executer.needParentCheckList)
                        {
                            // Delete checks take the label id from the executer's row object.
                            validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = ComponentType.LABEL,
                                RowEditType = EditType.DELETE,
                                ComponetRowId = row.id,
                                LabelId = row.labelId
                            });
                        }

                        // The commit comes before ErrorCheck here too, matching the two methods
                        // above.
                        transaction.Commit();
                        if (!ErrorCheck(conn, ComponentType.LABEL, accountId, validTargetList, refreshValidResult))
                        {
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            return result;
        }

        /// <summary>
        /// 対象テーブルからレコード削除を削除
        /// </summary>
        public string hardDeleteTargetRecordUndoRedoSql(string targetTable, int paramCnt = 1)
        {

            // Builds a DELETE for an Undo/Redo table, keyed on saveid rather than id.
            var sql = new StringBuilder();
            sql.Append(" DELETE ");
            sql.Append(" FROM ");
            sql.Append(targetTable);
            sql.Append(" WHERE ");
            if (paramCnt == 1)
            {
                // Single-row form: the subquery picks the highest saveid stored for @id, so only
                // that row's newest snapshot is removed; the caller binds a named @id.
                sql.Append($"  saveid = (SELECT saveid FROM {targetTable} WHERE id = @id ORDER BY saveid DESC LIMIT 1)");
            }
            else
            {
                // Multi-row form matches saveids directly with positional markers, e.g. paramCnt 3
                // gives "saveid in (?,?,?)"; a negative paramCnt makes Enumerable.Repeat throw.
                sql.Append("  saveid in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")");
            }
            sql.Append(" ;");
            return sql.ToString();
        }

        public static void DeleteLabelAssociationsUndoRedo(SQLiteConnection conn, bool isUndo, IEnumerable<long> saveIdCollection, ComponentType componentType)
        {
            // The flag picks which history table to clear; every other filter is identical for
            // undo and redo.
            var table = isUndo ? "LabelAssociationsUndo" : "LabelAssociationsRedo";
            var sql = $@"
DELETE FROM
	{table}
WHERE 
    componentType = @componentType 
AND 
    saveId IN @saveIds;";
            // One statement per group from Buffer, so each Dapper IN list holds at most
            // MaxInArgumentCount ids; Dapper expands the array into separate parameters.
            foreach (var idList in saveIdCollection.Buffer(MaxInArgumentCount))
            {
                conn.Execute(sql, new { componentType = componentType, saveIds = idList.ToArray() });
            }
        }
        /// <summary>
        /// 対象テーブルのidが、undo,redoテーブルに引数指定のsave_idがある
        ///　条件に一致するものを削除
        /// </summary>
        public string hardDeleteTargetRecordSql(string targetTable, int paramCnt = 1)
        {

            // Builds a DELETE on a table by primary id, always with positional markers.
            var sql = new StringBuilder();
            sql.Append(" DELETE ");
            sql.Append(" FROM ");
            sql.Append(targetTable);
            sql.Append(" WHERE ");
            if (paramCnt == 1)
            {
                // Single-row form needs exactly one positional value.
                sql.Append("   id = ? ");
            }
            else
            {
                // For example, paramCnt 2 yields "id in (?,?)", so the caller must supply exactly
                // paramCnt values in order.
                sql.Append("   id in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")");
            }
            sql.Append(";");
            return sql.ToString();
        }
        // 削除するのに必要な下位エンティティ削除
        public List<string> hardDeleteLowerEntitySqlList(int setType, int paramCnt = 1)
        {
            // Returns one DELETE per child table, live and Undo/Redo, for the parent set type; a
            // set type not covered by the switch returns an empty list.
            var sqlList = new List<string>();
            string where = "";
            // The int is cast to ComponentSetNo, so callers pass the enum's numeric value.
            switch ((ComponentSetNo)setType)
            {
                // キャンペーン
                case ComponentSetNo.CAMPAIGN:
                    // Every statement in this branch shares the same WHERE, so the caller must
                    // bind the same campaign ids to each statement in the list.
                    if (paramCnt == 1)
                    {
                        where = " WHERE campaignId = ? ";
                    }
                    else
                    {
                        where = " WHERE campaignId in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")";
                    }
                    // Statements have no trailing semicolon and are meant to run one at a time;
                    // the list covers status, target, ad group, ad, criterion, feed, retargeting,
                    // shared set and page feed tables.
                    sqlList.Add(" DELETE FROM CampaignEntitiesStatus" + where);
                    sqlList.Add(" DELETE FROM CampaignTargetEntities" + where);
                    sqlList.Add(" DELETE FROM CampaignTargetEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM CampaignTargetEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntities" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntitiesStatus" + where);
                    sqlList.Add(" DELETE FROM AdGroupAdEntities" + where);
                    sqlList.Add(" DELETE FROM AdGroupAdEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupAdEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntitiesStatus" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntities" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntities" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM FeedAssociations" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsRedo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociations" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsRedo" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntities" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociations" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociationsRedo" + where);
                    break;
                // 広告グループ
                case ComponentSetNo.AD_GROUP:
                    // The ad group branch filters on adGroupId and skips campaign-level tables
                    // such as CampaignEntitiesStatus and CampaignTargetEntities.
                    if (paramCnt == 1)
                    {
                        where = " WHERE adGroupId = ? ";
                    }
                    else
                    {
                        where = " WHERE adGroupId in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")";
                    }
                    sqlList.Add(" DELETE FROM AdGroupAdEntities" + where);
                    sqlList.Add(" DELETE FROM AdGroupAdEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupAdEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM AdGroupEntitiesStatus" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntities" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM CampaignCriterionEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntities" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM AdGroupCriterionEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM FeedAssociations" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsRedo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociations" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsRedo" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociations" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM PageFeedAssociationsRedo" + where);
                    break;
                // フィードアイテム
                case ComponentSetNo.FEEDITEM:
                    // Feed items only have links in the FeedAssociations tables.
                    if (paramCnt == 1)
                    {
                        where = " WHERE feedItemId = ? ";
                    }
                    else
                    {
                        where = " WHERE feedItemId in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")";
                    }
                    sqlList.Add(" DELETE FROM FeedAssociations" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM FeedAssociationsRedo" + where);
                    break;
                // 配信対象リスト
                case ComponentSetNo.RETARGETING_LIST:
                    // Retargeting lists also clear their logical and rule group tables and the
                    // ErrorInfomation rows keyed by targetListId.
                    if (paramCnt == 1)
                    {
                        where = " WHERE targetListId = ? ";
                    }
                    else
                    {
                        where = " WHERE targetListId in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")";
                    }
                    sqlList.Add(" DELETE FROM RetargetingListAssociations" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsUndo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListAssociationsRedo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListLogicalGroup" + where);
                    sqlList.Add(" DELETE FROM RetargetingListLogicalGroupUndo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListLogicalGroupRedo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListRuleGroup" + where);
                    sqlList.Add(" DELETE FROM RetargetingListRuleGroupUndo" + where);
                    sqlList.Add(" DELETE FROM RetargetingListRuleGroupRedo" + where);
                    sqlList.Add(" DELETE FROM ErrorInfomation" + where);
                    break;
                // 共有リスト
                case ComponentSetNo.ACCOUNT_SHARED:
                    // Shared lists clear their criteria and their campaign links, keyed by
                    // sharedListId.
                    if (paramCnt == 1)
                    {
                        where = " WHERE sharedListId = ? ";
                    }
                    else
                    {
                        where = " WHERE sharedListId in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")";
                    }
                    sqlList.Add(" DELETE FROM SharedCriterionEntities" + where);
                    sqlList.Add(" DELETE FROM SharedCriterionEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM SharedCriterionEntitiesRedo" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntities" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntitiesUndo" + where);
                    sqlList.Add(" DELETE FROM CampaignSharedSetEntitiesRedo" + where);
                    break;
            }
            // The order in the list is the order the statements were added; nothing here runs
            // them.
            return sqlList;
        }
        public static void DeleteLabelAssociationsRowsFromEntityId(SQLiteConnection conn, IEnumerable<long> entityIds, ComponentType componentType)
        {
            // Removes the live label links of the given entities, limited to one component type so
            // ids from other component tables are not touched.
            var sql = @"
DELETE FROM LabelAssociations WHERE ComponentType = @componentType AND EntityId IN @ids";

            // The ids are sent in groups from Buffer, keeping each IN list within
            // MaxInArgumentCount.
            foreach (var idList in entityIds.Buffer(MaxInArgumentCount))
            {
                conn.Execute(sql, new { componentType = componentType, ids = idList });
            }
        }
        public static void DeleteLabelAssociationsRowsFromSaveIds(SQLiteConnection conn, bool withUndo, IEnumerable<long> saveIds, ComponentType componentType)
        {
            // Deletes a live label link when an Undo/Redo row with one of the given saveIds points
            // at the same entity; Tools supplies the history table and its entity id column for
            // the component type.
            var sql = $@"
DELETE FROM LabelAssociations
WHERE EXISTS (
	SELECT * FROM 
        {Tools.GetUndoRedoTableName(componentType, withUndo)} r 
    WHERE 
            entityId = r.{Tools.GetEntityIdColumnName(componentType)}
        AND componentType = @componentType
        AND r.saveId IN @saveIds 
)
";
            // Each group runs the full EXISTS statement, so a link matched by several groups is
            // deleted only once.
            foreach (var idList in saveIds.Buffer(MaxInArgumentCount))
            {
                conn.Execute(sql, new { componentType = componentType, saveIds = idList });
            }
        }

        /// <summary>
        /// 対象テーブルからコピー作成
        /// </summary>
        public string insertFormTableToUndoRedoTableSql(string fromTable, string toTable, int setType, int paramCnt = 1)
        {
            // Copies rows from fromTable into toTable with the same column list on both sides, so
            // every value lands in its matching column.
            var sql = new StringBuilder();
            sql.Append(" INSERT INTO ");
            sql.Append(toTable);
            sql.Append(" ( ");
            sql.Append("   [id]");
            sql.Append(" , [accountId] ");
            // The remaining columns come from addQuerySetType for the set type; it is called twice
            // so the INSERT list and the SELECT list match.
            sql = addQuerySetType(sql, setType);
            sql.Append(" ) ");
            sql.Append(" SELECT ");
            sql.Append("   [id]");
            sql.Append(" , [accountId] ");
            sql = addQuerySetType(sql, setType);
            sql.Append(" FROM ");
            sql.Append(fromTable);
            sql.Append(" WHERE ");
            if (paramCnt == 1)
            {
                // Single-row form uses a named @id, unlike the multi-row branch, which uses
                // positional markers.
                sql.Append("   id = @id ");
            }
            else
            {
                sql.Append("   id in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")");
            }
            sql.Append(";");
            return sql.ToString();
        }

        /// <summary>
        /// Like the method above, but takes only rows that match both one of the given ids and a
        /// single save point.
        /// </summary>
        public string insertFormTableToUndoRedoTableByIdSaveIdSql(string fromTable, string toTable, int setType, int paramCnt = 1)
        {
            var sql = new StringBuilder();
            sql.Append(" INSERT INTO ");
            sql.Append(toTable);
            sql.Append(" ( ");
            sql.Append("   [id]");
            sql.Append(" , [accountId] ");
            sql = addQuerySetType(sql, setType);
            sql.Append(" ) ");
            sql.Append(" SELECT ");
            // The source id is not copied; NULL goes into id and the target table decides what
            // value the column gets.
            sql.Append("  NULL as [id]");
            sql.Append(" , [accountId] ");
            sql = addQuerySetType(sql, setType);
            sql.Append(" FROM ");
            sql.Append(fromTable);
            sql.Append(" WHERE ");
            // The IN form is used even when paramCnt is 1, giving "id in (?)", and it is followed
            // by the named @saveId, so the caller binds both kinds.
            sql.Append("   id in (" + string.Join(",", Enumerable.Repeat('?', paramCnt).ToArray()) + ")");
            sql.Append(" AND saveId = @saveId ");
            sql.Append(";");
            return sql.ToString();
        }

        /// <summary>
        /// Snapshots label links into the label Undo or Redo table, tagging each copy with the
        /// saveId of the history row for its entity.
        /// </summary>
        public static void BackupLabelAssociationsToUndoRedo(SQLiteConnection conn, bool toUndo, ComponentType componentType, long lastSaveId)
        {
            var undoRedoTable = toUndo ? "LabelAssociationsUndo" : "LabelAssociationsRedo";
            // For example, with lastSaveId 10 and history rows with saveIds 11 and 12 for entities
            // A and B, A's links are stored under 11 and B's under 12; the rows must already exist
            // in the history table when this runs.
            var sql = $@"
INSERT INTO {undoRedoTable}
(
    saveId,
	id,
	componentType,
	entityId,
	labelId,
	shape,
	status,
	errorBit,
	dlDate,
	reflectedDate
)
SELECT 
	udrd.saveId,
	la.id,
	la.componentType,
	la.entityId,
	la.labelId,
	la.shape,
	la.status,
	la.errorBit,
	la.dlDate,
	la.reflectedDate
FROM
	{Tools.GetUndoRedoTableName(componentType, toUndo)} udrd
	INNER JOIN LabelAssociations la ON udRd.{Tools.GetEntityIdColumnName(componentType)} = la.entityId AND la.componentType = @componentType
WHERE udrd.saveId > @lastSaveId;";

            // Runs as one statement with no batching, since no id list is bound.
            conn.Execute(sql, new { componentType = componentType, lastSaveId = lastSaveId });
        }

        public string UpdateFromUndoRedoTableToTableBySaveIdSql(string fromTable, string toTable, int setType)
        {
            // Every column subquery reads from this filter, so the source row is picked by saveId
            // alone.
            string fromSql = fromTable + " WHERE saveId = @saveId";

            var sql = new StringBuilder();
            sql.Append(" UPDATE ");
            sql.Append(toTable + " SET ");
            // If several source rows share the saveId, SQLite takes the first row the subquery
            // returns; if none match, the column is set to NULL.
            sql.Append("  accountId  = ( SELECT accountId FROM " + fromSql + ")");
            // The other columns come from addQueryUndoRedoSetTypeQuery, which receives the same
            // source filter.
            sql.Append(addQueryUndoRedoSetTypeQuery(setType, fromSql));
            sql.Append("     WHERE ");
            // The target row is chosen by a separate @id, so a single save point can be written
            // onto any live row.
            sql.Append("      id = @id");
            sql.Append(" ; ");
            return sql.ToString();
        }

        public static void RestoreLabelFromUndoRedo(SQLiteConnection conn, bool isUndo, ComponentType componentType, IEnumerable<long> saveId)
        {
            // Puts label links saved under the given saveIds back into the live table.
            var table = isUndo ? "LabelAssociationsUndo" : "LabelAssociationsRedo";
            // id is not in the column list, so the saved id of each link is not put back; every
            // other field is restored as saved.
            var sql = $@"
INSERT INTO LabelAssociations(    
     componentType
    , entityId
    , labelId
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
)
SELECT
    componentType
    , entityId
    , labelId
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
FROM
    {table}
WHERE
     componentType = @componentType 
AND 
    saveId IN @saveId
;";
            // The saveIds are split into groups from Buffer, and each group runs its own INSERT.
            foreach(var idList in saveId.Buffer(MaxInArgumentCount))
            {
                conn.Execute(sql, new { componentType = componentType, saveId = idList.ToArray() });
            }            
        }

        public string UpdateFromUndoRedoTableToTableByIdSaveIdSql(string fromTable, string toTable, int setType)
        {
            string fromSql = fromTable + " WHERE saveId = @saveId AND id = @id";

            var sql = new StringBuilder();
            sql.Append(" UPDATE ");
            sql.Append(toTable + " SET ");
            // Without the id filter, a save point holding several rows would make each subquery
            // take whichever row SQLite returns first.
            sql.Append("  accountId  = ( SELECT accountId FROM " + fromSql + ")");
            sql.Append(addQueryUndoRedoSetTypeQuery(setType, fromSql));
            sql.Append("     WHERE ");
            sql.Append("      id = @id");
            sql.Append(" ; ");
            return sql.ToString();
        }
    }
}
