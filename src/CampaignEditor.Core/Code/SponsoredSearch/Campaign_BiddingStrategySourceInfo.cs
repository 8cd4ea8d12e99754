/*
 * Represents the bidding strategy source of a campaign, with Campaign as the single code item. The
 * constructor caches it from the base int indexer, and the enum indexer returns that cached item.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[入札戦略設定:入札戦略設定の情報を表します。]]></summary>
    public class Campaign_BiddingStrategySourceInfo : ReadOnlyCodeItemList<CodeItem<Campaign_BiddingStrategySource>>
    {
        /// <summary><![CDATA[キャンペーン]]></summary>
        public CodeItem<Campaign_BiddingStrategySource> Campaign { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public Campaign_BiddingStrategySourceInfo()
            : base(new[] { new CodeItem<Campaign_BiddingStrategySource>(0, Campaign_BiddingStrategySource.Campaign, "Campaign", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategySource_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_BiddingStrategySource_Campaign_Custom)
            })
        {
            // Get-only, so this item is fixed for the life of the instance and shared by every
            // indexer call.
            Campaign = base[0];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<Campaign_BiddingStrategySource> this[Campaign_BiddingStrategySource code]
        {
            get
            {
                switch (code)
                {
                    case Campaign_BiddingStrategySource.Campaign:
                        return this.Campaign;
                    default:
                        // Only Campaign is accepted; any other value of the enum type throws.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
