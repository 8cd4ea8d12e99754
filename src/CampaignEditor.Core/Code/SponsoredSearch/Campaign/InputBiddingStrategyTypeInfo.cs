/*
 * Defines the fixed set of display entries for the input bidding strategy enum: Manual first, then
 * Auto. Each entry pairs the enum value with its name string and two texts from
 * CodeDisplayTextResourceManager. The constructor passes the array to the ReadOnlyCodeItemList
 * base and then caches each entry in a get-only property. The enum indexer maps a value back to
 * those same cached entries.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Campaign
{
    /// <summary>
    /// 入札戦略タイプ
    /// </summary>
    public class InputBiddingStrategyTypeInfo : ReadOnlyCodeItemList<CodeItem<InputBiddingStrategyType>>
    {
        /// <summary>
        /// 手動
        /// </summary>
        public CodeItem<InputBiddingStrategyType> Manual { get; }

        /// <summary>
        /// 自動
        /// </summary>
        public CodeItem<InputBiddingStrategyType> Auto { get; }

        /// <summary>
        /// Both items pass 0 as the first and sixth arguments and false for the last three, so
        /// nothing in those arguments tells the two apart.
        /// </summary>
        public InputBiddingStrategyTypeInfo() : base(new CodeItem<InputBiddingStrategyType>[] {
                new CodeItem<InputBiddingStrategyType>(0, InputBiddingStrategyType.Manual, "Manual", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_InputBiddingStrategyType_Manual, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_InputBiddingStrategyType_Manual_Custom, 0, false, false, false),
                new CodeItem<InputBiddingStrategyType>(0, InputBiddingStrategyType.Auto, "Auto", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_InputBiddingStrategyType_Auto, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_InputBiddingStrategyType_Auto_Custom, 0, false, false, false),
        })
        {

            // Each property is read through the base class's int indexer with 0 and 1, following
            // the order of the array above. If the array is reordered, these indexes must move
            // with it.
            this.Manual = base[0];
            this.Auto = base[1];
        }

        /// <summary>
        /// Returns the cached instance rather than building a new item.
        /// </summary>
        public CodeItem<InputBiddingStrategyType> this[InputBiddingStrategyType code]
        {
            get
            {
                switch (code)
                {
                case InputBiddingStrategyType.Manual: return this.Manual;
                case InputBiddingStrategyType.Auto: return this.Auto;
                // Any value other than Manual or Auto, such as an unlisted int cast to the enum,
                // lands here and throws ArgumentOutOfRangeException carrying the value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
