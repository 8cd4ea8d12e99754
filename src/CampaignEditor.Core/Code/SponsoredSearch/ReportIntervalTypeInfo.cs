/*
 * Defines the ten report interval code items: Onetime, Daily, seven Every-day entries from
 * Everysun to Everysat, and Specifyday. The array goes to ReadOnlyCodeItemList, and the
 * constructor then copies each entry by position into its named property. The ReportIntervalType
 * indexer answers lookups by switching to those properties. The seven Every-day entries sit at
 * indexes 2 through 8 in Sunday-first order, and the constructor's indexes follow that order
 * exactly.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportIntervalTypeInfo : ReadOnlyCodeItemList<CodeItem<ReportIntervalType>>
    {
        public CodeItem<ReportIntervalType> Onetime { get; }
        public CodeItem<ReportIntervalType> Daily { get; }
        public CodeItem<ReportIntervalType> Everysun { get; }
        public CodeItem<ReportIntervalType> Everymon { get; }
        public CodeItem<ReportIntervalType> Everytue { get; }
        public CodeItem<ReportIntervalType> Everywed { get; }
        public CodeItem<ReportIntervalType> Everythu { get; }
        public CodeItem<ReportIntervalType> Everyfri { get; }
        public CodeItem<ReportIntervalType> Everysat { get; }
        public CodeItem<ReportIntervalType> Specifyday { get; }

        /// <summary>
        /// Each entry pairs the enum member with its name string and two resource texts. Every
        /// other argument is the same constant 0 or false for all ten entries.
        /// </summary>
        public ReportIntervalTypeInfo() : base(new[]
        {
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Onetime, "Onetime", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Onetime, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Onetime_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Daily, "Daily", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Daily, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Daily_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everysun, "Everysun", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everysun, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everysun_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everymon, "Everymon", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everymon, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everymon_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everytue, "Everytue", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everytue, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everytue_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everywed, "Everywed", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everywed, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everywed_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everythu, "Everythu", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everythu, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everythu_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everyfri, "Everyfri", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everyfri, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everyfri_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Everysat, "Everysat", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everysat, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Everysat_Custom, 0, false, false, false),
            new CodeItem<ReportIntervalType>(0, ReportIntervalType.Specifyday, "Specifyday", CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Specifyday, CodeDisplayTextResourceManager.SponsoredSearch_ReportIntervalType_Specifyday_Custom, 0, false, false, false),
        })
        {
            // Index 0 must use base because the literal 0 converts to ReportIntervalType, so
            // this[0] would bind to the enum indexer instead of the list position.
            Onetime = base[0];
            Daily = this[1];
            // Example: Everysun = this[2] is the third array entry, and Everymon at 3 through
            // Everysat at 8 follow one index per day. Inserting an entry earlier in the array
            // would shift every later property.
            Everysun = this[2];
            Everymon = this[3];
            Everytue = this[4];
            Everywed = this[5];
            Everythu = this[6];
            Everyfri = this[7];
            Everysat = this[8];
            // Specifyday takes the last index, 9, which matches the ten-entry array.
            Specifyday = this[9];
        }

        /// <summary>
        /// Returns the cached item for a code; for example, ReportIntervalType.Everywed returns
        /// Everywed, which was set from index 5.
        /// </summary>
        public CodeItem<ReportIntervalType> this[ReportIntervalType code]
        {
            get
            {
                switch (code)
                {
                    case ReportIntervalType.Onetime: return Onetime;
                    case ReportIntervalType.Daily: return Daily;
                    case ReportIntervalType.Everysun: return Everysun;
                    case ReportIntervalType.Everymon: return Everymon;
                    case ReportIntervalType.Everytue: return Everytue;
                    case ReportIntervalType.Everywed: return Everywed;
                    case ReportIntervalType.Everythu: return Everythu;
                    case ReportIntervalType.Everyfri: return Everyfri;
                    case ReportIntervalType.Everysat: return Everysat;
                    case ReportIntervalType.Specifyday: return Specifyday;
                    // A value with no case throws ArgumentOutOfRangeException naming the parameter
                    // and carrying the value.
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
