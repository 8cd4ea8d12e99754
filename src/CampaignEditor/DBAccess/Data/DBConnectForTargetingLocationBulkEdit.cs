/*
 * Loads campaign location targets by row id for bulk editing. getCommandText builds a query with
 * one placeholder for each id and takes an effective shape from the joined campaign. getDto maps
 * each row to a TargetingLocationBulkEditDTO by column position.
 */
namespace CampaignEditor.DBAccess.Data
{
    using CampaignEditor.DBAccess.Common;
    using System.Data.SQLite;
    using System.Linq;
    using CampaignEditor.DBAccess.DTO;
    
    public class DBConnectForTargetingLocationBulkEdit : DBConnectForBulkEdit<TargetingLocationBulkEditDTO>
    {
        /// <summary>
        /// Uses the same effective-shape rule as the schedule query: a Deleted target or a Deleted
        /// joined campaign yields Deleted.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // For example, parameterCount 2 gives cte.id IN (?,?), with rows ordered by cte.id. A
            // target whose own shape is not Deleted but whose campaign is Deleted comes back as
            // Deleted.
            return
@"
SELECT
    cte.id
    , cte.excluded
    , cte.bidMultiplier
    , cte.provinceCode
    , cte.targetingStatus
    , CASE
        WHEN cte.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        WHEN c.id IS NOT NULL AND c.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        ELSE cte.shape
    END shape
FROM
    CampaignTargetEntities cte
LEFT JOIN
    CampaignEntities c
ON
    cte.campaignId = c.campaignId
WHERE
    cte.id  IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) +
@")
ORDER BY
    cte.id;";
        }

        /// <summary>
        /// Positional reads must match the SELECT list, with shape at index 5.
        /// </summary>
        public override TargetingLocationBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new TargetingLocationBulkEditDTO();
            int index = 0;

            // The id is read as a 64-bit value, then the four string columns follow from index 1.
            dto.RowId = reader.GetInt64(index++);
            dto.Excluded = this.GetStringValue(reader, ref index);
            dto.BidMultiplier = this.GetStringValue(reader, ref index);
            dto.ProvinceCode = this.GetStringValue(reader, ref index);
            dto.TargetingStatus = this.GetStringValue(reader, ref index);
            dto.Shape = reader.GetInt32(index);

            return dto;
        }
	}
}
