/*
 * Runs batches of download jobs in the background and downloads single files over HTTP. Each
 * RunAsync call packs its jobs into one batch queue and hands it to a bounded outer collection. A
 * background loop started by the QpsBlocker constructor takes one batch at a time. Run drains that
 * batch with several parallel workers, which call DownloadFile, record result names in FileNames,
 * set job status and error kind, and fire the callbacks and Done. Cancel only affects the batch
 * that is running. Completion is reported through each batch's IsDownloadCompleted flag, which the
 * task returned by RunAsync polls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using static CampaignEditor.Common.Logger;
using CampaignEditor.LanlaDor.Common;

namespace CampaignEditor.SSForm.JobManagement
{
    /// <summary>
    /// ファイルをダウンロードします。
    /// </summary>
    internal class FileDownloader : IDisposable
    {
        #region - private consts -

        private const int ParallelCount = 4; // ダウンロード並列数

        /// <summary>
        /// Bounds the number of batches waiting in the outer collection; when 1000 are pending, the
        /// Add in RunAsync waits, and it does so while holding lockObj.
        /// </summary>
        private const int JobQueueCapacity = 1000; // キャパ

        #endregion - private consts -

        #region - private field -

        /// <summary>
        /// Token source for the batch now running; it is non-null only between the start of Run and
        /// Run's finally block, which is what IsRunning and Cancel test.
        /// </summary>
        private CancellationTokenSource _cts;

        private bool _disposed;

        /// <summary>
        /// Outer queue of whole batches, consumed one batch at a time by the background loop and
        /// replaced by InitQueueCollection after a cancel.
        /// </summary>
        private BlockingCollection<FileDownloadJobQueue> _jobQueueCollection;

        /// <summary>
        /// Ends the background loop; it is cancelled only by Dispose.
        /// </summary>
        private CancellationTokenSource _watchTaskCts;

        /// <summary>
        /// Guards _cts and the replacement of _jobQueueCollection, so Cancel cannot see _cts
        /// between Run's check and its reset to null, and RunAsync never adds to a collection that
        /// is being swapped out.
        /// </summary>
        private readonly object lockObj = new object();

        private QpsBlocker _qpsBlocker;

        /// <summary>
        /// One batch of jobs; the parallel workers of Run all consume the same instance.
        /// </summary>
        private class FileDownloadJobQueue : BlockingCollection<IFileDownloadJob>
        {
            /// <summary>
            /// Set by Run's finally block or by InitQueueCollection, and polled every 500 ms by the
            /// task that RunAsync returns.
            /// </summary>
            public bool IsDownloadCompleted { get; set; }

            public FileDownloadJobQueue()
            {
            }

            public FileDownloadJobQueue(int boundedCapacity)
                : base(boundedCapacity)
            {
            }
        }

        #endregion - private field -

        #region - private static field -

        /// <summary>
        /// Characters stripped from the Content-Disposition file name in DownloadFile.
        /// </summary>
        private static readonly HashSet<char> _invalidFileNameChars = new HashSet<char>(Path.GetInvalidFileNameChars());

        #endregion - private static field -

        /// <summary>
        /// Maps each job URL to the file name taken from the response header, or to null when the
        /// header is absent or the download was cancelled; workers lock on the dictionary itself
        /// while writing.
        /// </summary>
        public Dictionary<string, string> FileNames = new Dictionary<string, string>();

        /// <summary>
        /// Creates no batch collection and starts no background loop.
        /// </summary>
        public FileDownloader() // ここでキュー初期化はしない
        {
        }

        /// <summary>
        /// Starts the long-running consumer loop on the thread pool; the QpsBlocker is shared by
        /// every download this instance makes.
        /// </summary>
        public FileDownloader(QpsBlocker qpsBlocker)
        {
            _qpsBlocker = qpsBlocker;

            InitQueueCollection();

            _watchTaskCts = new CancellationTokenSource();
            // 起動時の行動
            Task.Run(() =>
            {
                do // バックグラウンド処理
                {
                    // Run returns false after a cancel; the collection is then replaced, so
                    // batches still waiting in it are dropped and marked done. Dispose cancels
                    // _watchTaskCts, which ends this loop.
                    foreach (FileDownloadJobQueue fileDownloadJobQueue in _jobQueueCollection.GetConsumingEnumerable(_watchTaskCts.Token))
                    {
                        if (Run(fileDownloadJobQueue) == false)
                        {
                            // Cancelされていた。
                            break;
                        }
                    }

                    // コレクションの初期化
                    InitQueueCollection();
                } while (_watchTaskCts.IsCancellationRequested == false);
            });
        }

        /// <summary>
        /// Called before each job; setting IsCancel skips the job, which keeps status None, and any
        /// exception it throws is swallowed.
        /// </summary>
        public Action<FileDownloadPreprocessingArgs> PreprocessingAction { get; set; }

        /// <summary>
        /// Called after each attempted job with its final status; exceptions are swallowed.
        /// </summary>
        public Action<FileDownloadPostprocessingArgs> PostprocessingAction { get; set; }

        public bool IsRunning => _cts != null;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raised once per attempted job on a worker thread, after PostprocessingAction.
        /// </summary>
        public event EventHandler<EventArgs> Done;

        protected void OnDone(EventArgs args)
        {
            Done?.Invoke(this, args);
        }

        /// <summary>
        /// Cancels the background loop first and then the running batch; any exception during this
        /// is swallowed, and the instance is still marked disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                try
                {
                    _watchTaskCts.Cancel();
                    Cancel();

                    _watchTaskCts = null;
                }
                catch { }
            }

            _disposed = true;
        }

        ~FileDownloader()
        {
            // Passes true while the watch token source is still set, so the background loop is
            // still cancelled when Dispose was never called.
            Dispose(_watchTaskCts != null);
        }

        /// <summary>
        /// Completes the old collection, flags its leftover batches as done so RunAsync pollers
        /// return, disposes it, then creates an empty bounded collection.
        /// </summary>
        private void InitQueueCollection()
        {
            lock (lockObj)
            {
                if (_jobQueueCollection != null)
                {
                    // 現在作成されているコレクションは、もう追加されない事をマーク
                    _jobQueueCollection.CompleteAdding();
                    // Batches still waiting are marked done so their RunAsync tasks finish.
                    foreach (FileDownloadJobQueue droppedQueue in _jobQueueCollection)
                    {
                        droppedQueue.IsDownloadCompleted = true;
                    }
                    _jobQueueCollection.Dispose();
                }

                // 新規作成
                _jobQueueCollection = new BlockingCollection<FileDownloadJobQueue>(JobQueueCapacity);
            }
        }

        private static FileDownloadJobQueue CreateDownloadJobQueue()
        {
            return new FileDownloadJobQueue();
        }

        /// <summary>
        /// Drains one batch with ParallelCount workers and blocks until all of them end; it returns
        /// false when the batch was cancelled, which makes the background loop reset the
        /// collection.
        /// </summary>
        private bool Run(FileDownloadJobQueue fileDownloadJobQueue)
        {
            var cancelState = false;
            try
            {
                _cts = new CancellationTokenSource();

                Task.WaitAll(Enumerable.Range(0, ParallelCount).Select(_ =>
                {
                    var token = _cts.Token;
                    return Task.Run(() =>
                    {
                        try
                        {
                            foreach (IFileDownloadJob job in fileDownloadJobQueue.GetConsumingEnumerable(token))
                            {
                                if (token.IsCancellationRequested) break;
                                // A job whose status is not None, for example one already run in
                                // an earlier batch, is skipped and raises no callbacks.
                                if (job.Status != DownloadProcessStatus.None) continue;

                                var preprocessingArgs = new FileDownloadPreprocessingArgs { Job = job };

                                // ダウンロード前処理コールバック：Exception時は無視
                                try { PreprocessingAction?.Invoke(preprocessingArgs); } catch { }
                                if (preprocessingArgs.IsCancel) { continue; }

                                // Without its own source the job uses the batch source; otherwise
                                // a linked source makes either Cancel or the job's own source stop
                                // the download.
                                job.CancellationTokenSource = job.CancellationTokenSource == null ? _cts :
                                    CancellationTokenSource.CreateLinkedTokenSource(_cts.Token, job.CancellationTokenSource.Token);

                                job.Status = DownloadProcessStatus.Downloading;
                                var dlSucceeded = false;
                                try
                                {
                                    // DownloadFile returns null instead of throwing when
                                    // cancelled, so a cancelled download still sets dlSucceeded
                                    // and gets status Cancel below.
                                    string fileName = DownloadFile(job.Url, job.FilePath, job.CancellationTokenSource.Token, _qpsBlocker);
                                    lock (FileNames)
                                    {
                                        // A URL already present has its name replaced by the
                                        // latest download.
                                        FileNames[job.Url] = fileName;
                                    }
                                    dlSucceeded = true;
                                }
                                catch (Exception ex)
                                {
                                    // GetBaseException unwraps the AggregateException thrown by
                                    // the task waits in DownloadFile, exposing for example the
                                    // WebException.
                                    var inner = ex.GetBaseException();
                                    job.ErrorException = ex;
                                    // Exceptions of any other type keep the error exception but
                                    // leave ErrorStatus unset; the status still becomes Error.
                                    if (inner is IOException || inner is UnauthorizedAccessException || inner is SecurityException)
                                    {
                                        job.ErrorStatus = DownloadErrorStatus.FileAccess;
                                    }
                                    else if(inner is WebException)
                                    {
                                        var webEx = inner as WebException;
                                        var isNotFound = false;
                                        // Only a protocol error carries an HTTP response, for
                                        // example a 404 maps to NotFound, while timeouts, name
                                        // failures or a 500 map to Network.
                                        if (webEx.Status == WebExceptionStatus.ProtocolError)
                                        {
                                            var response = webEx.Response as HttpWebResponse;
                                            isNotFound = response?.StatusCode == HttpStatusCode.NotFound;
                                        }
                                        job.ErrorStatus = isNotFound ? DownloadErrorStatus.NotFound : DownloadErrorStatus.Network;
                                    }
                                }
                                finally
                                {
                                    // Success with a cancelled token gives Cancel, success
                                    // otherwise gives Complete, and any exception gives Error.
                                    job.Status = dlSucceeded ? (job.CancellationTokenSource.Token.IsCancellationRequested ? DownloadProcessStatus.Cancel : DownloadProcessStatus.Complete) : DownloadProcessStatus.Error;
                                    // ダウンロード後処理コールバック
                                    try
                                    {
                                        PostprocessingAction?.Invoke(new FileDownloadPostprocessingArgs { Job = job });
                                    }
                                    catch { }
                                    OnDone(EventArgs.Empty);
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                        }
                    }, token);
                }).ToArray());
            }
            catch (AggregateException ex)
            {
                // Worker failures are logged so the background loop keeps running.
                Log.Warn(ex.GetBaseException().Message);
            }
            finally
            {
                try
                {
                    lock (lockObj)
                    {
                        // Read under the lock so a Cancel racing with the end of the batch is
                        // either counted here or returns false.
                        cancelState = _cts.IsCancellationRequested;
                        _cts = null;
                    }
                    // Marks the batch done even if workers failed, so the RunAsync poller for it
                    // returns.
                    fileDownloadJobQueue.IsDownloadCompleted = true;
                    fileDownloadJobQueue.Dispose();
                }
                catch { }
            }

            return !cancelState;
        }

        /// <summary>
        /// Returns false when no batch is running; otherwise it cancels the current batch's token,
        /// which also stops each job whose source was linked to it.
        /// </summary>
        public bool Cancel()
        {
            lock (lockObj)
            {
                if (_cts == null)
                    return false;

                _cts.Cancel();
                return true;
            }
        }

        /// <summary>
        /// Blocks the caller until this batch is marked done.
        /// </summary>
        public void Run(IEnumerable<IFileDownloadJob> jobList)
        {
            RunAsync(jobList).Wait(); //画面側からの呼び出し
        }

        /// <summary>
        /// Enqueues the jobs as one batch behind any batches already waiting; the returned task
        /// completes when the batch is marked done, whether it finished, was cancelled or was
        /// dropped.
        /// </summary>
        public Task RunAsync(IEnumerable<IFileDownloadJob> jobList) //画面側からの呼び出し
        {
            lock (lockObj)
            {
                FileDownloadJobQueue newjobQueue = CreateDownloadJobQueue();

                foreach (IFileDownloadJob job in jobList)
                {
                    // The batch queue is unbounded, so Add never blocks here; no worker reads this
                    // queue until it is handed over below.
                    newjobQueue.Add(job);
                }
                newjobQueue.CompleteAdding();

                // ジョブキューコレクションにジョブキューを追加し、バックグラウンド処理に引き渡す
                _jobQueueCollection.Add(newjobQueue);

                // Polls the completion flag on a thread-pool thread every 500 ms.
                return Task.Run(() =>
                {
                    while (!newjobQueue.IsDownloadCompleted)
                    {
                        Thread.Sleep(500);
                    }
                });
            }
        }

        /// <summary>
        /// Downloads to a temporary file and moves it into place, returning the cleaned file name
        /// from Content-Disposition or null; cancellation yields null and other failures are logged
        /// and rethrown.
        /// </summary>
        private static string DownloadFile(string url, string filePath, CancellationToken cancellationToken, QpsBlocker qpsBlocker = null)
        {
            var rid = string.Empty;
            try
            {
                string dir = Path.GetDirectoryName(filePath);
                string filenameWoExt = Path.GetFileNameWithoutExtension(filePath); // ダウンロード時に拡張子分の.は存在しないので.付きで使用
                // For example C:\out\a.csv downloads first to C:\out\a.temp.
                string tempPath = Path.Combine(dir, filenameWoExt) + ".temp";

                // QPSブロック
                qpsBlocker?.Wait();

                WebRequest request = WebRequest.Create(url);
                // The request id is sent as a header and appears in the warning logs, so a failed
                // download can be matched to its request.
                rid = RequestIdHelper.GetAndSaveRequestId(RequestIdHelper.GetServiceNameByUriSegments(request?.RequestUri?.AbsolutePath?.Split('/')));
                request.Headers.Add("X-Abs-Rid", rid);
                // One hour, that is 3,600,000 milliseconds.
                request.Timeout = (int)TimeSpan.FromHours(1).TotalMilliseconds;
                Task<WebResponse> task = request.GetResponseAsync();
                try
                {
                    task.Wait(cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // After aborting, a response that still arrives is closed so it is not left
                    // open.
                    request.Abort();
                    task.ContinueWith(t => t.Result.Close(), TaskContinuationOptions.OnlyOnRanToCompletion);
                    throw;
                }
                var response = (HttpWebResponse)task.Result;
                try
                {
                    using (FileStream fs = File.Create(tempPath))
                    {
                        using (Stream resStream = response.GetResponseStream())
                        {
                            resStream.CopyToAsync(fs, 4096, cancellationToken).Wait(cancellationToken);
                            fs.Flush();
                        }
                    }

                    // A cancel after the copy leaves the target untouched; the temporary file is
                    // removed in the finally block.
                    if (cancellationToken.IsCancellationRequested == false)
                    {
                        try
                        {
                            // 既存ファイルが存在したら削除してから処理
                            if (File.Exists(filePath))
                            {
                                // 既存ファイル削除
                                File.Delete(filePath);
                            }
                        }
                        catch { }

                        // File.Move fails when the target exists, hence the delete above; if that
                        // delete failed, the IOException from Move is logged, rethrown, and
                        // reported by Run as FileAccess.
                        File.Move(tempPath, filePath);
                    }

                    var contentDisposition = response.Headers.GetValues("Content-Disposition");
                    var fileNameIndex = contentDisposition?[0].LastIndexOf('=') ?? 0;
                    // For a header of attachment; filename="a.csv" the text after the last = is
                    // "a.csv", and the quotes are removed as invalid file-name characters, giving
                    // a.csv; a missing header gives index 0 and null.
                    return fileNameIndex > 0 ? string.Join("", contentDisposition?[0].Substring(fileNameIndex + 1).Where(x => !_invalidFileNameChars.Contains(x))) : null;
                }
                catch
                {
                    Log.Warn("ファイルダウンロードにおいてエラーが発生しました。(" + rid + ")");
                    throw;
                }
                finally
                {
                    if (File.Exists(tempPath))
                    {
                        try
                        {
                            File.Delete(tempPath);
                        }
                        catch { }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Turns cancellation into a null result, so callers see no exception.
                return null;
            }
            catch
            {
                Log.Warn("ファイルダウンロードにおいてエラーが発生しました。(" + rid + ")");
                throw;
            }
        }

        /// <summary>
        /// Runs DownloadFile on the thread pool and discards the file name; a token that is already
        /// cancelled cancels the task before it starts.
        /// </summary>
        public static Task DownloadFileAsync(string url, string filePath, CancellationToken cancellationToken, QpsBlocker qpsBlocker = null)
        {
            return Task.Run(() =>
            {
                DownloadFile(url, filePath, cancellationToken, qpsBlocker);
            }, cancellationToken);
        }
    }
}
