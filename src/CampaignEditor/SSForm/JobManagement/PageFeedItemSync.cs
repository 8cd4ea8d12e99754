/*
 * Wraps the page-feed-item calls of an ILynksAPI for one account: requesting an upload URL,
 * registering a download job, and reading the paged job-status list of a job type. Every public
 * method first resolves a location URL through GetLocationUrl, which caches it in _locationUrl,
 * and then passes it with the account id to the service. GetJobStatus holds a lock, resets the
 * collection for the requested job type, and runs several worker tasks that drain a shared queue
 * of start indices. The worker that fetches index 1 enqueues the remaining page indices from
 * totalNumEntries, and the collected statuses are returned sorted newest first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.PageFeedItemService;
using PageFeedItemUploadType = CampaignEditor.DBAccess.DTO.PageFeedItemUploadType;
using PageFeedItemJobType = CampaignEditor.DBAccess.DTO.PageFeedItemJobType;

namespace CampaignEditor.SSForm.JobManagement
{
    public class PageFeedItemSync
    {
        /// <summary>
        /// Created by the constructor from LynksAPIManager.Default; it also supplies the seed
        /// location URL in GetLocationUrl.
        /// </summary>
        private readonly ILynksAPI _lynksApi;
        private readonly long _accountId;
        /// <summary>
        /// Null until GetLocationUrl stores a value; once non-empty it is reused by every call,
        /// including the concurrent worker tasks.
        /// </summary>
        private string _locationUrl;
        /// <summary>
        /// One thread-safe collection per job type lets worker tasks add converted statuses
        /// concurrently; GetJobStatus replaces the entry for its type on each call.
        /// </summary>
        private Dictionary<PageFeedItemJobType, SynchronizedCollection<PageFeedItemJobStatusDto>> _jobLists;

        /// <summary>
        /// Used only when a status request fails: the three data-extract-type errors become
        /// eDataExtractTypesError, and codes not listed are returned unchanged.
        /// </summary>
        private readonly Dictionary<ResultCode, ResultCode> _soapErrorMap = new Dictionary<ResultCode, ResultCode>
        {
            { ResultCode.eDataExtractTypesConflictError ,ResultCode.eDataExtractTypesError},
            { ResultCode.eDataExtractTypesNotSupportedError ,ResultCode.eDataExtractTypesError},
            { ResultCode.eDataExtractTypesSyntaxError ,ResultCode.eDataExtractTypesError},
            { ResultCode.eSoapFaultError ,ResultCode.eSoapFaultError},
            { ResultCode.eAuthorityError ,ResultCode.eAuthorityError}
        };

        /// <summary>
        /// Serializes GetJobStatus calls on one instance, so one call's reset of _jobLists cannot
        /// interleave with another call's workers.
        /// </summary>
        private readonly object _locker = new object();

        public PageFeedItemSync(long accountId)
        {
            _lynksApi = LynksAPIManager.Default.CreateLynksApi();
            _accountId = accountId;
            // Left null so the location URL is resolved on the first service call.
            _locationUrl = null;
            _jobLists = new Dictionary<PageFeedItemJobType, SynchronizedCollection<PageFeedItemJobStatusDto>>
            {
                { PageFeedItemJobType.DOWNLOAD, new SynchronizedCollection<PageFeedItemJobStatusDto>() },
                { PageFeedItemJobType.UPLOAD, new SynchronizedCollection<PageFeedItemJobStatusDto>() },
            };
        }

        /// <summary>
        /// アップロード用のURLを取得
        /// </summary>
        /// <param name="path">アップロードファイルパス</param>
        /// <param name="feedId">Feed ID</param>
        /// <param name="uploadType">アップロードタイプ</param>
        /// <param name="url">アップロードAPIのURL</param>
        public bool GetPageFeedItemUploadUrl(string path, long feedId, PageFeedItemUploadType uploadType, out string url)
        {
            // url stays empty on every false return.
            url = "";
            if (GetLocationUrl() != ResultCode.eOK)
            {
                return false;
            }

            // The Specified flags are set so that the upload type and feed folder id are both sent
            // in the request.
            var soapUploadType = new PageFeedItemUploadUrl()
            {
                uploadType = global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetPageFeedItemUploadType(uploadType),
                uploadTypeSpecified = true,
                feedFolderId = feedId,
                feedFolderIdSpecified = true
            };

            var reply = _lynksApi.getPageFeedItemUploadUrlService(_locationUrl, _accountId, soapUploadType, out PageFeedItemUploadUrlValues[] result);

            if (reply.code != ResultCode.eOK)
            {
                Log.Error($"PageFeedItemService.GetUploadUrl処理エラー (Code:{reply.code})");
                return false;
            }

            // Only the first entry is used; an empty result array makes First throw
            // InvalidOperationException, which is not caught here.
            url = result.First().uploadUrl.url;
            return true;
        }

        /// <summary>
        /// ダウンロードジョブを登録
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool AddPageFeedItemDownloadJob(PageFeedItemDownloadJobDto dto)
        {
            if (GetLocationUrl() != ResultCode.eOK)
            {
                return false;
            }

            // The job covers a single feed folder, with language, output format and encoding
            // mapped from the DTO to service values.
            var soapJob = new PageFeedItemDownloadJob
            {
                feedFolderIds = new[] { dto.FeedId },
                lang = global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetBulkLang(dto.Language),
                langSpecified = true,
                output = global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetBulkOutput(dto.FileFormat),
                outputSpecified = true,
                encoding = global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetBulkEncoding(dto.FileEncoding),
                encodingSpecified = true
            };

            var result = _lynksApi.addPageFeedItemDownloadJobService(_locationUrl, _accountId, soapJob, out PageFeedItemDownloadJobReturnValue resValue);

            //出力メッセージ
            if (result.code != ResultCode.eOK)
            {
                Log.Error($"PageFeedItemService.AddDownloadJob処理エラー (Code:{result.code})");
                return false;
            }

            return true;
        }

        /// <summary>
        /// ジョブのステータスを取得
        /// </summary>
        /// <param name="jobType">ジョブタイプ</param>
        /// <param name="jobs">ジョブリスト</param>
        /// <returns>成功したかどうか</returns>
        public bool GetJobStatus(PageFeedItemJobType jobType, out List<PageFeedItemJobStatusDto> jobs)
        {
            // Callers get an empty list whenever false is returned.
            jobs = new List<PageFeedItemJobStatusDto>();

            try
            {
                lock (_locker)
                {
                    // スレッドセーフにする
                    BlockingCollection<int> input = new BlockingCollection<int>(100) { 1 };

                    Task<ResultCode>[] tasks = new Task<ResultCode>[Const.MaxThreadCount];
                    // Replacing the collection before the workers start keeps statuses from an
                    // earlier call out of this result.
                    _jobLists[jobType] = new SynchronizedCollection<PageFeedItemJobStatusDto>();
                    for (int i = 0; i < Const.MaxThreadCount; i++)
                    {
                        tasks[i] = CreateTaskForGetJob(input, jobType);
                    }

                    // Workers catch their own exceptions and report them as result codes, so
                    // failure is checked through task.Result.
                    Task.WaitAll(tasks);

                    if (tasks.Any(task => task.Result != ResultCode.eOK))
                    {
                        // The largest result code among the tasks is logged; the
                        // AggregateException is caught below and becomes a false return.
                        Log.Info(string.Format("ResultCode：{0}", tasks.Max(task => task.Result)));
                        throw new AggregateException();
                    }

                    // Pages arrive in any order across workers, so statuses are sorted by
                    // StartDate, newest first.
                    jobs = _jobLists[jobType].OrderByDescending(n => n.StartDate).ToList();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Task生成メソッド
        /// </summary>
        /// <returns>生成したTask</returns>
        private Task<ResultCode> CreateTaskForGetJob(BlockingCollection<int> input, PageFeedItemJobType jobType)
        {
            // 返り値用Taskの生成
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    // IsCompleted is true only after CompleteAdding and once the queue is empty;
                    // TryTake returns at once when nothing is queued, so idle workers keep looping
                    // until an index arrives or the queue completes.
                    while (!input.IsCompleted)
                    {
                        int startIndex;
                        if (input.TryTake(out startIndex))
                        {
                            ResultCode resultCode = GetPageFeedItemJobStatusService(jobType, startIndex, out PageFeedItemJobStatusPage values);
                            if (resultCode != ResultCode.eOK)
                            {
                                // Completing the queue stops new indices from being added, so the
                                // other workers exit after taking any pages already queued.
                                input.CompleteAdding();
                                return resultCode;
                            }

                            if (values.values != null)
                            {
                                foreach (var job in values.values)
                                {
                                    // A single null or unsuccessful entry fails the whole fetch.
                                    if (job == null || !job.operationSucceeded)
                                    {
                                        input.CompleteAdding();
                                        return ResultCode.eSoapBodyError;
                                    }

                                    _jobLists[jobType].Add(global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetPageFeedItemJobStatus(jobType, job.job));
                                }
                            }

                            // Only the worker holding page 1 knows totalNumEntries, so it alone
                            // enqueues the other start indices: with a page size of 100 and 250
                            // entries, 101 and 201 are queued and 301 is not, then adding is
                            // completed.
                            if (startIndex == 1)
                            {
                                var startIndexNext = 1 + Const.MaxResultsPerRequest;
                                while (startIndexNext < values.totalNumEntries)
                                {
                                    input.Add(startIndexNext);
                                    startIndexNext += Const.MaxResultsPerRequest;
                                }

                                input.CompleteAdding();
                            }
                        }
                    }

                    return ResultCode.eOK;
                }
                catch (Exception exception)
                {
                    // Completing here keeps the other workers from waiting on indices this worker
                    // would have added.
                    input.CompleteAdding();
                    Log.Error(exception);
                    return ResultCode.eSoapBodyError;
                }
            });
        }

        private ResultCode GetPageFeedItemJobStatusService(PageFeedItemJobType jobType, int startIndex, out PageFeedItemJobStatusPage values)
        {
            // Set first so values is non-null even when the location URL cannot be resolved.
            values = new PageFeedItemJobStatusPage();

            var val = GetLocationUrl();
            if (val != ResultCode.eOK)
            {
                return val;
            }

            // An empty feed-folder array is sent with every status request.
            long[] feedFolderIds = new long[0];

            global::CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemJobType feedType = global::CampaignEditor.DBAccess.Sync.RepackPageFeedItemValues.GetPageFeedItemJobType(jobType);

            var resultData = _lynksApi.getPageFeedItemJobStatusService(_locationUrl, _accountId, feedFolderIds, feedType,
                startIndex, Const.MaxResultsPerRequest, out values);

            if (resultData.code != ResultCode.eOK)
            {
                if (!_soapErrorMap.ContainsKey(resultData.code))
                {
                    return resultData.code;
                }

                return _soapErrorMap[resultData.code];
            }

            // A successful code with a non-empty error list is still a failure, reported as
            // eJobManageJapaneseNotAllowedError.
            if (resultData.error?.Count > 0)
            {
                return ResultCode.eJobManageJapaneseNotAllowedError;
            }

            return ResultCode.eOK;
        }

        private ResultCode GetLocationUrl()
        {
            // Once a non-empty URL is cached, no further lookup is made.
            if (!string.IsNullOrEmpty(_locationUrl))
            {
                return ResultCode.eOK;
            }

            // The configured URL seeds the value, GetLocationURL may replace it through the ref
            // argument, and its result code is returned.
            _locationUrl = _lynksApi.Param.Info.LocationUrl;
            return _lynksApi.GetLocationURL(_accountId, ref _locationUrl);
        }
    }
}
