/*
 * Translates a SearchConditionType value into the Const.NAME string that labels that condition's
 * column in the search-filter combo box. One internal method on the partial CoreLogic class does
 * the work. It runs a single switch over the enum and copies the matching constant into a local,
 * which it then returns. The method keeps no state between calls and touches no CoreLogic fields
 * in this code, so it can be called at any point and in any order relative to other CoreLogic
 * members. Types without a case reach the default branch and come back as an empty string.
 */
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.Common.ComboSearchColumn;
using Microsoft.VisualBasic;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// Maps a search-condition type to the column name shown in the search-filter combo box.
        /// Each listed type maps to exactly one Const.NAME entry. Any type not listed, including a
        /// newly added enum member or a cast integer outside the enum, returns an empty string
        /// rather than throwing. Callers must treat an empty result as "no column name" and not as
        /// a valid name.
        /// </summary>
        internal string getFreeItemTypeName(SearchConditionType type)
        {
            // Starting from string.Empty is what gives unmatched types their empty result. The
            // default branch leaves this value unchanged.
            string str_return = string.Empty;
            // The switch compares the enum's underlying numeric value against each case label. A
            // value cast from an integer therefore matches a case whenever it equals a listed
            // member's value, and only otherwise reaches default. If two members ever shared one
            // underlying value, listing both as labels would be rejected as a duplicate case at
            // compile time.
            switch (type)
            {
                // For example, passing CMN_USER_STATUS stores Const.NAME.USER_STATUS, and the
                // break that follows jumps straight to the return statement, so that constant is
                // the result.
                case SearchConditionType.CMN_USER_STATUS:
                    str_return = Const.NAME.USER_STATUS;
                    // Every case ends in break because C# does not let control fall from one
                    // non-empty case into the next. Deleting a break is a compile error rather
                    // than a silent change of result.
                    break;

                // The desktop and smartphone landing-page cases differ only by the SMARTPHONE
                // suffix. Each keeps its suffix in the returned name, so the two filters get
                // separate labels.
                case SearchConditionType.ADDITIONAL_INFO_LANDING_PAGE_URL:
                    str_return = Const.NAME.LANDING_PAGE_URL;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_LANDING_PAGE_URL_SMARTPHONE:
                    str_return = Const.NAME.LANDING_PAGE_URL_SMARTPHONE;
                    break;

                // ADDITIONAL_INFO_TRACKING_URL returns TRACKING_URL, while its REVIEW_ counterpart
                // returns REVIEW_TRACKING_URL. Keeping them as separate cases is what gives each
                // its own name, because stacking both labels on one body would give them one
                // shared name.
                case SearchConditionType.ADDITIONAL_INFO_TRACKING_URL:
                    str_return = Const.NAME.TRACKING_URL;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CUSTOM_PARAMETERS:
                    str_return = Const.NAME.CUSTOM_PARAMETERS;
                    break;

                // The REVIEW_ADDITIONAL_INFO_* types mirror the four additional-info URL types
                // above. Each maps to the REVIEW_-prefixed version of the same name.
                case SearchConditionType.REVIEW_ADDITIONAL_INFO_LANDING_PAGE_URL:
                    str_return = Const.NAME.REVIEW_LANDING_PAGE_URL;
                    break;

                case SearchConditionType.REVIEW_ADDITIONAL_INFO_LANDING_PAGE_URL_SMARTPHONE:
                    str_return = Const.NAME.REVIEW_LANDING_PAGE_URL_SMARTPHONE;
                    break;

                case SearchConditionType.REVIEW_ADDITIONAL_INFO_TRACKING_URL:
                    str_return = Const.NAME.REVIEW_TRACKING_URL;
                    break;

                case SearchConditionType.REVIEW_ADDITIONAL_INFO_CUSTOM_PARAMETERS:
                    str_return = Const.NAME.REVIEW_CUSTOM_PARAMETERS;
                    break;

                // No name returned anywhere in this switch carries the CMN_ prefix of its member.
                // CMN_ADVANCED_FLAG returning ADVANCED_FLAG is the plain form of that rule.
                case SearchConditionType.CMN_ADVANCED_FLAG:
                    str_return = Const.NAME.ADVANCED_FLAG;
                    break;

                case SearchConditionType.CMN_APPROVAL_STATUS:
                    str_return = Const.NAME.APPROVAL_STATUS;
                    break;

                // The ADDITIONAL_INFO_ prefix is likewise never carried into a returned name. This
                // case returns REJECTED_REASON_CODE, not a name starting with ADDITIONAL_INFO.
                case SearchConditionType.ADDITIONAL_INFO_REJECTED_REASON_CODE:
                    str_return = Const.NAME.REJECTED_REASON_CODE;
                    break;

                // The TB and PC bid-multiplier aggregations each have their own name. The
                // unsuffixed AGGREGATION_BID_MULTIPLIER further down maps to the plain
                // BID_MULTIPLIER name.
                case SearchConditionType.AGGREGATION_BID_MULTIPLIER_TB:
                    str_return = Const.NAME.BID_MULTIPLIER_TB;
                    break;

                // Because the PC variant has its own case, a lookup for
                // AGGREGATION_BID_MULTIPLIER_PC never returns the plain BID_MULTIPLIER name, and
                // neither does the TB variant.
                case SearchConditionType.AGGREGATION_BID_MULTIPLIER_PC:
                    str_return = Const.NAME.BID_MULTIPLIER_PC;
                    break;

                case SearchConditionType.CMN_TARGET_ALL:
                    str_return = Const.NAME.TARGET_ALL;
                    break;

                // The campaign cases run from here to the end-site case. Each returns a
                // CAMPAIGN_-prefixed name, and apart from the end-site case, the part after
                // CAMPAIGN_ is copied from the member.
                case SearchConditionType.ADDITIONAL_INFO_CAMPAIGN_ID:
                    str_return = Const.NAME.CAMPAIGN_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CAMPAIGN_NAME:
                    str_return = Const.NAME.CAMPAIGN_NAME;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_USERSTATUS:
                    str_return = Const.NAME.CAMPAIGN_USERSTATUS;
                    break;

                // The start and end date members keep the STDATE and EDDATE spellings in their
                // names. The OPTION_ and TARGET_ date cases later in the switch follow the same
                // spelling.
                case SearchConditionType.CMN_CAMPAIGN_STDATE:
                    str_return = Const.NAME.CAMPAIGN_STDATE;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_EDDATE:
                    str_return = Const.NAME.CAMPAIGN_EDDATE;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_YOSAN:
                    str_return = Const.NAME.CAMPAIGN_YOSAN;
                    break;

                // OPT_CAMPAIGN_SM carries an OPT_ prefix while its neighbours carry CMN_. The
                // prefix is not part of the returned name, so moving a member between prefixes
                // changes only its case label here, not its label text.
                case SearchConditionType.OPT_CAMPAIGN_SM:
                    str_return = Const.NAME.CAMPAIGN_SM;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_SERVSTATUS:
                    str_return = Const.NAME.CAMPAIGN_SERVSTATUS;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_BIDTYPE:
                    str_return = Const.NAME.CAMPAIGN_BIDTYPE;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_AUTOBIDNAME:
                    str_return = Const.NAME.CAMPAIGN_AUTOBIDNAME;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_BIDCEIL:
                    str_return = Const.NAME.CAMPAIGN_BIDCEIL;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_METHOD:
                    str_return = Const.NAME.CAMPAIGN_METHOD;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_COVTYPE:
                    str_return = Const.NAME.CAMPAIGN_COVTYPE;
                    break;

                // The positive and negative geotarget options are two members with two names. Each
                // returns the name with the same POS or NEG marker, so a filter never shows the
                // other's label.
                case SearchConditionType.OPT_CAMPAIGN_POS_GEOTARGET:
                    str_return = Const.NAME.CAMPAIGN_POS_GEOTARGET;
                    break;

                case SearchConditionType.OPT_CAMPAIGN_NEG_GEOTARGET:
                    str_return = Const.NAME.CAMPAIGN_NEG_GEOTARGET;
                    break;

                // CMN_CAMPAIGN_PLATARGET and CMN_ADGROUP_PLATARGET further down each return their
                // own level's PLATARGET name rather than sharing one.
                case SearchConditionType.CMN_CAMPAIGN_PLATARGET:
                    str_return = Const.NAME.CAMPAIGN_PLATARGET;
                    break;

                case SearchConditionType.CMN_CAMPAIGN_TYPE:
                    str_return = Const.NAME.CAMPAIGN_TYPE;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CAMPAIGN_TRACK_ID:
                    str_return = Const.NAME.CAMPAIGN_TRACK_ID;
                    break;

                // This case does not follow the name pattern of its neighbours. END_SITE_NAME maps
                // to the campaign page-feeds column name, not to an end-site column name.
                case SearchConditionType.ADDITIONAL_INFO_CAMPAIGN_END_SITE_NAME:
                    str_return = Const.NAME.CAMPAIGN_PAGEFEEDS;
                    break;

                // The ad-group cases start here, and each of them returns an ADGROUP_-prefixed
                // name.
                case SearchConditionType.ADDITIONAL_INFO_ADGROUP_ID:
                    str_return = Const.NAME.ADGROUP_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_ADGROUP_NAME:
                    str_return = Const.NAME.ADGROUP_NAME;
                    break;

                case SearchConditionType.CMN_ADGROUP_USERSTATUS:
                    str_return = Const.NAME.ADGROUP_USERSTATUS;
                    break;

                // OPT_ADGROUP_MAXCPC here, OPT_CRITERION_MAXCPC and OPT_PAGEFEEDS_MAXCPC each
                // return their own level's MAXCPC name. The three filters are told apart only by
                // that level prefix.
                case SearchConditionType.OPT_ADGROUP_MAXCPC:
                    str_return = Const.NAME.ADGROUP_MAXCPC;
                    break;

                case SearchConditionType.OPT_ADGROUP_SM:
                    str_return = Const.NAME.ADGROUP_SM;
                    break;

                case SearchConditionType.CMN_ADGROUP_PLATARGET:
                    str_return = Const.NAME.ADGROUP_PLATARGET;
                    break;

                // The enum member is spelled ADDROUP, but it maps to ADGROUP_TRACK_ID like the
                // other ad-group cases.
                case SearchConditionType.ADDITIONAL_INFO_ADDROUP_TRACK_ID:
                    str_return = Const.NAME.ADGROUP_TRACK_ID;
                    break;

                // CMN_ADGROUP_ADROTATIONMODE is the last ad-group case. No other level in this
                // switch has an ADROTATIONMODE member.
                case SearchConditionType.CMN_ADGROUP_ADROTATIONMODE:
                    str_return = Const.NAME.ADGROUP_ADROTATIONMODE;
                    break;

                // The ad cases run from here to CMN_AD_PATH2, and each of them returns an
                // AD_-prefixed name.
                case SearchConditionType.ADDITIONAL_INFO_AD_ID:
                    str_return = Const.NAME.AD_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_NAME:
                    str_return = Const.NAME.AD_NAME;
                    break;

                case SearchConditionType.CMN_AD_USERSTATUS:
                    str_return = Const.NAME.AD_USERSTATUS;
                    break;

                // This review-prefixed type maps to AD_APSTATUS, which has no REVIEW_ prefix. The
                // same holds for REVIEW_OPT_CRITERIA_APSTATUS and REVIEW_OPT_OPTION_APSTATUS.
                case SearchConditionType.REVIEW_CMN_AD_APSTATUS:
                    str_return = Const.NAME.AD_APSTATUS;
                    break;

                case SearchConditionType.CMN_AD_TYPE:
                    str_return = Const.NAME.AD_TYPE;
                    break;

                // ADDITIONAL_INFO_AD_TITLE returns AD_TITLE. That name is separate from AD_TITLE1
                // and AD_TITLE2, which the CMN_AD_TITLE1 and CMN_AD_TITLE2 cases below return.
                case SearchConditionType.ADDITIONAL_INFO_AD_TITLE:
                    str_return = Const.NAME.AD_TITLE;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_DISPLAY_URL:
                    str_return = Const.NAME.AD_DISPLAY_URL;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_LINK_URL:
                    str_return = Const.NAME.AD_LINK_URL;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_DAESCRIPTION1:
                    str_return = Const.NAME.AD_DAESCRIPTION1;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_DAESCRIPTION2:
                    str_return = Const.NAME.AD_DAESCRIPTION2;
                    break;

                // APP_ID and OS appear only at ad level in this switch, as AD_APP_ID and AD_OS.
                case SearchConditionType.ADDITIONAL_INFO_AD_APP_ID:
                    str_return = Const.NAME.AD_APP_ID;
                    break;

                // REPUDIATION members exist at four levels: ad, criteria, option and page feed.
                // Each returns its own level's REPUDIATION name, so a new level would need a new
                // case of its own.
                case SearchConditionType.ADDITIONAL_INFO_AD_REPUDIATION:
                    str_return = Const.NAME.AD_REPUDIATION;
                    break;

                // PRI_DEV appears for both ads and options. It maps to AD_PRI_DEV here and to
                // OPTION_PRI_DEV in the option block.
                case SearchConditionType.ADDITIONAL_INFO_AD_PRI_DEV:
                    str_return = Const.NAME.AD_PRI_DEV;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_AD_OS:
                    str_return = Const.NAME.AD_OS;
                    break;

                // Each track-ID member returns a separate name for its level. Campaign, ad group,
                // ad, criterion, option, page feed, page-feed criterion, target and retargeting
                // all have their own TRACK_ID constant, so adding a level needs its own case.
                case SearchConditionType.ADDITIONAL_INFO_AD_TRACK_ID:
                    str_return = Const.NAME.AD_TRACK_ID;
                    break;

                case SearchConditionType.CMN_AD_TITLE1:
                    str_return = Const.NAME.AD_TITLE1;
                    break;

                case SearchConditionType.CMN_AD_TITLE2:
                    str_return = Const.NAME.AD_TITLE2;
                    break;

                // CMN_AD_DESCRIPTION maps to AD_DAESCRIPTION, which is distinct from
                // AD_DAESCRIPTION1 and AD_DAESCRIPTION2 used by the ADDITIONAL_INFO description
                // types.
                case SearchConditionType.CMN_AD_DESCRIPTION:
                    str_return = Const.NAME.AD_DAESCRIPTION;
                    break;

                // PATH1 and PATH2 are numbered like TITLE1 and TITLE2, and each member returns the
                // name with the same number.
                case SearchConditionType.CMN_AD_PATH1:
                    str_return = Const.NAME.AD_PATH1;
                    break;

                case SearchConditionType.CMN_AD_PATH2:
                    str_return = Const.NAME.AD_PATH2;
                    break;

                // The criteria cases start here. The member says CRITERION, but the name says
                // CRITERIA, just as ADDITIONAL_INFO_CRITERION_TRACK_ID and CMN_CRI_USERSTATUS also
                // return CRITERIA_ names.
                case SearchConditionType.OPT_CRITERION_MAXCPC:
                    str_return = Const.NAME.CRITERIA_MAXCPC;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CRITERIA_ID:
                    str_return = Const.NAME.CRITERIA_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CRITERIA_TEXT:
                    str_return = Const.NAME.CRITERIA_TEXT;
                    break;

                case SearchConditionType.CMN_CRI_USERSTATUS:
                    str_return = Const.NAME.CRITERIA_USERSTATUS;
                    break;

                // CMN_CRI_KEYWORD_MATCH_TYPE is the one criteria member whose name has no
                // CRITERIA_ prefix. It returns KEYWORD_MATCH_TYPE.
                case SearchConditionType.CMN_CRI_KEYWORD_MATCH_TYPE:
                    str_return = Const.NAME.KEYWORD_MATCH_TYPE;
                    break;

                case SearchConditionType.OPT_CRITERIA_DESTINATION_URL:
                    str_return = Const.NAME.CRITERIA_DESTINATION_URL;
                    break;

                // The review destination URL for criteria uses CRITERIA_REVIEW_DESTINATION_URL.
                // The prefix order differs from REVIEW_OPT_CRITERIA_APSTATUS, which maps to
                // CRITERIA_APSTATUS.
                case SearchConditionType.REVIEW_OPT_CRITERIA_DESTINATION_URL:
                    str_return = Const.NAME.CRITERIA_REVIEW_DESTINATION_URL;
                    break;

                // OPT_CRITERIA_REPUDIATION uses the CRITERIA spelling in both the member and the
                // name, unlike OPT_CRITERION_MAXCPC above.
                case SearchConditionType.OPT_CRITERIA_REPUDIATION:
                    str_return = Const.NAME.CRITERIA_REPUDIATION;
                    break;

                case SearchConditionType.REVIEW_OPT_CRITERIA_APSTATUS:
                    str_return = Const.NAME.CRITERIA_APSTATUS;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_CRITERION_TRACK_ID:
                    str_return = Const.NAME.CRITERIA_TRACK_ID;
                    break;

                // The option cases start with OPT_OPTION_ID and run to the structured-snippet
                // values. Most return OPTION_-prefixed names, but the quick-link and callout cases
                // return names without that prefix.
                case SearchConditionType.OPT_OPTION_ID:
                    str_return = Const.NAME.OPTION_ID;
                    break;

                // OPT_QUICK_LINK_OPTION has no second OPTION_, whereas OPT_OPTION_QUICK_LINK_URL
                // has one. Match members by their full name rather than by pattern when editing
                // these cases.
                case SearchConditionType.OPT_QUICK_LINK_OPTION:
                    str_return = Const.NAME.QUICK_LINK_OPTION;
                    break;

                // Each quick-link and callout item has a plain member and a REVIEW_ member, and
                // the REVIEW_ member returns the REVIEW_-prefixed name.
                case SearchConditionType.REVIEW_OPT_QUICK_LINK_OPTION:
                    str_return = Const.NAME.REVIEW_QUICK_LINK_OPTION;
                    break;

                case SearchConditionType.OPT_OPTION_QUICK_LINK_URL:
                    str_return = Const.NAME.QUICK_LINK_URL;
                    break;

                case SearchConditionType.REVIEW_OPT_QUICK_LINK_URL:
                    str_return = Const.NAME.REVIEW_QUICK_LINK_URL;
                    break;

                case SearchConditionType.OPT_OPTION_TEL:
                    str_return = Const.NAME.OPTION_TEL;
                    break;

                // The review telephone option maps to OPTION_REVIEW_TEL, while the review
                // quick-link and callout cases use REVIEW_* names.
                case SearchConditionType.REVIEW_OPT_OPTION_TEL:
                    str_return = Const.NAME.OPTION_REVIEW_TEL;
                    break;

                case SearchConditionType.OPT_OPTION_CALLOUT_TEXT_OPTION:
                    str_return = Const.NAME.CALLOUT_TEXT_OPTION;
                    break;

                case SearchConditionType.REVIEW_OPT_OPTION_CALLOUT_TEXT_OPTION:
                    str_return = Const.NAME.REVIEW_CALLOUT_TEXT_OPTION;
                    break;

                // OPT_OPTION_WEEKTIME has no counterpart at any other level in this switch.
                case SearchConditionType.OPT_OPTION_WEEKTIME:
                    str_return = Const.NAME.OPTION_WEEKTIME;
                    break;

                case SearchConditionType.OPT_OPTION_REPUDIATION:
                    str_return = Const.NAME.OPTION_REPUDIATION;
                    break;

                // The option start and end dates return OPTION_STDATE and OPTION_EDDATE, distinct
                // from the campaign and target date names.
                case SearchConditionType.OPT_OPTION_STDATE:
                    str_return = Const.NAME.OPTION_STDATE;
                    break;

                case SearchConditionType.OPT_OPTION_EDDATE:
                    str_return = Const.NAME.OPTION_EDDATE;
                    break;

                case SearchConditionType.OPT_OPTION_PRI_DEV:
                    str_return = Const.NAME.OPTION_PRI_DEV;
                    break;

                case SearchConditionType.REVIEW_OPT_OPTION_APSTATUS:
                    str_return = Const.NAME.OPTION_APSTATUS;
                    break;

                // REVIEW_OPT_OPTION_* and OPT_OPTION_REVIEW_* are distinct enum members with
                // distinct targets. The former map to OPTION_LANDING_PAGE_URL,
                // OPTION_LANDING_PAGE_URL_SMARTPHONE and OPTION_TRACKING_URL. The latter map to
                // the OPTION_REVIEW_* names. Swapping the two groups would change which column
                // each filter is labelled with.
                case SearchConditionType.REVIEW_OPT_OPTION_LANDING_PAGE_URL:
                    str_return = Const.NAME.OPTION_LANDING_PAGE_URL;
                    break;

                case SearchConditionType.REVIEW_OPT_OPTION_LANDING_PAGE_URL_SMARTPHONE:
                    str_return = Const.NAME.OPTION_LANDING_PAGE_URL_SMARTPHONE;
                    break;

                case SearchConditionType.REVIEW_OPT_OPTION_TRACKING_URL:
                    str_return = Const.NAME.OPTION_TRACKING_URL;
                    break;

                case SearchConditionType.OPT_OPTION_REVIEW_LANDING_PAGE_URL:
                    str_return = Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL;
                    break;

                case SearchConditionType.OPT_OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE:
                    str_return = Const.NAME.OPTION_REVIEW_LANDING_PAGE_URL_SMARTPHONE;
                    break;

                // This member carries both prefixes and maps to OPTION_REVIEW_TRACKING_URL. That
                // makes it the tracking-URL counterpart of the OPT_OPTION_REVIEW_* landing-page
                // cases above.
                case SearchConditionType.REVIEW_OPT_OPTION_REVIEW_TRACKING_URL:
                    str_return = Const.NAME.OPTION_REVIEW_TRACKING_URL;
                    break;

                case SearchConditionType.OPT_OPTION_TRACK_ID:
                    str_return = Const.NAME.OPTION_TRACK_ID;
                    break;

                // Structured-snippet header and values each come as a plain member and an
                // OPT_OPTION_REVIEW_ member. That gives four cases and four distinct names.
                case SearchConditionType.OPT_OPTION_STRUCTURED_SNIPPET_HEADER:
                    str_return = Const.NAME.OPTION_STRUCTURED_SNIPPET_HEADER;
                    break;

                case SearchConditionType.OPT_OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER:
                    str_return = Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_HEADER;
                    break;

                case SearchConditionType.OPT_OPTION_STRUCTURED_SNIPPET_VALUES:
                    str_return = Const.NAME.OPTION_STRUCTURED_SNIPPET_VALUES;
                    break;

                case SearchConditionType.OPT_OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES:
                    str_return = Const.NAME.OPTION_REVIEW_STRUCTURED_SNIPPET_VALUES;
                    break;

                // OPT_TARGETING_BIDMULTI maps to the constant spelled TARGET_BITMULTI. Keep that
                // spelling unless the constant itself is renamed.
                case SearchConditionType.OPT_TARGETING_BIDMULTI:
                    str_return = Const.NAME.TARGET_BITMULTI;
                    break;

                // The DISPLAY_DAYTIME types map to the TARGET_* names for town, start time and end
                // time.
                case SearchConditionType.ADDITIONAL_INFO_DISPLAY_DAYTIME_TOWN:
                    str_return = Const.NAME.TARGET_TOWN;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_DISPLAY_DAYTIME_START_TIME:
                    str_return = Const.NAME.TARGET_START_TIME;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_DISPLAY_DAYTIME_END_TIME:
                    str_return = Const.NAME.TARGET_END_TIME;
                    break;

                // CMN_TARGETING_USERSTATUS and CMN_TARGETING_WEEKDAY return TARGET_ names even
                // though the members say TARGETING.
                case SearchConditionType.CMN_TARGETING_USERSTATUS:
                    str_return = Const.NAME.TARGET_USERSTATUS;
                    break;

                case SearchConditionType.CMN_TARGETING_WEEKDAY:
                    str_return = Const.NAME.TARGET_WEEKDAY;
                    break;

                // The reach value and its span are separate members. OPT_TARGET_REACH_SPAN must
                // keep its own case, since sharing the OPT_TARGET_REACH body would give it the
                // TARGET_REACH name.
                case SearchConditionType.OPT_TARGET_REACH:
                    str_return = Const.NAME.TARGET_REACH;
                    break;

                case SearchConditionType.OPT_TARGET_REACH_SPAN:
                    str_return = Const.NAME.TARGET_REACH_SPAN;
                    break;

                // The SIU_* condition types map to the target-list column names. TRACK_ID maps to
                // TARGET_LIST_ID, MEMO maps to TARGET_LIST_DESCRIPTION, and USER_ID maps to
                // TARGET_LIST_OWNER. The enum member names and the displayed names differ, so
                // search by the Const.NAME side when tracing a column.
                case SearchConditionType.ADDITIONAL_INFO_SIU_TRACK_ID:
                    str_return = Const.NAME.TARGET_LIST_ID;
                    break;

                // SIU_NAME and SIU_DETAILS keep their suffix in the target-list name, unlike the
                // TRACK_ID, MEMO and USER_ID members.
                case SearchConditionType.ADDITIONAL_INFO_SIU_NAME:
                    str_return = Const.NAME.TARGET_LIST_NAME;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_SIU_DETAILS:
                    str_return = Const.NAME.TARGET_LIST_DETAILS;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_SIU_MEMO:
                    str_return = Const.NAME.TARGET_LIST_DESCRIPTION;
                    break;

                // CMN_TARGET_LIST_TYPE and OPT_TARGET_LIST_ITEMS already carry TARGET_LIST in the
                // member, and their names copy everything after the prefix.
                case SearchConditionType.CMN_TARGET_LIST_TYPE:
                    str_return = Const.NAME.TARGET_LIST_TYPE;
                    break;

                // CMN_TARGET_REACH_STATUS returns TARGET_REACH_STATUS, a name separate from
                // TARGET_REACH and TARGET_REACH_SPAN above.
                case SearchConditionType.CMN_TARGET_REACH_STATUS:
                    str_return = Const.NAME.TARGET_REACH_STATUS;
                    break;

                case SearchConditionType.OPT_TARGET_LIST_ITEMS:
                    str_return = Const.NAME.TARGET_LIST_ITEMS;
                    break;

                // This SIU member, like ADDITIONAL_INFO_SIU_CLOSING_REASON below, returns a
                // TARGET_ name without the LIST_ part that the other SIU names carry.
                case SearchConditionType.ADDITIONAL_INFO_SIU_CONCAT_ALLRULE:
                    str_return = Const.NAME.TARGET_CONCAT_ALLRULE;
                    break;

                // CMN_TARGET_ISDATE_SPECIFIC, CMN_TARGET_STDATE and CMN_TARGET_EDDATE each return
                // the TARGET_ name with the same suffix as the member.
                case SearchConditionType.CMN_TARGET_ISDATE_SPECIFIC:
                    str_return = Const.NAME.TARGET_ISDATE_SPECIFIC;
                    break;

                case SearchConditionType.CMN_TARGET_STDATE:
                    str_return = Const.NAME.TARGET_STDATE;
                    break;

                case SearchConditionType.CMN_TARGET_EDDATE:
                    str_return = Const.NAME.TARGET_EDDATE;
                    break;

                // Like every case here, this returns the constant as it stands, with no trimming,
                // formatting or concatenation.
                case SearchConditionType.CMN_TARGET_STORAGE_ACTIVATED:
                    str_return = Const.NAME.TARGET_STORAGE_ACTIVATED;
                    break;

                // CMN_TARGET_ID maps to the retargeting track-ID name. It does not map to
                // TARGET_TRACK_ID, which is used by ADDITIONAL_INFO_TARGET_TRACK_ID further down.
                case SearchConditionType.CMN_TARGET_ID:
                    str_return = Const.NAME.RETARGETING_TRACK_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_SIU_USER_ID:
                    str_return = Const.NAME.TARGET_LIST_OWNER;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_SIU_CLOSING_REASON:
                    str_return = Const.NAME.TARGET_CLOSING_REASON;
                    break;

                // Page-feed conditions are spread across three prefixes: ADDITIONAL_INFO, CMN and
                // OPT. The operands 1 to 3 are ADDITIONAL_INFO types, while the arguments 1 to 3
                // are OPT types. Each numbered condition maps only to the matching numbered name.
                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_EXCLUDED_TYPE:
                    str_return = Const.NAME.PAGEFEED_EXCLUDED_TYPE;
                    break;

                // Every PAGEFEEDS member's case returns a PAGEFEED_ name without the trailing S.
                // CAMPAIGN_PAGEFEEDS belongs to the campaign end-site case, not to this group.
                case SearchConditionType.CMN_PAGEFEEDS_USERSTATUS:
                    str_return = Const.NAME.PAGEFEED_USERSTATUS;
                    break;

                case SearchConditionType.OPT_PAGEFEEDS_MAXCPC:
                    str_return = Const.NAME.PAGEFEED_MAXCPC;
                    break;

                // For example, ADDITIONAL_INFO_PAGEFEEDS_OPERAND2 stores PAGEFEED_OPERAND2 and
                // never PAGEFEED_ARGUMENT2, even though both carry the number 2.
                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_OPERAND1:
                    str_return = Const.NAME.PAGEFEED_OPERAND1;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_OPERAND2:
                    str_return = Const.NAME.PAGEFEED_OPERAND2;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_OPERAND3:
                    str_return = Const.NAME.PAGEFEED_OPERAND3;
                    break;

                case SearchConditionType.OPT_PAGEFEEDS_ARGUMENT1:
                    str_return = Const.NAME.PAGEFEED_ARGUMENT1;
                    break;

                case SearchConditionType.OPT_PAGEFEEDS_ARGUMENT2:
                    str_return = Const.NAME.PAGEFEED_ARGUMENT2;
                    break;

                case SearchConditionType.OPT_PAGEFEEDS_ARGUMENT3:
                    str_return = Const.NAME.PAGEFEED_ARGUMENT3;
                    break;

                // The page-feed criterion ID and criterion track ID are OPT_ types that return
                // PAGEFEED_CRITERION_ names. These are distinct from PAGEFEED_ID and
                // PAGEFEED_TRACK_ID, which the ADDITIONAL_INFO cases near the end return.
                case SearchConditionType.OPT_PAGEFEEDS_CRITERION_ID:
                    str_return = Const.NAME.PAGEFEED_CRITERION_ID;
                    break;

                case SearchConditionType.OPT_PAGEFEEDS_CRITERION_TRACK_ID:
                    str_return = Const.NAME.PAGEFEED_CRITERION_TRACK_ID;
                    break;

                // The bidding-strategy name and ID come from ADDITIONAL_INFO types. Every other
                // strategy setting in this group comes from AGGREGATION types.
                case SearchConditionType.ADDITIONAL_INFO_BIDDING_STRATEGY_NAME:
                    str_return = Const.NAME.BIDDING_STRATEGY_NAME;
                    break;

                // Every AGGREGATION_ member in this switch, including the TB and PC multipliers,
                // returns its name with AGGREGATION_ removed. The spend-target case below is the
                // one exception.
                case SearchConditionType.AGGREGATION_BIDDING_STRATEGY_TYPE:
                    str_return = Const.NAME.BIDDING_STRATEGY_TYPE;
                    break;

                // BID_TARGET_POSITION, BID_TARGET_ROAS and BID_TARGET_CPA share the BID_TARGET_
                // start, so a search for that start finds all three cases.
                case SearchConditionType.AGGREGATION_BID_TARGET_POSITION:
                    str_return = Const.NAME.BID_TARGET_POSITION;
                    break;

                case SearchConditionType.AGGREGATION_BID_MULTIPLIER:
                    str_return = Const.NAME.BID_MULTIPLIER;
                    break;

                case SearchConditionType.AGGREGATION_BID_CHANGES_FOR_RAISES:
                    str_return = Const.NAME.BID_CHANGES_FOR_RAISES;
                    break;

                case SearchConditionType.AGGREGATION_BID_RAISE_BUDGET_CONST:
                    str_return = Const.NAME.BID_RAISE_BUDGET_CONST;
                    break;

                case SearchConditionType.AGGREGATION_BID_RAISE_ROW_QUALITY:
                    str_return = Const.NAME.BID_RAISE_ROW_QUALITY;
                    break;

                case SearchConditionType.AGGREGATION_BID_TARGET_ROAS:
                    str_return = Const.NAME.BID_TARGET_ROAS;
                    break;

                case SearchConditionType.AGGREGATION_BID_TARGET_CPA:
                    str_return = Const.NAME.BID_TARGET_CPA;
                    break;

                // Ceiling and floor have their own names. CMN_CAMPAIGN_BIDCEIL above returns
                // CAMPAIGN_BIDCEIL, not BID_CEILING.
                case SearchConditionType.AGGREGATION_BID_CEILING:
                    str_return = Const.NAME.BID_CEILING;
                    break;

                case SearchConditionType.AGGREGATION_BID_FLOOR:
                    str_return = Const.NAME.BID_FLOOR;
                    break;

                // AGGREGATION_BID_SPEND_TARGET maps to SPEND_TARGET without the BID_ prefix that
                // the neighbouring cases use.
                case SearchConditionType.AGGREGATION_BID_SPEND_TARGET:
                    str_return = Const.NAME.SPEND_TARGET;
                    break;

                // The strategy ID sits after the AGGREGATION cases but pairs in naming with
                // BIDDING_STRATEGY_NAME. Case order has no effect on the result, since each label
                // is a distinct constant.
                case SearchConditionType.ADDITIONAL_INFO_BIDDING_STRATEGY_ID:
                    str_return = Const.NAME.BIDDING_STRATEGY_ID;
                    break;

                // The shared-set condition types map to the SHARED_LIST_* names.
                case SearchConditionType.ADDITIONAL_INFO_SHAREDSET_NAME:
                    str_return = Const.NAME.SHARED_LIST_NAME;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_SHAREDSET_ID:
                    str_return = Const.NAME.SHARED_LIST_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_TARGET_TRACK_ID:
                    str_return = Const.NAME.TARGET_TRACK_ID;
                    break;

                // These page-feed identity cases are separate from the page-feed cases above. Each
                // type must still appear only once, because C# rejects duplicate case labels at
                // compile time.
                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_NAME:
                    str_return = Const.NAME.PAGEFEED_NAME;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_REPRESENTATIVE_URL:
                    str_return = Const.NAME.PAGEFEED_REPRESENTATIVE_URL;
                    break;

                // CMN_PAGEFEEDS_APSTATUS has no REVIEW_ prefix, unlike the ad, criteria and option
                // APSTATUS members. It still returns a level-prefixed APSTATUS name.
                case SearchConditionType.CMN_PAGEFEEDS_APSTATUS:
                    str_return = Const.NAME.PAGEFEED_APSTATUS;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_REPUDIATION:
                    str_return = Const.NAME.PAGEFEED_REPUDIATION;
                    break;

                // ADDITIONAL_INFO_PAGEFEEDS_ID and ADDITIONAL_INFO_PAGEFEEDS_TRACK_ID are the last
                // named cases. A member added after them still needs its own break before default.
                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_ID:
                    str_return = Const.NAME.PAGEFEED_ID;
                    break;

                case SearchConditionType.ADDITIONAL_INFO_PAGEFEEDS_TRACK_ID:
                    str_return = Const.NAME.PAGEFEED_TRACK_ID;
                    break;


                // Unknown types fall through here and keep the initial empty string. A new
                // SearchConditionType therefore shows no name until a case is added above.
                default:
                    break;
            }

            // The method has a single exit, so every path returns either a Const.NAME value or the
            // initial empty string.
            return str_return;

        }




    }
}
