/*
 * Supplies the campaign shared set query and row mapping for the bulk-edit base class, adding a
 * short preview of each list's keywords next to its total keyword count.
 */
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using System.Linq;
using System;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// キャンペーン共有セットのデータアクセスクラス(一括編集)
    /// </summary>
    public class DBConnectForCampaignSharedSetBulkEdit : DBConnectForBulkEdit<CampaignSharedSetBulkEditDTO>
    {
        /// <summary>リスト名と一緒に表示するキーワード件数</summary>
        private int KeywordSampleCount = 5;

        /// <summary>
        /// The preview joins the first KeywordSampleCount criterion texts, ordered by criterionId,
        /// with ', '; a list with no criteria yields NULL.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // コマンドテキストの定義
            string cmdText = @"
SELECT
    cs.id, cs.sharedListId
    , cs.shape
    , ( SELECT GROUP_CONCAT(scl.text , ', ')
        FROM (
          SELECT sc.text 
          FROM SharedCriterionEntities sc
          WHERE sc.sharedListId = cs.sharedListId
          ORDER BY sc.criterionId
          LIMIT " + KeywordSampleCount + @"
        ) scl ) ListKeywordSample
    , (SELECT COUNT(*) FROM SharedCriterionEntities sc WHERE sc.sharedListId = cs.sharedListId) listingKeywordCount
FROM
    CampaignSharedSetEntities cs
WHERE
    cs.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    cs.id;";
            return cmdText;
        }

        public override CampaignSharedSetBulkEditDTO getDto(SQLiteDataReader reader)
        {
            var dto = new CampaignSharedSetBulkEditDTO();
            dto.RowId = reader.GetInt32(0);
            dto.SharedListId = reader.GetValue(1).ToString();
            dto.Shape = (reader.GetValue(2) == DBNull.Value ? 0 : reader.GetInt32(2));
            dto.ListKeywordSample = reader.GetValue(3).ToString();
            // A NULL count becomes "0" so the parse below does not fail; a NULL sample has already
            // become an empty string through DBNull.ToString.
            dto.listingKeywordCount = (reader.GetValue(4) == DBNull.Value ? "0" : reader.GetValue(4).ToString());
            // Example: 7 keywords exceed the sample size of 5, so the five-word preview gets '
            // ...' appended; exactly 5 keywords leaves the preview unchanged.
            if (int.Parse(dto.listingKeywordCount) > this.KeywordSampleCount)
            {
                dto.ListKeywordSample += " ...";
            }
            return dto;
        }

    }
}
