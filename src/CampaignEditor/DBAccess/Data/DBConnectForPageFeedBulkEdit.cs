/*
 * Supplies the page feed query and row mapping for the bulk-edit base class, reducing the feed's
 * status counters to approved, pending and disapproved totals.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForPageFeedBulkEdit : DBConnectForBulkEdit<PageFeedBulkEditDTO>
    {
        /// <summary>
        /// Pending is approvedWithReview plus review, and disapproved is pre plus post; if either
        /// operand is NULL, the SQL sum is NULL and maps to an empty string.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            string cmdText = @"
SELECT 
      pf.id
    , pf.pageFeedName
    , pf.representativeUrl
    , pf.entityCount
    , pf.approvedCount
    , pf.approvedWithReviewCount + reviewCount
    , pf.preDisapprovedCount + postDisapprovedCount
    , pf.shape
FROM
    PageFeedEntities pf
WHERE
    pf.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    pf.id;";
            return cmdText;
        }

        public override PageFeedBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // A NULL shape becomes 0, and every count stays a string.
            var dto = new PageFeedBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                FeedName = reader.GetValue(1).ToString(),
                RepresentativeUrl = reader.GetValue(2).ToString(),
                EntityCount = reader.GetValue(3).ToString(),
                ApprovedCount = reader.GetValue(4).ToString(),
                PendingCount = reader.GetValue(5).ToString(),
                DisapprovedCount = reader.GetValue(6).ToString(),
                Shape = (reader.GetValue(7) == DBNull.Value ? 0 : reader.GetInt32(7))
            };

            return dto;
        }

    }
}
