/*
 * Lists the two network coverage entries, SearchOnly then All, for use through a
 * ReadOnlyCodeItemList. The constructor builds them from name strings and
 * CodeDisplayTextResourceManager texts, then stores them in properties. The enum indexer hands
 * back those stored entries.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch.Campaign
{
    /// <summary>
    /// ネットワーク
    /// </summary>
    public class NetworkCoverageInfo : ReadOnlyCodeItemList<CodeItem<NetworkCoverage>>
    {
        /// <summary>
        /// Bingのみ
        /// </summary>
        public CodeItem<NetworkCoverage> SearchOnly { get; }

        /// <summary>
        /// すべて
        /// </summary>
        public CodeItem<NetworkCoverage> All { get; }

        public NetworkCoverageInfo() : base(new CodeItem<NetworkCoverage>[] {
                new CodeItem<NetworkCoverage>(0, NetworkCoverage.SearchOnly, "SearchOnly", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NetworkCoverage_SearchOnly, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NetworkCoverage_SearchOnly_Custom, 0, false, false, false),
                new CodeItem<NetworkCoverage>(0, NetworkCoverage.All, "All", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NetworkCoverage_All, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NetworkCoverage_All_Custom, 0, false, false, false),
        })
        {

            // Positions 0 and 1 match the array order, so SearchOnly is the first item and All the
            // second.
            this.SearchOnly = base[0];
            this.All = base[1];
        }

        public CodeItem<NetworkCoverage> this[NetworkCoverage code]
        {
            get
            {
                switch (code)
                {
                // The cases list All before SearchOnly, the reverse of the array, which is
                // harmless because the switch matches on value, not position.
                case NetworkCoverage.All: return this.All;
                case NetworkCoverage.SearchOnly: return this.SearchOnly;
                // Unlisted values end here and throw ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
