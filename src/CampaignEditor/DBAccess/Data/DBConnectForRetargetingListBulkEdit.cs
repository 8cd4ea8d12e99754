/*
 * Loads retargeting-list rows for bulk editing, selected by row id, and maps each result row to a
 * RetargetingListBulkEditDTO. getCommandText emits one positional placeholder per id, so the
 * caller must bind exactly parameterCount values. getDto must then read the columns in the same
 * order as the SELECT.
 */
namespace CampaignEditor.DBAccess.Data
{
    using System.Data.SQLite;
    using System.Linq;
    using CampaignEditor.DBAccess.DTO;

    public class DBConnectForRetargetingListBulkEdit : DBConnectForBulkEdit<RetargetingListBulkEditDTO>
    {
        /// <summary>
        /// The IN list is built from parameterCount question marks joined by commas. For example, a
        /// count of 3 gives "IN (?,?,?)". A count of 0 gives "IN ()", which is not valid SQL.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // The CASE column becomes RulesCombinations. When more than one id is requested, "1 <
            // n" is true and the column is an empty string. For a single list it counts child
            // rows: 0 for type 0, RetargetingListRuleGroup rows for type 1,
            // RetargetingListLogicalGroup rows for type 2, and NULL for any other type.
            return
@"
SELECT
    rl.id

    , rl.targetListName
    , rl.targetListType
    , rl.reachStorageStatus
    , rl.reachStorageSpan
    , rl.targetListDescription
    , rl.targetListId
    , rl.isDateSpecific
    , rl.startDate
    , rl.endDate
    , rl.closingReason
    , rl.reach
    , CASE
        WHEN 1 < " + parameterCount +
        @" THEN ''
        ELSE CASE rl.targetListType 
            WHEN 0 THEN 0
            WHEN 1 THEN (SELECT COUNT(*) FROM RetargetingListRuleGroup rlr WHERE rlr.parentRowId = rl.id)
            WHEN 2 THEN (SELECT COUNT(*) FROM RetargetingListLogicalGroup rll WHERE rll.parentRowId = rl.id)
        END
    END
    , rl.shape
FROM
    RetargetingListEntities rl
WHERE
    rl.id  IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) +
@")
ORDER BY
    rl.id;";
        }
        
        /// <summary>
        /// Column positions follow the SELECT. The id is at 0, the twelve text-mapped columns
        /// advance the cursor from 1 through 12, and shape is read at 13.
        /// </summary>
        public override RetargetingListBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new RetargetingListBulkEditDTO();
            int index = 0;
            dto.RowId = reader.GetInt32(index++);
            dto.TargetListName = this.GetStringValue(reader, ref index);
            dto.TargetListType = this.GetStringValue(reader, ref index);
            dto.ReachStorageStatus = this.GetStringValue(reader, ref index);
            dto.ReachStorageSpan = this.GetStringValue(reader, ref index);
            dto.TargetListDescription = this.GetStringValue(reader, ref index);
            dto.TargetListId = this.GetStringValue(reader, ref index);
            dto.IsDateSpecific = this.GetStringValue(reader, ref index);
            dto.StartDate = this.GetStringValue(reader, ref index);
            dto.EndDate = this.GetStringValue(reader, ref index);
            dto.TargetListCloseReason = this.GetStringValue(reader, ref index);
            dto.Reach = this.GetStringValue(reader, ref index);
            dto.RulesCombinations = this.GetStringValue(reader, ref index);
            // Shape is the last column and is read directly as an int with no NULL check.
            dto.Shape = reader.GetInt32(index);

            return dto;
        }
	}
}
