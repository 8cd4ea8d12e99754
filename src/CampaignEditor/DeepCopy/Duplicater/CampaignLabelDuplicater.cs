/*
 * Copies a campaign's label links to another campaign through one INSERT … SELECT command kept on
 * the instance. The parameters start as NULL in the constructor, and Duplicate sets the source and
 * target ids before each run.
 */
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// キャンペーンに付いたラベルの関連付けを、複製したキャンペーンに追加する
    /// </summary>
    public class CampaignLabelDuplicater
    {
        private readonly SQLiteCommand SelectInsertCommand;

        public CampaignLabelDuplicater(SQLiteConnection conn)
        {
            SelectInsertCommand = conn.CreateCommand();
            SelectInsertCommand.CommandText = @"
INSERT INTO LabelAssociations (componentType, entityId, labelId, shape, status, errorBit, dlDate, reflectedDate)
SELECT
    componentType
    , @campaignId
    , labelId
    , 1 as shape
    , 1 as status
    , 1 as errorBit
    , null as dlDate
    , null as reflectedDate
FROM LabelAssociations WHERE componentType = @componentType AND entityId = @srcCampaignId ";
            // The component type filter keeps ad group links that happen to share the entity id
            // out of the copy.
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@componentType", (int)ComponentType.CAMPAIGN));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
        }

        /// <summary>
        /// 複製元キャンペーンのラベル関連付けを複製先キャンペーンにコピーします。
        /// </summary>
        public void Duplicate(long srcCampaignId, long toCampaignId)
        {
            SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
            // Each source label gives one new row for toCampaignId with shape, status and errorBit
            // 1 and no dates; a source with no labels inserts nothing.
            SelectInsertCommand.ExecuteNonQuery();
        }
    }
}
