/*
 * Builds and runs SOAP requests against the conversion tracker, feed item and location services,
 * and turns each reply into a result code plus payload. For the download path, the *Count methods
 * lazily yield one first-page task, and GetFeedItemServiceTask yields the tasks for the later
 * pages. Each task's Parameters array is unpacked by the worker method named in its Task delegate.
 * Each worker builds a credential header from the instance's account fields and attaches
 * MessageTracing and an HTTP request property inside an OperationContextScope. It then calls get
 * or mutate and copies totals, values and errors into a LynksResultObject. The mutate workers send
 * REMOVE, SET or ADD for a batch of feed items, and GetLocationServiceApi wraps
 * GetLocationServiceSync and turns its outcome or exceptions into a ResultCode.
 */
#pragma warning disable 1591

namespace CampaignEditor.Multithread.LynksTask
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading.Tasks;

    using static CampaignEditor.Common.Logger;
    using CampaignEditor.LanlaDor;
    using CampaignEditor.LanlaDor.FeedItemService;
    using CampaignEditor.LanlaDor.Common;
    using CampaignEditor.LanlaDor.Services;
    using CampaignEditor.Multithread.Common;
    using CampaignEditor.Multithread.Database;
    using CampaignEditor.Multithread.Task;

    using ConversionTrackerService = CampaignEditor.LanlaDor.ConversionTrackerService;
    using LocationService = CampaignEditor.LanlaDor.LocationService;

    public partial class LynksTaskAPI
    {
        /// <summary>
        /// Iterator that yields exactly one task for the first conversion tracker page; nothing is
        /// built until the caller enumerates it.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetConversionTrackerServiceCount(DownloadSelector.Account account)
        {
            var endpointUrl = this.GetEndpointUrl("ConversionTrackerService", account.Location);
            // statuses and conversionTrackerTypes are one-element arrays whose element is left at
            // its default, and startIndex is not set here because GetConversionTrackerService
            // fills it from the task parameters.
            var conversionTrackerSelector = new ConversionTrackerService.ConversionTrackerSelector
                                                {
                                                    paging = new ConversionTrackerService.Paging { numberResults = conversionTrackerServiceMaxResultsPerRequest },
                                                    accountId = account.Id,
                                                    statuses = new ConversionTrackerService.ConversionTrackerStatus[1],
                                                    conversionTrackerTypes = new ConversionTrackerService.ConversionTrackerType[1]
                                                };

            // The Parameters order (selector, start index 1, endpoint URL) must match the casts at
            // the top of GetConversionTrackerService, which reads them by position.
            var task = new LynksTaskObject { IsFirst = true, Parameters = new object[] { conversionTrackerSelector, 1, endpointUrl }, Task = this.GetConversionTrackerService };

            yield return task;
        }

        /// <summary>
        /// Runs one paged get on the conversion tracker service; parameter[1] is the 1-based start
        /// index, so the first-page task passes 1.
        /// </summary>
        public LynksResultObject GetConversionTrackerService(object[] parameter)
        {
            var conversionTrackerSelector = (ConversionTrackerService.ConversionTrackerSelector)parameter[0];
            var totalResultRequested = (int)parameter[1];
            var endpointURL = (string)parameter[2];
            var result = new LynksResultObject();

            var requestHeader = new ConversionTrackerService.SoapHeader
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };
            // The selector arrives without a start index, so it is set on every call; the paging
            // object is the one built by the task factory.
            conversionTrackerSelector.paging.startIndex = totalResultRequested;
            ConversionTrackerService.ConversionTrackerPage returnValue = null;
            ConversionTrackerService.Error[] errors = null;
            var client = new ConversionTrackerService.ConversionTrackerServiceInterfaceClient("ConversionTrackerService", endpointURL);
            // The tracing behavior must be added before InnerChannel is touched, because that
            // creates the channel from the factory and later behavior changes do not reach it.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // OperationContext.Current exists only inside the scope opened above, so the
                    // HTTP request property has to be set here, before client.get sends the
                    // message.
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    client.get(requestHeader, conversionTrackerSelector, out returnValue, out errors);
                }

                if (returnValue != null)
                {
                    // totalNumEntries is stored even when the page has no values, so the caller
                    // can still size the later page requests from a count-only reply.
                    result.TotalResultCount = returnValue.totalNumEntries;
                    if (returnValue.values != null)
                    {
                        // Unlike GetFeedItemService, this stores the whole page object rather than
                        // just its values array, so consumers must cast ResultOutput to
                        // ConversionTrackerPage.
                        result.ResultOutput = returnValue;
                    }
                }

                // ResultCode is not set on success, so a call without errors leaves whatever value
                // a new LynksResultObject starts with; payload and errors can both be filled when
                // the reply has both.
                if (errors.IsNotEmpty())
                {
                    result.ResultCode = ResultCode.OperationError;
                    result.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Only MessageSecurityException is caught; any other exception from client.get
                // leaves this method and reaches the task runner.
                result.ResultCode = ResultCode.CommunicationFailure;
            }

            Log.Debug("【LYNKS   end】 GetConversionTrackerService()");

            return result;
        }

        /// <summary>
        /// Yields the single first-page task for feed items; the placeholder types come from
        /// SetFeedItemPlaceholderType for the given service, and feedItemIds is an empty array.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetFeedItemServiceCount(DownloadSelector.Account account, Service service)
        {
            var endpointUrl = this.GetEndpointUrl("FeedItemService", account.Location);
            var feedItemSelector = new FeedItemSelector
                                                {
                                                    paging = new Paging(),
                                                    accountId = account.Id,
                                                    feedItemIds = new long[0],
                                                    placeholderTypes = this.SetFeedItemPlaceholderType(service)
                                                };
            // The page size set here also drives the start index step in GetFeedItemServiceTask,
            // so both must use feedItemServiceMaxResultsPerRequest.
            feedItemSelector.paging.numberResults = feedItemServiceMaxResultsPerRequest;

            var task = new LynksTaskObject
                           {
                               IsFirst = true,
                               Parameters = new object[] { feedItemSelector, 1, endpointUrl },
                               Task = this.GetFeedItemService
                           };

            yield return task;
        }

        /// <summary>
        /// Yields the follow-up page tasks once the first page's total is known; every task carries
        /// IsFirst = false and its own fresh selector.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetFeedItemServiceTask(DownloadSelector.Account account, Service service, int total)
        {
            var endpointURL = this.GetEndpointUrl("FeedItemService", account.Location);

            // When total fits in one page, the first-page task already covered it and this
            // iterator yields nothing.
            if (total > feedItemServiceMaxResultsPerRequest)
            {
                // Start indexes are 1-based and the first page began at 1. With a page size of 100
                // and total 250, tasks start at 101 and 201, and the loop stops at 301.
                var totalResultRequested = feedItemServiceMaxResultsPerRequest + 1;
                while (totalResultRequested <= total)
                {
                    var feedItemSelector = new FeedItemSelector
                    {
                        paging = new Paging(),
                        accountId = account.Id,
                        placeholderTypes = this.SetFeedItemPlaceholderType(service),
                        feedItemIds = new long[0]
                    };
                    feedItemSelector.paging.numberResults = feedItemServiceMaxResultsPerRequest;

                    var task = new LynksTaskObject { Task = this.GetFeedItemService, IsFirst = false, Parameters = new object[] { feedItemSelector, totalResultRequested, endpointURL } };
                    // The index is advanced before the yield, so each task keeps its own value; a
                    // new selector is also built each pass because GetFeedItemService writes
                    // startIndex into the selector it receives.
                    totalResultRequested += feedItemServiceMaxResultsPerRequest;

                    yield return task;
                }
            }
        }

        /// <summary>
        /// Same flow as GetConversionTrackerService, but ResultOutput holds only the FeedItem
        /// values array.
        /// </summary>
        public LynksResultObject GetFeedItemService(object[] parameter)
        {
            var feedItemSelector = (FeedItemSelector)parameter[0];
            var totalResultRequested = (int)parameter[1];
            var endpointURL = (string)parameter[2];
            var result = new LynksResultObject();

            var requestHeader = new SoapHeader();
            requestHeader.apiAccountId = this.apiAccountId;
            requestHeader.apiAccountPassword = this.apiAccountPassword;
            requestHeader.license = this.license;

            // Overwrites the start index on the selector passed in, which is why each paged task
            // needs its own selector instance.
            feedItemSelector.paging.startIndex = totalResultRequested;
            var client = new FeedItemServiceInterfaceClient("FeedItemService", endpointURL);
            FeedItemPage returnValue = null;
            CampaignEditor.LanlaDor.FeedItemService.Error[] errors = null;
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();

                    client.get(requestHeader, feedItemSelector, out returnValue, out errors);
                }

                if (returnValue != null)
                {
                    result.TotalResultCount = returnValue.totalNumEntries;
                    if (returnValue.values != null)
                    {
                        // Only the values array is kept here; the page total is already in
                        // TotalResultCount.
                        result.ResultOutput = returnValue.values;
                    }
                }

                if (errors.IsNotEmpty())
                {
                    result.ResultCode = ResultCode.OperationError;
                    result.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                result.ResultCode = ResultCode.CommunicationFailure;
            }

            Log.Debug("【LYNKS   end】 GetFeedItemService()");

            return result;
        }

        /// <summary>
        /// parameter[0] goes to GetEndpointUrl in the slot where the count methods pass
        /// account.Location, and parameter[1] is the FeedItem batch to remove.
        /// </summary>
        public LynksResultObject RemoveMutateFeedItem(object[] parameter)
        {
            var result = new LynksResultObject();
            // Success is preset here, unlike the get workers, so it stands unless errors or a
            // security exception replace it.
            result.ResultCode = ResultCode.Success;

            var endpointURL = (string)parameter[0];
            var returnObject = (FeedItem[])parameter[1];

            // The input batch is returned as ResultBaseObject so the caller can match the reply to
            // what was sent.
            result.ResultBaseObject = returnObject;

            var mutateLocationEndpointURL = this.GetEndpointUrl("FeedItemService", endpointURL);

            var feedItemOperation = new FeedItemOperation();
            feedItemOperation.@operator = Operator.REMOVE;

            // accountId and placeholderType for the whole operation come from the first item only,
            // so every item in a batch is expected to share them; an empty batch leaves both
            // unset.
            if (returnObject.IsNotEmpty())
            {
                feedItemOperation.accountId = returnObject[0].accountId;
                feedItemOperation.placeholderType = returnObject[0].placeholderType;
            }

            FeedItem[] operandFeedItem = returnObject;
            // The loop sets the Specified flags on the caller's own FeedItem objects. Without
            // these flags the XML serializer leaves those value-type fields out of the request.
            for (var i = 0; i < operandFeedItem.Length; i++)
            {
                operandFeedItem[i].feedItemIdSpecified = true;
                operandFeedItem[i].devicePreferenceSpecified = true;
                operandFeedItem[i].placeholderTypeSpecified = true;
            }

            feedItemOperation.operand = operandFeedItem;

            var requestHeader = new SoapHeader();
            requestHeader.apiAccountId = this.apiAccountId;
            requestHeader.apiAccountPassword = this.apiAccountPassword;
            requestHeader.license = this.license;

            var client = new FeedItemServiceInterfaceClient("FeedItemService", mutateLocationEndpointURL);

            FeedItemReturnValue value = null;
            CampaignEditor.LanlaDor.FeedItemService.Error[] errors = null;
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((System.ServiceModel.IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();

                    client.mutate(requestHeader, feedItemOperation, out value, out errors);
                }

                if (value != null)
                {
                    if (value.values != null)
                    {
                        result.ResultOutput = value.values;
                    }
                }

                if (errors.IsNotEmpty())
                {
                    Log.Error("Operation Error");
                    result.ResultCode = ResultCode.OperationError;
                    result.ResultError = GetError(errors);
                    // Only the first error's code goes into ResultMessage; the full list is in
                    // ResultError.
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                result.ResultCode = ResultCode.CommunicationFailure;
            }
            Log.Debug("【LYNKS   end】 RemoveMutateFeedItem()");

            return result;
        }

        /// <summary>
        /// Same flow as RemoveMutateFeedItem with the SET operator; here devicePreferenceSpecified
        /// is not set, so only the id and placeholder type are flagged.
        /// </summary>
        public LynksResultObject UpdateMutateFeedItem(object[] parameter)
        {
            var result = new LynksResultObject();
            result.ResultCode = ResultCode.Success;

            var endpointURL = (string)parameter[0];
            var returnObject = (FeedItem[])parameter[1];

            result.ResultBaseObject = returnObject;

            var mutateLocationEndpointURL = this.GetEndpointUrl("FeedItemService", endpointURL);

            var feedItemOperation = new FeedItemOperation();
            feedItemOperation.@operator = Operator.SET;

            if (returnObject.IsNotEmpty())
            {
                feedItemOperation.accountId = returnObject[0].accountId;
                feedItemOperation.placeholderType = returnObject[0].placeholderType;
            }

            FeedItem[] operandFeedItem = returnObject;
            // Flags feedItemId and placeholderType on every item so the update request carries
            // both values.
            for (var i = 0; i < operandFeedItem.Length; i++)
            {
                operandFeedItem[i].feedItemIdSpecified = true;
                operandFeedItem[i].placeholderTypeSpecified = true;
            }

            feedItemOperation.operand = operandFeedItem;

            var requestHeader = new SoapHeader();
            requestHeader.apiAccountId = this.apiAccountId;
            requestHeader.apiAccountPassword = this.apiAccountPassword;
            requestHeader.license = this.license;

            var client = new FeedItemServiceInterfaceClient("FeedItemService", mutateLocationEndpointURL);

            FeedItemReturnValue value = null;
            CampaignEditor.LanlaDor.FeedItemService.Error[] errors = null;
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((System.ServiceModel.IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();

                    client.mutate(requestHeader, feedItemOperation, out value, out errors);
                }

                // Both checks sit in one condition here; the behavior matches the nested checks in
                // the other mutate methods.
                if (value != null
                    && value.values != null)
                {
                    result.ResultOutput = value.values;
                }

                if (errors.IsNotEmpty())
                {
                    Log.Error(@"Operation Error");
                    result.ResultCode = ResultCode.OperationError;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                result.ResultCode = ResultCode.CommunicationFailure;
            }
            Log.Debug("【LYNKS   end】 UpdateMutateFeedItem()");

            return result;
        }

        /// <summary>
        /// Same flow with the ADD operator; parameter[1] holds the new FeedItem objects to create.
        /// </summary>
        public LynksResultObject InsertMutateFeedItem(object[] parameter)
        {
            var result = new LynksResultObject();
            result.ResultCode = ResultCode.Success;

            var endpointURL = (string)parameter[0];
            var feedItemInsert = (FeedItem[])parameter[1];

            result.ResultBaseObject = feedItemInsert;

            var mutateLocationEndpointURL = this.GetEndpointUrl("FeedItemService", endpointURL);

            var feedItemOperation = new FeedItemOperation();
            feedItemOperation.@operator = Operator.ADD;

            if (feedItemInsert.IsNotEmpty())
            {
                feedItemOperation.accountId = feedItemInsert[0].accountId;
                feedItemOperation.placeholderType = feedItemInsert[0].placeholderType;
            }

            // Only placeholderTypeSpecified is set for inserts, so feedItemId is not flagged on
            // the outgoing items.
            for (var i = 0; i < feedItemInsert.Length; i++)
            {
                feedItemInsert[i].placeholderTypeSpecified = true;
            }
            feedItemOperation.operand = feedItemInsert;

            var requestHeader = new SoapHeader();
            requestHeader.apiAccountId = this.apiAccountId;
            requestHeader.apiAccountPassword = this.apiAccountPassword;
            requestHeader.license = this.license;

            var client = new FeedItemServiceInterfaceClient("FeedItemService", mutateLocationEndpointURL);

            FeedItemReturnValue value = null;
            CampaignEditor.LanlaDor.FeedItemService.Error[] errors = null;
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((System.ServiceModel.IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();

                    client.mutate(requestHeader, feedItemOperation, out value, out errors);
                }

                if (value != null)
                {
                    if (value.values != null)
                    {
                        result.ResultOutput = value.values;
                    }
                }

                if (errors.IsNotEmpty())
                {
                    Log.Error("Operation Error");
                    result.ResultCode = ResultCode.OperationError;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                result.ResultCode = ResultCode.CommunicationFailure;
            }
            Log.Debug("【LYNKS   end】 InsertMutateFeedItem()");

            return result;
        }
        /// <summary>
        /// Locationサービス/Get
        /// </summary>
        /// <param name="accountId"></param>
        public ResultCode GetLocationServiceApi(ref long accountId, out LocationService.LocationReturnValue value)
        {
            // D8 pads the id to eight digits, so an id of 1234 logs as 00001234.
            Log.Debug("function Start accountId：" + accountId.ToString("D8"));
            value = new LocationService.LocationReturnValue();
            ResultCode retCode = ResultCode.Success;

            try
            {
                // ロケーションサービスの作成
                LocationServiceSync locSrv = new LocationServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, this.LocationUrl, this.bizCookie);

                // ロケーション情報の取得
                LocationService.Error[] errors = new LocationService.Error[0];
                // GetLocationServiceSync always returns Success when it does not throw, and it
                // hands back an empty errors array and a non-null value. That lets the checks
                // below read errors.Length and value.operationSucceeded directly.
                retCode = this.GetLocationServiceSync(ref accountId, out value, out errors);
                // Errorsが取得出来たらオペレーションエラーに設定
                if (errors.Length != 0)
                {
                    // The checks run in order: service errors give OperationError first, then an
                    // unsuccessful reply, then an empty location list.
                    Log.Error("Operation Error" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
                    retCode = ResultCode.OperationError;
                }
                else if (!value.operationSucceeded)
                {
                    // When operationSucceeded is false but no error object is present, none of the
                    // branches change retCode, so the Success from the sync call stands.
                    if (value.error != null)
                    {
                        // OperationSucceededが取得出来たら外部サービスエラーに設定
                        Log.Error("External Error" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
                        retCode = ResultCode.ExternalError;
                    }
                }
                else if (value.value == null || value.value.Length == 0)
                {
                    // ロケーション情報が取得出来なかったら外部サービスエラー
                    Log.Error("External Error" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
                    // A successful reply with a null or empty value array is still treated as an
                    // external failure.
                    retCode = ResultCode.ExternalError;
                }
            }
            catch (System.TimeoutException tex)
            {
                Log.Error("LynksTaskAPI.GetLocationServiceApiでTimeoutExceptionが発生しました。" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", tex);
                // Exceptions from GetLocationServiceSync reach these handlers, and each one maps
                // to its own ResultCode.
                retCode = ResultCode.Timeout;
            }
            catch (System.ServiceModel.FaultException fex)
            {
                Log.Error("LynksTaskAPI.GetLocationServiceApiでFaultExceptionが発生しました。" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
                // The fault is turned into an error code and then into a ResultCode by the shared
                // Tools helpers.
                retCode = CampaignEditor.Common.Tools.ConvertErrorCodeToResultCode(CampaignEditor.Common.Tools.GetErrorCode(fex));
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // MessageSecurityException is mapped without logging, unlike the other exception
                // cases.
                retCode = ResultCode.CommunicationFailure;
            }
            catch (Exception ex)
            {
                Log.Error("LynksTaskAPI.GetLocationServiceApiでExceptionが発生しました。" + "(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
                // The general Exception handler comes after the more specific ones, so it only
                // receives exceptions the earlier clauses did not match.
                retCode = ResultCode.LocalProcessingError;
            }
            Log.Debug("【LYNKS   end】 GetLocationServiceApi()");

            return retCode;
        }

        /// <summary>
        /// Locationサービス/Get 同期メソッド
        /// </summary>
        /// <param name="accountId">対象アカウントID</param>
        /// <param name="value">ロケーションの詳細情報</param>
        /// <param name="errors">エラー情報</param>
        public ResultCode GetLocationServiceSync(ref long accountId,
                                                 out LocationService.LocationReturnValue value,
                                                 out LocationService.Error[] errors)
        {
            Log.Debug("function Start");
            LocationService.SoapHeader header = new LocationService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            // The endpoint is taken from a new LocationServiceSync built with the same credentials
            // and LocationUrl, through its AbstractServiceSync getEndpointUrl.
            string endpointURL = ((AbstractServiceSync)(new LocationServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, this.LocationUrl, this.bizCookie))).getEndpointUrl("LocationService", LocationUrl);
            ResultCode retCode = ResultCode.Success;
            value = new LocationService.LocationReturnValue();
            // Defaults are set before the call so the out parameters are never null. The service
            // results replace them only when a value is returned or errors are present.
            errors = new LocationService.Error[0];

            // LocationService
            LocationService.LocationServiceInterfaceClient client = new LocationService.LocationServiceInterfaceClient("LocationService", endpointURL);
            LocationService.LocationReturnValue valueTemp = null;
            LocationService.Error[] errorsTemp = null;
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            // The header property is set inside the scope for the same reason as in the feed item
            // calls. Nothing here catches exceptions, so failures go to the caller.
            using (new OperationContextScope((System.ServiceModel.IContextChannel)client.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                client.get(header, accountId, out valueTemp, out errorsTemp);
            }
            // 正常終了してたらここまで来る

            if (valueTemp != null)
            {
                value = valueTemp;
            }

            if (errorsTemp.IsNotEmpty())
            {
                errors = errorsTemp;
            }

            Log.Debug("【LYNKS   end】 GetLocationServiceSync()");

            // retCode is never changed in this method, so callers must check errors and value
            // themselves, as GetLocationServiceApi does.
            return retCode;
        }

        public UploadDatabaseSync SyncQuery { get; set; }
    }
}
