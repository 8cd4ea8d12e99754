/*
 * Collects validation requests, merges compatible ones in batches on a background loop, and runs
 * each merged batch as one database check through the shared serial task queue. Each pass gathers
 * up to 100 items, folds mergeable items together, then queues and waits for each bundle in turn
 * while holding lockObject. A check task opens its own connection and transaction, runs the
 * validator for the item's component type, updates entity status when validation passes, then
 * commits or rolls back and posts the outcome to a UI control. Flush works with the loop through
 * lockObject, the replaceable cancellation token and two ManualResetEventSlim handshakes, so a
 * flush waits for in-flight checks before it returns.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CampaignEditor.DBAccess.Common
{
    public class ValidBundlingQueue : IDisposable
    {
        /// <summary>
        /// Each gather step waits this long for the next item. An empty wait ends the gathering
        /// pass and starts processing whatever has been collected.
        /// </summary>
        private const int polingInterval = 200;             // 中断要求の確認間隔
        /// <summary>
        /// The same number bounds the queue, so AddItem blocks at 100 pending items, and it also
        /// caps the size of one processing pass.
        /// </summary>
        private const int maxQueueLentgh = 100;             // 内部キューの最大数

        /// <summary>
        /// The loop holds this lock for its whole merge-and-check pass. Flush takes it only to
        /// reset the waiters and cancel, so a flush can't begin while a pass is half done.
        /// </summary>
        private readonly object lockObject;                 // 排他制御用

        private readonly BlockingCollection<ValidBundlingQueueDTO>  _itemQueue;    //エラーチェック待ちキュー
        private readonly Task _pollingTask;    //エラーチェック処理スレッド
        /// <summary>
        /// Marked volatile because check tasks read it on other threads without a lock to decide
        /// whether to post the UI callback.
        /// </summary>
        private volatile bool isFlushing;      //flush中はtrue

        /// <summary>
        /// Not readonly, because a cancelled source can't be reused. Flush swaps in a new source
        /// and token after each cancellation, and the loop reads the ct field afresh on every
        /// TryTake.
        /// </summary>
        private CancellationTokenSource cts;   //途中破棄チェック用トークン発行者
        private CancellationToken ct;          //途中破棄チェック用トークン

        /// <summary>
        /// Starts set. Flush resets it, and the loop sets it again at the end of the first pass
        /// after the reset, which tells Flush that checks have finished.
        /// </summary>
        private readonly ManualResetEventSlim checkWaiter;  //エラーチェックの完了待ち用フラグ
        /// <summary>
        /// While it is reset, the loop blocks inside its lock after signalling checkWaiter. This
        /// keeps it from gathering again with the cancelled token until Flush has installed a new
        /// one.
        /// </summary>
        private readonly ManualResetEventSlim postprocessWaiter;  //後処理の完了待ち用フラグ

        public ValidBundlingQueue()
        {
            lockObject = new object();
            _itemQueue = new BlockingCollection<ValidBundlingQueueDTO>(ValidBundlingQueue.maxQueueLentgh);
            _pollingTask = Task.Factory.StartNew(ThreadRunning);

            cts = new CancellationTokenSource();
            ct = cts.Token;
            checkWaiter = new ManualResetEventSlim(true);
            postprocessWaiter = new ManualResetEventSlim(true);
            isFlushing = false;
        }

        /// <summary>
        /// 排他制御なしでプロパティの参照を行うため、参照に使用する場合は排他制御が必要。
        /// アトミックな参照（事前チェックや使用中チェック等）ではロックを行い、
        /// それ以外の使用ではロックしない
        /// </summary>
        public bool IsFlushing
        {
            get
            {
                return isFlushing;
            }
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

            try
            {
                // Cancelling interrupts a pending take in the loop. Completing and emptying the
                // queue lets the loop end. Any exception here is ignored.
                cts.Cancel();
                _itemQueue.CompleteAdding();
                ValidBundlingQueueDTO dropped;
                while (_itemQueue.TryTake(out dropped)) { }
            }
            catch { }
        }

        /// <summary>
        /// Passes false, so a finalizer run does nothing. Cancelling and draining happen only
        /// through an explicit Dispose.
        /// </summary>
        ~ValidBundlingQueue()
        {
            Dispose(false);
        }

        public void AddItem(ValidBundlingQueueDTO item)
        {
            // Blocks while 100 items are pending. Throws InvalidOperationException once adding has
            // been completed by Dispose or by Flush(true).
            _itemQueue.Add(item);
        }

        /// <summary>
        /// キューにあるエラーチェック処理を全て終了させる。
        /// </summary>
        /// <param name="isApplicationClosing">アプリケーション終了による呼び出しならばtrue</param>
        public void Flush(bool isApplicationClosing = false)
        {
            Logger.Log.Debug("Flush - start");

            // Set before taking the lock, so check tasks that are already running see it and skip
            // their UI callback.
            isFlushing = true;
            try
            {
                // ロック取得のタイムアウト時間
                const int LOCK_TIMEOUT_MILLIS = 60000;

                // エラーチェック処理と排他を取る
                if (!Monitor.TryEnter(lockObject, LOCK_TIMEOUT_MILLIS))
                {
                    throw new TimeoutException("エラーチェック処理の終了待機がタイムアウトしました。");
                }
                try
                {
                    //flushの間は、エラーチェック処理と、後処理(DBへのValidStatusの反映)の排他制御をとる
                    // －－－－－ここから－－－－－
                    // ・checkWaiterがリセットされている間はエラーチェック処理の完了を待つ
                    //（CPUの競合があると処理完了が待ちきれないことがあるため、checkWaiterで明示的に待ちをとる）
                    // ・エラーチェック処理完了後(checkWaiterがセットされてから)にpostProcessWaiterがリセットされている間は
                    //  DBのValidStatus更新を待つ
                    //（後処理開始からCPUの競合があると処理完了が待ちきれないことがあるため、postProcessWaiterで明示的に待ちをとる）
                    checkWaiter.Reset();
                    postprocessWaiter.Reset();

                    // アプリケーション終了による呼び出しならば、キューをこれ以上受け付けない
                    if (isApplicationClosing)
                    {
                        _itemQueue.CompleteAdding();
                    }

                    // キューにあるエラーチェック処理を中止させる
                    cts.Cancel();
                }
                finally
                {
                    Monitor.Exit(lockObject);
                }

                // After the lock is released, the cancelled token ends the loop's gathering. The
                // loop then runs a pass, or queues the dummy task if nothing was gathered, and
                // sets checkWaiter. On timeout both waiters are set and a fresh token is
                // installed, so the loop and later flushes aren't left stuck before the exception
                // is thrown.
                if (!checkWaiter.Wait(LOCK_TIMEOUT_MILLIS))
                {
                    cts = new CancellationTokenSource();
                    ct = cts.Token;
                    checkWaiter.Set();
                    postprocessWaiter.Set();
                    throw new System.TimeoutException("エラーチェック処理の終了待機がタイムアウトしました。");
                }

                // エラーチェック対象を巻き込みたくないので、このタイミングでnew
                cts.Dispose();
                cts = new CancellationTokenSource();
                ct = cts.Token;
                // Releases the loop, which has been blocked in postprocessWaiter.Wait while
                // holding the lock. It then clears its lists and gathers again using the new
                // token.
                postprocessWaiter.Set();

                // －－－－－ここまで－－－－－
            }
            finally
            {
                // Runs in finally so IsFlushing reads false again even after a timeout.
                isFlushing = false;
                Logger.Log.Debug("Flush - end");
            }
        }

        ///<summary>
        /// エラーチェック処理実施関数
        /// ・バックグラウンドで常に内部キュー取り出しを監視
        /// ・同一種別の情報単位で結合し、同一リフレッシュキーの処理を纏めて処理をする
        /// </summary>
        private void ThreadRunning()
        {
            List<ValidBundlingQueueDTO> sourceList = new List<ValidBundlingQueueDTO>();
            List<ValidBundlingQueueDTO> bundleList = new List<ValidBundlingQueueDTO>();

            try
            {
                // IsCompleted is true only after CompleteAdding and once the queue is empty.
                // Dispose, which completes and drains the queue, ends the loop this way, as does
                // Flush(true) once the remaining items are consumed.
                while (!this._itemQueue.IsCompleted)
                {
                    #region 個数最大までの蓄積
                    // Gathering stops on a 200 ms gap with no item, at 100 items, on cancellation
                    // or on completion. For example, three items arriving and then a 200 ms
                    // silence give a pass of three.
                    while (true)
                    {
                        ValidBundlingQueueDTO item = null;
                        try
                        {
                            //spin waitを抜ける。Boundedなので最大件数で抜ける。
                            if (!this._itemQueue.TryTake(out item, ValidBundlingQueue.polingInterval, ct))
                            {
                                break;
                            }
                            sourceList.Add(item);

                            if (sourceList.Count == ValidBundlingQueue.maxQueueLentgh)
                            {
                                break;
                            }
                        }
                        catch (System.OperationCanceledException)
                        {
                            //flushによるキャンセル
                            break;
                        }
                        catch (System.InvalidOperationException)
                        {
                            //CompleteAddingによる終了
                            break;
                        }
                    }
                    #endregion

                    lock (this.lockObject)
                    {
                        //キュー中に処理対象がない場合
                        if (sourceList.Count == 0)
                        {
                            // With nothing gathered and no flush pending, continue jumps back to
                            // the outer while. Leaving the lock block releases the lock, so
                            // gathering resumes.
                            if (checkWaiter.IsSet)
                            {
                                //flushからのキャンセル待ちがない場合は、continueに戻って対象の待ち続かせる
                                continue;
                            }
                            else
                            {
                                //ダミーの処理依頼を行い、処理完了を待つことでタスクキューに中止要求が無事に届いていることを確認する
                                using (var dmyTask = new Task(() => { }))
                                {
                                    // The shared queue runs tasks in order, one at a time, so once
                                    // this empty task completes, every check queued before it has
                                    // also finished.
                                    CampaignEditor.DBAccess.Data.DBAccess.validateTaskQueue.Add(dmyTask);
                                    dmyTask.Wait();
                                }
                            }
                        }

                        #region 同一Keyの情報のマージ
                        // Each round removes the first remaining item and folds into it the later
                        // items for which CanMerge holds, removing those from the list. The
                        // surviving items keep the order in which they first appeared.
                        while (sourceList.Count > 0)
                        {
                            //先頭から要素を取り出し、タスク結合用コレクションを作成
                            ValidBundlingQueueDTO source = sourceList[0];
                            sourceList.RemoveAt(0);

                            //結合可能な要素を結合し、リストから取り除く
                            for (int i = 0; i < sourceList.Count; i++)
                            {
                                ValidBundlingQueueDTO v = sourceList[i];
                                if (source.CanMerge(v))
                                {
                                    source.Merge(v);
                                    sourceList.RemoveAt(i);
                                }
                            }
                            bundleList.Add(source);
                        }
                        #endregion

                        #region コレクション順にエラーチェック処理
                        // Each bundle is queued and then waited on before the next one, so checks
                        // from one pass never overlap. A faulted check surfaces here as
                        // AggregateException and is only logged.
                        foreach (ValidBundlingQueueDTO e in bundleList)
                        {
                            try
                            {
                                Add(e).Wait();
                            }
                            catch (AggregateException ex)
                            {
                                Logger.Log.Debug(ex.ToString());
                            }
                        }
                        #endregion

                        //過去の前処理でcheckWaiterがsetされているかもしれないのでチェック
                        if (!checkWaiter.IsSet)
                        {
                            // Tells a waiting Flush that this pass is finished, then keeps holding
                            // the lock until Flush has replaced the token and sets
                            // postprocessWaiter.
                            checkWaiter.Set();
                            postprocessWaiter.Wait();
                        }
                    }
                    //後始末
                    sourceList.Clear();
                    bundleList.Clear();
                }
            }
            finally
            {
                // When the loop exits, this keeps a Flush that is waiting on checkWaiter from
                // sitting until its 60 second timeout.
                if (!checkWaiter.IsSet)
                {
                    checkWaiter.Set();
                }
            }
        }

        ///<summary>
        /// 指定エントリのエラーチェック処理をタスクキューに登録する
        /// エラーチェック後、DBへのステータス反映を行う。
        ///</summary>
        private Task Add(ValidBundlingQueueDTO item)
        {
            // The target listing is built only when debug logging is enabled, to avoid string work
            // otherwise.
            if (Logger.Log.IsDebugEnabled())
            {
                var sb = new StringBuilder();
                sb.AppendLine();
                sb.AppendLine("<エラーチェック対象>");
                foreach (var v in item.validTargetList)
                {
                    sb.AppendLine(v.ToString());
                }
                sb.AppendLine("</エラーチェック対象>");
                Logger.Log.Debug(sb.ToString());
            }

            // Created unstarted, because the shared TaskQueue starts it. Its bool result is true
            // only when both validation and the status update succeeded.
            var errorCheckTask = new Task<bool>(
                () =>
                {
                    // エントリのたびにDBAccess生成。キャッシュをクリアし、
                    // 別エントリのキャッシュヒットで判定を誤ることを防ぐ。
                    var conn = SSDbConnection.CreateConnection(item.accountId);
                    conn.Open();
                    // One transaction covers validation and the status update for this item, so
                    // both are committed together or rolled back together.
                    var transaction = conn.BeginTransaction();
                    try
                    {
                    var db = new DBConnectForGetValid(conn, transaction, item.accountId);

                    bool result = true;
                    // The validator is chosen by componentType. ACCOUNT ignores validTargetList.
                    // An unlisted type throws ArgumentException, which faults the task; the catch
                    // below disposes the connection and rethrows, and ThreadRunning logs the
                    // fault.
                    switch (item.componentType)
                    {
                        case ComponentType.ACCOUNT:
                            {
                                result = db.ValidateAccountEntity();
                                break;
                            }
                        case ComponentType.CAMPAIGN:
                            {
                                result = db.ValidateCampaignEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.CAMPAIGN_TARGET:
                            {
                                result = db.ValidateCampaignTargetEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.CAMPAIGN_TARGET_LOCATION:
                            {
                                result = db.ValidateCampaignTargetLocationEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                            {
                                result = db.ValidateCampaignTargetScheduleEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.AD_GROUP:
                            {
                                result = db.ValidateAdGroupEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.AD:
                            {
                                result = db.ValidateAdGroupAdEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.KEYWORD:
                            {
                                result = db.ValidateKeywordEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                            {
                                result = db.ValidateNegativeKeywordCampaignEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                            {
                                result = db.ValidateNegativeKeywordAdGroupEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.FEEDITEM_PHONE:
                            {
                                result = db.ValidateFeedItemPhoneNumberEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.FEEDITEM_QUICKLINK:
                            {
                                result = db.ValidateFeedItemQuickLinkEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.FEEDITEM_CALLOUTTEXT:
                            {
                                result = db.ValidateFeedItemCalloutTextEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                            {
                                result = db.ValidateFeedItemStructuredSnippetEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.RETARGETING_LIST:
                            {
                                result = db.ValidateRetargetingListEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.RETARGETING_RELATION:
                            {
                                result = db.ValidateRetargetingRelation(item.validTargetList);
                                break;
                            }
                        case ComponentType.ACCOUNT_SHARED:
                            {
                                result = db.ValidateAccountSharedEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.SHARED_CRITERION:
                            {
                                result = db.ValidateSharedCriterionEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.CAMPAIGN_SHARED_SET:
                            {
                                result = db.ValidateCampaignSharedSetEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.PAGE_FEED:
                            {
                                result = db.ValidatePageFeedEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.PAGE_FEED_RELATION:
                            {
                                result = db.ValidatePageFeedRelEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.LABEL:
                            {
                                result = db.ValidateLabelEntity(item.validTargetList);
                                break;
                            }
                        case ComponentType.ALL:
                            {
                                result = db.ValidateAllEntity(item.validTargetList);
                                break;
                            }
                        default:
                            {
                                throw new ArgumentException();
                            }
                    }

                    // エンティティ更新
                    if (result)
                    {
                        // Entity status is updated only after validation passes. A false from
                        // either step leads to rollback.
                        result = CampaignEditor.DBAccess.Data.DBAccess.UpdateEntitiyStatus(conn, transaction, item.componentType, item.accountId, item.validTargetList);
                    }

                    //トランザクションのコミット及びロールバック
                    if (result)
                    {
                        transaction.Commit();
                        transaction.Dispose();
                        conn.Dispose();
                        // During a flush the UI is not notified. Otherwise BeginInvoke posts the
                        // callback to the control's thread with the success flag and the caller's
                        // parameter object.
                        if (!isFlushing)
                        {
                            item.validTaskParam.ucControl.BeginInvoke(
                                item.validTaskParam.finishedDelegate, new object[] { true, item.validTaskParam });
                        }
                    }
                    else
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        conn.Dispose();
                        if (!isFlushing)
                        {
                            item.validTaskParam.ucControl.BeginInvoke(
                                item.validTaskParam.finishedDelegate, new object[] { false, item.validTaskParam });
                        }
                    }

                    return result;
                    }
                    catch
                    {
                        // On any exception the transaction and connection are released without a
                        // commit. The rethrow faults the task so the waiting loop receives an
                        // AggregateException.
                        transaction.Dispose();
                        conn.Dispose();
                        throw;
                    }
                });

            // タスクキューに登録。
            CampaignEditor.DBAccess.Data.DBAccess.validateTaskQueue.Add(errorCheckTask);

            //処理を並行で走らせたいので、このタイミングでは完了待機しない
            return errorCheckTask;
        }
    }
}
