/*
 * Static readers for the child data of retargeting lists, run on a SQLiteConnection that the
 * caller opens and owns. They return rule-group rows, a few flags from the list's entity row, a
 * count of associations, and logical-group rows joined with the combined list's entity row. Each
 * mapper walks the columns with a shared cursor: GetStringValue and GetLongValue read at index and
 * then advance it. Every DTO mapper must therefore read fields in exactly the order of its SELECT.
 */
using CampaignEditor.DBAccess.DTO;
using RetargetingList = CampaignEditor.DBAccess.DTO.RetargetingList;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForRetargetingListSub
    {
        /// <summary>
        /// リターゲティングリストからリストのルールを取得するメソッドです。
        /// </summary>
        /// <param name="conn">Dbコネクション</param>
        /// <param name="targetListId">リターゲティングリストID</param>
        /// <returns>条件リスト</returns>
        public static List<RetargetingList.RuleGroupDTO> GetRuleGroupList(SQLiteConnection conn, string targetListId)
        {
            var voList = new List<RetargetingList.RuleGroupDTO>();

            using (var command = conn.CreateCommand())
            {
                command.Parameters.Add(new SQLiteParameter("@targetListId", targetListId));
                command.CommandText = GetRuleGroupListSQL();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        voList.Add(GetRuleGroupDto(reader));
                    }
                }
            }
            return voList;
        }

        /// <summary>
        /// Ruleグループのデータを取得するためのSQLを取得するメソッドです。
        /// </summary>
        /// <returns>SQL</returns>
        private static string GetRuleGroupListSQL()
        {
            string sql = string.Empty;
            sql += $@"SELECT 
  id
, parentRowId
, targetListId
, ruleGroupId
, urlKey
, ruleType
, ruleOperator
, ruleValue

FROM RetargetingListRuleGroup
WHERE targetListId = @targetListId
ORDER BY ruleGroupId, id";

            return sql;
        }

        /// <summary>
        /// ルールグループデータのリーダーから詳細DTOを返すメソッドです。
        /// </summary>
        /// <param name="reader">リーダー</param>
        private static RetargetingList.RuleGroupDTO GetRuleGroupDto(SQLiteDataReader reader)
        {
            // The cursor moves from 0 to 8 across the eight selected columns. The first four
            // columns are read as 64-bit integers and the last four as text.
            var dto = new RetargetingList.RuleGroupDTO();
            var index = 0;

            dto.RowId = GetLongValue(reader, ref index);
            dto.ParentRowId = GetLongValue(reader, ref index);
            dto.TargetListId = GetLongValue(reader, ref index);
            dto.GroupId = GetLongValue(reader, ref index);
            dto.UrlKey = GetStringValue(reader, ref index);
            dto.RuleType = GetStringValue(reader, ref index);
            dto.RuleOperator = GetStringValue(reader, ref index);
            dto.RuleValue = GetStringValue(reader, ref index);

            return dto;
        }

        /// <summary>
        /// Returns the flags of the entity row whose targetListId matches, under the keys
        /// IsAllVisitor, IsDateSpecific, StartDate and EndDate. The dictionary is empty if no row
        /// matches.
        /// </summary>
        public static Dictionary<string, string> GetRetargetingListEntitiesForRule(SQLiteConnection conn, string targetListId)
        {
            var voList = new Dictionary<string, string>();

            using (var command = conn.CreateCommand())
            {
                command.Parameters.Add(new SQLiteParameter("@targetListId", targetListId));
                command.CommandText = GetRetargetingListEntitiesForRule();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Only the first matching row is mapped. The break stops the loop even if
                        // more rows exist.
                        voList = GetRuleValue(reader);
                        break;
                    }
                }
            }
            return voList;
        }

        private static string GetRetargetingListEntitiesForRule()
        {
            string sql = string.Empty;
            sql += $@"SELECT 
  isAllVisitor
, isDateSpecific
, startDate
, endDate
FROM RetargetingListEntities
WHERE targetListId = @targetListId";

            return sql;
        }

        /// <summary>
        /// The keys are fixed names used by callers, not column names. A NULL column yields an
        /// empty string, because DBNull.ToString returns string.Empty.
        /// </summary>
        private static Dictionary<string, string> GetRuleValue(SQLiteDataReader reader)
        {
            var ruleValue = new Dictionary<string, string>();
            var index = 0;
            ruleValue.Add("IsAllVisitor", GetStringValue(reader, ref index));
            ruleValue.Add("IsDateSpecific", GetStringValue(reader, ref index));
            ruleValue.Add("StartDate", GetStringValue(reader, ref index));
            ruleValue.Add("EndDate", GetStringValue(reader, ref index));

            return ruleValue;
        }

        /// <summary>
        /// Counts association rows for one list and component type. SQLite returns COUNT(*) as a
        /// 64-bit integer, which matches the long that the generic helper unboxes.
        /// </summary>
        public static long GetRelationCount(SQLiteConnection conn, string targetListId, int componentType)
        {
            string sql = $@"
                SELECT COUNT(*) FROM RetargetingListAssociations
                    WHERE targetListId = @targetListId
                    AND componentType = @componentType;";

            return ExecuteScalar<long>(conn, sql,
                new SQLiteParameter("@targetListId", targetListId),
                new SQLiteParameter("@componentType", componentType));
        }

        /// <summary>
        /// The cast (T) is an unboxing cast, so T must match the runtime type of the scalar
        /// exactly. For a SQLite integer that type is long, and asking for int would throw. A
        /// DBNull result maps to default(T), for example 0 for long.
        /// </summary>
        private static T ExecuteScalar<T>(SQLiteConnection conn, string sql, params SQLiteParameter[] parameters) where T : struct
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = sql;
                // The params array is null only when a caller passes null explicitly. Omitting the
                // arguments gives an empty array instead.
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                if (command.ExecuteScalar() == DBNull.Value)
                {
                    return default(T);
                }

                return (T)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// are条件のリストを取得するメソッドです。
        /// </summary>
        /// <param name="conn">Dbコネクション</param>
        /// <param name="targetListId">リターゲティングリストID</param>
        /// <param name="groupId">groupId</param>
        /// <returns>条件リスト</returns>
        public static List<RetargetingList.LogicalGroupDTO> GetLogicalGroupList(SQLiteConnection conn, long targetListId, long groupId = 0)
        {
            var voList = new List<RetargetingList.LogicalGroupDTO>();

            using (var command = conn.CreateCommand())
            {
                command.CommandText = GetLogicalGroupListSQL(groupId);
                command.Parameters.Add(new SQLiteParameter("@targetListId", targetListId));
                // The parameter is bound under the same groupId > 0 test that adds the AND clause
                // in GetLogicalGroupListSQL. The two conditions must stay in step, or the
                // placeholder ends up with no bound value.
                if (groupId > 0)
                {
                    command.Parameters.Add(new SQLiteParameter("@logicalGroupId", groupId));
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        voList.Add(GetLogicalGroupDto(reader));
                    }
                }
            }
            return voList;
        }

        /// <summary>
        /// are条件のデータを取得するためのSQLを取得するメソッドです。
        /// </summary>
        /// <returns>SQL</returns>
        private static string GetLogicalGroupListSQL(long groupId)
        {
            string sql = string.Empty;
            // The INNER JOIN drops any logical-group row whose combinedTargetListId has no
            // matching entity row. Rows are ordered by group and then by id.
            sql += $@"SELECT 
  lg.id
, lg.parentRowId
, lg.targetListId
, lg.logicalGroupId
, lg.logicalCondition
, lg.combinedTargetListId

, rl.targetListName
, rl.targetListType
, rl.reachStorageStatus
, rl.reachStorageSpan
, rl.reach
, rl.isAllVisitor

FROM RetargetingListLogicalGroup lg INNER JOIN RetargetingListEntities rl 
ON lg.combinedTargetListId = rl.targetListId 
WHERE lg.targetListId = @targetListId
";

            if (groupId > 0)
            {
                sql += "AND lg.logicalGroupId = @logicalGroupId\r\n";
            }

            sql += "ORDER BY lg.logicalGroupId, lg.id;\r\n";

            return sql;
        }

        /// <summary>
        /// LogicalGroupのデータのリーダーからDTOに変換して返すメソッドです。
        /// </summary>
        /// <param name="reader">リーダー</param>
        /// <returns>Dto</returns>
        private static RetargetingList.LogicalGroupDTO GetLogicalGroupDto(SQLiteDataReader reader)
        {
            var dto = new RetargetingList.LogicalGroupDTO();
            var index = 0;

            dto.RowId = GetLongValue(reader, ref index);
            dto.ParentRowId = GetLongValue(reader, ref index);
            dto.TargetListId = GetLongValue(reader, ref index);
            dto.GroupId = GetLongValue(reader, ref index);
            dto.LogicalCondition = GetStringValue(reader, ref index);
            dto.CombinedTargetListId = GetLongValue(reader, ref index);
            // After six logical-group columns the cursor is at 6. The nested DTO consumes columns
            // 6 to 11 from the joined entity row.
            dto.RuleListDto = GetRuleListDto(reader, ref index);

            return dto;
        }

        /// <summary>
        /// Fills only the six entity fields that the logical-group query selects. The other fields
        /// of the bulk-edit DTO are left at their defaults.
        /// </summary>
        private static RetargetingListBulkEditDTO GetRuleListDto(SQLiteDataReader reader, ref int index)
        {
            var dto = new RetargetingListBulkEditDTO();
            dto.TargetListName = GetStringValue(reader, ref index);
            dto.TargetListType = GetStringValue(reader, ref index);
            dto.ReachStorageStatus = GetStringValue(reader, ref index);
            dto.ReachStorageSpan = GetStringValue(reader, ref index);
            dto.Reach = GetStringValue(reader, ref index);
            dto.IsAllVisitor = GetStringValue(reader, ref index);

            return dto;
        }

        /// <summary>
        /// Any column type is turned into text. For example, an integer 5 becomes "5" and NULL
        /// becomes "".
        /// </summary>
        public static string GetStringValue(SQLiteDataReader reader, ref int index)
        {
            var returnValue = reader.GetValue(index).ToString();
            index += 1;
            return returnValue;
        }

        /// <summary>
        /// GetInt64 expects an integer column value at the current position. The cursor advances by
        /// one after the read.
        /// </summary>
        public static long GetLongValue(SQLiteDataReader reader, ref int index)
        {
            var returnValue = reader.GetInt64(index);
            index += 1;
            return returnValue;
        }
    }
}
