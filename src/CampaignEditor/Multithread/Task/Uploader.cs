using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountSharedService;
using CampaignEditor.LanlaDor.AdGroupAdLabelService;
using CampaignEditor.LanlaDor.AdGroupAdService;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupCriterionLabelService;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.LanlaDor.AdGroupLabelService;
using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.AdGroupWebpageService;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.CampaignLabelService;
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.CampaignWebpageService;
using CampaignEditor.LanlaDor.FeedFolderService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.LanlaDor.LabelService;
using CampaignEditor.LanlaDor.RetargetingListService;
using CampaignEditor.LanlaDor.SharedCriterionService;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;
using CampaignEditor.Multithread.LynksTask;
using LynksAPI = CampaignEditor.LanlaDor;
using Campaign = CampaignEditor.LanlaDor.CampaignService.Campaign;
using AdGroup = CampaignEditor.LanlaDor.AdGroupService.AdGroup;
using Label = CampaignEditor.LanlaDor.LabelService.Label;

namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// Uploads each account in a fixed order of steps. Each step fills a bounded queue with entity
    /// batches that UploadThreadManager processes in parallel, and the queue is fully drained
    /// before the next step starts.
    /// </summary>
    public sealed class Uploader
    {
        /// <summary>
        /// Set from the processor whenever a step returns a failing result, and tagged with the
        /// account ID in Upload.
        /// </summary>
        public LynksErrorInfo ErrorInfo { get; set; }

        // リクエストブロックサイズです。削除、更新、追加のリクエストで使用されます。
        private const int requestBlockSize = 200;
        // リクエストブロック特別サイズです。主にディメンション系のサービスを処理するリクエストで使用されます。
        private const int requestSpecialBlockSize = 2000;
        // リクエストブロックレマティング＆フィードアイテムカスタマイザサイズです。主にリマティングやフィードやカスタマイザのリクエストで使用されます。
        private const int requestRetargetingBlockSize = 1000;
        // リクエストブロックダイナミックアドサイズです。現在はフィードフォルダサービスで使用されています
        private const int requestDynamicAdsBlockSize = 50;
        // リクエストブロックアカウント共有サイズです。アカウント共有サービスで使用されます
        private const int requestAccountSharedBlockSize = 20;
        // タスクキューの長さ(タスク : エンティティリストで対応)
        private const int taskQueueLength = 20;

        /// <summary>
        /// Built once in the constructor from the LynksParameter and kept for every account. Its
        /// SyncQuery is pointed at each account's dao in Upload, and its methods are passed as the
        /// service routine of every queued task, so they run on the processor's workers rather than
        /// on the calling thread.
        /// </summary>
        private LynksTaskAPI lynksAPI;
        /// <summary>
        /// One entry per account, processed in list order. Its Count becomes the progress account
        /// total, and each entry's AccountID is passed to the dao, the flag updates, the location
        /// call and every step.
        /// </summary>
        private List<UploadParameter> parameters;
        /// <summary>
        /// Shared with every UploadThreadManager created here. This class adds per-service Total
        /// counts to it while batches are enumerated, sets CurrentAccount and calls Reset once per
        /// account before any step runs.
        /// </summary>
        private ProcessState processState = null;
        private DBConnectProxy dbProxy;
        private DBAccess.Data.DBAccess dbAccess;
        //cts管理しやすいようにインスタンス作成
        private UploadThreadManager taskProcessor;
        /// <summary>
        /// Replaced for each account inside a using block in Upload. Every reader, preprocessor and
        /// DB callback goes through whichever instance is current, so none of them may run outside
        /// that block.
        /// </summary>
        private CampaignEditor.Multithread.Database.UploadDatabaseSync dao;
        //キャンペーンIDを保持しておくリスト
        private List<long> addCampaignId;
        //lynksAPIを呼び出す関数リスト
        private readonly Func<string, long, ResultCode>[] functions;
        //キャンセルトークンソース
        private readonly CancellationTokenSource cts;
        //キャンセルトークン
        private readonly CancellationToken ct;
        //アップロードに失敗したエンティティのリスト。
        private List<EntityIDData> retryCampaigns;
        /// <summary>
        /// The retry lists are cleared at the start of StartDeleteBlock, filled from the
        /// processor's RetryTasks at its end and resent by StartRetryCampaignBlock. retryAdGroup is
        /// kept sorted by CampaignID; the criterion and webpage lists by CampaignID and then
        /// AdGroupID.
        /// </summary>
        private List<EntityIDData> retryAdGroup;
        private List<EntityIDData> retryAdGroupCriterion;
        private List<EntityIDData> retryAdGroupWebpage;

        /// <summary>
        /// Null until lynksAPI is built in the constructor.
        /// </summary>
        private string BizId => lynksAPI?.Param.BizId;

        /// <summary>
        /// Stores the collaborators and fixes the step order; nothing contacts the service or the
        /// database until Upload runs. The same cts is handed to every per-account processor, so
        /// one Cancel on it is seen by the queues, the sorts, the loops and the workers alike. cts
        /// must not be null, because its Token is read at once.
        /// </summary>
        public Uploader(
            List<UploadParameter> upParams,
            LynksParameter lynksParameter,
            DBConnectProxy prox,
            DBAccess.Data.DBAccess access,
            ProcessState procState,
            CancellationTokenSource cts)
        {
            //アップロードスレッドのスレッド管理。
            this.cts = cts;
            // The token is taken from the same source that is cancelled on errors, so queues,
            // sorts and loops all observe those cancellations.
            ct = cts.Token;

            // アップロードを行うパラメータと設定情報を渡す
            parameters = upParams;
            // DB操作用
            dbProxy = prox;
            // DB操作用
            dbAccess = access;

            // 進捗処理
            processState = procState;

            // BizId is read through this object, so it stays null until this line has run; Upload
            // later logs it and passes it to each dao it creates.
            lynksAPI = new LynksTaskAPI(lynksParameter);

            // 再試行用リストのインスタンス化
            retryCampaigns = new List<EntityIDData>();
            retryAdGroup = new List<EntityIDData>();
            retryAdGroupCriterion = new List<EntityIDData>();
            retryAdGroupWebpage = new List<EntityIDData>();
            //ID保持用リストのインスタンス化。
            addCampaignId = new List<long>();
            //実行される関数を順に格納していく。
            functions = new Func<string, long, ResultCode>[]{StartDeleteBlock,
                                                             StartRetryCampaignBlock,
                                                             StartGetLinkedId,
                                                             StartCampaignTargetExclude,
                                                             StartFirstAddBefore,
                                                             StartFirstAddBlock,
                                                             StartMiddleAddBlock,
                                                             StartFinalAddBlock
            };

        }
        /// <summary>
        /// ResultCodeを取得する
        /// </summary>
        /// <param name="result">処理結果のResultCode</param>
        /// <returns>引数のResultCodeが正常の場合はタスクプロセッサのResultCode。Cancelの場合はResultCode.Cancel。
        ///引数のResultCodeとタスクプロセッサのResultCodeが正常の場合は、正常を表すResultCode.Successを返す。</returns>
        private ResultCode GetResult(ResultCode result)
        {
            // A failing result from a step wins, and the processor's ErrorInfo is copied so the
            // caller can see it. Otherwise the processor's own Result is checked, and a
            // cancellation requested through cts turns an otherwise good result into Cancel.
            if (result != ResultCode.Success)
            {
                // taskProcessor is null only before the first account has started, for example
                // when an exception is thrown while the account total is being set. In that case
                // ErrorInfo becomes null instead of failing.
                ErrorInfo = taskProcessor?.ErrorInfo;
                // The step's own code is returned unchanged even if the processor also failed. For
                // example, LocationURLError from StartGetLinkedId stays LocationURLError.
                return result;
            }

            // 実行結果
            if (taskProcessor != null && taskProcessor.Result != ResultCode.Success)
            {
                // This reports a worker failure that happened during a step which itself returned
                // Success. ErrorInfo is copied only on the branch above, so this path leaves it as
                // it was.
                return taskProcessor.Result;
            }

            // Cancellation is checked last, so a step that finished cleanly after the user
            // cancelled is still reported as Cancel.
            return cts.IsCancellationRequested ? ResultCode.Cancel : ResultCode.Success;
        }

        /// <summary>
        /// 処理を継続できるか判定する
        /// </summary>
        /// <param name="resultCode">判定するResultCode</param>
        /// <returns>正常な結果以外の場合はfalse。正常な結果の場合はtrueを</returns>
        private bool CanContinue(ResultCode resultCode)
        {
            // Every call also runs GetResult, so a failing code copies ErrorInfo as a side effect.
            // Callers that follow up with GetResult on the same code get the same answer, because
            // nothing between the two calls changes the processor.
            return GetResult(resultCode) == ResultCode.Success;
        }

        /// <summary>
        /// Lynksのアップロードを行う
        /// </summary>
        /// <returns></returns>
        public ResultCode Upload()
        {
            // Upload returns at the first failing account, so later accounts are not uploaded.
            var uploadResult = ResultCode.Success;

            // A failing ResultCode leaves the method through a plain return. The catches below
            // only see exceptions that escape a step or the flag and location calls.
            try
            {
                // Request-ID cache is cleared once per run, before any account.
                LynksAPI.Common.RequestIdHelper.ClearCache();

                // The account total is the number of parameter entries, while progress advances
                // only after an account has finished. A failure therefore leaves the count below
                // the total.
                processState.SetAccountSize(parameters.Count);

                // Accounts run one after another and the steps of one account run in order. Only
                // the batches inside a single queue are processed in parallel by the worker.
                foreach (var jobParam in parameters)
                {
                    // A fresh processor per account, so its Result, ErrorInfo and RetryTasks never
                    // carry over from the previous account.
                    taskProcessor = new UploadThreadManager(cts, processState);

                    // BizId comes from the shared lynksAPI, so every account logs the same value
                    // next to its own AccountId.
                    CampaignEditor.Common.Logger.Log.Info($@"
AccountId:{jobParam.AccountID} BizId:{BizId}");

                    // The dao is bound to one account and the shared token. Disposal at the end of
                    // the block ends its use before the next account starts.
                    using (dao = new UploadDatabaseSync(BizId, jobParam.AccountID, ct))
                    {
                        // SSDbConnection is a static lookup, separate from the per-account dao
                        // opened just above, and is used here only for the display name.
                        var account = SSDbConnection.GetAccount(jobParam.AccountID);
                        // The account lookup is expected to return at least one row; account[0] is
                        // read without a check.
                        this.processState.CurrentAccount = $"{account[0].accountId}:{account[0].accountName}";
                        // Reset is called once per account, before any step adds totals. Totals
                        // added by the readers later on therefore belong to this account.
                        this.processState.Reset();

                        // lynksAPI keeps using this dao for the whole account, so it must be set
                        // before any step runs.
                        this.lynksAPI.SyncQuery = this.dao;

                        // The account is marked as uploading before any call. If this fails, the
                        // finally that resets the flag is not reached.
                        uploadResult = this.LynksStartUploadFlag(jobParam.AccountID);
                        // CanContinue also checks cancellation. If cts was cancelled before this
                        // point, the account stops here with Cancel even though the flag update
                        // itself succeeded.
                        if (!this.CanContinue(uploadResult))
                        {
                            return this.GetResult(uploadResult);
                        }
                        // The try starts only after the flag was set, so the finally below resets
                        // the flag only for accounts that were actually marked as uploading.
                        try
                        {
                            // ロケーションサービスから取得するURLは毎回変わるため、ループの前から取得しておく。
                            // この値(TempURL)は変わらない前提。
                            // （キャッシュがあるように挙動による不具合を考慮するとこのタイミングで取得するのが良い）
                            string locationURL;
                            // The location URL is fetched once per account and passed to every
                            // step, so all requests for the account go to the same address.
                            uploadResult = this.InitializeLynksUpload(jobParam, out locationURL);

                            // A failed location call, or a cancellation noticed by CanContinue,
                            // returns from inside the try, so the finally still resets the flag
                            // first.
                            if (!CanContinue(uploadResult))
                            {
                                return GetResult(uploadResult);
                            }
                            //同アカウントの情報をアップロードする
                            //上で宣言したfunctionsの関数を順に実行。
                            foreach (var function in functions)
                            {
                                // Each step receives the same URL and account. Any result other
                                // than Success ends this account and the whole run, so the
                                // remaining steps and accounts are skipped.
                                uploadResult = function(locationURL, jobParam.AccountID);
                                if (!CanContinue(uploadResult))
                                {
                                    // Returning from inside the try still runs the finally, so the
                                    // flag reset happens before Upload returns, and its result is
                                    // then lost in favour of this step's result.
                                    return GetResult(uploadResult);
                                }
                            }
                        }
                        finally
                        {
                            // Runs even when a step failed or threw, so the account status is
                            // always set back to NotConnected. Its result replaces uploadResult.
                            uploadResult = this.LynksCompleteUploadFlag(jobParam.AccountID);

                            // ErrorInfo is tagged with the account being processed so the caller
                            // can tell which account failed.
                            if (ErrorInfo != null)
                            {
                                ErrorInfo.AccountId = jobParam.AccountID;
                            }
                        }

                        // uploadResult now holds the flag reset result, so this check tests that
                        // reset and not the last step, which already succeeded if execution got
                        // here.
                        if (!this.CanContinue(uploadResult))
                        {
                            return this.GetResult(uploadResult);
                        }

                        // Progress is advanced only after the account finished and its flag was
                        // reset successfully.
                        this.processState.IncreaseAccountProcess();
                    }

                }
            }

            catch (AggregateException e)
            {
                // A normal cancellation wrapped in an AggregateException becomes Cancel. Any other
                // fault cancels cts so that any running workers stop, is logged, and is reported
                // as Exception.
                if (MultiThreadUtility.IsTaskCancelledNormally(e))
                {
                    // This does not return at once. Execution falls through to the GetResult at
                    // the end, which returns Cancel and copies the processor's ErrorInfo.
                    uploadResult = ResultCode.Cancel;
                }
                else
                {
                    // Cancelling here also makes later cancellation checks succeed, but GetResult
                    // gets Exception, which is not Success, so Exception is what the caller sees.
                    cts.Cancel();
                    CampaignEditor.Common.Logger.Log.Error("アップロード処理で例外が発生しました。", e);
                    return GetResult(ResultCode.Exception);
                }

            }
            catch (OperationCanceledException)
            {
                // Each step catches its own OperationCanceledException and returns Cancel. This
                // catch therefore only sees cancellations thrown by code called directly from the
                // account loop.
                uploadResult = ResultCode.Cancel;
            }
            catch (Exception ex)
            {
                // cts is cancelled first so background processors stop before the error is
                // returned.
                cts.Cancel();
                CampaignEditor.Common.Logger.Log.Error("アップロード処理で例外が発生しました。", ex);
                return GetResult(ResultCode.Exception);
            }

            // After a normal loop uploadResult is the last account's flag reset, which must have
            // been Success to get here. With an empty parameter list the loop never runs. Either
            // way this returns Success unless the processor failed or cts was cancelled.
            return GetResult(uploadResult);
        }

        /// <summary>
        /// Uploadのために必要な情報を取得する
        /// ・ロケーションAPIを利用し一時的なURLを取得
        /// </summary>
        /// <param name="jobParam"></param>
        /// <param name="locationURL">ロケーションAPIから取得した一時的なURL</param>
        private ResultCode InitializeLynksUpload(UploadParameter jobParam, out string locationURL)
        {
            // The out value must be assigned on every path; callers receive null when the location
            // call fails or a cancellation is noticed.
            locationURL = null;

            long accountId = jobParam.AccountID;
            LynksAPI.LocationService.LocationReturnValue retValue;

            // accountId is passed by ref, so the call may change the local copy.
            // jobParam.AccountID itself is not touched.
            var resultCode = lynksAPI.GetLocationServiceApi(ref accountId, out retValue);

            // Because this goes through GetResult, a cancelled cts also fails this check with
            // Cancel even when the location call itself returned Success.
            if (!CanContinue(resultCode))
            {
                return GetResult(resultCode);
            }

            // retValue is read only after CanContinue passed.
            locationURL = retValue.value;
            // The URL is logged once per account; every request for the account then uses this
            // value.
            CampaignEditor.Common.Logger.Log.Info($@"
Farm:{locationURL}");

            return ResultCode.Success;
        }

        #region 削除対象を処理
        /// <summary>
        /// Runs first for each account: deletes and updates for most services go through one queue,
        /// then biddable criteria are deleted and updated list by list, then failed updates are
        /// collected for retry.
        /// </summary>
        private ResultCode StartDeleteBlock(string locationURL, long accountID)
        {
            // Only OperationCanceledException is caught by this outer try. Any other exception
            // from a reader, an enqueue or a worker wait propagates to Upload's catch blocks.
            try
            {
                // 前のアカウントの再試行対象を持ち越さない
                retryCampaigns.Clear();
                retryAdGroup.Clear();
                retryAdGroupCriterion.Clear();
                retryAdGroupWebpage.Clear();

                // 削除/更新対象を並列で処理
                using (var campaignQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var campaignProcessor = this.taskProcessor.RunAsync(campaignQueue))
                {
                    // The inner catch swallows cancellation so that the finally still completes
                    // and drains the queue. The cancellation is then reported by the CanContinue
                    // check further down, or by the outer catch if a later enqueue or sort throws
                    // it again.
                    try
                    {
                        // Campaignの削除用タスクを追加
                        EnqueueCampaignDeleteTask(campaignQueue, locationURL,
                            GetCampaignIDData(EntityShape.REMOVE));

                        // FeedItemの削除対象を取得
                        EnqueueFeedItemDeleteTask(campaignQueue, locationURL,
                            this.GetFeedItemIDData(EntityShape.REMOVE));

                        // CampaignCriterionの削除対象を取得
                        EnqueueCampaignCriterionDeleteTask(campaignQueue, locationURL,
                            GetCampaignCriterionIDData(EntityShape.REMOVE));

                        // AdGroupの削除対象を取得
                        EnqueueAdGroupDeleteTask(campaignQueue, locationURL, GetAdGroupIDData(EntityShape.REMOVE));

                        // AdGroupの除外ディメンションの削除対象を取得
                        EnqueueNegativeAdGroupCriterionDeleteTask(campaignQueue, locationURL,
                            this.GetNegativeAdGroupCriterionIDData(EntityShape.REMOVE));

                        // AdGroupAdの削除対象を取得
                        EnqueueAdGroupAdDeleteTask(campaignQueue, locationURL, GetAdGroupAdIDData(EntityShape.REMOVE));

                        // CampaignTargetの削除対象を取得
                        EnqueueCampaignTargetDeleteTask(campaignQueue, locationURL, GetCampaignTargetIDData(EntityShape.REMOVE));

                        // FeedFolderの削除対象を取得
                        EnqueueFeedFolderDeleteTask(campaignQueue, locationURL, GetFeedFolderIDData(EntityShape.REMOVE));

                        // FeedItemAdCustomizerの削除対象を取得
                        EnqueueFeedItemAdCustomizerDeleteTask(campaignQueue, locationURL, this.GetFeedItemAdCustomizerIDData(EntityShape.REMOVE));

                        // CampaignRetargetingを取得
                        EnqueueCampaignRetargetingListDeleteTask(campaignQueue, locationURL, GetCampaignRetargetingListIDData(EntityShape.REMOVE));

                        // AdgroupRetargetingを取得
                        EnqueueAdGroupRetargetingListDeleteTask(campaignQueue, locationURL, GetAdGroupRetargetingListIDData(EntityShape.REMOVE));

                        // SharedCriterionを取得
                        EnqueueSharedCriterionDeleteTask(campaignQueue, locationURL, this.GetSharedCriterionIDData(EntityShape.REMOVE));

                        // CampaignSharedSetを取得
                        EnqueueCampaignSharedSetDeleteTask(campaignQueue, locationURL, this.GetCampaignSharedSetIDData(EntityShape.REMOVE));

                        // Page feeds use the FeedFolder remove call, but their own preprocessor,
                        // callback and FeedFolderPageFeed progress counter.
                        EnqueueFeedFolderPageFeedDeleteTask(campaignQueue, locationURL, this.GetFeedFolderPageFeedIDData(EntityShape.REMOVE));

                        // The component type picks the campaign-level rows out of the shared
                        // webpage reader, which the ad-group line below also calls.
                        EnqueueCampaignWebpageDeleteTask(campaignQueue, locationURL, this.GetCampaignWebpageIDData(EntityShape.REMOVE, ComponentType.CAMPAIGN));

                        EnqueueAdGroupWebpageDeleteTask(campaignQueue, locationURL, this.GetAdGroupWebpageIDData(EntityShape.REMOVE, ComponentType.AD_GROUP));

                        // Labels themselves are removed in this first step, while label
                        // associations are removed later in StartFirstAddBefore.
                        EnqueueLabelDeleteTask(campaignQueue, locationURL, this.GetLabelIDData(EntityShape.REMOVE));

                        // 更新タスク
                        EnqueueCampaignUpdateTask(campaignQueue, locationURL, GetCampaignIDData(EntityShape.SET));
                        // The updates share this queue with the deletes above, so a worker may
                        // start an update batch while earlier delete batches are still running.
                        // Only the order of enqueueing is fixed, not the order of completion.
                        EnqueueFeedItemUpdateTask(campaignQueue, locationURL, GetFeedItemIDData(EntityShape.SET));
                        // CampaignCriterion rows in SET shape are sent with the insert call and
                        // its insert callback; there is no separate update wrapper for this
                        // service.
                        EnqueueCampaignCriterionInsertTask(campaignQueue, locationURL, this.GetCampaignCriterionIDData(EntityShape.SET));
                        EnqueueAdGroupUpdateTask(campaignQueue, locationURL, GetAdGroupIDData(EntityShape.SET));
                        EnqueueAdGroupAdUpdateTask(campaignQueue, locationURL, GetAdGroupAdIDData(EntityShape.SET));
                        EnqueueCampaignTargetUpdateTask(campaignQueue, locationURL, GetCampaignTargetIDData(EntityShape.SET));
                        // RetargetingList rows are only updated in this step and inserted later.
                        // No remove task for this service is enqueued anywhere in this class.
                        EnqueueRetargetingListUpdateTask(campaignQueue, locationURL, GetRetargetingListIDData(EntityShape.SET));
                        EnqueueAdGroupRetargetingListUpdateTask(campaignQueue, locationURL, GetAdGroupRetargetingListIDData(EntityShape.SET));
                        // AccountShared updates run here, but its deletes wait until
                        // StartFirstAddBefore, after this queue has been drained.
                        EnqueueAccountSharedUpdateTask(campaignQueue, locationURL, this.GetAccountSharedIDData(EntityShape.SET));
                        EnqueueCampaignRetargetingListUpdateTask(campaignQueue, locationURL, GetCampaignRetargetingListIDData(EntityShape.SET));

                        EnqueueFeedFolderUpdateTask(campaignQueue, locationURL, GetFeedFolderIDData(EntityShape.SET));

                        EnqueueFeedFolderPageFeedUpdateTask(campaignQueue, locationURL, GetFeedFolderPageFeedIDData(EntityShape.SET));

                        // Only ad-group webpages get an update task; campaign webpages are removed
                        // here and inserted later in StartMiddleAddBlock.
                        EnqueueAdGroupWebpageUpadateTask(campaignQueue, locationURL, this.GetAdGroupWebpageIDData(EntityShape.SET, ComponentType.AD_GROUP));

                        // ラベルの更新
                        EnqueueLabelUpdateTask(campaignQueue, locationURL, GetLabelIDData(EntityShape.SET));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        campaignQueue.CompleteAdding();
                        // Wait blocks until the worker has finished every batch already queued. It
                        // runs before the using blocks dispose the queue and the processor handle,
                        // which the worker still reads until then.
                        campaignProcessor.Wait();
                    }

                }
                // 削除対象のBiddableAdGroupCriterionを取得
                foreach (var biddableSeparatedByType in this.GetBiddableAdGroupCriterionIDData(EntityShape.REMOVE))
                using (var adGroupCriterionQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var adGroupCriterionProcessor = this.taskProcessor.RunAsync(adGroupCriterionQueue))
                {
                    // Each inner list from the reader gets its own queue and worker, so batches
                    // from different inner lists never run at the same time, while batches within
                    // one list may.
                    try { EnqueueBiddableAdGroupCriterionDeleteTask(adGroupCriterionQueue, locationURL, biddableSeparatedByType); }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        adGroupCriterionQueue.CompleteAdding();
                        adGroupCriterionProcessor.Wait();
                    }
                }

                // 更新対象のBiddableAdGroupCriterionを取得
                foreach (var biddableSeparatedByType in this.GetBiddableAdGroupCriterionIDData(EntityShape.SET))
                using (var adGroupCriterionQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var adGroupCriterionProcessor = this.taskProcessor.RunAsync(adGroupCriterionQueue))
                {
                    // Updates use the URL-only overload, so unlike deletes and inserts no
                    // AdGroupCriterionUse element is passed to the criterion call.
                    try { EnqueueBiddableAdGroupCriterionUpdateTask(adGroupCriterionQueue, locationURL, biddableSeparatedByType); }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        adGroupCriterionQueue.CompleteAdding();
                        adGroupCriterionProcessor.Wait();
                    }
                }

                // 一つでも失敗したらだめ
                if (!this.CanContinue(ResultCode.Success))
                {
                    // Passing Success makes GetResult return the processor's failure or Cancel.
                    // Retry lists are therefore filled only when every batch so far succeeded.
                    return this.GetResult(ResultCode.Success);
                }

                // 並列処理で失敗したエンティティを再作成用リストに一時格納。
                while (!taskProcessor.RetryTasks.IsEmpty)
                {
                    // Checked once per dequeued task; a cancellation here jumps to the catch at
                    // the end and returns Cancel.
                    ct.ThrowIfCancellationRequested();

                    // A false TryDequeue simply repeats the IsEmpty check, so the loop ends only
                    // when the queue is empty.
                    if (taskProcessor.RetryTasks.TryDequeue(out var tasks))
                    {
                        // Parameters[0] of the preprocessor is expected to be the EntityIDData
                        // batch passed to MultiThreadTaskObject. The join keeps only the entities
                        // whose ID the service reported back in SentAgainEntityIdList.
                        var entities = tasks.Preprocessor.Parameters[0] as EntityIDData[];
                        // Communicator.Result is read without a null check, so every task placed
                        // in RetryTasks is expected to carry a result with this ID list.
                        var sentAgain = tasks.Communicator.Result.SentAgainEntityIdList;

                        switch (tasks.Service)
                        {
                            case Service.Campaign:
                                // Campaigns are matched by CampaignID, ad groups by AdGroupID, and
                                // both criteria and webpages by CriterionID. Any other service
                                // found in RetryTasks is dequeued but not kept for retry.
                                retryCampaigns.AddRange(entities.Join(sentAgain, entity => entity.CampaignID, id => id, (entity, id) => entity));
                                // Join keeps the batch order and yields once per matching ID, so
                                // an ID listed twice in SentAgainEntityIdList adds the same entity
                                // twice.
                                break;

                            case Service.AdGroup:
                                retryAdGroup.AddRange(entities.Join(sentAgain, entity => entity.AdGroupID, id => id, (entity, id) => entity));
                                break;

                            case Service.BiddableAdGroupCriterion:
                                retryAdGroupCriterion.AddRange(entities.Join(sentAgain, entity => entity.CriterionID, id => id, (entity, id) => entity));
                                break;

                            case Service.AdGroupWebpage:
                                retryAdGroupWebpage.AddRange(entities.Join(sentAgain, entity => entity.CriterionID, id => id, (entity, id) => entity));
                                break;
                        }

                        // Retry lists are sorted by campaign (and then by ad group) so that
                        // SplitListByGroup can put related entities into the same batch. The sort
                        // is redone after every dequeue, so the order holds however many failed
                        // tasks arrive.
                        retryAdGroup.Sort((e1, e2) =>
                        {
                            // Cancellation is checked inside the comparer so that a long sort
                            // stops promptly. The OperationCanceledException it throws is turned
                            // into ResultCode.Cancel by the outer catch.
                            this.ct.ThrowIfCancellationRequested();

                            // Math.Sign turns the long difference into -1, 0 or 1 for the
                            // comparer. For example, CampaignIDs 7 and 3 give Sign(4) = 1, so
                            // campaign 3 sorts first.
                            return Math.Sign(e1.CampaignID - e2.CampaignID);
                        });

                        retryAdGroupCriterion.Sort((e1, e2) =>
                        {
                            this.ct.ThrowIfCancellationRequested();

                            var result = Math.Sign(e1.CampaignID - e2.CampaignID);
                            // Ties on CampaignID fall through to AdGroupID. For example, (5, 9)
                            // and (5, 2) give Sign(9 - 2) = 1, so ad group 2 comes first within
                            // campaign 5.
                            return result == 0 ? Math.Sign(e1.AdGroupID - e2.AdGroupID) : result;
                        });

                        retryAdGroupWebpage.Sort((e1, e2) =>
                        {
                            this.ct.ThrowIfCancellationRequested();

                            var result = Math.Sign(e1.CampaignID - e2.CampaignID);
                            return result == 0 ? Math.Sign(e1.AdGroupID - e2.AdGroupID) : result;
                        });
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancel is returned directly without GetResult, so ErrorInfo is not updated on
                // this path.
                return ResultCode.Cancel;
            }
            // A step that finished collecting retries still fails here if cts was cancelled
            // meanwhile.
            return GetResult(ResultCode.Success);
        }
        #endregion 削除対象を処理

        #region 更新できなかったキャンペーンを処理

        /// <summary>
        /// Resends the updates collected for retry by StartDeleteBlock, then inserts new campaigns
        /// and records the IDs the service assigned to them.
        /// </summary>
        private ResultCode StartRetryCampaignBlock(string locationURL, long accountID)
        {
            try
            {
                // 失敗したエンティティの再更新と、キャンペーンの追加を行う。
                List<MultiThreadTaskObject> tasks = null;
                // tasks stays null if cancellation strikes before EnqueueCampaignInsertTask has
                // started, because the retry enqueues above run first.
                using (var retryCampaignQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var retryCampaignProcessor = taskProcessor.RunAsync(retryCampaignQueue))
                {
                    try
                    {
                        // Each retry list is split and counted like a first attempt, but progress
                        // totals are not raised because these are _Retry services.
                        EnqueueCampaignUpdateRetryTask(retryCampaignQueue, locationURL, SplitListByGroup(Service.Campaign_Retry, retryCampaigns));
                        // Retry batches are split by group and use the default block size of 200
                        // for _Retry services. For example, 450 ad-group retries of one campaign
                        // go out as 200, 200 and 50.
                        EnqueueAdGroupUpdateRetryTask(retryCampaignQueue, locationURL, SplitListByGroup(Service.AdGroup_Retry, retryAdGroup));
                        EnqueueBiddableAdGroupCriterionUpdateRetryTask(retryCampaignQueue, locationURL, SplitListByGroup(Service.BiddableAdGroupCriterion_Retry, retryAdGroupCriterion));
                        EnqueueAdGroupWebpageUpdateRetryTask(retryCampaignQueue, locationURL, SplitListByGroup(Service.AdGroupWebpage_Retry, retryAdGroupWebpage));

                        // The insert tasks are also kept in a list so that the campaign IDs the
                        // service assigned can be read after the queue is drained.
                        EnqueueCampaignInsertTask(retryCampaignQueue, locationURL, GetCampaignIDData(EntityShape.ADD), out tasks);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        retryCampaignQueue.CompleteAdding();
                        // Wait returns only after every retry and insert batch has been processed,
                        // so each insert task's Communicator result is final when the IDs are read
                        // below.
                        retryCampaignProcessor.Wait();
                    }
                }
                // 一つでも失敗したらだめ
                if (CanContinue(ResultCode.Success) == false)
                {
                    // Returning here also ends the account, so StartGetLinkedId never runs with a
                    // partial list of new campaign IDs.
                    return GetResult(ResultCode.Success);
                }

                // tasks is null only when cancellation struck before the insert enqueue began. An
                // empty list means that no campaign rows were in ADD shape.
                if (tasks != null)
                {
                    // 追加に成功したキャンペーンのIDを取得する。
                    addCampaignId = new List<long>();

                    // The list is replaced rather than cleared, so IDs from an earlier account are
                    // never mixed in.
                    foreach (var task in tasks)
                    {
                        this.ct.ThrowIfCancellationRequested();

                        // Only successful operations are taken. A batch whose output is not a
                        // CampaignValues array contributes no IDs.
                        if (task.Communicator.Result.ResultOutput is CampaignValues[] campaign)
                        {
                            foreach (var cv in campaign)
                            {
                                if (cv.operationSucceeded)
                                {
                                    // IDs are appended in batch order and then in result order.
                                    // Failed operations add nothing, so the list can be shorter
                                    // than the number of rows sent.
                                    addCampaignId.Add(cv.campaign.campaignId);
                                }
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            return GetResult(ResultCode.Success);
        }
        #endregion

        #region キャンペーンターゲットの除外部分を取得し、除外部分のデータをセットする
        //NOTE : 除外部分のデータセット
        private ResultCode StartGetLinkedId(string locationURL, long accountID)
        {
            // The loop condition and the return share this variable, so a failed sync both ends
            // the loop and becomes the step's result.
            var result = ResultCode.Success;
            // With no new campaigns, no call is made and Success is returned.
            if (this.addCampaignId.Count > 0)
            {
                try
                {
                    // 500個ずつに分け、キャンペーンターゲット除外部分を取得する
                    for (var i = 0; result == ResultCode.Success && i < this.addCampaignId.Count; i += 500)
                    {
                        // Skip and Take cut the IDs into chunks of 500. For example, 1,203 IDs
                        // give calls with 500, 500 and 203 IDs.
                        var campaignIDs = this.addCampaignId.Skip(i).Take(500).ToArray();
                        // The call runs on this thread, not through a queue and a worker, so it
                        // adds nothing to progress and nothing to RetryTasks.
                        var ret = this.lynksAPI.GetCampaignTargetExcludeServiceID(locationURL, accountID, campaignIDs);
                        // No page comes back when the service answers with errors only.
                        if (ret == null)
                        {
                            // Chunks synced before this one stay in the database; the step stops
                            // with this code and Upload ends the run.
                            return ResultCode.API_OUTPUT_ERROR;
                        }
                        // The loop stops at the first chunk whose sync fails, and that result
                        // is returned.
                        result = this.dao.SyncCampaignTargetExcludeInfoID(ret);
                    }
                }
                catch (System.ServiceModel.Security.MessageSecurityException)
                {
                    // Only this security exception is mapped to a result code. Any other exception
                    // from the call or the sync reaches Upload's catch blocks.
                    result = ResultCode.LocationURLError;
                }
            }

            // This step never checks cancellation itself, but Upload passes this result through
            // CanContinue, which does.
            return result;
        }
        #endregion キャンペーンターゲットの除外部分を取得し、除外部分のデータをセットする

        #region キャンペーンターゲットの除外部分処理

        /// <summary>
        /// Sends the exclude-target updates. Rows are expanded per platform and network in
        /// GetCampaignTargetExcludeIDData.
        /// </summary>
        private ResultCode StartCampaignTargetExclude(string locationURL, long accountID)
        {
            //除外部分の処理。
            try
            {
                // A single reader feeds this queue, but the worker still processes its batches in
                // parallel.
                using (var campaignTargetExcludeQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var campaignTargetExcludeProcessor = this.taskProcessor.RunAsync(campaignTargetExcludeQueue))
                {
                    try
                    {
                        // Runs after StartGetLinkedId, which syncs the exclude-target IDs of the
                        // new campaigns into the database before they are read here.
                        EnqueueCampaignTargetExcludeUpdateTask(campaignTargetExcludeQueue, locationURL, this.GetCampaignTargetExcludeIDData(EntityShape.SET));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        campaignTargetExcludeQueue.CompleteAdding();
                        campaignTargetExcludeProcessor.Wait();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            return GetResult(ResultCode.Success);
        }
        #endregion

        #region ラベルの追加と削除
        /// <summary>
        /// Account-shared deletes, retargeting and page-feed inserts, label inserts and
        /// label-association deletes run here, before the add blocks. Labels therefore exist before
        /// StartFinalAddBlock links them.
        /// </summary>
        private ResultCode StartFirstAddBefore(string locationURL, long accountID)
        {

            try
            {
                // Everything here shares one queue, so label inserts and label-association deletes
                // may run at the same time. The queue is drained before StartFirstAddBlock starts.
                using (var firstAddBlockQueueBefore = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var firstAddBlockProcessBefore = this.taskProcessor.RunAsync(firstAddBlockQueueBefore))
                {
                    try
                    {

                        // AccountSharedの削除対象を取得
                        EnqueueAccountSharedDeleteTask(firstAddBlockQueueBefore, locationURL, GetAccountSharedIDData(EntityShape.REMOVE));
                        // リマーケディングの再登録
                        EnqueueRetargetingListInsertTask(firstAddBlockQueueBefore, locationURL, GetRetargetingListIDData(EntityShape.ADD));

                        // FeedFolderPageFeedの再登録
                        EnqueueFeedFolderPageFeedInsertTask(firstAddBlockQueueBefore, locationURL, GetFeedFolderPageFeedIDData(EntityShape.ADD));

                        // Labels are inserted one full step ahead of the label links that
                        // StartFinalAddBlock adds.
                        EnqueueLabelInsertTask(firstAddBlockQueueBefore, locationURL, GetLabelIDData(EntityShape.ADD));
                        // Each association kind reads its own rows by ComponentType.
                        // GetLabelAssociationIDData picks the service from it, and with the
                        // service the progress counter and the block size of 2000.
                        EnqueueCampaignLabelDeleteTask(firstAddBlockQueueBefore, locationURL, GetLabelAssociationIDData(EntityShape.REMOVE, ComponentType.CAMPAIGN));
                        EnqueueAdGroupLabelDeleteTask(firstAddBlockQueueBefore, locationURL, GetLabelAssociationIDData(EntityShape.REMOVE, ComponentType.AD_GROUP));
                        EnqueueAdGroupAdLabelDeleteTask(firstAddBlockQueueBefore, locationURL, GetLabelAssociationIDData(EntityShape.REMOVE, ComponentType.AD));
                        // KEYWORD associations are removed through the AdGroupCriterionLabel
                        // service.
                        EnqueueAdGroupCriterionLabelDeleteTask(firstAddBlockQueueBefore, locationURL, GetLabelAssociationIDData(EntityShape.REMOVE, ComponentType.KEYWORD));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        firstAddBlockQueueBefore.CompleteAdding();
                        firstAddBlockProcessBefore.Wait();
                    }
                }

            }

            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            return GetResult(ResultCode.Success);

        }

        #endregion

        #region キャンペーン、広告文などの登録
        /// <summary>
        /// Inserts criteria, ad groups, targets, lists, feeds and folders, then biddable criteria
        /// after those are drained.
        /// </summary>
        public ResultCode StartFirstAddBlock(string locationURL, long accountID)
        {

            try
            {
                using (var firstAddBlockQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var firstAddBlockProcessor = this.taskProcessor.RunAsync(firstAddBlockQueue))
                {
                    try
                    {
                        // Campaign、Ad、ディメンションの再作成
                        EnqueueCampaignCriterionInsertTask(firstAddBlockQueue, locationURL, GetCampaignCriterionIDData(EntityShape.ADD));

                        // Ad groups are enqueued here and again in StartMiddleAddBlock. The data
                        // read at that point decides what is sent the second time.
                        EnqueueAdGroupInsertTask(firstAddBlockQueue, locationURL, GetAdGroupIDData(EntityShape.ADD));

                        // Negative ad-group criteria are enqueued again in StartFinalAddBlock.
                        // Each call reads ADD rows from the database at that time.
                        EnqueueNegativeAdGroupCriterionInsertTask(firstAddBlockQueue, locationURL, GetNegativeAdGroupCriterionIDData(EntityShape.ADD));
                        // CampaignTarget ADD rows add to the Location and Schedule totals by
                        // TargetType rather than to a single CampaignTarget total.
                        EnqueueCampaignTargetInsertTask(firstAddBlockQueue, locationURL, GetCampaignTargetIDData(EntityShape.ADD));

                        // リマーケディングの再登録
                        EnqueueRetargetingListInsertTask(firstAddBlockQueue, locationURL, GetRetargetingListIDData(EntityShape.ADD));

                        // アカウント共有の再登録
                        EnqueueAccountSharedInsertTask(firstAddBlockQueue, locationURL, GetAccountSharedIDData(EntityShape.ADD));

                        // フィード一覧の再作成
                        EnqueueFeedItemInsertTask(firstAddBlockQueue, locationURL, GetFeedItemIDData(EntityShape.ADD));

                        // フィードフォルダ、FeedFolderPageFeedの再作成
                        EnqueueFeedFolderInsertTask(firstAddBlockQueue, locationURL, GetFeedFolderIDData(EntityShape.ADD));
                        // Page feed inserts were also enqueued in StartFirstAddBefore. This second
                        // pass reads ADD rows again after that step's callbacks have run.
                        EnqueueFeedFolderPageFeedInsertTask(firstAddBlockQueue, locationURL, GetFeedFolderPageFeedIDData(EntityShape.ADD));

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        firstAddBlockQueue.CompleteAdding();
                        // Draining here ends every insert above, including the ad groups, before
                        // any biddable criterion is queued.
                        firstAddBlockProcessor.Wait();
                    }
                }

                // Biddable criteria are added only after the block above is drained, which
                // includes the ad group inserts they depend on.
                foreach (var biddableSeparatedByType in this.GetBiddableAdGroupCriterionIDData(EntityShape.ADD))
                using (var biddableAdGroupCriterionQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var biddableAdGroupCriterionProcessor = this.taskProcessor.RunAsync(biddableAdGroupCriterionQueue))
                {
                    // Biddable inserts pass AdGroupCriterionUse.Biddable as the second task
                    // parameter, like the deletes and unlike the update and retry wrappers.
                    try { EnqueueBiddableAdGroupCriterionInsertTask(biddableAdGroupCriterionQueue, locationURL, biddableSeparatedByType); }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        biddableAdGroupCriterionQueue.CompleteAdding();
                        biddableAdGroupCriterionProcessor.Wait();
                    }
                }
            }

            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            return GetResult(ResultCode.Success);
        }

        /// <summary>
        /// Inserts ad groups again, and sends campaign feeds, targets, campaign-level lists, shared
        /// sets, shared criteria and campaign webpages.
        /// </summary>
        private ResultCode StartMiddleAddBlock(string locationURL, long accountID)
        {
            try
            {
                using (var middleAddBlockQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var middleAddBlockProcessor = taskProcessor.RunAsync(middleAddBlockQueue))
                {
                    try
                    {
                        EnqueueAdGroupInsertTask(middleAddBlockQueue, locationURL, GetAdGroupIDData(EntityShape.ADD));
                        // CampaignFeed ADD rows are sent with the update call and counted in the
                        // CampaignFeedItem counters by placeholder type.
                        EnqueueCampaignFeedUpdateTask(middleAddBlockQueue, locationURL, GetCampaignFeedIDData(EntityShape.ADD));
                        // Both target updates read SET rows: this one through the dual update
                        // call, the next through the multiplier call. They share one preprocessor
                        // and one DB callback.
                        EnqueueCampaignTargetUpdateTask(middleAddBlockQueue, locationURL, GetCampaignTargetIDData(EntityShape.SET));
                        EnqueueCampaignTargetUpdateMutateTask(middleAddBlockQueue, locationURL, GetCampaignTargetMutateIDData(EntityShape.SET));
                        // キャンペーンリマーケーティング用リストの再登録
                        EnqueueCampaignRetargetingListInsertTask(middleAddBlockQueue, locationURL, GetCampaignRetargetingListIDData(EntityShape.ADD));

                        // Campaign shared sets are inserted here, after the account-shared inserts
                        // in StartFirstAddBlock have drained.
                        EnqueueCampaignSharedSetInsertTask(middleAddBlockQueue, locationURL, GetCampaignSharedSetIDData(EntityShape.ADD));

                        // Shared criteria go out 1000 per request and share this queue with the
                        // shared sets.
                        EnqueueSharedCriterionInsertTask(middleAddBlockQueue, locationURL, GetSharedCriterionIDData(EntityShape.ADD));

                        // Campaign webpages are inserted here; the ad-group webpages follow in
                        // StartFinalAddBlock.
                        EnqueueCampaignWebpageInsertTask(middleAddBlockQueue, locationURL, GetCampaignWebpageIDData(EntityShape.ADD, ComponentType.CAMPAIGN));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        middleAddBlockQueue.CompleteAdding();
                        middleAddBlockProcessor.Wait();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            return GetResult(ResultCode.Success);
        }

        /// <summary>
        /// Sends bid multipliers by platform, then ads, feeds, ad-group lists, webpages,
        /// customizers and labels, ending with ad and criterion label links.
        /// </summary>
        private ResultCode StartFinalAddBlock(string locationURL, long accountID)
        {
            try
            {
                // AdGroupBidMultiplierはスマートフォン、タブレットを先に処理し、PC デスクトップは後で処理する
                using (var adGroupBidMultiplierQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var adGroupBidMutiplierProcessor = taskProcessor.RunAsync(adGroupBidMultiplierQueue))
                {
                    try
                    {
                        // スマートフォン
                        EnqueueAdGroupBidMultiplierUpdateTask(adGroupBidMultiplierQueue, locationURL,
                            GetAdGroupBidMultiplierIDData(EntityShape.SET, PlatformTypes.SMART_PHONE), PlatformTypes.SMART_PHONE);
                        // Update and remove for one platform share this queue, so they may run
                        // side by side. Only the order in which the platforms are enqueued is
                        // fixed.
                        EnqueueAdGroupBidMultiplierRemoveTask(adGroupBidMultiplierQueue, locationURL,
                            GetAdGroupBidMultiplierIDData(EntityShape.REMOVE, PlatformTypes.SMART_PHONE), PlatformTypes.SMART_PHONE);
                        // タブレット
                        EnqueueAdGroupBidMultiplierUpdateTask(adGroupBidMultiplierQueue,
                            locationURL, GetAdGroupBidMultiplierIDData(EntityShape.SET, PlatformTypes.TABLETE), PlatformTypes.TABLETE);
                        EnqueueAdGroupBidMultiplierRemoveTask(adGroupBidMultiplierQueue, locationURL,
                            GetAdGroupBidMultiplierIDData(EntityShape.REMOVE, PlatformTypes.TABLETE), PlatformTypes.TABLETE);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        adGroupBidMultiplierQueue.CompleteAdding();
                        adGroupBidMutiplierProcessor.Wait();
                    }
                }

                // 一つでも失敗したらだめ
                if (this.CanContinue(ResultCode.Success) == false)
                {
                    // A failure in the phone or tablet batches stops the step before the desktop
                    // multipliers are sent.
                    return this.GetResult(ResultCode.Success);
                }
                // Desktop multipliers go into this larger queue together with ads, feeds and
                // lists, after the phone and tablet queue has been fully drained.
                using (var majorFinalAddBlockQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var majorFinalAddBlockProcessor = this.taskProcessor.RunAsync(majorFinalAddBlockQueue))
                {
                    try
                    {
                        // パソコン
                        EnqueueAdGroupBidMultiplierUpdateTask(majorFinalAddBlockQueue,
                            locationURL, GetAdGroupBidMultiplierIDData(EntityShape.SET, PlatformTypes.DESKTOP), PlatformTypes.DESKTOP);
                        EnqueueAdGroupBidMultiplierRemoveTask(majorFinalAddBlockQueue, locationURL,
                            GetAdGroupBidMultiplierIDData(EntityShape.REMOVE, PlatformTypes.DESKTOP), PlatformTypes.DESKTOP);

                        // 除外ディメンションの再登録
                        EnqueueNegativeAdGroupCriterionInsertTask(majorFinalAddBlockQueue, locationURL,
                            GetNegativeAdGroupCriterionIDData(EntityShape.ADD));

                        // AdGroupAdの再登録
                        EnqueueAdGroupAdInsertTask(majorFinalAddBlockQueue, locationURL,
                            GetAdGroupAdIDData(EntityShape.ADD));

                        // AdGroupFeed更新
                        EnqueueAdGroupFeedUpdateTask(majorFinalAddBlockQueue, locationURL,
                            GetAdGroupFeedItemIDData(EntityShape.ADD));

                        // AdGroupリマーケーティング用リストの再登録
                        EnqueueAdGroupRetargetingListInsertTask(majorFinalAddBlockQueue, locationURL,
                            GetAdGroupRetargetingListIDData(EntityShape.ADD));

                        // AD_GROUP selects ad-group webpages; the campaign webpages were inserted
                        // in StartMiddleAddBlock.
                        EnqueueAdGroupWebpageInsertTask(majorFinalAddBlockQueue, locationURL,
                            GetAdGroupWebpageIDData(EntityShape.ADD, ComponentType.AD_GROUP));

                        // Customizer inserts and updates reuse the FeedItem insert and update
                        // calls but have their own preprocessor, callbacks and counter.
                        EnqueueFeedItemAdCustomizerInsertTask(majorFinalAddBlockQueue, locationURL, GetFeedItemAdCustomizerIDData(EntityShape.ADD));
                        EnqueueFeedItemAdCustomizerUpdateTask(majorFinalAddBlockQueue, locationURL, GetFeedItemAdCustomizerIDData(EntityShape.SET));

                        // Campaign and ad-group label links are added here; ad and keyword label
                        // links wait for the last queue below.
                        EnqueueCampaignLabelInsertTask(majorFinalAddBlockQueue, locationURL, GetLabelAssociationIDData(EntityShape.ADD, ComponentType.CAMPAIGN));
                        EnqueueAdGroupLabelInsertTask(majorFinalAddBlockQueue, locationURL, GetLabelAssociationIDData(EntityShape.ADD, ComponentType.AD_GROUP));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        majorFinalAddBlockQueue.CompleteAdding();
                        majorFinalAddBlockProcessor.Wait();
                    }
                }
                // Biddable criteria are enqueued again after the major block, in a separate queue
                // for each inner list.
                foreach (var biddableSeparatedByType in this.GetBiddableAdGroupCriterionIDData(EntityShape.ADD))
                using (var remainingAdGroupCriterionUpdateQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var remainingAdGroupCriterionUpdateProcessor = taskProcessor.RunAsync(remainingAdGroupCriterionUpdateQueue))
                {
                    // Each inner list gets its own queue and worker, as in StartFirstAddBlock, and
                    // each again carries AdGroupCriterionUse.Biddable.
                    try { EnqueueBiddableAdGroupCriterionInsertTask(remainingAdGroupCriterionUpdateQueue, locationURL, biddableSeparatedByType); }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        remainingAdGroupCriterionUpdateQueue.CompleteAdding();
                        remainingAdGroupCriterionUpdateProcessor.Wait();
                    }
                }

                // Ad and criterion label links run last, after the ads and criteria they refer to
                // were inserted above.
                using (var remainingAdGroupCriterionUpdateQueue = new BlockingCollection<MultiThreadTaskObject>(taskQueueLength))
                using (var remainingAdGroupCriterionUpdateProcessor = taskProcessor.RunAsync(remainingAdGroupCriterionUpdateQueue))
                {
                    try
                    {
                        // AD associations map to AdGroupAdLabel and KEYWORD to
                        // AdGroupCriterionLabel, both at 2000 per request.
                        EnqueueAdGroupAdLabelInsertTask(remainingAdGroupCriterionUpdateQueue, locationURL, GetLabelAssociationIDData(EntityShape.ADD, ComponentType.AD));
                        EnqueueAdGroupCriterionLabelInsertTask(remainingAdGroupCriterionUpdateQueue, locationURL, GetLabelAssociationIDData(EntityShape.ADD, ComponentType.KEYWORD));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // 残りのキュー処理を済ませて終了
                        remainingAdGroupCriterionUpdateQueue.CompleteAdding();
                        remainingAdGroupCriterionUpdateProcessor.Wait();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }

            // Success is returned here without going through GetResult.
            return ResultCode.Success;
        }
        #endregion

        #region ラップメソッド

        #region GetEntitiesそれぞれのラップメソッド

        /// <summary>
        /// Counts progress totals for the service and yields batches no larger than its block size,
        /// each holding one group only.
        /// </summary>
        private IEnumerable<EntityIDData[]> SplitListByGroup(Service service, List<EntityIDData> entities)
        {
            // An empty list yields nothing, so no totals are added and entities[0] is never read.
            if (entities.Count == 0)
            {
                yield break;
            }

            // Read before any counting, so every batch below holds at most this many items, for
            // example 200 for the _Retry services.
            var requestSize = GetServiceOfBlockSize(service);

            // Retry services are left out of the progress totals because their entities were
            // already counted on the first attempt.
            if (service != Service.Campaign_Retry && service != Service.AdGroup_Retry && service != Service.BiddableAdGroupCriterion_Retry && service != Service.AdGroupWebpage_Retry)
            {
                switch (service)
                {
                    // BiddableAdGroupCriterion is skipped here because
                    // GetBiddableAdGroupCriterionIDData adds the whole count from the database at
                    // once. Counting again per split list would count twice.
                    case Service.BiddableAdGroupCriterion:
                        // 合計数はGetBiddableAdGroupCriterionIDDataで加算する
                        break;

                    case Service.CampaignTarget:
                        {
                            var locationCount = 0;
                            var scheduleCount = 0;
                            for (var i = 0; i < entities.Count; i++)
                            {
                                var item = entities[i];
                                // Only TargetType 0 and 1 are counted here. Rows with any other
                                // type add nothing to the location or schedule totals.
                                switch (item.TargetType)
                                {
                                    case 0:
                                        locationCount = locationCount + 1;
                                        break;

                                    case 1:
                                        scheduleCount = scheduleCount + 1;
                                        break;
                                }
                            }

                            // For example, 3 rows with TargetType 0, 2 with TargetType 1 and 4
                            // with TargetType 5 add 3 to Location and 2 to Schedule; the other 4
                            // rows are not counted.
                            this.processState[Service.CampaignTargetLocation].Total += locationCount;
                            this.processState[Service.CampaignTargetSchedule].Total += scheduleCount;
                        }
                        break;

                    // All three feed services share one counting loop. The second switch only
                    // decides which family of counters receives the four counts.
                    case Service.AdGroupFeed:
                    case Service.CampaignFeed:
                    case Service.FeedItem:
                        {
                            var quickLinkCount = 0;
                            var callExtensionCount = 0;
                            var calloutCount = 0;
                            var structuredSnippetCount = 0;
                            for (var i = 0; i < entities.Count; i++)
                            {
                                var item = entities[i];
                                // Placeholder types 0 to 3 each map to one progress counter. Any
                                // other value is not counted anywhere.
                                switch (item.PlaceholderType)
                                {
                                    case 0:
                                        quickLinkCount = quickLinkCount + 1;
                                        break;

                                    case 1:
                                        callExtensionCount = callExtensionCount + 1;
                                        break;

                                    case 2:
                                        calloutCount = calloutCount + 1;
                                        break;

                                    case 3:
                                        structuredSnippetCount = structuredSnippetCount + 1;
                                        break;
                                }
                            }

                            switch (service)
                            {
                                case Service.CampaignFeed:

                                    // For example, placeholder types 0, 0, 2, 3 and 7 for
                                    // CampaignFeed add 2 quick links, 0 call extensions, 1 callout
                                    // and 1 structured snippet; the 7 is dropped.
                                    this.processState[Service.CampaignFeedItemQuickLink].Total += quickLinkCount;
                                    this.processState[Service.CampaignFeedItemCallExtension].Total += callExtensionCount;
                                    this.processState[Service.CampaignFeedItemCallout].Total += calloutCount;
                                    this.processState[Service.CampaignFeedItemStructuredSnippet].Total += structuredSnippetCount;
                                    break;

                                case Service.AdGroupFeed:
                                    this.processState[Service.AdGroupFeedItemQuickLink].Total += quickLinkCount;
                                    this.processState[Service.AdGroupFeedItemCallExtension].Total += callExtensionCount;
                                    this.processState[Service.AdGroupFeedItemCallout].Total += calloutCount;
                                    this.processState[Service.AdGroupFeedItemStructuredSnippet].Total += structuredSnippetCount;
                                    break;

                                case Service.FeedItem:
                                    this.processState[Service.FeedItemQuickLink].Total += quickLinkCount;
                                    this.processState[Service.FeedItemCallExtension].Total += callExtensionCount;
                                    this.processState[Service.FeedItemCallout].Total += calloutCount;
                                    this.processState[Service.FeedItemStructuredSnippet].Total += structuredSnippetCount;
                                    break;
                            }
                        }
                        break;

                    default:
                        // Every other service adds its full row count to its own counter, whatever
                        // the row types are.
                        this.processState[service].Total += entities.Count;
                        break;
                }
            }

            // This is an iterator: the batching below and the progress totals above run only when
            // the caller enumerates the result, and they run again on every enumeration.
            var groupedEntities = new List<EntityIDData>(requestSize);
            // The first item opens the first batch and serves as the group reference until a cut
            // happens.
            var base1 = entities[0];
            groupedEntities.Add(base1);
            for (var i = 1; i < entities.Count; i++)
            {
                var item = entities[i]; 
                // A new batch starts when an item leaves the group of the batch's first item, or
                // when the batch is full. Each request therefore holds items of one group only.
                // For example, 2500 items of one group with a size of 2000 give batches of 2000
                // and 500.
                if (!item.IsSameGroup(base1) || groupedEntities.Count == requestSize)
                {
                    // ToArray takes a copy before Clear, so each array already yielded keeps its
                    // items when the list is reused for the next batch.
                    yield return groupedEntities.ToArray();
                    // The item that caused the cut becomes the new reference and the first member
                    // of the next batch.
                    base1 = item;
                    groupedEntities.Clear();
                }
                groupedEntities.Add(item);
            }

            // This is always true after the loop, since the list starts with one item and each cut
            // is followed by an Add. It yields the last, possibly partial, batch.
            if (groupedEntities.Count > 0)
            {
                yield return groupedEntities.ToArray();
            }
        }

        /// <summary>
        /// Returns the number of entities per request for a service. For example, Campaign gets
        /// 2000, Label 1000, FeedFolder 50, AccountShared 20, and any service not listed (including
        /// the _Retry services) gets 200.
        /// </summary>
        private int GetServiceOfBlockSize(Service service)
        {
            switch (service)
            {
                case Service.AdGroup:
                case Service.AdGroupAd:
                case Service.AdGroupBidMultiplier:
                case Service.BiddableAdGroupCriterion:
                case Service.Campaign:
                case Service.NegativeAdGroupCriterion:
                case Service.CampaignLabel:
                case Service.AdGroupLabel:
                case Service.AdGroupAdLabel:
                case Service.AdGroupCriterionLabel:
                    // requestSpecialBlockSize (2000) covers the core entities, bid multipliers and
                    // all four label-association services.
                    return Uploader.requestSpecialBlockSize;

                case Service.FeedItem:
                case Service.FeedItemQuickLink:
                case Service.FeedItemCallExtension:
                case Service.FeedItemCallout:
                case Service.FeedItemStructuredSnippet:
                case Service.CampaignRetargetingList:
                case Service.AdGroupRetargetingList:
                case Service.FeedItemAdCustomizer:
                case Service.SharedCriterion:
                case Service.CampaignSharedSet:
                case Service.Label:
                    // requestRetargetingBlockSize (1000) covers feed items and their per-type
                    // services, customizers, campaign- and ad-group-level lists, shared sets,
                    // shared criteria and labels.
                    return Uploader.requestRetargetingBlockSize;

                case Service.FeedFolder:
                    return Uploader.requestDynamicAdsBlockSize;

                case Service.AccountShared:
                    return Uploader.requestAccountSharedBlockSize;

                default:
                    // The default of 200 applies to CampaignCriterion, CampaignTarget,
                    // CampaignFeed, AdGroupFeed, RetargetingList, FeedFolderPageFeed and both
                    // webpage services.
                    return Uploader.requestBlockSize;
            }
        }

        /// <summary>
        /// The database is read when this method is called, but splitting and progress counting
        /// wait until the enqueue loop enumerates the returned sequence.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignIDData(EntityShape shape)
        {
            var campaigns = this.dao.GetCampaignIDInPreUpload(shape);
            return this.SplitListByGroup(Service.Campaign, campaigns);
        }

        /// <summary>
        /// FeedItem rows add to the four FeedItem counters by placeholder type rather than to one
        /// FeedItem total.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetFeedItemIDData(EntityShape shape)
        {
            var targets = this.dao.GetFeedItemIDInPreUpload(shape);
            return this.SplitListByGroup(Service.FeedItem, targets);
        }

        /// <summary>
        /// FeedFolder batches hold at most 50 items.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetFeedFolderIDData(EntityShape shape)
        {
            var targets = this.dao.GetFeedFolderIDInPreUpload(shape);
            return this.SplitListByGroup(Service.FeedFolder, targets);
        }

        /// <summary>
        /// Customizer rows count under FeedItemAdCustomizer and go out 1000 per request.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetFeedItemAdCustomizerIDData(EntityShape shape)
        {
            var targets = this.dao.GetFeedItemAdCustomizerIDInPreUpload(shape);
            return this.SplitListByGroup(Service.FeedItemAdCustomizer, targets);
        }

        /// <summary>
        /// Called for REMOVE and SET in the first step and for ADD in two later steps; each call
        /// reads the database again.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetAdGroupIDData(EntityShape shape)
        {
            var adGroups = this.dao.GetAdGroupIDInPreUpload(shape);
            return this.SplitListByGroup(Service.AdGroup, adGroups);
        }

        /// <summary>
        /// Ad rows go out 2000 per request under the AdGroupAd counter.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetAdGroupAdIDData(EntityShape shape)
        {
            var ads = this.dao.GetAdIDInPreUpload(shape);
            return this.SplitListByGroup(Service.AdGroupAd, ads);
        }

        /// <summary>
        /// Called for REMOVE, SET and ADD; the counts go to the CampaignCriterion total, 200 per
        /// batch.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignCriterionIDData(EntityShape shape)
        {
            var campaignCriterions = this.dao.GetCampaignCriterionIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignCriterion, campaignCriterions);
        }

        /// <summary>
        /// Only ADD rows are requested, from StartMiddleAddBlock.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignFeedIDData(EntityShape shape)
        {
            var campaignFeeds = this.dao.GetCampaignFeedIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignFeed, campaignFeeds);
        }

        /// <summary>
        /// Returns a sequence of split sequences. The outer level follows the dao's grouping of
        /// criteria into lists; the inner level comes from SplitListByGroup.
        /// </summary>
        private IEnumerable<IEnumerable<EntityIDData[]>> GetBiddableAdGroupCriterionIDData(EntityShape shape)
        {
            // The total is added before any batches are enumerated, so progress reflects every
            // criterion of this shape even though each inner list gets its own queue.
            this.processState[Service.BiddableAdGroupCriterion].Total += (int)this.dao.GetBiddableCriterionCount(shape);

            // Select is deferred: each inner list is split only when the foreach in the caller
            // reaches it, and each one gets its own queue and processor there.
            var t = this.dao.GetBiddableCriterionIDInPreUpload(shape)
                .Select(idDatas => this.SplitListByGroup(Service.BiddableAdGroupCriterion, idDatas));
            // Each caller walks the result once in a foreach, and each inner sequence is
            // enumerated once, by EnqueueTask.
            return t;
        }

        /// <summary>
        /// Called with REMOVE in the first step and with ADD in StartFirstAddBlock and
        /// StartFinalAddBlock.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetNegativeAdGroupCriterionIDData(EntityShape shape)
        {
            var negativeAdGroupCriterions = this.dao.GetAdGroupNegativeCriterionIDInPreUpload(shape);
            return this.SplitListByGroup(Service.NegativeAdGroupCriterion, negativeAdGroupCriterions);
        }

        /// <summary>
        /// AdGroupFeed ADD rows go to the AdGroupFeedItem counters by placeholder type.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetAdGroupFeedItemIDData(EntityShape shape)
        {
            var adGroupFeedItems = this.dao.GetAdGroupFeedIDInPreUpload(shape);
            return this.SplitListByGroup(Service.AdGroupFeed, adGroupFeedItems);
        }

        /// <summary>
        /// The platform filters the rows in the dao. All three platforms count under the single
        /// AdGroupBidMultiplier total, 2000 per batch.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetAdGroupBidMultiplierIDData(EntityShape shape, PlatformTypes type)
        {
            var bidMultiplier = this.dao.GetAdGroupBidMultiplierIdInPreUpload(shape, type);
            return this.SplitListByGroup(Service.AdGroupBidMultiplier, bidMultiplier);
        }

        /// <summary>
        /// Target rows count into the Location and Schedule totals by TargetType; nothing is added
        /// to a CampaignTarget total here.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignTargetIDData(EntityShape shape)
        {
            var campaignTargets = this.dao.GetCampaignTargetIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignTarget, campaignTargets);
        }

        /// <summary>
        /// Uses the CampaignTarget service and block size, but reads a separate set of rows for the
        /// multiplier update.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignTargetMutateIDData(EntityShape shape)
        {
            var campaignTargets = this.dao.GetCampaignTargetMutateIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignTarget, campaignTargets);
        }

        /// <summary>
        /// RetargetingList batches use the default 200, unlike the campaign- and ad-group-level
        /// lists at 1000.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetRetargetingListIDData(EntityShape shape)
        {
            var retargetingLists = this.dao.GetRetargetingListIDInPreUpload(shape);
            return this.SplitListByGroup(Service.RetargetingList, retargetingLists);
        }

        private IEnumerable<EntityIDData[]> GetCampaignRetargetingListIDData(EntityShape shape)
        {
            var campaignRemarketingLists = this.dao.GetCampaignRetargetingListIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignRetargetingList, campaignRemarketingLists);
        }

        private IEnumerable<EntityIDData[]> GetAdGroupRetargetingListIDData(EntityShape shape)
        {
            var adGroupRemarketingLists = this.dao.GetAdGroupRetargetingListIDInPreUpload(shape);
            return this.SplitListByGroup(Service.AdGroupRetargetingList, adGroupRemarketingLists);
        }

        /// <summary>
        /// AccountShared has the smallest batches, 20 per request.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetAccountSharedIDData(EntityShape shape)
        {
            var accountSharedSets = this.dao.GetAccountSharedIDInPreUpload(shape);
            return this.SplitListByGroup(Service.AccountShared, accountSharedSets);
        }

        private IEnumerable<EntityIDData[]> GetCampaignSharedSetIDData(EntityShape shape)
        {
            var campaignSharedSets = this.dao.GetCampaignSharedSetIDInPreUpload(shape);
            return this.SplitListByGroup(Service.CampaignSharedSet, campaignSharedSets);
        }

        private IEnumerable<EntityIDData[]> GetSharedCriterionIDData(EntityShape shape)
        {
            var SharedCriterions = this.dao.GetSharedCriterionIDInPreUpload(shape);
            return this.SplitListByGroup(Service.SharedCriterion, SharedCriterions);
        }

        /// <summary>
        /// Unlike the other readers, this builds its own expanded and sorted list instead of
        /// calling SplitListByGroup.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignTargetExcludeIDData(EntityShape shape)
        {
            // The whole method is an iterator, so this read runs on first enumeration, inside the
            // enqueue loop, and not when the method is called.
            var campaignTargets = this.dao.GetCampaignTargetExcludeIDInPreUpload(shape);
            // With no exclude targets the sequence is empty, so the totals below are left
            // unchanged and campaignTargetList[0] is never read.
            if (campaignTargets.Count == 0)
            {
                yield break;
            }

            var campaignTargetList = new List<EntityIDData>();
            var platFormCount = 0;
            var targetNetworkCount = 0;
            foreach (var campaignTarget in campaignTargets)
            {
                // Each exclude target is expanded into one platform row per device: smartphone,
                // desktop and tablet, each with TargetType 3. For example, 5 targets give 15
                // platform rows and add 15 to the CampaignTargetPlatform total.
                campaignTargetList.Add(this.SetPlatformEntity(campaignTarget, PlatformTypes.SMART_PHONE, ref platFormCount));

                campaignTargetList.Add(this.SetPlatformEntity(campaignTarget, PlatformTypes.DESKTOP, ref platFormCount));

                campaignTargetList.Add(this.SetPlatformEntity(campaignTarget, PlatformTypes.TABLETE, ref platFormCount));

                // Only targets whose NetworkCoverage and NetworkID are both unset, or both set,
                // get a network row (TargetType 2). A target with only one of the two set is
                // skipped here, though its three platform rows were already added above.
                if (!(campaignTarget.NetworkCoverage == 0 && campaignTarget.NetworkID == null) &&
                    !(campaignTarget.NetworkCoverage != 0 && campaignTarget.NetworkID != null))
                {
                    continue;
                }
                var networkTarget = campaignTarget;
                // TargetType 2 marks the row as a network target, counted under
                // CampaignTargetNetwork.
                networkTarget.TargetType = (int)LynksAPI.CampaignTargetService.TargetType.NETWORK;
                campaignTargetList.Add(networkTarget);
                targetNetworkCount = targetNetworkCount + 1;
            }

            // Totals are added once for the whole list. For example, 5 targets of which 2 qualify
            // for a network row add 15 platform rows and 2 network rows.
            this.processState[Service.CampaignTargetPlatform].Total += platFormCount;
            this.processState[Service.CampaignTargetNetwork].Total += targetNetworkCount;

            //ここでListをソートする
            campaignTargetList.Sort((value1, value2) => value1.NetworkCoverage == value2.NetworkCoverage ?
                                                            value1.TargetType == value2.TargetType ?
                                                                (int)value1.PlatForm - (int)value2.PlatForm :
                                                                value1.TargetType - value2.TargetType :
                                                            value1.NetworkCoverage == null ?
                                                                -1 :
                                                                value2.NetworkCoverage == null ?
                                                                    1 :
                                                                    value1.NetworkCoverage.Value - value2.NetworkCoverage.Value);
            // This grouping has the same shape as SplitListByGroup, but it compares its own three
            // keys instead of IsSameGroup. It always uses requestBlockSize, whatever service size
            // CampaignTarget would otherwise get.
            var gropuedEntities = new List<EntityIDData>(Uploader.requestBlockSize);
            // At least three rows exist here, since each target passed the early exit and added
            // three platform rows.
            var baseItem = campaignTargetList[0];
            gropuedEntities.Add(baseItem);
            for (var i = 1; i < campaignTargetList.Count; i++)
            {
                var item = campaignTargetList[i];
                // A batch is cut when any of the three sort keys changes, or when it reaches
                // requestBlockSize (200). For example, 450 rows with identical keys give batches
                // of 200, 200 and 50.
                if (item.NetworkCoverage != baseItem.NetworkCoverage ||
                    item.TargetType != baseItem.TargetType ||
                    item.PlatForm != baseItem.PlatForm ||
                    gropuedEntities.Count == Uploader.requestBlockSize)
                {
                    yield return gropuedEntities.ToArray();
                    baseItem = item;
                    gropuedEntities.Clear();
                }
                gropuedEntities.Add(item);
            }

            if (gropuedEntities.Count > 0)
            {
                yield return gropuedEntities.ToArray();
            }
        }

        /// <summary>
        /// Page feeds count under FeedFolderPageFeed at the default 200 per request.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetFeedFolderPageFeedIDData(EntityShape shape)
        {
            var feedFolderPageFeeds = this.dao.GetFeedFolderPageFeedIDInPreUpload(shape);
            return this.SplitListByGroup(Service.FeedFolderPageFeed, feedFolderPageFeeds);
        }

        /// <summary>
        /// Both webpage readers call the same dao method. The componentType argument and the
        /// service passed on decide which rows are read and which counter grows.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetCampaignWebpageIDData(EntityShape shape, ComponentType componentType)
        {
            var campaignWebpage = this.dao.GetWebpageIDInPreUpload(shape, componentType);
            return this.SplitListByGroup(Service.CampaignWebpage, campaignWebpage);
        }

        private IEnumerable<EntityIDData[]> GetAdGroupWebpageIDData(EntityShape shape, ComponentType componentType)
        {
            var adGroupWebpage = this.dao.GetWebpageIDInPreUpload(shape, componentType);
            return this.SplitListByGroup(Service.AdGroupWebpage, adGroupWebpage);
        }

        private IEnumerable<EntityIDData[]> GetLabelAssociationIDData(EntityShape shape, ComponentType componentType)
        {
            // Account is only an initial value. Every accepted componentType replaces it, and any
            // other value throws before the database is read.
            var service = Service.Account;
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    service = Service.CampaignLabel;
                    break;
                case ComponentType.AD_GROUP:
                    service = Service.AdGroupLabel;
                    break;
                case ComponentType.AD:
                    service = Service.AdGroupAdLabel;
                    break;
                case ComponentType.KEYWORD:
                    service = Service.AdGroupCriterionLabel;
                    break;
                default:
                    // This method is not an iterator, so the exception is thrown at the call,
                    // before any queue work, and it reaches Upload's general catch as an Exception
                    // result.
                    throw new ArgumentException("componentType Error");
            }
            var label = this.dao.GetLabelAssociationsIDInPreUpload(shape, componentType);
            return this.SplitListByGroup(service, label);
        }

        /// <summary>
        /// Label rows go out 1000 per request; this is called for REMOVE and SET in the first step
        /// and for ADD in StartFirstAddBefore.
        /// </summary>
        private IEnumerable<EntityIDData[]> GetLabelIDData(EntityShape shape)
        {
            var label = this.dao.GetLabelIDInPreUpload(shape);
            return this.SplitListByGroup(Service.Label, label);
        }

        #endregion GetEntitiesそれぞれのラップメソッド

        #region 個別処理

        /// <summary>
        /// Sets the platform, marks the row as a platform target (TargetType 3) and adds one to the
        /// caller's counter.
        /// </summary>
        private EntityIDData SetPlatformEntity(EntityIDData entity, PlatformTypes type, ref int count)
        {
            entity.PlatForm = type;
            entity.TargetType = (int)LynksAPI.CampaignTargetService.TargetType.PLATFORM;

            // count is passed by ref, so the caller's single counter grows by one per platform
            // row.
            count = count + 1;

            return entity;
        }

        #endregion 個別処理

        /// <summary>
        /// Wraps each batch as a task with its service call, preprocessor and database callback.
        /// </summary>
        private void EnqueueTask(IEnumerable<EntityIDData[]> entities, BlockingCollection<MultiThreadTaskObject> queue, object[] parameters,
            Service service, LynksTaskObject.TaskRoutine task, DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater)
        {
            // Enumerating entities is what runs the split and the progress counting, so the totals
            // grow as batches are queued.
            foreach (var entity in entities)
            {
                // Add uses the shared token, so a cancellation while waiting for space in the full
                // queue throws OperationCanceledException.
                queue.Add(new MultiThreadTaskObject(parameters, service, task, entity, preprocessor, databaseUpdater), this.ct);
            }
        }

        private void EnqueueTask(IEnumerable<EntityIDData[]> entities, BlockingCollection<MultiThreadTaskObject> queue, string url,
            Service service, LynksTaskObject.TaskRoutine task, DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater)
        {
            // A single URL is wrapped as the only task parameter. Criterion tasks pass a second
            // element instead, AdGroupCriterionUse.
            this.EnqueueTask(entities, queue, new object[] { url }, service, task, preprocessor, databaseUpdater);
        }

        #region 削除処理のラップメソッド

        /// <summary>
        /// Campaign deletes use the Campaign service and its 2000 block size. The preprocessor
        /// loads the request data for each batch, and CampaignDeleteDBTask stores the result.
        /// </summary>
        private void EnqueueCampaignDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.Campaign, lynksAPI.RemoveMutateCampaign,
                this.dao.GetCampaignInPreUpload, this.CampaignDeleteDBTask);
        }

        /// <summary>
        /// Feed items are removed through RemoveMutateFeedItem, which the customizer deletes also
        /// use.
        /// </summary>
        private void EnqueueFeedItemDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItem, lynksAPI.RemoveMutateFeedItem,
                this.dao.GetFeedItemInPreUpload, this.FeedItemDeleteDBTask);
        }

        /// <summary>
        /// Criterion removals use the CampaignCriterion service; their DB callback calls the dao's
        /// negative campaign criterion remove method.
        /// </summary>
        private void EnqueueCampaignCriterionDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignCriterion, lynksAPI.RemoveMutateCampaignCriterion,
                this.dao.GetCampaignCriterionInPreUpload, this.CampaignCriterionDeleteDBTask);
        }

        private void EnqueueAdGroupDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroup, lynksAPI.RemoveMutateAdGroup,
                this.dao.GetAdGroupInPreUpload, this.AdGroupDeleteDBTask);
        }

        private void EnqueueAdGroupAdDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupAd, lynksAPI.RemoveMutateAdGroupAd,
                this.dao.GetAdsInPreUpload, this.AdGroupAdDeleteDBTask);
        }

        private void EnqueueBiddableAdGroupCriterionDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            // The second parameter tells the shared criterion call whether to treat the batch as
            // biddable or negative.
            EnqueueTask(entities, queue, new object[] { locationUrl, AdGroupCriterionUse.Biddable }, Service.BiddableAdGroupCriterion, lynksAPI.RemoveMutateAdGroupCriterion,
                this.dao.GetBiddableCriterionInPreUpload, this.BiddableAdGroupCriterionDeleteDBTask);
        }

        /// <summary>
        /// This uses the same remove call as biddable criteria, but with Negative use, the negative
        /// preprocessor and the NegativeAdGroupCriterion counter.
        /// </summary>
        private void EnqueueNegativeAdGroupCriterionDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, new object[] { locationUrl, AdGroupCriterionUse.Negative }, Service.NegativeAdGroupCriterion, lynksAPI.RemoveMutateAdGroupCriterion,
                this.dao.GetAdGroupNegativeCriterionInPreUpload, this.NegativeAdGroupCriterionDeleteDBTask);
        }

        private void EnqueueCampaignTargetDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> lstCampaignTarget)
        {
            EnqueueTask(lstCampaignTarget, queue, locationUrl, Service.CampaignTarget, lynksAPI.RemoveMutateCampaignTarget,
                this.dao.GetCampaignTargetInPreUpload, this.CampaignTargetDeleteDBTask);
        }

        /// <summary>
        /// FeedFolder removals go out 50 per request.
        /// </summary>
        private void EnqueueFeedFolderDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolder, lynksAPI.RemoveMutateFeedFolder,
                this.dao.GetFeedFolderInPreUpload, this.FeedFolderDeleteDBTask);
        }

        private void EnqueueFeedItemAdCustomizerDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItemAdCustomizer, lynksAPI.RemoveMutateFeedItem,
                this.dao.GetFeedItemAdCustomizerInPreUpload, this.FeedItemAdCustomizerDeleteDBTask);
        }

        /// <summary>
        /// Account-shared removals are enqueued from StartFirstAddBefore, after the first step's
        /// updates of the same service have drained.
        /// </summary>
        private void EnqueueAccountSharedDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AccountShared, lynksAPI.RemoveMutateAccountShared,
                this.dao.GetAccountSharedInPreUpload, this.AccountSharedDeleteDBTask);
        }

        private void EnqueueCampaignSharedSetDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignSharedSet, lynksAPI.RemoveMutateCampaignSharedSet,
                this.dao.GetCampaignSharedSetInPreUpload, this.CampaignSharedSetDeleteDBTask);
        }

        private void EnqueueSharedCriterionDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.SharedCriterion, lynksAPI.RemoveMutateSharedCriterion,
                this.dao.GetSharedCriterionInPreUpload, this.SharedCriterionDeleteDBTask);
        }

        /// <summary>
        /// Page feeds are removed with the feed folder call, but counted and synced as
        /// FeedFolderPageFeed.
        /// </summary>
        private void EnqueueFeedFolderPageFeedDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolderPageFeed, lynksAPI.RemoveMutateFeedFolder,
                this.dao.GetFeedFolderPageFeedInPreUpload, this.FeedFolderPageFeedDeleteDBTask);
        }

        private void EnqueueCampaignWebpageDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignWebpage, lynksAPI.RemoveMutateCampaignWebpage,
                this.dao.GetCampaignWebpageInPreUpload, this.CampaignWebpageDeleteDBTask);
        }

        private void EnqueueAdGroupWebpageDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupWebpage, lynksAPI.RemoveMutateAdGroupWebpage,
                this.dao.GetAdGroupWebpageInPreUpload, this.AdGroupWebpageDeleteDBTask);
        }

        /// <summary>
        /// Labels are removed with their own service, 1000 per request.
        /// </summary>
        private void EnqueueLabelDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.Label, lynksAPI.RemoveMutateLabel, this.dao.GetLabelInPreUpload, this.LabelDeleteDBTask);
        }

        private void EnqueueCampaignLabelDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignLabel, lynksAPI.RemoveMutateCampaignLabel, this.dao.GetCampaignLabelInPreUpload, this.CampaginLabelDeleteDBTask);
        }

        private void EnqueueAdGroupLabelDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupLabel, lynksAPI.RemoveMutateAdGroupLabel, this.dao.GetAdGroupLabelInPreUpload, this.AdGroupLabelDeleteDBTask);
        }

        private void EnqueueAdGroupAdLabelDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupAdLabel, lynksAPI.RemoveMutateAdGroupAdLabel, this.dao.GetAdGroupAdLabelInPreUpload, this.AdGroupAdLabelDeleteDBTask);
        }

        private void EnqueueAdGroupCriterionLabelDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            // Keyword label links are removed through the AdGroupCriterionLabel service.
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupCriterionLabel, lynksAPI.RemoveMutateAdGroupCriterionLabel, this.dao.GetAdGroupCriterionLabelInPreUpload, this.AdGroupCriterionLabelDeleteDBTask);
        }

        #endregion 削除処理のラップメソッド

        #region 更新処理のラップメソッド

        /// <summary>
        /// This shares UpdateMutateCampaign and CampaignUpdateDBTask with the retry wrapper below;
        /// only the service value differs.
        /// </summary>
        private void EnqueueCampaignUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.Campaign, lynksAPI.UpdateMutateCampaign,
                this.dao.GetCampaignInPreUpload, this.CampaignUpdateDBTask);
        }

        /// <summary>
        /// Campaign_Retry leaves the progress totals untouched and uses the default 200 block size
        /// instead of Campaign's 2000.
        /// </summary>
        private void EnqueueCampaignUpdateRetryTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.Campaign_Retry, lynksAPI.UpdateMutateCampaign,
                this.dao.GetCampaignInPreUpload, this.CampaignUpdateDBTask);
        }

        private void EnqueueCampaignInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities, out List<MultiThreadTaskObject> tasks)
        {
            // out writes through to the caller's variable, so the caller holds this list even if a
            // later Add throws partway.
            tasks = new List<MultiThreadTaskObject>();
            foreach (var campaign in entities)
            {
                // Unlike EnqueueTask, each task is also kept so that the caller can read its
                // Communicator result after the queue is drained.
                var task = new MultiThreadTaskObject(locationUrl, Service.Campaign, lynksAPI.InsertMutateCampaign,
                    campaign, dao.GetCampaignInPreUpload, CampaignInsertDBTask);
                // Each task is added to the queue before the list, so a task whose Add was cut
                // short by cancellation is not listed.
                queue.Add(task, this.ct);
                tasks.Add(task);
            }
        }

        private void EnqueueFeedItemUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItem, lynksAPI.UpdateMutateFeedItem,
                this.dao.GetFeedItemInPreUpload, this.FeedItemUpdateDBTask);
        }

        /// <summary>
        /// Feed item inserts count by placeholder type under the FeedItem counters.
        /// </summary>
        private void EnqueueFeedItemInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItem, lynksAPI.InsertMutateFeedItem,
                this.dao.GetFeedItemInPreUpload, this.FeedItemInsertDBTask);
        }

        private void EnqueueAdGroupUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroup, lynksAPI.UpdateMutateAdGroup,
                this.dao.GetAdGroupInPreUpload, this.AdGroupUpdateDBTask);
        }

        /// <summary>
        /// AdGroup_Retry reuses the ad-group update call and callback.
        /// </summary>
        private void EnqueueAdGroupUpdateRetryTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroup_Retry, lynksAPI.UpdateMutateAdGroup,
                this.dao.GetAdGroupInPreUpload, this.AdGroupUpdateDBTask);
        }

        /// <summary>
        /// Called twice per account, from StartFirstAddBlock and StartMiddleAddBlock.
        /// </summary>
        private void EnqueueAdGroupInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroup, lynksAPI.InsertMutateAdGroup,
                this.dao.GetAdGroupInPreUpload, this.AdGroupInsertDBTask);
        }

        private void EnqueueAdGroupAdUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupAd, lynksAPI.UpdateMutateAdGroupAd,
                this.dao.GetAdsInPreUpload, this.AdGroupAdUpdateDBTask);
        }

        private void EnqueueAdGroupAdInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupAd, lynksAPI.InsertMutateAdGroupAd,
                this.dao.GetAdsInPreUpload, this.AdGroupAdInsertDBTask);
        }

        /// <summary>
        /// Used both for SET rows in the first step and for ADD rows in StartFirstAddBlock.
        /// </summary>
        private void EnqueueCampaignCriterionInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignCriterion, lynksAPI.InsertMutateCampaignCriterion,
                this.dao.GetCampaignCriterionInPreUpload, this.CampaignCriterionInsertDBTask);
        }

        /// <summary>
        /// CampaignFeed ADD rows are sent through UpdateMutateCampaignFeed.
        /// </summary>
        private void EnqueueCampaignFeedUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignFeed, lynksAPI.UpdateMutateCampaignFeed,
                this.dao.GetCampaignFeedInPreUpload, this.CampaignFeedUpdateDBTask);
        }

        /// <summary>
        /// No AdGroupCriterionUse element is passed; the task receives only the URL.
        /// </summary>
        private void EnqueueBiddableAdGroupCriterionUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.BiddableAdGroupCriterion, lynksAPI.UpdateMutateAdGroupCriterion,
                this.dao.GetBiddableCriterionInPreUpload, this.BiddableAdGroupCriterionUpdateDBTask);
        }

        private void EnqueueBiddableAdGroupCriterionUpdateRetryTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.BiddableAdGroupCriterion_Retry, lynksAPI.UpdateMutateAdGroupCriterion,
                this.dao.GetBiddableCriterionInPreUpload, this.BiddableAdGroupCriterionUpdateDBTask);
        }

        private void EnqueueBiddableAdGroupCriterionInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, new object[] { locationUrl, AdGroupCriterionUse.Biddable }, Service.BiddableAdGroupCriterion, lynksAPI.InsertMutateAdGroupCriterion,
                this.dao.GetBiddableCriterionInPreUpload, this.BiddableAdGroupCriterionInsertDBTask);
        }

        private void EnqueueNegativeAdGroupCriterionInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, new object[] { locationUrl, AdGroupCriterionUse.Negative }, Service.NegativeAdGroupCriterion, lynksAPI.InsertMutateAdGroupCriterion,
                this.dao.GetAdGroupNegativeCriterionInPreUpload, this.NegativeAdGroupCriterionInsertDBTask);
        }

        /// <summary>
        /// AdGroupFeed rows in ADD shape go through the update call and its update callback.
        /// </summary>
        private void EnqueueAdGroupFeedUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupFeed, lynksAPI.UpdateMutateAdGroupFeed,
                this.dao.GetAdGroupFeedInPreUpload, this.AdGroupFeedItemUpdateDBTask);
        }

        private void EnqueueAdGroupBidMultiplierUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities,
                    PlatformTypes type)
        {
            // The platform picks which preprocessor reads the data. A value other than the three
            // listed enqueues nothing.
            switch (type)
            {
                case PlatformTypes.DESKTOP:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.UpdateMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierUpdateDeskTop, this.AdGroupBidMultiplierUpdateDBTask);
                    break;

                case PlatformTypes.TABLETE:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.UpdateMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierUpdateTablet, this.AdGroupBidMultiplierUpdateDBTask);
                    break;

                case PlatformTypes.SMART_PHONE:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.UpdateMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierUpdateSmartPhone, this.AdGroupBidMultiplierUpdateDBTask);
                    break;
            }
        }

        /// <summary>
        /// This mirrors the update switch with the remove preprocessors and
        /// AdGroupBidMultiplierRemoveDBTask; an unlisted platform enqueues nothing here either.
        /// </summary>
        private void EnqueueAdGroupBidMultiplierRemoveTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities, PlatformTypes type)
        {
            switch (type)
            {
                case PlatformTypes.DESKTOP:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.RemoveMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierRemoveDeskTop, this.AdGroupBidMultiplierRemoveDBTask);
                    break;

                case PlatformTypes.TABLETE:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.RemoveMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierRemoveTablet, this.AdGroupBidMultiplierRemoveDBTask);
                    break;

                case PlatformTypes.SMART_PHONE:
                    EnqueueTask(entities, queue, locationUrl, Service.AdGroupBidMultiplier, lynksAPI.RemoveMutateAdGroupBidMultiplier,
                        this.dao.GetAdGroupBidMultiplierRemoveSmartPhone, this.AdGroupBidMultiplierRemoveDBTask);
                    break;
            }
        }

        /// <summary>
        /// Uses UpdateMutateCampaignTargetDual and is called with SET rows from the first and the
        /// middle steps.
        /// </summary>
        private void EnqueueCampaignTargetUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignTarget, lynksAPI.UpdateMutateCampaignTargetDual,
                this.dao.GetCampaignTargetInPreUpload, this.CampaignTargetUpdateDBTask);
        }

        private void EnqueueCampaignTargetUpdateMutateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> lstCampaignTarget)
        {
            EnqueueTask(lstCampaignTarget, queue, locationUrl, Service.CampaignTarget, lynksAPI.UpdateMutateCampaignTargetMultiplier,
                this.dao.GetCampaignTargetInPreUpload, this.CampaignTargetUpdateDBTask);
        }

        private void EnqueueCampaignTargetInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignTarget, lynksAPI.InsertMutateCampaignTarget,
                this.dao.GetCampaignTargetInPreUpload, this.CampaignTargetInsertDBTask);
        }

        /// <summary>
        /// Exclude rows have their own preprocessor and callback. Nothing is counted at enqueue
        /// time, because GetCampaignTargetExcludeIDData already adds the platform and network
        /// totals.
        /// </summary>
        private void EnqueueCampaignTargetExcludeUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignTarget, lynksAPI.UpdateMutateCampaignTargetExclude,
                this.dao.GetCampaignTargetExcludeInPreUpload, this.CampaignTargetExcludeUpdateDBTask);
        }

        /// <summary>
        /// Called from both StartFirstAddBefore and StartFirstAddBlock with ADD rows.
        /// </summary>
        private void EnqueueRetargetingListInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.RetargetingList, lynksAPI.InsertMutateRetargetingList,
                this.dao.GetRetargetingListInPreUpload, this.RetargetingListInsertDBTask);
        }

        private void EnqueueRetargetingListUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.RetargetingList, lynksAPI.UpdateMutateRetargetingList,
                this.dao.GetRetargetingListInPreUpload, this.RetargetingListUpdateDBTask);
        }

        private void EnqueueCampaignRetargetingListDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignRetargetingList, lynksAPI.RemoveMutateCampaignRetargetingList,
                this.dao.GetCampaignRetargetingListInPreUpload, this.CampaignRetargetingListDeleteDBTask);
        }

        private void EnqueueCampaignRetargetingListUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignRetargetingList, lynksAPI.UpdateMutateCampaignRetargetingList,
                this.dao.GetCampaignRetargetingListInPreUpload, this.CampaignRetargetingListUpdateDBTask);
        }

        private void EnqueueCampaignRetargetingListInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignRetargetingList, lynksAPI.InsertMutateCampaignRetargetingList,
                this.dao.GetCampaignRetargetingListInPreUpload, this.CampaignRetargetingListInsertDBTask);
        }

        private void EnqueueAdGroupRetargetingListDeleteTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupRetargetingList, lynksAPI.RemoveMutateAdGroupRetargetingList,
                this.dao.GetAdGroupRetargetingListInPreUpload, this.AdGroupRetargetingListDeleteDBTask);
        }

        private void EnqueueAdGroupRetargetingListUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupRetargetingList, lynksAPI.UpdateMutateAdGroupRetargetingList,
                this.dao.GetAdGroupRetargetingListInPreUpload, this.AdGroupRetargetingListUpdateDBTask);
        }

        private void EnqueueAdGroupRetargetingListInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupRetargetingList, lynksAPI.InsertMutateAdGroupRetargetingList,
                this.dao.GetAdGroupRetargetingListInPreUpload, this.AdGroupRetargetingListInsertDBTask);
        }

        private void EnqueueFeedFolderInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolder, lynksAPI.InsertMutateFeedFolder,
                this.dao.GetFeedFolderInPreUpload, this.FeedFolderInsertDBTask);
        }

        private void EnqueueFeedFolderUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolder, lynksAPI.UpdateMutateFeedFolder,
                this.dao.GetFeedFolderInPreUpload, this.FeedFolderUpdateDBTask);
        }

        /// <summary>
        /// Customizer inserts reuse InsertMutateFeedItem.
        /// </summary>
        private void EnqueueFeedItemAdCustomizerInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItemAdCustomizer, lynksAPI.InsertMutateFeedItem,
                this.dao.GetFeedItemAdCustomizerInPreUpload, this.FeedItemAdCustomizerInsertDBTask);
        }

        private void EnqueueFeedItemAdCustomizerUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedItemAdCustomizer, lynksAPI.UpdateMutateFeedItem,
                this.dao.GetFeedItemAdCustomizerInPreUpload, this.FeedItemAdCustomizerUpdateDBTask);
        }

        private void EnqueueAccountSharedInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AccountShared, lynksAPI.InsertMutateAccountShared,
                this.dao.GetAccountSharedInPreUpload, this.AccountSharedInsertDBTask);
        }

        private void EnqueueAccountSharedUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AccountShared, lynksAPI.UpdateMutateAccountShared,
                this.dao.GetAccountSharedInPreUpload, this.AccountSharedUpdateDBTask);
        }

        private void EnqueueCampaignSharedSetInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignSharedSet, lynksAPI.InsertMutateCampaignSharedSet,
                this.dao.GetCampaignSharedSetInPreUpload, this.CampaignSharedSetInsertDBTask);
        }

        private void EnqueueSharedCriterionInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.SharedCriterion, lynksAPI.InsertMutateSharedCriterion,
                this.dao.GetSharedCriterionInPreUpload, this.SharedCriterionInsertDBTask);
        }

        /// <summary>
        /// Page feed inserts reuse InsertMutateFeedFolder.
        /// </summary>
        private void EnqueueFeedFolderPageFeedInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolderPageFeed, lynksAPI.InsertMutateFeedFolder,
                this.dao.GetFeedFolderPageFeedInPreUpload, this.FeedFolderPageFeedInsertDBTask);
        }

        private void EnqueueFeedFolderPageFeedUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.FeedFolderPageFeed, lynksAPI.UpdateMutateFeedFolder,
                this.dao.GetFeedFolderPageFeedInPreUpload, this.FeedFolderPageFeedUpdateDBTask);
        }

        private void EnqueueCampaignWebpageInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.CampaignWebpage, lynksAPI.InsertMutateCampaignWebpage,
                this.dao.GetCampaignWebpageInPreUpload, this.CampaignWebpageInsertDBTask);
        }

        private void EnqueueAdGroupWebpageInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupWebpage, lynksAPI.InsertMutateAdGroupWebpage,
                this.dao.GetAdGroupWebpageInPreUpload, this.AdGroupWebpageInsertDBTask);
        }

        private void EnqueueAdGroupWebpageUpadateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupWebpage, lynksAPI.UpdateMutateAdGroupWebpage,
                this.dao.GetAdGroupWebpageInPreUpload, this.AdGroupWebpageUpdateDBTask);
        }

        /// <summary>
        /// AdGroupWebpage_Retry, like the other retry services, is left out of the progress totals
        /// and uses the default block size.
        /// </summary>
        private void EnqueueAdGroupWebpageUpdateRetryTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            EnqueueTask(entities, queue, locationUrl, Service.AdGroupWebpage_Retry, lynksAPI.UpdateMutateAdGroupWebpage,
                this.dao.GetAdGroupWebpageInPreUpload, this.AdGroupWebpageUpdateDBTask);
        }

        private void EnqueueLabelInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.Label, lynksAPI.InsertMutateLabel, this.dao.GetLabelInPreUpload, this.LabelInsertDBTask);
        }

        private void EnqueueLabelUpdateTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.Label, lynksAPI.UpdateMutateLabel, this.dao.GetLabelInPreUpload, this.LabelUpdateDBTask);
        }

        private void EnqueueCampaignLabelInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.CampaignLabel, lynksAPI.InsertMutateCampaignLabel, this.dao.GetCampaignLabelInPreUpload, this.CampaginLabelInsertDBTask);
        }

        private void EnqueueAdGroupLabelInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.AdGroupLabel, lynksAPI.InsertMutateAdGroupLabel, this.dao.GetAdGroupLabelInPreUpload, this.AdGroupLabelInsertDBTask);
        }

        private void EnqueueAdGroupAdLabelInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.AdGroupAdLabel, lynksAPI.InsertMutateAdGroupAdLabel, this.dao.GetAdGroupAdLabelInPreUpload, this.AdGroupAdLabelInsertDBTask);
        }

        private void EnqueueAdGroupCriterionLabelInsertTask(BlockingCollection<MultiThreadTaskObject> queue, string locationUrl, IEnumerable<EntityIDData[]> entities)
        {
            this.EnqueueTask(entities, queue, locationUrl, Service.AdGroupCriterionLabel, lynksAPI.InsertMutateAdGroupCriterionLabel, this.dao.GetAdGroupCriterionLabelInPreUpload, this.AdGroupCriterionLabelInsertDBTask);
        }
        #endregion 更新処理のラップメソッド

        #region アップロード完了時のコールバック処理

        /// <summary>
        /// Database callbacks expect args[0] to be the request items, args[1] the service results
        /// and args[2] the batch. A mismatched type becomes null through as.
        /// </summary>
        private DBResultObject CampaignDeleteDBTask(object[] args)
        {
            // Each callback passes the dao's return value straight into DBResultObject for the
            // processor.
            return new DBResultObject(this.dao.RemoveCampaignWithLynksAPISyncResult(args[0] as Campaign[], args[1] as CampaignValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateCampaignWithLynksAPISyncResult(args[0] as Campaign[], args[1] as CampaignValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddCampaignWithLynksAPISyncResult(args[0] as Campaign[], args[1] as CampaignValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignCriterionDeleteDBTask(object[] args)
        {
            // Criterion removals sync through the negative campaign criterion method.
            return new DBResultObject(this.dao.RemoveNegativeCampaignCriterionsWithLynksAPISyncResult(args[0] as CampaignCriterion[], args[1] as CampaignCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignCriterionInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddNegativeCampaignCriterionsWithLynksAPISyncResult(args[0] as CampaignCriterion[], args[1] as CampaignCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignFeedUpdateDBTask(object[] args)
        {
            // Feed callbacks take a CampaignFeedList, not an array, as the request.
            return new DBResultObject(this.dao.UpdateCampaignFeedWithLynksAPISyncResult(args[0] as CampaignFeedList, args[1] as CampaignFeedValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignTargetDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveCampaignTargetWithLynksAPISyncResult(args[0] as CampaignTarget[], args[1] as CampaignTargetValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignTargetUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateCampaignTargetWithLynksAPISyncResult(args[0] as CampaignTarget[], args[1] as CampaignTargetValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignTargetInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.InsertCampaignTargetWithZenriraAPISyncResult(args[0] as CampaignTarget[], args[1] as CampaignTargetValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject CampaignTargetExcludeUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateCampaignTargetExcludeWithZenriraAPISyncResult(args[0] as CampaignTarget[], args[1] as CampaignTargetValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveAdGroupsWithZenriraAPISyncResult(args[0] as AdGroup[], args[1] as AdGroupValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateAdGroupsWithLynksAPISyncResult(args[0] as AdGroup[], args[1] as AdGroupValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddAdGroupsWithLynksAPISyncResult(args[0] as AdGroup[], args[1] as AdGroupValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject BiddableAdGroupCriterionDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveCriterionsWithLynksAPISyncResult(args[0] as AdGroupCriterion[], args[1] as AdGroupCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject BiddableAdGroupCriterionUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateCriterionsWithLynksAPISyncResult(args[0] as AdGroupCriterion[], args[1] as AdGroupCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject BiddableAdGroupCriterionInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddCriterionsWithLynksAPISyncResult(args[0] as AdGroupCriterion[], args[1] as AdGroupCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject NegativeAdGroupCriterionDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveNegativeAdGroupCriterionsWithLynksAPISyncResult(args[0] as AdGroupCriterion[], args[1] as AdGroupCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject NegativeAdGroupCriterionInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddNegativeAdGroupCriterionsWithLynksAPISyncResult(args[0] as AdGroupCriterion[], args[1] as AdGroupCriterionValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupFeedItemUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateAdGroupFeedWithLynksAPISyncResult(args[0] as AdGroupFeedList, args[1] as AdGroupFeedValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupBidMultiplierUpdateDBTask(object[] args)
        {
            // Update and remove both use the same dao method and differ only in the shape passed.
            return new DBResultObject(this.dao.UpdateAdGroupBidMultiplierWithLynksAPISyncResult(args[0] as AdGroupBidMultiplier[],
                args[1] as AdGroupBidMultiplierValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject AdGroupBidMultiplierRemoveDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateAdGroupBidMultiplierWithLynksAPISyncResult(args[0] as AdGroupBidMultiplier[],
                args[1] as AdGroupBidMultiplierValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupAdDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveAdsWithLynksAPISyncResult(args[0] as AdGroupAd[], args[1] as AdGroupAdValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupAdUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateAdsWithLynksAPISyncResult(args[0] as AdGroupAd[], args[1] as AdGroupAdValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject AdGroupAdInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddAdsWithLynksAPISyncResult(args[0] as AdGroupAd[], args[1] as AdGroupAdValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject FeedItemDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.RemoveFeedItemWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject FeedItemUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.UpdateFeedItemWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject FeedItemInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.AddFeedItemWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[]));
        }

        private DBResultObject RetargetingListUpdateDBTask(object[] args)
        {
            // Retargeting list update and insert share one dao method, told apart by the shape
            // argument.
            return new DBResultObject(this.dao.MutateRetargetingListWithLynksAPISyncResult(args[0] as TargetingList[], args[1] as RetargetingListValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject RetargetingListInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateRetargetingListWithLynksAPISyncResult(args[0] as TargetingList[], args[1] as RetargetingListValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject CampaignRetargetingListDeleteDBTask(object[] args)
        {
            // The campaign-level list callbacks pass REMOVE, SET or ADD to one dao method.
            return new DBResultObject(this.dao.MutateCampaignRetargetingListWithLynksAPISyncResult(args[0] as CampaignRetargetingList[], args[1] as CampaignRetargetingListValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject CampaignRetargetingListUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignRetargetingListWithLynksAPISyncResult(args[0] as CampaignRetargetingList[], args[1] as CampaignRetargetingListValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject CampaignRetargetingListInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignRetargetingListWithLynksAPISyncResult(args[0] as CampaignRetargetingList[], args[1] as CampaignRetargetingListValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AdGroupRetargetingListDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupRetargetingListWithLynksAPISyncResult(args[0] as AdGroupRetargetingList[], args[1] as AdGroupRetargetingListValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupRetargetingListUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupRetargetingListWithLynksAPISyncResult(args[0] as AdGroupRetargetingList[], args[1] as AdGroupRetargetingListValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject AdGroupRetargetingListInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupRetargetingListWithLynksAPISyncResult(args[0] as AdGroupRetargetingList[], args[1] as AdGroupRetargetingListValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject FeedFolderInsertDBTask(object[] args)
        {
            // The folder callbacks pass the shape, so a single dao method handles insert, delete
            // and update.
            return new DBResultObject(this.dao.MutateFeedFolderWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject FeedFolderDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedFolderWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject FeedFolderUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedFolderWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject FeedItemAdCustomizerInsertDBTask(object[] args)
        {
            // Customizer callbacks take FeedItem arrays like the plain feed items, but sync
            // through their own dao method.
            return new DBResultObject(this.dao.MutateFeedItemAdCustomizerWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject FeedItemAdCustomizerDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedItemAdCustomizerWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject FeedItemAdCustomizerUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedItemAdCustomizerWithLynksAPISyncResult(args[0] as FeedItem[], args[1] as FeedItemValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject AccountSharedInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAccountSharedWithLynksAPISyncResult(args[0] as AccountShared[], args[1] as AccountSharedValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AccountSharedDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAccountSharedWithLynksAPISyncResult(args[0] as AccountShared[], args[1] as AccountSharedValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AccountSharedUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAccountSharedWithLynksAPISyncResult(args[0] as AccountShared[], args[1] as AccountSharedValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject CampaignSharedSetInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignSharedSetWithLynksAPISyncResult(args[0] as CampaignSharedSet[], args[1] as CampaignSharedSetValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject CampaignSharedSetDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignSharedSetWithLynksAPISyncResult(args[0] as CampaignSharedSet[], args[1] as CampaignSharedSetValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject SharedCriterionInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateSharedCriterionWithLynksAPISyncResult(args[0] as LynksAPI.SharedCriterionService.SharedCriterion[], args[1] as LynksAPI.SharedCriterionService.SharedCriterionValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject SharedCriterionDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateSharedCriterionWithLynksAPISyncResult(args[0] as LynksAPI.SharedCriterionService.SharedCriterion[], args[1] as LynksAPI.SharedCriterionService.SharedCriterionValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject FeedFolderPageFeedInsertDBTask(object[] args)
        {
            // Page feed callbacks share the FeedFolder types but call a separate dao method.
            return new DBResultObject(this.dao.MutateFeedFolderPageFeedWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject FeedFolderPageFeedUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedFolderPageFeedWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject FeedFolderPageFeedDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateFeedFolderPageFeedWithLynksAPISyncResult(args[0] as FeedFolder[], args[1] as FeedFolderValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject CampaignWebpageInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignWebpageWithLynksAPISyncResult(args[0] as CampaignWebpage[], args[1] as CampaignWebpageValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject CampaignWebpageDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignWebpageWithLynksAPISyncResult(args[0] as CampaignWebpage[], args[1] as CampaignWebpageValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupWebpageInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupWebpageWithLynksAPISyncResult(args[0] as AdGroupWebpage[], args[1] as AdGroupWebpageValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AdGroupWebpageUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupWebpageWithLynksAPISyncResult(args[0] as AdGroupWebpage[], args[1] as AdGroupWebpageValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject AdGroupWebpageDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupWebpageWithLynksAPISyncResult(args[0] as AdGroupWebpage[], args[1] as AdGroupWebpageValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject LabelInsertDBTask(object[] args)
        {
            // The label callbacks pass ADD, SET or REMOVE to one dao method.
            return new DBResultObject(this.dao.MutateLabelWithLynksAPISyncResult(args[0] as Label[], args[1] as LabelValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject LabelUpdateDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateLabelWithLynksAPISyncResult(args[0] as Label[], args[1] as LabelValues[], args[2] as EntityIDData[], EntityShape.SET));
        }

        private DBResultObject LabelDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateLabelWithLynksAPISyncResult(args[0] as Label[], args[1] as LabelValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject CampaginLabelInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignLabelWithLynksAPISyncResult(args[0] as CampaignLabel[], args[1] as CampaignLabelValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject CampaginLabelDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateCampaignLabelWithLynksAPISyncResult(args[0] as CampaignLabel[], args[1] as CampaignLabelValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupLabelInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupLabelWithLynksAPISyncResult(args[0] as AdGroupLabel[], args[1] as AdGroupLabelValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AdGroupLabelDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupLabelWithLynksAPISyncResult(args[0] as AdGroupLabel[], args[1] as AdGroupLabelValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupAdLabelInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupAdLabelWithLynksAPISyncResult(args[0] as AdGroupAdLabel[], args[1] as AdGroupAdLabelValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AdGroupAdLabelDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupAdLabelWithLynksAPISyncResult(args[0] as AdGroupAdLabel[], args[1] as AdGroupAdLabelValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }

        private DBResultObject AdGroupCriterionLabelInsertDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupCriterionLabelWithLynksAPISyncResult(args[0] as AdGroupCriterionLabel[], args[1] as AdGroupCriterionLabelValues[], args[2] as EntityIDData[], EntityShape.ADD));
        }

        private DBResultObject AdGroupCriterionLabelDeleteDBTask(object[] args)
        {
            return new DBResultObject(this.dao.MutateAdGroupCriterionLabelWithLynksAPISyncResult(args[0] as AdGroupCriterionLabel[], args[1] as AdGroupCriterionLabelValues[], args[2] as EntityIDData[], EntityShape.REMOVE));
        }
        #endregion アップロード完了時のコールバック処理

        #region アップロードフラグの更新処理

        /// <summary>
        /// Marks the account as uploading before any service call is made.
        /// </summary>
        private ResultCode LynksStartUploadFlag(long accountId)
        {
            // Any result other than Success from the status update is reported as Exception.
            return this.dao.UpdateAccountStatus(accountId, Convert.ToInt32(Status.Uploding)) == ResultCode.Success
                ? ResultCode.Success
                : ResultCode.Exception;
        }

        /// <summary>
        /// Sets the account back to NotConnected; Upload calls this from finally.
        /// </summary>
        private ResultCode LynksCompleteUploadFlag(long accountId)
        {
            // A failing reset makes Upload return Exception even when every step succeeded,
            // because this result replaces the step result.
            return this.dao.UpdateAccountStatus(accountId, (int)Status.NotConnected) == ResultCode.Success
                ? ResultCode.Success
                : ResultCode.Exception;
        }

        #endregion アップロードフラグの更新処理

        #endregion ラップメソッド
    }
}
