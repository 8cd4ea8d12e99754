/*
 * Passes database-write jobs from producer threads to one background consumer through a bounded
 * blocking queue, in either download or upload mode. The constructor fixes the mode and the shared
 * cancellation source. Producers call Add, Start launches the consumer task, and CompleteAdding
 * lets that task drain what remains and finish. Each job carries a write delegate and its
 * parameters. A non-Normal result or an exception sets ErrorOccured and cancels the shared source,
 * so other work using that source stops too.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SQLite;
using System.Threading;
using System.Threading.Tasks;
using static CampaignEditor.Common.Logger;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Task;

namespace CampaignEditor.Multithread.Database
{
    using Task = System.Threading.Tasks.Task;

    /// <summary>
    /// データベースにデータを書き込む機能を提供します。
    /// </summary>
    public class DatabaseWriter : IDisposable
    {
        /// <summary>
        /// Fixed at construction; Start throws for any value other than Download or Upload, and Add
        /// silently ignores such a value.
        /// </summary>
        private SyncMode syncMode;

        /// <summary>
        /// Supplied by the caller and possibly shared with other workers; this class cancels it on
        /// failure but never disposes it.
        /// </summary>
        private CancellationTokenSource cts;

        private CancellationToken ct;

        /// <summary>
        /// Bounded at 40 items, so a producer's Add blocks while 40 jobs are waiting, until the
        /// consumer takes one or the token is cancelled.
        /// </summary>
        private BlockingCollection<MultiThreadTaskObject> queue;

        /// <summary>
        /// DBアクセス中にERRORが発生したか否かを取得します。
        /// </summary>
        public bool ErrorOccured
        {
            get { return errorOccured; }
        }
        /// <summary>
        /// Set only by the consumer task; read it after the task returned by Start has finished to
        /// learn whether any write failed.
        /// </summary>
        private bool errorOccured;

        private bool disposed;

        /// <summary>
        /// クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="syncMode">データベースの書き込みモードを指定します。</param>
        /// <param name="cts">キャンセルトークンソースを指定します。</param>
        public DatabaseWriter(SyncMode syncMode, CancellationTokenSource cts)
        {
            this.syncMode = syncMode;

            this.cts = cts;
            this.ct = cts.Token;

            // Example: with 40 jobs queued and the writer slowed by disk I/O, the 41st Add waits,
            // which paces producers to the writer.
            this.queue = new BlockingCollection<MultiThreadTaskObject>(40);
            this.errorOccured = false;
            this.disposed = false;
        }

        /// <summary>
        /// 非同期タスクを追加します。
        /// </summary>
        /// <param name="task">追加する非同期タスクを指定します。</param>
        public void Add(MultiThreadTaskObject task)
        {
            switch (this.syncMode)
            {
                case (SyncMode.Download):
                    {
                        // ダウンロードの場合
                        try
                        {
                            // If the token is cancelled while waiting for room, the job is dropped
                            // without an error; Add after CompleteAdding throws
                            // InvalidOperationException, which is not caught here.
                            queue.Add(task, ct);
                        }
                        catch (OperationCanceledException)
                        {
                            // 処理しない
                        }
                        break;
                    }
                case (SyncMode.Upload):
                    {
                        // アップロードの場合
                        try
                        {
                            queue.Add(task, ct);
                        }
                        catch (OperationCanceledException)
                        {
                            // 処理しない
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// コレクションにこれ以上要素が追加されないことを通知します。
        /// </summary>
        public void CompleteAdding()
        {
            // Without this call the consumer loop never sees IsCompleted and keeps waiting for
            // more items.
            this.queue.CompleteAdding();
        }

        /// <summary>
        /// コレクションから要素を取得して、それらの処理を行います。
        /// </summary>
        /// <returns></returns>
        public Task Start()
        {
            // Call once, after construction; the returned task ends when the queue is completed
            // and drained, on error, or on cancellation.
            switch (this.syncMode)
            {
                case (SyncMode.Download):
                    {
                        // ダウンロードの場合
                        return WriteDownloadedDataAsync();
                    }
                case (SyncMode.Upload):
                    {
                        // アップロードの場合
                        return WriteUploadedDataAsync();
                    }
                default:
                    {
                        throw new Exception("SyncModeが無効です。");
                    }
            }
        }

        /// <summary>
        /// コレクションから要素を取得して、それらの処理を行います。
        /// </summary>
        /// <returns></returns>
        private Task WriteUploadedDataAsync()
        {
            // Passing ct means that if cancellation was already requested, the delegate never runs
            // and the returned task is cancelled.
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!queue.IsCompleted)
                    {
                        // ※ダウンロードと違い、転送元にDB書き込みの処理が無いためキャンセルの処理は不要

                        // 要素を取得する
                        MultiThreadTaskObject task = null;

                        try
                        {
                            // Take has no token, so it waits until an item arrives or adding is
                            // completed; on a completed, empty queue it throws, and continue
                            // returns to the loop test, which then exits.
                            task = queue.Take();
                        }
                        catch (InvalidOperationException)
                        {
                            // Tryブロックに移行する
                            continue;
                        }

                        try
                        {
                            // DB書き込み処理をコールする
                            if ((!(task.DatabaseWriter.Task == null))
                                && (task.DatabaseWriter.Task(task.DatabaseWriter.Parameters).ResultCode != ResultCode.Normal))
                            {
                                // Unlike download mode, the loop does not break here and keeps
                                // writing any later jobs.
                                this.errorOccured = true;

                                // キャンセルトークンにキャンセルを指示する
                                cts.Cancel();
                            }
                        }
                        catch (SQLiteException ex)
                        {
                            this.errorOccured = true;

                            // Logger
                            Log.Error("データベースI/Oで例外が発生しました。", ex);
                            // The outer handler catches this rethrow, cancels the shared source
                            // and rethrows again, so the task faults.
                            throw;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any other exception, such as one thrown by the write delegate, ends the
                    // loop, cancels the shared source and faults the returned task.
                    this.errorOccured = true;
                    
                    // キャンセルトークンにキャンセルを指示する
                    cts.Cancel();

                    throw;
                }
            }, ct);
        }

        /// <summary>
        /// コレクションから要素を取得して、それらの処理を行います。
        /// </summary>
        /// <returns></returns>
        private Task WriteDownloadedDataAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    // Cancellation is checked both before waiting and after taking, so no job is
                    // written once cancellation has been requested.
                    while (!queue.IsCompleted)
                    {
                        // キャンセルトークンにワークの中断を依頼する
                        ct.ThrowIfCancellationRequested();

                        // 要素を取得する
                        MultiThreadTaskObject task = null;

                        try
                        {
                            // TryTake(ct) also gives up on cancellation while waiting; the check
                            // after it keeps an item taken after cancellation from being written.
                            // False: completed and empty (Take threw there, see DownloadThreadManager).
                            if (!queue.TryTake(out task, Timeout.Infinite, ct)) continue;
                        }
                        catch (InvalidOperationException)
                        {
                            // Tryブロックに移行する
                            continue;
                        }

                        // キャンセルトークンにワークの中断を依頼する
                        ct.ThrowIfCancellationRequested();

                        // DB書き込み処理をコールする
                        if (!(task.DatabaseWriter.Task == null)
                            && (task.DatabaseWriter.Task(task.DatabaseWriter.Parameters).ResultCode != ResultCode.Normal))
                        {
                            // A failed result ends the loop through break, so the task completes
                            // normally and the failure is visible only through ErrorOccured.
                            this.errorOccured = true;

                            // キャンセルトークンにキャンセルを指示する
                            cts.Cancel();
                            break;
                        }
                    }
                }
                catch (SQLiteException ex)
                {
                    this.errorOccured = true;

                    // キャンセルトークンにキャンセルを指示する
                    cts.Cancel();

                    // Logger
                    Log.Error("データベースI/Oで例外が発生しました。", ex);
                    // Rethrowing faults the task, so awaiting it surfaces the SQLite error;
                    // cancellation exceptions are instead swallowed below and leave the task
                    // completed.
                    throw;
                }
                catch (OperationCanceledException)
                {
                    // キャンセル指示に伴うエラーの場合には処理を行わない
                }
                catch
                {
                    // Reached for exceptions other than SQLite or cancellation ones, such as a
                    // throwing write delegate.
                    this.errorOccured = true;

                    // キャンセルトークンにキャンセルを指示する
                    cts.Cancel();
                    throw;
                }
            }, ct);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls harmless.
            if (disposed) return;
            this.disposed = true;

            // The queue is released only on explicit disposal; afterwards the field is null, so
            // any later Add, Take or CompleteAdding on this instance fails.
            if (disposing && !(queue == null))
            {
                this.queue.Dispose();
                this.queue = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
