/*
 * Downloads data for one account by running a pool of worker tasks that take request objects from
 * a blocking queue and call each one's communicator. Workers retry or classify failures, pass
 * non-empty results to a DatabaseWriter, and update count tables and progress totals. RunAsync
 * drains the input queue with up to 12 workers; a worker that hits a request rate limit moves its
 * request to a private overflow queue and ends, and once all workers have returned the pool is
 * halved and restarted. The overflow queue is drained after the input queue is finished. Workers
 * share a severity-ranked Result and a one-way Status, both guarded by one SpinLock, while a
 * second SpinLock guards progress updates.
 */
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Common;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// ダウンロード管理クラス
    /// </summary>
    public sealed class DownloadThreadManager
    {
        #region クラス

        /// <summary>
        /// Action a worker takes after a call, also used as the manager's shared Status.
        /// Declaration order matters: the worker keeps the more severe of two outcomes by comparing
        /// enum values, so Stop (5) outranks Cancel, Skip, LimitThreadRetry, Retry and Success (0).
        /// </summary>
        public enum PostLynksAction
        {
            Success,
            /// <summary>
            /// The worker repeats the same call after 5 seconds, up to three attempts. Status never
            /// holds this value, because the worker turns Retry into Stop once attempts run out.
            /// </summary>
            Retry,
            /// <summary>
            /// Rate limit reached: the worker moves its request to the overflow queue and ends, and
            /// RunAsync halves the worker count before the next round.
            /// </summary>
            LimitThreadRetry,
            /// <summary>
            /// The worker moves on to the next request without writing anything; ConvertLynksResult
            /// never returns this value.
            /// </summary>
            Skip,
            Cancel,
            /// <summary>
            /// Ends the run as failed; it comes from any code that ConvertLynksResult maps to Stop,
            /// or from retries running out.
            /// </summary>
            Stop
        }

        #endregion

        #region 定数

        /// <summary>
        /// リザルトコードの優先順
        /// </summary>
        private static readonly Dictionary<ResultCode, int> resultCodePriortyDictionary;

        /// <summary>
        /// スレッド最大数
        /// </summary>
        private const int MAX_THREAD_COUNT = 12;

        /// <summary>
        /// 最大リトライ回数
        /// </summary>
        private const int RETRY_COUNT = 3;

        #endregion

        #region インスタンス変数

        /// <summary>
        /// キャンセル状態
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// キャンセルトークン
        /// </summary>
        private CancellationToken ct;

        /// <summary>
        /// データベース登録担当クラス
        /// </summary>
        private DatabaseWriter writer;

        /// <summary>
        /// ダウンロードデータ
        /// </summary>
        private LynksDownloadData downloadData;

        /// <summary>
        /// プレゼンテーション層進捗状況
        /// </summary>
        private ProcessState progress;

        /// <summary>
        /// 最終処理状態
        /// </summary>
        private volatile PostLynksAction status;

        /// <summary>
        /// 最終処理状態用SpinLock構造体
        /// </summary>
        private SpinLock statusLock;

        /// <summary>
        /// 進捗状況用発用SpinLock構造体
        /// </summary>
        private SpinLock progressLock;

        /// <summary>
        /// 完了フラグ
        /// </summary>
        private bool isCompleteAdding;

        /// <summary>
        /// エラー発生フラグ
        /// </summary>
        private bool errorOccured;

        /// <summary>
        /// 最終リザルトコード
        /// </summary>
        private volatile ResultCode result;

        /// <summary>
        /// エラー情報
        /// </summary>
        private LynksErrorInfo _errorInfo;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static DownloadThreadManager()
        {
            // Listed from least to most severe; codes not listed here, SUCCESS included, rank
            // below every entry.
            ResultCode[] priortyOrder =
            {
                //重要度:低
                ResultCode.SystemSkip,
                ResultCode.GenericQueryError,
                ResultCode.NetworkError,
                ResultCode.TemporaryError,
                ResultCode.ExecuteError,
                ResultCode.ConnectionTimeout,
                ResultCode.AccountNotFound,
                ResultCode.CommunicationError,
                ResultCode.Cancel,
                ResultCode.Lynks,
                ResultCode.SelectedCampaignIdIncluded,
                ResultCode.DataVersionUp,
                ResultCode.CampaignNotFound,
                ResultCode.AdGroupNotFound,
                ResultCode.CampaignPortfolioStatusNotEnabled,
                ResultCode.AdGroupLowQuality,
                ResultCode.RequestTempLimitOver,
                ResultCode.ExceedsDailyBudget,
                ResultCode.ExceedsDisplayUrlLength,
                ResultCode.ExceedsComfortZone,
                ResultCode.ExceedsAdGroupStatus,
                ResultCode.ExceedsAdGroupStatusActive,
                ResultCode.CouldNotTransferBelowCPC,
                ResultCode.Timeout,
                ResultCode.SerializeTiemoutError,
                ResultCode.DatabaseTimeoutError,
                ResultCode.CouldNotDeleteNecessaryExtensions,
                ResultCode.CouldNotDeleteLastExtension,
                ResultCode.CouldNotDeleteTrialCampaign,
                ResultCode.CouldNotAddClickedExtensions,
                ResultCode.CouldNotTemporarilyStopCampaignTransfer,
                ResultCode.SsAccountUnSchedule,
                ResultCode.SsAccountTrialAccount,
                ResultCode.SsAccount_ConversionTracker

                //重要度:高
            };

            resultCodePriortyDictionary = new Dictionary<ResultCode, int>(priortyOrder.Length);

            // Dictionary.Add throws on a repeated key, so each code may appear only once in the
            // array above.
            for (int index = 0 ; index < priortyOrder.Length ; index++)
            {
                // Each code gets index + 1, so the first entry (SystemSkip) gets 1 and the
                // last gets 34. The Result setter keeps whichever code has the larger number.
                resultCodePriortyDictionary.Add(priortyOrder[index], index + 1);
            }
        }

        /// <summary>
        /// ダウンロードスレッドマネージャークラスのコンストラクタ
        /// </summary>
        /// <param name="writer">データベース登録担当クラス</param>
        /// <param name="downloadData">ダウンロードデータ</param>
        /// <param name="progress">プレゼンテーション層進捗状況</param>
        /// <param name="cts">キャンセルトークンのソース</param>
        /// <param name="isOneSelector">キャンペーン情報の取得数がひとつかどうか</param>
        public DownloadThreadManager(DatabaseWriter writer, LynksDownloadData downloadData, ProcessState progress, CancellationTokenSource cts, bool isOneSelector)
        {
            // Kept so RunAsync can cancel the whole run on an unexpected exception. The token
            // below is taken from it once and is shared by every worker, by Run's wait and by the
            // start of each task.
            this.cts = cts;
            this.ct = cts.Token;
            this.writer = writer;
            this.downloadData = downloadData;
            this.progress = progress;
            // Success is the only Status from which the setter accepts any new value.
            this.status = PostLynksAction.Success;
            this.isCompleteAdding = false;
            // When true, each worker pads every request to last at least
            // QueriesPerSecondsLimitValue milliseconds.
            this.isCampaignSelectorOne = isOneSelector;
            this.errorOccured = false;
            // SUCCESS is not in the priority table, so the first listed code any worker reports
            // replaces it.
            this.result = ResultCode.SUCCESS;
        }

        #endregion

        #region 不変プロパティ

        /// <summary>
        /// エラー情報
        /// </summary>
        public LynksErrorInfo ErrorInfo
        {
            get { return _errorInfo; }

            set
            {
                // The first assignment wins, and later sets are ignored. This check runs before
                // the lock is taken.
                if (_errorInfo != null)
                {
                    return;
                }

                bool lockTaken = false;

                try
                {
                    // Uses statusLock, the same lock that guards Result and Status.
                    statusLock.Enter(ref lockTaken);
                    _errorInfo = value;
                }
                finally
                {
                    if (lockTaken)
                    {
                        statusLock.Exit();
                    }
                }
            }
        }

        private bool isCampaignSelectorOne
        {
            get;
            set;
        }

        /// <summary>
        /// エラーが発生したかどうか
        /// </summary>
        public bool ErrorOccured
        {
            get
            {
                // Set when RunAsync ends because of Stop, because of a rate limit that persists at
                // the smallest pool size, or because of an unexpected exception. Cancellation does
                // not set it.
                return errorOccured;
            }
        }

        /// <summary>
        /// main関数開始からdispose直前(end処理最後)まで。
        /// 単位　ミリ秒
        /// </summary>
        public string ExecuteTime { get; set; }

        /// <summary>
        /// 完了させる
        /// </summary>
        public void CompleteAdding()
        {
            // Only sets a flag. The writer is completed in RunAsync's finally block, so this must
            // be called before the run ends for this class to complete the writer.
            isCompleteAdding = true;
        }

        /// <summary>
        /// 最終リザルトコード
        /// </summary>
        public ResultCode Result
        {
            get { return this.result; }

            private set
            {
                // 書き込みクエリを制限時間内に終了出来なかった場合（64,65）やタイムアウトの場合（63）
                if (value == ResultCode.Timeout ||
                    value == ResultCode.SerializeTiemoutError ||
                    value == ResultCode.DatabaseTimeoutError)
                {
                    // Folding the three timeout codes into GenericQueryError gives them priority
                    // 2, so they rank below nearly every listed code. For example, a stored
                    // NetworkError (3) is kept when a timeout arrives.
                    value = ResultCode.GenericQueryError;
                }

                bool lockTaken = false;

                try
                {
                    statusLock.Enter(ref lockTaken);

                    // Codes missing from the table get Int32.MinValue. With the >= test, SUCCESS
                    // can replace SUCCESS but never a listed code, so once a worker reports an
                    // error Result keeps it. Only RunAsync's direct field write resets it.
                    int oldPriorty = resultCodePriortyDictionary.ContainsKey(this.result) ? resultCodePriortyDictionary[this.result] : Int32.MinValue;
                    int newPriorty = resultCodePriortyDictionary.ContainsKey(value) ? resultCodePriortyDictionary[value] : Int32.MinValue;

                    // Equal priority also replaces, which happens only for the same code or for
                    // two unlisted codes.
                    if (newPriorty >= oldPriorty)
                    {
                        this.result = value;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        statusLock.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// 終了処理の状態
        /// </summary>
        public PostLynksAction Status
        {
            get { return this.status; }

            private set
            {
                bool lockTaken = false;

                try
                {
                    statusLock.Enter(ref lockTaken);

                    // Transitions are one-way: from Success any value is taken, LimitThreadRetry
                    // can move only to Cancel or Stop, and Stop and Cancel are final. RunAsync
                    // writes the field directly to return from LimitThreadRetry to Success before
                    // it restarts the workers.
                    switch (this.status)
                    {
                        case PostLynksAction.Stop:
                        case PostLynksAction.Cancel:
                            // Returning inside try still runs the finally block, so the lock is
                            // released.
                            return;

                        case PostLynksAction.LimitThreadRetry:
                            if (value == PostLynksAction.Cancel || value == PostLynksAction.Stop)
                            {
                                this.status = value;
                            }

                            return;

                        case PostLynksAction.Skip:
                        case PostLynksAction.Retry:
                            // Reached only if the field already holds Skip or Retry, which no code
                            // in this class stores; any set then throws ArgumentException.
                            throw new ArgumentException();

                        case PostLynksAction.Success:
                            this.status = value;
                            break;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        statusLock.Exit();
                    }
                }
            }
        }

        #endregion

        #region インスタンスメソッド

        /// <summary>
        /// プレゼンテーション層進捗状況を更新する
        /// </summary>
        /// <param name="task"></param>
        private void SumUp(MultiThreadTaskObject task)
        {
            // Nothing is recorded when the service reports zero rows in total.
            if (task.Communicator.Result.TotalResultCount == 0)
            {
                return;
            }

            // When the first response already holds every row (e.g. 40 rows against a total of
            // 40), no count is recorded. A total is kept only when it differs from what one
            // response carried, e.g. 250 against 100.
            if (task.Communicator.Result.ResultOutput is Array && ((Array)task.Communicator.Result.ResultOutput).Length == task.Communicator.Result.TotalResultCount)
            {
                return;
            }

            // Account-wide services store a single number. Per-campaign services use TryAdd keyed
            // by CampaignBlock, so the first count for a block stays and a repeat is ignored.
            // Services not listed record nothing.
            switch (task.Service)
            {
                case Service.Campaign:
                    downloadData.CampaignValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.AdGroup:
                    downloadData.AdGroupValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.AdGroupAd:
                    downloadData.AdGroupAdValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.AdGroupBidMultiplier:
                    downloadData.AdGroupBidMultiplierValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.AdGroupFeed:
                    downloadData.AdGroupFeedValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.BiddableAdGroupCriterion:
                    downloadData.BiddableAdGroupCriterionValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.CampaignCriterion:
                    downloadData.CampaignCriterionValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.CampaignFeed:
                    downloadData.CampaignFeedValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.CampaignTarget:
                    downloadData.CampaignTargetValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.CampaignTargetExclude:
                    downloadData.CampaignTargetExcludeValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.FeedItem:
                    downloadData.FeedItemValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.Label:
                    downloadData.LabelValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.NegativeAdGroupCriterion:
                    downloadData.NegativeAdGroupCriterionValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.RetargetingList:
                    downloadData.RetargetingListValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.CampaignRetargetingList:
                    downloadData.CampaignRetargetingListValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.AdGroupRetargetingList:
                    downloadData.AdGroupRetargetingListValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.FeedFolder:
                    downloadData.FeedFolderAdCustomizerValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.FeedItemAdCustomizer:
                    downloadData.FeedItemAdCustomizerValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.BiddingStrategy:
                    downloadData.BiddingStrategyValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.AccountShared:
                    downloadData.AccountSharedValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.SharedCriterion:
                    downloadData.SharedCriterionValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.CampaignSharedSet:
                    downloadData.CampaignSharedSetValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.CampaignWebpage:
                    downloadData.CampaignWebpageValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.AdGroupWebpage:
                    downloadData.AdGroupWebpageValues.TryAdd(task.Communicator.CampaignBlock, task.Communicator.Result.TotalResultCount);
                    break;

                case Service.PageFeedItem:
                    downloadData.PageFeedItemValues = task.Communicator.Result.TotalResultCount;
                    break;

                case Service.FeedFolderPageFeed:
                    downloadData.FeedFolderPageFeedValues = task.Communicator.Result.TotalResultCount;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Lynks処理用スレッドのWorker用Taskを作成する
        /// </summary>
        /// <param name="inputQueue">Lynks処理入力キュー</param>
        /// <param name="outputQueue">データベース登録処理入力キュー</param>
        /// <returns>Lynks処理用スレッドのWorker用Task</returns>
        private System.Threading.Tasks.Task CreateCommunicator(BlockingCollection<MultiThreadTaskObject> inputQueue, BlockingCollection<MultiThreadTaskObject> outputQueue)
        {
            // Each worker is a loop that ends when the queue is completed and empty, on
            // cancellation, or after its own call leads to LimitThreadRetry, Cancel or Stop.
            // Passing ct to StartNew means a task that has not started when cancellation arrives
            // never runs.
            return System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!inputQueue.IsCompleted)
                    {
                        ct.ThrowIfCancellationRequested();
                        MultiThreadTaskObject task;

                        try
                        {
                            // TryTake throws OperationCanceledException on cancellation, which
                            // the outer catch turns into Cancel. False means the queue was
                            // completed after the IsCompleted check, so the worker just ends (Take
                            // threw InvalidOperationException there in every worker at once, and
                            // Mono now and then ended the program handling them).
                            if (!inputQueue.TryTake(out task, System.Threading.Timeout.Infinite, ct)) break;
                        }
                        catch (InvalidOperationException)
                        {
                            break;
                        }

                        // One error record per request, filled in as attempts fail. It becomes
                        // ErrorInfo only if the final result is not SUCCESS.
                        var error = new LynksErrorInfo()
                        {
                            AccountId = task.DatabaseWriter.AccountId,
                            ServiceName = Enum.GetName(typeof(Service), task.Service),
                            Operation = Operation.Get
                        };

                        // Timed only for the pacing step at the end, which applies when
                        // isCampaignSelectorOne is set.
                        var s = new System.Diagnostics.Stopwatch();
                        s.Start();

                        PostLynksAction postAction = PostLynksAction.Retry;

                        // Up to three attempts. Only a Retry outcome, which comes from
                        // TemporaryError, keeps the loop going, with a 5-second wait between
                        // attempts.
                        for (int retry = 0 ; retry < RETRY_COUNT ; retry++)
                        {
                            ct.ThrowIfCancellationRequested();

                            try
                            {
                                // Each call's result replaces the previous attempt's, and every
                                // catch below also stores a result object, so the code after the
                                // catches always has a result to read.
                                task.Communicator.Result = task.Communicator.Task(task.Communicator.Parameters);
                            }
                            catch (TimeoutException exception)
                            {
                                // Exceptions are turned into result codes instead of ending the
                                // worker. A timeout becomes ConnectionTimeout, which
                                // ConvertLynksResult maps to Stop.
                                error.Cause = ErrorKind.Server;
                                error.Code = exception.GetType().Name;
                                task.Communicator.Result = new LynksResultObject(ResultCode.ConnectionTimeout, exception.Message);
                                CampaignEditor.Common.Logger.Log.Error($"ダウンロード処理で例外が発生しました。({RequestIdHelper.GetRequestId(Enum.GetName(typeof(Service), task.Service))})", exception);
                            }
                            catch (FaultException exception)
                            {
                                // FaultException derives from CommunicationException, so it has to
                                // be caught first; the service's own error code decides the
                                // result.
                                error.Cause = ErrorKind.Server;
                                error.Code = Tools.GetErrorMessage(exception);
                                task.Communicator.Result = new LynksResultObject(Tools.ConvertErrorCodeToResultCode(Tools.GetErrorCode(exception)), Tools.GetErrorMessage(exception));
                                CampaignEditor.Common.Logger.Log.Error($"ダウンロード処理で例外が発生しました。({RequestIdHelper.GetRequestId(Enum.GetName(typeof(Service), task.Service))})", exception);
                            }
                            catch (CommunicationException exception)
                            {
                                error.Cause = ErrorKind.Server;
                                error.Code = exception.GetType().Name;
                                task.Communicator.Result = new LynksResultObject(ResultCode.CommunicationError, exception.Message);
                                CampaignEditor.Common.Logger.Log.Error($"ダウンロード処理で例外が発生しました。({RequestIdHelper.GetRequestId(Enum.GetName(typeof(Service), task.Service))})", exception);
                            }
                            catch (Exception exception)
                            {
                                // Any other exception counts as a communication error and also
                                // leads to Stop.
                                error.Cause = ErrorKind.Server;
                                task.Communicator.Result = new LynksResultObject(ResultCode.CommunicationError, exception.Message);
                                CampaignEditor.Common.Logger.Log.Error($"ダウンロード処理で例外が発生しました。({RequestIdHelper.GetRequestId(Enum.GetName(typeof(Service), task.Service))})", exception);
                            }

                            // callResult decides this attempt's action. It can differ from the
                            // stored code when the response carries a list of errors.
                            ResultCode callResult = task.Communicator.Result.ResultCode;

                            // A Lynks code with an error list is judged by its entries. callResult
                            // starts at SUCCESS and rises to the entry whose action ranks highest
                            // in enum order. Example: entries TemporaryError then
                            // RequestTempLimitOver give Retry, then LimitThreadRetry, so the
                            // request goes to the overflow queue.
                            if (task.Communicator.Result.ResultCode == ResultCode.Lynks && task.Communicator.Result.ResultError.Count > 0)
                            {
                                error.Cause = ErrorKind.Lynks;
                                // ErrorInfo records only the first entry's code, though every
                                // entry is converted below.
                                error.Code = task.Communicator.Result.ResultError[0].code;
                                callResult = ResultCode.SUCCESS;

                                foreach (LynksTask.LynksTaskAPI.Error error_ in task.Communicator.Result.ResultError)
                                {
                                    ResultCode errorResult = Tools.ConvertErrorCodeToResultCode(task.Service, error_.code);
                                    if (ConvertLynksResult(errorResult) != PostLynksAction.Retry || retry == RETRY_COUNT - 1)
                                    {
                                        Result = errorResult;
                                    }

                                    if (ConvertLynksResult(errorResult) > ConvertLynksResult(callResult))
                                    {
                                        callResult = errorResult;
                                    }
                                }
                            }
                            else if (ConvertLynksResult(callResult) != PostLynksAction.Retry || retry == RETRY_COUNT - 1)
                            {
                                Result = task.Communicator.Result.ResultCode;
                            }

                            // Result is the most severe code seen across all workers so far; a
                            // code that is retried reaches it only on the last attempt, so a retry
                            // that succeeds leaves no error behind. The action is decided from
                            // this call's own code.
                            postAction = ConvertLynksResult(callResult);

                            if (postAction != PostLynksAction.Retry)
                            {
                                break;
                            }

                            // Waits 5 seconds before the next attempt.
                            MultiThreadUtility.Sleep(5000, ct);
                        }

                        // Three TemporaryError results in a row end the run as a failure, because
                        // Retry becomes Stop here.
                        if (postAction == PostLynksAction.Retry)
                        {
                            postAction = PostLynksAction.Stop;
                        }

                        // Any non-SUCCESS code, including a Lynks code with entries, is recorded
                        // with the current time. The field is written directly rather than through
                        // the ErrorInfo setter.
                        if (task.Communicator.Result.ResultCode != ResultCode.SUCCESS)
                        {
                            error.DateTime = DateTime.Now;
                            this._errorInfo = error;
                        }

                        // The shared Status follows its setter's one-way rules. This worker's own
                        // postAction, not Status, decides what it does next, so a Stop from
                        // another worker does not end this one.
                        this.Status = postAction;

                        // Success continues to the write and progress steps below; Skip goes
                        // straight to the next request.
                        switch (postAction)
                        {
                            case PostLynksAction.LimitThreadRetry:
                                try
                                {
                                    // Add can throw when cancelled or after the output queue was
                                    // completed. In either case the task is dropped and the worker
                                    // still returns; after completion the run is stopped as failed.
                                    outputQueue.Add(task, ct);
                                }
                                catch (OperationCanceledException)
                                {
                                }
                                catch (InvalidOperationException)
                                {
                                    this.Status = PostLynksAction.Stop;
                                }

                                // The worker ends after handing off its request. RunAsync restarts
                                // the pool at half size once every worker has returned.
                                return;

                            case PostLynksAction.Cancel:
                            case PostLynksAction.Stop:
                                // Nothing from this request is written, and the worker ends.
                                return;

                            case PostLynksAction.Skip:
                                continue;
                        }

                        ct.ThrowIfCancellationRequested();

                        // 結果セットがある時
                        if (task.Communicator.Result.ResultOutput != null)
                        {
                            // An empty object[] is not sent to the writer. Any other output,
                            // including a non-array one, is wrapped as the writer task's single
                            // parameter.
                            if (!(task.Communicator.Result.ResultOutput is object[] && ((object[])task.Communicator.Result.ResultOutput).Length == 0))
                            {
                                if (task.DatabaseWriter != null && task.DatabaseWriter.Task != null)
                                {
                                    task.DatabaseWriter.Parameters = new object[] { task.Communicator.Result.ResultOutput };

                                    // The writer receives the whole task object, with Parameters
                                    // set just above.
                                    this.writer.Add(task);
                                }
                            }
                        }

                        // Keeps the first non-blank execution time reported by any request.
                        if (string.IsNullOrWhiteSpace(ExecuteTime))
                        {
                            ExecuteTime = task.Communicator.Result.ExecuteTime;
                        }

                        // Only first tasks fill the count tables. UpdateProgress checks
                        // IsFirstTask on its own for totals.
                        if (task.IsFirstTask)
                        {
                            this.SumUp(task);
                        }

                        UpdateProgress(task);

                        s.Stop();

                        // With pacing on, a request whose Elapsed.Milliseconds is 150 is followed
                        // by a 250 ms wait, so each request spans at least 400 ms.
                        if (this.isCampaignSelectorOne == true)
                        {
                            if (QueriesPerSecondsLimitValue - s.Elapsed.Milliseconds > 0)
                            {
                                MultiThreadUtility.Sleep(QueriesPerSecondsLimitValue - s.Elapsed.Milliseconds, ct);
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancellation anywhere in the loop, including during a take or a wait, ends
                    // this worker and sets Status to Cancel.
                    this.Status = PostLynksAction.Cancel;
                }
            }, ct);
        }

        /// <summary>
        /// Lynks処理を実行する
        /// </summary>
        /// <param name="queue">Lynks処理入力キュー</param>
        public void Run(BlockingCollection<MultiThreadTaskObject> queue)
        {
            try
            {
                // Blocks until RunAsync finishes. If ct is cancelled first, Wait throws
                // OperationCanceledException, which is swallowed, so Run returns without waiting
                // for the workers.
                this.RunAsync(queue).Wait(ct);
            }
            catch (AggregateException e)
            {
                // Any fault that IsTaskCancelledNormally does not accept is rethrown, including
                // the exception RunAsync rethrows after an unexpected error.
                if (MultiThreadUtility.IsTaskCancelledNormally(e) == false)
                {
                    throw;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Lynks処理を非同期で実行する
        /// </summary>
        /// <param name="inputQueue">Lynks処理入力キュー</param>
        /// <returns></returns>
        public System.Threading.Tasks.Task RunAsync(BlockingCollection<MultiThreadTaskObject> inputQueue)
        {
            return System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // Pool size starts at 12 and halves after each rate-limit round: 12, 6, 3, 1.
                    // When a limit is hit with 2 or fewer workers, the run fails. The count
                    // carries over into the overflow pass.
                    int count = MAX_THREAD_COUNT;

                    // Overflow queue for requests that hit the rate limit; it has no bound and is
                    // disposed when the run ends.
                    using (BlockingCollection<MultiThreadTaskObject> outputQueue = new BlockingCollection<MultiThreadTaskObject>())
                    {
                        // The input queue is drained first, then the overflow queue with the same
                        // shrinking pool. Workers on the second pass take from and add to the
                        // overflow queue.
                        foreach (BlockingCollection<MultiThreadTaskObject> q in new[] { inputQueue, outputQueue })
                        {
                            while (!q.IsCompleted)
                            {
                                if (q == outputQueue)
                                {
                                    // An empty overflow queue ends the second pass without
                                    // starting any workers.
                                    if (outputQueue.Count == 0)
                                    {
                                        break;
                                    }
                                }

                                System.Threading.Tasks.Task[] workers = new System.Threading.Tasks.Task[count];

                                try
                                {
                                    for (int i = 0 ; i < count ; i++)
                                    {
                                        workers[i] = CreateCommunicator(q, outputQueue);
                                    }

                                    // Blocks until every worker has returned. A worker fault or a
                                    // cancellation arrives here as an AggregateException.
                                    System.Threading.Tasks.Task.WaitAll(workers);

                                    // Completing the overflow queue once the input is done lets
                                    // second-pass workers end when it empties.
                                    if (q == inputQueue && inputQueue.IsCompleted)
                                    {
                                        outputQueue.CompleteAdding();
                                    }
                                }
                                catch (AggregateException e)
                                {
                                    if (MultiThreadUtility.IsTaskCancelledNormally(e) == false)
                                    {
                                        throw;
                                    }

                                    // Both values go through their setters, so a stored error that
                                    // ranks above Cancel is kept in Result.
                                    this.Result = ResultCode.Cancel;
                                    this.Status = PostLynksAction.Cancel;
                                    return;
                                }
                                finally
                                {
                                    // Workers are disposed after each round, and null entries are
                                    // skipped.
                                    foreach (var task in workers)
                                    {
                                        if (task != null)
                                        {
                                            task.Dispose();
                                        }
                                    }
                                }

                                ct.ThrowIfCancellationRequested();

                                // Status is read only after all workers have returned, so it
                                // reflects every worker of the round.
                                switch (this.Status)
                                {
                                    case PostLynksAction.LimitThreadRetry:
                                        if (count <= 2)
                                        {
                                            this.Result = ResultCode.RequestTempLimitOver;
                                            this.errorOccured = true;
                                            return;
                                        }

                                        // Direct field writes bypass the setters, whose rules
                                        // would not let Result drop from RequestTempLimitOver or
                                        // Status leave LimitThreadRetry. This resets both for the
                                        // smaller round and also clears any other stored code.
                                        this.result = ResultCode.SUCCESS;
                                        this.status = PostLynksAction.Success;
                                        count /= 2;
                                        // Waits a random whole number of seconds from 0 to 5,
                                        // after which the while loop starts a new round on the
                                        // same queue.
                                        CampaignEditor.Multithread.Common.MultiThreadUtility.Sleep(new System.Random().Next(6) * 1000, ct);
                                        break;

                                    case PostLynksAction.Cancel:
                                        return;

                                    case PostLynksAction.Stop:
                                        // A Stop from any worker ends the run as failed, and
                                        // requests left in either queue are not processed.
                                        this.errorOccured = true;
                                        return;
                                }
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancellation outside the worker wait, for example during the random sleep or
                    // the check after a round, ends the run as cancelled.
                    this.Result = ResultCode.Cancel;
                    this.Status = PostLynksAction.Cancel;
                    return;
                }
                catch
                {
                    // Any other exception fails the run and cancels the shared source, so work
                    // observing its token sees cancellation. The exception is then rethrown to
                    // whoever awaits RunAsync.
                    this.Result = ResultCode.CommunicationError;
                    this.Status = PostLynksAction.Stop;
                    this.errorOccured = true;
                    this.cts.Cancel();
                    throw;
                }
                finally
                {
                    // Runs on every exit path, so the writer is completed after success, failure
                    // or cancellation, provided CompleteAdding was called in time.
                    if (this.isCompleteAdding == true)
                    {
                        this.writer.CompleteAdding();
                    }
                }
            }, ct);
        }

        /// <summary>
        /// まとめて取得(1～10件まで)の場合、API制限に合わせて1件毎に操作を行うため、
        /// 1秒 / AccessPerSecondで求められる値がワークする時間（ミリ秒）
        /// </summary>
        private static int QueriesPerSecondsLimitValue
        {
            get
            {
                // Evaluates to 400, so a paced request spans at least 400 ms; Math.Ceiling leaves
                // this whole number unchanged.
                decimal accessPersecond = 5 * 80;

                return Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(accessPersecond)));
            }
        }

        /// <summary>
        /// Lynks結果の処理結果への変換
        /// </summary>
        /// <param name="lynksResult"></param>
        /// <returns></returns>
        private static PostLynksAction ConvertLynksResult(ResultCode lynksResult)
        {
            // Only three codes let a request go on in some form: SUCCESS continues,
            // RequestTempLimitOver hands the request to the overflow queue, and TemporaryError
            // retries. Every other code, Cancel and ConnectionTimeout included, maps to Stop.
            switch (lynksResult)
            {
                case ResultCode.SUCCESS:
                    return PostLynksAction.Success;

                case ResultCode.RequestTempLimitOver:
                    return PostLynksAction.LimitThreadRetry;

                case ResultCode.TemporaryError:
                    return PostLynksAction.Retry;

                default:
                    return PostLynksAction.Stop;
            }
        }

        /// <summary>
        /// 進捗状況の更新を行う。
        /// </summary>
        private void UpdateProgress(MultiThreadTaskObject task)
        {
            LynksResultObject result = task.Communicator.Result;

            // Exclusion targets are counted under CampaignTarget, so both feed the same progress
            // entries.
            Service service = task.Service == Service.CampaignTargetExclude ? Service.CampaignTarget : task.Service;

            // Failed calls, empty totals and services without a progress entry leave progress
            // unchanged.
            if (result.ResultCode != ResultCode.SUCCESS || result.TotalResultCount == 0 || service == Service.Null || progress.Contains(service) == false)
            {
                return;
            }

            if (task.IsFirstTask)
            {
                // For Campaign the total is assigned rather than added. Other services add each
                // first task's total, so the totals from several campaign blocks add up.
                if (service == Service.Campaign)
                {
                    bool lockTaken = false;

                    try
                    {
                        progressLock.Enter(ref lockTaken);
                        progress[service].Total = result.TotalResultCount;
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            progressLock.Exit();
                        }
                    }
                }
                else
                {
                    bool lockTaken = false;

                    try
                    {
                        progressLock.Enter(ref lockTaken);

                        // These services build their totals from the rows themselves further down,
                        // so TotalResultCount is not added here.
                        switch (service)
                        {
                            case Service.AdGroupAd:
                            case Service.BiddableAdGroupCriterion:
                            case Service.NegativeAdGroupCriterion:
                            case Service.AdGroupFeed:
                            case Service.CampaignFeed:
                            case Service.FeedItem:
                            case Service.CampaignTarget:
                                break;

                            default:
                                progress[service].Total += result.TotalResultCount;
                                break;
                        }

                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            progressLock.Exit();
                        }
                    }
                }
            }

            // Rows are counted under progressLock, which is separate from statusLock, so progress
            // updates do not contend with status changes.
            object[] resultSet = result.ResultOutput as object[];

            if (resultSet != null && resultSet.Length > 0)
            {
                bool lockTaken = false;

                try
                {
                    progressLock.Enter(ref lockTaken);

                    switch (service)
                    {
                        // Each target row adds one to both Total and Value of its type's entry;
                        // types other than the four listed are not counted. Example: 2 platform
                        // rows and 3 schedule rows add 2 and 3 to those entries.
                        case Service.CampaignTarget:
                            int platform = 0;
                            int network = 0;
                            int location = 0;
                            int schedule = 0;

                            CampaignTargetValues[] campaignTargetValues = resultSet as CampaignTargetValues[];

                            for (int index = 0 ; index < campaignTargetValues.Length ; index++)
                            {
                                TargetType targetType = campaignTargetValues[index].campaignTarget.target.targetType;

                                switch (targetType)
                                {
                                    case TargetType.CAMPAIGN_TARGET_TYPE_PLATFORM:
                                        platform++;
                                        break;

                                    case TargetType.CAMPAIGN_TARGET_TYPE_NETWORK:
                                        network++;
                                        break;

                                    case TargetType.CAMPAIGN_TARGET_TYPE_LOCATION:
                                        location++;
                                        break;

                                    case TargetType.CAMPAIGN_TARGET_TYPE_SCHEDULE:
                                        schedule++;
                                        break;
                                }
                            }

                            progress[Service.CampaignTargetPlatform].Total += platform;
                            progress[Service.CampaignTargetNetwork].Total += network;
                            progress[Service.CampaignTargetLocation].Total += location;
                            progress[Service.CampaignTargetSchedule].Total += schedule;

                            progress[Service.CampaignTargetPlatform].Value += platform;
                            progress[Service.CampaignTargetNetwork].Value += network;
                            progress[Service.CampaignTargetLocation].Value += location;
                            progress[Service.CampaignTargetSchedule].Value += schedule;
                            break;

                        case Service.CampaignFeed:
                        case Service.AdGroupFeed:
                        case Service.FeedItem:
                            foreach (object obj in resultSet)
                            {
                                // A placeholder type not matched below leaves the row counted
                                // under FeedItemQuickLink.
                                Service service_ = Service.FeedItemQuickLink;
                                int length = 0;

                                switch (service)
                                {
                                    case Service.CampaignFeed:
                                        switch (((CampaignFeedValues)obj).campaignFeedList.placeholderType)
                                        {
                                            case CampaignFeedPlaceholderType.Sitelink:
                                                service_ = Service.CampaignFeedItemQuickLink;
                                                break;
                                            case CampaignFeedPlaceholderType.Call:
                                                service_ = Service.CampaignFeedItemCallExtension;
                                                break;
                                            case CampaignFeedPlaceholderType.Ad_Callout:
                                                service_ = Service.CampaignFeedItemCallout;
                                                break;
                                            case CampaignFeedPlaceholderType.Ad_Snippet:
                                                service_ = Service.CampaignFeedItemStructuredSnippet;
                                                break;
                                        }

                                        // Campaign and ad group feed rows count every linked item;
                                        // for example, a Call row with 3 entries adds 3 to
                                        // CampaignFeedItemCallExtension. A feed item row counts as
                                        // 1.
                                        length = ((CampaignFeedValues)obj).campaignFeedList.campaignFeed.Length;
                                        break;

                                    case Service.AdGroupFeed:
                                        switch (((AdGroupFeedValues)obj).adGroupFeedList.placeholderType)
                                        {
                                            case AdGroupFeedPlaceholderType.Sitelink:
                                                service_ = Service.AdGroupFeedItemQuickLink;
                                                break;
                                            case AdGroupFeedPlaceholderType.Call:
                                                service_ = Service.AdGroupFeedItemCallExtension;
                                                break;
                                            case AdGroupFeedPlaceholderType.Ad_Callout:
                                                service_ = Service.AdGroupFeedItemCallout;
                                                break;
                                            case AdGroupFeedPlaceholderType.Ad_Snippet:
                                                service_ = Service.AdGroupFeedItemStructuredSnippet;
                                                break;
                                        }

                                        length = ((AdGroupFeedValues)obj).adGroupFeedList.adGroupFeed.Length;
                                        break;

                                    case Service.FeedItem:
                                        switch (((FeedItemValues)obj).feedItem.placeholderType)
                                        {
                                            case FeedItemPlaceholderType.Sitelink:
                                                service_ = Service.FeedItemQuickLink;
                                                break;
                                            case FeedItemPlaceholderType.Call:
                                                service_ = Service.FeedItemCallExtension;
                                                break;
                                            case FeedItemPlaceholderType.Ad_Callout:
                                                service_ = Service.FeedItemCallout;
                                                break;
                                            case FeedItemPlaceholderType.Ad_Snippet:
                                                service_ = Service.FeedItemStructuredSnippet;
                                                break;
                                        }

                                        length = 1;
                                        break;
                                }

                                progress[service_].Total += length;
                                progress[service_].Value += length;
                            }

                            break;

                        case Service.AdGroupAd:
                        case Service.BiddableAdGroupCriterion:
                        case Service.NegativeAdGroupCriterion:
                            // Total and Value both grow by the row count, since no total was added
                            // for these services on the first task.
                            progress[service].Total += resultSet.Length;
                            progress[service].Value += resultSet.Length;
                            break;

                        default:
                            // Other services add only to Value, because their Total came from
                            // TotalResultCount on the first task. Example: a total of 250 fetched
                            // in pages of 100 gives Total 250, and Value 100, then 200, then 250.
                            progress[service].Value += resultSet.Length;
                            break;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        progressLock.Exit();
                    }
                }
            }
        }

        #endregion
    }
}
