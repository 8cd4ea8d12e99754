/*
 * Provides the Ja and En report language code items by property and by ReportLanguage value, both
 * backed by the list built in the constructor.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportLanguageInfo : ReadOnlyCodeItemList<CodeItem<ReportLanguage>>
    {
        public CodeItem<ReportLanguage> Ja { get; }
        public CodeItem<ReportLanguage> En { get; }

        public ReportLanguageInfo() : base(new[]
        {
            new CodeItem<ReportLanguage>(0, ReportLanguage.Ja, "Ja", CodeDisplayTextResourceManager.SponsoredSearch_ReportLanguage_Ja, CodeDisplayTextResourceManager.SponsoredSearch_ReportLanguage_Ja_Custom, 0, false, false, false),
            new CodeItem<ReportLanguage>(0, ReportLanguage.En, "En", CodeDisplayTextResourceManager.SponsoredSearch_ReportLanguage_En, CodeDisplayTextResourceManager.SponsoredSearch_ReportLanguage_En_Custom, 0, false, false, false),
        })
        {
            // The base access is needed only for index 0, where the literal would convert to
            // ReportLanguage.
            Ja = base[0];
            En = this[1];
        }

        /// <summary>
        /// Switches over the two languages; anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportLanguage> this[ReportLanguage code]
        {
            get
            {
                switch (code)
                {
                    case ReportLanguage.Ja: return Ja;
                    case ReportLanguage.En: return En;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
