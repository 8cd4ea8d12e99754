/*
 * Supplies the bidding strategy query and row mapping for the bulk-edit base class: getCommandText
 * returns the SQL with one placeholder per id, and getDto turns each row into a
 * BiddingStrategyBulkEditDTO. The two trailing columns count the campaigns and ad groups that
 * reference the strategy's biddingStrategyId.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForBiddingStrategyBulkEdit : DBConnectForBulkEdit<BiddingStrategyBulkEditDTO>
    {
        /// <summary>
        /// The IN list is built from parameterCount '?' marks, e.g. 2 gives 'IN (?,?)'; the base
        /// class sets unused marks to null, so a short last batch matches only the real ids.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // コマンドテキストの定義
            string cmdText = @"
SELECT 
      bs.id
    , bs.biddingStrategyName
    , bs.biddingStrategyType
    , bs.targetPositionType
    , bs.bidMultiplier
    , bs.bidChangesForRaisesOnly
    , bs.raiseBidWhenBudgetConstrained
    , bs.raiseBidWhenLowQualityScore
    , bs.bidCeiling
    , bs.bidFloor
    , bs.targetRoas
    , bs.targetCpa
    , bs.spendTarget
    , bs.shape
    , (SELECT COUNT(*) FROM CampaignEntities ca WHERE ca.biddingStrategyId = bs.biddingStrategyId) targetCampaignCount
    , (SELECT COUNT(*) FROM AdGroupEntities ag WHERE ag.biddingStrategyId = bs.biddingStrategyId) targetAdGroupCount
FROM
    BiddingStrategy bs
WHERE
    bs.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    bs.id;";
            return cmdText;
        }

        public override BiddingStrategyBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Each ordinal matches its SELECT position, so adding a column means shifting every
            // later index; all settings except shape are read as text, and a NULL shape becomes 0
            // rather than reaching GetInt32.
            var dto = new BiddingStrategyBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                biddingStrategyName = reader.GetValue(1).ToString(),
                biddingStrategyType = reader.GetValue(2).ToString(),
                TargetPositionType = reader.GetValue(3).ToString(),
                BidMultiplier = reader.GetValue(4).ToString(),
                BidChangesForRaisesOnly = reader.GetValue(5).ToString(),
                RaiseBidWhenBudgetConstrained = reader.GetValue(6).ToString(),
                RaiseBidWhenLowQualityScore = reader.GetValue(7).ToString(),
                BidCeiling = reader.GetValue(8).ToString(),
                BidFloor = reader.GetValue(9).ToString(),
                TargetRoas = reader.GetValue(10).ToString(),
                TargetCpa = reader.GetValue(11).ToString(),
                SpendTarget = reader.GetValue(12).ToString(),
                Shape = (reader.GetValue(13) == DBNull.Value ? 0 : reader.GetInt32(13)),
                targetCampaignCount = reader.GetValue(14).ToString(),
                targetAdGroupCount = reader.GetValue(15).ToString()
            };

            return dto;

        }
    }
}
