/*
 * Wraps the two ReportIncludeDeleted values as code items, True at index 0 and False at index 1,
 * reachable by name or by enum value.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportIncludeDeletedInfo : ReadOnlyCodeItemList<CodeItem<ReportIncludeDeleted>>
    {
        public CodeItem<ReportIncludeDeleted> True { get; }
        public CodeItem<ReportIncludeDeleted> False { get; }

        public ReportIncludeDeletedInfo() : base(new[]
        {
            new CodeItem<ReportIncludeDeleted>(0, ReportIncludeDeleted.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeDeleted_True, CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeDeleted_True_Custom, 0, false, false, false),
            new CodeItem<ReportIncludeDeleted>(0, ReportIncludeDeleted.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeDeleted_False, CodeDisplayTextResourceManager.SponsoredSearch_ReportIncludeDeleted_False_Custom, 0, false, false, false),
        })
        {
            // The base access avoids the implicit conversion of literal 0 to the enum, which would
            // send this[0] into the enum indexer.
            True = base[0];
            False = this[1];
        }

        /// <summary>
        /// Returns True or False through a switch; a cast value outside the two members throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CodeItem<ReportIncludeDeleted> this[ReportIncludeDeleted code]
        {
            get
            {
                switch (code)
                {
                    case ReportIncludeDeleted.True: return True;
                    case ReportIncludeDeleted.False: return False;
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
