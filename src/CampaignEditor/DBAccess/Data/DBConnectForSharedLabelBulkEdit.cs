/*
 * Builds the bulk-edit query for shared labels by row id and maps each row to a
 * SharedLabelBulkEditDTO.
 */
namespace CampaignEditor.DBAccess.Data
{
    using System.Data.SQLite;
    using System.Linq;
    using CampaignEditor.DBAccess.DTO;
    public class DBConnectForSharedLabelBulkEdit : DBConnectForBulkEdit<SharedLabelBulkEditDTO>
    {
        public override string getCommandText(int parameterCount)
        {
            return 
@"
SELECT
    le.id
    , le.labelName
    , le.labelColor
    , le.labelDescription
    , le.shape
FROM
    LabelEntities le
WHERE
    le.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) +
@")
ORDER BY
    le.id;";
        }

        /// <summary>
        /// RowId is read directly at 0, and the cursor is then moved to 1 so the three string reads
        /// cover columns 1 to 3. A NULL shape at column 4 maps to 0.
        /// </summary>
        public override SharedLabelBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new SharedLabelBulkEditDTO();
            var index = 0;

            dto.RowId = reader.GetInt64(0);
            index++;
            dto.LabelName = this.GetStringValue(reader, ref index);
            dto.LabelColor = this.GetStringValue(reader, ref index);
            dto.LabelDescription = this.GetStringValue(reader, ref index);
            dto.Shape = reader.IsDBNull(index) ? 0 : reader.GetInt32(index);
            index++;

            return dto;
        }
    }
}
