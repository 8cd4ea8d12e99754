/*
 * Loads retargeting-list associations by row id for bulk editing. getCommandText builds one SELECT
 * with a "?" placeholder for each requested id. It joins each association to its list and, when
 * present, to its campaign and ad group. getDto then turns each result row into a
 * RetargetingListRelationsBulkEditDTO. The two overrides share one column order, so the query text
 * and the positional reads have to change together.
 */
using CampaignEditor.DBAccess.Common;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    using CampaignEditor.DBAccess.DTO;
    public class DBConnectForRetargetingListRelationsBulkEdit : DBConnectForBulkEdit<RetargetingListRelationsBulkEditDTO>
    {
        /// <summary>
        /// Same placeholder scheme as the list query: with more than one id the rule-combination
        /// column is an empty string. Shape is Deleted if the list, the joined campaign or the
        /// joined ad group is Deleted; otherwise the association's own shape is used.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // For example, parameterCount 3 gives IN (?,?,?) and an empty rules-combination
            // column, while parameterCount 1 gives IN (?) and a count instead: list type 1 counts
            // RetargetingListRuleGroup rows whose parentRowId equals rl.id, type 2 counts
            // RetargetingListLogicalGroup rows, and type 0 yields 0. The INNER JOIN drops
            // associations with no matching list row, and the shape CASE checks the list, the
            // campaign and the ad group in that order.
            return
@"
SELECT
    ras.id
    , rl.targetListName
    , ras.excluded
    , ras.bidMultiplier
    , ras.targetAll
    , ras.componentType
    , rl.owner
    , rl.closingReason
    , rl.startDate
    , rl.endDate
    , rl.isDateSpecific
    , rl.reachStorageStatus
    , rl.reachStorageSpan
    , rl.targetListType
    , rl.targetListDescription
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
    , CASE
        WHEN rl.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        WHEN c.id IS NOT NULL AND c.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        WHEN ag.id IS NOT NULL AND ag.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        ELSE ras.shape
    END shape
FROM
    RetargetingListAssociations ras
        INNER JOIN RetargetingListEntities rl
            ON ras.targetListId = rl.targetListId
        LEFT JOIN CampaignEntities c
            ON ras.campaignId = c.campaignId
        LEFT JOIN AdGroupEntities ag
            ON ras.adGroupId = ag.adGroupId
WHERE
    ras.id  IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) +
@")
ORDER BY
    ras.id;";
        }

        /// <summary>
        /// Reads 18 columns by position, so any change to the SELECT order must be mirrored here.
        /// Shape is last, at index 17.
        /// </summary>
        public override RetargetingListRelationsBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new RetargetingListRelationsBulkEditDTO();
            int index = 0;

            // The id is read as a 32-bit value, so index moves to 1 before the string columns
            // start.
            dto.RowId = reader.GetInt32(index++);
            dto.TargetListName = this.GetStringValue(reader, ref index);
            dto.Excluded = this.GetStringValue(reader, ref index);
            dto.BidMultiplier = this.GetStringValue(reader, ref index);
            dto.TargetAll = this.GetStringValue(reader, ref index);
            dto.ComponentType = this.GetStringValue(reader, ref index);
            dto.TargetListOwner = this.GetStringValue(reader, ref index);
            dto.ClosingReason = this.GetStringValue(reader, ref index);
            dto.StartDate = this.GetStringValue(reader, ref index);
            dto.EndDate = this.GetStringValue(reader, ref index);
            dto.IsDateSpecific = this.GetStringValue(reader, ref index);
            dto.ReachStorageStatus = this.GetStringValue(reader, ref index);
            dto.ReachStorageSpan = this.GetStringValue(reader, ref index);
            dto.TargetListType = this.GetStringValue(reader, ref index);
            dto.TargetListDescription = this.GetStringValue(reader, ref index);
            dto.Reach = this.GetStringValue(reader, ref index);
            // Column 16 carries the rules-combination value: an empty string for multi-id loads,
            // otherwise the group count produced by the query.
            dto.RulesCombinations = this.GetStringValue(reader, ref index);
            // Shape is the effective value from the CASE, so an association under a Deleted list,
            // campaign or ad group loads as Deleted.
            dto.Shape = reader.GetInt32(index);

            return dto;
        }

    }
}
