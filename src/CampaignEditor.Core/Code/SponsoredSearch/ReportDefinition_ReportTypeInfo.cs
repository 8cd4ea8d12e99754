/*
 * Builds a fixed, ordered list of report-type code items and gives two ways to reach each one: a
 * read-only property per type, and an indexer keyed by ReportDefinition_ReportType. The
 * constructor hands the array to the ReadOnlyCodeItemList base, then copies each entry out by
 * position into its property. The enum indexer later reads those properties through a switch. The
 * array order and the positional assignments must stay in step, so a new enum member needs an
 * array entry, a property, an assignment and a switch case.
 */
namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// Besides what the base list holds, the only state is the fourteen get-only properties, which
    /// are set once in the constructor, so every lookup for the same code returns the same CodeItem
    /// instance.
    /// </summary>
    public class ReportDefinition_ReportTypeInfo : ReadOnlyCodeItemList<CodeItem<ReportDefinition_ReportType>>
    {
        /// <summary>
        /// Each property caches one entry of the base list, picked by its position in the
        /// constructor's array rather than looked up by code.
        /// </summary>
        public CodeItem<ReportDefinition_ReportType> Account { get; }
        public CodeItem<ReportDefinition_ReportType> Campaign { get; }
        public CodeItem<ReportDefinition_ReportType> Adgroup { get; }
        public CodeItem<ReportDefinition_ReportType> Ad { get; }
        public CodeItem<ReportDefinition_ReportType> Keywords { get; }
        public CodeItem<ReportDefinition_ReportType> SearchQuery { get; }
        public CodeItem<ReportDefinition_ReportType> Geo { get; }
        public CodeItem<ReportDefinition_ReportType> FeedItem { get; }
        public CodeItem<ReportDefinition_ReportType> GeoTarget { get; }
        public CodeItem<ReportDefinition_ReportType> ScheduleTarget { get; }
        public CodeItem<ReportDefinition_ReportType> BidStrategy { get; }
        public CodeItem<ReportDefinition_ReportType> AdCustomizers { get; }
        public CodeItem<ReportDefinition_ReportType> TargetList { get; }
        public CodeItem<ReportDefinition_ReportType> LandingPageUrl { get; }

        /// <summary>
        /// Every item follows one pattern: a leading 0, the enum member, the member name as a
        /// string, two texts from CodeDisplayTextResourceManager (the second from the member's
        /// _Custom key), then 0 and three false flags. The assignments below depend on each entry's
        /// position in this array.
        /// </summary>
        public ReportDefinition_ReportTypeInfo() : base(new[]
        {
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Account, "Account", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Account, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Account_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Campaign, "Campaign", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Campaign_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Adgroup, "Adgroup", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Adgroup_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Ad, "Ad", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Ad, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Ad_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Keywords, "Keywords", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Keywords, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Keywords_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.SearchQuery, "SearchQuery", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_SearchQuery, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_SearchQuery_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.Geo, "Geo", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Geo, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_Geo_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.FeedItem, "FeedItem", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_FeedItem, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_FeedItem_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.GeoTarget, "GeoTarget", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_GeoTarget, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_GeoTarget_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.ScheduleTarget, "ScheduleTarget", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_ScheduleTarget, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_ScheduleTarget_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.BidStrategy, "BidStrategy", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_BidStrategy, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_BidStrategy_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.AdCustomizers, "AdCustomizers", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_AdCustomizers, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_AdCustomizers_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.TargetList, "TargetList", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_TargetList, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_TargetList_Custom, 0, false, false, false),
            new CodeItem<ReportDefinition_ReportType>(0, ReportDefinition_ReportType.LandingPageUrl, "LandingPageUrl", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_LandingPageUrl, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_ReportType_LandingPageUrl_Custom, 0, false, false, false),
        })
        {
            // The base access is needed: the literal 0 converts implicitly to any enum type, so
            // this[0] would bind to the enum indexer below and read a property the constructor has
            // not assigned yet.
            Account = base[0];
            // Non-zero int literals do not convert to the enum, so this[1] through this[13] reach
            // the list's positional indexer even without base.
            this.Campaign = this[1];
            Adgroup = this[2];
            Ad = this[3];
            // Example: Keywords takes index 4, the fifth array entry, whose code is
            // ReportDefinition_ReportType.Keywords; moving that entry in the array would quietly
            // give Keywords a different item.
            Keywords = this[4];
            SearchQuery = this[5];
            Geo = this[6];
            FeedItem = this[7];
            GeoTarget = this[8];
            ScheduleTarget = this[9];
            BidStrategy = this[10];
            AdCustomizers = this[11];
            TargetList = this[12];
            LandingPageUrl = this[13];
        }

        /// <summary>
        /// Maps an enum value to its cached item without searching the list. The answer comes only
        /// from the properties, so it is meaningful only after the constructor has finished.
        /// </summary>
        public CodeItem<ReportDefinition_ReportType> this[ReportDefinition_ReportType code]
        {
            get
            {
                // Each case returns the matching property; for example,
                // ReportDefinition_ReportType.Geo returns Geo, which the constructor took from
                // index 6.
                switch (code)
                {
                    case ReportDefinition_ReportType.Account: return Account;
                    case ReportDefinition_ReportType.Campaign: return this.Campaign;
                    case ReportDefinition_ReportType.Adgroup: return Adgroup;
                    case ReportDefinition_ReportType.Ad: return Ad;
                    case ReportDefinition_ReportType.Keywords: return Keywords;
                    case ReportDefinition_ReportType.SearchQuery: return SearchQuery;
                    case ReportDefinition_ReportType.Geo: return Geo;
                    case ReportDefinition_ReportType.FeedItem: return FeedItem;
                    case ReportDefinition_ReportType.GeoTarget: return GeoTarget;
                    case ReportDefinition_ReportType.ScheduleTarget: return ScheduleTarget;
                    case ReportDefinition_ReportType.BidStrategy: return BidStrategy;
                    case ReportDefinition_ReportType.AdCustomizers: return AdCustomizers;
                    case ReportDefinition_ReportType.TargetList: return TargetList;
                    case ReportDefinition_ReportType.LandingPageUrl: return LandingPageUrl;
                    // Any value with no case throws ArgumentOutOfRangeException carrying the
                    // value. This includes an integer cast to the enum that names no member, and a
                    // member added to the enum but not to this switch.
                    default: throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
