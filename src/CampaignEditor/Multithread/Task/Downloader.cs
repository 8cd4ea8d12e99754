/*
 * Downloads the selected accounts' ad data from a remote API into one local database file per
 * account. Download walks the accounts one by one. For each account it picks or creates a database
 * file, resets per-account state, and starts a DatabaseWriter, a DownloadDatabaseSync DAO and a
 * DownloadThreadManager. It then runs a fixed chain: location lookup and start flag, top entities,
 * refresh, upper entities, lower counts, then lower entities. Each step fills a bounded
 * BlockingCollection with request tasks, each paired with an Update...ServiceTask routine that
 * stores its result through the DAO, and waits for the batch. Count batches fill downloadData,
 * which later fetch batches read, so counts must come first. One shared CancellationTokenSource
 * links this class, the writer and the thread manager, and GetResult merges their states into one
 * ResultCode.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupAdService;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.AdGroupWebpageService;
using CampaignEditor.LanlaDor.BiddingStrategyService;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.CampaignWebpageService;
using CampaignEditor.LanlaDor.Common;
using CampaignEditor.LanlaDor.ConversionTrackerService;
using CampaignEditor.LanlaDor.FeedFolderService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.LanlaDor.LabelService;
using CampaignEditor.LanlaDor.PageFeedItemService;
using CampaignEditor.LanlaDor.RetargetingListService;
using CampaignEditor.LanlaDor.SharedCriterionService;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;
using CampaignEditor.Multithread.LynksTask;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DownloadSelector = CampaignEditor.Multithread.Common.DownloadSelector;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using Log = CampaignEditor.Common.Logger.Log;
using CampaignEditor.LanlaDor.AccountSharedService;
using CampaignEditor.LanlaDor.AccountService;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.Task
{
    using Task = System.Threading.Tasks.Task;

    /// <summary>
    /// リンクスAPIを利用したダウンロード処理を提供します。
    /// </summary>
    public sealed class Downloader
    {
        /// <summary>
        /// タスクキューの最大数。
        /// </summary>
        /// <remarks>ブロッキングコレクションの待機数(メモリ使用量に影響)であるため、よほどの理由がない限り大きくしないでください。</remarks>
        private const int taskQueueLength = 100;

        /// <summary>
        /// Built once in the constructor from the LynksParameter. Every count and fetch request
        /// queued by the steps below is produced by this object.
        /// </summary>
        private readonly LynksTaskAPI lynksApi;

        /// <summary>
        /// Only RealtimeManagement changes behaviour here: GetTopEntities then also queues the
        /// account auth request.
        /// </summary>
        private readonly BizAccountType bizType;

        /// <summary>
        /// Replaced with a new instance at the start of each account and handed to that account's
        /// thread manager. The count batches are read back from its ...Values members when the
        /// fetch requests are built.
        /// </summary>
        private LynksDownloadData downloadData;

        /// <summary>
        /// ダウンロード処理の進捗状況。
        /// </summary>
        private readonly CampaignEditor.Multithread.Common.ProcessState progress;

        /// <summary>
        /// ダウンロードエラー情報。
        /// </summary>
        public LynksErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// DB挿入
        /// </summary>
        private DBConnectProxy dbProxy;
        /// <summary>
        /// Together with dbProxy, this is used only by LynksCompleteDownloadFlag, after an
        /// account's whole chain has finished.
        /// </summary>
        private DBAccess.Data.DBAccess dbAccess;

        /// <summary>
        /// 非同期である DB 書込みクラスの参照。
        /// </summary>
        private DatabaseWriter writer;

        /// <summary>
        /// DL情報用データベースの参照。
        /// </summary>
        private DownloadDatabaseSync dao;

        /// <summary>
        /// タスクプロセッサの参照。
        /// </summary>
        private DownloadThreadManager taskProcessor;

        /// <summary>
        /// ダウンロードデータ選択の参照。
        /// </summary>
        private readonly DownloadSelector selector;

        /// <summary>
        /// BizのID。
        /// </summary>
        private readonly String bizId;

        /// <summary>キャンペーン情報配列。</summary>
        private CampaignValues[] campaignEntities;
        /// <summary>非同期 DB 書込みタスク。</summary>
        private Task databaseWriterTask;

        /// <summary>
        /// 内部キャンセル要求のためのトークンソース。
        /// </summary>
        private readonly CancellationTokenSource cts;

        /// <summary>
        /// キャンセルリクエスト検知用のトークン。
        /// </summary>
        private readonly CancellationToken ct;

        /// <summary>
        /// 現在のアカウント情報の参照。
        /// </summary>
        private DownloadSelector.Account currentAccount;

        /// <summary>
        /// 現在ダウンロード対象になっているアカウント情報が返却されるプロパティ。
        /// </summary>
        public DownloadSelector.Account CurrentAccount
        {
            // Null until Download reaches its first account. After that it keeps the last account
            // started, even after Download has returned.
            get { return this.currentAccount; }
        }


        /// <summary>
        /// The token is taken from the shared source, so a Cancel() from this class, the DB writer
        /// or the thread manager is seen by every ThrowIfCancellationRequested here.
        /// </summary>
        public Downloader(DownloadSelector dlParams, LynksParameter lynksParameter, DBConnectProxy dbProxy, DBAccess.Data.DBAccess dbAccess, String bizId, BizAccountType bizType, CampaignEditor.Multithread.Common.ProcessState progress, CancellationTokenSource cts)
        {
            this.dbProxy = dbProxy;
            this.dbAccess = dbAccess;
            this.bizId = bizId;
            this.bizType = bizType;
            this.progress = progress;
            this.selector = dlParams;
            this.cts = cts;
            this.ct = cts.Token;
            // Only lynksApi is built here. writer, dao, taskProcessor and downloadData are created
            // per account inside Download, so no step method may run before Download has set them.
            this.currentAccount = null;
            this.lynksApi = new LynksTaskAPI(lynksParameter);
        }

        /// <summary>
        /// 同期を可能とする状態であればgetResultを返却します。
        /// </summary>
        /// <param name="result">同期可能ならばダウンロード見込みのResultCode</param>
        /// <returns>同期を中止した結果のResultCode。同期可能ならgetResult</returns>
        private ResultCode GetResult(ResultCode result)
        {
            // Only Ok and Cancel are re-checked against the thread manager and DB writer. Any
            // other incoming code, such as Ng, Unauthorized or Error, is returned unchanged.
            if (result == ResultCode.Ok || result == ResultCode.Cancel)
            {
                //直前のLynks処理が終了コードを返却していた場合
                if (this.taskProcessor.Result == ResultCode.Ok)
                {
                    // A DB save failure outranks cancellation. If the writer failed and the token
                    // is also cancelled, the result is Ng, not Cancel.
                    if (this.writer.ErrorOccured)
                    {
                        // Example: incoming Ok, thread manager Ok, writer failed gives Ng. The
                        // same inputs with no writer error and a cancelled token give Cancel.
                        return ResultCode.Ng;//DBへの保存エラー
                    }
                    else if ((this.cts != null) && this.cts.IsCancellationRequested)
                    {
                        //いずれかのスレッドがキャンセルを検知。処理を未完了のまま結果コードを確定させる
                        return ResultCode.Cancel;//処理中断
                    }
                    else
                    {
                        // Reached only when the thread manager is Ok, the writer reports no error
                        // and no cancellation is pending. An incoming Ok therefore stays Ok, and
                        // an incoming Cancel stays Cancel.
                        return result;
                    }
                }
                else
                {
                    //Lynks処理がオールキャンセルに至ったが終了コード無しでキャンセルとした
                    this.ErrorInfo = this.taskProcessor.ErrorInfo;//エラー情報格納
                    // The thread manager's code replaces the incoming one, and its ErrorInfo is
                    // copied to the public property so the caller can read why it stopped.
                    // Example: incoming Ok with the manager holding some other code X returns X.
                    return this.taskProcessor.Result;//何れかのLynksAPIスレッドで中止の結果マージ
                }
            }
            else
            {
                // Codes other than Ok and Cancel skip every check, so they need neither
                // taskProcessor nor writer to be set.
                return result;
            }
        }

        /// <summary>
        /// True only when the merged result from GetResult is Ok. Every step in Download and the
        /// stage checks use this to decide whether to go on.
        /// </summary>
        private bool CanContinue(ResultCode resultCode)
        {
            // Because this calls GetResult with Ok or Cancel, taskProcessor and writer must
            // already exist for the current account.
            return GetResult(resultCode) == ResultCode.Ok;
        }

        /// <summary>
        /// リンクス API から TOP 階層のエンティティを取得します。
        /// </summary>
        private ResultCode GetTopEntities(DownloadSelector.Account account)
        {
            // Stays Ok unless an exception replaces the return value. Failures inside the batch
            // are judged later by CanContinue in Download.
            ResultCode resultCode = ResultCode.Ok;
            try
            {
                // The queue is bounded at taskQueueLength. Add blocks while it is full, so the
                // producer below cannot run ahead of the consumer by more than that many items.
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    try
                    {
                        // The account request is queued first, and its results go through
                        // UpdateAccountServiceTask to SyncAccountInfoDL.
                        EnqueueTask(account, queue, this.lynksApi.GetAccountServiceTask(account), Service.Account, this.UpdateAccountServiceTask);

                        //アカウント認証情報を取得
                        if (bizType == BizAccountType.RealtimeManagement)
                        {
                            // This is the only request in the class that is queued with no
                            // database routine paired to it.
                            EnqueueTask(account, queue, this.lynksApi.GetAccountAuthServiceTask(account), Service.AccountAuth, null);
                        }
                    }
                    finally
                    {
                        // CompleteAdding must run even when enqueuing throws. Without it, the
                        // consumer would wait for more items forever and the Wait below would
                        // never return.
                        queue.CompleteAdding();
                        // Waiting here keeps the next step from starting while this batch's
                        // consumer is still running. A consumer failure surfaces from Wait as an
                        // AggregateException and is handled by the catch below.
                        databaseWriter.Wait();
                    }
                }
            }
            catch (AggregateException exception)
            {
                // Wait wraps task failures in AggregateException. If every inner exception is a
                // normal cancellation the step reports Cancel; any other failure propagates to
                // Download.
                if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                {
                    // A real failure, not a cancellation, propagates to Download. There the
                    // generic handlers cancel the shared source and log it.
                    throw;
                }
                // Every inner exception was a normal cancellation, so the step reports Cancel
                // rather than failing.
                return ResultCode.Cancel;
            }
            catch (OperationCanceledException)
            {
                // A cancellation thrown directly, rather than wrapped by Wait, is also reported as
                // Cancel.
                return ResultCode.Cancel;
            }
            return resultCode;
        }

        /// <summary>
        /// キャンペーン情報を登録をします（一時保存時と再取得時のキャンペーン取得後に呼び出すこととしています）。
        /// </summary>
        /// <param name="account">アカウント情報</param>
        /// <param name="campaignTasks">MultiThreadTaskObjectリスト</param>
        /// <returns>一意のキャンペーンデータの登録に成功したか</returns>
        private ResultCode RegisterCampaign(DownloadSelector.Account account, List<MultiThreadTaskObject> campaignTasks)
        {
            // GetUpperEntities calls this twice per account, after the count batch and after the
            // fetch batch, and campaignEntities grows on each call. Example: 3 campaigns from the
            // first call and 2 from the second leave 5 entries. A campaign returned by both calls
            // appears twice in campaignEntities but only once in account.Campaigns.
            foreach (MultiThreadTaskObject entity in campaignTasks)
            {
                // The first non-Ok task result makes the whole registration Ng. Cancellation
                // throws out to the caller's catch.
                this.ct.ThrowIfCancellationRequested();

                // リンクスの結果を確認する
                if (entity.Communicator.Result.ResultCode != ResultCode.Ok)
                {
                    // One failed split is enough to stop. Campaigns already marked by earlier
                    // splits stay marked.
                    return ResultCode.Ng;
                }
                else if (entity.Communicator.Result.ResultOutput == null)
                {
                    // A null output ends the loop at once with Ok, so the tasks after it are not
                    // examined.
                    return ResultCode.Ok;
                }

                // リンクスAPIの結果を取得する
                var result = entity.Communicator.Result.ResultOutput as CampaignValues[];

                // キャンペーン情報を全件保持しておく
                this.campaignEntities = this.campaignEntities.Concat(result).ToArray();

                // 取得したキャンペーン情報を全て登録する
                foreach (CampaignValues value in result)
                {
                    //同一キャンペーンのデータが存在する場合は登録済みに更新する
                    DownloadSelector.Campaign dlCampaign = account.Campaigns.FirstOrDefault(c => c.Id == value.campaign.campaignId);
                    // A campaign already in the selection is only marked registered, so the same
                    // id is never added twice. New ids from the API are appended to
                    // account.Campaigns.
                    if (dlCampaign != null)
                    {
                        // The lookup runs against account.Campaigns, which also grows as new ids
                        // are appended. A repeated id later in the same result is therefore found
                        // and only re-marked.
                        dlCampaign.IsRegistered = true;
                    }
                    else
                    {
                        //キャンペーンを新規登録する
                        dlCampaign = new DownloadSelector.Campaign(value.campaign.campaignId);
                        dlCampaign.IsRegistered = true;
                        // account.Campaigns is changed in place, so the selector passed to the
                        // constructor also sees the new entry.
                        account.Campaigns.Add(dlCampaign);
                    }
                }
            }
            // Also Ok when campaignTasks is empty, as happens after a Generate method caught a
            // cancellation.
            return ResultCode.Ok;
        }

        /// <summary>
        /// リンクス API から上位階層のエンティティを取得する。
        /// </summary>
        private ResultCode GetUpperEntities(DownloadSelector.Account account)
        {
            // Set only from RegisterCampaign, so it ends Ok only when both registrations succeed.
            ResultCode resultCode = ResultCode.Ok;
            try
            {
                // Holds the tasks of the current campaign batch. RegisterCampaign reads each
                // task's Communicator result only after that batch's Wait has returned.
                List<MultiThreadTaskObject> campaignTasks;
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    try
                    {
                        //キャンペーンとページフィード用フィードフォルダの件数を取得する
                        campaignTasks = this.GenerateCampaignServiceCount(account, queue);
                        // The page-feed folder count shares the batch with the campaign count, so
                        // both counts are ready before the fetch batch below is built.
                        this.EnqueueTask(account, queue, this.lynksApi.GetFeedFolderServiceCount(account, new[] { FeedFolderPlaceholderType.PageFeed }), Service.FeedFolderPageFeed, this.UpdateFeedFolderPageFeedServiceTask);
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        // The consumer must have finished before RegisterCampaign inspects task
                        // results and before downloadData is read by the second batch.
                        databaseWriter.Wait();
                    }
                }
                // L10 リンクスAPI通信状態チェック
                if (!this.CanContinue(ResultCode.Ok))
                {
                    // CanContinue(Ok) checks only the thread manager, writer and token. Since it
                    // failed, GetResult(Ok) returns their code, for example Ng for a writer error
                    // or Cancel after a cancellation.
                    return this.GetResult(ResultCode.Ok);
                }

                // L30 キャンセルチェック
                this.ct.ThrowIfCancellationRequested();

                // L40 取得したキャンペーン情報を登録する
                resultCode = this.RegisterCampaign(account, campaignTasks);
                // Ng here means a campaign split failed. Download merges it through GetResult,
                // which passes Ng unchanged.
                if (resultCode != ResultCode.Ok)
                {
                    return resultCode;
                }

                // L50 キャンセルチェック
                this.ct.ThrowIfCancellationRequested();

                // The second batch holds the actual campaign and page-feed folder requests, built
                // from the counts gathered by the first batch.
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    try
                    {
                        //キャンペーンとページフィード用フィードフォルダを取得する
                        campaignTasks = this.GenerateCampaignServiceTask(account, queue);
                        // FeedFolderPageFeedValues is read here, so it must have been filled by
                        // the count batch above.
                        this.EnqueueTask(account, queue, this.lynksApi.GetFeedFolderServiceTask(account, new[] { FeedFolderPlaceholderType.PageFeed }, this.downloadData.FeedFolderPageFeedValues), Service.FeedFolderPageFeed, this.UpdateFeedFolderPageFeedServiceTask);
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        // No CanContinue check follows this batch. A failed split shows up instead
                        // as RegisterCampaign returning Ng, and Download still checks the merged
                        // result afterwards.
                        databaseWriter.Wait();
                    }
                }
                // L60 キャンセルチェック
                this.ct.ThrowIfCancellationRequested();

                // L70 取得したキャンペーン情報を登録する
                resultCode = this.RegisterCampaign(account, campaignTasks);
                if (resultCode != ResultCode.Ok)
                {
                    return resultCode;
                }
            }
            catch (AggregateException exception)
            {
                // Same handling as in GetTopEntities: only a normal cancellation is turned into
                // Cancel.
                if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                {
                    throw;
                }
                return ResultCode.Cancel;
            }
            catch (OperationCanceledException)
            {
                // Thrown by the ThrowIfCancellationRequested checks between the batches and
                // registrations.
                return ResultCode.Cancel;
            }

            return resultCode;
        }

        /// <summary>
        /// リンクス API から下位階層のエンティティのカウント値考慮による分割のアカウント階層情報を取得します。
        /// </summary>
        private ResultCode GetLowerEntitiesCount(DownloadSelector.Account account)
        {
            // Stays Ok unless a cancellation or exception replaces the return value. Download then
            // merges it with the thread manager and writer state.
            ResultCode resultCode = ResultCode.Ok;
            try
            {
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    try
                    {
                        // Checked before any request is built, so a cancellation raised during the
                        // previous step queues nothing here.
                        this.ct.ThrowIfCancellationRequested();

                        //アカウントオブジェクト直下の階層を順次取得する
                        if (this.selector.IsRecursive)
                        {
                            // In recursive mode the account-level services are counted first. Each
                            // count request is paired with the same Update routine that the later
                            // fetch request of that service uses.
                            this.EnqueueTask(account, queue, this.lynksApi.GetFeedItemServiceCount(account, Service.FeedItem), Service.FeedItem, this.UpdateFeedItemServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetRetargetingListServiceCount(account), Service.RetargetingList, this.UpdateRetargetingListServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetBiddingStrategyServiceCount(account), Service.BiddingStrategy, this.UpdateBiddingStrategyServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetAccountSharedServiceCount(account), Service.AccountShared, this.UpdateAccountSharedServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetSharedCriterionServiceCount(account), Service.SharedCriterion, this.UpdateSharedCriterionServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetConversionTrackerServiceCount(account), Service.ConversionTracker, this.UpdateConversionTrackerServiceTask);
                            // The ad customizer folders are tagged Service.FeedFolder, while the
                            // page-feed folders counted in GetUpperEntities use
                            // Service.FeedFolderPageFeed. The placeholder array selects which
                            // folders are counted.
                            this.EnqueueTask(account, queue, this.lynksApi.GetFeedFolderServiceCount(account, new[] { FeedFolderPlaceholderType.AdCustomizer }), Service.FeedFolder, this.UpdateFeedFolderServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetFeedItemServiceCount(account, Service.FeedItemAdCustomizer), Service.FeedItemAdCustomizer, this.UpdateFeedItemAdCustomizerServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetPageFeedItemServiceCount(account), Service.PageFeedItem, this.UpdatePageFeedItemServiceTask);
                            this.EnqueueTask(account, queue, this.lynksApi.GetLabelServiceCount(account), Service.Label, this.UpdateLabelServiceTask);
                        }

                        //キャンペーン情報数の分だけキャンペーン下位情報を取得する
                        var length = account.GetCampaignBlocks().Length;
                        // index walks the campaign blocks. With 4 blocks in recursive mode, 4 × 14
                        // service count calls are made, and each call may add several split items
                        // to the queue.
                        for (int index = 0; index < length; index++)
                        {
                            if (this.selector.IsRecursive)
                            {
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignCriterionServiceCount(account, index), Service.CampaignCriterion, this.UpdateCampaignCriterionServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignFeedServiceCount(account, index), Service.CampaignFeed, this.UpdateCampaignFeedServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignSharedSetServiceCount(account, index), Service.CampaignSharedSet, this.UpdateCampaignSharedSetServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupServiceCount(account, index), Service.AdGroup, this.UpdateAdGroupServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupAdServiceCount(account, index), Service.AdGroupAd, this.UpdateAdGroupAdServiceTask);
                                // Ad group criteria are counted twice, once per
                                // AdGroupCriterionUse. Each use has its own Service tag and its
                                // own database routine.
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupCriterionServiceCount(account, index, AdGroupCriterionUse.Bidding), Service.BiddableAdGroupCriterion, this.UpdateAdGroupBiddableCriterionServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupCriterionServiceCount(account, index, AdGroupCriterionUse.Negative), Service.NegativeAdGroupCriterion, this.UpdateAdGroupNegativeCriterionServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupFeedServiceCount(account, index), Service.AdGroupFeed, this.UpdateAdGroupFeedServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetServiceCount(account, index), Service.CampaignTarget, this.UpdateCampaignTargetServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetExcludeServiceCount(account, index), Service.CampaignTargetExclude, this.UpdateCampaignTargetExcludeServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignRetargetingListServiceCount(account, index), Service.CampaignRetargetingList, this.UpdateCampaignRetargetingListServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupRetargetingListServiceCount(account, index), Service.AdGroupRetargetingList, this.UpdateAdGroupRetargetingListServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignWebpageServiceCount(account, index), Service.CampaignWebpage, this.UpdateCampaignWebpageServiceTask);
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupWebpageServiceCount(account, index), Service.AdGroupWebpage, this.UpdateAdGroupWebpageServiceTask);
                            }
                            else
                            {
                                //再帰が無効のときはキャンペーン直下の情報を取得する
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetServiceCount(account, index), Service.CampaignTarget, this.UpdateCampaignTargetServiceTask);
                                // Without recursion only the campaign's own targets and exclusions
                                // are counted for every block. Ads, criteria, feeds, retargeting
                                // lists and webpages are never counted in this mode.
                                this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetExcludeServiceCount(account, index), Service.CampaignTargetExclude, this.UpdateCampaignTargetExcludeServiceTask);

                                // 広告グループが指定されたキャンペーンのみ広告グループ情報を取得します。
                                var targetCount = account.GetCampaignBlocks()[index].AdGroupIds.Length;
                                // Ad groups are counted only for blocks that name ad groups. A
                                // block with an empty AdGroupIds gets no ad group request.
                                if (targetCount != 0)
                                {
                                    // Example: a block listing 2 ad groups gets one ad group count
                                    // call, which may be split into several queue items.
                                    this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupServiceCount(account, index), Service.AdGroup, this.UpdateAdGroupServiceTask);
                                }
                            }
                        }
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        // After this returns, the counts for this account are in downloadData,
                        // ready for GetLowerEntities.
                        databaseWriter.Wait();
                    }
                }
            }
            catch (AggregateException exception)
            {
                if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                {
                    throw;
                }
                return ResultCode.Cancel;
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            // Ok when the count batch ran without an exception. Download then checks the merged
            // state with CanContinue.
            return resultCode;
        }

        /// <summary>
        /// リンクス API から下位階層のエンティティのカウント値を考慮しない全工程のアカウント階層情報を取得します。
        /// </summary>
        private ResultCode GetLowerEntities(DownloadSelector.Account account)
        {
            // Stays Ok unless a cancellation or exception replaces the return value. The bid
            // multiplier batches at the end are not followed by their own CanContinue check.
            ResultCode resultCode = ResultCode.Ok;
            try
            {
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    // Every fetch below is built from the matching ...Values that
                    // GetLowerEntitiesCount placed in downloadData. That step must therefore have
                    // run and been waited on before this one.
                    try
                    {
                        //アカウントオブジェクト直下の階層を順次取得する
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignCriterionServiceTask(account, this.downloadData.CampaignCriterionValues), Service.CampaignCriterion, this.UpdateCampaignCriterionServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignFeedServiceTask(account, this.downloadData.CampaignFeedValues), Service.CampaignFeed, this.UpdateCampaignFeedServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupServiceTask(account, this.downloadData.AdGroupValues), Service.AdGroup, this.UpdateAdGroupServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupAdServiceTask(account, this.downloadData.AdGroupAdValues), Service.AdGroupAd, this.UpdateAdGroupAdServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupFeedServiceTask(account, this.downloadData.AdGroupFeedValues), Service.AdGroupFeed, this.UpdateAdGroupFeedServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupCriterionServiceTask(account, this.downloadData.BiddableAdGroupCriterionValues, AdGroupCriterionUse.Bidding), Service.BiddableAdGroupCriterion, this.UpdateAdGroupBiddableCriterionServiceTask);
                        // Negative criteria share AdGroupCriterionValues with the biddable ones
                        // but go to a separate sync method through their own routine.
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupCriterionServiceTask(account, this.downloadData.NegativeAdGroupCriterionValues, AdGroupCriterionUse.Negative), Service.NegativeAdGroupCriterion, this.UpdateAdGroupNegativeCriterionServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetFeedFolderServiceTask(account, new[] { FeedFolderPlaceholderType.AdCustomizer }, this.downloadData.FeedFolderAdCustomizerValues), Service.FeedFolder, this.UpdateFeedFolderServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetFeedItemServiceTask(account, Service.FeedItemAdCustomizer, this.downloadData.FeedItemAdCustomizerValues), Service.FeedItemAdCustomizer, this.UpdateFeedItemAdCustomizerServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetFeedItemServiceTask(account, Service.FeedItem, this.downloadData.FeedItemValues), Service.FeedItem, this.UpdateFeedItemServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetServiceTask(account, this.downloadData.CampaignTargetValues), Service.CampaignTarget, this.UpdateCampaignTargetServiceTask);
                        // UpdateCampaignTargetExcludeServiceTask also reads campaignEntities,
                        // which GetUpperEntities filled two steps earlier in the chain.
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignTargetExcludeServiceTask(account, this.downloadData.CampaignTargetExcludeValues), Service.CampaignTargetExclude, this.UpdateCampaignTargetExcludeServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetRetargetingListServiceTask(account, this.downloadData.RetargetingListValues), Service.RetargetingList, this.UpdateRetargetingListServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetBiddingStrategyServiceTask(account, this.downloadData.BiddingStrategyValues), Service.BiddingStrategy, this.UpdateBiddingStrategyServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignRetargetingListServiceTask(account, this.downloadData.CampaignRetargetingListValues), Service.CampaignRetargetingList, this.UpdateCampaignRetargetingListServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupRetargetingListServiceTask(account, this.downloadData.AdGroupRetargetingListValues), Service.AdGroupRetargetingList, this.UpdateAdGroupRetargetingListServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAccountSharedServiceTask(account, this.downloadData.AccountSharedValues), Service.AccountShared, this.UpdateAccountSharedServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetSharedCriterionServiceTask(account, this.downloadData.SharedCriterionValues), Service.SharedCriterion, this.UpdateSharedCriterionServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignSharedSetServiceTask(account, this.downloadData.CampaignSharedSetValues), Service.CampaignSharedSet, this.UpdateCampaignSharedSetServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetCampaignWebpageServiceTask(account, this.downloadData.CampaignWebpageValues), Service.CampaignWebpage, this.UpdateCampaignWebpageServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupWebpageServiceTask(account, this.downloadData.AdGroupWebpageValues), Service.AdGroupWebpage, this.UpdateAdGroupWebpageServiceTask);
                        this.EnqueueTask(account, queue, this.lynksApi.GetPageFeedItemServiceTask(account, this.downloadData.PageFeedItemValues), Service.PageFeedItem, this.UpdatePageFeedItemServiceTask);
                        // A BlockingCollection built without a backing collection uses a
                        // ConcurrentQueue, so requests leave the queue in the order they were
                        // added here.
                        this.EnqueueTask(account, queue, this.lynksApi.GetLabelServiceTask(account, this.downloadData.LabelValues), Service.Label, this.UpdateLabelServiceTask);
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        databaseWriter.Wait();
                    }
                }

                // L10 リンクスAPI通信状態チェック
                if (!this.CanContinue(ResultCode.Ok))
                {
                    // Example: a writer error here gives Ng, and the bid multiplier batches below
                    // never start.
                    return this.GetResult(ResultCode.Ok);
                }

                // Bid multipliers get their own count batch and fetch batch after the main fetch.
                // The check above keeps them from running once a main fetch has failed.
                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    try
                    {
                        //広告グループ入札単価調整指定先の広告グループ件数でタスク分割
                        var length = account.GetCampaignBlocks().Length;
                        // Example: with recursion off and blocks listing 0, 3 and 1 ad groups,
                        // only blocks 1 and 2 are counted.
                        for (int j = 0; j < length; j++)
                        {
                            // In recursive mode every block is counted. Otherwise only blocks with
                            // selected ad groups are counted.
                            if (this.selector.IsRecursive || account.GetCampaignBlocks()[j].AdGroupIds.Length != 0)
                            {
                                this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupBidMultiplierServiceCount(account, j), Service.AdGroupBidMultiplier, this.UpdateAdGroupBidMultiplierServiceTask);
                            }
                        }
                    }
                    finally
                    {
                        queue.CompleteAdding();
                        // The count must be complete before the next batch reads
                        // downloadData.AdGroupBidMultiplierValues.
                        databaseWriter.Wait();
                    }
                }

                using (BlockingCollection<MultiThreadTaskObject> queue = new BlockingCollection<MultiThreadTaskObject>(Downloader.taskQueueLength))
                using (Task databaseWriter = this.taskProcessor.RunAsync(queue))
                {
                    // A single call covers every counted block, because the split is driven by the
                    // values gathered above.
                    try
                    {
                        //広告グループ入札単価調整指定先の広告グループIDの順列情報でタスク分割
                        this.EnqueueTask(account, queue, this.lynksApi.GetAdGroupBidMultiplierServiceTask(account, this.downloadData.AdGroupBidMultiplierValues), Service.AdGroupBidMultiplier, this.UpdateAdGroupBidMultiplierServiceTask);
                    }
                    finally
                    {
                        // This is the last batch for the account, so the thread manager is told
                        // that no more work will come. A new manager is built for each account in
                        // Download.
                        this.taskProcessor.CompleteAdding();
                        queue.CompleteAdding();
                        // Waiting here makes this account's last batch finish before Download
                        // waits on the writer task itself.
                        databaseWriter.Wait();
                    }
                }
            }
            catch (AggregateException exception)
            {
                if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                {
                    throw;
                }
                return ResultCode.Cancel;
            }
            catch (OperationCanceledException)
            {
                return ResultCode.Cancel;
            }
            // Ok when all three batches ran without an exception.
            return resultCode;
        }


        // ------------------------------------------------------------
        // 
        // 登録情報取得（キャンペーンの階層あり）メソッド
        // 
        // ------------------------------------------------------------
        /// <summary>
        /// タスク分割の単位となるリンクスのサービス情報の件数情報をキューに入れて返す。
        /// </summary>
        /// <param name="account"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        private List<MultiThreadTaskObject> GenerateCampaignServiceCount(DownloadSelector.Account account, BlockingCollection<MultiThreadTaskObject> queue)
        {
            // The OperationCanceledException is caught here, not in the caller. The caller's next
            // ThrowIfCancellationRequested is what actually ends the stage.
            try
            {
                var tasks = new List<MultiThreadTaskObject>();
                // lynksApi splits the campaign count for this account into one or more
                // LynksTaskObject requests.
                var lynksTasks = this.lynksApi.GetCampaignServiceCount(account);
                foreach (LynksTaskObject lynksTask in lynksTasks)
                {
                    // A cancellation during enqueuing returns an empty list. RegisterCampaign then
                    // registers nothing, and the caller's next ThrowIfCancellationRequested ends
                    // the stage.
                    this.ct.ThrowIfCancellationRequested();

                    // lynksTask.IsFirst is passed through so the consumer can tell the first split
                    // of a service from the rest.
                    var task = new MultiThreadTaskObject(account.Id, lynksTask, Service.Campaign, lynksTask.IsFirst, this.UpdateCampaignServiceTask);
                    // Add with the token blocks while the queue is at its bound of
                    // taskQueueLength. It throws OperationCanceledException if the token is
                    // cancelled while it waits.
                    queue.Add(task, this.ct);
                    // The same object is kept in the returned list, so RegisterCampaign can read
                    // its Communicator result after the batch has been waited on.
                    tasks.Add(task);
                }
                return tasks;
            }
            catch (OperationCanceledException)
            {
                // Tasks already queued before the cancellation are dropped from the returned list.
                return new List<MultiThreadTaskObject>();
            }
        }
        /// <summary>
        /// 実行タスクをキューに入れて返す
        /// </summary>
        /// <param name="account">アカウント情報</param>
        /// <param name="queue">ブロッキングコレクション</param>
        /// <returns>キュー登録済みのMultiThreadTaskObjectリスト</returns>
        private List<MultiThreadTaskObject> GenerateCampaignServiceTask(DownloadSelector.Account account, BlockingCollection<MultiThreadTaskObject> queue)
        {
            // Same pattern as GenerateCampaignServiceCount. Both use UpdateCampaignServiceTask, so
            // count splits and fetch splits are stored through the same routine.
            try
            {
                var tasks = new List<MultiThreadTaskObject>();
                // Depends on downloadData.CampaignValues from the count pass, so it must not be
                // called before that batch has been waited on.
                var lynksTasks = this.lynksApi.GetCampaignServiceTask(account, downloadData.CampaignValues);

                foreach (LynksTaskObject lynksTask in lynksTasks)
                {
                    this.ct.ThrowIfCancellationRequested();

                    var task = new MultiThreadTaskObject(account.Id, lynksTask, Service.Campaign, lynksTask.IsFirst, this.UpdateCampaignServiceTask);
                    queue.Add(task, this.ct);
                    tasks.Add(task);
                }
                return tasks;
            }
            catch (OperationCanceledException)
            {
                // As with the count variant, tasks already queued are missing from the list, so
                // RegisterCampaign skips them.
                return new List<MultiThreadTaskObject>();
            }
        }
        
        /// <summary>
        /// Queues every split request of one service, each paired with the routine that will store
        /// its result.
        /// </summary>
        private void EnqueueTask(DownloadSelector.Account account, BlockingCollection<MultiThreadTaskObject> queue, IEnumerable<LynksTaskObject> tasks, Service service, DBTaskObject.DBRoutine databaseUpdater)
        {
            // The cancellation is swallowed and nothing is returned. Once the token is cancelled,
            // every later EnqueueTask call queues nothing, so the caller runs straight to its
            // finally, which completes the queue.
            try
            {
                foreach (LynksTaskObject task in tasks)
                {
                    this.ct.ThrowIfCancellationRequested();
                    // account.Id ties each item to the account being downloaded. Add blocks while
                    // the queue is full, so building requests proceeds at the consumer's pace.
                    queue.Add(new MultiThreadTaskObject(account.Id, task, service, task.IsFirst, databaseUpdater), this.ct);
                }
            }
            catch (OperationCanceledException) { }
        }


        // ------------------------------------------------------------
        // 
        // TOP 階層リンクス取得方法
        // 
        // ------------------------------------------------------------
        private DBResultObject UpdateAccountServiceTask(Object[] parameter)
        {
            // Each Update...ServiceTask casts parameter[0] with as, so a value of another type
            // arrives as null, and hands it to the matching DownloadDatabaseSync method. All of
            // them read this.dao, which exists only inside an account's using block in Download.
            return new DBResultObject(this.dao.SyncAccountInfoDL(parameter[0] as AccountValues[]));
        }


        // ------------------------------------------------------------
        // 
        // 下位階層リンクス取得方法
        // 
        // ------------------------------------------------------------
        private DBResultObject UpdateAdGroupAdServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupAdInfoDL(parameter[0] as AdGroupAdValues[]));
        }

        private DBResultObject UpdateAdGroupBidMultiplierServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupBidMultiplierInfoDL(parameter[0] as AdGroupBidMultiplierValues[]));
        }

        private DBResultObject UpdateAdGroupBiddableCriterionServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupCriterionInfoDL(parameter[0] as AdGroupCriterionValues[]));
        }

        private DBResultObject UpdateAdGroupNegativeCriterionServiceTask(Object[] parameter)
        {
            // Uses its own sync method even though the array type matches the biddable routine
            // above.
            return new DBResultObject(this.dao.SyncNegativeAdGroupCriterionInfoDL(parameter[0] as AdGroupCriterionValues[]));
        }

        private DBResultObject UpdateAdGroupFeedServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupFeedInfoDL(parameter[0] as AdGroupFeedValues[]));
        }

        private DBResultObject UpdateAdGroupServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupInfoDL(parameter[0] as AdGroupValues[]));
        }

        private DBResultObject UpdateCampaignCriterionServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignCriterionInfoDL(parameter[0] as CampaignCriterionValues[]));
        }

        private DBResultObject UpdateCampaignFeedServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignFeedInfoDL(parameter[0] as CampaignFeedValues[]));
        }

        private DBResultObject UpdateCampaignServiceTask(Object[] parameter)
        {
            // Runs for both the count splits and the fetch splits of the campaign service.
            return new DBResultObject(this.dao.SyncCampaignInfoDL(parameter[0] as CampaignValues[]));
        }

        private DBResultObject UpdateFeedItemServiceTask(Object[] parameter)
        {
            // FeedItemValues is also the input of UpdateFeedItemAdCustomizerServiceTask. The
            // Service tag chosen at enqueue time decides which sync method stores it.
            return new DBResultObject(this.dao.SyncFeedItemInfoDL(parameter[0] as FeedItemValues[]));
        }

        private DBResultObject UpdateCampaignTargetServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignTargetInfoDL(parameter[0] as CampaignTargetValues[]));
        }

        private DBResultObject UpdateCampaignTargetExcludeServiceTask(Object[] parameter)
        {
            // Exclusions are stored against campaignEntities, so the campaigns gathered by
            // RegisterCampaign must be complete before this runs.
            return new DBResultObject(this.dao.SyncCampaignTargetExcludeInfoDL(this.campaignEntities, parameter[0] as CampaignTargetValues[]));
        }

        private DBResultObject UpdateRetargetingListServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncRetargetingListInfoDL(parameter[0] as RetargetingListValues[]));
        }

        private DBResultObject UpdateCampaignRetargetingListServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignRetargetingListInfoDL(parameter[0] as CampaignRetargetingListValues[]));
        }

        private DBResultObject UpdateAdGroupRetargetingListServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupRetargetingListInfoDL(parameter[0] as AdGroupRetargetingListValues[]));
        }

        private DBResultObject UpdateFeedFolderServiceTask(Object[] parameter)
        {
            // Receives the ad customizer folders. Page-feed folders of the same FeedFolderValues
            // type go through UpdateFeedFolderPageFeedServiceTask.
            return new DBResultObject(this.dao.SyncFeedFolderInfoDL(parameter[0] as FeedFolderValues[]));
        }

        private DBResultObject UpdateFeedItemAdCustomizerServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncFeedItemAdCustomizerInfoDL(parameter[0] as FeedItemValues[]));
        }

        private DBResultObject UpdateBiddingStrategyServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncBiddingStrategyInfoDL(parameter[0] as BiddingStrategyValues[]));
        }

        private DBResultObject UpdateAccountSharedServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAccountSharedInfoDL(parameter[0] as AccountSharedValues[]));
        }

        private DBResultObject UpdateCampaignSharedSetServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignSharedSetInfoDL(parameter[0] as CampaignSharedSetValues[]));
        }

        private DBResultObject UpdateSharedCriterionServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncSharedCriterionInfoDL(parameter[0] as SharedCriterionValues[]));
        }

        private DBResultObject UpdateConversionTrackerServiceTask(Object[] parameter)
        {
            // This service returns a page object, not an array like the others.
            return new DBResultObject(this.dao.SyncConversionTrackerInfoDL(parameter[0] as ConversionTrackerPage));
        }

        private DBResultObject UpdateCampaignWebpageServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncCampaignWebpageInfoDL(parameter[0] as CampaignWebpageValues[]));
        }

        private DBResultObject UpdateAdGroupWebpageServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncAdGroupWebpageInfoDL(parameter[0] as AdGroupWebpageValues[]));
        }

        private DBResultObject UpdateFeedFolderPageFeedServiceTask(Object[] parameter)
        {
            return new DBResultObject(this.dao.SyncFeedFolderPageFeedInfoDL(parameter[0] as FeedFolderValues[]));
        }

        private DBResultObject UpdatePageFeedItemServiceTask(Object[] parameter)
        {
            // Page feed items arrive as PageFeedItemReviewSummaryValues arrays, not as a type of
            // their own.
            return new DBResultObject(this.dao.SyncPageFeedItemInfoDL(parameter[0] as PageFeedItemReviewSummaryValues[]));
        }

        private DBResultObject UpdateLabelServiceTask(Object[] parameter)
        {
            // Labels are the last service queued in GetLowerEntities.
            return new DBResultObject(this.dao.SyncLabelInfoDL(parameter[0] as LabelValues[]));
        }

        /// <summary>
        /// ダウンロード開始フラグ更新
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <returns>更新結果</returns>
        private ResultCode LynksStartDownloadFlag(long accountId)
        {
            // A sync status of 1 marks the download as started. LynksCompleteDownloadFlag sets it
            // back to 0 when the account finishes.
            long[] accountIds = { accountId };

            // アカウント DB の UPDATE 
            ResultCode retCode = this.dao.UpdateSyncStatus(accountIds, 1);
            
            // Any non-Ok code from UpdateSyncStatus collapses to Ng, so the caller cannot tell
            // which failure occurred.
            if (retCode != ResultCode.Ok)
            {
                // 異常終了
                return ResultCode.Ng;
            }

            return ResultCode.Ok;
        }

        /// <summary>
        /// ダウンロード完了/取消/中断フラグ更新
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <returns>更新結果</returns>
        private ResultCode LynksCompleteDownloadFlag(long accountId)
        {
            long[] accountIds = { accountId };

            // アカウント DB の UPDATE
            ResultCode retCode = this.dao.UpdateSyncStatus(accountIds, 0);
            
            // The three updates run in order, and each one is checked before the next runs. No
            // step here reverts an earlier one that succeeded.
            if (retCode != ResultCode.Ok)
            {
                // 異常終了
                return ResultCode.Ng;
            }

            // 全アカウント管理 DB の UPDATE
            if (dbProxy.UpdateAccountsIsValid(bizId, accountIds, 1) != DBAccess.Common.ResultCode.Success)
            {
                // This compares against DBAccess.Common.ResultCode.Success, a different enum from
                // the ResultCode this method returns.
                return ResultCode.Ng;
            }

            // accountId is passed by ref, so the call may change the local copy.
            if(dbAccess.UpdateAccountStatus(bizId, 1, ref accountId) != DBAccess.Common.ResultCode.Success)
            {
                return ResultCode.Ng;
            }

            // Ok only when the sync status, the account validity and the account status were all
            // written.
            return ResultCode.Ok;
        }

        private static String GetDatabaseFilePath(DownloadSelector.Account account)
        {
            // When all entities are selected, or the account has no database yet, a new database
            // is created. Otherwise the existing path is reused for a differential download.
            var filePath = SSDbConnection.GetAccountDatabaseFilePath(account.Id);
            
            // 全件の場合は、新規作成
            if (account.IsAllEntitiesSelected || filePath == null)
            {
                // Example: a full selection gets a fresh database from CreateNewAccountDatabase
                // even when a file already exists for the account.
                return SSDbConnection.CreateNewAccountDatabase(account.Id);
            }
            // 差分で DB が存在している
            else if (filePath != null || Editor.IsDiffDownload)
            {
                // Reached when only some entities are selected and a database file already exists
                // for the account. That file is reused, and DownloadDatabaseSync is later opened
                // on it in differential mode.
                return filePath;
            }
            // 差分で DB が存在していない
            else
            {
                return SSDbConnection.CreateNewAccountDatabase(account.Id);
            }
        }

        /// <summary>
        /// データダウンロードを最初から行い、それまで取得した全データを最初から取得し直します。
        /// </summary>
        /// <exception cref="OperationCanceledException">同期の中止要求の検出</exception>
        public ResultCode Download()
        {
            // Carries the last step's code across accounts. It ends Ok when every account finished
            // its chain.
            var resultCode = ResultCode.Ok;
            String filePath = null;
            
            try
            {
                //リクエストIDのキャッシュをリセット
                RequestIdHelper.ClearCache();

                // アカウントごとの処理
                progress.SetAccountSize(this.selector.Accounts.Count);

                // Accounts run one after another, each with its own file, writer, DAO and thread
                // manager. The first account that fails ends the whole download, and later
                // accounts are not started.
                foreach (var account in this.selector.Accounts)
                {
                    this.currentAccount = account;
                    
                    Log.Info("\r\n" + String.Format("AccountId:{0} BizId:{1}", currentAccount.Id, bizId));

                    // An unregistered account stops the loop before any database or writer exists
                    // for it. Accounts finished earlier keep their saved results.
                    if (!account.IsRegistered)
                    {
                        return ResultCode.Unauthorized;
                    }

                    // アカウント判定
                    filePath = GetDatabaseFilePath(account);
                    // A null or blank path from GetDatabaseFilePath is also reported as
                    // Unauthorized.
                    if (String.IsNullOrWhiteSpace(filePath))
                    {
                        return ResultCode.Unauthorized;
                    }

                    // Per-account state is reset here. Leaving data from the previous account
                    // would mix its counts and campaigns into this one.
                    this.downloadData = new LynksDownloadData();
                    // RegisterCampaign concatenates onto this array, so it has to be a non-null
                    // empty array before the chain runs.
                    this.campaignEntities = new CampaignValues[0];

                    // ダウンロード進捗表示処理に「集合全体で予定するタスク数」と「プロセス開始」を通知
                    progress.CurrentAccount = account.DisplayAccountName;
                    // The counters are reset per account, so the progress shown reflects only the
                    // account named just above.
                    progress.Reset();
                    
                    #region DB ライター を初期化して起動し、LynksAPI スレッドプロセッサの宣言と初期化、
                    // The writer, its running task and the DAO are disposed in reverse order on
                    // leaving this block: DAO first, writer last.
                    using (this.writer = new DatabaseWriter(SyncMode.Download, this.cts))
                    using (databaseWriterTask = this.writer.Start())
                    using (this.dao = new DownloadDatabaseSync(filePath, !account.IsAllEntitiesSelected, account.Id))
                    {
                        // The finally of this try runs before the using block disposes the DAO,
                        // the writer task and the writer.
                        try
                        {
                            // LynksAPI の処理連鎖を作成して実行開始
                            {
                                // LynksAPIスレッドのプロセッサを作り直します
                                this.taskProcessor = new DownloadThreadManager(this.writer, this.downloadData, this.progress, this.cts,currentAccount.IsCampaignOne());
                                
                                #region リンクスAPIスレッドの実行及び待機

                                // 継続できない場合、ここで処理を中断する
                                foreach (var next in new Func<DownloadSelector.Account, ResultCode>[] {
                                    this.InitializeLynksDownload,
                                    this.GetTopEntities,
                                    this.dao.RefreshAccountDBLynksGetInfo, 
                                    this.GetUpperEntities, 
                                    this.GetLowerEntitiesCount, 
                                    this.GetLowerEntities 
                                })
                                {
                                    // Checked before each step. A cancellation between steps
                                    // throws to the outer catch, which returns Cancel after the
                                    // finally below has stopped the writer.
                                    this.ct.ThrowIfCancellationRequested();
                                    // dao.RefreshAccountDBLynksGetInfo is part of the chain
                                    // because it has the same signature. It runs on the DAO
                                    // created for this account.
                                    resultCode = next(account);
                                    // Example: InitializeLynksDownload returning Unauthorized
                                    // passes through GetResult unchanged, so Download returns
                                    // Unauthorized.
                                    if (!this.CanContinue(resultCode))
                                    {
                                        // On the first step that cannot continue, the merged
                                        // result is returned. The finally below then stops the
                                        // writer.
                                        return this.GetResult(resultCode);
                                    }
                                }
                                #endregion
                                
                                // アカウントのダウンロード処理終了通知
                                progress.IncreaseAccountProcess();
                                
                                #region DB Writerスレッドの終了待機
                                
                                // 全処理が停止するまで書込みを待機する
                                this.databaseWriterTask.Wait();
                                // A cancellation that arrives while waiting on the writer is
                                // detected here, before any completion flag is written.
                                this.ct.ThrowIfCancellationRequested();

                                // *一部の画面場面での不整合を避けるため、最後にアカウントレコードのダウンロード完了フラグを更新
                                if (this.LynksCompleteDownloadFlag(account.Id) != ResultCode.Ok)
                                {
                                    // resultCode is set to Ng before returning so the finally sees
                                    // a non-Ok code and stops the writer.
                                    resultCode = ResultCode.Ng;
                                    return resultCode;
                                }

                                // Commit is called only after all three completion updates
                                // succeed. A failed flag update returns before this line.
                                this.dao.Commit();

                                // シェアドリストアイテムの情報が展開されているファイル場所を抜く
                                Editor.RemoveDicRetargetingListShared(account.Id);
                                #endregion
                            }
                        }
                        finally
                        {
                            // キャンセルが決定したら、非同期実行メソッドに対してフラグを立てて Complete 命令をだす
                            if (this.GetResult(resultCode) != ResultCode.Ok)
                            {
                                // Runs on every non-Ok exit from the try, including an exception
                                // while resultCode still holds Ok but the token is cancelled.
                                // After a full success GetResult(Ok) is Ok and this block is
                                // skipped.
                                this.writer.CompleteAdding();
                                if (!this.cts.IsCancellationRequested)
                                {
                                    // Cancelling the shared source stops the thread manager and
                                    // the API threads as well as the writer.
                                    this.cts.Cancel();
                                }
                                
                                try
                                {
                                    // The writer's own failure surfaces here as an
                                    // AggregateException. A normal cancellation is ignored, and
                                    // anything else is logged but not rethrown, so the result
                                    // already decided stands.
                                    this.databaseWriterTask.Wait();
                                    this.databaseWriterTask.Dispose();
                                }
                                catch (AggregateException exception)
                                {
                                    if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                                    {
                                        Log.Error("データベースI/Oで例外が発生しました。", exception);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // The DAO was disposed by the using block. Clearing the field keeps the update
                    // routines from reaching it.
                    this.dao = null;

                    // DB アクセス
                    SSDbConnection.SetAccountDatabaseFilePathAndExecuteTime(account.Id, filePath, this.taskProcessor.ExecuteTime, true);

                    // Reached only for an account whose chain completed. Its database path and the
                    // thread manager's execute time have just been recorded.
                    Log.Debug("【同期処理   Account 終了】" + " AccountID:\t" + account.Id);
                }
                
                // Cleared after the loop, since each account's using block has already disposed
                // its task.
                databaseWriterTask = null;

                // resultCode here is Ok, because every non-Ok path returned from inside the loop.
                Log.Debug("【同期処理   end】" + " SyncLynksDownloads\tResultCode: " + resultCode);
            }
            catch (AggregateException exception)
            {
                // A failure that is not a normal cancellation cancels every thread. The code is
                // still merged through GetResult, so a DB error stays Ng.
                if (!MultiThreadUtility.IsTaskCancelledNormally(exception))
                {
                    this.cts.Cancel();
                    Log.Error("ダウンロード処理で例外が発生しました。", exception);
                    return this.GetResult(ResultCode.Ng);
                }
                // All inner exceptions were normal cancellations, so the result is Cancel and
                // reaches the final return.
                resultCode = ResultCode.Cancel;
            }
            catch (OperationCanceledException)
            {
                // Thrown by any ThrowIfCancellationRequested in the loop. The inner finally has
                // already stopped the writer by then.
                resultCode = ResultCode.Cancel;
            }
            catch (Exception exception)
            {
                // Any other exception also cancels the shared source, so the writer and API
                // threads stop too.
                this.cts.Cancel();
                Log.Error("ダウンロード処理で例外が発生しました。", exception);
                // Unlike the AggregateException path, this returns Ng directly, without merging
                // through GetResult.
                return ResultCode.Ng;
            }

            return resultCode;
        }

        /// <summary>
        /// アカウントのロケーション情報を取得し、ダウンロード開始フラグを更新します。
        /// </summary>
        /// <exception cref="OperationCanceledException">同期の中止要求の検出</exception>
        /// <returns>通信結果</returns>
        private ResultCode InitializeLynksDownload(DownloadSelector.Account dlAccount)
        {
            ResultCode result = ResultCode.Ok;
            // A local copy is passed by ref below, so dlAccount.Id itself is not changed by the
            // location call.
            long accountId = dlAccount.Id;
            // Read only after CanContinue(result) has passed, that is, after the location call
            // returned a code that merges to Ok.
            LynksAPI.LocationService.LocationReturnValue properties = null;

            //ロケーション情報取得。
            var isContinue = true;
            int count = 0;
            // ServerLimited is retried immediately with no delay. count is checked before it is
            // incremented, so the fifth limited reply in a row returns Error.
            while (isContinue)
            {             
                // accountId is passed by ref, so the call may change the local copy.
                result = this.lynksApi.GetLocationServiceApi(ref accountId, out properties);
                //受付上限時はリトライ
                if (result == ResultCode.ServerLimited)
                {
                    // Example: four ServerLimited replies raise count to 4. The next ServerLimited
                    // reply sees count > 3 and returns Error.
                    if (count > 3)
                    {
                        return ResultCode.Error;
                    }
                    count++;
                }
                    //認証エラー時は中断
                else if (result == ResultCode.Unauthorized)
                {
                    // Unauthorized is returned at once, without a retry and without being merged
                    // through GetResult.
                    return result;
                }
                else
                {
                    // Any other code, Ok or not, ends the loop. A non-Ok code such as Error then
                    // passes through GetResult unchanged below.
                    isContinue = false;
                }
            }

            // L10 リンクスAPI通信状態チェック
            if (!this.CanContinue(result))
            { 
                // Example: Error is returned as is, while Ok returns only when the writer or
                // thread manager has already failed.
                return this.GetResult(result);
            }

            //ロケーション情報登録
            dlAccount.Location = properties.value;
            // The location value is stored on the account before the start flag is written, so
            // later steps can read it.
            Log.Info("\r\n" + string.Format("Farm:{0}", dlAccount.Location));

            //ダウンロード処理開始フラグ更新
            result = this.LynksStartDownloadFlag(dlAccount.Id);
            // LynksStartDownloadFlag returns only Ok or Ng. Ng passes GetResult unchanged, while
            // Ok is checked again against the writer and the token.
            if (!this.CanContinue(result))
            {
                return this.GetResult(result);
            }

            // Ok here means the location is known and the account's sync status was set to 1.
            return result;
        }
    }
}
