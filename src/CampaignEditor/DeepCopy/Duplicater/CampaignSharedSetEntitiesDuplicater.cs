/*
 * Copies every shared set link of one campaign to another in one INSERT...SELECT. The new campaign
 * id, shape, status and error bit are written through parameters, and three other columns are set
 * to null. It then adds a single ValidTargetDTO of type CAMPAIGN_SHARED_SET with edit type UPDATE
 * and only the new campaign id. The later check therefore covers the campaign as a whole rather
 * than each copied row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;

using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;

namespace CampaignEditor.DeepCopy.Duplicater
{
    /// <summary>
    /// キャンペーン対象リストの複製役
    /// </summary>
    public class CampaignSharedSetEntitiesDuplicater
    {
        // 複製クエリ
        private static readonly string oriSelectInsertSql =
            $@"  INSERT INTO CampaignSharedSetEntities"
        + $"  SELECT"
        + $"       null"
        + $"    , accountId"
        + $"    , sharedListId"
        + $"    , @campaignId"
        + $"    , null"
        + $"    , @shape"
        + $"    , @status"
        + $"    , null"
        + $"    , @errorBit"
        + $"  FROM"
        + $"      CampaignSharedSetEntities"
        + $"  WHERE"
        + $"      campaignId = @srcCampaignId"
        + $"  ORDER BY"
        + $"      CASE WHEN campaignId < 0 THEN campaignId ELSE 0 END DESC"
        + $"    , campaignId"
        + $"    , CASE WHEN sharedListId < 0 THEN sharedListId ELSE 0 END DESC"
        + $"    , sharedListId;";

        /// <summary>
        /// The SELECT list is positional, so its order must match the CampaignSharedSetEntities
        /// columns.
        /// </summary>
        private readonly SQLiteCommand SelectInsertCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conn"></param>
        public CampaignSharedSetEntitiesDuplicater(SQLiteConnection conn) => SelectInsertCommand = MakeCommand(conn);

        /// <summary>
        /// <para>コマンド作成</para>
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        private SQLiteCommand MakeCommand(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = oriSelectInsertSql;
            return cmd;
        }

        /// <summary>
        /// 複製処理
        /// </summary>
        /// <param name="srcCampaignId"></param>
        /// <param name="toCampaignId"></param>
        /// <param name="validTargetDic"></param>
        public void Duplicate(long srcCampaignId, long toCampaignId, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            // パラメータへ代入
            SelectInsertCommand.Parameters.Add("@campaignId", DbType.Int64).Value = toCampaignId;
            // Unlike the other duplicaters, shape, status and errorBit are bound as parameters
            // here instead of being written into the SQL text.
            SelectInsertCommand.Parameters.Add("@shape", DbType.Int32).Value = (int)Shape.複製枠;
            SelectInsertCommand.Parameters.Add("@status", DbType.Int32).Value = (int)Status.A;
            SelectInsertCommand.Parameters.Add("@errorBit", DbType.Int32).Value = (int)ErrorBit.複製枠;
            // Source rows are ordered with non-negative sharedListIds first in ascending order,
            // then negative ones from -1 downward.
            SelectInsertCommand.Parameters.Add("@srcCampaignId", DbType.Int64).Value = srcCampaignId;

            // クエリ実行
            SelectInsertCommand.ExecuteNonQuery();

            // 複製専用の追加INSERT対象コンポーネントのValidTargetDTOを作成して追加
            var validTargetDTO = new ValidTargetDTO()
            {
                ComponentType = ComponentType.CAMPAIGN_SHARED_SET, // 追加INSERT専用のコンポーネントマスタ
                RowEditType = EditType.UPDATE,
                CampaignId = toCampaignId,
            };
            // Only the campaign id identifies this entry. It is added even if the source campaign
            // had no shared sets, because the row count is not read.
            validTargetDic[validTargetDTO.ComponentType].Add(validTargetDTO);
        }
    }
}
