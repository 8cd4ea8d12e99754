/*
 * Copies a campaign's page feed associations onto another campaign, giving each copied row a fresh
 * criterionId from the SQL function SEQUENCE_FOR_DEEP_COPY. It then records one ValidTargetDTO per
 * new criterionId in the shared dictionary. The new ids are recovered by reading
 * SequenceForDeepCopyFunction.MinId_PageFeedAssociations before and after the insert, so the
 * function must already be registered on the connection the command uses. Only PAGE_FEED_RELATION
 * is accepted.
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
    /// キャンペーンPageFeedの複製役
    /// </summary>
    public class CampaignPageFeedDuplicater
    {
        private readonly SQLiteConnection _conn;

        private readonly SQLiteCommand _selectInsertCommand;

        // 複製クエリ
        private static readonly string oriSelectInsertSql = $@"
INSERT INTO PageFeedAssociations
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , null as adGroupId
	, SEQUENCE_FOR_DEEP_COPY('PageFeedAssociations') as criterionId
	, {(int)ComponentType.CAMPAIGN} as componentType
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
    , {(int)Shape.複製枠} as shape
    , {(int)Status.A} as status
	, {(int)ErrorBit.複製枠} as errorBit
	, null as dlDate
	, null as reflectedDate
	, 0 as errorColumnInfo
FROM PageFeedAssociations pa WHERE campaignId = @srcCampaignId
    AND pa.componentType = {(int)ComponentType.CAMPAIGN}
ORDER BY 
    CASE WHEN pa.campaignId < 0 THEN pa.campaignId ELSE 0 END DESC, 
    pa.campaignId, 
    CASE WHEN pa.criterionId < 0 THEN pa.criterionId ELSE 0 END DESC, 
    pa.criterionId";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        public CampaignPageFeedDuplicater(SQLiteConnection conn)
        {
            // The SELECT names no target columns, so it must match the PageFeedAssociations column
            // order and count. The ORDER BY decides which source row receives which new
            // criterionId: non-negative criterion ids come first in ascending order, then negative
            // ones from -1 downward.
            this._selectInsertCommand = conn.CreateCommand();
            this._selectInsertCommand.CommandText = oriSelectInsertSql;
            this._selectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            this._selectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));

            this._conn = conn;
        }

        /// <summary>
        /// 複製処理
        /// </summary>
        /// <param name="srcCampaignId"></param>
        /// <param name="toCampaignId"></param>
        /// <param name="compType"></param>
        /// <param name="validTargetDic"></param>
        public void Duplicate(
            long srcCampaignId, long toCampaignId,
            ComponentType compType, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            // The type is still passed in because it becomes the dictionary key for the new
            // entries.
            if (compType != ComponentType.PAGE_FEED_RELATION)
            {
                throw new ArgumentException("不正な引数");
            }

            // パラメータへ代入
            _selectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            _selectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;

            // 挿入される範囲のシーケンスを取得
            long minSeq = SequenceForDeepCopyFunction.MinId_PageFeedAssociations;

            // クエリ実行
            _ = _selectInsertCommand.ExecuteNonQuery();

            // 複製後のレコードは一意：挿入範囲の先頭末尾で判定する
            for (long endId = SequenceForDeepCopyFunction.MinId_PageFeedAssociations, id = minSeq - 1; id >= endId; id--)
            {
                // The loop walks from one below the value read before the query down to the value
                // read after it. For example, -10 before and -13 after yields -11, -12 and -13. If
                // the value did not change, nothing is added.
                var validTargetDTO = new ValidTargetDTO()
                {
                    ComponentType = compType,
                    RowEditType = EditType.INSERT,
                    CampaignId = toCampaignId,
                    CriterionId = id
                };
                validTargetDic[validTargetDTO.ComponentType].Add(validTargetDTO);
            }
        }
    }
}
