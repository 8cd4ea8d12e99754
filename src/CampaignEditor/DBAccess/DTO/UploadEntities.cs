/*
 * Upload entity kinds numbered implicitly from None (0), which is also the default, to
 * DynamicAdsDetail (34). Campaign members run from 1 to 12, AdGroup members from 13 to 23, and the
 * option, shared, feed, label and dynamic ads members from 24 onward, so inserting a member in the
 * middle renumbers every member after it.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum UploadEntities
    {
        None,
        Campaign,
        CampaignBidMultiplier,
        CampaignQuickLink,
        CampaignCallExtension,
        CampaignCalloutText,
        CampaignStructuredSnippet,
        CampaignNegativeKeyword,
        CampaignSharedSet,
        CampaignTargetingGeo,
        CampaignTargetingSchedule,
        CampaignTagetingRetargetingList,
        CampaignTargetingPageFeed,
        AdGroup,
        AdGroupBidMultiplier,
        AdGroupQuickLink,
        AdGroupCallExtension,
        AdGroupCalloutText,
        AdGroupStructuredSnippet,
        AdGroupNegativeKeyword,
        AdGroupTagetingRetargetingList,
        AdGroupTargetingPageFeed,
        AdGroupAd,
        AdGroupCriterion,
        QuickLinkOption,
        TelNumberOption,
        CalloutTextOption,
        StructuredSnippet,
        RetargetingList,
        AccountShared,
        SharedCriterion,
        PageFeed,
        Label,
        DynamicAds,
        DynamicAdsDetail
    }
}
