/*
 * Lists the services a task can target, along with retry variants of some of them. A group of feed
 * item members carries an attribute that links each one to a base service and a placeholder type,
 * and Null means no service is given. Every value is implicit and follows declaration order, so
 * inserting a member changes the number of every member after it.
 */
namespace CampaignEditor.Multithread.Task
{
    using CampaignEditor.DBAccess.DTO;

    public enum Service
    {
        /// <summary>
        /// Account has the value 0, so it is default(Service). An unset field therefore reads as
        /// Account, not Null.
        /// </summary>
        Account,
        AccountAuth,
        AdGroup,
        AdGroupAd,
        AdGroupBidMultiplier,
        AdGroupFeed,
        BiddableAdGroupCriterion,
        Campaign,
        CampaignCriterion,
        CampaignFeed,
        CampaignTarget,
        CampaignTargetExclude,
        FeedItem,
        NegativeAdGroupCriterion,

        /// <summary>
        /// The _Retry members are values separate from their base services, so a comparison with
        /// Service.Campaign does not match Campaign_Retry.
        /// </summary>
        Campaign_Retry,
        AdGroup_Retry,
        BiddableAdGroupCriterion_Retry,

        CampaignTargetPlatform,
        CampaignTargetNetwork,
        CampaignTargetLocation,
        CampaignTargetSchedule,

        /// <summary>
        /// Each of these twelve members names its base service (FeedItem, CampaignFeed or
        /// AdGroupFeed) and its PlaceholderType through the attribute. For example,
        /// CampaignFeedItemCallout is tied to Service.CampaignFeed with CALLOUTTEXT.
        /// </summary>
        [FeedItemServiceAttribute(Service.FeedItem, PlaceholderType.QUICKLINK)]
        FeedItemQuickLink,
        [FeedItemServiceAttribute(Service.FeedItem, PlaceholderType.CALLEXTENSION)]
        FeedItemCallExtension,
        [FeedItemServiceAttribute(Service.FeedItem, PlaceholderType.CALLOUTTEXT)]
        FeedItemCallout,
        [FeedItemServiceAttribute(Service.FeedItem, PlaceholderType.STRUCTURED_SNIPPET)]
        FeedItemStructuredSnippet,

        [FeedItemServiceAttribute(Service.CampaignFeed, PlaceholderType.QUICKLINK)]
        CampaignFeedItemQuickLink,
        [FeedItemServiceAttribute(Service.CampaignFeed, PlaceholderType.CALLEXTENSION)]
        CampaignFeedItemCallExtension,
        [FeedItemServiceAttribute(Service.CampaignFeed, PlaceholderType.CALLOUTTEXT)]
        CampaignFeedItemCallout,
        [FeedItemServiceAttribute(Service.CampaignFeed, PlaceholderType.STRUCTURED_SNIPPET)]
        CampaignFeedItemStructuredSnippet,

        [FeedItemServiceAttribute(Service.AdGroupFeed, PlaceholderType.QUICKLINK)]
        AdGroupFeedItemQuickLink,
        [FeedItemServiceAttribute(Service.AdGroupFeed, PlaceholderType.CALLEXTENSION)]
        AdGroupFeedItemCallExtension,
        [FeedItemServiceAttribute(Service.AdGroupFeed, PlaceholderType.CALLOUTTEXT)]
        AdGroupFeedItemCallout,
        [FeedItemServiceAttribute(Service.AdGroupFeed, PlaceholderType.STRUCTURED_SNIPPET)]
        AdGroupFeedItemStructuredSnippet,

        RetargetingList,
        CampaignRetargetingList,
        AdGroupRetargetingList,

        FeedFolder,
        FeedItemAdCustomizer,
        BiddingStrategy,
        AccountShared,
        SharedCriterion,

        CampaignSharedSet,

        ConversionTracker,

        FeedFolderPageFeed,
        PageFeedItem,
        CampaignWebpage,
        AdGroupWebpage,
        AdGroupWebpage_Retry,

        Label,
        CampaignLabel,
        AdGroupLabel,
        AdGroupAdLabel,
        AdGroupCriterionLabel,

        /// <summary>
        /// サービス指定なし
        /// </summary>
        Null,
    }
}
