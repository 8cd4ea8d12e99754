/*
 * Holds the two display entries for the negative geo target enum, DontCare then
 * LocationOfPresence. Each entry is built with its name string and two resource texts from
 * CodeDisplayTextResourceManager. The constructor hands the array to the ReadOnlyCodeItemList base
 * and keeps each entry in a property. The typed indexer returns those stored entries, so callers
 * reach the same objects whether they go by property or by enum value.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Campaign
{
    /// <summary>
    /// 除外ターゲットタイプ
    /// </summary>
    public class NegativeGeoTargetTypeInfo : ReadOnlyCodeItemList<CodeItem<NegativeGeoTargetType>>
    {
        /// <summary>
        /// 無視
        /// </summary>
        public CodeItem<NegativeGeoTargetType> DontCare { get; }

        /// <summary>
        /// 存在する場所
        /// </summary>
        public CodeItem<NegativeGeoTargetType> LocationOfPresence { get; }

        /// <summary>
        /// The two items differ only in enum value, name string and resource texts; the numeric and
        /// boolean arguments are identical.
        /// </summary>
        public NegativeGeoTargetTypeInfo() : base(new CodeItem<NegativeGeoTargetType>[] {
                new CodeItem<NegativeGeoTargetType>(0, NegativeGeoTargetType.DontCare, "DontCare", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NegativeGeoTargetType_DontCare, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NegativeGeoTargetType_DontCare_Custom, 0, false, false, false),
                new CodeItem<NegativeGeoTargetType>(0, NegativeGeoTargetType.LocationOfPresence, "LocationOfPresence", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NegativeGeoTargetType_LocationOfPresence, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_NegativeGeoTargetType_LocationOfPresence_Custom, 0, false, false, false),
        })
        {

            // Reads base[0] and base[1] in the order the array was written, which is what ties
            // DontCare and LocationOfPresence to the right items.
            this.DontCare = base[0];
            this.LocationOfPresence = base[1];
        }

        public CodeItem<NegativeGeoTargetType> this[NegativeGeoTargetType code]
        {
            get
            {
                // The switch checks exact enum values, and the order of its cases has no effect.
                switch (code)
                {
                case NegativeGeoTargetType.DontCare: return this.DontCare;
                case NegativeGeoTargetType.LocationOfPresence: return this.LocationOfPresence;
                // Reached by any value not listed above; the exception names the parameter and
                // includes the offending value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
