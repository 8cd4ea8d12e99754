/*
 * Supplies the account shared set query and row mapping for the bulk-edit base class, which binds
 * the selected ids to the '?' placeholders and calls getDto for each row read.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// アカウント共有セットのDB接続クラス(一括編集)
    /// </summary>
    public class DBConnectForAccountSharedBulkEdit : DBConnectForBulkEdit<AccountSharedBulkEditDTO>
    {
        /// <summary>
        /// One '?' is emitted per parameter, so parameterCount 3 yields 'IN (?,?,?)'; the two
        /// subqueries count the linked campaigns and the criteria that share the row's
        /// sharedListId.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // コマンドテキストの定義
            string cmdText = @"
SELECT 
      ash.id
    , ash.sharedListName
    , ash.shape
    , (SELECT COUNT(*) FROM CampaignSharedSetEntities cs WHERE cs.sharedListId = ash.sharedListId) targetCampaignCount
    , (SELECT COUNT(*) FROM SharedCriterionEntities sc WHERE sc.sharedListId = ash.sharedListId) listingKeywordCount
FROM
    AccountSharedEntities ash
WHERE
    ash.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    ash.id;";
            return cmdText;
        }

        public override AccountSharedBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Ordinals follow the SELECT order; a NULL shape becomes 0, and both counts are kept
            // as strings.
            var dto = new AccountSharedBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                sharedListName = reader.GetValue(1).ToString(),
                Shape = (reader.GetValue(2) == DBNull.Value ? 0 : reader.GetInt32(2)),
                targetCampaignCount = reader.GetValue(3).ToString(),
                listingKeywordCount = reader.GetValue(4).ToString()
            };
            return dto;
        }

    }
}
