/*
 * Copies one ad group's retargeting-list associations into a target campaign and ad group inside
 * SQLite, then records each inserted row as an insert target. The constructor prepares one
 * reusable INSERT ... SELECT command. Each Duplicate call sets its four parameters, runs the
 * command, and uses the affected-row count with the connection's last insert rowid to rebuild the
 * new row ids.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
    public class AdGroupRetargetingDuplicater
    {
        private readonly SQLiteConnection _conn;

        private readonly SQLiteCommand SelectInsertCommand;

        /// <summary>
        /// 広告グループコピー処理をインサートするためのコマンドの初期化を行います。
        /// </summary>
        public AdGroupRetargetingDuplicater(SQLiteConnection conn)
        {
            SelectInsertCommand = conn.CreateCommand();
            // The target list id is kept as is, and componentType 2 is both the filter and the
            // written value. Shape, status and errorBit are set to 1, while dates and the tracking
            // id are cleared.
            SelectInsertCommand.CommandText =
              $@"
INSERT INTO RetargetingListAssociations 
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , @adGroupId as adGroupId
	, targetListId
	, 2 as componentType
	, excluded
    , bidMultiplier
    , targetAll
    , 1 as shape
    , 1 as status
	, 1 as errorBit
	, null as dlDate
	, null as reflectedDate
    , owner
    , null as retargetingTrackId
FROM RetargetingListAssociations ra WHERE campaignId = @srcCampaignId
    AND adGroupId = @srcAdGroupId
    AND ra.componentType = 2
ORDER BY 
    CASE WHEN ra.campaignId < 0 THEN ra.campaignId ELSE 0 END DESC, 
    ra.campaignId, 
    CASE WHEN ra.adGroupId < 0 THEN ra.adGroupId ELSE 0 END DESC, 
    ra.adGroupId, 
    CASE WHEN ra.targetListId < 0 THEN ra.targetListId ELSE 0 END DESC, 
    ra.targetListId
"
            ;
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
            _conn = conn;
        }

        /// <summary>
        /// DB上で複写した行をコピーし、dtoにデータを格納します。dtoにはコピー先のCampaignIdを格納します。
        /// </summary>
        public void Duplicate(long srcCampaignId, long srcAdGroupId, long toCampaignId, long toAdGroupId, ComponentType compType, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            // Any other component type throws before the command runs.
            if (compType != ComponentType.RETARGETING_RELATION)
            {
                throw new ArgumentException("不正な引数");
            }
            SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            SelectInsertCommand.Parameters["@adGroupId"].Value = toAdGroupId;
            SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
            SelectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;

            // The number of rows copied, used below to work back from the last rowid.
            var count = SelectInsertCommand.ExecuteNonQuery();

            var end = _conn.LastInsertRowId;
            // Assumes the inserted rows got consecutive rowids that end at the last one: count 3
            // and end 42 give 40, 41, 42. With count 0 the loop does not run.
            for (var i = end - count + 1; i < end + 1; i++)
            {
                var dto = new ValidTargetDTO
                {
                    ComponentType = compType,
                    RowEditType = ValidTargetDTO.EditType.INSERT,
                    CampaignId = toCampaignId,
                    AdGroupId = toAdGroupId == 0 ? (long?)null : toAdGroupId,
                    ComponetRowId = i
                };
                validTargetDic[dto.ComponentType].Add(dto);
            }

        }

    }
}
