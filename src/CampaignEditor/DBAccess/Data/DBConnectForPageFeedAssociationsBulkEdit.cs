/*
 * Supplies the SQL and row mapping that load page feed associations for bulk editing by a list of
 * row ids, with getDto reading each row in the column order that getCommandText selects.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForPageFeedAssociationsBulkEdit : DBConnectForBulkEdit<PageFeedAssociationsBulkEditDTO>
    {
        public override string getCommandText(int parameterCount)
        {
            // Shape reports Shape.DELETE when the joined campaign or ad group has that shape,
            // otherwise the association's own. The id checks skip parents that the LEFT JOIN did
            // not find. One ? is emitted per id, and rows are ordered by pfa.id.
            string cmdText = @"
SELECT 
      pfa.id
    , pfa.excluded
    , pfa.userStatus
    , pfa.operand1
    , pfa.argument1
    , pfa.operand2
    , pfa.argument2
    , pfa.operand3
    , pfa.argument3
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = " + (int)Shape.DELETE + @" THEN " + (int)Shape.DELETE + @"
        WHEN ag.id IS NOT NULL AND ag.shape = " + (int)Shape.DELETE + @" THEN " + (int)Shape.DELETE + @"
        ELSE pfa.shape
    END shape
    , pfa.maxCpc
    , pfa.componentType
FROM
    PageFeedAssociations pfa
        LEFT JOIN CampaignEntities c
            ON pfa.campaignId = c.campaignId
        LEFT JOIN AdGroupEntities ag
            ON pfa.adGroupId = ag.adGroupId
WHERE
    pfa.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    pfa.id;";
            return cmdText;
        }

        public override PageFeedAssociationsBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Ordinals 0 to 11 follow the SELECT order. A null shape becomes 0 instead of reaching
            // GetInt32, and DBNull text columns become empty strings through ToString.
            var dto = new PageFeedAssociationsBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                Excluded = reader.GetValue(1).ToString(),
                UserStatus = reader.GetValue(2).ToString(),
                Operand1 = reader.GetValue(3).ToString(),
                Argument1 = reader.GetValue(4).ToString(),
                Operand2 = reader.GetValue(5).ToString(),
                Argument2 = reader.GetValue(6).ToString(),
                Operand3 = reader.GetValue(7).ToString(),
                Argument3 = reader.GetValue(8).ToString(),
                Shape = (reader.GetValue(9) == DBNull.Value ? 0 : reader.GetInt32(9)),
                MaxCpc = reader.GetValue(10).ToString(),
                ComponentType = reader.GetValue(11).ToString()
            };

            return dto;
        }
    }
}
