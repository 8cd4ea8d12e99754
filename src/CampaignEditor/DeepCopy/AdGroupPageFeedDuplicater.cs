/*
 * Copies one ad group's page-feed associations into a target campaign and ad group inside SQLite,
 * then records each new row as an insert target. The constructor builds one INSERT ... SELECT
 * command, and each Duplicate call sets its parameters, runs it, and reads
 * SequenceForDeepCopyFunction.MinId_PageFeedAssociations before and after to learn which criterion
 * ids were handed out.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DeepCopy.Function;

namespace CampaignEditor.DeepCopy
{
    public class AdGroupPageFeedDuplicater
    {
        private readonly SQLiteConnection _conn;

        private readonly SQLiteCommand _selectInsertCommand;

        /// <summary>
        /// 広告グループコピー処理をインサートするためのコマンドの初期化を行います。
        /// </summary>
        public AdGroupPageFeedDuplicater(SQLiteConnection conn)
        {
            _selectInsertCommand = conn.CreateCommand();
            // New rows take the target ids, a fresh criterion id from SEQUENCE_FOR_DEEP_COPY,
            // shape, status and errorBit of 1, and no dates; only componentType 2 rows are copied.
            // Non-negative criterion ids come first in ascending order, then negative ones from -1
            // downward, e.g. 5, 9, -1, -3.
            _selectInsertCommand.CommandText =
              $@"
INSERT INTO PageFeedAssociations 
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , @adGroupId as adGroupId
	, SEQUENCE_FOR_DEEP_COPY('PageFeedAssociations') as criterionId
	, 2 as componentType
	, excluded
	, userStatus
    , maxCpc
	, operand1
	, argument1
	, operand2
	, argument2
	, operand3
	, argument3
    , criterionTrackId
    , 1 as shape
    , 1 as status
	, 1 as errorBit
	, null as dlDate
	, null as reflectedDate
	, 0 as errorColumnInfo
FROM PageFeedAssociations pa WHERE campaignId = @srcCampaignId
    AND adGroupId = @srcAdGroupId
    AND pa.componentType = 2
ORDER BY 
    CASE WHEN pa.campaignId < 0 THEN pa.campaignId ELSE 0 END DESC, 
    pa.campaignId, 
    CASE WHEN pa.adGroupId < 0 THEN pa.adGroupId ELSE 0 END DESC, 
    pa.adGroupId, 
    CASE WHEN pa.criterionId < 0 THEN pa.criterionId ELSE 0 END DESC, 
    pa.criterionId
"
            ;
            // Parameters start as DBNull and get real values only in Duplicate.
            _selectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            _selectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
            _selectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
            _selectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
            _conn = conn;
        }

        /// <summary>
        /// DB上で複写した行をコピーし、dtoにデータを格納します。dtoにはコピー先のCampaignIdを格納します。
        /// </summary>
        public void Duplicate(long srcCampaignId, long srcAdGroupId, long toCampaignId, long toAdGroupId, ComponentType compType, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            // Any other component type throws before anything is written.
            if (compType != ComponentType.PAGE_FEED_RELATION)
            {
                throw new ArgumentException("不正な引数");
            }

            _selectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            _selectInsertCommand.Parameters["@adGroupId"].Value = toAdGroupId;
            _selectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
            _selectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;

            // This minimum is taken before the insert, so the ids used by the insert can be found
            // by comparing it with the value afterwards.
            var minId = SequenceForDeepCopyFunction.MinId_PageFeedAssociations;

            _selectInsertCommand.ExecuteNonQuery();

            var min = SequenceForDeepCopyFunction.MinId_PageFeedAssociations;
            // Treats the new ids as the run from one below the old minimum down to the new one:
            // minId -5 and min -8 give -6, -7, -8; with no rows copied the loop does nothing.
            for (var i = minId - 1; i >= min; i--)
            {
                var dto = new ValidTargetDTO
                {
                    ComponentType = compType,
                    RowEditType = ValidTargetDTO.EditType.INSERT,
                    CampaignId = toCampaignId,
                    AdGroupId = toAdGroupId == 0 ? (long?)null : toAdGroupId,
                    CriterionId = i,
                };
                // The dictionary must already hold a list for this component type, or the indexer
                // throws KeyNotFoundException.
                validTargetDic[dto.ComponentType].Add(dto);
            }

        }

    }
}
