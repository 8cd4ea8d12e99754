/*
 * Holds a single help URL entry, Search, built from its name string and two
 * CodeDisplayTextResourceManager texts. The constructor caches it in a property, and the enum
 * indexer returns it.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// ヘルプURL
    /// </summary>
    public class HelpUrlInfo : ReadOnlyCodeItemList<CodeItem<HelpUrl>>
    {
        /// <summary>
        /// 検索
        /// </summary>
        public CodeItem<HelpUrl> Search { get; }

        public HelpUrlInfo() : base(new CodeItem<HelpUrl>[] {
                new CodeItem<HelpUrl>(0, HelpUrl.Search, "Search", CodeDisplayTextResourceManager.SponsoredSearch_Common_HelpUrl_Search, CodeDisplayTextResourceManager.SponsoredSearch_Common_HelpUrl_Search_Custom, 0, false, false, false),
        })
        {

            // With only one item in the array, base[0] is the Search entry.
            this.Search = base[0];
        }

        public CodeItem<HelpUrl> this[HelpUrl code]
        {
            get
            {
                // Only HelpUrl.Search is matched; every other value throws
                // ArgumentOutOfRangeException.
                switch (code)
                {
                case HelpUrl.Search: return this.Search;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
