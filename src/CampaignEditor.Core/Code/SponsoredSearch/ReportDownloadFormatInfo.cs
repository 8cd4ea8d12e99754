/*
 * Lists the three report download formats as code items and exposes each through a property and a
 * ReportDownloadFormat indexer, both backed by the same instances the base list holds.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportDownloadFormatInfo : ReadOnlyCodeItemList<CodeItem<ReportDownloadFormat>>
    {
        public CodeItem<ReportDownloadFormat> Csv { get; }
        public CodeItem<ReportDownloadFormat> Xml { get; }
        public CodeItem<ReportDownloadFormat> Tsv { get; }

        public ReportDownloadFormatInfo() : base(new[]
        {
            new CodeItem<ReportDownloadFormat>(0, ReportDownloadFormat.Csv, "Csv", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Csv, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Csv_Custom, 0, false, false, false),
            new CodeItem<ReportDownloadFormat>(0, ReportDownloadFormat.Xml, "Xml", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Xml, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Xml_Custom, 0, false, false, false),
            new CodeItem<ReportDownloadFormat>(0, ReportDownloadFormat.Tsv, "Tsv", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Tsv, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadFormat_Tsv_Custom, 0, false, false, false),
        })
        {
            // Index 0 goes through base so the literal is not converted to ReportDownloadFormat
            // and routed to the enum indexer. Indexes 1 and 2 cannot convert, so they reach the
            // positional indexer directly.
            Csv = base[0];
            Xml = this[1];
            Tsv = this[2];
        }

        /// <summary>
        /// A switch from code to property: ReportDownloadFormat.Tsv yields Tsv, taken from index 2,
        /// and any other value throws.
        /// </summary>
        public CodeItem<ReportDownloadFormat> this[ReportDownloadFormat code]
        {
            get
            {
                switch (code)
                {
                    case ReportDownloadFormat.Csv: return Csv;
                    case ReportDownloadFormat.Xml: return Xml;
                    case ReportDownloadFormat.Tsv: return Tsv;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
