/*
 * Supplies the text for report downloads: progress view column headings, processing status names
 * and error details for failed reports. Each property fetches its string from the code master on
 * first read and keeps it in a private static field. Later reads return that field. Most entries
 * come from report-specific categories. Account uses the Constant category, ReportType uses
 * ReportDisplayItem, and the not-exist-account text reuses Message W0008 with its line breaks
 * replaced.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    /// <summary>
    /// Only a container for Const; it holds no instance state.
    /// </summary>
    public class ReportDownLoad
    {
        public ReportDownLoad() { }

        public class Const
        {
            public Const() { }
            /// <summary>
            /// The headings mix categories: STATUS, FILE_NAME and ERROR_INFO come from
            /// ReportProgressColumnName, Account from Constant, and REPORT_TYPE from
            /// ReportDisplayItem. The last two therefore depend on entries outside the report
            /// categories.
            /// </summary>
            public class REPORT_PROGRESS_COLUMN_NAME
            {
                public static string Status
                {
                    get
                    {
                        // A null lookup result is not cached, so the lookup repeats on each read
                        // until it returns text. The other getters here behave the same way,
                        // except the one that calls Replace.
                        return _Status ?? (_Status = CodeMasterDisplayValue.core.GetDisplayValue("ReportProgressColumnName", "STATUS"));
                    }
                }
                public static string Account
                {
                    get
                    {
                        return _Account ?? (_Account = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Account"));
                    }
                }
                public static string ReportType
                {
                    get
                    {
                        return _ReportType ?? (_ReportType = CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "REPORT_TYPE"));
                    }
                }
                public static string FileName
                {
                    get
                    {
                        return _FileName ?? (_FileName = CodeMasterDisplayValue.core.GetDisplayValue("ReportProgressColumnName", "FILE_NAME"));
                    }
                }
                public static string ErrorInfo
                {
                    get
                    {
                        return _ErrorInfo ?? (_ErrorInfo = CodeMasterDisplayValue.core.GetDisplayValue("ReportProgressColumnName", "ERROR_INFO"));
                    }
                }
                private static string _Status;
                private static string _Account;
                private static string _ReportType;
                private static string _FileName;
                private static string _ErrorInfo;
            }

            /// <summary>
            /// Seven status texts, each read from the ReportsProcessStatus category with an
            /// upper-case key. Each has its own cache, so a status that has not been read has not
            /// been looked up.
            /// </summary>
            public class REPORTS_PROCESS_STATUS
            {
                public static string Waiting
                {
                    get
                    {
                        return _Waiting ?? (_Waiting = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "WAITING"));
                    }
                }
                public static string Making
                {
                    get
                    {
                        return _Making ?? (_Making = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "MAKING"));
                    }
                }
                public static string Download
                {
                    get
                    {
                        return _Download ?? (_Download = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "DOWNLOAD"));
                    }
                }
                public static string FileOutput
                {
                    get
                    {
                        return _FileOutput ?? (_FileOutput = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "FILE_OUTPUT"));
                    }
                }
                public static string Finished
                {
                    get
                    {
                        return _Finished ?? (_Finished = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "FINISHED"));
                    }
                }
                public static string Canceled
                {
                    get
                    {
                        return _Canceled ?? (_Canceled = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "CANCELED"));
                    }
                }
                public static string Error
                {
                    get
                    {
                        return _Error ?? (_Error = CodeMasterDisplayValue.core.GetDisplayValue("ReportsProcessStatus", "ERROR"));
                    }
                }

                /// <summary>
                /// These caches start null, and nothing in this class resets them, so texts read
                /// once stay as first loaded.
                /// </summary>
                private static string _Waiting;
                private static string _Making;
                private static string _Download;
                private static string _FileOutput;
                private static string _Finished;
                private static string _Canceled;
                private static string _Error;
            }

            /// <summary>
            /// Error-detail texts come from ReportErrorDetail, except
            /// ReportErrorDetailNotExistAccount, which reuses a general message.
            /// </summary>
            public class MESSAGE
            {

                public static string ReportErrorDetailTimeOut
                {
                    get
                    {
                        return _ReportErrorDetailTimeOut ?? (_ReportErrorDetailTimeOut = CodeMasterDisplayValue.core.GetDisplayValue("ReportErrorDetail", "TIME_OUT"));
                    }
                }
                public static string ReportErrorDetailJobOverOnTime
                {
                    get
                    {
                        return _ReportErrorDetailJobOverOnTime ?? (_ReportErrorDetailJobOverOnTime = CodeMasterDisplayValue.core.GetDisplayValue("ReportErrorDetail", "JOB_OVER_ON_TIME"));
                    }
                }
                public static string ReportErrorDetailExcelMergeFail
                {
                    get
                    {
                        return _ReportErrorDetailExcelMergeFail ?? (_ReportErrorDetailExcelMergeFail = CodeMasterDisplayValue.core.GetDisplayValue("ReportErrorDetail", "EXCEL_MERGE_FAIL"));
                    }
                }
                public static string ReportErrorDetailReportsOverAccountFail
                {
                    get
                    {
                        return _ReportErrorDetailReportsOverAccountFail ?? (_ReportErrorDetailReportsOverAccountFail = CodeMasterDisplayValue.core.GetDisplayValue("ReportErrorDetail", "REPORTS_OVER_ACCOUNT_FAIL"));
                    }
                }
                public static string ReportErrorDetailNotExistAccount
                {
                    get
                    {
                        // Each newline in the message becomes a space, so text written over
                        // several lines shows as one line, and only the replaced text is stored.
                        // Replace runs on the lookup result, so that result must be non-null here.
                        // The other getters, by contrast, simply leave a null uncached.
                        return _ReportErrorDetailNotExistAccount ?? (_ReportErrorDetailNotExistAccount = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0008").Replace("\n", " "));
                    }
                }
                public static string ReportErrorDetailGetReportFailed
                {
                    get
                    {
                        return _ReportErrorDetailGetReportFailed ?? (_ReportErrorDetailGetReportFailed = CodeMasterDisplayValue.core.GetDisplayValue("ReportErrorDetail", "GET_REPORT_FAILED"));
                    }
                }

                /// <summary>
                /// These fields are declared in a different order from the properties. Order does
                /// not matter, because each field is tied to its property by name.
                /// </summary>
                private static string _ReportErrorDetailTimeOut;
                private static string _ReportErrorDetailJobOverOnTime;
                private static string _ReportErrorDetailExcelMergeFail;
                private static string _ReportErrorDetailNotExistAccount;
                private static string _ReportErrorDetailGetReportFailed;
                private static string _ReportErrorDetailReportsOverAccountFail;
            }
        }
    }
}
