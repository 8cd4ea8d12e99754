/*
 * Defines the eight report operators as code items and exposes each as a property and through a
 * ReportOperator indexer. The constructor fills the base list from the array and copies each entry
 * by index into its property. The array order, Equals through In, must therefore match indexes 0
 * to 7.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    public class ReportOperatorInfo : ReadOnlyCodeItemList<CodeItem<ReportOperator>>
    {
        /// <summary>
        /// Inside this class, this property hides the Equals method inherited from object, so the
        /// bare name Equals refers to the CodeItem property and not to a method group.
        /// </summary>
        public CodeItem<ReportOperator> Equals { get; }
        public CodeItem<ReportOperator> NotEquals { get; }
        public CodeItem<ReportOperator> GreaterThan { get; }
        public CodeItem<ReportOperator> GreaterThanEquals { get; }
        public CodeItem<ReportOperator> LessThan { get; }
        public CodeItem<ReportOperator> LessThanEquals { get; }
        public CodeItem<ReportOperator> Contains { get; }
        public CodeItem<ReportOperator> In { get; }

        /// <summary>
        /// Every entry uses the same constants after the two resource texts; only the enum member,
        /// the name string and the resource keys differ.
        /// </summary>
        public ReportOperatorInfo() : base(new[]
        {
            new CodeItem<ReportOperator>(0, ReportOperator.Equals, "Equals", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_Equals, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_Equals_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.NotEquals, "NotEquals", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_NotEquals, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_NotEquals_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.GreaterThan, "GreaterThan", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_GreaterThan, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_GreaterThan_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.GreaterThanEquals, "GreaterThanEquals", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_GreaterThanEquals, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_GreaterThanEquals_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.LessThan, "LessThan", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_LessThan, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_LessThan_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.LessThanEquals, "LessThanEquals", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_LessThanEquals, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_LessThanEquals_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.Contains, "Contains", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_Contains, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_Contains_Custom, 0, false, false, false),
            new CodeItem<ReportOperator>(0, ReportOperator.In, "In", CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_In, CodeDisplayTextResourceManager.SponsoredSearch_ReportOperator_In_Custom, 0, false, false, false),
        })
        {
            // Equals is taken through base[0] because a literal 0 would convert to ReportOperator
            // and route this[0] to the enum indexer.
            Equals = base[0];
            NotEquals = this[1];
            GreaterThan = this[2];
            GreaterThanEquals = this[3];
            LessThan = this[4];
            LessThanEquals = this[5];
            // Contains at index 6 and In at index 7 are the last two entries, so an added operator
            // needs its own array slot and index.
            Contains = this[6];
            In = this[7];
        }

        /// <summary>
        /// Maps an operator code to its cached item; for example, ReportOperator.GreaterThanEquals
        /// returns GreaterThanEquals from index 3.
        /// </summary>
        public CodeItem<ReportOperator> this[ReportOperator code]
        {
            get
            {
                switch (code)
                {
                    // Here Equals resolves to the property declared above and returns the CodeItem
                    // for ReportOperator.Equals.
                    case ReportOperator.Equals: return Equals;
                    case ReportOperator.NotEquals: return NotEquals;
                    case ReportOperator.GreaterThan: return GreaterThan;
                    case ReportOperator.GreaterThanEquals: return GreaterThanEquals;
                    case ReportOperator.LessThan: return LessThan;
                    case ReportOperator.LessThanEquals: return LessThanEquals;
                    case ReportOperator.Contains: return Contains;
                    case ReportOperator.In: return In;
                    // Codes with no case throw ArgumentOutOfRangeException carrying the value.
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
