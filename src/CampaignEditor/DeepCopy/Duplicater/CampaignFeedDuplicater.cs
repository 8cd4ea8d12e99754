/*
 * Copies a campaign's feed associations of one placeholder type onto another campaign with a
 * single INSERT...SELECT. Each new row gets Shape.複製枠, Status.A and ErrorBit.複製枠, and its dates
 * and error info are set to null. The caller's component type picks the placeholder type. After
 * the insert, one ValidTargetDTO keyed only by the new campaign id goes into that type's list in
 * the shared dictionary, so the later error check covers the copied rows. The command is built
 * once and only rebound on each call.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// キャンペーンFeedの複製役
    /// </summary>
    public class CampaignFeedDuplicater
    {
        // 複製クエリ
        private static readonly string oriSelectInsertSql = $@"
INSERT INTO FeedAssociations
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , null as adGroupId
	, feedItemId
	, {(int)ComponentType.CAMPAIGN} as componentType
	, placeholderType
	, null as dlDate
    , {(int)Shape.複製枠} as shape
    , {(int)Status.A} as status
	, null as reflectedDate
	, null as errorColumnInfo
	, devicePlatform
	, {(int)ErrorBit.複製枠} as errorBit
FROM FeedAssociations fa WHERE campaignId = @srcCampaignId
    AND placeholderType = @srcPlaceholderType
    AND fa.componentType = {(int)ComponentType.CAMPAIGN}
ORDER BY 
    CASE WHEN fa.campaignId < 0 THEN fa.campaignId ELSE 0 END DESC, 
    fa.campaignId, 
    CASE WHEN fa.feedItemId < 0 THEN fa.feedItemId ELSE 0 END DESC, 
    fa.feedItemId";
        /// <summary>
        /// Prepared once and reused, so only parameter values change between calls. The query's
        /// ORDER BY puts non-negative feed item ids first in ascending order, then negative ones
        /// from -1 downward. For example, feed item ids 5, -1, 2, -3 are inserted as 2, 5, -1, -3.
        /// </summary>
        private readonly SQLiteCommand SelectInsertCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        public CampaignFeedDuplicater(SQLiteConnection conn)
        {
            // The SELECT names no target columns, so its list must match the FeedAssociations
            // column order and count.
            this.SelectInsertCommand = conn.CreateCommand();
            this.SelectInsertCommand.CommandText = oriSelectInsertSql;
            // All three parameters start as DBNull, and Duplicate overwrites each one before the
            // command runs.
            this.SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            this.SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
            this.SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcPlaceholderType", System.DBNull.Value));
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
            int placeholderType;
            // Maps each component type to the placeholderType stored in FeedAssociations. Any
            // other type throws before the query runs.
            switch (compType)
            {
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    placeholderType = 0;
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    placeholderType = 1;
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    placeholderType = 3;
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    placeholderType = 2;
                    break;
                default:
                    throw new ArgumentException("不正な引数");
            }

            // パラメータへ代入
            this.SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            this.SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
            this.SelectInsertCommand.Parameters["@srcPlaceholderType"].Value = placeholderType;

            // クエリ実行
            this.SelectInsertCommand.ExecuteNonQuery();

            // 複製後のレコードは一意：複製専用の追加INSERT対象コンポーネントのValidTargetDTOを作成して追加
            var validTargetDTO = new ValidTargetDTO()
            {
                ComponentType = compType,
                RowEditType = EditType.INSERT,
                CampaignId = toCampaignId,
            };
            // One entry is added per call even when the query copied no rows, because the returned
            // row count is not read. The error check for this type then still runs for the new
            // campaign.
            validTargetDic[validTargetDTO.ComponentType].Add(validTargetDTO);
        }
    }
}
