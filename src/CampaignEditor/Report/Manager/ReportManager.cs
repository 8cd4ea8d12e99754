using CampaignEditor.Multithread;
using CampaignEditor.Multithread.Common;
using static CampaignEditor.Common.ReportDownLoad;
using SSReportSyncConst = CampaignEditor.Common.ReportDownLoad.Const;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.Report.Manager.Dto;
using CampaignEditor.Report.Sync;
using CampaignEditor.SSForm.Report;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using Tools = CampaignEditor.DBAccess.Common.Tools;

namespace CampaignEditor.Report.Manager
{
    /// <summary>
    /// One instance, reached through GetInstance, coordinates every running report group. Per-group
    /// state lives in dictionaries keyed by report group id, and per-account state such as location
    /// URLs and account locks lives in dictionaries keyed by account id. Because of this, two
    /// groups that share an account id share that account's URL and lock.
    /// </summary>
    internal class ReportManager
    {
        /// <summary>アカウント単位の最大スレッド数</summary>
        private int MAX_THREAD_COUNT_BY_ACCOUNT = Properties.Settings.Default.ReportMaxThreadCountByAccount;

        /// <summary>Excel結合時の最大スレッド数</summary>
        private int MAX_THREAD_COUNT_FOR_MERGE_EXECUTE = Properties.Settings.Default.ReportMaxThreadCountForMergeExecute;

        /// <summary>Excelファイル拡張子</summary>
        public const string MERGED_FILE_EXTENSION = ".xlsx";

        /// <summary>Excelマージモジュールファイル名</summary>
        private const string MERGE_MODULE_FILE_NAME = "ExcelConversion.exe";

        /// <summary>
        /// Encoding names passed both to the Excel converter and to Encoding.GetEncoding: Japanese
        /// uses this one and English uses MERGE_EN_ENCODING.
        /// </summary>
        public string MERGE_JA_ENCODING = ComboImportEncoding.Const.NAME.SJIS_932;

        /// <summary>
        /// Chosen by Tools.IsEnglish in both DoExcelMerge and MergeCsvForReportsOverAccount. Both
        /// encoding fields are public and not readonly, so code outside this class can reassign
        /// them before a merge runs.
        /// </summary>
        public string MERGE_EN_ENCODING = ComboImportEncoding.Const.NAME.UNICODE_L_1200;

        /// <summary>各アカウントのアクセス先URL</summary>
        private ConcurrentDictionary<long, string> dicLocationURL = new ConcurrentDictionary<long, string>();

        /// <summary>アカウント別アクセス用ロックオブジェクト</summary>
        private ConcurrentDictionary<long, Object> dicLockObjectByAccount = new ConcurrentDictionary<long, Object>();

        /// <summary>ReportProgress</summary>
        private Dictionary<int, ReportProgress> dicReportProgress = new Dictionary<int, ReportProgress>();

        /// <summary>STOP処理用キャンセレーショントークン</summary>
        private Dictionary<int, CancellationTokenSource> dicCancellationTokenSourceByReportGroup = new Dictionary<int, CancellationTokenSource>();

        /// <summary>API実行中に発生したエラー情報(Dictionary[グループID, エラー結果])</summary>
        private volatile Dictionary<int, ResultCode> dicAllStopResultByReportGroup = new Dictionary<int, ResultCode>();
        /// <summary>アカウントIDに割り当てられたダウンロードCSVファイルの格納先一時フォルダ情報</summary>
        private Dictionary<int, Dictionary<long, string>> dicOutputFolderByAccount = new Dictionary<int, Dictionary<long, string>>();

        /// <summary>帳票種別に割り当てられたダウンロードCSVファイルの格納先一時フォルダ情報</summary>
        private Dictionary<int, Dictionary<LocalReportType, string>> dicOutputFolderByReport = new Dictionary<int, Dictionary<LocalReportType, string>>();

        /// <summary>割り当てられた単一のダウンロードCSVファイルの格納先一時フォルダ情報</summary>
        private Dictionary<int, string> OutputFolderWithinOne = new Dictionary<int, string>();

        /// <summary>アカウント結合形式に割り当てられた結合Excelファイル情報</summary>
        private Dictionary<int, Dictionary<long, string>> dicMergeFileNameByAccount = new Dictionary<int, Dictionary<long, string>>();

        /// <summary>帳票種別結合形式に割り当てられた結合Excelファイル情報</summary>
        private Dictionary<int, Dictionary<LocalReportType, string>> dicMergeFileNameByReport = new Dictionary<int, Dictionary<LocalReportType, string>>();

        /// <summary>アカウント跨ぎ結合形式の結合Excelファイル名情報</summary>
        private Dictionary<int, string> dicMergeFileNameForReportsOverAccount = new Dictionary<int, string>();

        /// <summary>レポート同期処理</summary>
        private ReportSync reportSync = null;

        /// <summary>メインフォーム</summary>
        private SSForm.Report.ReportsDownLoad mainForm;

        /// <summary>全停止結果アクセス用ロック</summary>
        private SpinLock allStopLock;

        /// <summary>
        /// A single shared instance serves all report groups, so every per-group dictionary below
        /// is keyed by group id.
        /// </summary>
        private static ReportManager reportManager = new ReportManager();

        /// <summary>
        /// 全停止結果を取得する
        /// </summary>
        /// <param name="reportGroupId">グループID</param>
        /// <returns>全停止結果</returns>
        private ResultCode GetAllStopResult(int reportGroupId)
        {
            // Throws KeyNotFoundException for a group not registered by CreateReport.
            return dicAllStopResultByReportGroup[reportGroupId];
        }

        /// <summary>
        /// 全停止結果を保持する
        /// </summary>
        /// <param name="reportGroupId">グループID</param>
        /// <param name="value">全停止結果</param>
        private void SetAllStopResult(int reportGroupId, ResultCode value)
        {
            // SpinLock.Enter requires this flag to be false on entry. It becomes true only once
            // the lock is actually held, so the finally block releases only a lock that this call
            // took.
            bool hasTakenLock = false;
            try
            {
                // SpinLock is a struct and this field is not readonly, so Enter and Exit act on
                // the field itself. Copying it into a local variable would break the lock.
                allStopLock.Enter(ref hasTakenLock);
                // Each call overwrites the earlier value. When several tasks trigger an all-stop,
                // the last code written is the one the completion continuation in CreateReport
                // reports.
                dicAllStopResultByReportGroup[reportGroupId] = value;
            }
            finally
            {
                if (hasTakenLock) allStopLock.Exit();
            }
        }

        /// <summary>
        /// Only the static field initializer calls this constructor, so the class has a single
        /// instance for the life of the process.
        /// </summary>
        private ReportManager() { } // 直接Instance化されないようprivate

        /// <summary>
        /// ReportManagerのインスタンスを返す
        /// </summary>
        public static ReportManager GetInstance()
        {
            // Returns the instance created by the static field initializer. Every caller shares it
            // and therefore shares all of the per-group dictionaries.
            return reportManager;
        }

        /// <summary>
        /// Entry point for one report group. It records the form and the sync object, which are
        /// shared by all groups, so the latest call replaces them. It then registers the
        /// cancellation source and the all-stop slot, creates the temporary folders, runs the
        /// download on a pool task and reports the group status in a continuation.
        /// </summary>
        public void CreateReport(SSForm.Report.ReportsDownLoad _mainForm, int _reportGroupId, ReportSync _reportSync)
        {
            // Both branches of the worker's try/catch assign this variable before the continuation
            // reads it, so the continuation sees either the result of DoReportGroupUnit or
            // CANCELED.
            ReportsGropuStatus resultReportGroupUnit = ReportsGropuStatus.FINISHED_ERROR;
            // ロック管理
            reportSync = _reportSync;
            // Every Invoke helper and SetReportProcess marshals through this form, so it must be
            // set before the error path below or the worker task uses them.
            mainForm = _mainForm;

            // Indexer lookup: the group must already be present in reportSettingList, or this
            // throws before any per-group state is registered.
            var reportSetting = DBAccess.Common.ReportCommon.reportSettingList[_reportGroupId];

            // Add throws if the same group id is started twice on this instance; entries are never
            // removed here.
            dicCancellationTokenSourceByReportGroup.Add(_reportGroupId, new CancellationTokenSource());
            // The token is taken once here and passed to every account task, every report task and
            // ReportCreator.Execute. DoCancel cancels its source.
            CancellationToken ct = dicCancellationTokenSourceByReportGroup[_reportGroupId].Token;

            // SUCCESS means no all-stop has occurred. Only SetAllStopResult changes it after this
            // point.
            dicAllStopResultByReportGroup.Add(_reportGroupId, ResultCode.SUCCESS);

            try
            {
                // ダウンロードファイルの格納用フォルダを生成
                CreateReportTempDirectory(reportSetting);
            }
            catch (Exception)
            {
                // E0001 is also the fallback message that the continuation below shows for
                // unrecognised all-stop codes.
                InvokeMessageBox("Message", "E0001");

                // If the temporary folder cannot be created, every report in the group is marked
                // ErrorEnd and no download is started.
                NoticeReportProcessByAllFile(DBAccess.Common.ReportCommon.reportSettingList[_reportGroupId], ReportsProcessStatus.ErrorEnd);

                // The group ends here with FINISHED_ERROR. The worker task is never started, so no
                // continuation reports the group a second time.
                SetReportProcess(_reportGroupId, ReportsGropuStatus.FINISHED_ERROR);

                // GetInstanceOfReportProgress creates the progress form if none exists yet, so the
                // cancel button may be disabled on a form that has not been shown.
                InvokeEnabledBtnCancel(GetInstanceOfReportProgress(_reportGroupId), false);
                return;
            }

            // The work runs off the UI thread. The continuation is scheduled on the calling
            // SynchronizationContext, so CreateReport must be called from the UI thread for the
            // message boxes and status updates to run there.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // 共通ダウンロード処理
                    resultReportGroupUnit = DoReportGroupUnit(_reportGroupId, ct);
                }
                catch (Exception e)
                {
                    // An unexpected exception is treated as a local all-stop. The group's reports
                    // are marked ErrorEnd and its token is cancelled, and the group is then
                    // reported as CANCELED.
                    DoAllStop(_reportGroupId, ResultCode.LOCAL_ERROR);
                    resultReportGroupUnit = ReportsGropuStatus.CANCELED;
                    Log.Error("レポートダウンロード処理でエラーが発生しました。", e);
                }
            }).ContinueWith(t =>
            {
                // 進捗画面ボタン制御
                InvokeEnabledBtnCancel(GetInstanceOfReportProgress(_reportGroupId), false);

                // 全停止発生時の警告
                if (GetAllStopResult(_reportGroupId) != ResultCode.SUCCESS)
                {
                    // Each recognised code maps to a message. SESSION_ERROR, LIMITED_IP_ERROR and
                    // LOCAL_ERROR pass a message id to ShowMessageBoxForReportManager.
                    switch (GetAllStopResult(_reportGroupId))
                    {
                        case ResultCode.SESSION_ERROR:
                            InvokeMessageBox("Message", "W0305");
                            break;
                        case ResultCode.LIMITED_IP_ERROR:
                            InvokeMessageBox("Message", "W0139");
                            break;
                        case ResultCode.AUTH_NOT_VALID_CREDENTIAL_ERROR:
                            // Unlike the other cases, this passes the message text itself rather
                            // than a message id, through ShowMessageBoxForReportManager2.
                            InvokeMessageBox2("Message", "無効なCookieです。\r\n再度、ログインを行ってください。");
                            break;
                        case ResultCode.LOCAL_ERROR:
                            InvokeMessageBox("Message", "W0304");
                            break;
                        default:
                            // Codes that GetErrorBreakTypeByLynksAPIResult sends to ALL_STOP
                            // through its default branch are reported with this message.
                            InvokeMessageBox("Message", "E0001");
                            break;
                    }
                }
                // The group status comes from the worker's result, not from the all-stop code, and
                // is set whether or not an all-stop occurred.
                SetReportProcess(_reportGroupId, resultReportGroupUnit);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Creates the progress form on first use, then shows it, restores it if it is minimized
        /// and brings it to the front.
        /// </summary>
        public void ShowReportProgress(int reportGroupId)
        {
            ReportProgress progressForm = GetInstanceOfReportProgress(reportGroupId);
            progressForm.Show();

            if (progressForm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                progressForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            progressForm.Activate();
        }

        /// <summary>
        /// Throws KeyNotFoundException for a group that CreateReport has not registered.
        /// </summary>
        public void DoCancel(int reportGroupId)
        {
            CancellationTokenSource cts = dicCancellationTokenSourceByReportGroup[reportGroupId];
            // Only the first cancel disables the button and shows the cancelling state. DoAllStop
            // can call this from several tasks, and later calls do nothing.
            if (!cts.IsCancellationRequested)
            {
                // After this call every ThrowIfCancellationRequested and IsCancellationRequested
                // check in the account and report loops sees the stop. Tasks already inside
                // ReportCreator.Execute hold the same token.
                cts.Cancel();

                // 画面が表示中の場合にNoticeReportProcessByAllFileからの呼出し以外の要因でキャンセルした場合
                if (GetInstanceOfReportProgressNoCreate(reportGroupId) != null)
                {
                    InvokeEnabledBtnCancel(GetInstanceOfReportProgress(reportGroupId), false);
                }
                // メインフォーム：キャンセル処理中
                InvokeSetReportProcessCancel(reportGroupId);
            }
        }

        /// <summary>
        /// Central status update used by every Notice helper. It writes the per-report status into
        /// the settings DTO, then pushes the slot to the main form and refreshes the progress grid.
        /// </summary>
        public void NoticeReportProcessToMainForm(ReportSettingDTO reportSettingDTO, long accountId, LocalReportType reportType, ReportsProcessStatus status, bool isDbDeletePush = false, String errorDetail = null)
        {
            // Once a report reaches MergeMove, ErrorEnd or ForceEnd its stored status and error
            // detail no longer change, so later notices cannot overwrite a final state. The UI is
            // still refreshed.
            if (reportSettingDTO.getReportsProcessStatus(accountId, reportType) != ReportsProcessStatus.MergeMove &&
                reportSettingDTO.getReportsProcessStatus(accountId, reportType) != ReportsProcessStatus.ErrorEnd &&
                reportSettingDTO.getReportsProcessStatus(accountId, reportType) != ReportsProcessStatus.ForceEnd)
            {
                reportSettingDTO.setReportsProcessStatus(accountId, reportType, status);

                // A null or empty detail leaves any earlier error detail for this report in place.
                if (!string.IsNullOrEmpty(errorDetail))
                {
                    reportSettingDTO.setReportErrorDetail(accountId, reportType, errorDetail);
                }
            }
            // 進捗画面（メイン処理開始前・エラー終了・アカウント配下帳票のダウンロード抑止
            SetReportProcess(accountId, reportType, reportSettingDTO, fileComplete: isDbDeletePush);
            // The grid is refreshed only if a progress form already exists for the group; no form
            // is created here.
            RefreshReportProgress(reportSettingDTO.reportGroupID);
        }

        /// <summary>
        /// Returns only the file-name part of the workbook path recorded by CreateFileMoveTask. It
        /// returns an empty string when the group or account has no entry yet, for example before
        /// the merge step has run.
        /// </summary>
        public string GetMergedFileNameByAccountId(int reportGroupId, long accountId)
        {
            string toFileName = string.Empty;
            if (dicMergeFileNameByAccount.ContainsKey(reportGroupId) == true)
            {
                Dictionary<long, string> dicAccount = dicMergeFileNameByAccount[reportGroupId];
                if (dicAccount.ContainsKey(accountId) == true)
                {
                    toFileName = Path.GetFileName(dicAccount[accountId]);
                }
            }
            return toFileName;
        }

        /// <summary>
        /// Same lookup as the account variant, keyed by report type. It returns an empty string
        /// when no workbook has been recorded for the type.
        /// </summary>
        public string GetMergedFileNameByReport(int reportGroupId, LocalReportType reportType)
        {
            string toFileName = string.Empty;
            if (dicMergeFileNameByReport.ContainsKey(reportGroupId) == true)
            {
                Dictionary<LocalReportType, string> dicAccount = dicMergeFileNameByReport[reportGroupId];
                if (dicAccount.ContainsKey(reportType) == true)
                {
                    toFileName = Path.GetFileName(dicAccount[reportType]);
                }
            }
            return toFileName;
        }

        /// <summary>
        /// Returns the single workbook name recorded for the cross-account mode, or an empty string
        /// if none has been recorded.
        /// </summary>
        public string GetMergedFileNameForReportsOverAccount(int reportGroupId)
        {
            string toFileName = string.Empty;
            if (dicMergeFileNameForReportsOverAccount.ContainsKey(reportGroupId) == true)
            {
                toFileName = Path.GetFileName(dicMergeFileNameForReportsOverAccount[reportGroupId]);
            }
            return toFileName;
        }

        /// <summary>
        /// Linear search of the display list that matches the enum's numeric value as a string. For
        /// example, a type whose value is 3 matches the item whose Id is "3". Returns an empty
        /// string when no item matches.
        /// </summary>
        public string GetReportTypeName(LocalReportType reportType)
        {
            string reportName = string.Empty;
            foreach (ListItem item in SSForm.Report.ReportTypeItem.CollectiveReportTypeItem())
            {
                if (item.Id == ((int)reportType).ToString())
                {
                    reportName = item.Name;
                    break;
                }
            }
            return reportName;
        }

        /// <summary>
        /// Inverse of GetReportTypeName. It finds the first item with this display name and parses
        /// its Id back into the enum, and returns LocalReportType.Not when no name matches.
        /// </summary>
        public LocalReportType GetReportType(string reportTypeName)
        {
            LocalReportType reportType = LocalReportType.Not;
            foreach (ListItem item in SSForm.Report.ReportTypeItem.CollectiveReportTypeItem())
            {
                if (item.Name == reportTypeName)
                {
                    reportType = (LocalReportType)Enum.Parse(typeof(LocalReportType), item.Id);
                    break;
                }
            }
            return reportType;
        }

        /// <summary>
        /// Cancel有無を判定する
        /// </summary>
        /// <param name="reportGroupId">レポートグループID</param>
        /// <returns>cancel:true,non cancel:false</returns>
        public bool IsCancelByReportGroup(int reportGroupId)
        {
            // Unlike DoCancel, this returns false for a group that has never been registered
            // instead of throwing.
            bool result = false;

            if (dicCancellationTokenSourceByReportGroup.ContainsKey(reportGroupId))
            {
                result = dicCancellationTokenSourceByReportGroup[reportGroupId].IsCancellationRequested;
            }

            return result;
        }

        /// <summary>
        /// Maps a saved report file name back to its (account, report type) slot, so that only that
        /// one report's status is updated.
        /// </summary>
        private void NoticeReportProcessBySaveFile(ReportSettingDTO reportSettingDTO, string checkFileName, ReportsProcessStatus status, string errorDetail = null)
        {
            int[] accountReportIdx = reportSettingDTO.getAccountReportIdx(checkFileName);   // index [0]:reportType [1]:accountId
            // getAccountReportIdx returns [report type index, account index], the reverse of the
            // argument order of most methods here.
            long accountId = reportSettingDTO.accountID[accountReportIdx[1]];
            LocalReportType reportType = reportSettingDTO.reportType[accountReportIdx[0]];

            NoticeReportProcessToMainForm(reportSettingDTO, accountId, reportType, status, errorDetail: errorDetail);
        }

        /// <summary>
        /// Builds error text only for the two account-skip codes. Every other code gives an empty
        /// string, which NoticeReportProcessToMainForm treats as no detail.
        /// </summary>
        internal string GetErrorDetailByApiResult(ResultCode apiResult, long accountId = 0)
        {
            string errorDetail = string.Empty;

            switch (apiResult)
            {
                case ResultCode.NOT_EXIST:
                    // Indexer lookup, so the account must be present in accountList. The detail
                    // joins id and name, for example id 123 and name Foo give 123:Foo.
                    string accountName = DBAccess.Common.ReportCommon.accountList[accountId];
                    string accountNameForExError = accountId.ToString() + ":" + accountName;
                    errorDetail = string.Format(SSReportSyncConst.MESSAGE.ReportErrorDetailNotExistAccount, accountNameForExError);
                    break;
                // JOB_OVER_ON_TIME uses a fixed message that does not name the account.
                case ResultCode.JOB_OVER_ON_TIME:
                    errorDetail = SSReportSyncConst.MESSAGE.ReportErrorDetailJobOverOnTime;
                    break;
                default:
                    break;
            }

            return errorDetail;
        }

        /// <summary>
        /// Visits every report type and account pair; for example 2 types and 3 accounts give 6
        /// updates. Reports already in a final state keep their status, but each pair still
        /// triggers a UI refresh.
        /// </summary>
        private void NoticeReportProcessByAllFile(ReportSettingDTO reportSettingDTO, ReportsProcessStatus status, string errorDetail = null)
        {
            for (int typeIdx = 0; typeIdx < reportSettingDTO.reportType.Count; typeIdx++)
            {
                for (int accIdx = 0; accIdx < reportSettingDTO.accountID.Count; accIdx++)
                {
                    long accountId = reportSettingDTO.accountID[accIdx];
                    LocalReportType reportType = reportSettingDTO.reportType[typeIdx];
                    NoticeReportProcessToMainForm(reportSettingDTO, accountId, reportType, status, errorDetail: errorDetail);
                }
            }
        }

        /// <summary>
        /// Updates every report type of one account with the same status and detail, leaving other
        /// accounts untouched.
        /// </summary>
        private void NoticeReportProcessByAccountId(ReportSettingDTO reportSettingDTO, long targetAccountId, ReportsProcessStatus status, string errorDetail = null)
        {
            for (int typeIdx = 0; typeIdx < reportSettingDTO.reportType.Count; typeIdx++)
            {
                LocalReportType reportType = reportSettingDTO.reportType[typeIdx];
                NoticeReportProcessToMainForm(reportSettingDTO, targetAccountId, reportType, status, errorDetail: errorDetail);
            }
        }

        /// <summary>
        /// Post-download step for the combining modes. CSV_TO_ACCOUNTFOLDER and CSV_TO_ONEFOLDER
        /// reach the default branch here, because their files were already moved one report at a
        /// time in CreateReportTask.
        /// </summary>
        private void SaveFileToOutputPathByUser(int reportGroupId)
        {
            ReportSettingDTO settingDTO = DBAccess.Common.ReportCommon.reportSettingList[reportGroupId];

            // The cancel button is disabled only when a progress form already exists. The main
            // form is then switched to its merge state.
            if (GetInstanceOfReportProgressNoCreate(reportGroupId) != null)
            {
                InvokeEnabledBtnCancel(GetInstanceOfReportProgress(reportGroupId), false);
            }
            InvokeSetReportProcessExcelMerge(reportGroupId);

            switch (settingDTO.fileOutputType)
            {
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    // Builds one work item per account or per report type from the temporary
                    // folders that CreateReportTempDirectory made for this group.
                    ConcurrentQueue<ReportSaveFileDto> reportCreateDtoListForExcelMerge = GetParamDtoList(reportGroupId, settingDTO.fileOutputType);
                    MergeToMove(reportCreateDtoListForExcelMerge, settingDTO.fileOutputType, settingDTO.filePath);
                    break;
                case ReportFileOutputType.CSV_TO_OVERACCOUNT:
                    // This mode needs no Excel step, because MergeCsvForReportsOverAccount moves
                    // the combined CSVs to the user folder itself.
                    MergeCsvForReportsOverAccount(settingDTO);
                    break;
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    // The per-report CSV merge must run before GetParamDtoList, because it builds
                    // the combined CSVs in the shared folder and fills
                    // FileNamesForReportsOverAccount.
                    MergeCsvForReportsOverAccount(settingDTO);
                    ConcurrentQueue<ReportSaveFileDto> reportCreateDtoListForExcelMergeByAccount = GetParamDtoList(reportGroupId, settingDTO.fileOutputType);
                    MergeToMove(reportCreateDtoListForExcelMergeByAccount, settingDTO.fileOutputType, settingDTO.filePath);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called from CreateReportTask right after each successful download. It returns false only
        /// when the account subfolder cannot be created in CSV_TO_ACCOUNTFOLDER mode, and true for
        /// every other mode, including the modes that do nothing here.
        /// </summary>
        private bool SaveFileToOutputPathByUserForCsv(int reportGroupId, long accoundId, LocalReportType reportType)
        {
            bool ret = true;

            switch (DBAccess.Common.ReportCommon.reportSettingList[reportGroupId].fileOutputType)
            {
                case ReportFileOutputType.CSV_TO_ACCOUNTFOLDER:
                    ret = CsvFileMoveByAccounId(reportGroupId, accoundId, reportType);
                    break;
                case ReportFileOutputType.CSV_TO_ONEFOLDER:
                    // The return value of CsvFileMoveToOne is not used, so this mode never
                    // triggers the all-stop in CreateReportTask.
                    CsvFileMoveToOne(reportGroupId, accoundId, reportType);
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Turns the mode's temporary folder map into a queue of work items for the merge pipeline.
        /// Modes not listed here yield an empty queue, so no merge or move happens.
        /// </summary>
        private ConcurrentQueue<ReportSaveFileDto> GetParamDtoList(int reportGroupId, ReportFileOutputType fileOutputType)
        {
            var paramDto = new ConcurrentQueue<ReportSaveFileDto>();
            switch (fileOutputType)
            {
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    // Account-merge items carry LocalReportType.Not, and report-merge items carry
                    // account id 0. Only the key that matches the merge mode is meaningful.
                    var reportType = LocalReportType.Not; // アカウント結合の場合の帳票種別には未定義固定
                    // Throws KeyNotFoundException if CreateReportTempDirectory did not create
                    // account folders for this group.
                    foreach (KeyValuePair<long, string> valuePair in dicOutputFolderByAccount[reportGroupId])
                    {
                        long targetAccountId = valuePair.Key;
                        var dto = new ReportSaveFileDto(reportGroupId, targetAccountId, reportType, valuePair.Value);
                        paramDto.Enqueue(dto);
                    }
                    break;
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    var accountId = 0L;
                    foreach (KeyValuePair<LocalReportType, string> valuePair in dicOutputFolderByReport[reportGroupId])
                    {
                        reportType = valuePair.Key;
                        var dto = new ReportSaveFileDto(reportGroupId, accountId, reportType, valuePair.Value);
                        paramDto.Enqueue(dto);
                    }
                    break;
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    reportType = LocalReportType.Not; // アカウント結合の場合の帳票種別には未定義固定
                    accountId = 0;
                    // The combined mode produces a single workbook, built from the one shared
                    // temporary folder.
                    var dto2 = new ReportSaveFileDto(reportGroupId, accountId, reportType, OutputFolderWithinOne[reportGroupId]);
                    paramDto.Enqueue(dto2);
                    break;
            }

            return paramDto;
        }

        /// <summary>
        /// Taskオブジェクト:マージ実行を作成する
        /// </summary>
        /// <param name="reportCreateDtoList"></param>
        private Task CreateMergeExecuteTask(ConcurrentQueue<ReportSaveFileDto> reportCreateDtoList, BlockingCollection<ReportSaveFileDto> nextQueue)
        {
            // The same queue is shared by every worker created in one CreateMergeTask batch.
            // TryDequeue hands each item to exactly one of them.
            ConcurrentQueue<ReportSaveFileDto> queue = reportCreateDtoList;

            Task task = Task.Factory.StartNew(() =>
            {
                // Another worker can take the last item between the IsEmpty check and TryDequeue.
                // A failed dequeue therefore just loops back to the check.
                while (!queue.IsEmpty)
                {
                    ReportSaveFileDto outParam;

                    // データがなくなるまで処理実行
                    // 取れなかった場合は無視
                    if (!queue.TryDequeue(out outParam))
                    {
                        Log.Debug("CreateMergeExecuteTask TryDequeue Error, continued.");
                        continue;
                    }
                    // Excelファイルのマージ処理
                    int mergeResult = this.DoExcelMerge(outParam.OutputTempFolder);

                    // Mergeの結果を格納して次のキューに渡す
                    outParam.ExcelMergeResult = mergeResult;
                    // Add blocks while the bounded collection already holds ten items, so a slow
                    // move task holds back the merge workers.
                    nextQueue.Add(outParam);
                }
            });

            return task;
        }

        /// <summary>
        /// Taskオブジェクト:マージファイルを移動する
        /// </summary>
        /// <param name="fileOutputType">格納形式</param>
        /// <param name="outPutPathByUser">ユーザ指定出力フォルダ</param>
        /// <param name="queue">マージ結果キュー</param>
        private Task CreateFileMoveTask(ReportFileOutputType fileOutputType, string outPutPathByUser, BlockingCollection<ReportSaveFileDto> queue)
        {
            // This is the only consumer of the queue, so items are moved one at a time, in the
            // order in which the merges finished rather than the order in which they were queued.
            Task task = Task.Factory.StartNew(() =>
            {
                // IsCompleted becomes true only after CompleteAdding and once the queue has
                // emptied. Take throws InvalidOperationException if adding completes while it
                // waits; the empty catch absorbs that, and the loop then ends.
                while (!queue.IsCompleted)
                {
                    try
                    {
                        // 指定した格納形式により、アカウント単位、帳票単位、全体
                        ReportSaveFileDto reportSaveFileDto = queue.Take();
                        string tempFolder = reportSaveFileDto.OutputTempFolder;
                        string mergedFileName = null;   // 結合ファイル名
                        // Starts empty, so a mode not handled below produces no status notices for
                        // its files.
                        List<string> beforeMergeFileList = new List<string>();  // 結合対象ファイルリスト
                        ReportSettingDTO reportSettingDto = DBAccess.Common.ReportCommon.reportSettingList[reportSaveFileDto.ReportGroupId];

                        switch (fileOutputType)
                        {
                            case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                                long accountId = reportSaveFileDto.AccountId;
                                // The name is the account id plus the local time to the second, in
                                // the form 42_yyyyMMddHHmmss.xlsx for account 42, placed in the
                                // user's output folder.
                                mergedFileName = GetMergedFileName(outPutPathByUser, accountId);
                                // Report file names of this account, without extension. These are
                                // the names later passed to NoticeReportProcessBySaveFile.
                                beforeMergeFileList = reportSettingDto.getReportFileNameListByAccountId(accountId);

                                // The name is recorded before the move is attempted, so
                                // GetMergedFileNameByAccountId returns it even if the move later
                                // fails.
                                AddDicMergeFileNameByAccount(reportSaveFileDto.ReportGroupId, accountId, mergedFileName);
                                break;
                            case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                                LocalReportType reportType = reportSaveFileDto.ReportType;
                                // Uses the display name from GetReportTypeName. A type missing
                                // from the list gives an empty prefix, producing
                                // _yyyyMMddHHmmss.xlsx.
                                mergedFileName = GetMergedFileName(outPutPathByUser, reportType);
                                beforeMergeFileList = reportSettingDto.getReportFileNameListByReportType(reportType);

                                AddDicMergeFileNameByReport(reportSaveFileDto.ReportGroupId, reportType, mergedFileName);
                                break;
                            case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                                // Two groups finishing within the same second would get the same
                                // workbook name, and the second move would fail because the file
                                // already exists.
                                mergedFileName = Path.Combine(outPutPathByUser, string.Format("{0:yyyyMMddHHmmss}{1}", DateTime.Now.ToLocalTime(), MERGED_FILE_EXTENSION));
                                foreach(KeyValuePair<string, List<string>> keyValue in reportSettingDto.FileNamesForReportsOverAccount)
                                {
                                    // Collects the per-account CSV names from every combined file,
                                    // without extensions, so that they match the names
                                    // NoticeReportProcessBySaveFile expects.
                                    beforeMergeFileList.AddRange(keyValue.Value.Select(Path.GetFileNameWithoutExtension));
                                }
                                AddDicMergeFileNameForReportsOverAccount(reportSaveFileDto.ReportGroupId, mergedFileName);
                                break;
                            default:
                                break;
                        }

                        switch (reportSaveFileDto.ExcelMergeResult)
                        {
                            // Only these three exit codes are handled. Files from any other code
                            // are not moved, and their reports receive no final status from this
                            // task.
                            case 0:   // excel結合成功時
                                // Moves the workbook and gives every listed report MergeMove, or
                                // ErrorEnd if the move fails.
                                this.ExcelFileMove(reportSettingDto, tempFolder, mergedFileName, beforeMergeFileList);
                                break;
                            case 9:   // Excelバージョン違い
                                // Attempts the workbook move and also copies the CSVs still in the
                                // temporary folder. The copied CSVs get ErrorEnd with the
                                // merge-failure detail, and names with no CSV get the workbook
                                // move result.
                                this.ExcelFileMoveWithAnyMergeError(mergedFileName, reportSaveFileDto, tempFolder, outPutPathByUser, beforeMergeFileList, ReportsProcessStatus.ErrorEnd, SSReportSyncConst.MESSAGE.ReportErrorDetailExcelMergeFail);
                                break;
                            case 1:   // 前処理成功かつExcelバージョンではない時
                                // Only the CSVs are copied and no workbook move is attempted. The
                                // returned list of names is not used, so reports whose CSV is not
                                // found in the temporary folder get no status here.
                                this.FileMoveToDirForCsv(reportSaveFileDto, tempFolder, outPutPathByUser, beforeMergeFileList, ReportsProcessStatus.ErrorEnd, SSReportSyncConst.MESSAGE.ReportErrorDetailExcelMergeFail);
                                break;
                        }
                    }
                    catch (InvalidOperationException)
                    {

                    }
                }
            });

            return task;
        }

        /// <summary>
        /// MergeとMove
        /// </summary>
        /// <param name="reportCreateDtoList"></param>
        /// <param name="fileOutputType"></param>
        private void MergeToMove(ConcurrentQueue<ReportSaveFileDto> reportCreateDtoList, ReportFileOutputType fileOutputType, string outPutPathByUser)
        {
            // A capacity of 10 limits how many merge results can wait for the mover. Merge workers
            // block in Add when the collection is full.
            BlockingCollection<ReportSaveFileDto> queue
                = new BlockingCollection<ReportSaveFileDto>(10);

            Task mergeTask = null;
            Task fileMoveTask = null;

            try
            {
                mergeTask = CreateMergeTask(reportCreateDtoList, queue);
                // Both tasks run at the same time. The mover waits in Take until the first merge
                // result arrives.
                fileMoveTask = CreateFileMoveTask(fileOutputType, outPutPathByUser, queue);
            }
            finally
            {
                // If creating the first task throws, fileMoveTask is still null here and WaitAll
                // throws ArgumentException.
                Task.WaitAll(mergeTask, fileMoveTask);
            }
        }

        /// <summary>
        /// Mergeを実行するタスクを作成する
        /// </summary>
        /// <param name="reportCreateDtoList"></param>
        /// <param name="nextQueue"></param>
        /// <returns></returns>
        private Task CreateMergeTask(ConcurrentQueue<ReportSaveFileDto> reportCreateDtoList, BlockingCollection<ReportSaveFileDto> nextQueue)
        {
            // Each batch starts this many workers, and each worker loops until the queue is empty.
            // For example, with three workers and five folders, the first batch's workers share
            // all five items between them.
            int maxThreads = this.MAX_THREAD_COUNT_FOR_MERGE_EXECUTE;

            Task task = Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!reportCreateDtoList.IsEmpty)
                    {
                        // Each batch runs maxThreads workers that all drain the same queue. If an
                        // item is dequeued between the IsEmpty check and a worker starting, that
                        // worker exits without doing anything.
                        var tasks = new Task[maxThreads];

                        for (var threadCount = 0; threadCount < maxThreads; threadCount++)
                        {
                            Task t = CreateMergeExecuteTask(reportCreateDtoList, nextQueue);
                            tasks[threadCount] = t;
                        }

                        // The outer loop repeats only if items remain after every worker in the
                        // batch has exited.
                        Task.WaitAll(tasks);
                    }
                }
                finally
                {
                    // CompleteAdding runs even if a merge throws, so the move loop in
                    // CreateFileMoveTask can still finish and MergeToMove's WaitAll returns.
                    nextQueue.CompleteAdding();
                }
            });

            return task;
        }

        /// <summary>
        /// Builds the account workbook path under the user folder from the local time formatted as
        /// yyyyMMddHHmmss.
        /// </summary>
        private string GetMergedFileName(string outPutPathByUser, long accountId)
        {
            string date;
            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.ToLocalTime();
            date = dateTime.ToString("yyyyMMddHHmmss");

            string mergedFileName = accountId.ToString() + "_" + date + MERGED_FILE_EXTENSION;

            return Path.Combine(outPutPathByUser, mergedFileName);
        }

        /// <summary>
        /// Uses the same timestamp format as the account overload, with the report type's display
        /// name as the prefix.
        /// </summary>
        private string GetMergedFileName(string outPutPathByUser, LocalReportType reportType)
        {
            string date;
            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.ToLocalTime();
            date = dateTime.ToString("yyyyMMddHHmmss");

            string mergedFileName = GetReportTypeName(reportType) + "_" + date + MERGED_FILE_EXTENSION;

            return Path.Combine(outPutPathByUser, mergedFileName);
        }

        /// <summary>
        /// Moves the single merged workbook, then gives every report in beforeMergeFileList the
        /// same final status: MergeMove if the move succeeded, ErrorEnd otherwise.
        /// </summary>
        private void ExcelFileMove(ReportSettingDTO reportSettingDto, string tempFolder, string mergedFileName, List<string> beforeMergeFileList)
        {   // Excelの結合に成功した場合はファイル移動と進捗状況の反映
            ReportsProcessStatus moveResult;
            if (ExcelFileMove(tempFolder, mergedFileName))
            {
                moveResult = ReportsProcessStatus.MergeMove;
            }
            else
            {
                moveResult = ReportsProcessStatus.ErrorEnd;
            }

            foreach (string beforeMergeFileName in beforeMergeFileList)
            {
                NoticeReportProcessBySaveFile(reportSettingDto, beforeMergeFileName, moveResult);
            }
        }

        /// <summary>
        /// Used for converter exit code 9. It tries the workbook move first and keeps that result,
        /// then copies the remaining CSVs.
        /// </summary>
        private void ExcelFileMoveWithAnyMergeError(string mergedFileName, ReportSaveFileDto reportSaveFileDto, string tempFolder, string movedPath, List<string> beforeMergeFileList, ReportsProcessStatus moveResult = ReportsProcessStatus.MergeMove, string errorDetail = null)
        {   // Excelファイルの結合に失敗した場合はCsvベースで移動
            ReportSettingDTO reportSettingDto = DBAccess.Common.ReportCommon.reportSettingList[reportSaveFileDto.ReportGroupId];

            ReportsProcessStatus moveResultForExcelMerge;
            if (ExcelFileMove(tempFolder, mergedFileName))
            {
                moveResultForExcelMerge = ReportsProcessStatus.MergeMove;
            }
            else
            {
                moveResultForExcelMerge = ReportsProcessStatus.ErrorEnd;
            }

            // FileMoveToDirForCsv has already sent each copied CSV's own status, so this loop
            // covers only the reports whose CSV was not in the temporary folder.
            foreach (string beforeMergeFileName in FileMoveToDirForCsv(reportSaveFileDto, tempFolder, movedPath, beforeMergeFileList, moveResult, errorDetail))
            {
                NoticeReportProcessBySaveFile(reportSettingDto, beforeMergeFileName, moveResultForExcelMerge);
            }
        }

        /// <summary>
        /// True when a file named after the report, with a .csv extension, is still in the
        /// temporary folder.
        /// </summary>
        private bool IsMergeErrorCsvFileExist(string tempFolder, string orgCheckFileName)
        {
            if (System.IO.File.Exists(Path.Combine(tempFolder, orgCheckFileName + ".csv")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false on any exception, including a missing source workbook or an existing
        /// target. The callers turn false into ErrorEnd.
        /// </summary>
        private bool ExcelFileMove(string tempFolder, string mergedFileName)
        {
            bool ret = true;

            string mergedFileNameTemp = Path.GetFileName(tempFolder) + MERGED_FILE_EXTENSION;
            string fileUri = Path.Combine(tempFolder, mergedFileNameTemp);
            try
            {   // ファイル移動処理
                // The converter writes its workbook inside the temp folder, named after that
                // folder plus .xlsx, e.g. C:\Temp\X\X.xlsx.
                File.Move(fileUri, mergedFileName);
            }
            catch (Exception)
            {   // 移動先にファイルが存在した場合にエラー
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// The folder is named after the account id under the user's output folder, for example 42
        /// for account 42. The Exists check only skips the create call when the folder is already
        /// there.
        /// </summary>
        private string CreateAccountFolder(long accoundId, string outputPathByUser)
        {
            string accountFolderPath = Path.Combine(outputPathByUser, accoundId.ToString());
            // アカウント単位をユーザ指定フォルダ配下に生成
            if (!Directory.Exists(accountFolderPath))
            {
                Directory.CreateDirectory(accountFolderPath);
            }

            return accountFolderPath;
        }

        /// <summary>
        /// Moves one downloaded CSV from the account's temporary folder into its account subfolder.
        /// It returns false only when that subfolder cannot be created; a failed move is reported
        /// as ErrorEnd inside the move helper instead of being returned.
        /// </summary>
        private bool CsvFileMoveByAccounId(int reportGroupId, long accoundId, LocalReportType reportType)
        {
            var settingDto = DBAccess.Common.ReportCommon.reportSettingList[reportGroupId];

            // Throws if the group or account has no temporary folder. For this mode,
            // CreateOutPutFolderByAccount creates one folder per account.
            var tempFilePath = dicOutputFolderByAccount[reportGroupId][accoundId];

            string accountFolder = string.Empty;

            try
            {
                accountFolder = CreateAccountFolder(accoundId, settingDto.filePath);
            }
            catch (Exception)
            {
                return false;
            }

            // Only the name is rebuilt here; if no file exists under it, the move below fails and
            // the report becomes ErrorEnd.
            var fileName = Path.Combine(tempFilePath, settingDto.getReportFileName(accoundId, reportType, ".csv"));

            // This calls the four-argument overload, which moves the file through
            // FileMoveWithUpdateStatus instead of copying it.
            FileMoveToDirForCsvOne(settingDto, fileName, accountFolder, ReportsProcessStatus.MergeMove);

            return true;
        }

        /// <summary>
        /// moveResult is a value parameter, so overwriting it with ErrorEnd affects only this one
        /// notice.
        /// </summary>
        private void FileMoveWithUpdateStatus(ReportSettingDTO reportSettingDto, string targetFileName, string movedFileName, ReportsProcessStatus moveResult, string errorDetail = null)
        {   // csvファイル移動
            string fileNameWithoutExt = null;

            try
            {
                // The name is taken before the move so that the finally block can still name the
                // file when File.Move throws.
                fileNameWithoutExt = Path.GetFileNameWithoutExtension(targetFileName);
                // File.Move throws if the destination already exists, so a name collision is
                // reported as ErrorEnd instead of overwriting.
                File.Move(targetFileName, movedFileName);          // ファイル移動
            }
            catch (Exception)
            {
                moveResult = ReportsProcessStatus.ErrorEnd;
            }
            finally
            {   // UI進捗更新：結合に含まれる対象帳票ステータス更新
                // Runs even when the move fails, so the UI always receives a final status for the
                // file.
                NoticeReportProcessBySaveFile(reportSettingDto, fileNameWithoutExt, moveResult, errorDetail: errorDetail);
            }
        }

        /// <summary>
        /// For example, a temporary 42.csv in a report-type merge maps back to the report file name
        /// for account 42 and this type.
        /// </summary>
        private string GetReNameFileForReportTypeMerge(string mergeFailFileName, LocalReportType reportType, ReportSettingDTO reportSettingDto)
        {
            long accountId;
            // The temporary CSV name in report-type merges is expected to be the account id. If it
            // fails to parse, accountId stays 0.
            long.TryParse(Path.GetFileNameWithoutExtension(mergeFailFileName), out accountId);
            return reportSettingDto.getReportFileName(accountId, reportType, ".csv");
        }

        /// <summary>
        /// For example, a temporary CSV named after a type's display name maps back to that type's
        /// report file name for this account.
        /// </summary>
        private string GetReNameFileForAccountMerge(string mergeFailFileName, long accountId, ReportSettingDTO reportSettingDto)
        {
            // In account merges the temporary CSV name is the report type's display name, which is
            // mapped back to the enum. An unknown name gives LocalReportType.Not.
            LocalReportType reportType = GetInstance().GetReportType(Path.GetFileNameWithoutExtension(mergeFailFileName));
            return reportSettingDto.getReportFileName(accountId, reportType, ".csv");
        }

        /// <summary>
        /// Copies every .csv still in targetPath to movedPath under its report name and reports
        /// each copy with moveResult. It returns the names from beforeMergeFileList that no copied
        /// CSV matched, and throws if targetPath does not exist.
        /// </summary>
        private List<string> FileMoveToDirForCsv(ReportSaveFileDto reportSaveFileDto, string targetPath, string movedPath, List<string> beforeMergeFileList, ReportsProcessStatus moveResult = ReportsProcessStatus.MergeMove, string errorDetail = null)
        {
            ReportSettingDTO settingDTO = DBAccess.Common.ReportCommon.reportSettingList[reportSaveFileDto.ReportGroupId];

            // Excelバージョンと一致しなかった場合のエラーファイル用
            List<string> beforeMergeFileLstTemp = new List<string>(beforeMergeFileList);

            string[] files = System.IO.Directory.GetFiles(targetPath, "*" + ".csv");

            foreach (string file in files)
            {
                // GetRenameFileName may re-key FileNamesForReportsOverAccount, so it has to run
                // before the copy, which looks entries up by the new name.
                string renameFileName = GetRenameFileName(settingDTO, reportSaveFileDto, file);

                // ファイル移動後、ステータスを更新
                FileMoveToDirForCsvOne(settingDTO, file, renameFileName, movedPath, moveResult, errorDetail);
                // Files that reached the user folder as CSV are dropped from the returned list.
                // The callers then mark only the remaining names with the merged-Excel result.
                beforeMergeFileLstTemp.Remove(Path.GetFileNameWithoutExtension(renameFileName));
            }

            return beforeMergeFileLstTemp;
        }

        /// <summary>
        /// Returns an empty string for modes other than the three Excel merge modes.
        /// </summary>
        private string GetRenameFileName(ReportSettingDTO reportSettingDto, ReportSaveFileDto reportSaveFileDto, string tempfile)
        {
            string renameFileName = string.Empty;

            switch (reportSettingDto.fileOutputType)
            {
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    renameFileName = GetReNameFileForAccountMerge(tempfile, reportSaveFileDto.AccountId, reportSettingDto);
                    break;
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    renameFileName = GetReNameFileForReportTypeMerge(tempfile, reportSaveFileDto.ReportType, reportSettingDto);
                    break;
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    // For example, a combined file Sales.csv becomes Sales_yyyyMMddHHmmss.csv,
                    // using local time.
                    renameFileName = string.Format("{0}_{1:yyyyMMddHHmmss}{2}"
                        , Path.GetFileNameWithoutExtension(tempfile)
                        , DateTime.Now.ToLocalTime()
                        , ".csv");
                    // UI進捗で表示する結合ファイルに含まれるファイル名をリネーム
                    var reportFileName = Path.GetFileName(tempfile);
                    if (reportFileName != null && reportSettingDto.FileNamesForReportsOverAccount.ContainsKey(reportFileName))
                    {
                        List<string> accountReportFileNames = reportSettingDto.FileNamesForReportsOverAccount[reportFileName];
                        // The entry is re-keyed to the timestamped name so that
                        // FileMoveToDirForCsvOne can look up the account files by the name it
                        // actually saved.
                        reportSettingDto.FileNamesForReportsOverAccount.Remove(reportFileName);
                        // If two files are renamed to the same timestamped name, only the first
                        // one's account list is kept under that key.
                        if (!reportSettingDto.FileNamesForReportsOverAccount.ContainsKey(renameFileName))
                        {
                            reportSettingDto.FileNamesForReportsOverAccount.Add(renameFileName, accountReportFileNames);
                        }

                    }

                    break;
                default:
                    break;
            }

            return renameFileName;
        }

        /// <summary>
        /// Moves one downloaded CSV from the shared temporary folder straight into the user folder,
        /// with no subfolder. A failure is reported as ErrorEnd by the move helper, and this method
        /// returns nothing.
        /// </summary>
        private void CsvFileMoveToOne(int reportGroupId, long accoundId, LocalReportType reportType)
        {
            ReportSettingDTO settingDTO = DBAccess.Common.ReportCommon.reportSettingList[reportGroupId];
            var file = Path.Combine(OutputFolderWithinOne[reportGroupId], settingDTO.getReportFileName(accoundId, reportType, ".csv"));
            // 出力先フォルダがなければ生成 (アカウント別フォルダと同じ)。生成できなければ移動がエラーになる
            try { Directory.CreateDirectory(settingDTO.filePath); } catch (Exception) { }
            FileMoveToDirForCsvOne(settingDTO, file, settingDTO.filePath, ReportsProcessStatus.MergeMove);
        }

        /// <summary>
        /// Keeps the source file name. Used by the per-report CSV modes, where the temporary file
        /// already has its final name.
        /// </summary>
        private void FileMoveToDirForCsvOne(ReportSettingDTO reportSettingDto, string targetFileName, string movedPath, ReportsProcessStatus moveResult = ReportsProcessStatus.MergeMove, string errorDetail = null)
        {
            // 移動先パスを設定
            string outputFile = Path.Combine(movedPath, Path.GetFileName(targetFileName));

            this.FileMoveWithUpdateStatus(reportSettingDto, targetFileName, outputFile, moveResult, errorDetail);
        }

        /// <summary>
        /// Saves the file under saveFileName rather than its temporary name. Used by the merge
        /// fallback, where temporary names are account ids, type names or fixed combined names.
        /// </summary>
        private void FileMoveToDirForCsvOne(ReportSettingDTO reportSettingDto, string tempFileName, string saveFileName, string movedPath, ReportsProcessStatus moveResult = ReportsProcessStatus.MergeMove, string errorDetail = null)
        {
            // 移動先パスを設定
            string outputFile = Path.Combine(movedPath, saveFileName);
            string fileNameWithoutExt = null;

            try
            {
                fileNameWithoutExt = Path.GetFileNameWithoutExtension(saveFileName);
                // This copies rather than moves; the temporary original is left for
                // RemoveTempFolder to delete.
                File.Copy(tempFileName, outputFile);          // ファイル移動
            }
            catch (Exception)
            {
                moveResult = ReportsProcessStatus.ErrorEnd;
            }
            finally
            {
                // 本メソッド内でアカウント跨ぎの場合と配下の場合でNoticeReportProcessBySaveFileの呼出しを使い分ける
                if (reportSettingDto.fileOutputType == ReportFileOutputType.EXCEL_TO_OVERACCOUNT)
                {
                    // In the combined mode, the saved name is the renamed key set by
                    // GetRenameFileName. Every account file merged into it gets the same status.
                    foreach (string fileName in reportSettingDto.FileNamesForReportsOverAccount[saveFileName])
                    {
                        NoticeReportProcessBySaveFile(reportSettingDto, Path.GetFileNameWithoutExtension(fileName), moveResult, errorDetail: errorDetail);
                    }
                }
                else
                {
                    // Outside the combined mode, the saved name is itself the report file name, so
                    // a single notice is sent.
                    NoticeReportProcessBySaveFile(reportSettingDto, fileNameWithoutExt, moveResult, errorDetail: errorDetail);
                }
            }
        }

        /// <summary>
        /// Runs the converter from the executing assembly's folder, waits for it to finish and
        /// returns its exit code. Process.Start throws if the executable is missing, which faults
        /// the merge worker that called it.
        /// </summary>
        private int DoExcelMerge(string tergetFolder)
        {
            string encodingOption = Tools.IsEnglish ? MERGE_EN_ENCODING : MERGE_JA_ENCODING;
            // Excel変換実行ファイルのパスを取得
            string exeFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // Excel変換を実行
            Process proc = new Process();
            proc.StartInfo.FileName = Path.Combine(exeFilePath, MERGE_MODULE_FILE_NAME);
            // The folder is quoted to allow spaces. The exit code is read by CreateFileMoveTask: 0
            // means merged, 9 means an Excel version mismatch, and 1 means a CSV-only fallback.
            // Any other code leaves the files unmoved.
            proc.StartInfo.Arguments = "\"" + tergetFolder + "\" " + encodingOption;
            // UseShellExecute must be false for CreateNoWindow to take effect. No output streams
            // are redirected, so the converter's output cannot fill a pipe and stall.
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

            // Waits with no timeout, so a hung converter blocks this merge thread and the move
            // pipeline behind it.
            proc.WaitForExit();
            return proc.ExitCode;
        }

        /// <summary>
        /// ReportProgressのインスタンスをDic内から削除する
        /// </summary>
        /// <param name="reportGroupID"></param>
        internal void RemoveInstanceOfReportProgress(int reportGroupID)
        {
            // Removing an id that is not present does nothing. The form itself is not closed or
            // disposed here.
            if (dicReportProgress.ContainsKey(reportGroupID))
            {
                dicReportProgress.Remove(reportGroupID);
            }
        }

        /// <summary>
        /// ReportProgressのインスタンスをDic内から取得（もしくは作成）する
        /// </summary>
        /// <param name="reportGroupID"></param>
        internal ReportProgress GetInstanceOfReportProgress(int reportGroupID)
        {
            // Creates the form on the calling thread when none exists. DoCancel and
            // SaveFileToOutputPathByUser, which can run on worker threads, call this only after
            // GetInstanceOfReportProgressNoCreate has found an existing form.
            ReportProgress progressForm = null;

            if (!dicReportProgress.ContainsKey(reportGroupID))
            {
                progressForm = new ReportProgress(reportGroupID);
                dicReportProgress.Add(reportGroupID, progressForm);
            }
            else
            {
                progressForm = dicReportProgress[reportGroupID];
            }

            return progressForm;
        }

        /// <summary>
        /// ReportProgressのインスタンスをDic内から取得し、インスタンスがない場合はnullを返す
        /// </summary>
        /// <param name="reportGroupID"></param>
        private ReportProgress GetInstanceOfReportProgressNoCreate(int reportGroupID)
        {
            // Lookup without side effects; callers on worker threads use it to avoid creating a
            // form off the UI thread.
            ReportProgress progressForm = null;

            if (dicReportProgress.ContainsKey(reportGroupID))
            {
                progressForm = dicReportProgress[reportGroupID];
            }

            return progressForm;
        }

        /// <summary>
        /// Writes the group status into the settings DTO, then notifies the main form with account
        /// 0 and LocalReportType.Not instead of a single report.
        /// </summary>
        internal void SetReportProcess(int reportGroupID, ReportsGropuStatus reportsGropuStatus, bool defineGet = false, bool fileComplete = false)
        {
            var setDTO = DBAccess.Common.ReportCommon.reportSettingList[reportGroupID];

            setDTO.reportsGropuStatus = reportsGropuStatus;

            SetReportProcess(0, LocalReportType.Not, setDTO, defineGet, fileComplete);
        }

        internal void SetReportProcess(long accountID, LocalReportType reportType, ReportSettingDTO setDto, bool defineGet = false, bool fileComplete = false)
        {
            // Status changes come from worker tasks, so the form method is run on the UI thread
            // through a synchronous Invoke. This blocks the worker until the UI thread handles the
            // call.
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action<long, LocalReportType, ReportSettingDTO, bool, bool>(
                    delegate (long _accountID, LocalReportType _reportType, ReportSettingDTO _dto, bool _defineGet, bool _fileComplete)
                    {
                        mainForm.setReportProcess(_accountID, _reportType, _dto, _defineGet, _fileComplete);
                    }), accountID, reportType, setDto, defineGet, fileComplete);
            }
            else
            {
                // Already on the form's thread, so the call is made directly.
                mainForm.setReportProcess(accountID, reportType, setDto, defineGet, fileComplete);
            }
        }

        internal void RefreshReportProgress(int reportGroupID)
        {
            if (dicReportProgress.ContainsKey(reportGroupID))
            {
                var progressForm = dicReportProgress[reportGroupID];

                // Invoke is synchronous, so a calling worker waits until the grid refresh has
                // finished.
                if (progressForm.InvokeRequired)
                {
                    progressForm.Invoke(new Action(
                        delegate ()
                        {
                            progressForm.RefreshGrid();
                        }));
                }
                else
                {
                    progressForm.RefreshGrid();
                }
            }
        }

        private void InvokeMessageBox(string code, string id)
        {
            // Synchronous Invoke: when called from a worker, that worker waits until the message
            // box call returns.
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action<string, string>(
                    delegate (string _code, string _id)
                    {
                        mainForm.ShowMessageBoxForReportManager(_code, _id);
                    }), code, id);
            }
            else
            {
                mainForm.ShowMessageBoxForReportManager(code, id);
            }
        }

        private void InvokeMessageBox2(string code, string message)
        {
            // Same marshalling as InvokeMessageBox, but it passes literal message text instead of
            // a message id.
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action<string, string>(
                    delegate (string _code, string _message)
                    {
                        mainForm.ShowMessageBoxForReportManager2(_code, _message);
                    }), code, message);
            }
            else
            {
                mainForm.ShowMessageBoxForReportManager2(code, message);
            }
        }

        private void InvokeEnabledBtnCancel(ReportProgress progressForm, bool enabled)
        {
            // InvokeRequired is checked on the progress form itself, not on mainForm.
            if (progressForm.InvokeRequired)
            {
                progressForm.Invoke(new Action<bool>(
                    delegate (bool _enabled)
                    {
                        progressForm.EnabledBtnCancel(_enabled);
                    }), enabled);
            }
            else
            {
                progressForm.EnabledBtnCancel(enabled);
            }
        }

        private void InvokeSetReportProcessCancel(int reportGroupID)
        {
            // Switches the main form's display for the group to its cancelling state, on the UI
            // thread.
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action<int>(
                    delegate (int _gid)
                    {
                        mainForm.setReportProcessCancel(_gid);
                    }), reportGroupID);
            }
            else
            {
                mainForm.setReportProcessCancel(reportGroupID);
            }
        }

        private void InvokeSetReportProcessExcelMerge(int reportGroupID)
        {
            // Switches the main form's display for the group to its merge state before any merging
            // starts.
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action<int>(
                    delegate (int _gid)
                    {
                        mainForm.setReportProcessExcelMerge(_gid);
                    }), reportGroupID);
            }
            else
            {
                mainForm.setReportProcessExcelMerge(reportGroupID);
            }
        }

        private Object GetLockObject(long accountId)
        {
            // The new Object is created even when one already exists for the account; GetOrAdd
            // still returns the single stored instance, so all callers lock the same object.
            return dicLockObjectByAccount.GetOrAdd(accountId, new Object());
        }

        /// <summary>
        /// Counts ErrorEnd slots across the whole status matrix. For example, 2 types and 3
        /// accounts with one skipped account give 2 errors.
        /// </summary>
        private int CheckReportErrorCount(int reportGroupID)
        {
            int errorCount = 0;

            var settingDTO = DBAccess.Common.ReportCommon.reportSettingList[reportGroupID];

            // The first dimension is report type and the second is account, matching the index
            // order used by getAccountReportIdx.
            for (int typeIdx = 0; typeIdx < settingDTO.reportsProcessStatus.GetLongLength(0); typeIdx++)
            {
                for (int accIdx = 0; accIdx < settingDTO.reportsProcessStatus.GetLongLength(1); accIdx++)
                {
                    if (settingDTO.reportsProcessStatus[typeIdx, accIdx] == ReportsProcessStatus.ErrorEnd)
                    {
                        errorCount++;
                    }
                }
            }

            return errorCount;
        }

        /// <summary>
        /// Runs on the worker task started by CreateReport. It starts one task per account and
        /// waits for all of them, then either marks everything ForceEnd when cancelled or merges
        /// and moves the files, and finally deletes the temporary folders.
        /// </summary>
        private ReportsGropuStatus DoReportGroupUnit(int reportGroupID, CancellationToken ct)
        {
            ReportsGropuStatus result = ReportsGropuStatus.FINISHED_ERROR;
            // A new queue is created for each account inside the loop; this variable only carries
            // it to CreateAccountTask.
            ConcurrentQueue<ReportCreateDto> queueByAccount = null;

            ReportSettingDTO settingDTO = DBAccess.Common.ReportCommon.reportSettingList[reportGroupID];

            // Array slots stay null for accounts not started before a cancel. The WaitAll below
            // relies on at least the first slot being set.
            var tasks = new Task[settingDTO.accountID.Count];

            try
            {
                // アカウント単位にTaskを生成する
                for (int accIdx = 0; accIdx < settingDTO.accountID.Count; accIdx++)
                {
                    // Checked before each account, so after an all-stop no further account task is
                    // started.
                    ct.ThrowIfCancellationRequested();

                    long accountId = settingDTO.accountID[accIdx];

                    // アカウント単位のキューを作成する
                    queueByAccount = new ConcurrentQueue<ReportCreateDto>();

                    // 帳票単位のキューを作成する
                    foreach (LocalReportType reportType in settingDTO.reportType)
                    {
                        // One item per report type; for example, three report types give three
                        // queued items for this account.
                        ReportCreateDto dto = new ReportCreateDto(reportGroupID, accountId, reportType);

                        queueByAccount.Enqueue(dto);
                    }
                    
                    // The account task starts at once, so creating the later accounts overlaps
                    // with this account's downloads.
                    tasks[accIdx] = CreateAccountTask(reportGroupID, accountId, queueByAccount, ct);

                    ct.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException)
            {
                // 全停止時にもMERGE処理を許容するためここでのエラー処理は何もしない
            }
            finally
            {
                // 各アカウントTaskの完了を待つ
                try
                {
                    // Task.WaitAll throws if the array holds a null element, which happens when
                    // cancellation stopped the loop before every account task was created.
                    Task.WaitAll(tasks);
                }
                catch (AggregateException ex)
                {
                    // キャンセル例外は正常なので捨てる
                    if (!CampaignEditor.Multithread.Common.MultiThreadUtility.IsTaskCancelledNormally(ex))
                    {
                        // Any fault other than normal cancellation propagates from here. It skips
                        // the result step and the temp-folder deletion below and reaches the catch
                        // in CreateReport's task.
                        throw;
                    }
                }
                finally
                {
                    foreach (var t in tasks)
                    {
                        // Only the tasks that were created are disposed; empty slots for accounts
                        // never started are skipped.
                        if (t != null) t.Dispose();
                    }
                }


                // 結果判定
                if (ct.IsCancellationRequested)
                {
                    // Every report not already final becomes ForceEnd. Reports already set to
                    // ErrorEnd by an all-stop or an account skip keep that status, because
                    // NoticeReportProcessToMainForm does not change final states.
                    NoticeReportProcessByAllFile(DBAccess.Common.ReportCommon.reportSettingList[reportGroupID], ReportsProcessStatus.ForceEnd);
                    result = ReportsGropuStatus.CANCELED;
                }
                else
                {
                    // The merge and move step runs only after every account task has finished,
                    // because it reads the complete set of downloaded CSVs.
                    SaveFileToOutputPathByUser(reportGroupID);
                    // A single ErrorEnd report, including one from an account skip or a failed
                    // move, makes the whole group FINISHED_ERROR.
                    if (this.CheckReportErrorCount(reportGroupID) > 0)
                    {
                        result = ReportsGropuStatus.FINISHED_ERROR;
                    }
                    else
                    {
                        result = ReportsGropuStatus.FINISHED;
                    }
                }

                // 一時フォルダを削除する
                try
                {
                    // Runs on both the cancelled and the finished paths, and any failure is
                    // ignored.
                    this.RemoveTempFolder(reportGroupID, settingDTO.fileOutputType);
                }
                catch (Exception)
                {

                }
            }

            return result;
        }

        /// <summary>
        /// Runs inside an account task. It ensures the account's location URL, then runs batches of
        /// report tasks over the account queue until the queue is empty, the group is cancelled or
        /// the account is skipped.
        /// </summary>
        private void DoReportQueueUnit(int reportGroupId, long accountId, ConcurrentQueue<ReportCreateDto> queueByAccount, CancellationToken ct)
        {
            // For example, a setting of 2 with five queued report types starts two report tasks
            // that share the queue. Each keeps dequeuing until the queue is empty, so one batch
            // usually covers all five.
            int maxThreads = this.MAX_THREAD_COUNT_BY_ACCOUNT;

            bool isSkipAccount = false;

            // アカウント単位＆帳票単位でのループ
            while (!queueByAccount.IsEmpty && !(ct.IsCancellationRequested || isSkipAccount))
            {
                // 指定スレッド数分の帳票配列を実行するタスク配列
                var tasks = new Task[maxThreads];

                object _lockObject = GetLockObject(accountId);

                try
                {
                    // One lock per account serializes the location lookup and that account's batch
                    // of report tasks. Accounts still run in parallel with each other.
                    lock (_lockObject)
                    {
                        // ロケーションURL取得
                        ResultCode locationGetResult = this.GetLocationURL(accountId);
                        // A cached URL returns SUCCESS without calling the API. A failed lookup
                        // ends this loop, so in practice only the first pass for an account can
                        // skip it or stop the group here.
                        ErrorBreakType breakType = this.GetErrorBreakTypeByLynksAPIResult(locationGetResult);

                        switch (breakType)
                        {
                            case ErrorBreakType.NONE: // アカウント単位のタスク発行
                                                      // スレッド数分の帳票種別別のタスクを作りthreadsへ格納
                                for (var threadCount = 0; threadCount < maxThreads; threadCount++)
                                {
                                    // Every report task gets the same queue and token, so the
                                    // account's reports are spread across them.
                                    Task t = this.CreateReportTask(queueByAccount, ct);
                                    tasks[threadCount] = t;
                                }

                                // threadの完了を待つ
                                try
                                {
                                    // The wait happens while the account lock is held, so another
                                    // group working on the same account id waits until this batch
                                    // ends.
                                    Task.WaitAll(tasks);
                                }
                                catch (AggregateException ex)
                                {
                                    // キャンセル例外は正常なので捨てる
                                    if (!CampaignEditor.Multithread.Common.MultiThreadUtility.IsTaskCancelledNormally(ex))
                                    {
                                        throw;
                                    }
                                }
                                finally
                                {
                                    foreach (var t in tasks)
                                    {
                                        if (t != null) t.Dispose();
                                    }
                                }
                                break;
                            // NOT_EXIST and JOB_OVER_ON_TIME skip only this account; the other
                            // accounts keep downloading.
                            case ErrorBreakType.ACCOUNT_SKIP: // アカウント単位で停止しない場合
                                isSkipAccount = true;
                                DoAccountSkip(reportGroupId, accountId, locationGetResult);
                                break;
                            case ErrorBreakType.ALL_STOP: // 全停止の場合
                                isSkipAccount = true;
                                DoAllStop(reportGroupId, locationGetResult);
                                break;
                            default:
                                break;
                        }
                    }
                    // A cancel during the batch becomes the OperationCanceledException caught
                    // below, which ends the loop without changing any status.
                    ct.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException)
                {
                    // 全停止時にもMERGE処理を許容するためここでのエラー処理は何もしない
                    break;  // アカウント単位のループ終了
                }
            }
        }

        /// <summary>
        /// Because ct is passed to StartNew, an account is not run at all if the group is already
        /// cancelled. Its task then ends as Canceled, and WaitAll in DoReportGroupUnit raises that
        /// inside the AggregateException passed to IsTaskCancelledNormally.
        /// </summary>
        private Task CreateAccountTask(int reportGroupId, long accountId, ConcurrentQueue<ReportCreateDto> queueByAccount, CancellationToken ct)
        {
            Task task = Task.Factory.StartNew(() =>
            {
                // アカウント情報単位処理を実行
                DoReportQueueUnit(reportGroupId, accountId, queueByAccount, ct);
            }, ct);

            return task;
        }

        private Task CreateReportTask(ConcurrentQueue<ReportCreateDto> queue, CancellationToken ct)
        {
            // Each call has its own variable, captured by this call's lambda and filled by Execute
            // through its out parameter.
            ResultCode reportResult;
            Task task = Task.Factory.StartNew(() =>
            {
                // The flag is local to this worker. After an account skip, the other workers of
                // the same batch keep reading the queue.
                bool isSkipToNextAccount = false;

                // データがなくなるまで or キャンセルされるまで処理を実行し続ける
                while (!queue.IsEmpty && !(ct.IsCancellationRequested || isSkipToNextAccount))
                {
                    // Exits as OperationCanceledException, which is caught below and ends the
                    // loop. A cancel before the task starts never runs the body, because the token
                    // is passed to StartNew.
                    ct.ThrowIfCancellationRequested();

                    try
                    {
                        // キューから帳票情報を取り出す
                            // 取れなかった場合は無視
                        if (!queue.TryDequeue(out var dto))
                        {
                            Log.Debug("CreateReportTask TryDequeue Error, continued.");
                            continue;
                        }

                        // 帳票進捗状況の更新
                        // 進捗画面（メイン処理開始前・タイムアウト）
                        using (var reportCreator = new ReportCreator(dto, dicLocationURL[dto.AccountId], this.reportSync))
                        {
                            // Execute returns the create result used by the switch and reports the
                            // API code through reportResult. That code is only consulted in the
                            // Error branch.
                            var result = reportCreator.Execute(ct, out reportResult);
                            switch (result)
                            {
                                // In the CSV-per-report modes the file leaves the temporary folder
                                // as soon as it downloads. The other modes wait for
                                // SaveFileToOutputPathByUser.
                                case ReportCreateResultCode.Succese:
                                    // CSVファイル格納形式の場合はCSVファイルの移動
                                    if (!SaveFileToOutputPathByUserForCsv(dto.ReportGroupId, dto.AccountId, dto.ReportType))
                                    {
                                        // 全停止チェック
                                        isSkipToNextAccount = true;
                                        // A failure to move a CSV for the individual-folder mode
                                        // stops the whole group, not just this account.
                                        reportResult = ResultCode.LOCAL_ERROR;
                                        DoAllStop(dto.ReportGroupId, reportResult);
                                    }
                                    break;
                                case ReportCreateResultCode.Error:

                                    // The API code decides whether the error affects one account
                                    // or the whole group. SUCCESS maps to NONE and does nothing
                                    // further here.
                                    switch (this.GetErrorBreakTypeByLynksAPIResult(reportResult))
                                    {
                                        case ErrorBreakType.ACCOUNT_SKIP:
                                            // アカウント単位の処理終了
                                            isSkipToNextAccount = true;
                                            DoAccountSkip(dto.ReportGroupId, dto.AccountId, reportResult);
                                            break;
                                        case ErrorBreakType.ALL_STOP:
                                            // 全停止処理
                                            isSkipToNextAccount = true;
                                            DoAllStop(dto.ReportGroupId, reportResult);
                                            break;
                                        default:
                                            break;
                                    }

                                    break;
                                // Timeouts and skips are left as they are: nothing is retried and
                                // no status is set here.
                                case ReportCreateResultCode.TimeOut:
                                    break;
                                case ReportCreateResultCode.SkipToNext:
                                    break;
                            }
                        }

                        ct.ThrowIfCancellationRequested();
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }, ct);

            return task;
        }

        /// <summary>
        /// The order matters here. The code is stored before cancelling so the continuation in
        /// CreateReport can read it, and reports are marked ErrorEnd before DoCancel so the later
        /// ForceEnd pass leaves them as errors.
        /// </summary>
        private void DoAllStop(int reportGroupId, ResultCode apiResult)
        {
            // 全停止結果を保持
            SetAllStopResult(reportGroupId, apiResult);

            // 進捗画面：エラー詳細の設定
            string errorDetail = GetErrorDetailByApiResult(apiResult);

            // メインフォーム：進捗ステータス
            NoticeReportProcessByAllFile(DBAccess.Common.ReportCommon.reportSettingList[reportGroupId], ReportsProcessStatus.ErrorEnd, errorDetail);

            // 全停止
            ReportManager.GetInstance().DoCancel(reportGroupId);
        }


        /// <summary>
        /// Marks every report of one account ErrorEnd with the account-specific detail. The group
        /// token is not touched, so the other accounts continue.
        /// </summary>
        private void DoAccountSkip(int reportGroupId, long accountId, ResultCode apiResult)
        {
            string errorDetail = GetErrorDetailByApiResult(apiResult, accountId);

            // メインフォーム：進捗ステータス
            NoticeReportProcessByAccountId(DBAccess.Common.ReportCommon.reportSettingList[reportGroupId], accountId, ReportsProcessStatus.ErrorEnd, errorDetail);
        }


        private ErrorBreakType GetErrorBreakTypeByLynksAPIResult(ResultCode apiResult)
        {
            // Maps an API code to how far the failure reaches: nothing, one account, or the whole
            // group.
            switch (apiResult)
            {
                case ResultCode.SUCCESS:
                    return ErrorBreakType.NONE;
                case ResultCode.NOT_EXIST:
                case ResultCode.JOB_OVER_ON_TIME:
                    return ErrorBreakType.ACCOUNT_SKIP;
                case ResultCode.SESSION_ERROR:
                case ResultCode.LIMITED_IP_ERROR:
                    return ErrorBreakType.ALL_STOP;
                default:
                    // Every result code not listed above, including LOCAL_ERROR and credential
                    // errors, stops the whole group.
                    return ErrorBreakType.ALL_STOP;
            }
        }

        /// <summary>
        /// アカウントごとのロケーションURLを返す
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private ResultCode GetLocationURL(long accountId)
        {
            // 既に取得済みの場合は何もしない
            if (dicLocationURL.ContainsKey(accountId)) return ResultCode.SUCCESS;

            string locationURL = null;

            // reportSync is the object passed by the most recent CreateReport call. The API
            // returns the URL through the ref argument, and it is stored only on SUCCESS.
            ResultCode result = this.reportSync.GetLocationURL(accountId, ref locationURL);

            if (result == ResultCode.SUCCESS)
            {
                // GetOrAdd keeps the first URL stored for an account, so concurrent lookups cannot
                // overwrite it. Failed lookups are not cached and are retried on the next pass.
                dicLocationURL.GetOrAdd(accountId, locationURL);
            }

            return result;
        }

        /// <summary>
        /// common report format用に一時格納用フォルダを生成
        /// </summary>
        /// <param name="reportSettingDTO"></param>
        private void CreateReportTempDirectory(ReportSettingDTO reportSettingDTO)
        {
            // Chooses the temporary layout by output mode: one folder per account, one per report
            // type, or one shared folder. Any other mode creates no folder, and
            // GetOutPutTempFolderPath returns null for it.
            switch (reportSettingDTO.fileOutputType)
            {
                case ReportFileOutputType.CSV_TO_ACCOUNTFOLDER:
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    CreateOutPutFolderByAccount(reportSettingDTO.reportGroupID, reportSettingDTO.accountID);
                    break;
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    CreateOutPutFolderByReportType(reportSettingDTO.reportGroupID, reportSettingDTO.reportType);
                    break;
                case ReportFileOutputType.CSV_TO_ONEFOLDER:
                case ReportFileOutputType.CSV_TO_OVERACCOUNT:
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    System.IO.DirectoryInfo targetDir = CreateReportTempDirectory();
                    // Assigned through the indexer, so a repeated call for the same group replaces
                    // the folder path.
                    OutputFolderWithinOne[reportSettingDTO.reportGroupID] = targetDir.FullName;
                    break;
                default:
                    break;
            }

        }

        private System.IO.DirectoryInfo CreateReportTempDirectory()
        {
            // Path.GetTempPath is the current user's temporary folder; each folder made here sits
            // directly under it.
            string tmp = System.IO.Path.GetTempPath();
            // This is an object identity hash, not a GUID. It exists only to make the temporary
            // folder name vary.
            var guidOfObject = RuntimeHelpers.GetHashCode(new object());
            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.ToLocalTime();
            // The folder name is local time to the millisecond plus the identity hash of a new
            // object, e.g. 20240101093015123_46104728. The hash varies the name between folders
            // made in the same millisecond, but the code does not guarantee that two names differ.
            return System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tmp, dateTime.ToString("yyyyMMddHHmmssfff") + "_" + guidOfObject.ToString()));
        }

        private void CreateOutPutFolderByAccount(int reportGroupId, List<long> accountIdList)
        {
            // Entries already present are kept, so accounts that already have a folder in this
            // group reuse it.
            if (!dicOutputFolderByAccount.ContainsKey(reportGroupId))
            {
                dicOutputFolderByAccount.Add(reportGroupId, new Dictionary<long, string>());
            }

            foreach (long accountId in accountIdList)
            {
                if (!dicOutputFolderByAccount[reportGroupId].ContainsKey(accountId))
                {
                    // A placeholder value is added first; it is overwritten with the real path
                    // once the directory exists.
                    dicOutputFolderByAccount[reportGroupId].Add(accountId, string.Empty);
                    System.IO.DirectoryInfo targetDir = CreateReportTempDirectory();

                    dicOutputFolderByAccount[reportGroupId][accountId] = targetDir.FullName;
                }
            }
        }

        private void CreateOutPutFolderByReportType(int reportGroupId, List<LocalReportType> reportTypeList)
        {
            // Like the account variant, a report type that already has a folder for this group
            // keeps it.
            if (!dicOutputFolderByReport.ContainsKey(reportGroupId))
            {
                dicOutputFolderByReport.Add(reportGroupId, new Dictionary<LocalReportType, string>());
            }

            foreach (LocalReportType reportType in reportTypeList)
            {
                if (!dicOutputFolderByReport[reportGroupId].ContainsKey(reportType))
                {
                    System.IO.DirectoryInfo targetDir = CreateReportTempDirectory();

                    dicOutputFolderByReport[reportGroupId].Add(reportType, targetDir.FullName);
                }
            }
        }

        private void AddDicMergeFileNameByAccount(int reportGroupId, long accountId, string mergedFileName)
        {
            if (!dicMergeFileNameByAccount.ContainsKey(reportGroupId))
            {
                dicMergeFileNameByAccount.Add(reportGroupId, new Dictionary<long, string>());
            }

            // Add throws on a duplicate account within a group. In CreateFileMoveTask that
            // exception is not an InvalidOperationException, so it ends the move task.
            dicMergeFileNameByAccount[reportGroupId].Add(accountId, mergedFileName);
        }

        private void AddDicMergeFileNameByReport(int reportGroupId, LocalReportType reportType, string mergedFileName)
        {
            // Same as the account variant; Add throws on a duplicate report type within a group.
            if (!dicMergeFileNameByReport.ContainsKey(reportGroupId))
            {
                dicMergeFileNameByReport.Add(reportGroupId, new Dictionary<LocalReportType, string>());
            }

            dicMergeFileNameByReport[reportGroupId].Add(reportType, mergedFileName);
        }

        /// <summary>
        /// 帳票縦断ファイルの結合ファイル名情報を格納する
        /// </summary>
        /// <param name="reportGroupId"></param>
        /// <param name="mergedFileName"></param>
        private void AddDicMergeFileNameForReportsOverAccount(int reportGroupId, string mergedFileName)
        {
            // Keeps the first name stored for a group, and later calls are ignored.
            if (!dicMergeFileNameForReportsOverAccount.ContainsKey(reportGroupId))
            {
                dicMergeFileNameForReportsOverAccount.Add(reportGroupId, mergedFileName);
            }
        }

        /// <summary>
        /// Returns the temporary folder where downloads for this report are written, or null for a
        /// mode with no temporary folder. It throws if the group, account or type has no entry.
        /// </summary>
        internal string GetOutPutTempFolderPath(int groupId, long accountId, LocalReportType reportType, ReportFileOutputType fileOutputType)
        {
            string outputTempFolder = null;

            switch (fileOutputType)
            {
                case ReportFileOutputType.CSV_TO_ACCOUNTFOLDER:
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    outputTempFolder = dicOutputFolderByAccount[groupId][accountId];
                    break;
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    outputTempFolder = dicOutputFolderByReport[groupId][reportType];
                    break;
                case ReportFileOutputType.CSV_TO_ONEFOLDER:
                case ReportFileOutputType.CSV_TO_OVERACCOUNT:
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    outputTempFolder = OutputFolderWithinOne[groupId];
                    break;
                default:
                    break;
            }

            return outputTempFolder;
        }

        private void RemoveTempFolder(int groupId, ReportFileOutputType fileOutputType)
        {
            // Collects every temporary folder of the group for its mode. The per-group dictionary
            // entries themselves are left in place.
            List<string> removeFilePaths = new List<string>();

            switch (fileOutputType)
            {
                case ReportFileOutputType.CSV_TO_ACCOUNTFOLDER:
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    removeFilePaths = dicOutputFolderByAccount[groupId].Values.ToList();
                    break;
                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    removeFilePaths = dicOutputFolderByReport[groupId].Values.ToList();
                    break;
                case ReportFileOutputType.CSV_TO_ONEFOLDER:
                case ReportFileOutputType.CSV_TO_OVERACCOUNT:
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    removeFilePaths.Add(OutputFolderWithinOne[groupId]);
                    break;
                default:
                    break;
            }

            foreach (string removeDirPath in removeFilePaths)
            {
                // Deletes recursively, including any file that was not moved out. The caller
                // swallows a failure here, so one folder that cannot be deleted stops the rest in
                // this list from being removed.
                Directory.Delete(removeDirPath, true);
            }
        }

        /// <summary>
        /// アカウント跨ぎの場合の帳票種別毎のcsvファイルの結合処理
        /// </summary>
        /// <param name="reportSettingDto">アカウント番号・ファイル出力先の指定など帳票ダウンロード時の処理を決める情報格納DTO</param>
        private void MergeCsvForReportsOverAccount(ReportSettingDTO reportSettingDto)
        {
            // Header texts for the two columns that are added in front of every row of the
            // combined file.
            string accountIdHeader = CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("ReportHeader", "ACCOUNT_ID");
            string accountNameHeader = CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("ReportHeader", "ACCOUNT_NAME");
            string delimiter = ",";
            // Reading and writing use the same encoding and delimiter as the Excel conversion:
            // Shift_JIS with commas for Japanese, and the UTF-16 setting with tabs for English.
            Encoding reportEncode = Encoding.GetEncoding(this.MERGE_JA_ENCODING);
            if (Tools.IsEnglish)
            {
                delimiter = "\t";
                reportEncode = Encoding.GetEncoding(this.MERGE_EN_ENCODING);
            }

            // Each report type is merged on its own, and a failure in one type's try block does
            // not stop the next type.
            foreach (var reportType in reportSettingDto.reportType)
            {
                try
                {
                    // GetFileNameForReportsOverAccount registers the combined name with a null
                    // list before the file exists; the catch below looks for that null entry.
                    string fileNameForReportsOverAccount = Path.Combine(OutputFolderWithinOne[reportSettingDto.reportGroupID], GetFileNameForReportsOverAccount(reportSettingDto, reportType));
                    // Only the first account's header row is written. Header rows of later
                    // accounts produce no prefix and are dropped.
                    bool isFirstWrite = true;
                    var fileNameList = new List<string>();

                    using (Stream stream = File.Create(fileNameForReportsOverAccount))
                    {
                        using (var writer = new StreamWriter(stream, reportEncode))
                        {
                            // Accounts are read in ascending id order, so rows in the combined
                            // file are grouped by account id whatever order the settings list them
                            // in.
                            foreach (var accountId in reportSettingDto.accountID.OrderBy(n => n))
                            {
                                string accountReportFileName = Path.Combine(OutputFolderWithinOne[reportSettingDto.reportGroupID], reportSettingDto.getReportFileName(accountId, reportType, ".csv"));
                                fileNameList.Add(Path.GetFileName(accountReportFileName));
                                // Counts rows within one account's file. Row 0 is treated as the
                                // header.
                                var lineNumber = 0;
                                using (var fileStream = File.Open(accountReportFileName, FileMode.Open, FileAccess.Read))
                                {
                                    using (var parser = new TextFieldParser(fileStream, reportEncode))
                                    {
                                        parser.TextFieldType = FieldType.Delimited;
                                        parser.SetDelimiters(delimiter);

                                        while (!parser.EndOfData)
                                        {
                                            // 1行ずつの配列を取得する
                                            var fieldList = new List<string>();
                                            string[] field = parser.ReadFields();
                                            // ヘッダ作成
                                            if (lineNumber == 0 && isFirstWrite)
                                            {
                                                fieldList.Add(accountIdHeader);
                                                fieldList.Add(accountNameHeader);
                                                isFirstWrite = false;
                                            }
                                            else if (lineNumber != 0)
                                            {
                                                fieldList.Add(accountId.ToString());
                                                // Throws if the account is missing from accountList,
                                                // which sends the whole report type to the catch.
                                                fieldList.Add(DBAccess.Common.ReportCommon.accountList[accountId]);
                                            }
                                            // A row is written only if it received a prefix, which
                                            // is what excludes the header rows of later accounts.
                                            if (field != null && 0 < fieldList.Count)
                                            {
                                                fieldList.AddRange(field.Select(EscapeDoubleQuotes));
                                                writer.WriteLine(string.Join(delimiter, fieldList));
                                            }
                                            lineNumber++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // ファイル情報を格納
                    reportSettingDto.FileNamesForReportsOverAccount[Path.GetFileName(fileNameForReportsOverAccount)] = fileNameList;

                    if (reportSettingDto.fileOutputType == ReportFileOutputType.CSV_TO_OVERACCOUNT)
                    {   // ReportsOverAccountOutputの場合のみ帳票跨ぎの結合ファイル移動とステータスを更新する
                        // 配下帳票ファイル結合ファイル移動
                        string outputFile = Path.Combine(reportSettingDto.filePath, Path.GetFileName(fileNameForReportsOverAccount));
                        // File.Move throws if a file with that name already exists in the user
                        // folder, which sends this report type to the catch.
                        File.Move(fileNameForReportsOverAccount, outputFile);

                        // ステータス更新
                        foreach (long accountId in reportSettingDto.accountID)
                        {
                            // Because the DTO status is already MergeMove, the notices below skip
                            // their status write and only refresh the main form and the progress
                            // grid.
                            reportSettingDto.setReportsProcessStatus(accountId, reportType, ReportsProcessStatus.MergeMove);
                        }

                        // UI表示用のステータス更新
                        foreach (string fileName in fileNameList)
                        {
                            NoticeReportProcessBySaveFile(reportSettingDto, Path.GetFileNameWithoutExtension(fileName), ReportsProcessStatus.MergeMove);
                        }
                    }

                    // 一時ファイル削除処理
                    foreach (string fileName in fileNameList)
                    {
                        // Deletes the per-account CSVs once the combined file exists. In
                        // EXCEL_TO_OVERACCOUNT the combined CSV stays in the temporary folder for
                        // the converter.
                        string filePath = Path.Combine(OutputFolderWithinOne[reportSettingDto.reportGroupID], fileName);
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }
                }
                catch (Exception)
                {
                    // 帳票種別に対するアカウント単位算出対象の帳票進捗ステータスを更新する
                    foreach (var accountId in reportSettingDto.accountID)
                    {
                        // Every account of this type is marked ErrorEnd with the cross-account
                        // failure detail; reports already in a final state keep their status.
                        NoticeReportProcessToMainForm(reportSettingDto, accountId, reportType, ReportsProcessStatus.ErrorEnd, errorDetail: SSReportSyncConst.MESSAGE.ReportErrorDetailReportsOverAccountFail);
                        // 全部の帳票をエラー判定しているわけではないので失敗した帳票は独自に帳票単位のファイル名を組み立てて出力処理する
                        string accountReportFileName = Path.Combine(OutputFolderWithinOne[reportSettingDto.reportGroupID], reportSettingDto.getReportFileName(accountId, reportType, ".csv"));
                        string outputFile = Path.Combine(reportSettingDto.filePath, Path.GetFileName(accountReportFileName));
                        // Each per-account CSV is moved on its own so the downloaded data still
                        // reaches the user's folder when the combined file could not be built. An
                        // account whose CSV was never downloaded (e.g. a skipped account) has no
                        // file to move.
                        if (File.Exists(accountReportFileName))
                        {
                            File.Move(accountReportFileName, outputFile);
                        }
                        // テンポラリからUI表示向けファイルに移動したファイルは結合ファイル格納情報から除外して一時ファイルを削除する
                        string reportsOverAccountFileName = reportSettingDto.FileNamesForReportsOverAccount
                                                                            .FirstOrDefault(x => x.Value == null).Key;
                        if (reportsOverAccountFileName != null)
                        {
                            reportSettingDto.FileNamesForReportsOverAccount.Remove(reportsOverAccountFileName);
                            string tempFilePath = Path.Combine(OutputFolderWithinOne[reportSettingDto.reportGroupID], reportsOverAccountFileName);
                            if (File.Exists(tempFilePath))
                            {
                                File.Delete(tempFilePath);
                            }
                        }
                    }
                }
            }
        }

        private string GetFileNameForReportsOverAccount(ReportSettingDTO reportSettingDto, LocalReportType reportType)
        {
            string fileNameForReportsOverAccount = "";
            var reportDetailsDto = new ReportDetailsDTO();
            // The name comes from ReportDetailsDTO.getReportTypeName, not from this class's
            // GetReportTypeName list.
            string reportTypeName = reportDetailsDto.getReportTypeName(reportType);
            switch (reportSettingDto.fileOutputType)
            {
                case ReportFileOutputType.CSV_TO_OVERACCOUNT:
                    // For example, type name X gives X_yyyyMMddHHmmss.csv, which is the final name
                    // the file is moved under.
                    fileNameForReportsOverAccount = string.Format("{0}_{1:yyyyMMddHHmmss}{2}", reportTypeName, DateTime.Now.ToLocalTime(), ".csv");
                    break;
                case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
                    // In the combined mode the name has no timestamp, because GetRenameFileName
                    // adds one when the CSV is copied out and uses this name as the key into
                    // FileNamesForReportsOverAccount.
                    fileNameForReportsOverAccount = reportTypeName + ".csv";
                    break;
                default:
                    break;
            }

            // Registers the name with a null list before the file is written;
            // MergeCsvForReportsOverAccount later replaces the null with the real list, and its
            // error path looks for the null entry. Add throws if the same name is already present,
            // for example when two report types share a display name in the fixed-name mode.
            reportSettingDto.FileNamesForReportsOverAccount.Add(fileNameForReportsOverAccount, null);
            return fileNameForReportsOverAccount;
        }

        /// <summary>
        /// CSVに書き込む文字列のエスケープ処理
        /// RFC4180に則って文字列中の「"」をエスケープ処理（「"」を「""」にする）する
        /// 起こり得ないかもしれないが分割文字「,」を含んでいる場合に不整合状態にならないようにする
        /// ※タブ区切りの場合は、「,」以外は文字化けなどの想定外の処理になるかもしれないので気にしない
        /// </summary>
        /// <param name="field">エスケープ対象の文字列</param>
        /// <returns>エスケープ済みCSV向け文字列</returns>
        private string EscapeDoubleQuotes(string field)
        {
            
            // Null or empty fields are returned unchanged.
            if (!string.IsNullOrEmpty(field))
            {
                if (-1 < field.IndexOf('"'))
                {
                    // Doubles every quote first, so that wrapping the field in quotes below yields
                    // a valid quoted CSV field, e.g. a"b becomes "a""b".
                    field = field.Replace("\"", "\"\"");
                }
                // && binds tighter than ||, so a field is quoted when it has a comma in Japanese
                // mode, or when it has a quote in any mode. The quote check runs after doubling,
                // and doubling never removes a quote, so it still sees the original ones.
                if (-1 < field.IndexOf(',') && !Tools.IsEnglish || -1 < field.IndexOf('"'))
                {
                    // For example, in Japanese mode a,b becomes "a,b". In English mode a,b is left
                    // as it is, because tabs are the delimiter there.
                    field = "\"" + field + "\"";
                }
            }

            return field;
        }
    }
}
