/*
 * Builds the bulk-edit query for day-of-week and time-of-day targeting rows by row id, and maps
 * each row to a TargetingDayOfWeekAndTimeZoneBulkEditDTO. The shape it returns also reflects the
 * state of the owning campaign.
 */
namespace CampaignEditor.DBAccess.Data
{
    using CampaignEditor.DBAccess.Common;
    using System;
    using System.Data.SQLite;
    using System.Linq;
    using CampaignEditor.DBAccess.DTO;
    public class DBConnectForTargetingDayOfWeekAndTimeZoneBulkEdit : DBConnectForBulkEdit<TargetingDayOfWeekAndTimeZoneBulkEditDTO>
    {
        /// <summary>
        /// The CASE reports Deleted when either the targeting row or its campaign is Deleted, and
        /// otherwise reports the row's own shape. The LEFT JOIN keeps targeting rows that have no
        /// matching campaign, and their own shape is used.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            return
@"
SELECT
    cte.id
    , cte.bidMultiplier
    , cte.dayOfWeek
    , cte.startHour
    , cte.startMinute
    , cte.endHour
    , cte.endMinute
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
        /// The id is read at 0, the six time and bid columns at 1 to 6, and shape at 7. Times and
        /// the bid multiplier are taken as text, and shape is read as an int with no NULL check.
        /// </summary>
        public override TargetingDayOfWeekAndTimeZoneBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new TargetingDayOfWeekAndTimeZoneBulkEditDTO();
            int index = 0;

            dto.RowId = reader.GetInt64(index++);
            dto.BidMultiplier = this.GetStringValue(reader, ref index);
            dto.DayOfWeek = this.GetStringValue(reader, ref index);
            dto.StartHour = this.GetStringValue(reader, ref index);
            dto.StartMinute = this.GetStringValue(reader, ref index);
            dto.EndHour = this.GetStringValue(reader, ref index);
            dto.EndMinute = this.GetStringValue(reader, ref index);
            dto.Shape = reader.GetInt32(index);

            return dto;
        }
	}
}
