/*
 * Builds the column list for the search-box picker and resolves every visible label from the
 * display-text master at the moment the list is built. ComboSearchMenuItem is the one entry point:
 * each ComboMenuItem it creates receives a group key, a group label read from GroupNAME, a column
 * key and a column label read from NAME. GroupID and ID hold the plain string keys. GroupNAME and
 * NAME are getter-only properties that pass those keys, under the category "SearchAhead", to
 * CodeMasterDisplayValue.core.GetDisplayValue and return the result unchanged. No field stores a
 * label between reads, so two builds can show different text if the master changes in between.
 */
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    /// <summary>
    /// Builds the entries for the search-box column picker. Each entry pairs a group id and group
    /// label with a column key and column label. The keys are written as string literals in the
    /// list, not through Const.ID, so renaming a Const.ID value does not change the list. A key
    /// change has to be made in both places, or the picker key and the label lookup will point at
    /// different entries.
    /// </summary>
    public class ComboSearchColumn
    {
        /// <summary>
        /// リストアイテム
        /// </summary>
        public static List<ComboMenuItem> ComboSearchMenuItem()
        {
            // A new list is built on every call, and every label is read from the display-text
            // master as it is built. Callers get a fresh list each time, with labels that match
            // the master at that moment, so a shared instance is never handed out. Entries appear
            // in the order written: the ungrouped entry first, then campaign, ad group, ad,
            // keyword, ad option, targeting, page feed and the shared-library groups. The same
            // column key can appear under several groups, such as "trackingUrl" under campaign, ad
            // group, ad, keyword and ad option. Only the group id together with the column key
            // picks one entry.
            return new List<ComboMenuItem>()
            {
                //ユーザステータス
                new ComboMenuItem("", "", "UserStatus", Const.NAME.USER_STATUS)
                ,
                //キャンペーン
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignName", Const.NAME.CAMPAIGN_NAME),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignUserStatus", Const.NAME.CAMPAIGN_USERSTATUS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "CampaignServingStatuses", Const.NAME.CAMPAIGN_SERVSTATUS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignStartDate", Const.NAME.CAMPAIGN_STDATE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignEndDate", Const.NAME.CAMPAIGN_EDDATE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignYosan", Const.NAME.CAMPAIGN_YOSAN),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignBiddingType", Const.NAME.CAMPAIGN_BIDTYPE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignAutoBiddingName", Const.NAME.CAMPAIGN_AUTOBIDNAME),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignDeliveryMethod", Const.NAME.CAMPAIGN_METHOD),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignBidCeiling", Const.NAME.CAMPAIGN_BIDCEIL),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "desktopBidMultiplier", Const.NAME.BID_MULTIPLIER_PC),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignSmPn", Const.NAME.CAMPAIGN_SM),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "tabletBidMultiplier", Const.NAME.BID_MULTIPLIER_TB),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignCoverageType", Const.NAME.CAMPAIGN_COVTYPE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignPosGeoTarget", Const.NAME.CAMPAIGN_POS_GEOTARGET),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignNegGeoTarget", Const.NAME.CAMPAIGN_NEG_GEOTARGET),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignType", Const.NAME.CAMPAIGN_TYPE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "adOS", Const.NAME.AD_OS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "adAppId", Const.NAME.AD_APP_ID),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "trackingUrl", Const.NAME.TRACKING_URL),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "reviewTrackingUrl", Const.NAME.REVIEW_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "reviewCustomParameters", Const.NAME.REVIEW_CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "ApprovalStatuses", Const.NAME.APPROVAL_STATUS),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "DisapprovalReason", Const.NAME.REJECTED_REASON_CODE),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignID", Const.NAME.CAMPAIGN_ID),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "biddingStrategyId", Const.NAME.BIDDING_STRATEGY_ID),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "targetAll", Const.NAME.TARGET_ALL),
                new ComboMenuItem(Const.GroupID.CAMPAIGN, Const.GroupNAME.CAMPAIGN, "campaignPageFeeds", Const.NAME.CAMPAIGN_PAGEFEEDS),

                //広告グループ
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupName", Const.NAME.ADGROUP_NAME),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupUserStatus", Const.NAME.ADGROUP_USERSTATUS),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupMaxCpc", Const.NAME.ADGROUP_MAXCPC),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "desktopBidMultiplier", Const.NAME.BID_MULTIPLIER_PC),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupSmPn", Const.NAME.ADGROUP_SM),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "tabletBidMultiplier", Const.NAME.BID_MULTIPLIER_TB),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adRotationMode", Const.NAME.ADGROUP_ADROTATIONMODE),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "trackingUrl", Const.NAME.TRACKING_URL),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "reviewTrackingUrl", Const.NAME.REVIEW_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "reviewCustomParameters", Const.NAME.REVIEW_CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "targetAll", Const.NAME.TARGET_ALL),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "ApprovalStatuses", Const.NAME.APPROVAL_STATUS),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "DisapprovalReason", Const.NAME.REJECTED_REASON_CODE),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupId", Const.NAME.ADGROUP_ID),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "adGroupTrackId", Const.NAME.ADGROUP_TRACK_ID),
                new ComboMenuItem(Const.GroupID.ADGROUP, Const.GroupNAME.ADGROUP, "campaignType", Const.NAME.CAMPAIGN_TYPE)
                ,
                //広告
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adName", Const.NAME.AD_NAME),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adUserStatus", Const.NAME.AD_USERSTATUS),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adType", Const.NAME.AD_TYPE),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adHeadline", Const.NAME.AD_TITLE),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adHeadline1", Const.NAME.AD_TITLE1),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adHeadline2", Const.NAME.AD_TITLE2),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adDescription1", Const.NAME.AD_DAESCRIPTION1),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adDescription2", Const.NAME.AD_DAESCRIPTION2),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adDescription", Const.NAME.AD_DAESCRIPTION),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adDisplayUrl", Const.NAME.AD_DISPLAY_URL),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "path1", Const.NAME.AD_PATH1),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "path2", Const.NAME.AD_PATH2),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adurl", Const.NAME.AD_LINK_URL),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "advancedUrl", Const.NAME.LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "advancedMobileUrl", Const.NAME.LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "trackingUrl", Const.NAME.TRACKING_URL),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "advanced", Const.NAME.ADVANCED_FLAG),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adPriorityDevice", Const.NAME.AD_PRI_DEV),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adOS", Const.NAME.AD_OS),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adAppId", Const.NAME.AD_APP_ID),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adApprovalStatuses", Const.NAME.AD_APSTATUS),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adRepudiation", Const.NAME.AD_REPUDIATION),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adId", Const.NAME.AD_ID),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adGroupTrackId", Const.NAME.ADGROUP_TRACK_ID),
                new ComboMenuItem(Const.GroupID.AD, Const.GroupNAME.AD, "adTrackId", Const.NAME.AD_TRACK_ID),

                //キーワード
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionText", Const.NAME.CRITERIA_TEXT),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionUserStatus", Const.NAME.CRITERIA_USERSTATUS),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionDestinationUrl", Const.NAME.CRITERIA_DESTINATION_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "reviewDestinationUrl", Const.NAME.CRITERIA_REVIEW_DESTINATION_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "advancedUrl", Const.NAME.LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "reviewAdvancedUrl", Const.NAME.REVIEW_LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "advancedMobileUrl", Const.NAME.LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "reviewAdvancedMobileUrl", Const.NAME.REVIEW_LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "trackingUrl", Const.NAME.TRACKING_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "reviewTrackingUrl", Const.NAME.REVIEW_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "reviewCustomParameters", Const.NAME.REVIEW_CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "advanced", Const.NAME.ADVANCED_FLAG),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionMaxCpc", Const.NAME.CRITERIA_MAXCPC),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionMatchType", Const.NAME.KEYWORD_MATCH_TYPE),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionApprovalStatuses", Const.NAME.CRITERIA_APSTATUS),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionRepudiation", Const.NAME.CRITERIA_REPUDIATION),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "sharedListName", Const.NAME.SHARED_LIST_NAME),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionId", Const.NAME.CRITERIA_ID),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "adGroupTrackId", Const.NAME.ADGROUP_TRACK_ID),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "criterionTrackId", Const.NAME.CRITERIA_TRACK_ID),
                new ComboMenuItem(Const.GroupID.CRITERIA, Const.GroupNAME.CRITERIA, "sharedListId", Const.NAME.SHARED_LIST_ID),
                //広告表示オプション
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "campaignName", Const.NAME.CAMPAIGN_NAME),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "adGroupName", Const.NAME.ADGROUP_NAME),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "quickLinkOption", Const.NAME.QUICK_LINK_OPTION),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeTextValue", Const.NAME.REVIEW_QUICK_LINK_OPTION),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "quickLinkUrl", Const.NAME.QUICK_LINK_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeUrlValue", Const.NAME.REVIEW_QUICK_LINK_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "faAdvancedUrl", Const.NAME.OPTION_LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeAdvancedUrlValue", Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "faAdvancedMobileUrl", Const.NAME.OPTION_LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeAdvancedMobileUrlValue", Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "faTrackingUrl", Const.NAME.OPTION_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeTrackingUrlValue", Const.NAME.OPTION_REVIEW_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewCustomParameters", Const.NAME.REVIEW_CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "advanced", Const.NAME.ADVANCED_FLAG),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionPriorityDevice", Const.NAME.OPTION_PRI_DEV),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "campaignPlatformTarget", Const.NAME.CAMPAIGN_PLATARGET),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionTel", Const.NAME.OPTION_TEL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributePhoneValue", Const.NAME.OPTION_REVIEW_TEL),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "calloutText", Const.NAME.CALLOUT_TEXT_OPTION),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeCalloutTextValue", Const.NAME.REVIEW_CALLOUT_TEXT_OPTION),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "feedAttributeStructuredSnippetHeader", Const.NAME.OPTION_STRUCTURED_SNIPPET_HEADER),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeStructuredSnippetHeader", Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "feedAttributeStructuredSnippetValues", Const.NAME.OPTION_STRUCTURED_SNIPPET_VALUES),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "reviewFeedAttributeStructuredSnippetValues", Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionStartDate", Const.NAME.OPTION_STDATE),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionEndDate", Const.NAME.OPTION_EDDATE),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionWeekTime", Const.NAME.OPTION_WEEKTIME),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "campaignID", Const.NAME.CAMPAIGN_ID),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "adGroupId", Const.NAME.ADGROUP_ID),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "optionId", Const.NAME.OPTION_ID),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "adGroupTrackId", Const.NAME.ADGROUP_TRACK_ID),
                new ComboMenuItem(Const.GroupID.AD_OPTION, Const.GroupNAME.AD_OPTION, "feedItemTrackId", Const.NAME.OPTION_TRACK_ID),

                //ターゲティングオプション
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetTown", Const.NAME.TARGET_TOWN),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetUserStatus", Const.NAME.TARGET_USERSTATUS),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetbidMultiplier", Const.NAME.TARGET_BITMULTI),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetWeekday", Const.NAME.TARGET_WEEKDAY),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetStartTime", Const.NAME.TARGET_START_TIME),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetEndTime", Const.NAME.TARGET_END_TIME),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetListName", Const.NAME.TARGET_LIST_NAME),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "listSettingItems", Const.NAME.TARGET_LIST_ITEMS),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "reach", Const.NAME.TARGET_REACH),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetListType", Const.NAME.TARGET_LIST_TYPE),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "reachStorageStatus", Const.NAME.TARGET_REACH_STATUS),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "reachStorageSpan", Const.NAME.TARGET_REACH_SPAN),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetListDescription", Const.NAME.TARGET_LIST_DESCRIPTION),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "isDateSpecific", Const.NAME.TARGET_ISDATE_SPECIFIC),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetStartDate", Const.NAME.TARGET_STDATE),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetEndDate", Const.NAME.TARGET_EDDATE),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "campaignID", Const.NAME.CAMPAIGN_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "adGroupId", Const.NAME.ADGROUP_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "targetListId", Const.NAME.TARGET_LIST_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "owner", Const.NAME.TARGET_LIST_OWNER),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "campaignTrackId", Const.NAME.CAMPAIGN_TRACK_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "adGroupTrackId", Const.NAME.ADGROUP_TRACK_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "retargetingTrackId", Const.NAME.RETARGETING_TRACK_ID),
                new ComboMenuItem(Const.GroupID.TARGETING, Const.GroupNAME.TARGETING, "closingReason", Const.NAME.TARGET_CLOSING_REASON),

                //ページフィード
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "campaignName", Const.NAME.CAMPAIGN_NAME),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "adGroupName", Const.NAME.ADGROUP_NAME),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "pageFeedExcludedType", Const.NAME.PAGEFEED_EXCLUDED_TYPE),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "pageFeedUserStatus", Const.NAME.PAGEFEED_USERSTATUS),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "pageFeedMaxCpc", Const.NAME.PAGEFEED_MAXCPC),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "operand1", Const.NAME.PAGEFEED_OPERAND1),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "operand2", Const.NAME.PAGEFEED_OPERAND2),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "operand3", Const.NAME.PAGEFEED_OPERAND3),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "argument1", Const.NAME.PAGEFEED_ARGUMENT1),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "argument2", Const.NAME.PAGEFEED_ARGUMENT2),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "argument3", Const.NAME.PAGEFEED_ARGUMENT3),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "campaignID", Const.NAME.CAMPAIGN_ID),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "adGroupId", Const.NAME.ADGROUP_ID),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "pageFeedCriterionId", Const.NAME.PAGEFEED_CRITERION_ID),
                new ComboMenuItem(Const.GroupID.PAGEFEED, Const.GroupNAME.PAGEFEED, "pageFeedCriterionTrackId", Const.NAME.PAGEFEED_CRITERION_TRACK_ID),

                //共有ライブラリ
                //共通：クイックリンクオプション
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "quickLinkOption", Const.NAME.QUICK_LINK_OPTION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewFeedAttributeTextValue", Const.NAME.REVIEW_QUICK_LINK_OPTION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "quickLinkUrl", Const.NAME.QUICK_LINK_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewFeedAttributeUrlValue", Const.NAME.REVIEW_QUICK_LINK_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "faAdvancedUrl", Const.NAME.OPTION_LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewFeedAttributeAdvancedUrlValue", Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "faAdvancedMobileUrl", Const.NAME.OPTION_LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewFeedAttributeAdvancedMobileUrlValue", Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "faTrackingUrl", Const.NAME.OPTION_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewFeedAttributeTrackingUrlValue", Const.NAME.OPTION_REVIEW_TRACKING_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "customParameters", Const.NAME.CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "reviewCustomParameters", Const.NAME.REVIEW_CUSTOM_PARAMETERS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "advanced", Const.NAME.ADVANCED_FLAG),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionPriorityDevice", Const.NAME.OPTION_PRI_DEV),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionStartDate", Const.NAME.OPTION_STDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionEndDate", Const.NAME.OPTION_EDDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionWeekTime", Const.NAME.OPTION_WEEKTIME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionApprovalStatuses", Const.NAME.OPTION_APSTATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionRepudiation", Const.NAME.OPTION_REPUDIATION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "optionId", Const.NAME.OPTION_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_QLINK, Const.GroupNAME.COMMON_LIB_QLINK, "feedItemTrackId", Const.NAME.OPTION_TRACK_ID),

                //共通：電話番号
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionTel", Const.NAME.OPTION_TEL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "reviewFeedAttributePhoneValue", Const.NAME.OPTION_REVIEW_TEL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionStartDate", Const.NAME.OPTION_STDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionEndDate", Const.NAME.OPTION_EDDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionWeekTime", Const.NAME.OPTION_WEEKTIME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionApprovalStatuses", Const.NAME.OPTION_APSTATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionRepudiation", Const.NAME.OPTION_REPUDIATION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "optionId", Const.NAME.OPTION_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEL, Const.GroupNAME.COMMON_LIB_TEL, "feedItemTrackId", Const.NAME.OPTION_TRACK_ID),

                //共通：補足テキスト
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "calloutText", Const.NAME.CALLOUT_TEXT_OPTION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "reviewFeedAttributeCalloutTextValue", Const.NAME.REVIEW_CALLOUT_TEXT_OPTION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionPriorityDevice", Const.NAME.OPTION_PRI_DEV),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionStartDate", Const.NAME.OPTION_STDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionEndDate", Const.NAME.OPTION_EDDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionWeekTime", Const.NAME.OPTION_WEEKTIME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionApprovalStatuses", Const.NAME.OPTION_APSTATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionRepudiation", Const.NAME.OPTION_REPUDIATION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "optionId", Const.NAME.OPTION_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TEXT, Const.GroupNAME.COMMON_LIB_TEXT, "feedItemTrackId", Const.NAME.OPTION_TRACK_ID),

                //共通：構造化スニペート
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "feedAttributeStructuredSnippetHeader", Const.NAME.OPTION_STRUCTURED_SNIPPET_HEADER),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "reviewFeedAttributeStructuredSnippetHeader", Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "feedAttributeStructuredSnippetValues", Const.NAME.OPTION_STRUCTURED_SNIPPET_VALUES),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "reviewFeedAttributeStructuredSnippetValues", Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionPriorityDevice", Const.NAME.OPTION_PRI_DEV),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionStartDate", Const.NAME.OPTION_STDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionEndDate", Const.NAME.OPTION_EDDATE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionWeekTime", Const.NAME.OPTION_WEEKTIME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionApprovalStatuses", Const.NAME.OPTION_APSTATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionRepudiation", Const.NAME.OPTION_REPUDIATION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "optionId", Const.NAME.OPTION_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET, Const.GroupNAME.COMMON_LIB_STRUCTURED_SNIPPET, "feedItemTrackId", Const.NAME.OPTION_TRACK_ID),

                //共通：共有ユーザリスト
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "targetListName", Const.NAME.TARGET_LIST_NAME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "listSettingItems", Const.NAME.TARGET_LIST_ITEMS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "reach", Const.NAME.TARGET_REACH),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "targetListType", Const.NAME.TARGET_LIST_TYPE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "reachStorageStatus", Const.NAME.TARGET_REACH_STATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "reachStorageSpan", Const.NAME.TARGET_REACH_SPAN),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "targetListDescription", Const.NAME.TARGET_LIST_DESCRIPTION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "isDateSpecific", Const.NAME.TARGET_ISDATE_SPECIFIC),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "targetListId", Const.NAME.TARGET_LIST_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_TARGET, Const.GroupNAME.COMMON_LIB_TARGET, "closingReason", Const.NAME.TARGET_CLOSING_REASON),

                //共通：入札戦略
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "biddingStrategyName", Const.NAME.BIDDING_STRATEGY_NAME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "biddingStrategyType", Const.NAME.BIDDING_STRATEGY_TYPE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "targetPositionType", Const.NAME.BID_TARGET_POSITION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "bidMultiplier", Const.NAME.BID_MULTIPLIER),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "bidChangesForRaises", Const.NAME.BID_CHANGES_FOR_RAISES),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "raiseBidWhenBudgetConstrained", Const.NAME.BID_RAISE_BUDGET_CONST),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "raiseBidWhenLowQualityScore", Const.NAME.BID_RAISE_ROW_QUALITY),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "targetRoas", Const.NAME.BID_TARGET_ROAS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "targetCpa", Const.NAME.BID_TARGET_CPA),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "bidCeiling", Const.NAME.BID_CEILING),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "bidFloor", Const.NAME.BID_FLOOR),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "spendTarget", Const.NAME.SPEND_TARGET),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_BIDDING, Const.GroupNAME.COMMON_LIB_BIDDING, "biddingStrategyId", Const.NAME.BIDDING_STRATEGY_ID),

                //共通：共有リスト
                new ComboMenuItem(Const.GroupID.COMMON_LIB_SHAREDLIST, Const.GroupNAME.COMMON_LIB_SHAREDLIST, "sharedListName", Const.NAME.SHARED_LIST_NAME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_SHAREDLIST, Const.GroupNAME.COMMON_LIB_SHAREDLIST, "criterionText", Const.NAME.CRITERIA_TEXT),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_SHAREDLIST, Const.GroupNAME.COMMON_LIB_SHAREDLIST, "criterionMatchType", Const.NAME.KEYWORD_MATCH_TYPE),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_SHAREDLIST, Const.GroupNAME.COMMON_LIB_SHAREDLIST, "sharedListId", Const.NAME.SHARED_LIST_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_SHAREDLIST, Const.GroupNAME.COMMON_LIB_SHAREDLIST, "criterionId", Const.NAME.CRITERIA_ID),

                //共通：ページフィードセット
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "pageFeedName", Const.NAME.PAGEFEED_NAME),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "representativeUrl", Const.NAME.PAGEFEED_REPRESENTATIVE_URL),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "pageFeedApprovalStatuses", Const.NAME.PAGEFEED_APSTATUS),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "pageFeedRepudiation", Const.NAME.PAGEFEED_REPUDIATION),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "pageFeedId", Const.NAME.PAGEFEED_ID),
                new ComboMenuItem(Const.GroupID.COMMON_LIB_PAGEFEED, Const.GroupNAME.COMMON_LIB_PAGEFEED, "pageFeedTrackId", Const.NAME.PAGEFEED_TRACK_ID)
            };
        }

        /// <summary>
        /// Holds the string keys and the master-backed labels used by ComboSearchMenuItem. GroupID
        /// and ID values are compile-time constants. GroupNAME and NAME values are looked up again
        /// on every read.
        /// </summary>
        public class Const
        {
            /// <summary>
            /// Group keys for the picker. The same strings are also the lookup keys for the group
            /// labels in GroupNAME, so changing one also changes which label is shown.
            /// </summary>
            public class GroupID
            {
                /// <summary>
                /// Serves as the group id of the campaign entries and, through GroupNAME.CAMPAIGN,
                /// as the key of their label row, so one string feeds both values. For example,
                /// "campaign" leads to GetDisplayValue("SearchAhead", "campaign") for the label,
                /// while each entry keeps "campaign" itself as its id.
                /// </summary>
                public const string CAMPAIGN = "campaign";
                /// <summary>
                /// Written in camel case as "adGroup". GroupNAME.ADGROUP looks up exactly this
                /// string, so changing the case here also moves the label lookup to a different
                /// master key.
                /// </summary>
                public const string ADGROUP = "adGroup";
                /// <summary>
                /// Entries under "ad" also carry ancestor keys such as campaignTrackId and
                /// adGroupTrackId. A column key seen alone therefore does not show which group it
                /// came from; only the pair of group id and key does.
                /// </summary>
                public const string AD = "ad";
                /// <summary>
                /// The keyword entries use this id. Besides the criterion-prefixed keys, they carry
                /// review keys, landing-page keys, and the sharedListName and sharedListId keys,
                /// which the shared-list library group uses as well.
                /// </summary>
                public const string CRITERIA = "criterion";
                /// <summary>
                /// The ad-option group holds quick-link, phone, callout and structured-snippet
                /// columns together. The shared-library ids COMMON_LIB_QLINK, COMMON_LIB_TEL,
                /// COMMON_LIB_TEXT and COMMON_LIB_STRUCTURED_SNIPPET each take part of the same
                /// column keys under their own id.
                /// </summary>
                public const string AD_OPTION = "adOption";
                /// <summary>
                /// The targeting entries use this id. Ten of their column keys reappear under
                /// COMMON_LIB_TARGET, from targetListName through closingReason, so those columns
                /// are told apart by group id alone.
                /// </summary>
                public const string TARGETING = "targeting";
                /// <summary>
                /// The value is all lower case, "pagefeed". COMMON_LIB_PAGEFEED is
                /// "commonLibPageFeed", and the column keys write "pageFeed". Each spelling is
                /// passed to the master exactly as written.
                /// </summary>
                public const string PAGEFEED = "pagefeed";
                /// <summary>
                /// This key has a label property in GroupNAME but is not passed to any entry in
                /// ComboSearchMenuItem. The shared-library entries each use one of the more
                /// specific keys that follow.
                /// </summary>
                public const string COMMON_LIB = "commonLib";
                /// <summary>
                /// The constant name is shortened, but the string is "commonLibQuickLink".
                /// GroupNAME.COMMON_LIB_QLINK reads the label under that full string, so any rename
                /// has to follow the value, not the constant name.
                /// </summary>
                public const string COMMON_LIB_QLINK = "commonLibQuickLink";
                /// <summary>
                /// Phone group of the shared library. Its entries are the two phone keys from the
                /// ad-option group plus the common option date, week-time, approval, repudiation,
                /// id and track-id keys. Unlike the callout and snippet groups, it has no
                /// priority-device column.
                /// </summary>
                public const string COMMON_LIB_TEL = "commonLibTel";
                /// <summary>
                /// The constant is named TEXT, but the value is "commonLibCalloutText". The label
                /// is read under the value, so renaming the constant leaves the label in place,
                /// while editing the string moves the lookup.
                /// </summary>
                public const string COMMON_LIB_TEXT = "commonLibCalloutText";
                /// <summary>
                /// Group for the structured-snippet library. It holds the header and values keys,
                /// each followed by its review variant, and then the same common option columns
                /// that the callout group uses.
                /// </summary>
                public const string COMMON_LIB_STRUCTURED_SNIPPET = "commonLibStructuredSnippet";
                /// <summary>
                /// Shared user-list group. Its keys are a subset of the targeting keys, without the
                /// start and end date, campaign, ad-group, owner or track-id columns that the
                /// targeting group carries.
                /// </summary>
                public const string COMMON_LIB_TARGET = "commonLibTarget";
                /// <summary>
                /// The value is "commonLibBiddingStrategy". Its last entry, biddingStrategyId, also
                /// appears under the campaign group, so the bidding-strategy id column exists in
                /// two groups with two different group labels.
                /// </summary>
                public const string COMMON_LIB_BIDDING = "commonLibBiddingStrategy";
                /// <summary>
                /// Every key in this group (sharedListName, criterionText, criterionMatchType,
                /// sharedListId and criterionId) also appears under the keyword group, where it
                /// reads the same NAME label.
                /// </summary>
                public const string COMMON_LIB_SHAREDLIST = "commonLibSharedList";
                /// <summary>
                /// Page-feed set library, separate from PAGEFEED. None of its six keys appear in
                /// the page-feed group, whose entries use pageFeedCriterionId and
                /// pageFeedCriterionTrackId instead.
                /// </summary>
                public const string COMMON_LIB_PAGEFEED = "commonLibPageFeed";
            }

            /// <summary>
            /// Group labels. Each getter looks up category "SearchAhead" with the matching GroupID
            /// string. The value is never cached, so a read always reflects the current master.
            /// </summary>
            public class GroupNAME
            {
                /// <summary>
                /// Each campaign entry evaluates this property as a constructor argument, so one
                /// build reads it once per campaign entry. The master is queried that many times
                /// for the same pair, because nothing stores the result between reads.
                /// </summary>
                public static string CAMPAIGN
                {
                    get
                    {
                        // The key here must stay equal to Const.GroupID.CAMPAIGN. The entries also
                        // use that constant as their group id, so the label and the id stay paired
                        // through one value.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.CAMPAIGN);
                    }
                }
                /// <summary>
                /// Provides the group label for every ad-group entry, including the campaignTrackId
                /// and campaignType columns listed there. Those columns show this label, not the
                /// campaign label, even though their keys start with "campaign".
                /// </summary>
                public static string ADGROUP
                {
                    get
                    {
                        // For example, the call is GetDisplayValue("SearchAhead", "adGroup"), and
                        // its return value is the label as is. This getter adds no default or
                        // fallback of its own, so an absent row shows whatever the master returns
                        // for it.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.ADGROUP);
                    }
                }
                /// <summary>
                /// Used by each ad entry, from adName to adTrackId. The entry key alone, such as
                /// campaignTrackId, does not carry this label; the group label comes only from this
                /// getter.
                /// </summary>
                public static string AD
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.AD);
                    }
                }
                /// <summary>
                /// Reads the label row "criterion". The keyword entries, including sharedListName
                /// and sharedListId, show this label, while the same keys under the shared-list
                /// library show COMMON_LIB_SHAREDLIST instead.
                /// </summary>
                public static string CRITERIA
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.CRITERIA);
                    }
                }
                /// <summary>
                /// Group label for the ad-option entries. The quick-link, phone, callout and
                /// snippet columns all sit under this one label here, whereas the shared library
                /// splits them across four labels.
                /// </summary>
                public static string AD_OPTION
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.AD_OPTION);
                    }
                }
                /// <summary>
                /// Group label for the targeting entries. The ten list-related columns that the
                /// user-list library shares appear once under this label and once under
                /// COMMON_LIB_TARGET.
                /// </summary>
                public static string TARGETING
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.TARGETING);
                    }
                }
                /// <summary>
                /// Looks up "pagefeed", written in lower case, so the master row for this group
                /// label has to match that exact key.
                /// </summary>
                public static string PAGEFEED
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.PAGEFEED);
                    }
                }
                /// <summary>
                /// The key "commonLib" is a prefix of every COMMON_LIB_* key, but it is looked up
                /// as a separate master row. The more specific library labels do not derive their
                /// text from it.
                /// </summary>
                public static string COMMON_LIB
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB);
                    }
                }
                /// <summary>
                /// Label for the quick-link library, read under "commonLibQuickLink". The ad-option
                /// group shows the same quick-link columns under AD_OPTION instead.
                /// </summary>
                public static string COMMON_LIB_QLINK
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_QLINK);
                    }
                }
                /// <summary>
                /// Label for the phone library, read under "commonLibTel". Each of the phone
                /// group's entries reads it once per build.
                /// </summary>
                public static string COMMON_LIB_TEL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_TEL);
                    }
                }
                /// <summary>
                /// Label for the callout library, read under the value "commonLibCalloutText" and
                /// not under the constant's name.
                /// </summary>
                public static string COMMON_LIB_TEXT
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_TEXT);
                    }
                }
                /// <summary>
                /// Label for the structured-snippet library, read under
                /// "commonLibStructuredSnippet".
                /// </summary>
                public static string COMMON_LIB_STRUCTURED_SNIPPET
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_STRUCTURED_SNIPPET);
                    }
                }
                /// <summary>
                /// Label for the shared user-list library, read under "commonLibTarget". The same
                /// list columns in the targeting group show TARGETING instead.
                /// </summary>
                public static string COMMON_LIB_TARGET
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_TARGET);
                    }
                }
                /// <summary>
                /// Label for the bidding-strategy library, read under "commonLibBiddingStrategy".
                /// </summary>
                public static string COMMON_LIB_BIDDING
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_BIDDING);
                    }
                }
                /// <summary>
                /// Label for the shared-list library, read under "commonLibSharedList". Its entries
                /// reuse keyword keys, so this label is what tells them apart in the picker.
                /// </summary>
                public static string COMMON_LIB_SHAREDLIST
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_SHAREDLIST);
                    }
                }
                /// <summary>
                /// Label for the page-feed set library, read under "commonLibPageFeed", which is
                /// distinct from the lower-case "pagefeed" row of the page-feed group.
                /// </summary>
                public static string COMMON_LIB_PAGEFEED
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.GroupID.COMMON_LIB_PAGEFEED);
                    }
                }
            }

            /// <summary>
            /// Column keys. Most of these are also the lookup keys for the labels in NAME. The
            /// exceptions in NAME pass a literal key or reuse another constant, and those getters
            /// say so.
            /// </summary>
            public class ID
            {
                /// <summary>
                /// The only entry built with an empty group id and label uses this key, so it
                /// stands outside every group in the picker.
                /// </summary>
                public const string USER_STATUS = "UserStatus";

                //広告表示オプション
                public const string LANDING_PAGE_URL = "advancedUrl";
                /// <summary>
                /// Key of the smartphone landing-page column for the ad and keyword groups.
                /// NAME.OPTION_LANDING_PAGE_URL_SMARTPHONE also reads this constant, so editing it
                /// changes the label of the "faAdvancedMobileUrl" entries as well.
                /// </summary>
                public const string LANDING_PAGE_URL_SMARTPHONE = "advancedMobileUrl";
                /// <summary>
                /// Picker key in the campaign, ad group, ad and keyword groups.
                /// NAME.OPTION_TRACKING_URL reads this same constant, so a change here also changes
                /// the label shown for "faTrackingUrl" in the ad-option and quick-link groups.
                /// </summary>
                public const string TRACKING_URL = "trackingUrl";
                /// <summary>
                /// Shared by six groups: campaign, ad group, ad, keyword, ad option and quick link.
                /// The phone, callout and snippet libraries have no custom-parameter column.
                /// </summary>
                public const string CUSTOM_PARAMETERS = "customParameters";
                /// <summary>
                /// The key is the bare word "advanced". It appears under the ad, keyword, ad-option
                /// and quick-link groups, in each case with NAME.ADVANCED_FLAG as its label.
                /// </summary>
                public const string ADVANCED_FLAG = "advanced";
                /// <summary>
                /// Starts with a capital A and is used only by the campaign and ad-group entries.
                /// The ad, keyword and option levels use their own prefixed keys, such as
                /// adApprovalStatuses, criterionApprovalStatuses and optionApprovalStatuses.
                /// </summary>
                public const string APPROVAL_STATUS = "ApprovalStatuses";
                /// <summary>
                /// Picker key for the campaign and ad-group entries. The ad, keyword, option and
                /// page-feed set levels use keys ending in "Repudiation", such as adRepudiation and
                /// pageFeedRepudiation.
                /// </summary>
                public const string REJECTED_REASON_CODE = "DisapprovalReason";
                /// <summary>
                /// Used only by the keyword group. Option-level review URLs use the longer
                /// reviewFeedAttributeAdvancedUrlValue key instead.
                /// </summary>
                public const string REVIEW_LANDING_PAGE_URL = "reviewAdvancedUrl";
                /// <summary>
                /// Used only by the keyword group, next to the non-review advancedMobileUrl entry.
                /// </summary>
                public const string REVIEW_LANDING_PAGE_URL_SMARTPHONE = "reviewAdvancedMobileUrl";
                /// <summary>
                /// Present in the campaign, ad-group and keyword groups. The ad group of entries
                /// has a trackingUrl column but no review counterpart.
                /// </summary>
                public const string REVIEW_TRACKING_URL = "reviewTrackingUrl";
                /// <summary>
                /// Present in five groups: campaign, ad group, keyword, ad option and quick link.
                /// The ad group of entries again lacks the review variant.
                /// </summary>
                public const string REVIEW_CUSTOM_PARAMETERS = "reviewCustomParameters";
                /// <summary>
                /// Used by the campaign and ad-group entries. In both groups the tablet entry
                /// follows the campaignSmPn or adGroupSmPn entry, and the desktop entry precedes
                /// it.
                /// </summary>
                public const string BID_MULTIPLIER_TB = "tabletBidMultiplier";
                /// <summary>
                /// The same key is listed under both campaign and ad group, so only the group id
                /// tells the two desktop multiplier columns apart.
                /// </summary>
                public const string BID_MULTIPLIER_PC = "desktopBidMultiplier";
                /// <summary>
                /// The campaign and ad-group entries both carry this shared key, so one build reads
                /// NAME.TARGET_ALL twice.
                /// </summary>
                public const string TARGET_ALL = "targetAll";

                //キャンペーン
                public const string CAMPAIGN_NAME = "campaignName";
                /// <summary>
                /// The capital "ID" in this key differs from the "Id" spelling of adGroupId and the
                /// others. Lookups must match it exactly as written.
                /// </summary>
                public const string CAMPAIGN_ID = "campaignID";
                /// <summary>
                /// Per-level status key for the campaign group, distinct from the ungrouped
                /// "UserStatus" key.
                /// </summary>
                public const string CAMPAIGN_USERSTATUS = "campaignUserStatus";
                /// <summary>
                /// This key begins with a capital letter, unlike the other campaign keys. The entry
                /// in ComboSearchMenuItem spells it the same way.
                /// </summary>
                public const string CAMPAIGN_SERVSTATUS = "CampaignServingStatuses";
                /// <summary>
                /// Campaign start-date key. The option and targeting groups use their own
                /// optionStartDate and targetStartDate keys with separate labels.
                /// </summary>
                public const string CAMPAIGN_STDATE = "campaignStartDate";
                /// <summary>
                /// Campaign end-date key, paired with campaignStartDate. The option and targeting
                /// groups have their own end-date keys.
                /// </summary>
                public const string CAMPAIGN_EDDATE = "campaignEndDate";
                /// <summary>
                /// Used as written, "campaignYosan", both as the picker key and as the label key in
                /// NAME.CAMPAIGN_YOSAN.
                /// </summary>
                public const string CAMPAIGN_YOSAN = "campaignYosan";
                /// <summary>
                /// Key for the campaign bidding-type column, distinct from biddingStrategyType in
                /// the bidding library.
                /// </summary>
                public const string CAMPAIGN_BIDTYPE = "campaignBiddingType";
                /// <summary>
                /// Serves only as the picker key. NAME.CAMPAIGN_AUTOBIDNAME does not read this
                /// constant, so nothing in this file asks the master for "campaignAutoBiddingName".
                /// </summary>
                public const string CAMPAIGN_AUTOBIDNAME = "campaignAutoBiddingName";
                /// <summary>
                /// Campaign delivery-method key, used once in the campaign group.
                /// </summary>
                public const string CAMPAIGN_METHOD = "campaignDeliveryMethod";
                /// <summary>
                /// "campaignBidCeiling" is a separate key from BID_CEILING ("bidCeiling"), so the
                /// campaign column and the bidding-library column each read their own label row.
                /// </summary>
                public const string CAMPAIGN_BIDCEIL = "campaignBidCeiling";
                /// <summary>
                /// Used as written, "campaignSmPn". It sits between the desktop and tablet
                /// multiplier entries in the campaign group.
                /// </summary>
                public const string CAMPAIGN_SM = "campaignSmPn";
                /// <summary>
                /// Campaign coverage-type key, used once in the campaign group.
                /// </summary>
                public const string CAMPAIGN_COVTYPE = "campaignCoverageType";
                /// <summary>
                /// Positive geo-target key. It is paired with campaignNegGeoTarget, and each has
                /// its own label row.
                /// </summary>
                public const string CAMPAIGN_POS_GEOTARGET = "campaignPosGeoTarget";
                /// <summary>
                /// Negative geo-target key, listed directly after the positive one in the campaign
                /// group.
                /// </summary>
                public const string CAMPAIGN_NEG_GEOTARGET = "campaignNegGeoTarget";
                /// <summary>
                /// Despite the campaign prefix, the only entry with this key sits in the ad-option
                /// group, not the campaign group.
                /// </summary>
                public const string CAMPAIGN_PLATARGET = "campaignPlatformTarget";
                /// <summary>
                /// Listed under both campaign and ad group, so one build reads NAME.CAMPAIGN_TYPE
                /// twice.
                /// </summary>
                public const string CAMPAIGN_TYPE = "campaignType";
                /// <summary>
                /// Appears in six groups: campaign, ad group, ad, keyword, ad option and targeting.
                /// The page-feed group does not carry it.
                /// </summary>
                public const string CAMPAIGN_TRACK_ID = "campaignTrackId";
                /// <summary>
                /// No entry in ComboSearchMenuItem uses this key. The campaign group uses the
                /// shared "targetAll" key instead.
                /// </summary>
                public const string CAMPAIGN_TARGET_ALL = "campaignTargetAll";
                /// <summary>
                /// Campaign page-feeds key, used only by the campaign group.
                /// </summary>
                public const string CAMPAIGN_PAGEFEEDS = "campaignPageFeeds";

                //広告グループ
                public const string ADGROUP_NAME = "adGroupName";
                /// <summary>
                /// Listed under the ad-group, ad-option, targeting and page-feed groups. The ad and
                /// keyword groups carry adGroupTrackId but not this id.
                /// </summary>
                public const string ADGROUP_ID = "adGroupId";
                /// <summary>
                /// Status key for the ad-group level, one of several per-level status keys next to
                /// the ungrouped "UserStatus".
                /// </summary>
                public const string ADGROUP_USERSTATUS = "adGroupUserStatus";
                /// <summary>
                /// Ad-group max CPC key. The keyword and page-feed levels use criterionMaxCpc and
                /// pageFeedMaxCpc, each with its own label.
                /// </summary>
                public const string ADGROUP_MAXCPC = "adGroupMaxCpc";
                /// <summary>
                /// Used as written, "adGroupSmPn". It sits between the desktop and tablet
                /// multiplier entries in the ad-group group.
                /// </summary>
                public const string ADGROUP_SM = "adGroupSmPn";
                public const string ADGROUP_PLATARGET = "adGroupPlatformTarget";
                /// <summary>
                /// Carried by five groups: ad group, ad, keyword, ad option and targeting.
                /// </summary>
                public const string ADGROUP_TRACK_ID = "adGroupTrackId";
                /// <summary>
                /// No entry in ComboSearchMenuItem uses this key. The ad-group entry uses
                /// "targetAll".
                /// </summary>
                public const string AD_GROUP_TARGET_ALL = "adGroupTargetAll";
                /// <summary>
                /// The ID constant is named AD_GROUP_ADROTATIONMODE, while the NAME property is
                /// ADGROUP_ADROTATIONMODE. Both resolve to "adRotationMode".
                /// </summary>
                public const string AD_GROUP_ADROTATIONMODE = "adRotationMode";

                //広告
                public const string AD_NAME = "adName";
                /// <summary>
                /// Ad id key, used only by the ad group of entries.
                /// </summary>
                public const string AD_ID = "adId";
                /// <summary>
                /// Status key for the ad level. Its label is read under "adUserStatus".
                /// </summary>
                public const string AD_USERSTATUS = "adUserStatus";
                /// <summary>
                /// Approval key for the ad level. It is spelled with a lower-case "ad" prefix,
                /// unlike the campaign-level "ApprovalStatuses".
                /// </summary>
                public const string AD_APSTATUS = "adApprovalStatuses";
                /// <summary>
                /// Ad-type key, listed third in the ad group of entries after adName and
                /// adUserStatus.
                /// </summary>
                public const string AD_TYPE = "adType";
                /// <summary>
                /// The key is all lower case after "ad", and lookups must match this spelling.
                /// </summary>
                public const string AD_LINK_URL = "adurl";
                /// <summary>
                /// Display-URL key of the ad group. Its label comes from a lookup with the same
                /// string.
                /// </summary>
                public const string AD_DISPLAY_URL = "adDisplayUrl";
                /// <summary>
                /// The unnumbered headline key. Its label is read under "adHeadline" itself, while
                /// the numbered headline labels use different keys.
                /// </summary>
                public const string AD_TITLE = "adHeadline";
                /// <summary>
                /// Used as written, AD_DAESCRIPTION1 with value "adDescription1". The label lookup
                /// uses the same string.
                /// </summary>
                public const string AD_DAESCRIPTION1 = "adDescription1";
                /// <summary>
                /// Used as written, value "adDescription2". The label lookup uses the same string.
                /// </summary>
                public const string AD_DAESCRIPTION2 = "adDescription2";
                /// <summary>
                /// Priority-device key for ads. The option groups use optionPriorityDevice, which
                /// has its own label.
                /// </summary>
                public const string AD_PRI_DEV = "adPriorityDevice";
                /// <summary>
                /// The key "adOS" appears under both the campaign and the ad groups, each time with
                /// NAME.AD_OS as its label.
                /// </summary>
                public const string AD_OS = "adOS";
                /// <summary>
                /// Like adOS, "adAppId" appears in the campaign and ad groups.
                /// </summary>
                public const string AD_APP_ID = "adAppId";
                /// <summary>
                /// Repudiation key for the ad level. It differs from "Repudiation", the key the
                /// campaign and ad-group DisapprovalReason label reads.
                /// </summary>
                public const string AD_REPUDIATION = "adRepudiation";
                /// <summary>
                /// Track id of the ad level, listed last in the ad group of entries.
                /// </summary>
                public const string AD_TRACK_ID = "adTrackId";
                /// <summary>
                /// Declared after AD_TRACK_ID, but the picker lists it between adHeadline and
                /// adDescription1. Order in this class has no effect on list order.
                /// </summary>
                public const string AD_TITLE1 = "adHeadline1";
                /// <summary>
                /// Second numbered headline key, listed directly after adHeadline1 in the ad group
                /// of entries.
                /// </summary>
                public const string AD_TITLE2 = "adHeadline2";
                /// <summary>
                /// Picker key of the unnumbered description column, placed after adDescription1 and
                /// adDescription2 in the list.
                /// </summary>
                public const string AD_DAESCRIPTION = "adDescription";
                /// <summary>
                /// Bare key "path1" without an "ad" prefix, used only by the ad group of entries.
                /// </summary>
                public const string AD_PATH1 = "path1";
                /// <summary>
                /// Bare key "path2", used only by the ad group of entries, directly after path1.
                /// </summary>
                public const string AD_PATH2 = "path2";

                //キーワード
                public const string CRITERIA_TEXT = "criterionText";
                /// <summary>
                /// Listed under the keyword group and the shared-list library, so one build reads
                /// NAME.CRITERIA_ID twice.
                /// </summary>
                public const string CRITERIA_ID = "criterionId";
                /// <summary>
                /// Status key for the keyword level, read once per build.
                /// </summary>
                public const string CRITERIA_USERSTATUS = "criterionUserStatus";
                /// <summary>
                /// Approval key for the keyword level, with a "criterion" prefix like the other
                /// keyword keys.
                /// </summary>
                public const string CRITERIA_APSTATUS = "criterionApprovalStatuses";
                /// <summary>
                /// The constant is named with KEYWORD, but the value uses the "criterion" prefix
                /// like its neighbours. It is used by the keyword group and the shared-list
                /// library.
                /// </summary>
                public const string KEYWORD_MATCH_TYPE = "criterionMatchType";
                /// <summary>
                /// Keyword destination-URL key. Its review counterpart is "reviewDestinationUrl",
                /// which lacks the "criterion" prefix.
                /// </summary>
                public const string CRITERIA_DESTINATION_URL = "criterionDestinationUrl";
                /// <summary>
                /// Keyword max CPC key, separate from adGroupMaxCpc and pageFeedMaxCpc.
                /// </summary>
                public const string CRITERIA_MAXCPC = "criterionMaxCpc";
                /// <summary>
                /// Repudiation key for the keyword level, listed after the approval key in the
                /// keyword group.
                /// </summary>
                public const string CRITERIA_REPUDIATION = "criterionRepudiation";
                /// <summary>
                /// Track id of the keyword level, listed after the campaign and ad-group track ids
                /// in that group.
                /// </summary>
                public const string CRITERIA_TRACK_ID = "criterionTrackId";
                /// <summary>
                /// Review key without the "criterion" prefix. It is used only by the keyword group.
                /// </summary>
                public const string CRITERIA_REVIEW_DESTINATION_URL = "reviewDestinationUrl";

                //広告表示オプション
                public const string QUICK_LINK_OPTION = "quickLinkOption";
                /// <summary>
                /// Quick-link URL key, used by the ad-option group and the quick-link library.
                /// </summary>
                public const string QUICK_LINK_URL = "quickLinkUrl";
                /// <summary>
                /// Used by the ad-option, quick-link, callout and snippet groups. The phone library
                /// has no priority-device entry.
                /// </summary>
                public const string OPTION_PRI_DEV = "optionPriorityDevice";
                /// <summary>
                /// Phone key, used by the ad-option group and the phone library.
                /// </summary>
                public const string OPTION_TEL = "optionTel";
                /// <summary>
                /// Shared by the ad-option group and all four option libraries: quick link, phone,
                /// callout and snippet.
                /// </summary>
                public const string OPTION_STDATE = "optionStartDate";
                /// <summary>
                /// Shared by the same five groups as optionStartDate, where it directly follows the
                /// start date.
                /// </summary>
                public const string OPTION_EDDATE = "optionEndDate";
                /// <summary>
                /// Week-time key, shared by the ad-option group and all four option libraries.
                /// </summary>
                public const string OPTION_WEEKTIME = "optionWeekTime";
                /// <summary>
                /// Used by the four option libraries. The ad-option group of entries has no
                /// approval column.
                /// </summary>
                public const string OPTION_APSTATUS = "optionApprovalStatuses";
                /// <summary>
                /// Used by the four option libraries. Like the approval key, it is absent from the
                /// ad-option group.
                /// </summary>
                public const string OPTION_REPUDIATION = "optionRepudiation";
                /// <summary>
                /// Option id key, shared by the ad-option group and the four option libraries.
                /// </summary>
                public const string OPTION_ID = "optionId";
                /// <summary>
                /// The key differs from LANDING_PAGE_URL ("advancedUrl"). The label for this key,
                /// however, is looked up with "advancedUrl"; see NAME.OPTION_LANDING_PAGE_URL.
                /// </summary>
                public const string OPTION_LANDING_PAGE_URL = "faAdvancedUrl";
                /// <summary>
                /// Smartphone landing-page key for options. Its label is read under
                /// "advancedMobileUrl", as the NAME getter shows.
                /// </summary>
                public const string OPTION_LANDING_PAGE_URL_SMARTPHONE = "faAdvancedMobileUrl";
                /// <summary>
                /// Option tracking-URL key. Its label is read under "trackingUrl", so the text
                /// matches the campaign, ad-group, ad and keyword tracking columns.
                /// </summary>
                public const string OPTION_TRACKING_URL = "faTrackingUrl";
                /// <summary>
                /// The constant is named OPTION_TRACK_ID, but the value is "feedItemTrackId". It is
                /// carried by the ad-option group and the four option libraries.
                /// </summary>
                public const string OPTION_TRACK_ID = "feedItemTrackId";
                /// <summary>
                /// Review key for the quick-link text. The key does not mention quick links, so it
                /// is recognised only through this constant.
                /// </summary>
                public const string REVIEW_QUICK_LINK_OPTION = "reviewFeedAttributeTextValue";
                /// <summary>
                /// Review key for the quick-link URL, used by the ad-option group and the
                /// quick-link library.
                /// </summary>
                public const string REVIEW_QUICK_LINK_URL = "reviewFeedAttributeUrlValue";
                /// <summary>
                /// Review landing-page key for options. Unlike faAdvancedUrl, its label is read
                /// under its own key.
                /// </summary>
                public const string OPTION_REVIEW_LANDING_PAGE_URL = "reviewFeedAttributeAdvancedUrlValue";
                /// <summary>
                /// Review smartphone landing-page key for options. Its label is read under this
                /// exact string.
                /// </summary>
                public const string OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE = "reviewFeedAttributeAdvancedMobileUrlValue";
                /// <summary>
                /// Review tracking-URL key for options. Its label is read under this string, not
                /// under "reviewTrackingUrl".
                /// </summary>
                public const string OPTION_REVIEW_TRACKING_URL = "reviewFeedAttributeTrackingUrlValue";
                /// <summary>
                /// Review phone key, used by the ad-option group and the phone library.
                /// </summary>
                public const string OPTION_REVIEW_TEL = "reviewFeedAttributePhoneValue";
                /// <summary>
                /// Callout key, used by the ad-option group and the callout library.
                /// </summary>
                public const string CALLOUT_TEXT_OPTION = "calloutText";
                /// <summary>
                /// Review callout key, listed right after calloutText in both groups that use it.
                /// </summary>
                public const string REVIEW_CALLOUT_TEXT_OPTION = "reviewFeedAttributeCalloutTextValue";
                /// <summary>
                /// Snippet header key, used by the ad-option group and the structured-snippet
                /// library.
                /// </summary>
                public const string OPTION_STRUCTURED_SNIPPET_HEADER = "feedAttributeStructuredSnippetHeader";
                /// <summary>
                /// Review variant of the snippet header, listed directly after the header in both
                /// groups.
                /// </summary>
                public const string OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER = "reviewFeedAttributeStructuredSnippetHeader";
                /// <summary>
                /// Snippet values key, used in the same two groups as the header key.
                /// </summary>
                public const string OPTION_STRUCTURED_SNIPPET_VALUES = "feedAttributeStructuredSnippetValues";
                /// <summary>
                /// Review variant of the snippet values. It is the last snippet-specific key in
                /// both groups.
                /// </summary>
                public const string OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES = "reviewFeedAttributeStructuredSnippetValues";

                //ターゲティングオプション
                public const string TARGET_TOWN = "targetTown";
                /// <summary>
                /// Status key of the targeting level, used only by the targeting group.
                /// </summary>
                public const string TARGET_USERSTATUS = "targetUserStatus";
                /// <summary>
                /// Written with a lower-case b, "targetbidMultiplier", and distinct from
                /// "bidMultiplier" in the bidding library. Each reads its own label row.
                /// </summary>
                public const string TARGET_BITMULTI = "targetbidMultiplier";
                /// <summary>
                /// Weekday key, used only by the targeting group, together with the start and end
                /// time keys.
                /// </summary>
                public const string TARGET_WEEKDAY = "targetWeekday";
                /// <summary>
                /// Start-time key of the targeting group. It is separate from targetStartDate,
                /// which is listed later in the same group.
                /// </summary>
                public const string TARGET_START_TIME = "targetStartTime";
                /// <summary>
                /// End-time key, paired with targetStartTime in the targeting group.
                /// </summary>
                public const string TARGET_END_TIME = "targetEndTime";
                /// <summary>
                /// List-type key, shared by the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_LIST_TYPE = "targetListType";
                /// <summary>
                /// List-name key, shared by the targeting group and the user-list library, where it
                /// is the first entry.
                /// </summary>
                public const string TARGET_LIST_NAME = "targetListName";
                /// <summary>
                /// The bare key "reach" is shared by the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_REACH = "reach";
                /// <summary>
                /// Shared by the targeting group and the user-list library, listed after
                /// targetListType in both.
                /// </summary>
                public const string TARGET_REACH_STATUS = "reachStorageStatus";
                /// <summary>
                /// Listed directly after reachStorageStatus in both groups that use it.
                /// </summary>
                public const string TARGET_REACH_SPAN = "reachStorageSpan";
                /// <summary>
                /// No entry in ComboSearchMenuItem uses this key. It only backs
                /// NAME.TARGET_LIST_DETAILS.
                /// </summary>
                public const string TARGET_LIST_DETAILS = "targetListDetails";
                /// <summary>
                /// Description key, shared by the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_LIST_DESCRIPTION = "targetListDescription";
                /// <summary>
                /// No entry in ComboSearchMenuItem uses this key. It only backs
                /// NAME.TARGET_STORAGE_ACTIVATED.
                /// </summary>
                public const string TARGET_STORAGE_ACTIVATED = "targetStorageActivated";
                /// <summary>
                /// The constant says TARGET_LIST_ITEMS, but the value is "listSettingItems". It is
                /// used in the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_LIST_ITEMS = "listSettingItems";
                /// <summary>
                /// No entry in ComboSearchMenuItem uses this key. It only backs
                /// NAME.TARGET_CONCAT_ALLRULE.
                /// </summary>
                public const string TARGET_CONCAT_ALLRULE = "concatAllRuleValue";
                /// <summary>
                /// Shared by the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_ISDATE_SPECIFIC = "isDateSpecific";
                /// <summary>
                /// Start-date key used only by the targeting group. The user-list library stops at
                /// isDateSpecific.
                /// </summary>
                public const string TARGET_STDATE = "targetStartDate";
                /// <summary>
                /// End-date key, used only by the targeting group.
                /// </summary>
                public const string TARGET_EDDATE = "targetEndDate";
                /// <summary>
                /// List-id key, shared by the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_LIST_ID = "targetListId";
                /// <summary>
                /// This key backs NAME.TARGET_TRACK_ID. The targeting entries use
                /// "retargetingTrackId" instead.
                /// </summary>
                public const string TARGET_TRACK_ID = "targetListTrackId";
                /// <summary>
                /// The track-id key that the targeting entries carry. It is listed after the
                /// campaign and ad-group track ids.
                /// </summary>
                public const string RETARGETING_TRACK_ID = "retargetingTrackId";
                /// <summary>
                /// The bare key "owner", used only by the targeting group.
                /// </summary>
                public const string TARGET_LIST_OWNER = "owner";
                /// <summary>
                /// Listed last in both the targeting group and the user-list library.
                /// </summary>
                public const string TARGET_CLOSING_REASON = "closingReason";

                //ページフィード
                public const string PAGEFEED_EXCLUDED_TYPE = "pageFeedExcludedType";
                /// <summary>
                /// Status key for page-feed entries, separate from the page-feed set keys of the
                /// library group.
                /// </summary>
                public const string PAGEFEED_USERSTATUS = "pageFeedUserStatus";
                /// <summary>
                /// Max CPC key for page-feed entries, separate from adGroupMaxCpc and
                /// criterionMaxCpc.
                /// </summary>
                public const string PAGEFEED_MAXCPC = "pageFeedMaxCpc";
                /// <summary>
                /// The first of three operand keys. The list gives operand1 to operand3 first, then
                /// argument1 to argument3.
                /// </summary>
                public const string PAGEFEED_OPERAND1 = "operand1";
                /// <summary>
                /// The second operand key, each with its own label row.
                /// </summary>
                public const string PAGEFEED_OPERAND2 = "operand2";
                /// <summary>
                /// The third operand key, the last before the argument keys.
                /// </summary>
                public const string PAGEFEED_OPERAND3 = "operand3";
                /// <summary>
                /// The first argument key, listed after all three operands.
                /// </summary>
                public const string PAGEFEED_ARGUMENT1 = "argument1";
                /// <summary>
                /// The second argument key, used only by the page-feed group.
                /// </summary>
                public const string PAGEFEED_ARGUMENT2 = "argument2";
                /// <summary>
                /// The third argument key, followed in the list by the campaign and ad-group id
                /// entries.
                /// </summary>
                public const string PAGEFEED_ARGUMENT3 = "argument3";
                /// <summary>
                /// Criterion id key of the page-feed group.
                /// </summary>
                public const string PAGEFEED_CRITERION_ID = "pageFeedCriterionId";
                /// <summary>
                /// Criterion track-id key, listed last in the page-feed group.
                /// </summary>
                public const string PAGEFEED_CRITERION_TRACK_ID = "pageFeedCriterionTrackId";

                //共有ライブラリ
                //共通：入札戦略
                public const string BIDDING_STRATEGY_NAME = "biddingStrategyName";
                /// <summary>
                /// Strategy-type key of the bidding library, separate from the campaign-level
                /// campaignBiddingType.
                /// </summary>
                public const string BIDDING_STRATEGY_TYPE = "biddingStrategyType";
                /// <summary>
                /// The constant name says BID_TARGET_POSITION, but the value is
                /// "targetPositionType".
                /// </summary>
                public const string BID_TARGET_POSITION = "targetPositionType";
                /// <summary>
                /// Plain "bidMultiplier", distinct from the device-specific multiplier keys and
                /// from targetbidMultiplier.
                /// </summary>
                public const string BID_MULTIPLIER = "bidMultiplier";
                /// <summary>
                /// Used only by the bidding library.
                /// </summary>
                public const string BID_CHANGES_FOR_RAISES = "bidChangesForRaises";
                /// <summary>
                /// Used only by the bidding library, next to the low-quality-score key.
                /// </summary>
                public const string BID_RAISE_BUDGET_CONST = "raiseBidWhenBudgetConstrained";
                /// <summary>
                /// Used as written, BID_RAISE_ROW_QUALITY, with the value
                /// "raiseBidWhenLowQualityScore".
                /// </summary>
                public const string BID_RAISE_ROW_QUALITY = "raiseBidWhenLowQualityScore";
                /// <summary>
                /// Used only by the bidding library.
                /// </summary>
                public const string BID_TARGET_ROAS = "targetRoas";
                /// <summary>
                /// Used only by the bidding library, listed after targetRoas.
                /// </summary>
                public const string BID_TARGET_CPA = "targetCpa";
                /// <summary>
                /// Plain "bidCeiling", separate from the campaign-level "campaignBidCeiling".
                /// </summary>
                public const string BID_CEILING = "bidCeiling";
                /// <summary>
                /// Bid-floor key of the bidding library, listed after bidCeiling.
                /// </summary>
                public const string BID_FLOOR = "bidFloor";
                /// <summary>
                /// Used only by the bidding library.
                /// </summary>
                public const string SPEND_TARGET = "spendTarget";
                /// <summary>
                /// Listed under both the campaign group and the bidding library, so one build reads
                /// NAME.BIDDING_STRATEGY_ID twice.
                /// </summary>
                public const string BIDDING_STRATEGY_ID = "biddingStrategyId";

                //共通：共有リスト
                public const string SHARED_LIST_NAME = "sharedListName";
                /// <summary>
                /// Used by the keyword group and the shared-list library, each time with
                /// NAME.SHARED_LIST_ID as its label.
                /// </summary>
                public const string SHARED_LIST_ID = "sharedListId";

                //共通：ページフィード
                public const string PAGEFEED_NAME = "pageFeedName";
                /// <summary>
                /// The value has no "pageFeed" prefix, unlike its neighbours in this group.
                /// </summary>
                public const string PAGEFEED_REPRESENTATIVE_URL = "representativeUrl";
                /// <summary>
                /// Approval key of the page-feed set library.
                /// </summary>
                public const string PAGEFEED_APSTATUS = "pageFeedApprovalStatuses";
                /// <summary>
                /// Repudiation key of the page-feed set library.
                /// </summary>
                public const string PAGEFEED_REPUDIATION = "pageFeedRepudiation";
                /// <summary>
                /// Id key of the page-feed set library, separate from pageFeedCriterionId.
                /// </summary>
                public const string PAGEFEED_ID = "pageFeedId";
                /// <summary>
                /// Track-id key of the page-feed set library, separate from
                /// pageFeedCriterionTrackId.
                /// </summary>
                public const string PAGEFEED_TRACK_ID = "pageFeedTrackId";
            }

            /// <summary>
            /// Column labels. Each getter looks up category "SearchAhead", in most cases with the
            /// matching Const.ID key. Values are never cached, and every read goes to
            /// CodeMasterDisplayValue.core.
            /// </summary>
            public class NAME
            {
                //ユーザステータス
                public static string USER_STATUS
                {
                    // The one ungrouped entry reads this label once per build. Its empty group id
                    // and label are literals, so that entry makes no group-label lookup.
                    get
                    {
                        // The label for the one ungrouped entry. The key is "UserStatus" with a
                        // capital U, which is distinct from the per-level status keys such as
                        // "campaignUserStatus".
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.USER_STATUS);
                    }
                }

                //広告表示オプション
                public static string LANDING_PAGE_URL
                {
                    // The ad and keyword entries read this getter. OPTION_LANDING_PAGE_URL passes
                    // the same key, so one build asks for "advancedUrl" four times, twice through
                    // each getter.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.LANDING_PAGE_URL);
                    }
                }
                public static string LANDING_PAGE_URL_SMARTPHONE
                {
                    // The ad and keyword entries read this getter. The option getter for the
                    // smartphone URL passes the same key, so one build requests
                    // "advancedMobileUrl" four times.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.LANDING_PAGE_URL_SMARTPHONE);
                    }
                }
                public static string TRACKING_URL
                {
                    // Four entries read this getter (campaign, ad group, ad and keyword).
                    // OPTION_TRACKING_URL adds two more reads of "trackingUrl" for the ad-option
                    // and quick-link groups, six in all per build.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TRACKING_URL);
                    }
                }
                public static string CUSTOM_PARAMETERS
                {
                    // One build runs this getter six times: once each for the campaign, ad group,
                    // ad, keyword, ad option and quick-link entries.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CUSTOM_PARAMETERS);
                    }
                }
                public static string ADVANCED_FLAG
                {
                    // Read four times per build, by the ad, keyword, ad-option and quick-link
                    // entries keyed "advanced".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADVANCED_FLAG);
                    }
                }
                public static string APPROVAL_STATUS
                {
                    // Read twice per build, by the campaign and ad-group entries keyed
                    // "ApprovalStatuses".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.APPROVAL_STATUS);
                    }
                }
                /// <summary>
                /// The label key here is "Repudiation", not Const.ID.REJECTED_REASON_CODE
                /// ("DisapprovalReason"). The picker key and the master key therefore differ.
                /// Changing the ID constant does not move the label, and the label must exist under
                /// "Repudiation" in the master.
                /// </summary>
                public static string REJECTED_REASON_CODE
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "Repudiation");
                    }
                }
                /// <summary>
                /// Read once per build, by the keyword entry. Its key matches the picker key
                /// "reviewAdvancedUrl".
                /// </summary>
                public static string REVIEW_LANDING_PAGE_URL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_LANDING_PAGE_URL);
                    }
                }
                /// <summary>
                /// Read once per build, by the keyword entry keyed "reviewAdvancedMobileUrl".
                /// </summary>
                public static string REVIEW_LANDING_PAGE_URL_SMARTPHONE
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_LANDING_PAGE_URL_SMARTPHONE);
                    }
                }
                /// <summary>
                /// Read three times per build, by the campaign, ad-group and keyword entries.
                /// </summary>
                public static string REVIEW_TRACKING_URL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_TRACKING_URL);
                    }
                }
                /// <summary>
                /// Read five times per build. The ad group of entries is the only group with
                /// customParameters that does not also read this one.
                /// </summary>
                public static string REVIEW_CUSTOM_PARAMETERS
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_CUSTOM_PARAMETERS);
                    }
                }
                /// <summary>
                /// Read twice per build, by the campaign and ad-group tablet entries.
                /// </summary>
                public static string BID_MULTIPLIER_TB
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_MULTIPLIER_TB);
                    }
                }
                /// <summary>
                /// Read twice per build, by the campaign and ad-group desktop entries.
                /// </summary>
                public static string BID_MULTIPLIER_PC
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_MULTIPLIER_PC);
                    }
                }
                /// <summary>
                /// Read twice per build, by the campaign and ad-group "targetAll" entries. The
                /// level-specific getters CAMPAIGN_TARGET_ALL and ADGROUP_TARGET_ALL read other
                /// keys.
                /// </summary>
                public static string TARGET_ALL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_ALL);
                    }
                }

                //キャンペーン
                public static string CAMPAIGN_NAME
                {
                    // Read three times per build, by the campaign, ad-option and page-feed
                    // entries.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_NAME);
                    }
                }
                public static string CAMPAIGN_ID
                {
                    // Passes "campaignID" with the capital ID. The campaign, ad-option, targeting
                    // and page-feed entries read it, four times per build.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_ID);
                    }
                }
                public static string CAMPAIGN_USERSTATUS
                {
                    // Read once per build, by the campaign entry. The ungrouped "UserStatus" entry
                    // has its own getter.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_USERSTATUS);
                    }
                }
                public static string CAMPAIGN_SERVSTATUS
                {
                    // The lookup passes "CampaignServingStatuses" with its leading capital. The
                    // label row has to exist under that exact key.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_SERVSTATUS);
                    }
                }
                public static string CAMPAIGN_STDATE
                {
                    // Read once per build. Its key and the picker key are the same constant value,
                    // "campaignStartDate".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_STDATE);
                    }
                }
                public static string CAMPAIGN_EDDATE
                {
                    // Read once per build, by the campaign end-date entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_EDDATE);
                    }
                }
                public static string CAMPAIGN_YOSAN
                {
                    // Passes "campaignYosan" exactly as the picker key spells it.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_YOSAN);
                    }
                }
                public static string CAMPAIGN_BIDTYPE
                {
                    // Read once per build, by the campaign bidding-type entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_BIDTYPE);
                    }
                }
                /// <summary>
                /// The label key is the literal "autoBiddingName", while the picker key is
                /// "campaignAutoBiddingName". Renaming either one does not affect the other.
                /// </summary>
                public static string CAMPAIGN_AUTOBIDNAME
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "autoBiddingName");
                    }
                }
                public static string CAMPAIGN_METHOD
                {
                    // Read once per build, by the campaign delivery-method entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_METHOD);
                    }
                }
                public static string CAMPAIGN_BIDCEIL
                {
                    // Passes "campaignBidCeiling". BID_CEILING passes "bidCeiling", so the two
                    // ceiling columns can show different label text.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_BIDCEIL);
                    }
                }
                public static string CAMPAIGN_SM
                {
                    // Passes "campaignSmPn" as written, for the entry that sits between the two
                    // device multipliers.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_SM);
                    }
                }
                public static string CAMPAIGN_COVTYPE
                {
                    // Read once per build, by the campaign coverage-type entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_COVTYPE);
                    }
                }
                public static string CAMPAIGN_POS_GEOTARGET
                {
                    // Read once per build, by the positive geo-target entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_POS_GEOTARGET);
                    }
                }
                public static string CAMPAIGN_NEG_GEOTARGET
                {
                    // Read once per build, by the negative geo-target entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_NEG_GEOTARGET);
                    }
                }
                public static string CAMPAIGN_PLATARGET
                {
                    // Read once per build, by the ad-option entry. No campaign-group entry uses
                    // this label.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_PLATARGET);
                    }
                }
                public static string CAMPAIGN_TYPE
                {
                    // Read twice per build, by the campaign and ad-group entries keyed
                    // "campaignType".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_TYPE);
                    }
                }
                public static string CAMPAIGN_TRACK_ID
                {
                    // Read six times per build, once for each group that lists "campaignTrackId".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_TRACK_ID);
                    }
                }
                public static string CAMPAIGN_TARGET_ALL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_TARGET_ALL);
                    }
                }
                public static string CAMPAIGN_PAGEFEEDS
                {
                    // Read once per build, by the campaign page-feeds entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CAMPAIGN_PAGEFEEDS);
                    }
                }

                //広告グループ
                public static string ADGROUP_NAME
                {
                    // Read three times per build, by the ad-group, ad-option and page-feed
                    // entries.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_NAME);
                    }
                }
                public static string ADGROUP_ID
                {
                    // Read four times per build, by the ad-group, ad-option, targeting and
                    // page-feed entries.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_ID);
                    }
                }
                public static string ADGROUP_USERSTATUS
                {
                    // Read once per build, by the ad-group status entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_USERSTATUS);
                    }
                }
                public static string ADGROUP_MAXCPC
                {
                    // Read once per build, by the ad-group max CPC entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_MAXCPC);
                    }
                }
                public static string ADGROUP_SM
                {
                    // Passes "adGroupSmPn" as written, for the entry between the desktop and
                    // tablet multipliers.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_SM);
                    }
                }
                public static string ADGROUP_PLATARGET
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_PLATARGET);
                    }
                }
                public static string ADGROUP_TRACK_ID
                {
                    // Read five times per build, by the ad-group, ad, keyword, ad-option and
                    // targeting entries.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.ADGROUP_TRACK_ID);
                    }
                }
                public static string ADGROUP_TARGET_ALL
                {
                    get
                    {
                        // Reads Const.ID.AD_GROUP_TARGET_ALL, whose name differs from this
                        // property's name. The key is "adGroupTargetAll".
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_GROUP_TARGET_ALL);
                    }
                }
                public static string ADGROUP_ADROTATIONMODE
                {
                    get
                    {
                        // Reads Const.ID.AD_GROUP_ADROTATIONMODE, which is "adRotationMode". The
                        // ad-group entry uses the same literal.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_GROUP_ADROTATIONMODE);
                    }
                }

                //広告
                public static string AD_NAME
                {
                    // Read once per build, by the first entry of the ad group.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_NAME);
                    }
                }
                public static string AD_ID
                {
                    // Read once per build, by the ad id entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_ID);
                    }
                }
                public static string AD_USERSTATUS
                {
                    // Read once per build, by the ad status entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_USERSTATUS);
                    }
                }
                public static string AD_APSTATUS
                {
                    // Passes "adApprovalStatuses", a separate master row from the campaign-level
                    // "ApprovalStatuses".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_APSTATUS);
                    }
                }
                public static string AD_TYPE
                {
                    // Read once per build, by the ad-type entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_TYPE);
                    }
                }
                public static string AD_LINK_URL
                {
                    // Passes the all-lower-case "adurl" exactly as the picker key spells it.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_LINK_URL);
                    }
                }
                public static string AD_DISPLAY_URL
                {
                    // Read once per build, by the ad display-URL entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_DISPLAY_URL);
                    }
                }
                public static string AD_TITLE
                {
                    // Passes "adHeadline", the same string as its picker key. The two numbered
                    // headline labels use the shorter "headline1" and "headline2" keys, so the
                    // three headline columns draw labels from two key styles.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_TITLE);
                    }
                }
                public static string AD_DAESCRIPTION1
                {
                    // Passes "adDescription1". The unnumbered description label, by contrast, is
                    // read under "description".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_DAESCRIPTION1);
                    }
                }
                public static string AD_DAESCRIPTION2
                {
                    // Passes "adDescription2", the same string as its picker key.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_DAESCRIPTION2);
                    }
                }
                public static string AD_PRI_DEV
                {
                    // Read once per build, by the ad priority-device entry. The option groups read
                    // OPTION_PRI_DEV instead.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_PRI_DEV);
                    }
                }
                public static string AD_OS
                {
                    // Read twice per build, by the campaign and ad entries keyed "adOS".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_OS);
                    }
                }
                public static string AD_APP_ID
                {
                    // Read twice per build, by the campaign and ad entries keyed "adAppId".
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_APP_ID);
                    }
                }
                public static string AD_REPUDIATION
                {
                    // Passes "adRepudiation", a different row from "Repudiation", which
                    // REJECTED_REASON_CODE reads.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_REPUDIATION);
                    }
                }
                public static string AD_TRACK_ID
                {
                    // Read once per build, by the last ad entry.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.AD_TRACK_ID);
                    }
                }

                /// <summary>
                /// The label key is the literal "headline1", while the picker key is "adHeadline1".
                /// The master must hold the label under "headline1".
                /// </summary>
                public static string AD_TITLE1
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "headline1");
                    }
                }

                /// <summary>
                /// The label key is the literal "headline2", while the picker key is "adHeadline2".
                /// </summary>
                public static string AD_TITLE2
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "headline2");
                    }
                }

                /// <summary>
                /// The label key is the literal "description", while the picker key is
                /// "adDescription".
                /// </summary>
                public static string AD_DAESCRIPTION
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "description");
                    }
                }

                /// <summary>
                /// The literal "path1" equals Const.ID.AD_PATH1, but it is not tied to that
                /// constant. Changing the constant would leave this lookup on "path1".
                /// </summary>
                public static string AD_PATH1
                {
                    // Read once per build, by the ad entry keyed "path1". No other group holds a
                    // path column.
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "path1");
                    }
                }

                /// <summary>
                /// The literal "path2" equals Const.ID.AD_PATH2, but it is not tied to that
                /// constant.
                /// </summary>
                public static string AD_PATH2
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "path2");
                    }
                }

                //キーワード
                public static string CRITERIA_TEXT
                {
                    get
                    {
                        // Read twice per build, by the keyword group and the shared-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_TEXT);
                    }
                }
                public static string CRITERIA_ID
                {
                    get
                    {
                        // Read twice per build, by the keyword group and the shared-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_ID);
                    }
                }
                public static string CRITERIA_USERSTATUS
                {
                    get
                    {
                        // Read once per build, by the keyword status entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_USERSTATUS);
                    }
                }
                public static string CRITERIA_APSTATUS
                {
                    get
                    {
                        // Passes "criterionApprovalStatuses", a separate row from the ad and
                        // campaign approval labels.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_APSTATUS);
                    }
                }
                public static string KEYWORD_MATCH_TYPE
                {
                    get
                    {
                        // Read twice per build, by the keyword group and the shared-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.KEYWORD_MATCH_TYPE);
                    }
                }
                public static string CRITERIA_DESTINATION_URL
                {
                    get
                    {
                        // Read once per build, by the keyword destination-URL entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_DESTINATION_URL);
                    }
                }
                public static string CRITERIA_MAXCPC
                {
                    get
                    {
                        // Read once per build, by the keyword max CPC entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_MAXCPC);
                    }
                }
                public static string CRITERIA_REPUDIATION
                {
                    get
                    {
                        // Read once per build, by the keyword repudiation entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_REPUDIATION);
                    }
                }
                public static string CRITERIA_TRACK_ID
                {
                    get
                    {
                        // Read once per build, by the keyword track-id entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_TRACK_ID);
                    }
                }
                public static string CRITERIA_REVIEW_DESTINATION_URL
                {
                    get
                    {
                        // Passes "reviewDestinationUrl", the same string as the keyword entry's
                        // picker key.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CRITERIA_REVIEW_DESTINATION_URL);
                    }
                }

                //広告表示オプション
                public static string QUICK_LINK_OPTION
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the quick-link library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.QUICK_LINK_OPTION);
                    }
                }
                public static string QUICK_LINK_URL
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the quick-link library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.QUICK_LINK_URL);
                    }
                }
                public static string OPTION_PRI_DEV
                {
                    get
                    {
                        // Read four times per build, by the ad-option, quick-link, callout and
                        // snippet groups.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_PRI_DEV);
                    }
                }
                public static string OPTION_TEL
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the phone library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_TEL);
                    }
                }
                public static string OPTION_STDATE
                {
                    get
                    {
                        // Read five times per build, by the ad-option group and each of the four
                        // option libraries.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_STDATE);
                    }
                }
                public static string OPTION_EDDATE
                {
                    get
                    {
                        // Read five times per build, by the same groups as OPTION_STDATE.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_EDDATE);
                    }
                }
                public static string OPTION_WEEKTIME
                {
                    get
                    {
                        // Read five times per build, by the ad-option group and the four option
                        // libraries.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_WEEKTIME);
                    }
                }
                public static string OPTION_APSTATUS
                {
                    get
                    {
                        // Read four times per build, by the quick-link, phone, callout and snippet
                        // libraries.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_APSTATUS);
                    }
                }
                public static string OPTION_REPUDIATION
                {
                    get
                    {
                        // Read four times per build, by the same four libraries as
                        // OPTION_APSTATUS.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REPUDIATION);
                    }
                }
                public static string OPTION_ID
                {
                    get
                    {
                        // Read five times per build, by the ad-option group and the four option
                        // libraries.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_ID);
                    }
                }
                /// <summary>
                /// The lookup uses Const.ID.LANDING_PAGE_URL ("advancedUrl"), not
                /// Const.ID.OPTION_LANDING_PAGE_URL ("faAdvancedUrl"). This column therefore shows
                /// the same label as the keyword and ad landing-page column, while its picker key
                /// stays "faAdvancedUrl".
                /// </summary>
                public static string OPTION_LANDING_PAGE_URL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.LANDING_PAGE_URL);
                    }
                }
                /// <summary>
                /// The lookup uses "advancedMobileUrl", not "faAdvancedMobileUrl", so this column
                /// shares the label of LANDING_PAGE_URL_SMARTPHONE.
                /// </summary>
                public static string OPTION_LANDING_PAGE_URL_SMARTPHONE
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.LANDING_PAGE_URL_SMARTPHONE);
                    }
                }
                /// <summary>
                /// The lookup uses "trackingUrl", not "faTrackingUrl", so this column shares the
                /// label of TRACKING_URL.
                /// </summary>
                public static string OPTION_TRACKING_URL
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TRACKING_URL);
                    }
                }
                public static string OPTION_TRACK_ID
                {
                    get
                    {
                        // Passes "feedItemTrackId". It is read five times per build, once for each
                        // group that lists the option track id.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_TRACK_ID);
                    }
                }
                public static string REVIEW_QUICK_LINK_OPTION
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the quick-link library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_QUICK_LINK_OPTION);
                    }
                }
                public static string REVIEW_QUICK_LINK_URL
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the quick-link library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_QUICK_LINK_URL);
                    }
                }
                public static string OPTION_REVIEW_LANDING_PAGE_URL
                {
                    get
                    {
                        // Unlike OPTION_LANDING_PAGE_URL, this getter reads its own key, so the
                        // review column has its own label row under
                        // "reviewFeedAttributeAdvancedUrlValue".
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_LANDING_PAGE_URL);
                    }
                }
                public static string OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE
                {
                    get
                    {
                        // Reads its own key, not the shared smartphone key, so its label can
                        // differ from the non-review smartphone column.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE);
                    }
                }
                public static string OPTION_REVIEW_TRACKING_URL
                {
                    get
                    {
                        // Reads "reviewFeedAttributeTrackingUrlValue", not "reviewTrackingUrl", so
                        // its label row is separate from the campaign, ad-group and keyword review
                        // tracking label.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_TRACKING_URL);
                    }
                }
                public static string OPTION_REVIEW_TEL
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the phone library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_TEL);
                    }
                }
                public static string CALLOUT_TEXT_OPTION
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the callout library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.CALLOUT_TEXT_OPTION);
                    }
                }
                public static string REVIEW_CALLOUT_TEXT_OPTION
                {
                    get
                    {
                        // Read twice per build, by the same two groups as CALLOUT_TEXT_OPTION.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.REVIEW_CALLOUT_TEXT_OPTION);
                    }
                }
                public static string OPTION_STRUCTURED_SNIPPET_HEADER
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the snippet library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_STRUCTURED_SNIPPET_HEADER);
                    }
                }
                public static string OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the snippet library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER);
                    }
                }
                public static string OPTION_STRUCTURED_SNIPPET_VALUES
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the snippet library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_STRUCTURED_SNIPPET_VALUES);
                    }
                }
                public static string OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES
                {
                    get
                    {
                        // Read twice per build, by the ad-option group and the snippet library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES);
                    }
                }

                //ターゲティングオプション
                public static string TARGET_TOWN
                {
                    get
                    {
                        // Read once per build, by the first targeting entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_TOWN);
                    }
                }
                public static string TARGET_USERSTATUS
                {
                    get
                    {
                        // Read once per build, by the targeting status entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_USERSTATUS);
                    }
                }
                public static string TARGET_BITMULTI
                {
                    get
                    {
                        // Passes "targetbidMultiplier" with its lower-case b, exactly as the
                        // picker key spells it.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_BITMULTI);
                    }
                }
                public static string TARGET_WEEKDAY
                {
                    get
                    {
                        // Read once per build, by the targeting weekday entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_WEEKDAY);
                    }
                }
                public static string TARGET_START_TIME
                {
                    get
                    {
                        // Read once per build, by the targeting start-time entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_START_TIME);
                    }
                }
                public static string TARGET_END_TIME
                {
                    get
                    {
                        // Read once per build, by the targeting end-time entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_END_TIME);
                    }
                }
                public static string TARGET_LIST_TYPE
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_TYPE);
                    }
                }
                public static string TARGET_LIST_NAME
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_NAME);
                    }
                }
                public static string TARGET_REACH
                {
                    get
                    {
                        // Passes the bare key "reach". It is read twice per build, by the
                        // targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_REACH);
                    }
                }
                public static string TARGET_REACH_STATUS
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_REACH_STATUS);
                    }
                }
                public static string TARGET_REACH_SPAN
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_REACH_SPAN);
                    }
                }
                public static string TARGET_LIST_DETAILS
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_DETAILS);
                    }
                }
                public static string TARGET_LIST_DESCRIPTION
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_DESCRIPTION);
                    }
                }
                public static string TARGET_STORAGE_ACTIVATED
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_STORAGE_ACTIVATED);
                    }
                }
                public static string TARGET_LIST_ITEMS
                {
                    get
                    {
                        // Passes "listSettingItems" even though the property is named
                        // TARGET_LIST_ITEMS. It is read twice per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_ITEMS);
                    }
                }
                public static string TARGET_CONCAT_ALLRULE
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_CONCAT_ALLRULE);
                    }
                }
                public static string TARGET_ISDATE_SPECIFIC
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_ISDATE_SPECIFIC);
                    }
                }
                public static string TARGET_STDATE
                {
                    get
                    {
                        // Read once per build. Only the targeting group has a start-date column
                        // for lists.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_STDATE);
                    }
                }
                public static string TARGET_EDDATE
                {
                    get
                    {
                        // Read once per build, by the targeting end-date entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_EDDATE);
                    }
                }
                public static string TARGET_LIST_ID
                {
                    get
                    {
                        // Read twice per build, by the targeting group and the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_ID);
                    }
                }
                public static string RETARGETING_TRACK_ID
                {
                    get
                    {
                        // Passes "retargetingTrackId". It is read once per build, by the targeting
                        // entry that carries this track id.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.RETARGETING_TRACK_ID);
                    }
                }
                public static string TARGET_LIST_OWNER
                {
                    get
                    {
                        // Passes the bare key "owner". It is read once per build, by the targeting
                        // entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_LIST_OWNER);
                    }
                }
                public static string TARGET_CLOSING_REASON
                {
                    get
                    {
                        // Read twice per build, by the last entry of the targeting group and the
                        // last entry of the user-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_CLOSING_REASON);
                    }
                }

                //ページフィード
                public static string PAGEFEED_EXCLUDED_TYPE
                {
                    get
                    {
                        // Read once per build, by the page-feed excluded-type entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_EXCLUDED_TYPE);
                    }
                }
                public static string PAGEFEED_USERSTATUS
                {
                    get
                    {
                        // Read once per build, by the page-feed status entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_USERSTATUS);
                    }
                }
                public static string PAGEFEED_MAXCPC
                {
                    get
                    {
                        // Read once per build, by the page-feed max CPC entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_MAXCPC);
                    }
                }
                public static string PAGEFEED_OPERAND1
                {
                    get
                    {
                        // Passes the bare key "operand1". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_OPERAND1);
                    }
                }
                public static string PAGEFEED_OPERAND2
                {
                    get
                    {
                        // Passes "operand2". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_OPERAND2);
                    }
                }
                public static string PAGEFEED_OPERAND3
                {
                    get
                    {
                        // Passes "operand3". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_OPERAND3);
                    }
                }
                public static string PAGEFEED_ARGUMENT1
                {
                    get
                    {
                        // Passes the bare key "argument1". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_ARGUMENT1);
                    }
                }
                public static string PAGEFEED_ARGUMENT2
                {
                    get
                    {
                        // Passes "argument2". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_ARGUMENT2);
                    }
                }
                public static string PAGEFEED_ARGUMENT3
                {
                    get
                    {
                        // Passes "argument3". The page-feed group is the only reader.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_ARGUMENT3);
                    }
                }
                public static string PAGEFEED_CRITERION_ID
                {
                    get
                    {
                        // Read once per build, by the page-feed criterion id entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_CRITERION_ID);
                    }
                }
                public static string PAGEFEED_CRITERION_TRACK_ID
                {
                    get
                    {
                        // Read once per build, by the last page-feed entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_CRITERION_TRACK_ID);
                    }
                }

                //共有ライブラリ
                //共通：入札戦略
                public static string BIDDING_STRATEGY_NAME
                {
                    get
                    {
                        // Read once per build, by the first entry of the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BIDDING_STRATEGY_NAME);
                    }
                }
                public static string BIDDING_STRATEGY_TYPE
                {
                    get
                    {
                        // Read once per build, by the bidding-library strategy-type entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BIDDING_STRATEGY_TYPE);
                    }
                }
                public static string BID_TARGET_POSITION
                {
                    get
                    {
                        // Passes "targetPositionType", the value behind BID_TARGET_POSITION.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_TARGET_POSITION);
                    }
                }
                public static string BID_MULTIPLIER
                {
                    get
                    {
                        // Passes the plain "bidMultiplier" key. It is read once per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_MULTIPLIER);
                    }
                }
                public static string BID_CHANGES_FOR_RAISES
                {
                    get
                    {
                        // Read once per build, by the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_CHANGES_FOR_RAISES);
                    }
                }
                public static string BID_RAISE_BUDGET_CONST
                {
                    get
                    {
                        // Passes "raiseBidWhenBudgetConstrained". It is read once per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_RAISE_BUDGET_CONST);
                    }
                }
                public static string BID_RAISE_ROW_QUALITY
                {
                    get
                    {
                        // Passes "raiseBidWhenLowQualityScore", the value behind
                        // BID_RAISE_ROW_QUALITY.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_RAISE_ROW_QUALITY);
                    }
                }
                public static string BID_TARGET_ROAS
                {
                    get
                    {
                        // Read once per build, by the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_TARGET_ROAS);
                    }
                }
                public static string BID_TARGET_CPA
                {
                    get
                    {
                        // Read once per build, by the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_TARGET_CPA);
                    }
                }
                public static string BID_CEILING
                {
                    get
                    {
                        // Passes "bidCeiling", a separate row from the campaign-level ceiling
                        // label.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_CEILING);
                    }
                }
                public static string BID_FLOOR
                {
                    get
                    {
                        // Read once per build, by the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BID_FLOOR);
                    }
                }
                public static string SPEND_TARGET
                {
                    get
                    {
                        // Read once per build, by the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.SPEND_TARGET);
                    }
                }
                public static string BIDDING_STRATEGY_ID
                {
                    get
                    {
                        // Read twice per build, by the campaign group and the bidding library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.BIDDING_STRATEGY_ID);
                    }
                }

                //共通：共有リスト
                public static string SHARED_LIST_NAME
                {
                    get
                    {
                        // Read twice per build, by the keyword group and the shared-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.SHARED_LIST_NAME);
                    }
                }
                public static string SHARED_LIST_ID
                {
                    get
                    {
                        // Read twice per build, by the keyword group and the shared-list library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.SHARED_LIST_ID);
                    }
                }
                /// <summary>
                /// This sits under the shared-list heading, but it reads the targeting key
                /// "targetListTrackId". No entry in ComboSearchMenuItem uses this label.
                /// </summary>
                public static string TARGET_TRACK_ID
                {
                    get
                    {
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.TARGET_TRACK_ID);
                    }
                }

                //共通：ページフィード
                public static string PAGEFEED_NAME
                {
                    get
                    {
                        // Read once per build, by the first entry of the page-feed set library.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_NAME);
                    }
                }
                public static string PAGEFEED_REPRESENTATIVE_URL
                {
                    get
                    {
                        // Passes "representativeUrl". It is read once per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_REPRESENTATIVE_URL);
                    }
                }
                public static string PAGEFEED_APSTATUS
                {
                    get
                    {
                        // Passes "pageFeedApprovalStatuses". It is read once per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_APSTATUS);
                    }
                }
                public static string PAGEFEED_REPUDIATION
                {
                    get
                    {
                        // Passes "pageFeedRepudiation". It is read once per build.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_REPUDIATION);
                    }
                }
                public static string PAGEFEED_ID
                {
                    get
                    {
                        // Read once per build, by the page-feed set id entry.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_ID);
                    }
                }
                public static string PAGEFEED_TRACK_ID
                {
                    get
                    {
                        // Read once per build, by the last entry that ComboSearchMenuItem builds.
                        return CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", Const.ID.PAGEFEED_TRACK_ID);
                    }
                }
            }
        }
    }
}
