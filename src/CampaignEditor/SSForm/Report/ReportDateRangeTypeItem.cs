/*
 * Defines the date-range choices for a report, from a custom date or month through fixed periods
 * such as yesterday or the last 30 days, up to all time. Each choice pairs a string ID with a
 * display name read from the code master under the "ReportTermsSelect" category. Const.ID supplies
 * the IDs and Const.NAME looks up the names. CollectiveReportDateRangeTypeItem zips them into a
 * ListItem list that a selection control can bind to.
 */
using CampaignEditor.DBAccess.Common;
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.SSForm.Report
{
    public class ReportDateRangeTypeItem
    {
        public class Const
        {
            public class ID
            {
                /// <summary>
                /// The IDs are the decimal strings "0" through "11", one per choice. Code that
                /// reads the selected ID compares against these strings, so their values must stay
                /// in step with any stored or compared selection.
                /// </summary>
                public static string CUSTOM_DATE = 0.ToString();
                public static string CUSTOM_MONTH = 1.ToString();
                public static string TODAY = 2.ToString();
                public static string YESTERDAY = 3.ToString();
                public static string LAST_BUSINESS_WEEK = 4.ToString();
                public static string LAST_WEEK = 5.ToString();
                public static string LAST_7_DAYS = 6.ToString();
                public static string LAST_14_DAYS = 7.ToString();
                public static string LAST_30_DAYS = 8.ToString();
                public static string THIS_MONTH = 9.ToString();
                public static string LAST_MONTH = 10.ToString();
                public static string ALL_TIME = 11.ToString();
            }

            public class NAME
            {
                /// <summary>
                /// Each getter asks the code master again on every access, with nothing cached. The
                /// key passed is the property's own name, so renaming a property here without
                /// renaming its key would look up a different entry.
                /// </summary>
                public static string CUSTOM_DATE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "CUSTOM_DATE"); } }
                public static string CUSTOM_MONTH { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "CUSTOM_MONTH"); } }
                public static string TODAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "TODAY"); } }
                public static string YESTERDAY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "YESTERDAY"); } }
                public static string LAST_BUSINESS_WEEK { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_BUSINESS_WEEK"); } }
                public static string LAST_WEEK { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_WEEK"); } }
                public static string LAST_7_DAYS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_7_DAYS"); } }
                public static string LAST_14_DAYS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_14_DAYS"); } }
                public static string LAST_30_DAYS { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_30_DAYS"); } }
                public static string THIS_MONTH { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "THIS_MONTH"); } }
                public static string LAST_MONTH { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "LAST_MONTH"); } }
                public static string ALL_TIME { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportTermsSelect", "ALL_TIME"); } }
            }
        }
        public static List<ListItem> CollectiveReportDateRangeTypeItem()
        {
            // A new list holding all twelve choices is built on each call, in ID order, so an
            // item's index equals its numeric ID. For example, THIS_MONTH with ID "9" sits at
            // index 9, and ALL_TIME with ID "11" is last.
            var retList = new List<ListItem>()
            {
                new ListItem(Const.ID.CUSTOM_DATE,Const.NAME.CUSTOM_DATE)
                ,new ListItem(Const.ID.CUSTOM_MONTH,Const.NAME.CUSTOM_MONTH)
                ,new ListItem(Const.ID.TODAY,Const.NAME.TODAY)
                ,new ListItem(Const.ID.YESTERDAY,Const.NAME.YESTERDAY)
                ,new ListItem(Const.ID.LAST_BUSINESS_WEEK,Const.NAME.LAST_BUSINESS_WEEK)
                ,new ListItem(Const.ID.LAST_WEEK,Const.NAME.LAST_WEEK)
                ,new ListItem(Const.ID.LAST_7_DAYS,Const.NAME.LAST_7_DAYS)
                ,new ListItem(Const.ID.LAST_14_DAYS,Const.NAME.LAST_14_DAYS)
                ,new ListItem(Const.ID.LAST_30_DAYS,Const.NAME.LAST_30_DAYS)
                ,new ListItem(Const.ID.THIS_MONTH,Const.NAME.THIS_MONTH)
                ,new ListItem(Const.ID.LAST_MONTH,Const.NAME.LAST_MONTH)
                ,new ListItem(Const.ID.ALL_TIME,Const.NAME.ALL_TIME)
            };
            // Because a fresh list is returned every time, a caller may sort or remove items
            // without affecting other callers.
            return retList;
        }

    }
}
