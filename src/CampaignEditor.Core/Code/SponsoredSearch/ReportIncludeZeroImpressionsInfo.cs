/*
 * Uses the same two-entry pattern for ReportIncludeZeroImpressions: the array order fixes which
 * item each property gets, and the enum indexer only reads those properties.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportIncludeZeroImpressionsInfo : ReadOnlyCodeItemList<CodeItem<ReportIncludeZeroImpressions>>
    {
        public CodeItem<ReportIncludeZeroImpressions> True { get; }
        public CodeItem<ReportIncludeZeroImpressions> False { get; }

        public ReportIncludeZeroImpressionsInfo() : base(new[]
        {
            new CodeItem<ReportIncludeZeroImpressions>(0, ReportIncludeZeroImpressions.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeZeroImpressions_True, CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeZeroImpressions_True_Custom, 0, false, false, false),
            new CodeItem<ReportIncludeZeroImpressions>(0, ReportIncludeZeroImpressions.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeZeroImpressions_False, CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeZeroImpressions_False_Custom, 0, false, false, false),
        })
        {
            // Swapping the two array entries without swapping these indexes would make the True
            // property hold the item for ReportIncludeZeroImpressions.False.
            True = base[0];
            False = this[1];
        }

        /// <summary>
        /// Lookup by code is a switch over the cached properties, so it never searches the list;
        /// unknown values throw ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportIncludeZeroImpressions> this[ReportIncludeZeroImpressions code]
        {
            get
            {
                switch (code)
                {
                    case ReportIncludeZeroImpressions.True: return True;
                    case ReportIncludeZeroImpressions.False: return False;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
