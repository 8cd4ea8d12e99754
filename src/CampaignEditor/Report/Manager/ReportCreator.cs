/*
 * Runs one report request against the remote report service and saves the result as a local CSV
 * file. Execute creates a report definition and then a report job, polls the job until it
 * completes, fails or times out, downloads the file, and then deletes the job and definition from
 * the server. Each stage reports its progress through the ReportManager singleton. On
 * cancellation, only the server objects that were actually created are removed. The definition and
 * job IDs are written into the shared ReportSettingDTO so that later requests can reuse them.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.ReportService;
using CampaignEditor.Properties;
using CampaignEditor.Report.Manager.Dto;
using CampaignEditor.Report.Sync;
using System;
using System.Threading;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;

namespace CampaignEditor.Report.Manager
{
    class ReportCreator : IDisposable
    {
        /// <summary>
        /// Read from application settings when each instance is created, so changing a setting
        /// affects only creators built afterwards.
        /// </summary>
        private int GET_REPORT_JOB_TIMEOUT_SECOND = CampaignEditor.Properties.Settings.Default.ReportJobTimeoutSecond;
        /// <summary>
        /// The timeout converted to milliseconds so it can be compared with
        /// TimeSpan.TotalMilliseconds; for example, a setting of 300 gives 300000.
        /// </summary>
        private int ReportJobTimeOut { 
            get 
            {
                return (GET_REPORT_JOB_TIMEOUT_SECOND * 1000);
            } 
        }
        /// <summary>
        /// The number of seconds to wait between polls; the wait loop sleeps for one second per
        /// unit so that cancellation is checked every second.
        /// </summary>
        private int GET_REPORT_JOB_INTERVAL_SLEEP_SECOND  = CampaignEditor.Properties.Settings.Default.ReportJobIntervalSleepSecond;

        internal const string OUTPUT_TEMPFILE_EXTENSION = ".csv";

        private ReportSettingDTO reportSettingDTO;
        private ReportDetailsDTO reportDetailsDTO;

        private string location;
        private long accountId;

        private LocalReportType reportType;

        private string reportOutputTempFolderPath;

        private ReportSync reportSync;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="_createDto"></param>
        /// <param name="_location"></param>
        /// <param name="_reportSync"></param>
        public ReportCreator(ReportCreateDto _createDto, string _location, ReportSync _reportSync)
        {
            // Both lookups use the group ID and report type as keys into the shared ReportCommon
            // tables, so the entries must already exist when the constructor runs.
            reportSettingDTO = DBAccess.Common.ReportCommon.reportSettingList[_createDto.ReportGroupId];
            reportDetailsDTO = DBAccess.Common.ReportCommon.reportDetailsList[_createDto.ReportGroupId].repDetailsDTO[_createDto.ReportType];
            accountId = _createDto.AccountId;
            reportType = _createDto.ReportType;
            location = _location;
            reportSync = _reportSync;
            ReportManager reportManager = ReportManager.GetInstance();
            // The output folder depends on the file output type, and GetSaveFileName later builds
            // every saved file name inside this folder.
            reportOutputTempFolderPath = reportManager.GetOutPutTempFolderPath(_createDto.ReportGroupId, accountId, reportType, reportSettingDTO.fileOutputType);
        }

        /// <summary>
        /// Returns a ReportCreateResultCode describing the outcome and passes the last service
        /// ResultCode out through apiResult. Cancellation is handled by catching
        /// OperationCanceledException instead of checking a flag.
        /// </summary>
        public ReportCreateResultCode Execute(CancellationToken ct, out ResultCode apiResult)
        {
            apiResult = ResultCode.Success;
            string downLoadUrl = "";
            // long.MinValue marks an ID that has not been assigned yet. DoReportRemove relies on
            // the two Finished flags, not on these values, to decide what to delete.
            long reportId = long.MinValue;
            long reportJobId = long.MinValue;
            bool isAddReportDefinitionFinished = false;
            bool isAddReportJobFinished = false;
            bool isReportRemoveSuccess = false;
            string apiReqXml = string.Empty;

            try
            {
                //Report定義DTO
                var dto = GetReportDefinitionDTO();
                ct.ThrowIfCancellationRequested();

                //Report定義追加のイベント発行 - 定義作成中。
                NoticeReportProcessToMainForm(ReportsProcessStatus.ReportDefinition);



                //Report定義作成
                apiResult = reportSync.AddReportDefinition(accountId, location, dto, ref reportId, out apiReqXml);
                // This flag is set before the result is checked. The error branch returns without
                // cleanup, so the flag only matters for the cancellation path.
                isAddReportDefinitionFinished = true;
                if (apiResult != ResultCode.Success)
                {
                    NoticeReportProcessToMainFormErrorByLynksError(ReportsProcessStatus.ReportError, apiResult);
                    CampaignEditor.Common.Logger.Log.Error("Report定義の作成でエラー", new Exception("\r\n\t" + apiReqXml + dto.ToString()));
                    // When definition creation fails, no server-side removal is attempted before
                    // returning.
                    return ReportCreateResultCode.Error;
                }
                ct.ThrowIfCancellationRequested();

                //レポート作成
                apiResult = reportSync.AddReportJob(accountId, location, reportId, ref reportJobId, out apiReqXml);
                isAddReportJobFinished = true;
                if (apiResult != CampaignEditor.LanlaDor.ResultCode.Success)
                {
                    NoticeReportProcessToMainFormErrorByLynksError(ReportsProcessStatus.ReportError, apiResult);
                    CampaignEditor.Common.Logger.Log.Error("ReportJobの作成でエラー", new Exception("\r\n\t" + apiReqXml + dto.ToString()));
                    return ReportCreateResultCode.Error;
                }
                //次回定義作成用ReportId,ReportJobId取得イベント発行
                NoticeFixIdToMainForm(reportId, reportJobId);
                ct.ThrowIfCancellationRequested();


                //ReportJob取得待ち
                ReportJobStatus reportJobStatus;
                apiResult = WaitGetReportJob(ct, reportJobId, out reportJobStatus, out downLoadUrl);
                if (apiResult != CampaignEditor.LanlaDor.ResultCode.Success)
                {
                    NoticeReportProcessToMainFormErrorByLynksError(ReportsProcessStatus.ReportError, apiResult);
                    return ReportCreateResultCode.Error;
                }
                else if (reportJobStatus != ReportJobStatus.Completed)
                {
                    if (reportJobStatus == ReportJobStatus.Failed)
                    {
                        // A failed job is cleaned up and reported as SkipToNext, so the caller can
                        // continue with the next report instead of stopping.
                        isReportRemoveSuccess = DoReportRemove(reportId, reportJobId, isAddReportDefinitionFinished, isAddReportJobFinished, apiResult);
                        NoticeReportProcessToMainForm(ReportsProcessStatus.ReportError, isReportRemoveSuccess, Common.ReportDownLoad.Const.MESSAGE.ReportErrorDetailGetReportFailed);
                        return ReportCreateResultCode.SkipToNext;
                    }
                    else
                    {
                        // Any status other than Completed or Failed here means the polling stopped
                        // on timeout. This path returns TimeOut without removing the job or
                        // definition from the server.
                        NoticeReportProcessToMainFormWithErrorDetail(ReportsProcessStatus.ReportError, Common.ReportDownLoad.Const.MESSAGE.ReportErrorDetailTimeOut);
                        return ReportCreateResultCode.TimeOut;
                    }
                }
                ct.ThrowIfCancellationRequested();



                //レポートDL。

                //DL中
                NoticeReportProcessToMainForm(ReportsProcessStatus.ReportDownLoading);

                //保存バッチファイル名
                string saveFileName = GetSaveFileName(accountId, reportType);

                // A failed download returns Error before DoReportRemove runs, so the server-side
                // report is kept.
                if (!DoDownloadFile(downLoadUrl, saveFileName))
                {
                    NoticeReportProcessToMainForm(ReportsProcessStatus.ReportError);
                    return ReportCreateResultCode.Error;
                }

                // The removal result is passed on with the Complete status as the isDbDeletePush
                // argument.
                isReportRemoveSuccess = DoReportRemove(reportId, reportJobId, isAddReportDefinitionFinished, isAddReportJobFinished, apiResult);

                //完了表示
                NoticeReportProcessToMainForm(ReportsProcessStatus.Complete, isReportRemoveSuccess);

                return ReportCreateResultCode.Succese;

            }
            catch (OperationCanceledException)
            {
                //キャンセル時は、Webサーバ上のレポートは削除する。
                isReportRemoveSuccess = DoReportRemove(reportId, reportJobId, isAddReportDefinitionFinished, isAddReportJobFinished, apiResult);

                //キャンセル通知。
                NoticeReportProcessToMainForm(ReportsProcessStatus.Canceled, isReportRemoveSuccess);

                return ReportCreateResultCode.Cancel;
            }
        }


        public void Dispose()
        {
        }

        /// <summary>
        /// Webサーバー上のレポートを削除します。
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="reportJobId"></param>
        /// <param name="isAddReportDefinitionFinished"></param>
        /// <param name="isAddReportJobFinished"></param>
        /// <param name="apiResult"></param>
        /// <returns></returns>
        private bool DoReportRemove(long reportId, long reportJobId, bool isAddReportDefinitionFinished, bool isAddReportJobFinished, ResultCode apiResult)
        {
            var ret = true;

            //ReportJob削除。
            if (isAddReportJobFinished == true)
            {
                apiResult = reportSync.RemoveReportJob(accountId, location, reportJobId);
                if (apiResult != CampaignEditor.LanlaDor.ResultCode.Success)
                    ret = false;
            }

            //Report定義削除。
            if (isAddReportDefinitionFinished == true)
            {
                apiResult = reportSync.RemoveReportDefinition(accountId, location, reportId);
                if (apiResult != CampaignEditor.LanlaDor.ResultCode.Success)
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// run:Report取得
        /// </summary>
        private ResultCode WaitGetReportJob(CancellationToken ct,long reportJobId, out ReportJobStatus reportJobStatus, out string downLoadUrl)
        {
            ResultCode result = ResultCode.Success;
            reportJobStatus = ReportJobStatus.InProgress;
            downLoadUrl = string.Empty;

            //　Completed、Failed、タイムアウトで完了。未完の場合は、指定秒数待ち&recheck。
            DateTime startDate = DateTime.Now;
            do
            {
                //指定時間待ち。
                for (var i = 0; i < GET_REPORT_JOB_INTERVAL_SLEEP_SECOND; ++i)
                {
                    System.Threading.Thread.Sleep(1000);
                    ct.ThrowIfCancellationRequested();
                }

                // The status is reset before each poll so that a stale value from the previous
                // round is not mistaken for the current one.
                reportJobStatus = ReportJobStatus.InProgress;
                result = reportSync.GetReportJob(accountId, location, reportJobId, ref reportJobStatus, ref downLoadUrl);

            } while (
                result == CampaignEditor.LanlaDor.ResultCode.Success 
                && !(reportJobStatus == ReportJobStatus.Completed || 
                        reportJobStatus == ReportJobStatus.Failed || 
                        this.IsReportJobTimeOut(startDate))
            );

            return result;
        }

        /// <summary>
        /// Reportジョブのタイムアウトを判断
        /// </summary>
        /// <param name="startDate">ジョブの作成日時</param>
        private bool IsReportJobTimeOut(DateTime startDate)
        {
            var retTimeSpan = (DateTime.Now - startDate);
            // Duration() makes the span positive, so a system clock set backwards still produces
            // an elapsed time instead of a negative value.
            var timeOutCheckSpan = retTimeSpan.Duration().TotalMilliseconds;

            //タイムアウト時間を超えていれば、タイムアウト扱いとする。
            if (this.ReportJobTimeOut < timeOutCheckSpan)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// レポートファイルの取得。
        /// </summary>
        /// <param name="downloadUrl">ダウンロードパス</param>
        /// <param name="saveFileName">ダウンロード先ファイル名</param>
        /// <returns></returns>
        private bool DoDownloadFile(string downloadUrl, string saveFileName)
        {
            return LynksFileDownloader.GetFileFromDownloadUrl(downloadUrl, saveFileName);
        }

        /// <summary>
        /// ReportDefinitionDTO を保持します。
        /// </summary>
        /// <returns></returns>
        private ReportDefinitionDTO GetReportDefinitionDTO()
        {
            var dto = new ReportDefinitionDTO()
            {
                ReportDetailsDTO = this.reportDetailsDTO,
                ReportDateRangeType = reportSettingDTO.reportDateRangeType,
                DateRangeFrom = reportSettingDTO.dateRangeFrom,
                DateRangeTo = reportSettingDTO.dateRangeTo,
                NoImpressions = reportSettingDTO.noImpressions,
                ReportFileName = reportSettingDTO.getReportFileName(accountId, reportType, null)
            };

            return dto;
        }

        #region 通知用ヘルパーメソッド

        /// <summary>
        /// マスタフォームへ、ID情報を通知
        /// </summary>
        private void NoticeFixIdToMainForm(long reportId, long reportJobId)
        {
            // These calls store the IDs in the shared settings DTO, keyed by account and report
            // type, before the DTO is handed to ReportManager.
            reportSettingDTO.setReportId(accountId, reportType, reportId);
            reportSettingDTO.setreportJobId(accountId, reportType, reportJobId);
            // ReportManager.GetInstance はSingletonなので、必ずMainFormで生成されたReportManagerを返す。
            ReportManager.GetInstance().SetReportProcess(accountId, reportType, reportSettingDTO, true);
        }

        /// <summary>
        /// 進捗更新イベント発行(エラー)
        /// LynksAPIからのResultCodeをユーザー向けメッセージへ変換
        /// </summary>
        private void NoticeReportProcessToMainFormErrorByLynksError(ReportsProcessStatus status, ResultCode apiResult, bool isDbDeletePush = false)
        {
            // Converts the service ResultCode into the error text shown to the user, then forwards
            // it through the same path as errors with explicit text.
            var errorDetail = ReportManager.GetInstance().GetErrorDetailByApiResult(apiResult, accountId);
            NoticeReportProcessToMainFormWithErrorDetail(status, errorDetail, isDbDeletePush);
        }

        /// <summary>
        /// 進捗更新イベント発行(エラー詳細テキストを指定するタイプのエラー)
        /// </summary>
        private void NoticeReportProcessToMainFormWithErrorDetail(ReportsProcessStatus status, string errorDetail, bool isDbDeletePush=false)
        {
            ReportManager.GetInstance().NoticeReportProcessToMainForm(reportSettingDTO, accountId, reportType, status, isDbDeletePush, errorDetail);
        }

        /// <summary>
        /// 進捗更新イベント発行(エラー詳細テキストを指定しないタイプのステータス)
        /// メインフォーム処理部分は、ステータスに応じて解決できるため、エラー詳細テキストを受渡さない。
        /// </summary>
        private void NoticeReportProcessToMainForm(ReportsProcessStatus status, bool isDbDeletePush = false, string errorDetail = null)
        {
            ReportManager.GetInstance().NoticeReportProcessToMainForm(reportSettingDTO, accountId, reportType, status, isDbDeletePush, errorDetail);
        }

        /// <summary>
        /// ダウンロードしたファイルの保存ファイル名を返します。
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="reportType"></param>
        /// <returns></returns>
        private string GetSaveFileName(long accountId, DBAccess.Common.LocalReportType reportType)
        {
            string ret = null;
            switch (this.reportSettingDTO.fileOutputType)
            {
                case ReportFileOutputType.EXCEL_BY_ACCOUNT:
                    ret = System.IO.Path.Combine(
                            this.reportOutputTempFolderPath,
                            ReportManager.GetInstance().GetReportTypeName(reportType) + OUTPUT_TEMPFILE_EXTENSION);
                    break;

                case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
                    ret = System.IO.Path.Combine(
                            this.reportOutputTempFolderPath,
                            accountId.ToString() + OUTPUT_TEMPFILE_EXTENSION);
                    break;
                default:
                    ret = System.IO.Path.Combine(
                            this.reportOutputTempFolderPath,
                            this.reportSettingDTO.getReportFileName(accountId, reportType, OUTPUT_TEMPFILE_EXTENSION));
                    break;
            }

            return ret;
        }


        #endregion
    }
}
