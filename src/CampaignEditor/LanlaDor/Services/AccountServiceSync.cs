/*
 * Fetches accounts from the remote AccountService over SOAP, paging through results 200 at a time.
 * getAccountService makes one first request on the calling thread, which also reports the total
 * record count, then fetches the remaining pages concurrently with Parallel.ForEach. Every page
 * goes through ProcessingOfResult, which merges values and errors into result arrays, raises a
 * progress event and writes the shared totalResults field on the first page. Sync events are
 * raised before the work starts, after each page that returns data, and once at the end with
 * IsCompleted set.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceModel;
using SyncZenriraEventArgs = CampaignEditor.Common.SyncLynksEventArgs;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Diagnostics;
using System.Diagnostics;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.Common;
using CampaignEditor.LanlaDor.AccountService;
using Log = CampaignEditor.LanlaDor.Common.Logger;
using System.Runtime.CompilerServices;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// シンクロナス サービス: アカウント
    /// </summary>
    public class AccountServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// サービス名
        /// </summary>
        public const string SERVICE_NAME = "AccountService";

        /// <summary>
        /// 取得最大件数
        /// </summary>
        public const int NUMBER_RESULTS = 200;

        /// <summary>
        /// 最大処理数
        /// </summary>
        public const int NUMBER_REQUESTS = 200;

        /// <summary>
        /// SOAPヘッダ
        /// </summary>
        SoapHeader soapHeader;

        /// <summary>
        /// 全レコード数
        /// </summary>
        int totalResults;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="apiAccountId">APIアカウントID</param>
        /// <param name="apiAccountPassword">APIアカウントパスワード</param>
        /// <param name="license">ライセンスアカウント番号</param>
        /// <param name="locationUrl">ロケーションURL</param>
        /// <param name="bizCookie">BizCookie文字列</param>
        public AccountServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            // The header carries the API credentials and is sent unchanged with every page request
            // that GetRequester makes.
            soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;
            this.locationUrl = locationUrl;
            // The endpoint is resolved once here from the service name and the location URL, and
            // is reused for every request.
            this.endpointUrl = this.getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;

            // 固定
            this.numberResults = NUMBER_RESULTS;
            // numberResults is both the page size sent in each request and the step between page
            // start indexes in the parallel phase.
            this.numberRequests = NUMBER_REQUESTS;
        }

        /// <summary>
        /// アカウント取得処理
        /// </summary>
        /// <param name="accountIds">アカウントID配列</param>
        /// <param name="values">アカウント値の配列 (結果)</param>
        /// <param name="errors">エラーの配列 (結果)</param>
        /// <returns></returns>
        public ResultCode getAccountService(long[] accountIds, out AccountValues[] values, out Error[] errors)
        {
            Log.Log.Debug("function Start");
            ResultCode rval = ResultCode.Success;
            // The same event args object is reused for the start event, every progress event and
            // the completion event, so fields set by earlier pages are still present on later
            // events.
            SyncZenriraEventArgs eventArgs = new SyncZenriraEventArgs(SERVICE_NAME, OperatorType.GET);
            eventArgs.IsBefore = true;

            // イベント発生
            OnSyncZenriraEvent(ref eventArgs);

            // 初期化
            values = new AccountValues[] { };
            errors = new Error[] { };

            // Seeding totalResults with the page size means the parallel phase is skipped unless
            // the first response reports more records than one page holds, including when the
            // first response carries no page at all.
            this.totalResults = this.numberResults;

            // 初回実行
            if (this.GetAccountServiceFirst(accountIds, ref eventArgs, ref values, ref errors, out rval))
            {
                // 再取得が必要なレコードの取得
                if (this.totalResults > this.numberResults)
                {
                    // 並列処理
                    eventArgs = this.GetAccountServiceParallel(accountIds, eventArgs, ref values, ref errors, out rval);
                }
            }

            // 終了イベント
            eventArgs.IsCompleted = true;
            // The completion event is raised on every path, including cancel and error results.
            OnSyncZenriraEvent(ref eventArgs);
            Log.Log.Debug("function " + rval.ToString());
            return rval;
        }

        /// <summary>
        /// アカウント取得処理 (初回)
        /// </summary>
        /// <param name="inAccountIds">アカウントID配列</param>
        /// <param name="refSyncZenriraEventArgs">イベント引数</param>
        /// <param name="refValues">アカウント値の配列 (結果)</param>
        /// <param name="refErrors">エラーの配列 (結果)</param>
        /// <param name="outResult">結果コード</param>
        /// <returns>継続できるか</returns>
        private bool GetAccountServiceFirst(long[] inAccountIds, ref SyncZenriraEventArgs refSyncZenriraEventArgs, ref AccountValues[] refValues, ref Error[] refErrors, out ResultCode outResult)
        {
            Log.Log.Debug("初回_アカウント取得処理 Start");
            outResult = ResultCode.Success;
            bool isContinue = false;
            AccountPage rval = null;
            Error[] error = null;

            // 割込みチェック
            if (this.SyncCancel)
            {
                // On cancel no request is made, and the caller skips the parallel phase because
                // false is returned.
                outResult = ResultCode.Cancel;
                Log.Log.Debug("初回_アカウント取得処理 Cancel End");
                return isContinue;
            }

            // メインスレッドで実行
            try
            {
                // The first page starts at index 1, and the parallel phase continues from
                // numberResults + 1, so start indexes are 1-based.
                this.GetRequester(1, inAccountIds, out rval, out error);
                isContinue = this.ProcessingOfResult(rval, error, true, ref refSyncZenriraEventArgs, ref refValues, ref refErrors);

            }
            catch(System.ServiceModel.Security.MessageSecurityException)
            {
                // A message security failure becomes a distinct result code instead of an
                // exception, and isContinue stays false, so no further pages are requested.
                outResult = ResultCode.AdminYCE_302Status;
            }
            Log.Log.Debug("初回_アカウント取得処理 End");
            return isContinue;
        }

        /// <summary>
        /// アカウント取得処理 (2回目以降: 並列)
        /// </summary>
        /// <param name="inAccountIds">アカウントID配列</param>
        /// <param name="inSyncZenriraEventArgs">イベント引数</param>
        /// <param name="refValues">アカウント値の配列 (結果)</param>
        /// <param name="refErrors">エラーの配列 (結果)</param>
        /// <param name="outResult">結果コード</param>
        /// <returns>イベント引数</returns>
        private SyncZenriraEventArgs GetAccountServiceParallel(long[] inAccountIds, SyncZenriraEventArgs inSyncZenriraEventArgs, ref AccountValues[] refValues, ref Error[] refErrors, out ResultCode outResult)
        {
            Log.Log.Debug("並列_アカウント取得処理 Start");
            outResult = ResultCode.Success;
            GET_ACCOUNT_BREAK_REASON breakReason = GET_ACCOUNT_BREAK_REASON.NONE;

            // 並列処理数制限
            var po = new ParallelOptions();
            // Caps the number of page requests that can run at once.
            po.MaxDegreeOfParallelism = 100;

            // 初期化
            AccountValues[] threadValues = new AccountValues[] { };
            // Pages from the parallel phase are gathered in local arrays and merged into the
            // caller's arrays only after the loop ends.
            Error[] threadErrors = new Error[] { };

            // 格納用
            object thisLock = new object();

            // 追加で取得が必要なレコードの取得
            var c = Math.Ceiling((double)(this.totalResults - this.numberResults) / this.numberResults);
            // Example: with totalResults 450 and a page size of 200, c = ceil(250 / 200) = 2,
            // giving start indexes 201 and 401.
            var num = new int[(int)c];
            var startIndex = this.numberResults + 1; // 以降
            for (int j = 0; j < c; j++)
            {
                num[j] = startIndex;
                startIndex += this.numberResults;
            }

            // 追加取得処理
            Parallel.ForEach(num, po, (i, loopState) => {

                // 割込みチェック
                if (this.SyncCancel)
                {
                    breakReason = GET_ACCOUNT_BREAK_REASON.CANCEL;
                    loopState.Stop();
                }

                AccountPage rval = null;
                Error[] error = null;

                // The request runs outside the lock so that pages are fetched concurrently, while
                // merging and event raising are done under the lock one page at a time.
                GetRequester(i, inAccountIds, out rval, out error);
                lock (thisLock)
                {
                    // A page with any errors stops the loop, but iterations already running still
                    // finish and merge their own results.
                    if (!this.ProcessingOfResult(rval, error, false, ref inSyncZenriraEventArgs, ref threadValues, ref threadErrors))
                    {
                        breakReason = GET_ACCOUNT_BREAK_REASON.ALL_ERROR;
                        loopState.Stop();
                    }

                }
            });

            // 結果格納
            if(breakReason == GET_ACCOUNT_BREAK_REASON.CANCEL)
            {
                // On cancel, the pages gathered in this phase are not merged, so the caller keeps
                // only the first page's results.
                outResult = ResultCode.Cancel;
            }
            else if(breakReason == GET_ACCOUNT_BREAK_REASON.ALL_ERROR)
            {
                // After an error stop, whatever pages were merged before the stop are still
                // returned, together with their errors.
                refValues = refValues.Union(threadValues).ToArray();
                refErrors = refErrors.Union(threadErrors).ToArray();
            }
            else if(breakReason == GET_ACCOUNT_BREAK_REASON.NONE)
            {
                refValues = refValues.Union(threadValues).ToArray();
                refErrors = refErrors.Union(threadErrors).ToArray();
            }

            Log.Log.Debug("並列_アカウント取得処理 End : " + breakReason.ToString());
            return inSyncZenriraEventArgs;
        }

        /// <summary>
        /// アカウント取得
        /// </summary>
        /// <param name="inStartIndex">開始位置</param>
        /// <param name="inAccountIds">アカウントID配列</param>
        /// <param name="outRval">アカウントデータ</param>
        /// <param name="outError">エラー</param>
        private void GetRequester(int inStartIndex, long[] inAccountIds, out AccountPage outRval, out Error[] outError)
        {
            outRval = null;
            outError = null;

            // アカウントSelectの指定
            AccountSelector accountSelector = new AccountSelector();
            Paging paging = new Paging();
            accountSelector.paging = paging;
            // With null or empty IDs no account filter is set, so the request is limited only by
            // the status filter and paging.
            if (inAccountIds != null && inAccountIds.Length != 0)
            {
                accountSelector.accountIds = inAccountIds;
            }
            // Only accounts in the SERVING or ENDED status are requested.
            AccountStatus[] accountStatus = new AccountStatus[] { AccountStatus.SERVING, AccountStatus.ENDED };
            accountSelector.accountStatuses = accountStatus;
            // Each call requests one page of up to numberResults records starting at the given
            // index.
            accountSelector.paging.startIndex = inStartIndex;
            accountSelector.paging.numberResults = this.numberResults;

            // アカウントサービスのリクエスト
            AccountServiceInterfaceClient accountProxy = new AccountServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);
            // Each call builds its own client, so concurrent requests in the parallel phase do not
            // share a channel.
            accountProxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            // The scope attaches the HTTP request properties from GetHttpRequestMessageProperty to
            // this one outgoing call; they are not kept after the scope closes.
            using (new OperationContextScope(accountProxy.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                // リクエスト発行
                accountProxy.get(this.soapHeader, accountSelector, out outRval, out outError);
            }
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        /// <param name="inRval">アカウント配列</param>
        /// <param name="inError">エラー</param>
        /// <param name="inIsFirst">初回かどうか</param>
        /// <param name="refSyncZenriraEventArgs">イベント引数</param>
        /// <param name="refValues">アカウント値の配列</param>
        /// <param name="refErrors">エラーの配列</param>
        /// <returns>true: 継続可能</returns>
        private bool ProcessingOfResult(AccountPage inRval, Error[] inError, bool inIsFirst, ref SyncZenriraEventArgs refSyncZenriraEventArgs, ref AccountValues[] refValues, ref Error[] refErrors)
        {
            // SOAP通信結果
            if (inRval != null)
            {
                // データ取得
                if (inRval.values != null)
                {
                    // Union also drops items that compare equal under the element type's default
                    // equality, so the result is a set, not a plain concatenation.
                    refValues = refValues.Union(inRval.values).ToArray();
                    // NumberResults holds the size of the current page only, not a running total.
                    refSyncZenriraEventArgs.NumberResults = inRval.values.Length;
                }

                // 初回時に全レコード数を取得
                if (inIsFirst)
                {
                    // Only the first page sets the total; later pages report this stored value,
                    // and the total decides how many parallel pages are requested.
                    this.totalResults = inRval.totalNumEntries;
                    refSyncZenriraEventArgs.IsFirst = true;
                }
                // The event is raised only when a page object is returned; a response carrying
                // only errors raises no progress event.
                refSyncZenriraEventArgs.TotalResults = this.totalResults;

                // イベント発生
                OnSyncZenriraEvent(ref refSyncZenriraEventArgs);
            }

            // エラーデータ
            if (inError != null &&
                inError.Length != 0)
            {
                // Errors are merged before false is returned, so any values from the same response
                // have already been kept.
                refErrors = refErrors.Union(inError).ToArray();
                return false;
            }

            // A response with no page and no errors still counts as able to continue.
            return true;
        }
    }
}
