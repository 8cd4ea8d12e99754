/*
 * Holds the six bidding strategy types a campaign can use as code items: ManualCpc, ExtendedCpc,
 * PageOnePromoted, TargetRoas, TargetSpend and TargetCpa. The array goes to the base list, the
 * constructor reads one item per strategy from the base int indexer into get-only properties, and
 * the enum indexer returns those properties through a switch. PageOnePromoted is the one item
 * built with four extra positional arguments, 0, true, false and true, so it differs from the
 * other five in whatever those parameters set.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[入札戦略形態:入札戦略形態の情報を表します。]]></summary>
    public class Campaign_BiddingStrategyTypeInfo : ReadOnlyCodeItemList<CodeItem<Campaign_BiddingStrategyType>>
    {
        /// <summary><![CDATA[マニュアル CPC]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> ManualCpc { get; }

        /// <summary><![CDATA[拡張 CPC]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> ExtendedCpc { get; }

        /// <summary><![CDATA[1 ページ目に掲載]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> PageOnePromoted { get; }

        /// <summary><![CDATA[目標広告費用対効果]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> TargetRoas { get; }

        /// <summary><![CDATA[目標消化費]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> TargetSpend { get; }

        /// <summary><![CDATA[目標CPA]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> TargetCpa { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public Campaign_BiddingStrategyTypeInfo()
            : base(new[] { new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.ManualCpc, "ManualCpc", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_ManualCpc, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_ManualCpc_Custom),
                   new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.ExtendedCpc, "ExtendedCpc", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_ExtendedCpc, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_ExtendedCpc_Custom),
                   new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.PageOnePromoted, "PageOnePromoted", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_PageOnePromoted, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_PageOnePromoted_Custom, 0, true, false, true),
                   new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.TargetRoas, "TargetRoas", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetRoas, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetRoas_Custom),
                   new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.TargetSpend, "TargetSpend", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetSpend, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetSpend_Custom),
                   new CodeItem<Campaign_BiddingStrategyType>(0, Campaign_BiddingStrategyType.TargetCpa, "TargetCpa", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetCpa, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategyType_TargetCpa_Custom)
            })
        {
            // The base indexer arguments here are 0, 7, 2, 3, 4 and 6 rather than a run that
            // matches the array. These numbers alone decide which item each property holds, so
            // editing the array means checking them too.
            ManualCpc = base[0];
            ExtendedCpc = base[7];
            // PageOnePromoted keeps whatever its extra constructor arguments set, and callers
            // reach it either through this property or through the enum indexer.
            PageOnePromoted = base[2];
            TargetRoas = base[3];
            TargetSpend = base[4];
            TargetCpa = base[6];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<Campaign_BiddingStrategyType> this[Campaign_BiddingStrategyType code]
        {
            get
            {
                // The cases follow the property declaration order; each returns the cached
                // property, so two lookups of one strategy give the same reference.
                switch (code)
                {
                    case Campaign_BiddingStrategyType.ManualCpc:
                        return this.ManualCpc;
                    case Campaign_BiddingStrategyType.ExtendedCpc:
                        return this.ExtendedCpc;
                    case Campaign_BiddingStrategyType.PageOnePromoted:
                        return this.PageOnePromoted;
                    case Campaign_BiddingStrategyType.TargetRoas:
                        return this.TargetRoas;
                    case Campaign_BiddingStrategyType.TargetSpend:
                        return this.TargetSpend;
                    case Campaign_BiddingStrategyType.TargetCpa:
                        return this.TargetCpa;
                    default:
                        // Any strategy not among the six cases, including an undefined value cast
                        // to the enum, throws with the value attached.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
