/*
 * Supplies the report types a user can pick, such as account, campaign, keywords or search query.
 * Each type pairs a fixed string ID with a display name read from the code master under the
 * "ReportType" category. Const.ID holds the IDs and Const.NAME looks up each name when it is read.
 * CollectiveReportTypeItem builds the selectable list from the two. It then drops the ad
 * customizers entry when Editor.IsValidDynamicAds is false, so the list offered depends on that
 * flag at call time.
 */
using CampaignEditor.DBAccess.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.SSForm.Report
{
    public class ReportTypeItem
    {
        public class Const
        {
            public class ID
            {
                /// <summary>
                /// The IDs run from "0" to "17", eighteen in all, as decimal strings. A selected
                /// report type is identified by this string rather than by its position in the
                /// list.
                /// </summary>
                public static string ACCOUNT = 0.ToString();
                public static string CAMPAIGN = 1.ToString();
                public static string ADGROUP = 2.ToString();
                public static string AD = 3.ToString();
                public static string KEYWORDS = 4.ToString();
                public static string SEARCH_QUERY = 5.ToString();
                public static string DESTINATION_URL = 6.ToString();
                public static string GEO = 7.ToString();
                public static string FEED_ITEM = 8.ToString();
                public static string GEO_TARGET = 9.ToString();
                public static string SCHEDULE_TARGET = 10.ToString();
                public static string DEVICE_TARGET = 11.ToString();
                public static string BID_STRATEGY = 12.ToString();
                public static string TARGET_LIST = 13.ToString();
                public static string AD_CUSTOMIZERS = 14.ToString();
                public static string LANDING_PAGE_URL = 15.ToString();
                public static string KEYWORDLESS_QUERY = 16.ToString();
                public static string CRITERIA_PERFORMANCE = 17.ToString();
            }

            public class NAME
            {
                /// <summary>
                /// Every getter calls GetDisplayValue on each read instead of caching. The second
                /// argument repeats the property name as the key within the "ReportType" category.
                /// </summary>
                public static string ACCOUNT       { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "ACCOUNT"); } }
                public static string CAMPAIGN      { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "CAMPAIGN"); } }
                public static string ADGROUP       { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "ADGROUP"); } }
                public static string AD            { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "AD"); } }
                public static string KEYWORDS      { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "KEYWORDS"); } }
                public static string SEARCH_QUERY  { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "SEARCH_QUERY"); } }
                public static string DESTINATION_URL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "DESTINATION_URL"); } }
                public static string GEO           { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "GEO"); } }
                public static string FEED_ITEM     { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "FEED_ITEM"); } }
                public static string GEO_TARGET { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "GEO_TARGET"); } }
                public static string SCHEDULE_TARGET { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "SCHEDULE_TARGET"); } }
                public static string DEVICE_TARGET { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "DEVICE_TARGET"); } }
                public static string BID_STRATEGY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "BID_STRATEGY"); } }
                public static string TARGET_LIST { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "TARGET_LIST"); } }
                public static string AD_CUSTOMIZERS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "AD_CUSTOMIZERS"); } }
                public static string LANDING_PAGE_URL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "LANDING_PAGE_URL"); } }
                public static string KEYWORDLESS_QUERY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "KEYWORDLESS_QUERY"); } }
                public static string CRITERIA_PERFORMANCE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportType", "CRITERIA_PERFORMANCE"); } }
            }
        }
        /// <summary>
        /// レポート種類の一覧
        /// </summary>
        /// <returns></returns>
        public static List<ListItem> CollectiveReportTypeItem()
        {
            // The list holds 16 of the 18 IDs: DESTINATION_URL ("6") and DEVICE_TARGET ("11") are
            // left out. As a result, positions stop matching IDs after SEARCH_QUERY. For example,
            // GEO ("7") is at index 6, AD_CUSTOMIZERS ("14") is at index 12, and
            // CRITERIA_PERFORMANCE ("17") is at index 15.
            var retList = new List<ListItem>()
            {
                new ListItem(Const.ID.ACCOUNT,Const.NAME.ACCOUNT)
                ,new ListItem(Const.ID.CAMPAIGN,Const.NAME.CAMPAIGN)
                ,new ListItem(Const.ID.ADGROUP,Const.NAME.ADGROUP)
                ,new ListItem(Const.ID.AD,Const.NAME.AD)
                ,new ListItem(Const.ID.KEYWORDS,Const.NAME.KEYWORDS)
                ,new ListItem(Const.ID.SEARCH_QUERY,Const.NAME.SEARCH_QUERY)
                ,new ListItem(Const.ID.GEO,Const.NAME.GEO)
                ,new ListItem(Const.ID.FEED_ITEM,Const.NAME.FEED_ITEM)
                ,new ListItem(Const.ID.GEO_TARGET,Const.NAME.GEO_TARGET)
                ,new ListItem(Const.ID.SCHEDULE_TARGET,Const.NAME.SCHEDULE_TARGET)
                ,new ListItem(Const.ID.BID_STRATEGY,Const.NAME.BID_STRATEGY)
                ,new ListItem(Const.ID.TARGET_LIST,Const.NAME.TARGET_LIST)
                ,new ListItem(Const.ID.AD_CUSTOMIZERS,Const.NAME.AD_CUSTOMIZERS)
                ,new ListItem(Const.ID.LANDING_PAGE_URL,Const.NAME.LANDING_PAGE_URL)
                ,new ListItem(Const.ID.KEYWORDLESS_QUERY,Const.NAME.KEYWORDLESS_QUERY)
                ,new ListItem(Const.ID.CRITERIA_PERFORMANCE,Const.NAME.CRITERIA_PERFORMANCE)
            };

            // When Editor.IsValidDynamicAds is false, the ad customizers choice is removed,
            // leaving 15 items. When it is true, all 16 stay. The flag is read on each call, so a
            // later call can return a different list.
            if (!Editor.IsValidDynamicAds)
            {
                // Contains is a substring test rather than an equality test. Among the IDs "0" to
                // "17", only "14" contains "14", so this finds the AD_CUSTOMIZERS entry at index
                // 12. Adding an ID such as "114" would create a second possible match, and only
                // the first match is found.
                var index = retList.FindIndex(x => x.Id.Contains(Const.ID.AD_CUSTOMIZERS));
                // FindIndex returns -1 when no item matches. Skipping RemoveAt in that case avoids
                // an ArgumentOutOfRangeException.
                if (index != -1)
                {
                    retList.RemoveAt(index);
                }
            }
            // Each call builds a new list, so removing the ad customizers entry affects only this
            // result and nothing shared.
            return retList;
        }

    }
}
