/*
 * Runs submitted tasks one at a time, in the order they were added, on a single background worker.
 * Add blocks while 100 tasks are already waiting. The worker takes a task, starts it and waits for
 * it before taking the next. A faulted task does not stop the loop. Stop ends the worker by
 * completing the queue and cancelling its pending take.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace CampaignEditor.DBAccess.Common
{
    public class TaskQueue : IDisposable
    {
        private const int maxQueueLentgh = 100;    // 内部キューの最大数

        private readonly System.Threading.CancellationTokenSource cts;   // このインスタンスが破棄されたら処理を停止するためのトークン

        private readonly System.Threading.CancellationToken ct;          // 途中破棄チェック用トークン

        //タスクキュー
        private readonly BlockingCollection<Task> _queue;

        //タスク処理スレッド
        private readonly Task _processorTask;

        public TaskQueue()
        {
            cts = new System.Threading.CancellationTokenSource();
            ct = cts.Token;
            _queue = new BlockingCollection<Task>(TaskQueue.maxQueueLentgh);
            // The worker loop lives for the whole instance and is the only consumer of the queue,
            // so tasks never overlap.
            _processorTask = Task.Factory.StartNew(() =>
                {
                    while (!_queue.IsCompleted)
                    {
                        try
                        {
                            //中断要求に反応できるよう、キャンセルトークン付きのTakeで待機する
                            Task t = _queue.Take(ct);
                            // Tasks must be added unstarted, because the worker starts them
                            // itself. Calling Start on a task that has already started throws
                            // InvalidOperationException, which leaves the loop.
                            t.Start();
                            t.Wait();
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        catch (AggregateException)
                        {
                            // A failed task ends only itself; the loop goes on to the next one.
                        }
                        catch (InvalidOperationException)
                        {
                            // Take throws this once the queue is completed and empty, which ends
                            // the worker.
                            break;
                        }
                    }
                });
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            this.Stop();
        }

        ~TaskQueue()
        {
            Dispose(false);
        }

        public void Stop()
        {
            // Completing first makes later Add calls throw. Cancelling then wakes a worker that is
            // blocked in Take.
            _queue.CompleteAdding();
            cts.Cancel();
        }

        public void Add(Task task)
        {
            _queue.Add(task);
        }
    }
}
