/*
 * Builds the bulk-edit query for shared criteria by row id and maps each row to a
 * SharedCriterionBulkEditDTO, including the name of the owning shared list.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForSharedCriterionBulkEdit : DBConnectForBulkEdit<SharedCriterionBulkEditDTO>
    {
        /// <summary>
        /// The LEFT JOIN keeps criteria that have no shared-list row, leaving sharedListName NULL.
        /// If the parent list exists and is Deleted, the criterion's shape is reported as Deleted
        /// even when its own shape is not.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            return
@"
SELECT
    cc.id
    , cc.text
    , cc.matchtype
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = " + (int)stateShape.Deleted + @" THEN " + (int)stateShape.Deleted + @"
        ELSE cc.shape
    END shape
    , c.sharedListName
FROM
    SharedCriterionEntities cc
    LEFT JOIN AccountSharedEntities c
        ON cc.sharedListId = c.sharedListId
WHERE
    cc.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) +
@")
ORDER BY
    cc.id;";
        }

        /// <summary>
        /// NULL handling: a NULL shape maps to 0 and a NULL list name maps to "". The text and
        /// match type columns go through ToString.
        /// </summary>
        public override SharedCriterionBulkEditDTO getDto(SQLiteDataReader reader)
        {
            return new SharedCriterionBulkEditDTO
            {
                RowId = reader.GetInt32(0),
                Text = reader.GetValue(1).ToString(),
                MatchType = reader.GetValue(2).ToString(),
                Shape = reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
                sharedListName = reader.IsDBNull(4) ? "" : reader.GetString(4),
            };
        }
    }
}
