/*
 * Runs upload tasks on four long-running workers that share one blocking input queue. Each task
 * goes through three steps: an optional preprocessor builds the entity payload from the database
 * and appends it to the communicator parameters, the communicator calls the API with up to three
 * attempts on temporary errors, and a database writer stores the response. All database steps are
 * serialized through one lock, while a second lock guards the first error, its details and the
 * progress counters. Once an error is recorded, workers keep taking tasks from the queue without
 * executing them. Tasks whose response lists entities to resend are collected in RetryTasks for
 * the caller.
 */
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// アップロードのマルチスレッド処理を管理する。
    /// タスクごとに、DBからの送信データ取得（前処理）→リンクスAPI通信→通信結果のDB反映を行う。
    /// </summary>
    public sealed class UploadThreadManager
    {
        /// <summary>
        /// スレッド数
        /// </summary>
        private const int THREAD_COUNT = 4;

        /// <summary>
        /// 一時エラー時の最大リトライ回数
        /// </summary>
        private const int RETRY_COUNT = 3;

        private readonly CancellationTokenSource cts;

        /// <summary>
        /// Token shared by worker start-up, the blocking queue enumeration, the retry loop and the
        /// retry wait; cancelling it ends every worker.
        /// </summary>
        private readonly CancellationToken ct;

        /// <summary>
        /// Progress counters keyed by Service, incremented once per successfully uploaded entity
        /// under resultLock.
        /// </summary>
        private readonly ProcessState progress;

        /// <summary>
        /// DBアクセスは1スレッドずつ行う
        /// </summary>
        private readonly object dbLock = new object();

        /// <summary>
        /// Guards the first-error fields and the progress counters, so two workers that fail
        /// together cannot both record an error and concurrent increments are not lost.
        /// </summary>
        private readonly object resultLock = new object();

        /// <summary>
        /// Volatile so workers can test it in Work without taking resultLock; it is written only
        /// inside SetError, where it changes from Success at most once.
        /// </summary>
        private volatile ResultCode result = ResultCode.Success;

        /// <summary>
        /// Set together with result in SetError and never replaced afterwards.
        /// </summary>
        private LynksErrorInfo errorInfo;

        public UploadThreadManager(CancellationTokenSource cts, ProcessState progress)
        {
            this.cts = cts;
            this.ct = cts.Token;
            this.progress = progress;
        }

        /// <summary>
        /// 最終リザルトコード（最初に発生したエラーを保持する）
        /// </summary>
        public ResultCode Result => this.result;

        /// <summary>
        /// エラー情報（最初に発生したエラー）
        /// </summary>
        public LynksErrorInfo ErrorInfo => this.errorInfo;

        /// <summary>
        /// 再送が必要なエンティティを返したタスク
        /// </summary>
        public ConcurrentQueue<MultiThreadTaskObject> RetryTasks { get; } = new ConcurrentQueue<MultiThreadTaskObject>();

        /// <summary>
        /// 入力キューのタスクを非同期で処理する。キューの追加完了後、全タスクの処理で完了する。
        /// </summary>
        public System.Threading.Tasks.Task RunAsync(BlockingCollection<MultiThreadTaskObject> inputQueue)
        {
            // All workers consume the same queue, so each task is taken by exactly one of them;
            // LongRunning asks for dedicated threads because each worker blocks while the queue is
            // empty.
            var workers = Enumerable.Range(0, THREAD_COUNT)
                .Select(i => System.Threading.Tasks.Task.Factory.StartNew(() => this.Work(inputQueue), this.ct, System.Threading.Tasks.TaskCreationOptions.LongRunning, System.Threading.Tasks.TaskScheduler.Default))
                .ToArray();
            // Completes when every worker has returned, which happens once the caller marks the
            // queue complete and it is drained, or when the token is cancelled.
            return System.Threading.Tasks.Task.WhenAll(workers);
        }

        private void Work(BlockingCollection<MultiThreadTaskObject> inputQueue)
        {
            try
            {
                // GetConsumingEnumerable removes each item as it is taken and blocks while the
                // queue is empty. On cancellation it throws OperationCanceledException, which the
                // catch below turns into a normal worker exit.
                foreach (var task in inputQueue.GetConsumingEnumerable(this.ct))
                {
                    // エラー発生後は残りのタスクを処理しない（キューは呼び出し元が空にする）
                    if (this.result != ResultCode.Success)
                    {
                        continue;
                    }

                    this.Execute(task);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        private void Execute(MultiThreadTaskObject task)
        {
            // Built before any step, so that Communicate can fill in the cause and code of an
            // exception and every step can hand the same object to SetError.
            var error = new LynksErrorInfo
            {
                AccountId = task.DatabaseWriter.AccountId,
                ServiceName = Enum.GetName(typeof(Service), task.Service),
                Operation = Operation.Mutate
            };

            // 前処理：送信するエンティティをDBから作成し、通信パラメータの末尾に加える
            var parameters = new List<object>(task.Communicator.Parameters ?? new object[0]);
            if (task.Preprocessor != null && task.Preprocessor.Task != null)
            {
                lock (this.dbLock)
                {
                    // The payload is read from the database, so it runs under dbLock like the
                    // writer below.
                    task.Preprocessor.Result = task.Preprocessor.Task(task.Preprocessor.Parameters);
                }

                // A failed preprocessor records the error and skips the API call, the database
                // write and the progress update for this task.
                if (task.Preprocessor.Result.ResultCode != ResultCode.Success)
                {
                    this.SetError(task.Preprocessor.Result.ResultCode, error);
                    return;
                }

                // The payload goes last: for a communicator with parameters [a, b], the call
                // receives [a, b, payload].
                parameters.Add(task.Preprocessor.Result.ResultData);
            }

            // Assigned even without a preprocessor, which turns a null parameter list into an
            // empty array.
            task.Communicator.Parameters = parameters.ToArray();

            // 通信：一時エラーは待機してリトライする
            for (int retry = 0; ; retry++)
            {
                // Throws OperationCanceledException when cancelled. Communicate does not catch it,
                // so it leaves Execute and ends the worker in Work.
                this.ct.ThrowIfCancellationRequested();
                task.Communicator.Result = this.Communicate(task, error);
                // Only TemporaryError is retried, and at most RETRY_COUNT attempts are made. With
                // 3, attempts run at retry 0, 1 and 2, and after the third, 2 + 1 >= 3 ends the
                // loop with the last result.
                if (task.Communicator.Result.ResultCode != ResultCode.TemporaryError || retry + 1 >= RETRY_COUNT)
                {
                    break;
                }

                // The 5000 ms wait happens only between attempts, so three failing attempts wait
                // twice.
                MultiThreadUtility.Sleep(5000, this.ct);
            }

            var lynksResult = task.Communicator.Result;
            // An API-level error is reported by the first entry of ResultError only, converted to
            // a result code for this service. Other non-success codes are recorded as they are.
            if (lynksResult.ResultCode == ResultCode.Lynks && lynksResult.ResultError.Count > 0)
            {
                error.Cause = ErrorKind.Lynks;
                error.Code = lynksResult.ResultError[0].code;
                this.SetError(Tools.ConvertErrorCodeToResultCode(task.Service, lynksResult.ResultError[0].code), error);
            }
            else if (lynksResult.ResultCode != ResultCode.Success)
            {
                this.SetError(lynksResult.ResultCode, error);
            }

            // 再送対象があれば呼び出し元に渡す
            if (lynksResult.SentAgainEntityIdList != null && lynksResult.SentAgainEntityIdList.Count > 0)
            {
                // Enqueued whether or not an error was recorded above, so the caller sees every
                // task that has entities to resend.
                this.RetryTasks.Enqueue(task);
            }

            // 通信結果をDBへ反映（送信データ、返却値、対象エンティティ）
            object entityIds = task.Preprocessor?.Parameters?.FirstOrDefault();
            // The writer runs whenever the response has output, even if an error was just
            // recorded. It receives the sent object, the output and the preprocessor's first
            // parameter, which is null when there is no preprocessor.
            if (task.DatabaseWriter != null && task.DatabaseWriter.Task != null && lynksResult.ResultOutput != null)
            {
                task.DatabaseWriter.Parameters = new object[] { lynksResult.ResultBaseObject, lynksResult.ResultOutput, entityIds };
                lock (this.dbLock)
                {
                    task.DatabaseWriter.Result = task.DatabaseWriter.Task(task.DatabaseWriter.Parameters);
                }

                if (task.DatabaseWriter.Result.ResultCode != ResultCode.Success)
                {
                    // SetError keeps only the first error, so a writer failure after an API error
                    // is not reported.
                    this.SetError(task.DatabaseWriter.Result.ResultCode, error);
                }
            }

            // 進捗：処理したエンティティ数（合計を数えたサービスへ）
            if (lynksResult.ResultCode == ResultCode.Success && entityIds is EntityIDData[] ids && this.progress.Contains(task.Service))
            {
                // Each id adds one to the counter of the service ProgressService picks for it, so
                // ids of one feed task with different placeholder types land on different
                // counters.
                lock (this.resultLock)
                {
                    foreach (var id in ids)
                    {
                        this.progress[ProgressService(task.Service, id)].Value++;
                    }
                }
            }
        }

        /// <summary>
        /// 進捗のサービス：Uploader が合計を数えたのと同じく、フィードはフィードタイプごと（Service の FeedItemServiceAttribute）、
        /// キャンペーンターゲットはターゲットタイプごと（0:地域 1:曜日・時間帯 2:ネットワーク 3:デバイス）
        /// </summary>
        private static Service ProgressService(Service service, EntityIDData id)
        {
            switch (service)
            {
                case Service.CampaignTarget:
                    switch (id.TargetType)
                    {
                        case 0: return Service.CampaignTargetLocation;
                        case 1: return Service.CampaignTargetSchedule;
                        case 2: return Service.CampaignTargetNetwork;
                        case 3: return Service.CampaignTargetPlatform;
                    }
                    // A target type outside 0 to 3 counts under CampaignTarget itself.
                    return service;

                case Service.FeedItem:
                case Service.CampaignFeed:
                case Service.AdGroupFeed:
                    // Searches the public fields of the Service enum for one whose
                    // FeedItemServiceAttribute names this service as parent and whose placeholder
                    // type, cast to long, equals the entity's PlaceholderType. The scan runs once
                    // per entity id.
                    var kind = typeof(Service).GetFields().FirstOrDefault(field => field.GetCustomAttributes(typeof(FeedItemServiceAttribute), false)
                        .Cast<FeedItemServiceAttribute>().Any(attribute => attribute.ParentService == service && (long)attribute.PlaceholderType == id.PlaceholderType));
                    // Enum members are static fields, so GetValue(null) yields the member; with no
                    // matching attribute, the entity counts under the parent service.
                    return kind == null ? service : (Service)kind.GetValue(null);

                default:
                    return service;
            }
        }

        private LynksResultObject Communicate(MultiThreadTaskObject task, LynksErrorInfo error)
        {
            try
            {
                // Exceptions are turned into result objects so that the retry loop and the error
                // handling in Execute see a single shape. The details also go into the shared
                // error object and the log.
                return task.Communicator.Task(task.Communicator.Parameters);
            }
            catch (TimeoutException exception)
            {
                // A timeout becomes ConnectionTimeout, which the retry loop does not repeat.
                error.Cause = ErrorKind.Server;
                error.Code = exception.GetType().Name;
                CampaignEditor.Common.Logger.Log.Error("アップロード処理で例外が発生しました。", exception);
                return new LynksResultObject(ResultCode.ConnectionTimeout, exception.Message);
            }
            catch (FaultException exception)
            {
                // The fault's error code decides the result code, and its message becomes the code
                // in the error info.
                error.Cause = ErrorKind.Server;
                error.Code = Tools.GetErrorMessage(exception);
                CampaignEditor.Common.Logger.Log.Error("アップロード処理で例外が発生しました。", exception);
                return new LynksResultObject(Tools.ConvertErrorCodeToResultCode(Tools.GetErrorCode(exception)), Tools.GetErrorMessage(exception));
            }
            catch (Exception exception) when (!(exception is OperationCanceledException))
            {
                // The filter excludes cancellation, so it propagates and stops the worker instead
                // of being recorded as a communication error.
                error.Cause = ErrorKind.Server;
                error.Code = exception.GetType().Name;
                CampaignEditor.Common.Logger.Log.Error("アップロード処理で例外が発生しました。", exception);
                return new LynksResultObject(ResultCode.CommunicationError, exception.Message);
            }
        }

        /// <summary>
        /// 最初のエラーのリザルトコードとエラー情報を保持する
        /// </summary>
        private void SetError(ResultCode code, LynksErrorInfo error)
        {
            lock (this.resultLock)
            {
                // First error wins: later calls return without touching result or errorInfo.
                if (this.result != ResultCode.Success)
                {
                    return;
                }

                error.DateTime = DateTime.Now;
                this.errorInfo = error;
                // Written last inside the lock; Work reads this volatile field without the lock
                // and stops executing tasks once it is not Success.
                this.result = code;
            }
        }
    }
}
