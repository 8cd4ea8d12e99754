/*
 * Holds ReportIsTemplate's True and False as code items, exposed both as properties and through an
 * enum indexer.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportIsTemplateInfo : ReadOnlyCodeItemList<CodeItem<ReportIsTemplate>>
    {
        public CodeItem<ReportIsTemplate> True { get; }
        public CodeItem<ReportIsTemplate> False { get; }

        public ReportIsTemplateInfo() : base(new[]
        {
            new CodeItem<ReportIsTemplate>(0, ReportIsTemplate.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_ReportIsTemplate_True, CodeDisplayTextResourceManager.SponsoredSearch_ReportIsTemplate_True_Custom, 0, false, false, false),
            new CodeItem<ReportIsTemplate>(0, ReportIsTemplate.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_ReportIsTemplate_False, CodeDisplayTextResourceManager.SponsoredSearch_ReportIsTemplate_False_Custom, 0, false, false, false),
        })
        {
            // The explicit base keeps literal 0 on the positional indexer; this[0] would convert 0
            // to ReportIsTemplate.
            True = base[0];
            False = this[1];
        }

        /// <summary>
        /// Switches from code to cached item; any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportIsTemplate> this[ReportIsTemplate code]
        {
            get
            {
                switch (code)
                {
                    case ReportIsTemplate.True: return True;
                    case ReportIsTemplate.False: return False;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
