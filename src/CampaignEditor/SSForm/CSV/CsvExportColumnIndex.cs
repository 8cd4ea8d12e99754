/*
 * Maps each bulk-format export column name to its zero-based position in a CSV row, using one of
 * two fixed layouts chosen when the object is built. When isMainComponentOnly is true, the
 * constructor fills a compact layout that uses indexes 0 to 44, for 45 columns. Otherwise it fills
 * a layout of 109 columns, indexes 0 to 108, which adds IDs, review columns, extensions,
 * targeting, page feed and status fields. The properties are plain integers, and the constructor
 * here is the only code that sets them.
 */
namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// Every position is a public settable int. Any property that the chosen branch leaves
    /// unassigned keeps the int default of 0, which is the same value as CampaignName, so only the
    /// properties belonging to the selected layout give real positions.
    /// </summary>
    public class CsvExportColumnIndex
    {
        #region Column in bulkFormat's main component columns

        /// <summary>
        /// The declaration order here follows neither layout; the constructor's numbers decide
        /// where each column sits.
        /// </summary>
        public int CampaignName { get; set; }
        public int AdGroupName { get; set; }
        public int ComponentType { get; set; }
        public int DisplaySettings { get; set; }
        public int DeliveryStatus { get; set; }
        public int MatchType { get; set; }
        public int KeyWordText { get; set; }
        public int CustomUrl { get; set; }
        public int MaxCpc { get; set; }
        public int AdName { get; set; }
        public int Headline { get; set; }
        public int Headline1 { get; set; }
        public int Headline2 { get; set; }
        public int Description1 { get; set; }
        public int Description2 { get; set; }
        public int Description { get; set; }
        public int DisplayUrl { get; set; }
        public int Path1 { get; set; }
        public int Path2 { get; set; }
        public int LinkToUrl { get; set; }
        public int Amount { get; set; }
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        public int PlatformsBidmultiplierDisp { get; set; }
        public int TabletBidmultiplierDisp { get; set; }
        public int PcBidmultiplierDisp { get; set; }
        public int AdType { get; set; }
        public int DevicePreference { get; set; }
        public int CampaignType { get; set; }
        public int AppStore { get; set; }
        public int AppID { get; set; }
        public int LandingPageUrl { get; set; }
        public int LandingPageUrlSmartphone { get; set; }
        public int TrackingUrl { get; set; }
        public int CustomParameters { get; set; }
        public int RejectedReason { get; set; }
        public int ErrorMessage { get; set; }
        public int BiddingStrategyType { get; set; }
        public int BiddingStrategyName { get; set; }
        public int SharedListName { get; set; }
        public int SharedListId { get; set; }
        public int TargetAll { get; set; }
        public int StandardBidCeiling { get; set; }
        public int TargetCpa { get; set; }
        public int TargetRoas { get; set; }
        public int DeliveryMethod { get; set; }
        public int NetworkCoverageType { get; set; }
        public int AdServingOptimizationStatus { get; set; }
        public int IncludedProvincesType { get; set; }
        public int ExcludedProvincesType { get; set; }
        public int QuicklinkText { get; set; }
        public int QuicklinkUrl { get; set; }
        public int PhoneNumber { get; set; }
        public int CalloutText { get; set; }
        public int StructuredSnippetHeader { get; set; }
        public int StructuredSnippetValues { get; set; }
        public int TargetDevices { get; set; }
        public int DayOfWeekHours { get; set; }
        public int PrefectureCity { get; set; }
        public int LocationStatus { get; set; }
        public int DayOfWeek { get; set; }
        public int FromTime { get; set; }
        public int ToTime { get; set; }
        public int BidAdjustment { get; set; }
        public int TargetListName { get; set; }
        public int Owner { get; set; }
        public int ReachStorageStatus { get; set; }
        public int ReachStorageSpan { get; set; }
        public int ListSettingItems { get; set; }
        public int Reach { get; set; }
        public int TargetListType { get; set; }
        public int TargetListDescription { get; set; }
        public int IsDateSpecific { get; set; }
        public int CampaignID { get; set; }
        public int AdGroupID { get; set; }
        public int CriterionID { get; set; }
        public int AdID { get; set; }
        public int AdDisplayOptionID { get; set; }
        public int TargetListID { get; set; }
        public int AdvancedFlg { get; set; }
        public int Shape { get; set; }
        public int EditorialStatus { get; set; }
        public int RejectedReasonCode { get; set; }
        public int TrademarkStatus { get; set; }
        public int LastDownload { get; set; }
        public int LastUpload { get; set; }
        public int TrackID { get; set; }
        public int BiddingStrategyID { get; set; }
        public int ClosingReason { get; set; }
        public int ReviewCustomUrl { get; set; }
        public int ReviewLandingPageURL { get; set; }
        public int ReviewLandingPageURLSmartPhone { get; set; }
        public int ReviewTrackingURL { get; set; }
        public int ReviewCustomParameters { get; set; }
        public int ReviewQuickLinkText { get; set; }
        public int ReviewQuickLinkURL { get; set; }
        public int ReviewPhoneNumber { get; set; }
        public int ReviewCalloutText { get; set; }
        public int ReviewStructuredSnippetHeader { get; set; }
        public int ReviewStructuredSnippetValues { get; set; }
        public int PageFeedNames { get; set; }
        public int PageFeedExcluded { get; set; }
        public int PageFeedTargetOperand1 { get; set; }
        public int PageFeedTargetArgument1 { get; set; }
        public int PageFeedTargetOperand2 { get; set; }
        public int PageFeedTargetArgument2 { get; set; }
        public int PageFeedTargetOperand3 { get; set; }
        public int PageFeedTargetArgument3 { get; set; }
        public int PageFeedTargetingId { get; set; }
        public int LabelNames { get; set; }

        #endregion

        /// <summary>
        /// Both branches give CampaignName through CustomUrl the indexes 0 to 7 and give Headline
        /// through LinkToUrl the indexes 11 to 20. The two layouts differ at MaxCpc and at most
        /// columns after it.
        /// </summary>
        public CsvExportColumnIndex(bool isMainComponentOnly)
        {
            if (isMainComponentOnly)
            {
                // In the compact layout every index from 0 to 44 is used exactly once.
                CampaignName = 0;
                AdGroupName = 1;
                ComponentType = 2;
                DisplaySettings = 3;
                DeliveryStatus = 4;
                MatchType = 5;
                KeyWordText = 6;
                CustomUrl = 7;
                MaxCpc = 8;
                AdName = 9;
                // Index 10, between AdName and Headline, holds AdType in this layout, which is
                // assigned further down.
                Headline = 11;
                Headline1 = 12;
                Headline2 = 13;
                Description1 = 14;
                Description2 = 15;
                Description = 16;
                DisplayUrl = 17;
                Path1 = 18;
                Path2 = 19;
                LinkToUrl = 20;
                // The URL group takes 21 to 24, budget and dates take 25 to 27, and the three bid
                // multipliers take 28 to 30. Pc comes first here, although the properties declare
                // Platforms first.
                Amount = 25;
                StartDate = 26;
                EndDate = 27;
                PcBidmultiplierDisp = 28;
                PlatformsBidmultiplierDisp = 29;
                TabletBidmultiplierDisp = 30;
                AdType = 10;
                DevicePreference = 31;
                CampaignType = 32;
                AppStore = 33;
                AppID = 34;
                LandingPageUrl = 21;
                LandingPageUrlSmartphone = 22;
                TrackingUrl = 23;
                CustomParameters = 24;
                // RejectedReason and ErrorMessage close the compact row at 43 and 44, after the
                // shared list, TargetAll and LabelNames block at 40 to 42.
                RejectedReason = 43;
                ErrorMessage = 44;
                BiddingStrategyType = 35;
                BiddingStrategyName = 36;
                // This branch leaves SharedListId unset, along with the ID, Review, quick link,
                // phone, callout, snippet, schedule, location, target list and page feed
                // properties, so all of them read 0 in the compact layout.
                SharedListName = 40;
                TargetAll = 41;
                LabelNames = 42;
                StandardBidCeiling = 37;
                TargetCpa = 38;
                TargetRoas = 39;
            }
            else
            {
                // In the full layout every index from 0 to 108 is used exactly once.
                CampaignName = 0;
                AdGroupName = 1;
                ComponentType = 2;
                DisplaySettings = 3;
                DeliveryStatus = 4;
                MatchType = 5;
                KeyWordText = 6;
                CustomUrl = 7;
                // ReviewCustomUrl takes index 8, assigned near the end, which pushes MaxCpc to 9
                // and AdName to 10; AdType moves out to 49.
                MaxCpc = 9;
                AdName = 10;
                Headline = 11;
                Headline1 = 12;
                Headline2 = 13;
                Description1 = 14;
                Description2 = 15;
                Description = 16;
                DisplayUrl = 17;
                Path1 = 18;
                Path2 = 19;
                LinkToUrl = 20;
                Amount = 21;
                StartDate = 22;
                EndDate = 23;
                PcBidmultiplierDisp = 46;
                PlatformsBidmultiplierDisp = 47;
                TabletBidmultiplierDisp = 48;
                AdType = 49;
                DevicePreference = 50;
                // Here the bidding strategy and shared list columns (24 to 29) come before
                // campaign type, app and delivery settings (30 to 37). In the compact layout they
                // follow the app fields.
                CampaignType = 30;
                AppStore = 31;
                AppID = 32;
                // Each review column sits right after the column it pairs with: LandingPageUrl is
                // 38 and ReviewLandingPageURL is 39, and so on through CustomParameters at 44 and
                // ReviewCustomParameters at 45.
                LandingPageUrl = 38;
                LandingPageUrlSmartphone = 40;
                TrackingUrl = 42;
                CustomParameters = 44;
                // In this layout RejectedReason at 104 and ErrorMessage at 108 are not adjacent,
                // because TrademarkStatus and the download and upload columns fall between them.
                RejectedReason = 104;
                ErrorMessage = 108;
                BiddingStrategyType = 24;
                BiddingStrategyName = 25;
                SharedListName = 29;
                SharedListId = 99;
                StandardBidCeiling = 26;
                TargetCpa = 27;
                TargetRoas = 28;
                DeliveryMethod = 33;
                NetworkCoverageType = 34;
                AdServingOptimizationStatus = 35;
                IncludedProvincesType = 36;
                ExcludedProvincesType = 37;
                // The extension columns alternate between value and review from 51 to 62, for
                // example QuicklinkText 51, ReviewQuickLinkText 52, QuicklinkUrl 53.
                QuicklinkText = 51;
                QuicklinkUrl = 53;
                PhoneNumber = 55;
                CalloutText = 57;
                StructuredSnippetHeader = 59;
                StructuredSnippetValues = 61;
                TargetDevices = 63;
                DayOfWeekHours = 64;
                PrefectureCity = 65;
                LocationStatus = 66;
                DayOfWeek = 67;
                FromTime = 68;
                ToTime = 69;
                BidAdjustment = 70;
                // TargetListName is at 72, after Owner at 71, even though it is assigned first.
                TargetListName = 72;
                Owner = 71;
                TargetAll = 73;
                ReachStorageStatus = 74;
                // ClosingReason takes 75, between ReachStorageStatus at 74 and ReachStorageSpan at
                // 76.
                ClosingReason = 75;
                ReachStorageSpan = 76;
                ListSettingItems = 77;
                Reach = 78;
                TargetListType = 79;
                TargetListDescription = 80;
                IsDateSpecific = 81;
                // The ID block 91 to 100 also holds TrackID 97, BiddingStrategyID 98, SharedListId
                // 99 and PageFeedTargetingId 100, which are assigned further down.
                CampaignID = 91;
                AdGroupID = 92;
                CriterionID = 93;
                AdID = 94;
                AdDisplayOptionID = 95;
                TargetListID = 96;
                Shape = 101;
                EditorialStatus = 102;
                RejectedReasonCode = 103;
                TrademarkStatus = 105;
                LastDownload = 106;
                LastUpload = 107;
                TrackID = 97;
                BiddingStrategyID = 98;
                ReviewCustomUrl = 8;
                ReviewLandingPageURL = 39;
                ReviewLandingPageURLSmartPhone = 41;
                ReviewTrackingURL = 43;
                ReviewCustomParameters = 45;
                ReviewQuickLinkText = 52;
                ReviewQuickLinkURL = 54;
                ReviewPhoneNumber = 56;
                ReviewCalloutText = 58;
                ReviewStructuredSnippetHeader = 60;
                ReviewStructuredSnippetValues = 62;
                // The page feed columns run from 82 to 89: names, the excluded flag, then three
                // operand and argument pairs. LabelNames follows at 90.
                PageFeedNames = 82;
                PageFeedExcluded = 83;
                PageFeedTargetOperand1 = 84;
                PageFeedTargetArgument1 = 85;
                PageFeedTargetOperand2 = 86;
                PageFeedTargetArgument2 = 87;
                PageFeedTargetOperand3 = 88;
                PageFeedTargetArgument3 = 89;
                PageFeedTargetingId = 100;
                LabelNames = 90;
            }
        }
    }
}
