/*
 * Builds and sends SOAP requests to remote account, account-auth, shared-list, campaign-webpage
 * and ad services, and turns each reply into a LynksResultObject. Iterator methods package a
 * selector, a 1-based start position where paging applies, and an endpoint URL into
 * LynksTaskObject instances whose TaskRoutine points at the matching executor. Executors unpack
 * that object array by position, so builder and executor must agree on its layout. Paged reads use
 * a count task that fetches from index 1, then follow-up tasks that start after it. Every executor
 * builds a fresh client and header from the shared credential fields and sends inside an
 * OperationContextScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountAuthService;
using CampaignEditor.LanlaDor.AccountService;
using CampaignEditor.LanlaDor.AccountSharedService;
using CampaignEditor.LanlaDor.AdGroupAdService;
using CampaignEditor.LanlaDor.CampaignWebpageService;
using CampaignEditor.LanlaDor.Services;
using Log = CampaignEditor.Common.Logger.Log;
using WebpageApi = CampaignEditor.LanlaDor.CampaignWebpageService;
using AuthApi = CampaignEditor.LanlaDor.AccountAuthService;
using AccountApi = CampaignEditor.LanlaDor.AccountService;
using SharedApi = CampaignEditor.LanlaDor.AccountSharedService;
using AdApi = CampaignEditor.LanlaDor.AdGroupAdService;

namespace CampaignEditor.Multithread.LynksTask
{
    /// <summary>
    /// LynkスAPIに接続のスレッドタスクです。
    /// </summary>
    public partial class LynksTaskAPI
    {
        #region CampaignWebpage

        /// <summary>
        /// キャンペーンWebページの変更操作を実行します。
        /// </summary>
        /// <param name="parameter">ロケーションとキャンペーンWebページ変更操作集合</param>
        /// <returns>キャンペーンWebページの変更操作の処理結果</returns>
        public Common.LynksResultObject InsertMutateCampaignWebpage(object[] parameter)
        {
            // ResultCode starts as Success and only returned errors or the security exception
            // below change it, so a call that returns neither values nor errors still reports
            // Success.
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject
            {
                ResultCode = ResultCode.Success
            };
            // parameter must hold the location string at index 0 and the CampaignWebpage array at
            // index 1; a wrong type throws InvalidCastException before any request is built, while
            // a null array is accepted.
            var location = (string)parameter[0];
            CampaignWebpage[] ope = (CampaignWebpage[])parameter[1];

            // The input array is stored before the call, so the caller gets it back whatever the
            // outcome, including after a security exception.
            lynksResultObject.ResultBaseObject = ope;

            // The endpoint is resolved from one location per call, so webpages for different
            // locations have to be sent in separate calls.
            string endpointUrl = GetEndpointUrl("CampaignWebpageService", location);

            CampaignWebpageOperation operation = new CampaignWebpageOperation();
            // The operator is fixed to ADD; this method has no path for SET or REMOVE.
            operation.@operator = WebpageApi.Operator.ADD;

            if (ope != null && ope.Length > 0)
            {
                // The operation's accountId is taken from the first webpage, so one batch should
                // hold webpages of a single account.
                operation.accountId = ope[0].accountId;
            }

            // With a null array neither accountId nor operand is set and the mutate request is
            // still sent; an empty array becomes an empty operand with no accountId.
            if (ope != null)
            {
                // This loop runs before the try, so every element and its webpage must be
                // non-null, or the NullReferenceException passes straight to the caller.
                for (int i = 0; i < ope.Length; i++)
                {
                    // targetIdSpecified is cleared on every webpage so targetId is left out of the
                    // request for ADD. This changes the caller's objects, which are also held in
                    // ResultBaseObject.
                    ope[i].webpage.targetIdSpecified = false;
                }
                // The caller's array itself is sent as the operand, so the flags cleared above
                // travel in the request unchanged.
                operation.operand = ope;
            }

            // The header repeats the instance's API account ID, password and license; every
            // service call in this class builds its own header from these same fields.
            var header = new WebpageApi.SoapHeader
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };

            // A new client is created per call from the CampaignWebpageService configuration and
            // the resolved address, so no channel is shared between calls.
            CampaignWebpageServiceInterfaceClient service = new CampaignWebpageServiceInterfaceClient("CampaignWebpageService", endpointUrl);
            CampaignWebpageReturnValue value = null;
            WebpageApi.Error[] errors = null;
            // A message-tracing behaviour is added to each new client before its first call, while
            // the endpoint can still be changed.
            service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(service.InnerChannel))
                {
                    // Extra HTTP request properties are attached inside the scope so that they
                    // apply only to the call made on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();
                    // Both results come back through out parameters and either may be null, which
                    // the checks below allow for.
                    service.mutate(header, operation, out value, out errors);
                }

                // Returned values are copied only when present, so ResultOutput stays unset on a
                // reply that carries nothing.
                if (value != null)
                {
                    if (value.values != null)
                    {
                        lynksResultObject.ResultOutput = value.values;
                    }
                }

                // Any returned error turns the whole batch into Failure, while the values copied
                // above stay on the result next to the errors.
                if (errors != null && errors.Length > 0)
                {
                    Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.Failure;
                    lynksResultObject.ResultError = GetError(errors);
                    // The message holds only the first error's code; with three errors
                    // ResultMessage is errors[0].code and ResultError receives whatever GetError
                    // builds from the full array.
                    lynksResultObject.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException se)
            {
                // Only a security failure is turned into a result code here; timeouts, faults and
                // any other exceptions from the call reach the caller of this method.
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }
            // This debug line is written on success, on service errors and after a security
            // exception, but not when any other exception escapes.
            Log.Debug("【LYNKS   end】 InsertMutateCampaignWebpage()");

            return lynksResultObject;
        }

        #endregion

        #region AccountAuthService

        /// <summary>
        /// アカウント（認証用）スレッド アカウント（認証用）情報取得実行スレッドタスク実行メソッド
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <returns>結果オブジェクト</returns>
        public IEnumerable<Common.LynksTaskObject> GetAccountAuthServiceTask(Common.DownloadSelector.Account account)
        {
            // Being an iterator, nothing here runs until the sequence is enumerated, so the
            // endpoint lookup happens on the first MoveNext; only account.Location is read, and
            // the selector names no account ID, only bizId.
            string endpointUrl = GetEndpointUrl("AccountAuthService", account.Location);

            // Accounts in ACTIVE or LIMIT_OVER status are requested as one page of up to
            // accountAuthServiceMaxResultsPerRequest entries, starting at 1.
            AccountAuthSelector selector = new AccountAuthSelector
            {
                bizId = this.bizId,
                accountStatuses = new[]
                {
                    AuthApi.AccountStatus.ACTIVE,
                    AuthApi.AccountStatus.LIMIT_OVER
                },
                paging = new AuthApi.Paging()
                {
                    startIndex = 1,
                    numberResults = accountAuthServiceMaxResultsPerRequest
                }
            };
            // Exactly one task is yielded, so entries beyond the first page are not requested by
            // this iterator; the parameters stay in the order selector, endpoint that
            // GetAccountAuthService reads.
            Common.LynksTaskObject taskObject = new Common.LynksTaskObject
            {
                Task = new Common.LynksTaskObject.TaskRoutine(GetAccountAuthService),
                IsFirst = false,
                Parameters = new object[] { selector, endpointUrl }
            };

            yield return taskObject;
        }

        /// <summary>
        /// アカウント（認証用）スレッド実行メソッド
        /// </summary>
        /// <param name="parameter">操作オブジェクト</param>
        /// <returns>アカウント（認証用）取得情報</returns>
        public Common.LynksResultObject GetAccountAuthService(object[] parameter)
        {
            // Parameters are read by position, selector at 0 and endpoint URL at 1; these casts
            // sit outside the try, so a wrong layout throws to the caller.
            var selector = (AccountAuthSelector)parameter[0];
            var endpointUrl = (string)parameter[1];
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject();
            // Everything from building the header to reading the reply runs inside this try, and
            // the catches below turn each kind of exception into a result code.
            try
            {
                AuthApi.SoapHeader header = new AuthApi.SoapHeader
                {
                    apiAccountId = this.apiAccountId,
                    apiAccountPassword = this.apiAccountPassword,
                    license = this.license
                };

                AccountAuthServiceInterfaceClient service = new AccountAuthServiceInterfaceClient("AccountAuthService", endpointUrl);

                AccountAuthPage result = null;

                AuthApi.Error[] errors = null;
                service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
                using (new OperationContextScope(service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();
                    // get answers through out parameters, a page of accounts and any service
                    // errors, either of which may be null.
                    service.get(header, selector, out result, out errors);
                }

                // TotalResultCount is taken whenever a page returns, even one whose values array
                // is null.
                if (result != null)
                {
                    lynksResultObject.TotalResultCount = result.totalNumEntries;
                    if (result.values != null)
                    {
                        lynksResultObject.ResultOutput = result.values;
                    }
                }
                // A null errors array skips both branches below, so the code reaches the switch
                // unchanged.
                if (errors != null)
                {
                    if (errors.Length > 0)
                    {
                        lynksResultObject.ResultCode = ResultCode.Failure;
                        lynksResultObject.ResultError = GetError(errors);
                    }
                    else if (errors.Length == 0
                             && result.values.Length == 0
                             && lynksResultObject.ResultCode != ResultCode.Suspend)
                    {
                        // Reached only when the service returned a non-null but empty errors array
                        // and no values; an empty reply of that shape is reported as NeedsLogIn
                        // unless the code is already Suspend.
                        lynksResultObject.ResultCode = ResultCode.NeedsLogIn;
                    }
                }
                // Lynksアカウントの「無条件でログインエラーとする」を適用させないための処理
                switch (lynksResultObject.ResultCode)
                {
                    // Suspend, ErrorReUsedTickets, NeedsLogIn and Success pass through; the
                    // reassignments in these cases do not change the value.
                    case ResultCode.Suspend:
                        lynksResultObject.ResultCode = ResultCode.Suspend;
                        break;
                    case ResultCode.ErrorReUsedTickets:
                        lynksResultObject.ResultCode = ResultCode.ErrorReUsedTickets;
                        break;
                    case ResultCode.NeedsLogIn:
                        lynksResultObject.ResultCode = ResultCode.NeedsLogIn;
                        break;
                    case ResultCode.Success:
                        break;
                    // Every other code becomes Error, including the Failure set when the service
                    // returned errors, so a reply with errors reaches the caller as Error while
                    // ResultError still carries what GetError built.
                    default:
                        lynksResultObject.ResultCode = ResultCode.Error;
                        break;
                }
            }
            catch (System.TimeoutException ex)
            {
                Log.Error("LynksTaskAPI.GetAccountAuthServiceでTimeoutExceptionが発生しました。", ex);
                // A timeout keeps its own code and the exception's text as message; it skips the
                // switch, so it is never folded into Error.
                lynksResultObject.ResultCode = ResultCode.Timeout;
                lynksResultObject.ResultMessage = ex.Message;
            }
            catch (System.ServiceModel.Security.MessageSecurityException se)
            {
                // The security exception sets only the code; no log line or message is recorded
                // for it.
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }
            catch (System.ServiceModel.FaultException fe)
            {
                Log.Error("LynksTaskAPI.GetAccountAuthServiceでFaultExceptionが発生しました。", fe);
                // A SOAP fault is mapped to a result code through the error code carried in the
                // fault.
                lynksResultObject.ResultCode = Tools.ConvertErrorCodeToResultCode(Tools.GetErrorCode(fe));
                lynksResultObject.ResultMessage = Tools.GetErrorMessage(fe);
            }
            catch (System.Exception e)
            {
                Log.Error("LynksTaskAPI.GetAccountAuthServiceでExceptionが発生しました。", e);
                // The catch-all comes last, so the timeout, security and fault cases above take
                // precedence; any other failure inside the try, including one while reading the
                // reply, becomes Exception with its message.
                lynksResultObject.ResultCode = ResultCode.Exception;
                lynksResultObject.ResultMessage = e.Message;
            }
            Log.Debug("【LYNKS   end】 GetAccountAuthService()");

            return lynksResultObject;
        }
        #endregion AccountAuthService

        #region AccountService

        /// <summary>
        /// アカウントサービススレッド アカウント情報取得実行スレッドタスク実行メソッド
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <returns>結果オブジェクト</returns>
        public IEnumerable<Common.LynksTaskObject> GetAccountServiceTask(Common.DownloadSelector.Account account)
        {
            // The endpoint for this service is taken from AccountServiceSync rather than from
            // GetEndpointUrl.
            string endpointUrl = new AccountServiceSync(
                apiAccountId,
                apiAccountPassword,
                license,
                account.Location,
                bizCookie).getEndpointUrl("AccountService", account.Location);
            // This selector asks for one account by its ID, unlike the bizId-scoped selector in
            // GetAccountAuthServiceTask.
            AccountSelector selector = new AccountSelector();

            // Only the single given account is requested, filtered to ACTIVE and LIMIT_OVER.
            selector.accountIds = new long[] { account.Id };

            AccountApi.AccountStatus[] ope = new[] { AccountApi.AccountStatus.ACTIVE, AccountApi.AccountStatus.LIMIT_OVER };
            selector.accountStatuses = ope;
            selector.paging = new AccountApi.Paging();
            selector.paging.startIndex = 1;
            selector.paging.numberResults = accountServiceMaxResultsPerRequest;

            // One task is yielded, carrying the selector and then the endpoint, the order
            // GetAccountService unpacks.
            Common.LynksTaskObject taskObject = new Common.LynksTaskObject
            {
                Task = new Common.LynksTaskObject.TaskRoutine(GetAccountService),
                IsFirst = true,
                Parameters = new object[] { selector, endpointUrl }
            };

            yield return taskObject;
        }

        /// <summary>
        /// アカウントサービススレッド実行メソッド
        /// </summary>
        /// <param name="parameter">操作オブジェクト</param>
        /// <returns>アカウント取得情報</returns>
        public Common.LynksResultObject GetAccountService(object[] parameter)
        {
            // The selector is used as the task built it; unlike the paged executors, no start
            // index is written into it here.
            var ope = (AccountSelector)parameter[0];
            var endpointUrl = (string)parameter[1];
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject();
            try
            {
                AccountApi.SoapHeader header = new AccountApi.SoapHeader
                {
                    apiAccountId = this.apiAccountId,
                    apiAccountPassword = this.apiAccountPassword,
                    license = this.license
                };

                AccountServiceInterfaceClient service = new AccountServiceInterfaceClient("AccountService", endpointUrl);

                AccountPage result = null;

                AccountApi.Error[] errors = null;
                service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
                using (new OperationContextScope(service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();
                    // The selector goes out with startIndex 1, so only the first page of accounts
                    // is requested.
                    service.get(header, ope, out result, out errors);
                }

                // Result handling, the empty-reply NeedsLogIn rule and the status switch below
                // match GetAccountAuthService exactly; with errors returned the caller again sees
                // Error rather than Failure.
                if (result != null)
                {
                    lynksResultObject.TotalResultCount = result.totalNumEntries;
                    if (result.values != null)
                    {
                        lynksResultObject.ResultOutput = result.values;
                    }
                }
                if (errors != null)
                {
                    if (errors.Length > 0)
                    {
                        lynksResultObject.ResultCode = ResultCode.Failure;
                        lynksResultObject.ResultError = GetError(errors);
                    }
                    else if (errors.Length == 0
                             && result.values.Length == 0
                             && lynksResultObject.ResultCode != ResultCode.Suspend)
                    {
                        lynksResultObject.ResultCode = ResultCode.NeedsLogIn;
                    }
                }
                // Lynksアカウントの「無条件でログインエラーとする」を適用させないための処理
                switch (lynksResultObject.ResultCode)
                {
                    case ResultCode.Suspend:
                        lynksResultObject.ResultCode = ResultCode.Suspend;
                        break;
                    case ResultCode.ErrorReUsedTickets:
                        lynksResultObject.ResultCode = ResultCode.ErrorReUsedTickets;
                        break;
                    case ResultCode.NeedsLogIn:
                        lynksResultObject.ResultCode = ResultCode.NeedsLogIn;
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        lynksResultObject.ResultCode = ResultCode.Error;
                        break;
                }
            }
            catch (System.TimeoutException ex)
            {
                Log.Error("LynksTaskAPI.GetAccountServiceでTimeoutExceptionが発生しました。", ex);
                lynksResultObject.ResultCode = ResultCode.Timeout;
                lynksResultObject.ResultMessage = ex.Message;
            }
            catch (System.ServiceModel.Security.MessageSecurityException se)
            {
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }
            catch (System.ServiceModel.FaultException fe)
            {
                Log.Error("LynksTaskAPI.GetAccountServiceでFaultExceptionが発生しました。", fe);
                // The fault's error code and message are mapped through Tools in the same way as
                // in GetAccountAuthService.
                lynksResultObject.ResultCode = Tools.ConvertErrorCodeToResultCode(Tools.GetErrorCode(fe));
                lynksResultObject.ResultMessage = Tools.GetErrorMessage(fe);
            }
            catch (System.Exception e)
            {
                Log.Error("LynksTaskAPI.GetAccountServiceでExceptionが発生しました。", e);
                lynksResultObject.ResultCode = ResultCode.Exception;
                lynksResultObject.ResultMessage = e.Message;
            }
            Log.Debug("【LYNKS   end】 GetAccountService()");

            return lynksResultObject;
        }
        #endregion AccountService

        #region AccountSharedService

        /// <summary>
        /// アカウント情報共有サービススレッド件数情報取得実行スレッドタスク実行メソッド
        /// </summary>
        /// <remarks>
        /// 例えば、20件あった場合は1回目の呼び出しは1、2回目は21で呼び出す。
        /// </remarks>
        /// <param name="account">アカウント</param>
        /// <returns>結果オブジェクト</returns>
        public IEnumerable<Common.LynksTaskObject> GetAccountSharedServiceCount(Common.DownloadSelector.Account account)
        {
            // 終了地点
            string endpointUrl = GetEndpointUrl("AccountSharedService", account.Location);

            // startIndex is not set here because GetAccountSharedService writes it from the second
            // task parameter, which is 1 for this first page; sharedListIds is an empty array
            // rather than null.
            AccountSharedSelector selector = new AccountSharedSelector
            {
                paging = new SharedApi.Paging() { numberResults = accountSharedServiceMaxResultsPerRequest },
                accountId = account.Id,
                sharedListIds = new long[] { }
            };

            // Parameters follow the order selector, start position, endpoint that
            // GetAccountSharedService unpacks; this task's start position is always 1.
            Common.LynksTaskObject taskObject = new Common.LynksTaskObject()
            {
                IsFirst = true,
                Parameters = new object[] { selector, 1, endpointUrl },
                Task = new Common.LynksTaskObject.TaskRoutine(GetAccountSharedService),
            };

            yield return taskObject;
        }

        /// <summary>
        /// アカウント情報共有サービススレッド情報取得実行スレッドタスク実行メソッド
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">アカウント数</param>
        /// <returns>結果オブジェクト</returns>
        public IEnumerable<Common.LynksTaskObject> GetAccountSharedServiceTask(Common.DownloadSelector.Account account,
                                                                               int total)
        {
            // 終了地点
            string endpointUrl = GetEndpointUrl("AccountSharedService", account.Location);

            // When everything fits in the first page, the count task already fetched it and no
            // further tasks are produced.
            if (total <= accountSharedServiceMaxResultsPerRequest)
            {
                // For a page size of 20, totals from 0 through 20 end here with no tasks, and a
                // total of 21 yields one task starting at 21.
                yield break;
            }

            int totalResultRequested = 1;

            // The first page, starting at index 1, is fetched by the count task, so paging resumes
            // here one page later, at 21.
            totalResultRequested += accountSharedServiceMaxResultsPerRequest;

            // Start positions are 1-based, so with total 45 and a page size of 20 this yields
            // tasks starting at 21 and 41, and the loop stops at 61.
            while (totalResultRequested <= total)
            {
                // Each task gets a fresh selector with the same account and page size; only the
                // start position in Parameters differs between tasks.
                AccountSharedSelector ope = new AccountSharedSelector
                {
                    paging = new SharedApi.Paging() { numberResults = accountSharedServiceMaxResultsPerRequest },
                    accountId = account.Id,
                    sharedListIds = new long[] { }
                };

                Common.LynksTaskObject taskObject = new Common.LynksTaskObject
                {
                    Task = new Common.LynksTaskObject.TaskRoutine(GetAccountSharedService),
                    IsFirst = false,
                    Parameters = new object[] { ope, totalResultRequested, endpointUrl }
                };
                // The start position advances before the yield, so the next task is prepared with
                // the correct start even if enumeration stops after this item.
                totalResultRequested += accountSharedServiceMaxResultsPerRequest;

                yield return taskObject;
            }
        }

        /// <summary>
        /// アカウント情報共有サービススレッド実行メソッド
        /// </summary>
        /// <param name="parameter">操作オブジェクト</param>
        /// <returns>アカウント情報共有取得情報</returns>
        public Common.LynksResultObject GetAccountSharedService(object[] parameter)
        {
            // Parameters come as selector, 1-based start position, endpoint URL; a value at index
            // 1 that is not a boxed int throws InvalidCastException on unboxing, outside the try.
            var ope = (AccountSharedSelector)parameter[0];
            var requestStartPos = (int)parameter[1];
            var endpointUrl = (string)parameter[2];

            // ResultCode is never set to Success in this method; a clean reply keeps whatever code
            // a new LynksResultObject starts with.
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject();
            // The header and client are built outside the try, so a failure while creating them
            // reaches the caller.
            SharedApi.SoapHeader header = new SharedApi.SoapHeader
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };

            // The selector is changed in place, so each task must own its selector object.
            ope.paging.startIndex = requestStartPos;

            AccountSharedServiceInterfaceClient service = new AccountSharedServiceInterfaceClient("AccountSharedService", endpointUrl);

            service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                SharedApi.Error[] errors;
                AccountSharedPage result;
                using (new OperationContextScope(service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();
                    service.get(header, ope, out result, out errors);
                }

                // Values and count are copied before errors are checked, so a page that returns
                // both keeps its values while the code becomes Failure.
                if (result != null)
                {
                    lynksResultObject.TotalResultCount = result.totalNumEntries;
                    if (result.values != null)
                    {
                        lynksResultObject.ResultOutput = result.values;
                    }
                }
                // Only the security exception is caught here; timeouts, faults and other
                // exceptions pass on to the caller.
                if (errors != null && errors.Length > 0)
                {
                    lynksResultObject.ResultCode = ResultCode.Failure;
                    lynksResultObject.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException se)
            {
                // The exception comes from the call itself, so nothing has been copied yet and
                // only the code is returned.
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }
            Log.Debug("【LYNKS   end】 GetAccountSharedService()");

            return lynksResultObject;
        }

        /// <summary>
        /// アカウント情報共有サービス更新スレッドタスク実行メソッド
        /// </summary>
        /// <param name="parameter">変更内容</param>
        /// <returns>スレッド実行結果</returns>
        public Common.LynksResultObject UpdateMutateAccountShared(object[] parameter)
        {
            // With SET, MutateAccountShared marks each element's sharedListId as specified before
            // sending.
            return MutateAccountShared(parameter, SharedApi.Operator.SET);
        }

        /// <summary>
        /// アカウント情報共有サービス登録スレッドタスク実行メソッド
        /// </summary>
        /// <param name="parameter">登録内容</param>
        /// <returns>スレッド実行結果</returns>
        public Common.LynksResultObject InsertMutateAccountShared(object[] parameter)
        {
            // With ADD, the elements' sharedListIdSpecified flags are sent as the caller left
            // them.
            return MutateAccountShared(parameter, SharedApi.Operator.ADD);
        }

        /// <summary>
        /// アカウント情報共有サービス削除スレッドタスク実行メソッド
        /// </summary>
        /// <param name="parameter">削除内容</param>
        /// <returns>スレッド実行結果</returns>
        public Common.LynksResultObject RemoveMutateAccountShared(object[] parameter)
        {
            // REMOVE is handled like SET: each element's sharedListId is marked as specified.
            return MutateAccountShared(parameter, SharedApi.Operator.REMOVE);
        }

        #endregion

        /// <summary>
        /// アカウント情報共有サービスの操作スレッド実行メソッド。
        /// 更新、登録、削除で共通の操作を行う。
        /// </summary>
        /// <param name="parameter">登録更新削除の内容が格納された引数</param>
        /// <param name="operater">操作</param>
        /// <returns>アカウント情報共有の操作結果情報</returns>
        private Common.LynksResultObject MutateAccountShared(object[] parameter, SharedApi.Operator operater)
        {
            // The result starts as Success and becomes Failure only when the service returns
            // errors.
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject
            {
                ResultCode = ResultCode.Success
            };
            // parameter holds the location at 0 and the AccountShared array at 1, the same layout
            // as InsertMutateCampaignWebpage; these casts run before the try, so a wrong layout
            // throws to the caller.
            var location = (string)parameter[0];
            AccountShared[] ope = (AccountShared[])parameter[1];

            // The input array is kept on the result so the caller can match the outcome to what
            // was sent, even when the call fails.
            lynksResultObject.ResultBaseObject = ope;

            string endpointUrl = GetEndpointUrl("AccountSharedService", location);

            AccountSharedOperation operation = new AccountSharedOperation
            {
                @operator = operater
            };

            if (ope != null && ope.Length > 0)
            {
                // The operation's accountId is taken from the first element, so every element in
                // the batch is expected to belong to the same account.
                operation.accountId = ope[0].accountId;
            }

            // 登録（ADD）以外の場合は、XMLに共有リストIDの要素を出力する設定をする。
            if (ope != null)
            {
                // For SET and REMOVE the shared list ID must be serialised so the server knows
                // which entry to target; for ADD it is left as given so no ID is sent for the new
                // entry.
                if (operater != SharedApi.Operator.ADD)
                {
                    // The flags are written on the caller's objects, which are also the objects
                    // held in ResultBaseObject, so they stay set after the call; a null element
                    // throws NullReferenceException here, outside the try.
                    foreach (var accountShared in ope)
                    {
                        accountShared.sharedListIdSpecified = true;
                    }
                }
                // A null array leaves operand and accountId unset and the request is still sent;
                // an empty array becomes an empty operand.
                operation.operand = ope;
            }

            var header = new SharedApi.SoapHeader
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };

            var service = new AccountSharedServiceInterfaceClient("AccountSharedService", endpointUrl);

            service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                AccountSharedReturnValue value;
                SharedApi.Error[] errors;
                using (new OperationContextScope(service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();

                    service.mutate(
                        header,
                        operation,
                        out value,
                        out errors
                    );
                }

                // 成功の場合（値が返却されるのは成功のみ）
                if (value != null && value.values != null)
                {
                    lynksResultObject.ResultOutput = value.values;
                }

                // 失敗の場合（返却値エンティティにエラーメッセージを格納する）
                if (errors != null && errors.Length > 0)
                {
                    Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.Failure;
                    lynksResultObject.ResultError = GetError(errors);
                    // Only the first error's code becomes the message; every error is kept in
                    // ResultError.
                    lynksResultObject.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException securityException)
            {
                // Only the security exception is caught; the result then keeps ResultBaseObject
                // but has no output, error list or message.
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }

            // Unlike the other executors in this class, no end-of-call debug line is logged on
            // this path.
            return lynksResultObject;
        }

        #region AdGroupAdService

        /// <summary>
        /// 広告スレッドの件数取得スレッド実行メソッドを返却します。
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="index">アカウントの実行開始位置</param>
        /// <returns></returns>
        public IEnumerable<Common.LynksTaskObject> GetAdGroupAdServiceCount(Common.DownloadSelector.Account account, int index)
        {
            // Being an iterator, the endpoint lookup, the conversion of the campaign block IDs and
            // the block lookup by index all run only when the sequence is enumerated.
            string endpointUrl = GetEndpointUrl("AdGroupAdService", account.Location);

            // numberResults is 1, so this task fetches a single ad starting at index 1, and the
            // page's totalNumEntries comes back in TotalResultCount; the target lists every ID in
            // account.CampaignBlockIDs, while the task is labelled with only the block at index.
            AdGroupAdSelector selector = new AdGroupAdSelector
            {
                applyTimezone = false,
                paging = new AdApi.Paging() { startIndex = 1, numberResults = 1 },
                targetRequest = new AdApi.TargetRequest()
                {
                    campaignIds = new long[0],
                    webpageIds = new long[0],
                    keywordIds = new long[0],
                    campaignBlockIds = account.CampaignBlockIDs.ToArray(),
                    adGroupAdIds = new long[0],
                    blockOption = AdApi.TargetBlockOption.WITH_BLOCK,
                    activeOption = AdApi.TargetActiveOption.ACTIVE_AND,
                    plSettingOption = AdApi.TargetPlSettingOption.PL_SETTING_AND
                }
            };

            // Dates are compared as yyyyMMdd strings, so the time of day is ignored. A single day
            // goes in specificDay and a range goes in startDay and endDay; the unused fields are
            // still filled with a placeholder date.
            if (account.Start.ToString("yyyyMMdd") == account.End.ToString("yyyyMMdd"))
            {
                selector.dateRange = new AdApi.DateRange()
                {
                    period = CampaignEditor.LanlaDor.AdGroupAdService.DatePeriod.SPECIFIED,
                    specificDay = account.Start.ToString("yyyyMMdd"),
                    startDay = "20000101",
                    endDay = "20000101"
                };
            }
            else
            {
                selector.dateRange = new AdApi.DateRange()
                {
                    period = CampaignEditor.LanlaDor.AdGroupAdService.DatePeriod.SPECIFIED,
                    startDay = account.Start.ToString("yyyyMMdd"),
                    endDay = account.End.ToString("yyyyMMdd"),
                    specificDay = "20000101"
                };
            }

            // index must be a valid position in the list from GetCampaignBlocks(), or the lookup
            // fails while the task is built during enumeration; Parameters are selector, start 1,
            // endpoint, the layout GetAdGroupAdService reads.
            Common.LynksTaskObject taskObject = new Common.LynksTaskObject
            {
                IsFirst = true,
                CampaignBlock = account.GetCampaignBlocks()[index],
                Parameters = new object[] { selector, 1, endpointUrl },
                Task = new Common.LynksTaskObject.TaskRoutine(GetAdGroupAdService)
            };

            yield return taskObject;
        }

        /// <summary>
        /// 広告スレッドの実行スレッド実行メソッドを返却します。
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">総件数</param>
        /// <returns></returns>
        public IEnumerable<Common.LynksTaskObject> GetAdGroupAdServiceTask(Common.DownloadSelector.Account account, IDictionary<Common.DownloadSelector.CampaignBlock, int> total)
        {
            // total maps each campaign block to its ad count; blocks are visited in the
            // dictionary's enumeration order, and each yields its own run of one-ad tasks.
            string endpointUrl = GetEndpointUrl("AdGroupAdService", account.Location);

            foreach (var item in total)
            {
                if (item.Value <= 1)
                {
                    continue;
                }

                int totalResultRequested = 1;

                // Ads are fetched one at a time (numberResults is 1) and the first one per block
                // comes from the count task, so paging here begins at index 2.
                totalResultRequested += 1;

                // A block with 3 ads yields tasks starting at 2 and 3; blocks with a count of 0 or
                // 1 were skipped above because nothing remains after the first fetch.
                while (totalResultRequested <= item.Value)
                {
                    // A new selector is built for each task because GetAdGroupAdService writes
                    // startIndex into the selector's paging; sharing one selector across queued
                    // tasks would let the last start position overwrite the others.
                    AdGroupAdSelector selector = new AdGroupAdSelector
                    {
                        applyTimezone = false,
                        paging = new AdApi.Paging() { startIndex = 1, numberResults = 1 },
                        targetRequest = new AdApi.TargetRequest()
                        {
                            campaignIds = new long[0],
                            webpageIds = new long[0],
                            keywordIds = new long[0],
                            campaignBlockIds = new[] { item.Key.Id },
                            adGroupAdIds = new long[0],
                            blockOption = AdApi.TargetBlockOption.WITH_BLOCK,
                            activeOption = AdApi.TargetActiveOption.ACTIVE_AND,
                            plSettingOption = AdApi.TargetPlSettingOption.PL_SETTING_AND
                        }
                    };

                    // The date range is built the same way as in GetAdGroupAdServiceCount, so the
                    // count task and the follow-up tasks query the same period.
                    if (account.Start.ToString("yyyyMMdd") == account.End.ToString("yyyyMMdd"))
                    {
                        selector.dateRange = new AdApi.DateRange()
                        {
                            period = CampaignEditor.LanlaDor.AdGroupAdService.DatePeriod.SPECIFIED,
                            specificDay = account.Start.ToString("yyyyMMdd"),
                            startDay = "20000101",
                            endDay = "20000101"
                        };
                    }
                    else
                    {
                        selector.dateRange = new AdApi.DateRange()
                        {
                            period = CampaignEditor.LanlaDor.AdGroupAdService.DatePeriod.SPECIFIED,
                            startDay = account.Start.ToString("yyyyMMdd"),
                            endDay = account.End.ToString("yyyyMMdd"),
                            specificDay = "20000101"
                        };
                    }

                    // Unlike the count task, these tasks leave CampaignBlock unset; only
                    // campaignBlockIds in the selector ties each one to item.Key.
                    Common.LynksTaskObject taskObject = new Common.LynksTaskObject
                    {
                        IsFirst = false,
                        Parameters = new object[] { selector, totalResultRequested, endpointUrl },
                        Task = new Common.LynksTaskObject.TaskRoutine(GetAdGroupAdService)
                    };

                    // The position advances before the yield, so when enumeration resumes after
                    // the task for index 2, the loop builds the task for index 3.
                    totalResultRequested += 1;

                    yield return taskObject;
                }
            }
            yield break;
        }

        /// <summary>
        /// 広告スレッドの実行スレッド実行メソッドを返却します。
        /// </summary>
        /// <param name="parameter">操作オブジェクト</param>
        /// <returns>広告取得情報</returns>
        public Common.LynksResultObject GetAdGroupAdService(object[] parameter)
        {
            // Parameters are read as selector, 1-based start position and endpoint, the layout
            // both AdGroupAd iterators produce.
            var ope = (AdGroupAdSelector)parameter[0];
            var requestStartPos = (int)parameter[1];
            var endpointUrl = (string)parameter[2];

            // As in the shared-list executor, ResultCode is never set to Success; a clean reply
            // keeps a new object's starting code.
            Common.LynksResultObject lynksResultObject = new Common.LynksResultObject();
            AdApi.SoapHeader header = new AdApi.SoapHeader
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };

            // The start position from the task replaces the selector's initial startIndex of 1.
            ope.paging.startIndex = requestStartPos;

            AdGroupAdServiceInterfaceClient service = new AdGroupAdServiceInterfaceClient("AdGroupAdService", endpointUrl);
            AdGroupAdPage result = null;
            AdApi.Error[] errors = null;

            service.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty();
                    // Unlike the other reads in this class, the SOAP response header returned by
                    // get is kept, because ExecuteTime is derived from it below.
                    AdApi.SoapResponseHeader responseHeader = service.get(header, ope, out result, out errors);

                    // ExecuteTime is set only once per result object and only when the service
                    // returned a response header, so the first time stamp seen is kept.
                    if (string.IsNullOrWhiteSpace(lynksResultObject.ExecuteTime) && responseHeader != null)
                    {
                        // responseHeader.requestTime is read as whole seconds since 1970-01-01
                        // UTC; each second is 10,000,000 ticks, so 1 second becomes 1e7 ticks
                        // added to the epoch's tick count. A non-numeric value throws
                        // FormatException, which is not caught here and leaves this method.
                        var requestTime = long.Parse(responseHeader.requestTime);
                        var baseDate = new DateTimeOffset(1970, 1, 1, 0, 0, 0, default(TimeSpan));
                        // The offset is zero, so the formatted time is UTC, not local time.
                        var artTime = new DateTimeOffset(requestTime * (long)1e+7 + baseDate.Ticks, default(TimeSpan));
                        // The yyyyMMddHHmmss format gives a 14-digit string with a 24-hour clock.
                        lynksResultObject.ExecuteTime = artTime.ToString("yyyyMMddHHmmss");
                    }
                }

                if (result != null)
                {
                    lynksResultObject.TotalResultCount = result.totalNumEntries;
                    if (result.values != null)
                    {
                        lynksResultObject.ResultOutput = result.values;
                    }
                }
                // Errors make the code Failure, but the values and count copied above remain on
                // the result, as in GetAccountSharedService.
                if (errors != null && errors.Length > 0)
                {
                    lynksResultObject.ResultCode = ResultCode.Failure;
                    lynksResultObject.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException se)
            {
                // The security exception comes from the call, so ExecuteTime, output and count
                // stay unset and only the code is returned.
                lynksResultObject.ResultCode = ResultCode.MessageSecurityException;
            }
            Log.Debug("【LYNKS   end】 GetAdGroupAdService()");

            return lynksResultObject;
        }
        #endregion AdGroupAdService
    }
}
