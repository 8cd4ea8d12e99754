/*
 * Copies a campaign's location or schedule targets to another campaign, giving each copy a new
 * targetId from SEQUENCE_FOR_DEEP_COPY. Dates, flags, error info and the response target id are
 * set to null. The component type picks targetType 0 or 1 for the source filter. The new targetIds
 * are rebuilt from SequenceForDeepCopyFunction.MinId_CampaignTargetEntities read before and after
 * the insert, and each becomes a ValidTargetDTO under the caller's component type.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// キャンペーン地域・広告配信地域の複製役
    /// </summary>
    public class CampaignTargetEntitiesDuplicater
    {
        // 複製クエリ
        private static readonly string oriSelectInsertSql = $@"
INSERT INTO CampaignTargetEntities 
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
	, targetType
	, SEQUENCE_FOR_DEEP_COPY('CampaignTargetEntities') as targetId
	, dayOfWeek
	, startHour
	, startMinute
	, endHour
	, endMinute
	, excluded
	, provinceCode
	, networkCoverageType
	, platformName
	, bidMultiplier
	, null as dlDate
    , {(int)Shape.複製枠} as shape
    , {(int)Status.A} as status
	, null as reflectedDate
	, null as deleteFlag
	, null as errorColumnInfo
	, targetingStatus
	, null as mutateFlg
	, null as responseTargetId
	, {(int)ErrorBit.複製枠} as errorBit
FROM CampaignTargetEntities WHERE campaignId = @srcCampaignId AND targetType = @srcTargetType
ORDER BY 
    CASE WHEN CampaignTargetEntities.targetId < 0 THEN CampaignTargetEntities.id ELSE 0 END, 
    CampaignTargetEntities.campaignId, 
    CampaignTargetEntities.targetId";
        /// <summary>
        /// The SELECT list is positional, so it must match the CampaignTargetEntities column order
        /// and count. Rows with non-negative targetIds come first in ascending order, then negative
        /// ones by row id. For example, targetIds 7, -2, 3, -1 with row ids 20, 5, 30, 9 get their
        /// sequence ids in the order 3, 7, -2, -1.
        /// </summary>
        private readonly SQLiteCommand SelectInsertCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        public CampaignTargetEntitiesDuplicater(SQLiteConnection conn)
        {
            SelectInsertCommand = conn.CreateCommand();
            SelectInsertCommand.CommandText = oriSelectInsertSql;
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcTargetType", System.DBNull.Value));
        }

        /// <summary>
        /// 複製処理
        /// </summary>
        /// <param name="srcCampaignId"></param>
        /// <param name="toCampaignId"></param>
        /// <param name="compType"></param>
        /// <param name="validTargetDic"></param>
        public void Duplicate(long srcCampaignId, long toCampaignId, ComponentType compType, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            // Checked first so that an unsupported type throws before any parameter is bound or
            // any row is inserted.
            if (compType != ComponentType.CAMPAIGN_TARGET_LOCATION && compType != ComponentType.CAMPAIGN_TARGET_SCHDULE)
            {
                throw new ArgumentException("不正な引数");
            }

            // パラメータへ代入
            SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
            // Only the two types accepted above can get here, so anything that is not
            // CAMPAIGN_TARGET_LOCATION is written as 1.
            SelectInsertCommand.Parameters["@srcTargetType"].Value = compType == ComponentType.CAMPAIGN_TARGET_LOCATION ? 0 : 1;

            // 挿入される範囲のシーケンスを取得
            long minSeq = SequenceForDeepCopyFunction.MinId_CampaignTargetEntities;

            // クエリ実行
            var res = SelectInsertCommand.ExecuteNonQuery();

            // 複製後のレコードは一意：挿入範囲の先頭末尾で判定する
            for (long endId = SequenceForDeepCopyFunction.MinId_CampaignTargetEntities, id = minSeq - 1; id >= endId; id--)
            {
                // Entries are keyed by the new targetId. For example, -20 read before and -22
                // after gives -21 and -22. When no rows are copied, the two reads match and the
                // loop adds nothing.
                var validTargetDTO = new ValidTargetDTO()
                {
                    ComponentType = compType,
                    RowEditType = EditType.UPDATE, // 常に更新
                    CampaignId = toCampaignId,
                    TargetId = id
                };
                validTargetDic[validTargetDTO.ComponentType].Add(validTargetDTO);
            }
        }
    }
}
