/*
 * Provides the two advanced flag entries, Usual then Au, each made from a name string and two
 * CodeDisplayTextResourceManager texts. The constructor stores them in the base list and in
 * properties, and the enum indexer maps a flag value back to the stored entry.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// 高度な設定
    /// </summary>
    public class AdvancedFlagInfo : ReadOnlyCodeItemList<CodeItem<AdvancedFlag>>
    {
        /// <summary>
        /// 通常
        /// </summary>
        public CodeItem<AdvancedFlag> Usual { get; }

        /// <summary>
        /// オーストラリア
        /// </summary>
        public CodeItem<AdvancedFlag> Au { get; }

        public AdvancedFlagInfo() : base(new CodeItem<AdvancedFlag>[] {
                new CodeItem<AdvancedFlag>(0, AdvancedFlag.Usual, "Usual", CodeDisplayTextResourceManager.SponsoredSearch_Common_AdvancedFlag_Usual, CodeDisplayTextResourceManager.SponsoredSearch_Common_AdvancedFlag_Usual_Custom, 0, false, false, false),
                new CodeItem<AdvancedFlag>(0, AdvancedFlag.Au, "Au", CodeDisplayTextResourceManager.SponsoredSearch_Common_AdvancedFlag_Au, CodeDisplayTextResourceManager.SponsoredSearch_Common_AdvancedFlag_Au_Custom, 0, false, false, false),
        })
        {

            // Index 0 is Usual and index 1 is Au, following the array written in the base call.
            this.Usual = base[0];
            this.Au = base[1];
        }

        public CodeItem<AdvancedFlag> this[AdvancedFlag code]
        {
            get
            {
                // Cases run Au then Usual, opposite to the array, but only the value decides the
                // match. Any other value throws ArgumentOutOfRangeException.
                switch (code)
                {
                case AdvancedFlag.Au: return this.Au;
                case AdvancedFlag.Usual: return this.Usual;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
