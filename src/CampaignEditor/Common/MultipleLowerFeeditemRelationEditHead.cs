
/*
 * Holds the header labels for bulk editing which campaigns and ad groups feed items are attached
 * to. It has the same kinds as the feed item headers, quick link, phone, callout and structured
 * snippet, plus campaign and ad group name columns. Each label is read once through
 * CodeMasterDisplayValue.core.GetDisplayValue under a "MultipleLowerFeeditemRelation…" group and
 * kept in a private static field. The groups here differ from the feed item header groups, so the
 * same column name can show different text on the two screens.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerFeeditemRelationEditHead
    {
        /// <summary>
        /// 定数クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 共通
            /// </summary>
            public class NAME
            {

                /// <summary>
                /// The campaign and ad group labels are read from the quick link group
                /// "MultipleLowerFeeditemRelationQuickLink", so the phone, callout and snippet
                /// layouts reuse these two labels rather than having their own.
                /// </summary>
                public static string CampaignName { get { return _CampaignName == null ? _CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "CampaignName") : _CampaignName; } }
                public static string AdGroupName { get { return _AdGroupName == null ? _AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "AdGroupName") : _AdGroupName; } }

                #region リンク
                /// <summary>
                /// Quick link labels use the property name as the code id, except for the URL
                /// columns further down, which are mapped to other keys.
                /// </summary>
                public static string QuickLinkText { get { return _QuickLinkText == null ? _QuickLinkText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "QuickLinkText") : _QuickLinkText; } }
                public static string QuickLinkUrl { get { return _QuickLinkUrl == null ? _QuickLinkUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "QuickLinkUrl") : _QuickLinkUrl; } }
                public static string DevicePreference { get { return _DevicePreference == null ? _DevicePreference = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "DevicePreference") : _DevicePreference; } }
                public static string FeedItemId { get { return _FeedItemId == null ? _FeedItemId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "FeedItemId") : _FeedItemId; } }
                public static string StartDate { get { return _StartDate == null ? _StartDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "StartDate") : _StartDate; } }
                public static string EndDate { get { return _EndDate == null ? _EndDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "EndDate") : _EndDate; } }
                public static string DayofWeek_Hours { get { return _DayofWeek_Hours == null ? _DayofWeek_Hours = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "DayofWeek_Hours") : _DayofWeek_Hours; } }
                /// <summary>
                /// AdvancedUrl reads the code id "LandingPageURL" and AdvancedMobileUrl reads
                /// "LandingPageURLSmartPhone", so these columns carry the same keys as the landing
                /// page columns in the feed item headers but under this relation group.
                /// </summary>
                public static string AdvancedUrl { get { return _AdvancedUrl == null ? _AdvancedUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "LandingPageURL") : _AdvancedUrl; } }
                public static string AdvancedMobileUrl { get { return _AdvancedMobileUrl == null ? _AdvancedMobileUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "LandingPageURLSmartPhone") : _AdvancedMobileUrl; } }
                /// <summary>
                /// The code id here is "TrackingUrl", written as the lookup receives it; it need
                /// not match the "TrackingURL" key used in the feed item headers.
                /// </summary>
                public static string TrackingUrl { get { return _TrackingUrl == null ? _TrackingUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "TrackingUrl") : _TrackingUrl; } }
                public static string CustomParameters { get { return _CustomParameters == null ? _CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationQuickLink", "CustomParameters") : _CustomParameters; } }

                /// <summary>
                /// Backing fields for every label in this class, including the campaign and ad
                /// group names declared outside the quick link region; each stays null until its
                /// first successful lookup.
                /// </summary>
                private static string _CampaignName = null;
                private static string _AdGroupName = null;
                private static string _QuickLinkText = null;
                private static string _QuickLinkUrl = null;
                private static string _DevicePreference = null;
                private static string _FeedItemId = null;
                private static string _StartDate = null;
                private static string _EndDate = null;
                private static string _DayofWeek_Hours = null;
                private static string _AdvancedUrl = null;
                private static string _AdvancedMobileUrl = null;
                private static string _TrackingUrl = null;
                private static string _CustomParameters = null;
                #endregion

                #region 電話
                /// <summary>
                /// The phone label has its own group, "MultipleLowerFeeditemRelationPhone", kept
                /// apart from the quick link group.
                /// </summary>
                public static string PhoneNumber { get { return _PhoneNumber == null ? _PhoneNumber = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationPhone", "PhoneNumber") : _PhoneNumber; } }

                private static string _PhoneNumber = null;
                #endregion

                #region 吹き出し
                /// <summary>
                /// The callout label reads from "MultipleLowerFeeditemRelationCalloutText" and is
                /// cached in its own field.
                /// </summary>
                public static string CalloutText { get { return _CalloutText == null ? _CalloutText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationCalloutText", "CalloutText") : _CalloutText; } }

                private static string _CalloutText = null;
                #endregion

                #region line増加2021/9/29
                /// <summary>
                /// Header and values are looked up in the group
                /// "MultipleLowerFeeditemRelationStructuredSnippet", each on its own first read.
                /// </summary>
                public static string StructuredSnippetHeader { get { return _StructuredSnippetHeader == null ? _StructuredSnippetHeader = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationStructuredSnippet", "StructuredSnippetHeader") : _StructuredSnippetHeader; } }
                public static string StructuredSnippetValues { get { return _StructuredSnippetValues == null ? _StructuredSnippetValues = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemRelationStructuredSnippet", "StructuredSnippetValues") : _StructuredSnippetValues; } }

                private static string _StructuredSnippetHeader = null;
                private static string _StructuredSnippetValues = null;
                #endregion

            }
        }
    }
}
