/*
 * Defines the two bid multiplier rate entries, IncreaseRate then ReductionRate, each carrying its
 * name string and two resource texts from CodeDisplayTextResourceManager. The constructor fills
 * the ReadOnlyCodeItemList base with them and keeps each one in a get-only property. The enum
 * indexer returns those same objects for a given rate value.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 計算倍率タイプ
    /// </summary>
    public class BidMultiplierRateInfo : ReadOnlyCodeItemList<CodeItem<BidMultiplierRate>>
    {
        /// <summary>
        /// 増加
        /// </summary>
        public CodeItem<BidMultiplierRate> IncreaseRate { get; }

        /// <summary>
        /// 減少
        /// </summary>
        public CodeItem<BidMultiplierRate> ReductionRate { get; }

        public BidMultiplierRateInfo() : base(new CodeItem<BidMultiplierRate>[] {
                new CodeItem<BidMultiplierRate>(0, BidMultiplierRate.IncreaseRate, "IncreaseRate", CodeDisplayTextResourceManager.SponsoredSearch_Common_BidMultiplierRate_IncreaseRate, CodeDisplayTextResourceManager.SponsoredSearch_Common_BidMultiplierRate_IncreaseRate_Custom, 0, false, false, false),
                new CodeItem<BidMultiplierRate>(0, BidMultiplierRate.ReductionRate, "ReductionRate", CodeDisplayTextResourceManager.SponsoredSearch_Common_BidMultiplierRate_ReductionRate, CodeDisplayTextResourceManager.SponsoredSearch_Common_BidMultiplierRate_ReductionRate_Custom, 0, false, false, false),
        })
        {

            // The base indexes 0 and 1 follow the array order; keep them in step if entries are
            // added or moved.
            this.IncreaseRate = base[0];
            this.ReductionRate = base[1];
        }

        public CodeItem<BidMultiplierRate> this[BidMultiplierRate code]
        {
            get
            {
                // Matches exact enum values and returns the cached item. A value outside
                // IncreaseRate and ReductionRate falls to default and throws
                // ArgumentOutOfRangeException with that value attached.
                switch (code)
                {
                case BidMultiplierRate.IncreaseRate: return this.IncreaseRate;
                case BidMultiplierRate.ReductionRate: return this.ReductionRate;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
