/*
 * Copies a campaign's retargeting list associations onto another campaign and records each new row
 * by its SQLite rowid in the shared validation dictionary. One INSERT...SELECT copies the rows
 * with Shape.複製枠, Status.A and ErrorBit.複製枠, and sets the dates and retargetingTrackId to null.
 * The count it returns is combined with the connection's LastInsertRowId to list the inserted
 * rowids. Only RETARGETING_RELATION is accepted.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;

using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// <para>キャンペーンリターゲティングの複製役</para>
    /// </summary>
    public class CampaignRetargetingDuplicater
    {
        /// <summary>
        /// Kept so that LastInsertRowId can be read on the same connection straight after the
        /// insert. Any other insert on this connection in between would move that value.
        /// </summary>
        private readonly SQLiteConnection _conn;

        // 複製クエリ
        private static readonly string oriSelectInsertSql = $@"
INSERT INTO RetargetingListAssociations
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , null as adGroupId
	, targetListId
	, {(int)ComponentType.CAMPAIGN} as componentType
	, excluded
    , bidMultiplier
    , targetAll
    , {(int)Shape.複製枠} as shape
    , {(int)Status.A} as status
	, {(int)ErrorBit.複製枠} as errorBit
	, null as dlDate
	, null as reflectedDate
    , owner
    , null as retargetingTrackId
FROM RetargetingListAssociations ra WHERE campaignId = @srcCampaignId
    AND ra.componentType = {(int)ComponentType.CAMPAIGN}
ORDER BY 
    CASE WHEN ra.campaignId < 0 THEN ra.campaignId ELSE 0 END DESC, 
    ra.campaignId, 
    CASE WHEN ra.targetListId < 0 THEN ra.targetListId ELSE 0 END DESC, 
    ra.targetListId";

        private readonly SQLiteCommand SelectInsertCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        public CampaignRetargetingDuplicater(SQLiteConnection conn)
        {
            // The SELECT names no target columns, so it must match the RetargetingListAssociations
            // column order and count. Source rows are ordered with non-negative targetListIds
            // first in ascending order, then negative ones from -1 downward, which sets the rowid
            // order of the copies.
            this.SelectInsertCommand = conn.CreateCommand();
            this.SelectInsertCommand.CommandText = oriSelectInsertSql;
            this.SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            this.SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));

            this._conn = conn;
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
            if (compType != ComponentType.RETARGETING_RELATION)
            {
                throw new ArgumentException("不正な引数");
            }

            // パラメータへ代入
            SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
            SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;

            // The range relies on one INSERT...SELECT giving consecutive rowids that end at
            // LastInsertRowId. For example, 3 rows ending at 50 give 48, 49 and 50. With zero rows
            // the range is empty.
            var resCount = SelectInsertCommand.ExecuteNonQuery();
            var lastRowId = _conn.LastInsertRowId;
            // The upper bound is lastRowId + 1 so that lastRowId itself is included.
            for (var rowId = lastRowId - resCount + 1; rowId < lastRowId + 1; rowId++)
            {
                var validTargetDTO = new ValidTargetDTO()
                {
                    ComponentType = compType,
                    RowEditType = EditType.INSERT,
                    CampaignId = toCampaignId,
                    ComponetRowId = rowId,
                };
                // Each DTO is keyed by the new rowid rather than the targetListId, so every copied
                // row gets its own entry.
                validTargetDic[validTargetDTO.ComponentType].Add(validTargetDTO);
            }
        }
    }
}
