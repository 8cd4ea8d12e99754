/*
 * Wraps the SOAP clients for the AdGroupWebpage, PageFeedItem and CampaignWebpage services as
 * LynksTaskAPI operations that take an object[] parameter and return a LynksResultObject.
 * PageFeedItem and CampaignWebpage reads are split into paged work: a ...Count generator yields
 * one task for the page at start index 1, a ...Task generator yields one task per later page, and
 * each task points at the Get... method that stamps the start index on its selector and calls the
 * service. Mutate methods wrap an entity array in a REMOVE, ADD or SET operation, taking the
 * account id from the first entity. Every service call builds a SOAP header from the apiAccountId,
 * apiAccountPassword and license fields, adds a MessageTracing behavior, sets an HTTP request
 * property inside an OperationContextScope, and maps returned errors to ResultCode.Other and
 * MessageSecurityException to ResultCode.ServiceNotAvailable.
 */
using CampaignEditor.LanlaDor.Services;
using System.ServiceModel.Channels;
using CampaignEditor.Multithread.Common;
using System.Collections.Generic;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupWebpageService;
using CampaignEditor.LanlaDor.PageFeedItemService;
using CampaignEditor.LanlaDor.CampaignWebpageService;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region AdGroupWebpageService

        /// <summary>
        /// AdGroupWebpageサービス - get API
        /// </summary>        
        /// <param name="parameter">[0] AdGroupWebpageSelector, [1] StartIndex, [2] EndPointUrl</param>
        public LynksResultObject GetAdGroupWebpageService(object[] parameter)
        {
            // Parameter
            AdGroupWebpageSelector selector = (AdGroupWebpageSelector)parameter[0];
            // The start index for this page; the selector's numberResults is left as the caller
            // set it, so the two together decide which slice of entries comes back.
            int totalRequested = (int)parameter[1];
            // Used as given for the client address, unlike the mutate methods, which pass their
            // URL through GetEndpointUrl first.
            string endpointURL = (string)parameter[2];

            // ResultCode is not assigned on the success path, so it keeps whatever value the
            // LynksResultObject constructor gives it.
            LynksResultObject ret = new LynksResultObject();

            // LYNKS
            CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader();
            // The same three instance fields make up the header for every service in this class;
            // each service has its own generated SoapHeader type, so the header can't be shared
            // between them.
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            // set the start index for the paging
            selector.paging.startIndex = totalRequested;

            // get AdGroupWebpage using the AdGroupWebpage service client
            AdGroupWebpageServiceInterfaceClient adgroupTargetWebpageClient = new AdGroupWebpageServiceInterfaceClient("AdGroupWebpageService", endpointURL);
            // Both out values start as null so the checks after the call work even if the service
            // fills only one of them.
            AdGroupWebpagePage page = null;
            CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] errors = null;
            //VERS5SERVICE-221 START

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            adgroupTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //VERS5SERVICE-221 END

            try
            {
                // Add request's http header     
                using (new System.ServiceModel.OperationContextScope(adgroupTargetWebpageClient.InnerChannel))
                {
                    // The HTTP request property has to be attached to OperationContext.Current
                    // while the scope is open, so it travels with the get call made inside the
                    // same scope; once the scope is disposed the previous context is restored.
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    adgroupTargetWebpageClient.get(header, selector, out page, out errors);
                }

                // Set the TotalResult Value
                if (page != null)
                {
                    // The total is recorded whenever a page comes back, even when errors are also
                    // returned, so a caller can still read the entry count.
                    ret.TotalResultCount = page.totalNumEntries;

                    // Set result value
                    if (page.values != null)
                    {
                        // A page with no values leaves ResultOutput untouched rather than setting
                        // it to an empty array.
                        ret.ResultOutput = page.values;
                    }
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    // Service-level errors don't throw; they are folded into the result so the
                    // caller decides how to react.
                    ret.ResultCode = ResultCode.Other;
                    ret.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Only MessageSecurityException is caught; any other exception propagates out of
                // the method and the end-of-call debug log below is skipped.
                ret.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetAdGroupWebpageService()");

            return ret;
        }

        #endregion

        #region AdGroupWebpageService

        /// <summary>
        /// AdGroupWebpageサービス - mutate(DELETE)
        /// </summary>
        /// <param name="parameter">[0] endPointUrl, [1] AdGroupWebpage[] values</param>
        public LynksResultObject RemoveMutateAdGroupWebpage(object[] parameter)
        {
            // Starts as Succeed and is downgraded only when the service returns errors or a
            // MessageSecurityException is caught.
            LynksResultObject result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeed;

            //params
            string endPointUrl = (string)parameter[0];
            // The array of entities to delete; it is passed through unchanged as the operand.
            AdGroupWebpage[] values = (AdGroupWebpage[])parameter[1];
            // The input array is echoed back so the caller can match the outcome to the objects it
            // submitted.
            result.ResultBaseObject = values;

            // Unlike the get methods, the raw URL goes through GetEndpointUrl with the service
            // name before the client is created.
            var url = GetEndpointUrl("AdGroupWebpageService", endPointUrl);

            // Create the operation
            AdGroupWebpageOperation operation = new AdGroupWebpageOperation();
            // REMOVE here, ADD in InsertMutateAdGroupWebpage and SET in
            // UpdateMutateAdGroupWebpage; the three methods otherwise build the request the same
            // way.
            operation.@operator = CampaignEditor.LanlaDor.AdGroupWebpageService.Operator.REMOVE;

            // get the account ID from the object. All objects should be in the same account, so we just need to get the account ID from one of them
            if (values != null && values.Length > 0)
            {
                // With a null or empty array the accountId is left unset and the request still
                // goes out.
                operation.accountId = values[0].accountId;
            }

            // populate the operand with the AdGroupWebpage object values
            operation.operand = values;

            // Create the SOAP header
            CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader();

            // Credentials come from instance fields, so every call made through this instance
            // authenticates as the same API account.
            header.apiAccountId = apiAccountId;
            header.apiAccountPassword = apiAccountPassword;
            header.license = license;

            // call the AdGroupWebpage service client

            AdGroupWebpageServiceInterfaceClient adgroupTargetWebpageClient = new AdGroupWebpageServiceInterfaceClient("AdGroupWebpageService", url);
            // Filled by mutate with the per-entity outcome; it stays null if the service returns
            // none.
            AdGroupWebpageReturnValue returnValue = null;
            CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] errors = null;

            //VERS5SERVICE-221 START

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            adgroupTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //VERS5SERVICE-221 END

            try
            {
                // Add request's http header     
                using (new System.ServiceModel.OperationContextScope(adgroupTargetWebpageClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // A single mutate call sends all entities in one operation.
                    adgroupTargetWebpageClient.mutate(header, operation, out returnValue, out errors);
                }


                // Set result value
                if (returnValue != null && returnValue.values != null)
                {
                    // The per-entity values are passed through as returned; per-item errors inside
                    // them do not change ResultCode.
                    result.ResultOutput = returnValue.values;
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    // Only the top-level errors array sets ResultCode.Other here.
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Other;
                    result.ResultError = GetError(errors);
                    // ResultError gets GetError's conversion of the whole errors array while
                    // ResultMessage keeps just the first error's code.
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // A security failure on the message maps to ServiceNotAvailable, which leaves
                // ResultError and ResultMessage unset.
                result.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 RemoveMutateAdGroupWebpage()");

            // ResultOutput and ResultBaseObject are both set by now when the call returned values,
            // so the caller can pair outcomes with inputs.
            return result;
        }

        #endregion AdGroupWebpageService

        #region AdGroupWebpageService

        /// <summary>
        /// AdGroupWebpageサービス - mutate(INSERT)
        /// </summary>  
        /// <param name="parameter">[0] endPointUrl, [1] AdGroupWebpage[] values</param>      
        public LynksResultObject InsertMutateAdGroupWebpage(object[] parameter)
        {
            // Same result shape as the remove and update methods: Succeed unless errors or a
            // security exception change it.
            LynksResultObject result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeed;

            //params
            string endPointUrl = (string)parameter[0];
            // These objects are modified in place below, and the caller sees that change through
            // both its own reference and ResultBaseObject.
            AdGroupWebpage[] values = (AdGroupWebpage[])parameter[1];
            result.ResultBaseObject = values;

            var url = GetEndpointUrl("AdGroupWebpageService", endPointUrl);

            // Create the operation
            AdGroupWebpageOperation operation = new AdGroupWebpageOperation();
            // ADD creates new entities, which is why the loop below suppresses the target id on
            // each one.
            operation.@operator = CampaignEditor.LanlaDor.AdGroupWebpageService.Operator.ADD;

            // get the account ID from the object. All objects should be in the same account, so we just need to get the account ID from one of them
            if (values != null && values.Length > 0)
            {
                // As in the other mutate methods, all entities are assumed to share the first
                // entity's account.
                operation.accountId = values[0].accountId;
            }

            // Each entity's webpage must be non-null for the Specified flag to be cleared.
            for (int i = 0; i < values.Length; i++)
            {
                //未登録のため target_idには指定しない。
                values[i].webpage.targetIdSpecified = false;
            }

            // populate the operand with the AdGroupWebpage object values
            operation.operand = values;

            // Create the SOAP header
            CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader();
            // Header set-up matches the remove and update paths.
            header.apiAccountId = apiAccountId;
            header.apiAccountPassword = apiAccountPassword;
            header.license = license;

            // call the AdGroupWebpage service client

            AdGroupWebpageServiceInterfaceClient adgroupTargetWebpageClient = new AdGroupWebpageServiceInterfaceClient("AdGroupWebpageService", url);
            AdGroupWebpageReturnValue returnValue = null;
            CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] errors = null;

            //VERS5SERVICE-221 START

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            adgroupTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //VERS5SERVICE-221 END

            try
            {
                // Add request's http header     
                using (new System.ServiceModel.OperationContextScope(adgroupTargetWebpageClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The request carries the cleared targetIdSpecified flags, so under the
                    // Specified pattern the serializer leaves targetId out of each webpage it
                    // sends.
                    adgroupTargetWebpageClient.mutate(header, operation, out returnValue, out errors);
                }


                // Set result value
                if (returnValue != null && returnValue.values != null)
                {
                    // For an insert the returned values are where any ids assigned by the service
                    // would appear.
                    result.ResultOutput = returnValue.values;
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Other;
                    result.ResultError = GetError(errors);
                    // The first error's code becomes the short message shown to the caller.
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Other exceptions are not caught and reach the caller.
                result.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 InsertMutateAdGroupWebpage()");

            // Returned after the end-of-call debug log, which runs only when no uncaught exception
            // occurred.
            return result;
        }

        #endregion

        #region AdGroupWebpageService

        /// <summary>
        /// AdGroupWebpageサービス - mutate(UPDATE)
        /// </summary>      
        /// <param name="parameter">[0] endPointUrl, [1] AdGroupWebpage[] values</param>
        public LynksResultObject UpdateMutateAdGroupWebpage(object[] parameter)
        {
            // ResultCode is only set to Other by top-level errors; the per-item error scan below
            // fills SentAgainEntityIdList instead.
            LynksResultObject result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeed;

            //params
            string endPointUrl = (string)parameter[0];
            AdGroupWebpage[] values = (AdGroupWebpage[])parameter[1];
            result.ResultBaseObject = values;

            var url = GetEndpointUrl("AdGroupWebpageService", endPointUrl);

            // Create the operation
            AdGroupWebpageOperation operation = new AdGroupWebpageOperation();
            // SET updates existing entities, so the target ids are sent as they are, unlike in the
            // insert path.
            operation.@operator = CampaignEditor.LanlaDor.AdGroupWebpageService.Operator.SET;

            // get the account ID from the object. All objects should be in the same account, so we just need to get the account ID from one of them
            if (values != null && values.Length > 0)
            {
                // Taken from the first entity only; the rest are assumed to share it.
                operation.accountId = values[0].accountId;
            }

            // populate the operand with the AdGroupWebpage object values
            operation.operand = values;

            // Create the SOAP header
            CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader();

            header.apiAccountId = apiAccountId;
            header.apiAccountPassword = apiAccountPassword;
            header.license = license;

            // call the AdGroupWebpage service client

            AdGroupWebpageServiceInterfaceClient adgroupTargetWebpageClient = new AdGroupWebpageServiceInterfaceClient("AdGroupWebpageService", url);
            AdGroupWebpageReturnValue returnValue = null;
            CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] errors = null;

            //VERS5SERVICE-221 START

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            adgroupTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //VERS5SERVICE-221 END

            try
            {
                // Add request's http header     
                using (new System.ServiceModel.OperationContextScope(adgroupTargetWebpageClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    adgroupTargetWebpageClient.mutate(header, operation, out returnValue, out errors);
                }


                // Set result value
                if (returnValue != null && returnValue.values != null)
                {
                    // All returned values stay in ResultOutput, including ones that carry errors.
                    result.ResultOutput = returnValue.values;

                    //クリック可能期限切れのエラーはエラーとはせず、クリック可能期限切れのアイテムだけを出力したい
                    //そのために、返却値を解析して、出力を調整する
                    for (int i = 0; i < returnValue.values.Length; i++)
                    {
                        // Index i of the returned values is matched to index i of the submitted
                        // values, so this relies on the service returning results in request
                        // order.
                        AdGroupWebpageValues resultValue = returnValue.values[i];

                        // Items without errors are skipped and contribute nothing to
                        // SentAgainEntityIdList.
                        if (resultValue.error != null && resultValue.error.Length > 0)
                        {
                            //有効なエラーを返却値から取得する
                            foreach (CampaignEditor.LanlaDor.AdGroupWebpageService.Error error in resultValue.error)
                            {
                                // Every error on the item is checked, so an item with two matching
                                // errors has its targetId added twice; errors with other codes are
                                // ignored here and do not fail the result.
                                if(error.code == AdGroupWebpageSentAgeinErrorCode)
                                {
                                    //もし、エラーがクリック可能期限切れだったら、
                                    //クリック可能期限切れアイテムとして戻り値を作る
                                    result.SentAgainEntityIdList.Add(values[i].webpage.targetId);
                                }
                            }
                        }
                    }
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");
                    // Top-level errors still mark the whole call as failed even when the per-item
                    // scan above found entries to resend.
                    result.ResultCode = ResultCode.Other;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // If the security exception occurs the per-item scan never runs, so
                // SentAgainEntityIdList is left untouched.
                result.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupWebpage()");

            // The caller reads ResultCode for overall failure and SentAgainEntityIdList for the
            // targetIds whose item errors matched AdGroupWebpageSentAgeinErrorCode.
            return result;
        }

        #endregion AdGroupWebpageService

        #region PageFeedItemService

        #region GetPageFeedItemServiceCount

        /// <summary>
        /// An iterator, so GetEndpointUrl and the selector set-up don't run until the caller starts
        /// enumerating; it yields exactly one task.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetPageFeedItemServiceCount(CampaignEditor.Multithread.Common.DownloadSelector.Account account)
        {
            //EndPoint
            var endpointURL = GetEndpointUrl("PageFeedItemService", account.Location);

            // PageFeedItemReviewSummarySelector
            // Select the PageFeedItem
            PageFeedItemReviewSummarySelector pageFeedItemReviewSummarySelector = new PageFeedItemReviewSummarySelector();
            // Each task gets its own selector and Paging instance, so the start index written
            // later by GetPageFeedItemService doesn't affect any other task.
            pageFeedItemReviewSummarySelector.paging = new CampaignEditor.LanlaDor.PageFeedItemService.Paging();
            // The page size here must match the step used by GetPageFeedItemServiceTask, or pages
            // would overlap or leave gaps.
            pageFeedItemReviewSummarySelector.paging.numberResults = pageFeedItemServiceMaxResultsPerRequest;

            // Just a selection for an account id is necessary.
            pageFeedItemReviewSummarySelector.accountId = account.Id;

            //Task形式返し値
            LynksTaskObject ret = new LynksTaskObject();
            // The task is bound to this instance's GetPageFeedItemService, which receives
            // Parameters as its object[] argument.
            ret.Task = this.GetPageFeedItemService;
            ret.IsFirst = true;  //最後尾のTaskなのでtrueをセットして終端させる。
            // Start index 1 fetches the first page; the order of the array must match the casts in
            // GetPageFeedItemService.
            ret.Parameters = new object[] { pageFeedItemReviewSummarySelector, 1, endpointURL };

            // The selector filters by account only, so this single task covers the first page of
            // all the account's page feed items.
            yield return ret;
        }

        #endregion

        #region GetPageFeedItemServiceTask

        /// <summary>
        /// Yields one task per page after the first; with a total no greater than
        /// pageFeedItemServiceMaxResultsPerRequest it yields nothing.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetPageFeedItemServiceTask(CampaignEditor.Multithread.Common.DownloadSelector.Account account, int total)
        {
            //EndPoint
            var endpointURL = GetEndpointUrl("PageFeedItemService", account.Location);

            //1000より多かったら再度リクエスト対象とする。
            if (pageFeedItemServiceMaxResultsPerRequest < total)
            {
                // Start indexes step by the page size from max+1; with a max of 1000 and total
                // 2500 this yields 1001 and 2001, and stops at 3001 since it exceeds 2500; with
                // total 2000 it yields only 1001.
                for (int totalResultRequested = pageFeedItemServiceMaxResultsPerRequest + 1; totalResultRequested <= total; totalResultRequested = totalResultRequested + pageFeedItemServiceMaxResultsPerRequest)
                {
                    // PageFeedItemReviewSummarySelector
                    // Select the PageFeedItem
                    PageFeedItemReviewSummarySelector pageFeedItemReviewSummarySelector = new PageFeedItemReviewSummarySelector();
                    pageFeedItemReviewSummarySelector.paging = new CampaignEditor.LanlaDor.PageFeedItemService.Paging();
                    pageFeedItemReviewSummarySelector.paging.numberResults = pageFeedItemServiceMaxResultsPerRequest; 

                    // Just a selection for an account id is necessary.
                    pageFeedItemReviewSummarySelector.accountId = account.Id;

                    //Task形式返し値
                    LynksTaskObject ret = new LynksTaskObject();
                    // Same target method as the first page; only the start index and IsFirst
                    // differ.
                    ret.Task = this.GetPageFeedItemService;
                    ret.IsFirst = false;
                    // The loop variable is copied into this array at each step, so each task keeps
                    // its own start index.
                    ret.Parameters = new object[] { pageFeedItemReviewSummarySelector, totalResultRequested, endpointURL };

                    // Each task is yielded as soon as it is built, so the caller can start work
                    // before all pages are generated.
                    yield return ret;
                }
            }
        }

        #endregion

        #region GetPageFeedItemService

        /// <summary>
        /// Runs one page request for the PageFeedItem review summary, reusing the selector built by
        /// the Count or Task generator.
        /// </summary>
        public LynksResultObject GetPageFeedItemService(object[] parameter)
        {
            // Parameter
            PageFeedItemReviewSummarySelector selector = (PageFeedItemReviewSummarySelector)parameter[0];
            // Written into the selector's paging below, so the caller doesn't set startIndex
            // itself.
            int totalRequested = (int)parameter[1];
            string endpointURL = (string)parameter[2];

            LynksResultObject ret = new LynksResultObject();

            // LYNKS
            CampaignEditor.LanlaDor.PageFeedItemService.SoapHeader header = new CampaignEditor.LanlaDor.PageFeedItemService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            // set the start index for the paging
            selector.paging.startIndex = totalRequested;

            // get PageFeedItem using the PageFeedItem service client             
            CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemServiceInterfaceClient feedTargetLocationClient = new CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemServiceInterfaceClient("PageFeedItemService", endpointURL);
            CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemReviewSummaryPage page = null;
            CampaignEditor.LanlaDor.PageFeedItemService.Error[] errors = null;

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            feedTargetLocationClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new System.ServiceModel.OperationContextScope(feedTargetLocationClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // Calls getReviewSummary rather than get, so the page holds review summaries
                    // and not the feed items themselves.
                    feedTargetLocationClient.getReviewSummary(header, selector, out page, out errors);
                }

                // Set the TotalResult Value
                if (page != null)
                {
                    // totalNumEntries is the figure a caller needs to decide how many further page
                    // tasks to generate.
                    ret.TotalResultCount = page.totalNumEntries;

                    // Set result value
                    if (page.values != null)
                    {
                        ret.ResultOutput = page.values;
                    }
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    // Unlike the mutate methods, no ResultMessage is set here; only the code and
                    // the converted errors.
                    ret.ResultCode = ResultCode.Other;
                    ret.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // The same single exception type is translated for every service call in this
                // class.
                ret.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetPageFeedItemService()");

            // ResultOutput stays unset when the page or its values are null, which a caller sees
            // as no rows.
            return ret;
        }

        #endregion

        #endregion

        #region CampaignWebpageService

        #region GetCampaignWebpageServiceCount

        /// <summary>
        /// Like the PageFeedItem count generator, but limited to one campaign block; an
        /// out-of-range index throws only when enumeration starts, since this is an iterator.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignWebpageServiceCount(CampaignEditor.Multithread.Common.DownloadSelector.Account account, int index)
        {
            //EndPoint
            var endpointURL = GetEndpointUrl("CampaignWebpageService", account.Location);

            // 抽出対象のキャンペーンブロック
            CampaignEditor.Multithread.Common.DownloadSelector.CampaignBlock block = account.GetCampaignBlocks()[index];

            // CampaignWebpageSelector
            // Select the CampaignWebpage
            CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector campaignWebpageSelector = new CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector();
            campaignWebpageSelector.paging = new CampaignEditor.LanlaDor.CampaignWebpageService.Paging();
            campaignWebpageSelector.paging.numberResults = campaignWebpageServiceMaxResultsPerRequest;
            // Just a selection for an account id is necessary.
            campaignWebpageSelector.accountId = account.Id;
            // Restricting to the block's campaign ids means each block is paged separately, with
            // its own total.
            campaignWebpageSelector.campaignIds = block.CampaignIds;

            //Task形式返し値
            LynksTaskObject ret = new LynksTaskObject();
            ret.Task = this.GetCampaignWebpageService;
            // The block goes with the first-page task so its result can be tied back to the block
            // it covers.
            ret.CampaignBlock = block;
            ret.IsFirst = true;  //最後尾のTaskなのでtrueをセットして終端させる。
            // Start index 1 for the block's first page; later pages come from
            // GetCampaignWebpageServiceTask.
            ret.Parameters = new object[] { campaignWebpageSelector, 1, endpointURL };

            yield return ret;
        }

        #endregion

        #region GetCampaignWebpageServiceTask

        /// <summary>
        /// Takes one total per campaign block and yields the later-page tasks for every block whose
        /// total exceeds one page.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignWebpageServiceTask(CampaignEditor.Multithread.Common.DownloadSelector.Account account, IDictionary<CampaignEditor.Multithread.Common.DownloadSelector.CampaignBlock, int> total)
        {
            //EndPoint
            var endpointURL = GetEndpointUrl("CampaignWebpageService", account.Location);

            // Blocks are visited in the dictionary's enumeration order, and all tasks for one
            // block are yielded before the next block starts.
            foreach (var pair in total)
            {
                //1000より多かったら再度リクエスト対象とする。
                if (campaignWebpageServiceMaxResultsPerRequest < pair.Value)
                {
                    // Same stepping as the PageFeedItem generator: with a max of 1000 and a block
                    // total of 1500 only start index 1001 is yielded.
                    for (int totalResultRequested = campaignWebpageServiceMaxResultsPerRequest + 1; totalResultRequested <= pair.Value; totalResultRequested = totalResultRequested + campaignWebpageServiceMaxResultsPerRequest)
                    {
                        // CampaignWebpageSelector
                        // Select the CampaignWebpage
                        CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector campaignWebpageSelector = new CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector();
                        campaignWebpageSelector.paging = new CampaignEditor.LanlaDor.CampaignWebpageService.Paging();
                        campaignWebpageSelector.paging.numberResults = campaignWebpageServiceMaxResultsPerRequest;
                        // Just a selection for an account id is necessary.
                        campaignWebpageSelector.accountId = account.Id;
                        // Every page task for a block filters on that block's campaign ids, so the
                        // pages line up with the first-page request built for the same block.
                        campaignWebpageSelector.campaignIds = pair.Key.CampaignIds;

                        //Task形式返し値
                        LynksTaskObject ret = new LynksTaskObject();
                        ret.Task = this.GetCampaignWebpageService;
                        ret.IsFirst = false;
                        // The array layout matches what GetCampaignWebpageService casts: selector,
                        // start index, endpoint URL.
                        ret.Parameters = new object[] { campaignWebpageSelector, totalResultRequested, endpointURL };

                        yield return ret;
                    }
                }
            }
        }

        #endregion

        #region GetCampaignWebpageService

        /// <summary>
        /// Executes one CampaignWebpage page request from a task built by the count or task
        /// generator.
        /// </summary>
        public LynksResultObject GetCampaignWebpageService(object[] parameter)
        {
            // Parameter
            CampaignWebpageSelector selector = (CampaignWebpageSelector)parameter[0];
            // Becomes paging.startIndex, so the slice returned depends on it together with the
            // selector's numberResults.
            int totalRequested = (int)parameter[1];
            string endpointURL = (string)parameter[2];

            LynksResultObject ret = new LynksResultObject();

            // LYNKS
            CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            // set the start index for the paging
            selector.paging.startIndex = totalRequested;

            // get CampaignWebpage using the CampaignWebpage service client
            CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterfaceClient campaignTargetWebpageClient = new CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterfaceClient("CampaignWebpageService", endpointURL);
            CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpagePage page = null;
            CampaignEditor.LanlaDor.CampaignWebpageService.Error[] errors = null;

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            campaignTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new System.ServiceModel.OperationContextScope(campaignTargetWebpageClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The selector carries the account id and campaign ids, so only webpages of
                    // those campaigns are returned.
                    campaignTargetWebpageClient.get(header, selector, out page, out errors);
                }

                // Set the TotalResult Value
                if (page != null)
                {
                    // For a first-page task this is the block's total, the value
                    // GetCampaignWebpageServiceTask expects per block.
                    ret.TotalResultCount = page.totalNumEntries;

                    // Set result value
                    if (page.values != null)
                    {
                        ret.ResultOutput = page.values;
                    }
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    ret.ResultCode = ResultCode.Other;
                    ret.ResultError = GetError(errors);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // A failed security check leaves TotalResultCount and ResultOutput unset.
                ret.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetCampaignWebpageService()");

            return ret;
        }

        #endregion

        #endregion

        #region CampaignWebpageService

        /// <summary>
        /// CampaignWebpageサービス - mutate(REMOVE)
        /// </summary>
        /// <param name="parameter">[0] endPointUrl, [1] CampaignWebpage[] values</param>
        public LynksResultObject RemoveMutateCampaignWebpage(object[] parameter)
        {
            // Same flow as RemoveMutateAdGroupWebpage, but against the CampaignWebpage service
            // types.
            LynksResultObject result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeed;

            //params
            string endPointUrl = (string)parameter[0];
            // Cast from the caller's array; a different element type throws InvalidCastException
            // before any request is made.
            CampaignWebpage[] values = (CampaignWebpage[])parameter[1];
            result.ResultBaseObject = values;

            // The raw URL goes through GetEndpointUrl with the CampaignWebpage service name.
            var url = GetEndpointUrl("CampaignWebpageService", endPointUrl);

            CampaignWebpageOperation operation = new CampaignWebpageOperation();
            // REMOVE is the only operation this class builds for CampaignWebpage.
            operation.@operator = CampaignEditor.LanlaDor.CampaignWebpageService.Operator.REMOVE;

            // get the account ID from the object. All objects should be in the same account, so we just need to get the account ID from one of them
            if (values != null && values.Length > 0)
            {
                // With no entities, accountId stays at its default and the request is still sent.
                operation.accountId = values[0].accountId;
            }
            // The same array object is used both as the operand and as ResultBaseObject.
            operation.operand = values;

            // Create the SOAP header
            CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader header = new CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader();

            // The header type belongs to the CampaignWebpage service, so it can't be shared with
            // the AdGroupWebpage methods.
            header.apiAccountId = apiAccountId;
            header.apiAccountPassword = apiAccountPassword;
            header.license = license;

            // call the CampaignWebpage service client

            CampaignWebpageServiceInterfaceClient campaignTargetWebpageClient = new CampaignWebpageServiceInterfaceClient("CampaignWebpageService", url);
            CampaignWebpageReturnValue returnValue = null;
            CampaignEditor.LanlaDor.CampaignWebpageService.Error[] errors = null;

            //VERS5SERVICE-221 START

            // Log Tracing: 全てのメッセージの送受信内容を確認するためのLog処理
            campaignTargetWebpageClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //VERS5SERVICE-221 END

            try
            {
                // Add request's http header     
                using (new System.ServiceModel.OperationContextScope(campaignTargetWebpageClient.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The mutate call runs inside the scope so it picks up the HTTP request
                    // property set just before it.
                    campaignTargetWebpageClient.mutate(header, operation, out returnValue, out errors);
                }
                
                // Set result value
                if (returnValue != null && returnValue.values != null)
                {
                    // Per-entity outcomes are passed through without inspecting their individual
                    // errors.
                    result.ResultOutput = returnValue.values;
                }

                // Error
                if (errors != null && errors.Length > 0)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Other;
                    result.ResultError = GetError(errors);
                    // Only the first top-level error's code goes into ResultMessage.
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // The exception is swallowed here and reported only through ResultCode.
                result.ResultCode = ResultCode.ServiceNotAvailable;
            }

            /////////////////////////////////////////////////////////////////////////
            // End
            /////////////////////////////////////////////////////////////////////////
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 RemoveMutateCampaignWebpage()");

            // Succeed remains only when no top-level errors came back and no security exception
            // was caught.
            return result;
        }

        #endregion CampaignWebpageService
    }
}
