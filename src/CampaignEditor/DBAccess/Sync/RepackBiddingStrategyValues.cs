/*
 * Turns the downloaded bidding strategy results into a BiddingStrategyDataTable with at most one
 * row per entry. Each entry passes four checks in order (null entry, operationSucceeded, error
 * array, biddingStrategy present), and a failed check returns Error at once. An entry that passes
 * has its strategy type mapped through a static dictionary. A switch then casts biddingScheme to
 * the scheme class for that type and copies only the fields whose Specified flag is set. Four
 * smaller read-only dictionaries turn the platform enum values into the integer codes stored in
 * the row.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.BiddingStrategyService;
using System;
using System.Collections.Generic;
using static CampaignEditor.DBAccess.AccountDbDataSet;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// Converts downloaded bidding strategies into BiddingStrategy rows; only the download
    /// direction is provided.
    /// </summary>
    public static class RepackBiddingStrategyValues
    {
        // 入札戦略タイプ（サーバー型からAccountDbDs型に変換）
        private static readonly Dictionary<BiddingStrategyType, int> dicBiddingStrategyType = new Dictionary<BiddingStrategyType, int>()
        {
            {BiddingStrategyType.PAGE_ONE_PROMOTED,  2}, // 1ページ目入札戦略(価格優先型)
            {BiddingStrategyType.TARGET_ROAS,        3}, // ターゲットROAS入札戦略
            {BiddingStrategyType.TARGET_SPEND,       4}, // 目標予算消化入札戦略
            {BiddingStrategyType.TARGET_CPA,         6}, // ターゲットCPA入札戦略
        };

        /// <summary>
        /// 目標掲載順の表示タイプ
        /// </summary>
        private static readonly Dictionary<TargetPositionType, int> dicTargetPositionType = new Dictionary<TargetPositionType, int>()
        {
            {TargetPositionType.ANY_POSITION, 0},
            {TargetPositionType.TOP_POSITION, 1},
        };

        /// <summary>
        /// 入札単価を上げるのみ
        /// </summary>
        private static readonly Dictionary<BidChangesForRaisesOnly, int> dicBidChangesForRaisesOnly = new Dictionary<BidChangesForRaisesOnly, int>()
        {
            {BidChangesForRaisesOnly.IS_NO, 0},
            {BidChangesForRaisesOnly.IS_YES, 1},
        };

        /// <summary>
        /// 予算の制限を受けた場合、入札単価をYahoo!が引き上げる
        /// </summary>
        private static readonly Dictionary<RaiseBidWhenBudgetConstrained, int> dicRaiseBidWhenBudgetConstrained = new Dictionary<RaiseBidWhenBudgetConstrained, int>()
        {
            {RaiseBidWhenBudgetConstrained.IS_NO, 0},
            {RaiseBidWhenBudgetConstrained.IS_YES, 1},
        };

        /// <summary>
        /// 品質インデックスが低い場合、入札単価をYahoo!が引き上げる
        /// </summary>
        private static readonly Dictionary<RaiseBidWhenLowQualityScore, int> dicRaiseBidWhenLowQualityScore = new Dictionary<RaiseBidWhenLowQualityScore, int>()
        {
            {RaiseBidWhenLowQualityScore.IS_NO, 0},
            {RaiseBidWhenLowQualityScore.IS_YES, 1},
        };

        /// <summary>
        /// 入札戦略の書き出しデータをAccountDbの定義に変換する
        /// </summary>
        /// <param name="biddingStrategyValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode Repack(BiddingStrategyValues[] biddingStrategyValues, out BiddingStrategyDataTable dataTable)
        {
            // The table is assigned before any check, so on an Error return the caller still holds
            // the rows added for the earlier entries.
            dataTable = new BiddingStrategyDataTable();

            // Entries are handled in array order, and row order in the table follows it.
            foreach (var item in biddingStrategyValues)
            {
                // Unlike the other converters, a null entry here aborts the whole conversion with
                // Error.
                if (item == null)
                {
                    Common.Logger.Log.Error("BiddingStrategyValuesが空です");
                    return ResultCode.Error;
                }
                if (!item.operationSucceeded)
                {
                    Common.Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                if (item.error != null && item.error.Length > 0)
                {
                    Common.Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (item.biddingStrategy == null)
                {
                    Common.Logger.Log.Error("biddingStrategyが空です");
                    return ResultCode.Error;
                }

                // The row is only attached by AddBiddingStrategyRow at the end, so an entry that
                // leaves through the continue below adds nothing to the table.
                BiddingStrategyRow row = dataTable.NewBiddingStrategyRow();
                row.accountId = item.biddingStrategy.accountId;
                row.biddingStrategyId = item.biddingStrategy.biddingStrategyId;
                row.biddingStrategyName = item.biddingStrategy.biddingStrategyName;
                // The type column does not allow null, so a strategy type missing from the
                // dictionary is logged and its row skipped.
                int strategyType;
                if (!dicBiddingStrategyType.TryGetValue(item.biddingStrategy.biddingStrategyType, out strategyType))
                {
                    Common.Logger.Log.Error("biddingStrategyTypeが不正です");
                    // This moves on to the next entry instead of returning Error, so the method
                    // can report Success with fewer rows than entries.
                    continue;
                }
                row.biddingStrategyType = strategyType;

                // Only the four types in dicBiddingStrategyType get past the check above, and each
                // has its own case.
                switch (item.biddingStrategy.biddingStrategyType)
                {
                    case BiddingStrategyType.PAGE_ONE_PROMOTED:
                        // The scheme is cast to the class matching the type; a mismatched scheme
                        // throws InvalidCastException.
                        var pagePromoted = (PageOnePromotedBiddingScheme)item.biddingStrategy.biddingScheme;
                        // Unlike the other scheme fields, targetPositionType is read without a
                        // Specified check, and any value other than ANY_POSITION or TOP_POSITION
                        // throws KeyNotFoundException.
                        row.targetPositionType = dicTargetPositionType[pagePromoted.targetPositionType];
                        // Each optional field is copied only when its Specified flag is true;
                        // otherwise the column is left as NewBiddingStrategyRow created it.
                        if (pagePromoted.bidCeilingSpecified)
                        {
                            row.bidCeiling = pagePromoted.bidCeiling;
                        }
                        if (pagePromoted.bidMultiplierSpecified)
                        {
                            // Stored as a percentage offset from 1.0: 1.2 becomes 20.
                            row.bidMultiplier = (int)Math.Round((pagePromoted.bidMultiplier - 1d) * 100d);
                        }
                        // The three IS_NO/IS_YES flags are stored as 0 or 1, but only when
                        // specified, so an omitted flag is not written as 0.
                        if (pagePromoted.bidChangesForRaisesOnlySpecified)
                        {
                            row.bidChangesForRaisesOnly = dicBidChangesForRaisesOnly[pagePromoted.bidChangesForRaisesOnly];
                        }
                        if (pagePromoted.raiseBidWhenBudgetConstrainedSpecified)
                        {
                            row.raiseBidWhenBudgetConstrained = dicRaiseBidWhenBudgetConstrained[pagePromoted.raiseBidWhenBudgetConstrained];
                        }
                        if (pagePromoted.raiseBidWhenLowQualityScoreSpecified)
                        {
                            row.raiseBidWhenLowQualityScore = dicRaiseBidWhenLowQualityScore[pagePromoted.raiseBidWhenLowQualityScore];
                        }
                        break;

                    // TARGET_CPA fills targetCpa, bidCeiling and bidFloor and leaves the page-one
                    // columns untouched.
                    case BiddingStrategyType.TARGET_CPA:
                        var targetCpa = (TargetCpaBiddingScheme)item.biddingStrategy.biddingScheme;
                        if (targetCpa.targetCpaSpecified)
                        {
                            row.targetCpa = targetCpa.targetCpa;
                        }
                        if (targetCpa.bidCeilingSpecified)
                        {
                            row.bidCeiling = targetCpa.bidCeiling;
                        }
                        if (targetCpa.bidFloorSpecified)
                        {
                            row.bidFloor = targetCpa.bidFloor;
                        }
                        break;

                    // TARGET_ROAS shares bidCeiling and bidFloor with TARGET_CPA and adds
                    // targetRoas.
                    case BiddingStrategyType.TARGET_ROAS:
                        var targetRoas = (TargetRoasBiddingScheme)item.biddingStrategy.biddingScheme;
                        if (targetRoas.targetRoasSpecified)
                        {
                            // ROAS is stored as a whole percentage: 3.5 becomes 350.
                            row.targetRoas = (int)Math.Round(targetRoas.targetRoas * 100d);
                        }
                        if (targetRoas.bidCeilingSpecified)
                        {
                            row.bidCeiling = targetRoas.bidCeiling;
                        }
                        if (targetRoas.bidFloorSpecified)
                        {
                            row.bidFloor = targetRoas.bidFloor;
                        }
                        break;

                    // TARGET_SPEND fills only bidCeiling and spendTarget; it has no bid floor.
                    case BiddingStrategyType.TARGET_SPEND:
                        var targetSpend = (TargetSpendBiddingScheme)item.biddingStrategy.biddingScheme;
                        if (targetSpend.bidCeilingSpecified)
                        {
                            row.bidCeiling = targetSpend.bidCeiling;
                        }
                        if (targetSpend.spendTargetSpecified)
                        {
                            row.spendTarget = targetSpend.spendTarget;
                        }
                        break;
                    // Any other type stores only the common columns.
                    default:
                        break;
                }

                // The download time is read from the local clock for each row and stored as text
                // in year/month/day, 24-hour form, so rows written in the same call can carry
                // different seconds.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Every downloaded row gets the same starting shape and status, with reflectedDate
                // null.
                row.shape = (int)Shape.none;
                row.status = (int)DTO.ComponentStatus.NORMAL;
                row.reflectedDate = null;

                dataTable.AddBiddingStrategyRow(row);
            }

            // Success is also returned when some entries were skipped for an unmapped strategy
            // type, so callers cannot tell from the result alone that rows are missing.
            return ResultCode.Success;
        }
    }
}
