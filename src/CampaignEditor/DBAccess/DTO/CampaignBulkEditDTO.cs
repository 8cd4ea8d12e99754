// ReSharper disable once RedundantUsingDirective

namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// Bulk-edit row for one campaign; every column is held as a string so that an empty string and
    /// null can mean different things.
    /// </summary>
    public sealed class CampaignBulkEditDTO : BulkEditDTO
    {
        /// <summary>
        /// Every column is a plain auto-property with no checks, so callers may assign any string
        /// or null. The constructor, CopyTo and ColModify each list all 38 columns by hand. A new
        /// column therefore has to be added to all three, and given its own bit in
        /// CampaignColumnType, before ColModify can mark it.
        /// </summary>
        public string CampaignName { get; set; }
        /// <summary>
        /// Nothing in this class limits UserStatus and ServingStatus to a set of values, so
        /// ColModify treats any two different strings as a change.
        /// </summary>
        public string UserStatus { get; set; }
        public string ServingStatus { get; set; }
        /// <summary>
        /// Dates are kept as text and never parsed in this class, so ColModify compares them
        /// character by character: "2020/1/1" and "2020/01/01" count as different even though both
        /// name the same day.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// Amount is also text, so "1000" and "1000.00" differ in ColModify although the numbers
        /// are equal.
        /// </summary>
        public string Amount { get; set; }
        public string BiddingStrategyType { get; set; }
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// The bid columns, like Amount, keep whatever formatting they were given. Two rows agree
        /// on a bid only when the strings match exactly.
        /// </summary>
        public string BidCeiling { get; set; }
        public string BidMultiplier { get; set; }
        public string TabletBidMultiplier { get; set; }
        public string DesktopBidMultiplier { get; set; }
        public string NetworkCoverageType { get; set; }
        public string AdServingOptimizationStatus { get; set; }
        public string PositiveGeoTargetType { get; set; }
        public string NegativeGeoTargetType { get; set; }
        public string TrackingURL { get; set; }
        public string CustomParameters { get; set; }
        /// <summary>
        /// The Has columns are strings, not bools, so "True" and "true" differ in ColModify. The
        /// empty string from the constructor is another distinct value.
        /// </summary>
        public string HasLocation { get; set; }
        public string HasSchedule { get; set; }
        public string HasTargeting { get; set; }
        /// <summary>
        /// This overrides a member of BulkEditDTO with an auto-property. Code that holds the row as
        /// a BulkEditDTO reads and writes the same value that the constructor, CopyTo and ColModify
        /// use.
        /// </summary>
        public override string BiddingStrategyName { get; set; }
        public string HasFeedQuickLink { get; set; }
        public string HasFeedTel { get; set; }
        public string HasFeedCalloutText { get; set; }
        public string HasExceptKeyword { get; set; }
        public string HasSharedSet { get; set; }
        public string HasPageFeed { get; set; }
        public string HasFeedStructuredSnippet { get; set; }
        public string CampaignType { get; set; }
        public string AppStore { get; set; }
        public string AppId { get; set; }
        public string TargetAll { get; set; }
        public string PageFeed { get; set; }
        /// <summary>
        /// LabelNames is compared as one whole string, so any difference anywhere in it marks the
        /// whole column, including the same text in a different order.
        /// </summary>
        public string LabelNames { get; set; }
        /// <summary>
        /// StandardBidCeiling, TargetCpa and TargetRoas are the last three columns ColModify
        /// checks. Like the rest, they start empty and are marked null only through their own flag
        /// bits.
        /// </summary>
        public string StandardBidCeiling { get; set; }
        public string TargetCpa { get; set; }
        public string TargetRoas { get; set; }
        /// <summary>
        /// Every column starts as an empty string, so only ColModify ever sets a column to null.
        /// </summary>
        public CampaignBulkEditDTO()
        {
            // With every column empty, two fresh rows compare equal column by column. ColModify on
            // them leaves everything as it is until one side is given a different value.
            CampaignName = string.Empty;
            UserStatus = string.Empty;
            ServingStatus = string.Empty;
            StartDate = string.Empty;
            EndDate = string.Empty;
            Amount = string.Empty;
            BiddingStrategyType = string.Empty;
            // BiddingStrategyName is set here out of declaration order. This has no effect, since
            // each assignment touches only its own property.
            BiddingStrategyName = string.Empty;
            DeliveryMethod = string.Empty;
            BidCeiling = string.Empty;
            BidMultiplier = string.Empty;
            TabletBidMultiplier = string.Empty;
            DesktopBidMultiplier = string.Empty;
            NetworkCoverageType = string.Empty;
            AdServingOptimizationStatus = string.Empty;
            PositiveGeoTargetType = string.Empty;
            NegativeGeoTargetType = string.Empty;
            TrackingURL = string.Empty;
            CustomParameters = string.Empty;
            HasLocation = string.Empty;
            HasSchedule = string.Empty;
            HasTargeting = string.Empty;
            HasFeedQuickLink = string.Empty;
            HasFeedTel = string.Empty;
            HasFeedCalloutText = string.Empty;
            HasExceptKeyword = string.Empty;
            HasSharedSet = string.Empty;
            HasPageFeed = string.Empty;
            HasFeedStructuredSnippet = string.Empty;
            CampaignType = string.Empty;
            AppStore = string.Empty;
            AppId = string.Empty;
            TargetAll = string.Empty;
            PageFeed = string.Empty;
            LabelNames = string.Empty;
            StandardBidCeiling = string.Empty;
            TargetCpa = string.Empty;
            // After this line no column is null. A null seen later in a row built here was written
            // by ColModify, copied in by CopyTo, or assigned directly.
            TargetRoas = string.Empty;
        }
        /// <summary>
        /// Copies every column from record into this instance, not the other way round. Strings are
        /// immutable, so the two rows share no mutable state afterwards.
        /// </summary>
        public void CopyTo(CampaignBulkEditDTO record)
        {
            // record must not be null. Its first column is read before anything is written, so a
            // null record throws here and leaves this row unchanged.
            CampaignName = record.CampaignName;
            UserStatus = record.UserStatus;
            ServingStatus = record.ServingStatus;
            StartDate = record.StartDate;
            EndDate = record.EndDate;
            Amount = record.Amount;
            BiddingStrategyType = record.BiddingStrategyType;
            // Values are copied exactly, nulls included. Copying from a row that ColModify has
            // marked carries its null markers into this row.
            BiddingStrategyName = record.BiddingStrategyName;
            DeliveryMethod = record.DeliveryMethod;
            BidCeiling = record.BidCeiling;
            BidMultiplier = record.BidMultiplier;
            TabletBidMultiplier = record.TabletBidMultiplier;
            DesktopBidMultiplier = record.DesktopBidMultiplier;
            NetworkCoverageType = record.NetworkCoverageType;
            AdServingOptimizationStatus = record.AdServingOptimizationStatus;
            PositiveGeoTargetType = record.PositiveGeoTargetType;
            NegativeGeoTargetType = record.NegativeGeoTargetType;
            TrackingURL = record.TrackingURL;
            CustomParameters = record.CustomParameters;
            HasLocation = record.HasLocation;
            HasSchedule = record.HasSchedule;
            HasTargeting = record.HasTargeting;
            HasFeedQuickLink = record.HasFeedQuickLink;
            HasFeedTel = record.HasFeedTel;
            HasFeedCalloutText = record.HasFeedCalloutText;
            HasExceptKeyword = record.HasExceptKeyword;
            HasSharedSet = record.HasSharedSet;
            HasPageFeed = record.HasPageFeed;
            HasFeedStructuredSnippet = record.HasFeedStructuredSnippet;
            CampaignType = record.CampaignType;
            AppStore = record.AppStore;
            AppId = record.AppId;
            TargetAll = record.TargetAll;
            PageFeed = record.PageFeed;
            LabelNames = record.LabelNames;
            StandardBidCeiling = record.StandardBidCeiling;
            TargetCpa = record.TargetCpa;
            // Only the columns listed in this method move. Anything else this row holds through
            // BulkEditDTO keeps its old value.
            TargetRoas = record.TargetRoas;

        }
        /// <summary>
        /// Compares this row with record, one column at a time. A column is set to null only when
        /// its values differ and its bit is set in flags, so null marks a column that is flagged
        /// and differs.
        /// </summary>
        public void ColModify(long flags, CampaignBulkEditDTO record)
        {
            // The bit test needs every bit of the enum value to be set in flags. Columns whose bit
            // is clear keep their value even when they differ.
            if (CampaignName != record.CampaignName && (flags & (long)CampaignColumnType.CampaignColumnCampaignName) == (long)CampaignColumnType.CampaignColumnCampaignName)
            {
                // Each bit is cleared once it has been used, so no later check in this call sees
                // it again.
                flags &= ~(long)CampaignColumnType.CampaignColumnCampaignName;
                // String comparison is ordinal and case-sensitive. Once a column is null it
                // compares unequal to any non-null value in a later call.
                CampaignName = null;
            }
            // For example, with UserStatus "A" here, "B" in record and the UserStatus bit set,
            // UserStatus becomes null. With "A" on both sides, or with the bit clear, it stays
            // "A". A null record already throws at the CampaignName check above, before any column
            // is touched.
            if (UserStatus != record.UserStatus && (flags & (long)CampaignColumnType.CampaignColumnUserStatus) == (long)CampaignColumnType.CampaignColumnUserStatus)
            {
                // flags is passed by value, so clearing bits changes only this call's copy. The
                // caller's variable holds the same value after the call.
                flags &= ~(long)CampaignColumnType.CampaignColumnUserStatus;
                UserStatus = null;
            }
            if (ServingStatus != record.ServingStatus && (flags & (long)CampaignColumnType.CampaignColumnServingStatus) == (long)CampaignColumnType.CampaignColumnServingStatus)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnServingStatus;
                ServingStatus = null;
            }
            // A date counts as changed on any textual difference, so a reformatted but equal date
            // is still marked when its bit is set.
            if (StartDate != record.StartDate && (flags & (long)CampaignColumnType.CampaignColumnStartDate) == (long)CampaignColumnType.CampaignColumnStartDate)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnStartDate;
                StartDate = null;
            }
            if (EndDate != record.EndDate && (flags & (long)CampaignColumnType.CampaignColumnEndDate) == (long)CampaignColumnType.CampaignColumnEndDate)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnEndDate;
                EndDate = null;
            }
            // If both sides are null, the values are equal and nothing changes. If only one side
            // is null, they differ, and a set bit makes this column null.
            if (Amount != record.Amount && (flags & (long)CampaignColumnType.CampaignColumnAmount) == (long)CampaignColumnType.CampaignColumnAmount)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnAmount;
                Amount = null;
            }
            if (BiddingStrategyType != record.BiddingStrategyType && (flags & (long)CampaignColumnType.CampaignColumnBiddingStrategyType) == (long)CampaignColumnType.CampaignColumnBiddingStrategyType)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnBiddingStrategyType;
                BiddingStrategyType = null;
            }
            if (DeliveryMethod != record.DeliveryMethod && (flags & (long)CampaignColumnType.CampaignColumnDeliveryMethod) == (long)CampaignColumnType.CampaignColumnDeliveryMethod)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnDeliveryMethod;
                DeliveryMethod = null;
            }
            if (BidCeiling != record.BidCeiling && (flags & (long)CampaignColumnType.CampaignColumnBidCeiling) == (long)CampaignColumnType.CampaignColumnBidCeiling)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnBidCeiling;
                BidCeiling = null;
            }
            if (BidMultiplier != record.BidMultiplier && (flags & (long)CampaignColumnType.CampaignColumnBidMultiplier) == (long)CampaignColumnType.CampaignColumnBidMultiplier)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnBidMultiplier;
                BidMultiplier = null;
            }
            if (NetworkCoverageType != record.NetworkCoverageType && (flags & (long)CampaignColumnType.CampaignColumnNetworkCoverageType) == (long)CampaignColumnType.CampaignColumnNetworkCoverageType)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnNetworkCoverageType;
                NetworkCoverageType = null;
            }
            // The checks run one after another with no early return, so a single call can mark any
            // number of columns, up to all 38.
            if (AdServingOptimizationStatus != record.AdServingOptimizationStatus && (flags & (long)CampaignColumnType.CampaignColumnAdServingOptimizationStatus) == (long)CampaignColumnType.CampaignColumnAdServingOptimizationStatus)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnAdServingOptimizationStatus;
                AdServingOptimizationStatus = null;
            }
            if (PositiveGeoTargetType != record.PositiveGeoTargetType && (flags & (long)CampaignColumnType.CampaignColumnPositiveGeoTargetType) == (long)CampaignColumnType.CampaignColumnPositiveGeoTargetType)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnPositiveGeoTargetType;
                PositiveGeoTargetType = null;
            }
            if (NegativeGeoTargetType != record.NegativeGeoTargetType && (flags & (long)CampaignColumnType.CampaignColumnNegativeGeoTargetType) == (long)CampaignColumnType.CampaignColumnNegativeGeoTargetType)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnNegativeGeoTargetType;
                NegativeGeoTargetType = null;
            }
            // The Has columns compare as text, so only an exact string match keeps the value.
            if (HasLocation != record.HasLocation && (flags & (long)CampaignColumnType.CampaignColumnHasLocation) == (long)CampaignColumnType.CampaignColumnHasLocation)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasLocation;
                HasLocation = null;
            }
            if (HasSchedule != record.HasSchedule && (flags & (long)CampaignColumnType.CampaignColumnHasSchedule) == (long)CampaignColumnType.CampaignColumnHasSchedule)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasSchedule;
                HasSchedule = null;
            }
            if (HasFeedQuickLink != record.HasFeedQuickLink && (flags & (long)CampaignColumnType.CampaignColumnHasFeedQuickLink) == (long)CampaignColumnType.CampaignColumnHasFeedQuickLink)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasFeedQuickLink;
                HasFeedQuickLink = null;
            }
            if (HasFeedTel != record.HasFeedTel && (flags & (long)CampaignColumnType.CampaignColumnHasFeedTel) == (long)CampaignColumnType.CampaignColumnHasFeedTel)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasFeedTel;
                HasFeedTel = null;
            }
            if (HasExceptKeyword != record.HasExceptKeyword && (flags & (long)CampaignColumnType.CampaignColumnHasExceptKeyword) == (long)CampaignColumnType.CampaignColumnHasExceptKeyword)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasExceptKeyword;
                HasExceptKeyword = null;
            }
            // Empty and non-empty text differ like any other pair of strings. A row whose
            // CampaignType is still the constructor's empty string is marked against any record
            // with a non-empty CampaignType when the bit is set.
            if (CampaignType != record.CampaignType && (flags & (long)CampaignColumnType.CampaignColumnCampaignType) == (long)CampaignColumnType.CampaignColumnCampaignType)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnCampaignType;
                CampaignType = null;
            }
            if (AppStore != record.AppStore && (flags & (long)CampaignColumnType.CampaignColumnAppStore) == (long)CampaignColumnType.CampaignColumnAppStore)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnAppStore;
                AppStore = null;
            }
            if (AppId != record.AppId && (flags & (long)CampaignColumnType.CampaignColumnAppId) == (long)CampaignColumnType.CampaignColumnAppId)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnAppId;
                AppId = null;
            }
            if (TrackingURL != record.TrackingURL && (flags & (long)CampaignColumnType.CampaignColumnTrackingURL) == (long)CampaignColumnType.CampaignColumnTrackingURL)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnTrackingURL;
                TrackingURL = null;
            }
            if (CustomParameters != record.CustomParameters && (flags & (long)CampaignColumnType.CampaignColumnCustomParameters) == (long)CampaignColumnType.CampaignColumnCustomParameters)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnCustomParameters;
                CustomParameters = null;
            }
            // BiddingStrategyName is written through the override declared above, which keeps its
            // value in this class's own storage.
            if (BiddingStrategyName != record.BiddingStrategyName && (flags & (long)CampaignColumnType.CampaignColumnBiddingStrategyName) == (long)CampaignColumnType.CampaignColumnBiddingStrategyName)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnBiddingStrategyName;
                BiddingStrategyName = null;
            }
            if (TabletBidMultiplier != record.TabletBidMultiplier && (flags & (long)CampaignColumnType.CampaignColumnTabletBidMultiplier) == (long)CampaignColumnType.CampaignColumnTabletBidMultiplier)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnTabletBidMultiplier;
                TabletBidMultiplier = null;
            }
            if (DesktopBidMultiplier != record.DesktopBidMultiplier && (flags & (long)CampaignColumnType.CampaignColumnDesktopBidMultiplier) == (long)CampaignColumnType.CampaignColumnDesktopBidMultiplier)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnDesktopBidMultiplier;
                DesktopBidMultiplier = null;
            }
            // TargetAll and PageFeed are text too, and an empty string and null count as different
            // values here.
            if (TargetAll != record.TargetAll && (flags & (long)CampaignColumnType.CampaignColumnTargetAll) == (long)CampaignColumnType.CampaignColumnTargetAll)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnTargetAll;
                TargetAll = null;
            }
            if (PageFeed != record.PageFeed && (flags & (long)CampaignColumnType.CampaignColumnPageFeed) == (long)CampaignColumnType.CampaignColumnPageFeed)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnPageFeed;
                PageFeed = null;
            }
            if (LabelNames != record.LabelNames && (flags & (long)CampaignColumnType.CampaignColumnLabelNames) == (long)CampaignColumnType.CampaignColumnLabelNames)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnLabelNames;
                LabelNames = null;
            }
            // The checks do not follow declaration order. This makes no difference, since each
            // block reads and writes only its own column and its own bit.
            if (HasSharedSet != record.HasSharedSet && (flags & (long)CampaignColumnType.CampaignColumnHasSharedSet) == (long)CampaignColumnType.CampaignColumnHasSharedSet)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasSharedSet;
                HasSharedSet = null;
            }
            if (HasPageFeed != record.HasPageFeed && (flags & (long)CampaignColumnType.CampaignColumnHasPageFeed) == (long)CampaignColumnType.CampaignColumnHasPageFeed)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasPageFeed;
                HasPageFeed = null;
            }
            // As in every block, the comparison uses this row's current value. A column that is
            // still unmarked is compared against its original text, not against earlier records.
            if (HasFeedStructuredSnippet != record.HasFeedStructuredSnippet && (flags & (long)CampaignColumnType.CampaignColumnHasFeedStructuredSnippet) == (long)CampaignColumnType.CampaignColumnHasFeedStructuredSnippet)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasFeedStructuredSnippet;
                HasFeedStructuredSnippet = null;
            }
            if (HasFeedCalloutText != record.HasFeedCalloutText && (flags & (long)CampaignColumnType.CampaignColumnHasFeedCalloutText) == (long)CampaignColumnType.CampaignColumnHasFeedCalloutText)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasFeedCalloutText;
                HasFeedCalloutText = null;
            }
            if (HasTargeting != record.HasTargeting && (flags & (long)CampaignColumnType.CampaignColumnHasTargeting) == (long)CampaignColumnType.CampaignColumnHasTargeting)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnHasTargeting;
                HasTargeting = null;
            }
            // These three bid columns are tested against long flag bits, which is why this method
            // takes a long and not an int.
            if (StandardBidCeiling != record.StandardBidCeiling && (flags & (long)CampaignColumnType.CampaignColumnStandardBidCeiling) == (long)CampaignColumnType.CampaignColumnStandardBidCeiling)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnStandardBidCeiling;
                // Marking writes null and nothing else. This method never puts a non-null value
                // into a column.
                StandardBidCeiling = null;
            }
            if (TargetCpa != record.TargetCpa && (flags & (long)CampaignColumnType.CampaignColumnTargetCpa) == (long)CampaignColumnType.CampaignColumnTargetCpa)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnTargetCpa;
                // TargetCpa is compared as text, so "1.5" and "1.50" are a change here.
                TargetCpa = null;
            }
            if (TargetRoas != record.TargetRoas && (flags & (long)CampaignColumnType.CampaignColumnTargetRoas) == (long)CampaignColumnType.CampaignColumnTargetRoas)
            {
                flags &= ~(long)CampaignColumnType.CampaignColumnTargetRoas;
                // No step restores a value, so a column that is null stays null over later calls
                // on this row. Calling this with several records in turn leaves null every flagged
                // column that differed from any one of them.
                TargetRoas = null;
            }
        }
    }
}
