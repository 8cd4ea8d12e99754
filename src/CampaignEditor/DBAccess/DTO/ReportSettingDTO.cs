/*
 * Holds the state of one batch of report jobs as a grid. The position of an ID in accountID is the
 * column index, and the position of a type in reportType is the row index, into several
 * two-dimensional arrays. Those arrays hold file names, report IDs, job IDs, statuses and error
 * details per cell. Each single-cell accessor finds both indices with IndexOf and reads or writes
 * only when both are found, so the lists must be filled and the arrays must have that many rows
 * and columns before use. For unknown keys, setters do nothing and getters return a fallback
 * value.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.DTO
{

    public class ReportSettingDTO
    {
        public string filePath = string.Empty;

        /// <summary>
        /// Starts null, so it must be assigned a list before addAccountID or any lookup. An ID's
        /// position here is the second (column) index into every grid array.
        /// </summary>
        public List<long> accountID;
        /// <summary>
        /// Also starts null. A type's position here is the first (row) index into the grid arrays,
        /// so reordering or removing entries would shift which cell each type maps to.
        /// </summary>
        public List<LocalReportType> reportType;

        public int reportGroupID { get; set; }
        public ReportDateRangeType reportDateRangeType { get; set; }
        public string dateRangeFrom { get; set; }
        public string dateRangeTo { get; set; }

        public ReportFileOutputType fileOutputType { get; set; }

        public bool noImpressions { get; set; }

        /// <summary>
        /// Job IDs stored as strings by setreportJobId, indexed [report type, account].
        /// </summary>
        public string[,] JobDefineList;
        /// <summary>
        /// Report IDs stored as strings by setReportId, indexed [report type, account].
        /// </summary>
        public string[,] ReportDefine;
        /// <summary>
        /// Per-cell status, written by setReportsProcessStatus and read by getReportsProcessStatus.
        /// </summary>
        public ReportsProcessStatus[,] reportsProcessStatus;
        /// <summary>
        /// Base file name per cell; getReportFileName can append an extension to it.
        /// </summary>
        public string[,] reportFileName;

        public ReportsGropuStatus reportsGropuStatus;

        public string[,] reportErrorDetail;
        /// <summary>
        /// Starts as an empty dictionary, unlike the grid fields, so entries can be added right
        /// after construction.
        /// </summary>
        public Dictionary<string, List<string>> FileNamesForReportsOverAccount { get; set; }
            = new Dictionary<string, List<string>>();

        public ReportSettingDTO()
        {

        }

        // アカウントのIDを追加
        public void addAccountID(int addID)
        {
            // Keeps IDs unique: with a duplicate, IndexOf would only ever find the first position,
            // leaving the later column unreachable. The int argument widens to long for the
            // comparison.
            if (!accountID.Contains(addID))
            {
                accountID.Add(addID);
            }
        }

        // レポートタイプを追加
        public void addReportType(LocalReportType addType)
        {
            // Same uniqueness rule as addAccountID, applied to the row list.
            if (!reportType.Contains(addType))
            {
                reportType.Add(addType);
            }
        }

        public string getReportFileName(long targetAccountID, LocalReportType targetReportType, string extension = null)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            // Returns null if either key is missing. The extension is appended exactly as given,
            // so "rep_01" with ".csv" yields "rep_01.csv", and an extension without a dot is
            // joined on directly.
            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                string getFileName = reportFileName[getReportTypeIdx, getAccountIdIdx];
                if (!string.IsNullOrEmpty(extension))
                {
                    getFileName += extension;
                }
                return getFileName;
            }
            else
            {
                return null;
            }
        }

        public void setReportsProcessStatus(long targetAccountID, LocalReportType targetReportType, ReportsProcessStatus value)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            // Unknown account or type leaves the grid untouched.
            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                reportsProcessStatus[getReportTypeIdx, getAccountIdIdx] = value;
            }
        }

        // 引数に指定したアカウントIDのレポートファイルネームをリストで返却
        public List<string> getReportFileNameListByAccountId(long targetAccountID)
        {
            List<string> reportFileNameList = new List<string>();

            // There is no -1 check here, so the account must already be in accountID, or the array
            // access below throws. The loop walks every report-type row of this account's column,
            // giving one entry per row in reportType order.
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            for (int i = 0; i < reportFileName.GetLength(0); i++)
            {
                string getFileName = reportFileName[i, getAccountIdIdx];
                reportFileNameList.Add(getFileName);
            }

            return reportFileNameList;
        }

        // 引数に指定したレポートタイプのレポートファイルネームをリストで返却
        public List<string> getReportFileNameListByReportType(LocalReportType targetReportType)
        {
            List<string> reportFileNameList = new List<string>();

            // The type must already be in reportType. The result has one name per account column,
            // in accountID order.
            int getReportTypeIdx = reportType.IndexOf(targetReportType);
            for (int i = 0; i < reportFileName.GetLength(1); i++)
            {
                string getFileName = reportFileName[getReportTypeIdx, i];
                reportFileNameList.Add(getFileName);
            }

            return reportFileNameList;
        }

        //　引数に指定したファイル名のAccountIDとReportTypeのIndexを取得する
        public int[] getAccountReportIdx(string targetFileName)
        {
            // Element 0 receives the row (report type) index and element 1 the column (account)
            // index. The first match in row-by-row order wins, and {-1, -1} is returned when
            // nothing matches. In a 2x3 grid whose cell [1, 2] holds the name, the result is {1,
            // 2}.
            int[] accountReportIdx = { -1, -1 };
            for (int i = 0; i < reportFileName.GetLength(0); i++)
            {
                for (int j = 0; j < reportFileName.GetLength(1); j++)
                {
                    if (targetFileName == reportFileName[i, j])
                    {
                        accountReportIdx[0] = i;
                        accountReportIdx[1] = j;
                        return accountReportIdx;
                    }
                }
            }

            return accountReportIdx;
        }

        // 引数に指定したアカウントのレポートデータのステータス（エラー・成功等）を取得する
        public ReportsProcessStatus getReportsProcessStatus(long targetAccountID, LocalReportType targetReportType)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                return reportsProcessStatus[getReportTypeIdx, getAccountIdIdx];
            }
            else
            {
                // An unknown account or type reads as WAITING instead of raising an error.
                return ReportsProcessStatus.WAITING;
            }
        }

        // 任意のアカウント及びレポートのレポートIDを格納する
        public void setReportId(long targetAccountID, LocalReportType targetReportType, long reportId)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                // Stored as its decimal string to fit the string grid.
                ReportDefine[getReportTypeIdx, getAccountIdIdx] = reportId.ToString();
            }
        }

        // 任意のアカウント及びレポートのジョブIDを格納する
        public void setreportJobId(long targetAccountID, LocalReportType targetReportType, long reportJobId)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                JobDefineList[getReportTypeIdx, getAccountIdIdx] = reportJobId.ToString();
            }
        }

        // 任意のアカウント及びレポートのエラー詳細情報を格納する
        public void setReportErrorDetail(long targetAccountID, LocalReportType targetReportType, string errorDetail)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                reportErrorDetail[getReportTypeIdx, getAccountIdIdx] = errorDetail;
            }
        }

        // 任意のアカウント及びレポートのエラー詳細情報を取得する
        public string getReportErrorDetail(long targetAccountID, LocalReportType targetReportType)
        {
            int getAccountIdIdx = accountID.IndexOf(targetAccountID);
            int getReportTypeIdx = reportType.IndexOf(targetReportType);

            if (getAccountIdIdx != -1 && getReportTypeIdx != -1)
            {
                return reportErrorDetail[getReportTypeIdx, getAccountIdIdx];
            }
            else
            {
                // Unknown keys yield an empty string here, while getReportFileName yields null in
                // the same case.
                return string.Empty;
            }
        }
    }
}
