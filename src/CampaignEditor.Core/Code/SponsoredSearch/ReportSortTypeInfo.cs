/*
 * Holds the Asc and Desc sort codes as items, Asc at index 0 and Desc at index 1, reachable by
 * property or by ReportSortType.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportSortTypeInfo : ReadOnlyCodeItemList<CodeItem<ReportSortType>>
    {
        public CodeItem<ReportSortType> Asc { get; }
        public CodeItem<ReportSortType> Desc { get; }

        public ReportSortTypeInfo() : base(new[]
        {
            new CodeItem<ReportSortType>(0, ReportSortType.Asc, "Asc", CodeDisplayTextResourceManager.SponsoredSearch_ReportSortType_Asc, CodeDisplayTextResourceManager.SponsoredSearch_ReportSortType_Asc_Custom, 0, false, false, false),
            new CodeItem<ReportSortType>(0, ReportSortType.Desc, "Desc", CodeDisplayTextResourceManager.SponsoredSearch_ReportSortType_Desc, CodeDisplayTextResourceManager.SponsoredSearch_ReportSortType_Desc_Custom, 0, false, false, false),
        })
        {
            // The base access keeps index 0 on the list's positional indexer instead of converting
            // the literal to ReportSortType.
            Asc = base[0];
            Desc = this[1];
        }

        /// <summary>
        /// Switches over Asc and Desc; any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportSortType> this[ReportSortType code]
        {
            get
            {
                switch (code)
                {
                    case ReportSortType.Asc: return Asc;
                    case ReportSortType.Desc: return Desc;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
