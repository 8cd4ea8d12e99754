/*
 * Reads the CampaignCriterionEntities rows picked for a bulk edit by their id and turns each into
 * an ExceptKeywordBulkEditDTO. getCommandText emits one positional placeholder per id, and getDto
 * maps a row by column position, so the select list and the reader ordinals must stay in the same
 * order.
 */
using CampaignEditor.DBAccess.DTO;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForExceptKeywordBulkEdit : DBConnectForBulkEdit<ExceptKeywordBulkEditDTO>
    {
        #region コマンドの取得

        /// <summary>
        /// 実行コマンドを取得する。
        /// </summary>
        /// <param name="parameterCount">発行対象数</param>
        /// <returns>コマンド</returns>
        public override string getCommandText(int parameterCount) 
        {
            // The shape is forced to 2 when the joined campaign or ad group has shape 2. The IS
            // NOT NULL checks cover a criterion with no matching parent row, which then keeps its
            // own cc.shape. Example: cc.shape 1 under a campaign with shape 2 yields 2.
            return @"
SELECT
    cc.id
    , cc.text
    , cc.matchtype
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = 2 THEN 2
        WHEN ag.id IS NOT NULL AND ag.shape = 2 THEN 2
        ELSE cc.shape
    END shape
FROM
    CampaignCriterionEntities cc
    LEFT JOIN CampaignEntities c
        ON cc.campaignId = c.campaignId
    LEFT JOIN AdGroupEntities ag
        ON cc.adGroupId = ag.adGroupId
WHERE
    cc.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    cc.id;";
        }

        #endregion

        #region DTO作成

        /// <summary>
        /// DBから取得した情報をDTOに変換して返す。
        /// </summary>
        /// <param name="reader">読み込みデータクラス</param>
        /// <returns>ExceptKeywordBulkEditDTO</returns>
        public override ExceptKeywordBulkEditDTO getDto(System.Data.SQLite.SQLiteDataReader reader)
        {
            return new ExceptKeywordBulkEditDTO
            {
                RowId = reader.GetInt32(0),
                Text = reader.GetValue(1).ToString(),
                MatchType = reader.GetValue(2).ToString(),
                Shape = reader.GetInt32(3),
            };
        }

        #endregion
    }

}
