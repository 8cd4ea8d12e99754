/*
 * Holds one bidding strategy row of the bulk edit grid as fourteen string columns on top of
 * BulkEditDTO. The constructor fills every column with an empty string. CopyTo overwrites them
 * with another record's values, and ColModify nulls each column whose flag bit is set and whose
 * text differs from a compared record. Because the values are strings, "1.0" and "1" count as
 * different in that comparison.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class BiddingStrategyBulkEditDTO : BulkEditDTO
    {
        /// <summary>
        /// The lower-case biddingStrategyName is a separate property from the inherited
        /// BiddingStrategyName, because C# names are case-sensitive. CopyTo and ColModify touch
        /// only this one.
        /// </summary>
        public string biddingStrategyName
        {
            get;
            set;
        }

        public string biddingStrategyType
        {
            get;
            set;
        }

        public string targetCampaignCount
        {
            get;
            set;
        }

        public string targetAdGroupCount
        {
            get;
            set;
        }

        public string TargetPositionType
        {
            get;
            set;
        }

        public string BidMultiplier
        {
            get;
            set;
        }

        public string BidChangesForRaisesOnly
        {
            get;
            set;
        }

        public string RaiseBidWhenBudgetConstrained
        {
            get;
            set;
        }

        public string RaiseBidWhenLowQualityScore
        {
            get;
            set;
        }

        public string BidCeiling
        {
            get;
            set;
        }

        public string BidFloor
        {
            get;
            set;
        }

        public string TargetRoas
        {
            get;
            set;
        }

        public string TargetCpa
        {
            get;
            set;
        }

        public string SpendTarget
        {
            get;
            set;
        }

        /// <summary>
        /// All fourteen columns start as empty strings. The inherited BiddingStrategyName is not
        /// set here and stays null, since the base constructor does not assign it either.
        /// </summary>
        public BiddingStrategyBulkEditDTO() : base ()
        {
              biddingStrategyName = string.Empty;
              biddingStrategyType = string.Empty;
              targetCampaignCount = string.Empty;
              targetAdGroupCount = string.Empty;
              TargetPositionType = string.Empty;
              BidMultiplier = string.Empty;
              BidChangesForRaisesOnly = string.Empty;
              RaiseBidWhenBudgetConstrained = string.Empty;
              RaiseBidWhenLowQualityScore = string.Empty;
              BidCeiling = string.Empty;
              BidFloor = string.Empty;
              TargetRoas = string.Empty;
              TargetCpa = string.Empty;
              SpendTarget = string.Empty;
        }

        /// <summary>
        /// Copies all fourteen columns from the given record into this instance. RowId, Shape,
        /// Status and the inherited BiddingStrategyName are not copied.
        /// </summary>
        public void CopyTo(BiddingStrategyBulkEditDTO record)
        {
              biddingStrategyName = record.biddingStrategyName;
              biddingStrategyType = record.biddingStrategyType;
              targetCampaignCount = record.targetCampaignCount;
              targetAdGroupCount = record.targetAdGroupCount;
              TargetPositionType = record.TargetPositionType;
              BidMultiplier = record.BidMultiplier;
              BidChangesForRaisesOnly = record.BidChangesForRaisesOnly;
              RaiseBidWhenBudgetConstrained = record.RaiseBidWhenBudgetConstrained;
              RaiseBidWhenLowQualityScore = record.RaiseBidWhenLowQualityScore;
              BidCeiling = record.BidCeiling;
              BidFloor = record.BidFloor;
              TargetRoas = record.TargetRoas;
              TargetCpa = record.TargetCpa;
              SpendTarget = record.SpendTarget;
        }

        /// <summary>
        /// Bits follow declaration order, from 1 for biddingStrategyName through 8192 (2 to the
        /// 13th) for SpendTarget, so 16383 selects every column. A column becomes null only when
        /// its bit is set and it differs from the record's under ordinal comparison; null and empty
        /// count as different.
        /// </summary>
        public void ColModify(int flags , BiddingStrategyBulkEditDTO record )
        {
            if (biddingStrategyName != record.biddingStrategyName && ( flags & 1 ) == 1 )
            {
                flags = flags & ~1;
                // Once null, a column stays null across later calls, because this method only ever
                // assigns null.
                biddingStrategyName = null;
            }
            if (biddingStrategyType != record.biddingStrategyType && ( flags & 2 ) == 2 )
            {
                flags = flags & ~2;
                biddingStrategyType = null;
            }
            if (targetCampaignCount != record.targetCampaignCount && ( flags & 4 ) == 4 )
            {
                flags = flags & ~4;
                targetCampaignCount = null;
            }
            if (targetAdGroupCount != record.targetAdGroupCount && ( flags & 8 ) == 8 )
            {
                flags = flags & ~8;
                targetAdGroupCount = null;
            }
            if (TargetPositionType != record.TargetPositionType && ( flags & 16 ) == 16 )
            {
                flags = flags & ~16;
                TargetPositionType = null;
            }
            // Example: flags 32 with BidMultiplier "1.5" here and "1.50" in the record nulls
            // BidMultiplier, since the texts differ even though the numbers are equal. No other
            // column is touched.
            if (BidMultiplier != record.BidMultiplier && ( flags & 32 ) == 32 )
            {
                flags = flags & ~32;
                BidMultiplier = null;
            }
            if (BidChangesForRaisesOnly != record.BidChangesForRaisesOnly && ( flags & 64 ) == 64 )
            {
                flags = flags & ~64;
                BidChangesForRaisesOnly = null;
            }
            if (RaiseBidWhenBudgetConstrained != record.RaiseBidWhenBudgetConstrained && ( flags & 128 ) == 128 )
            {
                flags = flags & ~128;
                RaiseBidWhenBudgetConstrained = null;
            }
            if (RaiseBidWhenLowQualityScore != record.RaiseBidWhenLowQualityScore && ( flags & 256 ) == 256 )
            {
                flags = flags & ~256;
                RaiseBidWhenLowQualityScore = null;
            }
            // BidCeiling (512) and BidFloor (1024) are compared independently, so one can be
            // nulled while the other keeps a shared value.
            if (BidCeiling != record.BidCeiling && ( flags & 512 ) == 512 )
            {
                flags = flags & ~512;
                BidCeiling = null;
            }
            if (BidFloor != record.BidFloor && ( flags & 1024 ) == 1024 )
            {
                flags = flags & ~1024;
                BidFloor = null;
            }
            if (TargetRoas != record.TargetRoas && ( flags & 2048 ) == 2048 )
            {
                flags = flags & ~2048;
                TargetRoas = null;
            }
            if (TargetCpa != record.TargetCpa && ( flags & 4096 ) == 4096 )
            {
                flags = flags & ~4096;
                TargetCpa = null;
            }
            // SpendTarget holds the highest bit. Any bit in flags above 8192 is checked by no
            // column.
            if (SpendTarget != record.SpendTarget && ( flags & 8192 ) == 8192 )
            {
                flags = flags & ~8192;
                SpendTarget = null;
            }
        }
    }
}
