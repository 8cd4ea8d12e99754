
/*
 * Supplies the header labels for bulk editing feed items, grouped by item kind: quick links (text,
 * URL, device preference, feed item id, dates, day of week and hours, landing page and smartphone
 * URLs, tracking URL, custom parameters), phone number, callout text, and structured snippet
 * header and values. Each kind reads from its own code master group, and each label is a lazily
 * loaded static property backed by a private static field. A label is looked up on first read and
 * then served from its field. The regions only group the members; they play no part in the lookup.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerFeedItemEditHead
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

                #region リンク
                /// <summary>
                /// All quick link labels read from the group "MultipleLowerFeedItemQuickLink" with
                /// code ids equal to the property names, so a new quick link column needs an entry
                /// under that same group.
                /// </summary>
                public static string QuickLinkText { get { return _QuickLinkText == null ? _QuickLinkText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "QuickLinkText") : _QuickLinkText; } }
                public static string QuickLinkUrl { get { return _QuickLinkUrl == null ? _QuickLinkUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "QuickLinkUrl") : _QuickLinkUrl; } }
                public static string DevicePreference { get { return _DevicePreference == null ? _DevicePreference = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "DevicePreference") : _DevicePreference; } }
                public static string FeedItemId { get { return _FeedItemId == null ? _FeedItemId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "FeedItemId") : _FeedItemId; } }
                public static string StartDate { get { return _StartDate == null ? _StartDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "StartDate") : _StartDate; } }
                public static string EndDate { get { return _EndDate == null ? _EndDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "EndDate") : _EndDate; } }
                public static string DayofWeek_Hours { get { return _DayofWeek_Hours == null ? _DayofWeek_Hours = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "DayofWeek_Hours") : _DayofWeek_Hours; } }
                public static string LandingPageURL { get { return _LandingPageURL == null ? _LandingPageURL = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "LandingPageURL") : _LandingPageURL; } }
                public static string LandingPageURLSmartPhone { get { return _LandingPageURLSmartPhone == null ? _LandingPageURLSmartPhone = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "LandingPageURLSmartPhone") : _LandingPageURLSmartPhone; } }
                public static string TrackingURL { get { return _TrackingURL == null ? _TrackingURL = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "TrackingURL") : _TrackingURL; } }
                public static string CustomParameters { get { return _CustomParameters == null ? _CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemQuickLink", "CustomParameters") : _CustomParameters; } }

                /// <summary>
                /// Backing fields for the quick link labels, each null until its getter first gets
                /// a non-null value from the code master.
                /// </summary>
                private static string _QuickLinkText = null;
                private static string _QuickLinkUrl = null;
                private static string _DevicePreference = null;
                private static string _FeedItemId = null;
                private static string _StartDate = null;
                private static string _EndDate = null;
                private static string _DayofWeek_Hours = null;
                private static string _LandingPageURL = null;
                private static string _LandingPageURLSmartPhone = null;
                private static string _TrackingURL = null;
                private static string _CustomParameters = null;
                #endregion

                #region 電話
                /// <summary>
                /// The phone label uses its own group, "MultipleLowerFeedItemPhone", separate from
                /// the quick link group, so the same code id "PhoneNumber" could carry different
                /// text elsewhere.
                /// </summary>
                public static string PhoneNumber { get { return _PhoneNumber == null ? _PhoneNumber = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedItemPhone", "PhoneNumber") : _PhoneNumber; } }

                private static string _PhoneNumber = null;
                #endregion

                #region 吹き出し
                /// <summary>
                /// This group name is spelled "MultipleLowerFeeditemCalloutText" with a lower-case
                /// "item", unlike the quick link and phone groups above; the lookup receives the
                /// string exactly as written.
                /// </summary>
                public static string CalloutText { get { return _CalloutText == null ? _CalloutText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemCalloutText", "CalloutText") : _CalloutText; } }

                private static string _CalloutText = null;
                #endregion

                #region line増加2021/9/29
                /// <summary>
                /// Both structured snippet labels come from the group
                /// "MultipleLowerFeeditemStructuredSnippet" and are cached apart, so reading one
                /// does not load the other.
                /// </summary>
                public static string StructuredSnippetHeader { get { return _StructuredSnippetHeader == null ? _StructuredSnippetHeader = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemStructuredSnippet", "StructuredSnippetHeader") : _StructuredSnippetHeader; } }
                public static string StructuredSnippetValues { get { return _StructuredSnippetValues == null ? _StructuredSnippetValues = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeeditemStructuredSnippet", "StructuredSnippetValues") : _StructuredSnippetValues; } }

                private static string _StructuredSnippetHeader = null;
                private static string _StructuredSnippetValues = null;
                #endregion
            }
        }
    }
}
