/*
 * Copies an ad group's label links to another ad group with one INSERT … SELECT, prepared once for
 * the connection. The constructor builds the command with empty id parameters and the component
 * type fixed to ad group, and each Duplicate call fills the two ids and runs it.
 */
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// 広告グループに付いたラベルの関連付けを、複製した広告グループに追加する
    /// </summary>
    public class AdGroupLabelDuplicater
    {
        private readonly SQLiteCommand SelectInsertCommand;

        public AdGroupLabelDuplicater(SQLiteConnection conn)
        {
            SelectInsertCommand = conn.CreateCommand();
            SelectInsertCommand.CommandText = @"
INSERT INTO LabelAssociations (componentType, entityId, labelId, shape, status, errorBit, dlDate, reflectedDate)
SELECT
    l.componentType
    , @adGroupId
    , l.labelId
    , 1 as shape
    , 1 as status
    , 1 as errorBit
    , null as dlDate
    , null as reflectedDate
FROM LabelAssociations l
WHERE l.componentType = @componentType AND l.entityId = @srcAdGroupId ";
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@componentType", (int)ComponentType.AD_GROUP));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
        }

        /// <summary>
        /// 複製元広告グループのラベル関連付けを複製先広告グループにコピーします。
        /// （広告グループIDで関連付けるため、キャンペーンIDは使わない）
        /// </summary>
        public void Duplicate(long srcCampaignId, long srcAdGroupId, long toCampaignId, long toAdGroupId)
        {
            SelectInsertCommand.Parameters["@adGroupId"].Value = toAdGroupId;
            SelectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;
            // Adds one row per label on the source, e.g. two labels give two rows under
            // toAdGroupId, each with shape, status and errorBit 1; the statement does no duplicate
            // check, so calling twice adds the rows twice.
            SelectInsertCommand.ExecuteNonQuery();
        }
    }
}
