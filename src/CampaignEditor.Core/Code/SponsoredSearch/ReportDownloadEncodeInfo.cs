/*
 * Holds the four download-encoding code items in a ReadOnlyCodeItemList and exposes each one by
 * name and by ReportDownloadEncode value. The constructor copies entries out by array position, so
 * the array order and the indexes 0 to 3 have to match.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportDownloadEncodeInfo : ReadOnlyCodeItemList<CodeItem<ReportDownloadEncode>>
    {
        public CodeItem<ReportDownloadEncode> Utf8 { get; }
        public CodeItem<ReportDownloadEncode> Sjis { get; }
        public CodeItem<ReportDownloadEncode> Euc { get; }
        public CodeItem<ReportDownloadEncode> Utf16le { get; }

        public ReportDownloadEncodeInfo() : base(new[]
        {
            new CodeItem<ReportDownloadEncode>(0, ReportDownloadEncode.Utf8, "Utf8", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Utf8, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Utf8_Custom, 0, false, false, false),
            new CodeItem<ReportDownloadEncode>(0, ReportDownloadEncode.Sjis, "Sjis", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Sjis, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Sjis_Custom, 0, false, false, false),
            new CodeItem<ReportDownloadEncode>(0, ReportDownloadEncode.Euc, "Euc", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Euc, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Euc_Custom, 0, false, false, false),
            new CodeItem<ReportDownloadEncode>(0, ReportDownloadEncode.Utf16le, "Utf16le", CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Utf16le, CodeDisplayTextResourceManager.SponsoredSearch_ReportDownloadEncode_Utf16le_Custom, 0, false, false, false),
        })
        {
            // This uses base[0] rather than this[0] because the literal 0 would convert to
            // ReportDownloadEncode and select the enum indexer, which reads properties that are
            // not assigned yet.
            Utf8 = base[0];
            Sjis = this[1];
            Euc = this[2];
            Utf16le = this[3];
        }

        /// <summary>
        /// Returns the cached property for the code; for example, ReportDownloadEncode.Euc gives
        /// Euc, the item at index 2. A value without a case throws ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportDownloadEncode> this[ReportDownloadEncode code]
        {
            get
            {
                switch (code)
                {
                    case ReportDownloadEncode.Utf8: return Utf8;
                    case ReportDownloadEncode.Sjis: return Sjis;
                    case ReportDownloadEncode.Euc: return Euc;
                    case ReportDownloadEncode.Utf16le: return Utf16le;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
