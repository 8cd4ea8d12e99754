/*
 * Fetches account records from a SOAP service page by page using a pool of 12 worker tasks that
 * share one bounded queue. The caller seeds the queue with first-page requests. Each worker takes
 * one request, calls the service, and copies the entries into a shared thread-safe collection. The
 * worker that handles a first page (start index 1) queues the rest of that search's pages in steps
 * of 1000, and the queue is closed once every requested first page has been handled. Each request
 * uses a new client built from CreateBinding and GetEndpointUrl, with the stored credentials in
 * the SOAP header and the cookie and fixed ids sent as HTTP headers. The shared collections and
 * _requestType are reset at the start of each public call, so overlapping calls on one instance
 * would share them.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountBizService;
using CampaignEditor.LanlaDor.AccountCompanyService;
using CampaignEditor.LanlaDor.Services;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using DorvaNor.Logging;

namespace ElraTra.Zenrira
{
    public class LynksProxy
    {
        internal string ApiAccountId { get; }
        internal string ApiAccountPassword { get; }
        internal string License { get; }
        /// <summary>
        /// Sent unchanged as the Cookie HTTP header of every request.
        /// </summary>
        internal string YbyCookie { get; }
        /// <summary>
        /// Set to true for the whole of GetAccountBizService and reset in its finally block, even
        /// when it throws.
        /// </summary>
        public bool Processing { get; set; }

        public LynksProxy(string apiAccountId, string apiAccountPassword, string license, string ybyCookie)
        {
            this.ApiAccountId = apiAccountId;
            this.ApiAccountPassword = apiAccountPassword;
            this.License = license;
            this.YbyCookie = ybyCookie;
        }

        public List<AccountBizDto> GetAccountBizService(AccountBizCondition parameter)
        {
            this.Processing = true;
            try
            {
                // Bounded to 100 pending start indices and seeded with 1, the first page; Add
                // blocks when 100 are pending until workers take some.
                var input = new BlockingCollection<int>(100) { 1 };

                // All 12 workers poll the same queue; until page 1 has returned, the others find
                // nothing to take and keep looping.
                var tasks = new Task<ResultCode>[MaxThreadCount];

                // Replaced on each call so that entries from an earlier fetch are not returned
                // again.
                _bizLists = new SynchronizedCollection<AccountBizDto>();

                for (int i = 0; i < MaxThreadCount; i++)
                {
                    tasks[i] = CreateAccountBizServieTask(input, parameter);
                }

                Task.WaitAll(tasks);

                // Any non-success code fails the whole fetch; the logged value is the largest code
                // among the tasks, and the thrown AggregateException has no inner exception, so
                // the detail exists only in the log.
                if (tasks.Any(task => task.Result != ResultCode.Sucsess))
                {
                    Loggers.Shared.Information($"ResultCode：{tasks.Max(task => task.Result)}");
                    throw new AggregateException();
                }

                return _bizLists.ToList();
            }
            finally
            {
                this.Processing = false;
            }
        }

        private Task<ResultCode> CreateAccountBizServieTask(BlockingCollection<int> input, AccountBizCondition parameter)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    // The loop ends only when the queue is both closed and empty; TryTake without
                    // a timeout returns at once, so an idle worker keeps spinning.
                    while (!input.IsCompleted)
                    {
                        int condition;
                        if (input.TryTake(out condition))
                        {
                            AccountBizPage val;
                            var result = GetAccountBizServiceData(condition, out val, parameter);
                            // Closing the queue lets the other workers drain the pending items and
                            // leave their loops, so one failed page ends the whole fetch.
                            if (result != ResultCode.Sucsess)
                            {
                                input.CompleteAdding();
                                return result;
                            }

                            if (val.values != null)
                            {
                                foreach (var value in val.values)
                                {
                                    // A null or unsuccessful entry fails the whole fetch, not just
                                    // that entry; entries already added stay in _bizLists.
                                    if (value == null || !value.operationSucceeded)
                                    {
                                        input.CompleteAdding();
                                        return ResultCode.Fail;
                                    }

                                    _bizLists.Add(Repack(value));
                                }
                            }

                            // Only the worker that fetched page 1 knows totalNumEntries, so it
                            // alone queues the follow-up start indices and then closes the queue.
                            // With 2500 entries it queues 1001 and 2001; with 1000 or fewer it
                            // queues nothing.
                            if (condition.Equals(1))
                            {
                                for (var i = 1001; i <= val.totalNumEntries; i += AccountBizServiceMaxResultsPerRequest)
                                {
                                    input.Add(i);
                                }
                                input.CompleteAdding();
                            }
                        }
                    }

                    return ResultCode.Sucsess;
                }
                catch (Exception ex)
                {
                    input.CompleteAdding();
                    Loggers.Shared.Error(ex, ex.Message);
                    return ResultCode.Fail;
                }
            });
        }

        private ResultCode GetAccountBizServiceData(int startIndex, out AccountBizPage val, AccountBizCondition parameter)
        {
            var url = GetEndpointUrl("AccountBizService", Url.AccountUrl);
            var result = ResultCode.Sucsess;
            // val is assigned before the call so the out parameter holds an empty page if the call
            // throws a security exception.
            val = new AccountBizPage();
            // Asks for up to 1000 entries from the 1-based startIndex, filtered to the one company
            // id in the condition.
            var selector = new AccountBizSelector
            {
                paging = new CampaignEditor.LanlaDor.AccountBizService.Paging { startIndex = startIndex, numberResults = AccountBizServiceMaxResultsPerRequest },
                companyIds = new [] { parameter.companyId }
            };
            var client = new AccountBizServiceInterfaceClient(CreateBinding(), new EndpointAddress(url));
            var header = new CampaignEditor.LanlaDor.AccountBizService.SoapHeader
            {
                apiAccountId = ApiAccountId,
                apiAccountPassword = ApiAccountPassword,
                license = License
            };

            // Adds MessageTracing to this client's endpoint before any call opens the channel.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                // The scope makes OperationContext.Current refer to this client's channel, so the
                // HTTP headers set below go with the get call made inside it.
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();

                    CampaignEditor.LanlaDor.AccountBizService.Error[] errors;
                    client.get(header, selector, out val, out errors);

                    // Errors reported by the service become LynksNotCatchedError, and the caller
                    // stops on that code.
                    if (errors != null && errors.Length > 0)
                    {
                        result = ResultCode.LynksNotCatchedError;
                    }
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException) { result = ResultCode.Fail; }

            return result;
        }

        /// <summary>
        /// Copies the four biz fields of one entry; only the entry itself is null-checked by the
        /// worker, not value.accountBiz.
        /// </summary>
        private static AccountBizDto Repack(AccountBizValues value)
        {
            var accountBiz = value.accountBiz;
            var result = new AccountBizDto
            {
                bizId = accountBiz.bizId,
                bizLanguage = accountBiz.bizLanguage,
                bizIdStatus = accountBiz.bizIdStatus,
                bizAdminFlag = accountBiz.bizAdminFlag
            };

            return result;
        }
        /// <summary>
        /// Filled concurrently by the biz workers; SynchronizedCollection locks each Add.
        /// </summary>
        private SynchronizedCollection<AccountBizDto> _bizLists;

        #region AccountCompany
        public ResultCode GetAccountComanyService(AccountCompanyCondition parameter, out List<AccountCompanyDto> accounts)
        {
            // Runs before the workers start because for SearchType.All it can remove the id kinds
            // from parameter.SearchColumn, and the workers compare _requestType against that
            // reduced value.
            var firstInput = CreateFirstQueue(parameter);

            var tasks = new Task<ResultCode>[MaxThreadCount];
            // Reset so that the set of first pages already handled starts empty for this call.
            this._requestType = SearchType.None;
            this._accounts = new ConcurrentDictionary<long, AccountCompanyDto>();
            accounts = null;

            // Shared by all workers. Cancelling it stops the others at their next loop check or
            // blocked Add, and makes the wait below return early.
            var cts = new CancellationTokenSource();
            for (int i = 0; i < MaxThreadCount; i++)
            {
                tasks[i] = CreateAccountCompanyServieTask(firstInput, parameter.SearchColumn, cts);
            }

            try
            {
                // Waiting with the token returns as soon as any worker cancels; the workers are
                // then awaited so that every returned code is seen.
                Task.WaitAll(tasks, cts.Token);
            }
            catch (OperationCanceledException)
            {
                try
                {
                    Task.WaitAll(tasks);
                }
                catch (AggregateException) { }
            }

            // Only tasks that ran to completion are weighed; see GetResultCode for how the codes
            // are ranked.
            var result = GetResultCode(tasks);

            if (result == ResultCode.Sucsess)
            {
                // Holds one entry per account id, in dictionary order rather than page order.
                accounts = this._accounts.Values.ToList();
            }

            return result;
        }
        /// <summary>
        /// 始発用のQueueを作成します
        /// </summary>
        private BlockingCollection<AccountCompanyCondition> CreateFirstQueue(AccountCompanyCondition parameter)
        {
            // Holds at most 100 pending selectors; at first, each holds one StartIndex-1 selector
            // per kind to search.
            var queue = new BlockingCollection<AccountCompanyCondition>(100);

            // A SearchColumn not listed here, such as None, leaves the queue empty.
            switch (parameter.SearchColumn)
            {
                case SearchType.All:
                    // Each kind except None and All gets its own selector, so one text is searched
                    // as a name and, when numeric, as an id too.
                    foreach (SearchType val in Enum.GetValues(typeof(SearchType)))
                    {
                        switch (val)
                        {
                            case SearchType.None:
                            case SearchType.All:
                                continue;
                            case SearchType.AccountId:
                            case SearchType.CompanyId:
                                long value;
                                // Id kinds are kept only when the text parses as a long from 1 to
                                // 9999999999. For "abc" or "0", both id kinds are dropped; for
                                // "12345", every kind is queued.
                                if (!long.TryParse(parameter.SearchValue, out value) || 1 > value || value > 9999999999)
                                {
                                    // Removes this kind from the requested column, so the workers'
                                    // completion check waits only for kinds that were actually
                                    // queued.
                                    parameter.SearchColumn = parameter.SearchColumn - (int)val;
                                    continue;
                                }
                                break;
                        }

                        queue.Add(CreateAccountCompanySelector(val, parameter.SearchValue));
                    }
                    break;
                case SearchType.AccountId:
                case SearchType.AccontName:
                case SearchType.CompanyId:
                case SearchType.CompanyName:
                    queue.Add(CreateAccountCompanySelector(parameter.SearchColumn, parameter.SearchValue));
                    break;
            }

            return queue;
        }

        private AccountCompanyCondition CreateAccountCompanySelector(SearchType type, string value)
        {
            // StartIndex 1 marks a first page, so the worker that takes it queues the rest of that
            // kind's pages.
            return new AccountCompanyCondition() { SearchColumn = type, SearchValue = value, StartIndex = 1 };
        }

        /// <summary>
        /// type is the combined set of kinds whose first pages must be handled before the queue is
        /// closed.
        /// </summary>
        private Task<ResultCode> CreateAccountCompanyServieTask(BlockingCollection<AccountCompanyCondition> input, SearchType type, CancellationTokenSource cts)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    while (!input.IsCompleted)
                    {
                        // Checked before each take so that workers stop soon after cancellation
                        // and leave through the catch below.
                        cts.Token.ThrowIfCancellationRequested();

                        AccountCompanyCondition condition;
                        AccountCompanyPage val;
                        if (input.TryTake(out condition))
                        {
                            var result = GetAccountCompanyServiceData(condition, out val);
                            if (result != ResultCode.Sucsess)
                            {
                                input.CompleteAdding();
                                return result;
                            }

                            if (val.values != null)
                            {
                                foreach (var value in val.values)
                                {
                                    // A bad entry fails the search with LynksNotCatchedError,
                                    // whereas the biz fetch returns Fail in the same case.
                                    if (value == null || !value.operationSucceeded)
                                    {
                                        input.CompleteAdding();
                                        return ResultCode.LynksNotCatchedError;
                                    }

                                    // This lock also guards the _requestType update below. TryAdd
                                    // keeps the first entry for an account id, so an account
                                    // matched by both id and name appears once.
                                    lock (this._accounts)
                                    {
                                        if (!this._accounts.TryAdd(value.accountCompany.accountId, Repack(value)))
                                        {
                                            Loggers.Shared.Debug($"重複の為スキップ AccountId：{value.accountCompany.accountId}");
                                        }
                                    }
                                }
                            }

                            if (condition.StartIndex == 1)
                            {
                                // More than 20000 entries for any one kind aborts the whole
                                // search; the cancelled workers then return UserCancelCommmand.
                                if (val.totalNumEntries > AccountComanyListsMaxPageCount)
                                {
                                    //件数が多すぎる場合は処理を中断させる。
                                    cts.Cancel();
                                    return ResultCode.OverCountCountError;
                                }

                                // Queues start indices 1001, 2001, and so on up to
                                // totalNumEntries; Add takes the token so that cancellation
                                // releases a worker blocked on a full queue.
                                for (int i = 1001; i <= val.totalNumEntries; i += AccountCompanyServiceMaxResultsPerRequest)
                                {
                                    input.Add(new AccountCompanyCondition() { SearchColumn = condition.SearchColumn, SearchValue = condition.SearchValue, StartIndex = i },
                                        cts.Token);
                                }

                                lock (this._accounts)
                                {
                                    //要求した情報を記録
                                    this._requestType = this._requestType | condition.SearchColumn;
                                    // Kinds are combined with bitwise OR. When two kinds are
                                    // searched, the queue closes only after both first pages have
                                    // queued their follow-ups.
                                    if (this._requestType == type)
                                    {
                                        input.CompleteAdding();
                                    }
                                }
                            }
                        }
                    }

                    return ResultCode.Sucsess;
                }
                catch (Exception ex)
                {
                    // Closing first lets the workers still looping drain what is left and exit.
                    input.CompleteAdding();

                    if (ex is OperationCanceledException)
                    {
                        //処理中断
                        return ResultCode.UserCancelCommmand;
                    }
                    else
                    {
                        // An unexpected error cancels the other workers, so they return
                        // UserCancelCommmand and this worker's LynksNotCatchedError decides the
                        // result.
                        cts.Cancel();
                        Loggers.Shared.Error(ex, ex.Message);
                    }
                    return ResultCode.LynksNotCatchedError;
                }
            }, cts.Token);
        }

        private ResultCode GetAccountCompanyServiceData(AccountCompanyCondition selectorCondition, out AccountCompanyPage val)
        {
            var url = GetEndpointUrl("AccountCompanyService", Url.AccountUrl);
            var result = ResultCode.Sucsess;
            val = new AccountCompanyPage();
            var selector = new AccountCompanySelector
            {
                paging = new CampaignEditor.LanlaDor.AccountCompanyService.Paging { startIndex = selectorCondition.StartIndex, numberResults = AccountCompanyServiceMaxResultsPerRequest }
            };

            // Sets only the filter for the condition's kind; any other column sends paging with no
            // filter.
            switch (selectorCondition.SearchColumn)
            {
                case SearchType.AccountId:
                    // Convert.ToInt64 throws on non-numeric text, and the worker reports this as
                    // LynksNotCatchedError; under All this kind is queued only after the range
                    // check in CreateFirstQueue.
                    selector.accountIds = new[] { Convert.ToInt64(selectorCondition.SearchValue) };
                    break;
                case SearchType.AccontName:
                    selector.accountNames = new[] { selectorCondition.SearchValue };
                    break;
                case SearchType.CompanyId:
                    // Company ids are sent as the given text, while account ids are converted to
                    // long.
                    selector.companyIds = new[] { selectorCondition.SearchValue };
                    break;
                case SearchType.CompanyName:
                    selector.companyNames = new[] { selectorCondition.SearchValue };
                    break;
                default:
                    break;
            }

            var client = new AccountCompanyServiceInterfaceClient(CreateBinding(), new EndpointAddress(url));

            var header = new CampaignEditor.LanlaDor.AccountCompanyService.SoapHeader
            {
                apiAccountId = ApiAccountId,
                apiAccountPassword = ApiAccountPassword,
                license = License
            };

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();

                    CampaignEditor.LanlaDor.AccountCompanyService.Error[] errors;
                    client.get(header, selector, out val, out errors);

                    if (errors != null && errors.Length > 0)
                    {
                        result = ResultCode.LynksNotCatchedError;
                    }
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException) { result = ResultCode.Fail; }

            return result;
        }

        private static AccountCompanyDto Repack(AccountCompanyValues value)
        {
            var account = value.accountCompany;
            var result = new AccountCompanyDto
            {
                accountId = account.accountId,
                accountName = account.accountName,
                accountStatus = account.accountStatus,
                companyId = account.companyId,
                companyName = account.companyName,
                deliveryStatus = account.deliveryStatus
            };

            return result;
        }

        private ConcurrentDictionary<long, AccountCompanyDto> _accounts;

        private volatile SearchType _requestType = SearchType.None;

        #endregion

        #region エラー情報
        /// <summary>
        /// Plain holder for service error data; its strings default to empty and Detail is never
        /// null after construction.
        /// </summary>
        public class Error
        {
            public string Code { get; set; }
            public string Message { get; set; }
            public ErrorDetail Detail { get; set; }

            public Error()
            {
                this.Code = string.Empty;
                this.Message = string.Empty;
                this.Detail = new ErrorDetail();
            }

            public class ErrorDetail
            {
                public string RequestKey { get; set; }
                public List<string> RequestValue { get; set; }

                public ErrorDetail()
                {
                    this.RequestKey = string.Empty;
                    this.RequestValue = new List<string>();
                }
            }
        }

        /// <summary>
        /// Reads code, message and detail through dynamic binding, so any objects exposing those
        /// members can be passed; a missing member throws at run time.
        /// </summary>
        private static List<Error> GetError(object[] errors)
        {
            var result = new List<Error>();

            foreach (dynamic error in errors)
            {
                var errObj = new Error();
                if (error.code != null)
                    errObj.Code = error.code;

                if (error.message != null)
                    errObj.Message = error.message;

                if (error.detail != null)
                {
                    // RequestKey ends as the last non-null key among the details, while
                    // RequestValue collects the non-null values of every detail in order.
                    foreach (var detail in error.detail)
                    {
                        if (detail.requestKey != null)
                            errObj.Detail.RequestKey = detail.requestKey;

                        if (detail.requestValue != null)
                        {
                            foreach (string requestValue in detail.requestValue)
                            {
                                if (requestValue != null)
                                    errObj.Detail.RequestValue.Add(requestValue);
                            }
                        }
                    }
                }

                result.Add(errObj);
            }

            return result;
        }
        #endregion

        #region 定数設定
        /// <summary>
        /// Upper limit on totalNumEntries for one kind's first page; above it the company search
        /// returns OverCountCountError.
        /// </summary>
        const int AccountComanyListsMaxPageCount = 20000;

        /// <summary>
        /// Used both as numberResults and as the step between queued start indices; the hard-coded
        /// first follow-up index 1001 lines up only while this is 1000.
        /// </summary>
        const int AccountCompanyServiceMaxResultsPerRequest = 1000;
        const int AccountBizServiceMaxResultsPerRequest = 1000;

        /// <summary>
        /// Number of worker tasks each search starts.
        /// </summary>
        const int MaxThreadCount = 12;

        /// <summary>
        /// Sent as the X-Eapi-Cid and X-Eapi-Bid headers on every request.
        /// </summary>
        const string FixComapnyId = "YOUR_COMPANY_ID";
        const string FixBizId = "YOUR_BIZ_ID";
        #endregion

        public string GetEndpointUrl(string serviceName, string locationUrl)
        {
            string result = string.Empty;

            // Maps the accepted service names to the endpoint names passed to the location lookup.
            var endpoints = new Dictionary<string, string>
            {
                // 設定ファイル (system.serviceModel/client) の同名のエンドポイントを管理用のパス (/adminServices/) で使う
                { "AccountBizService", "AccountBizService" },
                { "AccountCompanyService", "AccountCompanyService" }
            };

            if (endpoints.ContainsKey(serviceName))
            {
                // The host (or scheme://host:port) is replaced with locationUrl. An unknown service name gives
                // an empty string.
                result = new LocationServiceSync("", "", "").getEndpointUrl(endpoints[serviceName], locationUrl).Replace("/services/", "/adminServices/");
            }

            return result;
        }

        public HttpRequestMessageProperty GetHttpRequestMessageProperty()
        {
            // Built anew on every call, carrying the stored cookie and the two fixed id headers.
            var httpRequestMessageProperty = new HttpRequestMessageProperty();
            httpRequestMessageProperty.Headers.Add("Cookie", this.YbyCookie);
            httpRequestMessageProperty.Headers.Add("X-Eapi-Cid", FixComapnyId);
            httpRequestMessageProperty.Headers.Add("X-Eapi-Bid", FixBizId);

            return httpRequestMessageProperty;
        }

        /// <summary>
        /// If every completed task returned Sucsess, the result is Sucsess, and that also holds
        /// when none completed. Otherwise LynksNotCatchedError outranks OverCountCountError, and
        /// any other mix maps to LynksNotCatchedError.
        /// </summary>
        public ResultCode GetResultCode(Task[] tasks)
        {
            var completedTasks = tasks.Where(task => task.Status == TaskStatus.RanToCompletion).ToArray();
            if (completedTasks.All(task => ((Task<ResultCode>)task).Result == ResultCode.Sucsess))
            {
                return ResultCode.Sucsess;
            }

            if (completedTasks.Any(task => ((Task<ResultCode>)task).Result == ResultCode.LynksNotCatchedError))
            {
                return ResultCode.LynksNotCatchedError;
            }

            // Example: one OverCountCountError and eleven UserCancelCommmand give
            // OverCountCountError, while a Fail with UserCancelCommmand falls through to
            // LynksNotCatchedError.
            if (completedTasks.Any(task => ((Task<ResultCode>)task).Result == ResultCode.OverCountCountError))
            {
                return ResultCode.OverCountCountError;
            }

            return ResultCode.LynksNotCatchedError;
        }

        #region 共通のヘルパー

        public static BasicHttpBinding CreateBinding()
        {
            // The security mode is the one of the endpoints' binding in the settings (LynksBinding: Transport for https).
            var result = new BasicHttpBinding("LynksBinding");
            // 1024 * 1024 * 1024 = 1073741824 bytes for both limits, which must be equal when
            // BasicHttpBinding buffers messages.
            result.MaxBufferSize = 1024 * 1024 * 1024;
            result.MaxReceivedMessageSize = 1024 * 1024 * 1024;
            // Ten-minute timeouts for opening, sending, receiving and closing.
            result.CloseTimeout = new TimeSpan(0, 10, 0);
            result.OpenTimeout = new TimeSpan(0, 10, 0);
            result.ReceiveTimeout = new TimeSpan(0, 10, 0);
            result.SendTimeout = new TimeSpan(0, 10, 0);
            result.UseDefaultWebProxy = true;

            return result;
        }

        #endregion
    }
}
