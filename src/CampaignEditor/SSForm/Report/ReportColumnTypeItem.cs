/*
 * Defines the ways report output files can be written: CSV or Excel, each split by account, into
 * one folder, by report type or over accounts. Each choice pairs a fixed string ID with a display
 * name read from the code master under the "ReportFileType" category. Const.ID holds the IDs and
 * Const.NAME fetches the matching names. CollectiveReportDateRangeTypeItem combines the two into a
 * new ListItem list for a selection control.
 */
using CampaignEditor.DBAccess.Common;
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.SSForm.Report
{
    public class ReportColumnTypeItem
    {
        public class Const
        {
            public class ID
            {
                /// <summary>
                /// The IDs are the decimal strings "0" to "5". A selected choice is identified by
                /// this string, so renumbering changes what an existing selection means.
                /// </summary>
                public static string CSV_TO_ACCOUNTFOLDER = 0.ToString();
                public static string CSV_TO_ONEFOLDER = 1.ToString();
                public static string EXCEL_BY_ACCOUNT = 2.ToString();
                public static string EXCEL_BY_REPORTTYPE = 3.ToString();

                public static string CSV_TO_OVERACCOUNT = 4.ToString();
                public static string EXCEL_TO_OVERACCOUNT = 5.ToString();
            }

            public class NAME
            {
                /// <summary>
                /// Each getter calls GetDisplayValue on every access, with nothing cached. The
                /// second argument is the same text as the property name.
                /// </summary>
                public static string CSV_TO_ACCOUNTFOLDER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "CSV_TO_ACCOUNTFOLDER"); } }
                public static string CSV_TO_ONEFOLDER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "CSV_TO_ONEFOLDER"); } }
                public static string EXCEL_BY_ACCOUNT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "EXCEL_BY_ACCOUNT"); } }
                public static string EXCEL_BY_REPORTTYPE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "EXCEL_BY_REPORTTYPE"); } }

                public static string CSV_TO_OVERACCOUNT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "CSV_TO_OVERACCOUNT"); } }
                public static string EXCEL_TO_OVERACCOUNT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ReportFileType", "EXCEL_TO_OVERACCOUNT"); } }
            }
        }

        public static List<ListItem> CollectiveReportDateRangeTypeItem()
        {
            // CSV choices come before Excel ones, so the IDs appear in the order
            // "0","1","4","2","3","5". An item's position is therefore not its ID.
            var retList = new List<ListItem>()
            {
                new ListItem(Const.ID.CSV_TO_ACCOUNTFOLDER,Const.NAME.CSV_TO_ACCOUNTFOLDER)
                ,new ListItem(Const.ID.CSV_TO_ONEFOLDER,Const.NAME.CSV_TO_ONEFOLDER)
                ,new ListItem(Const.ID.CSV_TO_OVERACCOUNT,Const.NAME.CSV_TO_OVERACCOUNT)
                ,new ListItem(Const.ID.EXCEL_BY_ACCOUNT,Const.NAME.EXCEL_BY_ACCOUNT)
                ,new ListItem(Const.ID.EXCEL_BY_REPORTTYPE,Const.NAME.EXCEL_BY_REPORTTYPE)
                ,new ListItem(Const.ID.EXCEL_TO_OVERACCOUNT,Const.NAME.EXCEL_TO_OVERACCOUNT)
            };
            return retList;
        }

    }
}
