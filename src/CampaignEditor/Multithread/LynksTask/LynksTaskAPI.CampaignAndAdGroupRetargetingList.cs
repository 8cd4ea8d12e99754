/*
 * Wraps the campaign and ad group retargeting list SOAP services as task methods that take a
 * positional object[] and return a LynksResultObject. Each call builds a SoapHeader from the
 * class-level apiAccountId, apiAccountPassword and license, creates a new service client for the
 * endpoint, attaches MessageTracing, sets an HTTP request property inside an
 * OperationContextScope, and then calls get or mutate. Ad group reads are planned in two steps.
 * GetAdGroupRetargetingListServiceCount yields a first-page task for one campaign block, and
 * GetAdGroupRetargetingListServiceTask later yields one task per remaining page from per-block
 * counts; both tasks run GetAdGroupRetargetingListService. Service errors and
 * MessageSecurityException are reported as result codes on the returned object instead of being
 * thrown.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using static CampaignEditor.Multithread.Common.DownloadSelector;
using AdGroupRetargetingListSelector = CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListSelector;
using AdGroupRetargetingListOperation = CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListOperation;
using AdGroupRetargetingListServiceInterfaceClient =
    CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListServiceInterfaceClient;
using AdGroupRetargetingListPage = CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListPage;
using AdGroupRetargetingListReturnValue = CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListReturnValue;
using AdGroupRetargetingList = CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingList;


namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region CampaignRetargetignListService

        /// <summary>
        /// Gets the campaign retargeting list service.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:LYNKS Campaign Retargeting List Selector Class
        /// parameter[1]:Paging StartIndex
        /// parameter[2]:Endpoint Url
        /// </param>
        /// <returns>LynksResultObject</returns>
        public LynksResultObject GetCampaignRetargetingListService(object[] parameter)
        {

            // The array layout is positional: selector, paging start index, then an endpoint URL
            // the caller has already resolved, because this method does not pass it through
            // GetEndpointUrl. A wrong type in any slot throws InvalidCastException before any
            // request is sent.
            CampaignRetargetingListSelector campaignRetargetingListSelector = (CampaignRetargetingListSelector) parameter[0];
            int startIndex = (int) parameter[1];
            string endpointUrl = (string) parameter[2];

            // ResultCode is not assigned on the success path, so a clean read keeps whatever
            // default LynksResultObject gives it. Only the error and security-failure branches set
            // a code.
            LynksResultObject resultObject = new LynksResultObject();

            // Every method here builds a fresh header from the same three class-level credential
            // fields, using the SoapHeader type of the service being called.
            SoapHeader soapHeader = new SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            // The start index is written into the selector object itself. Its paging must
            // therefore be non-null, and anyone else holding the same selector sees the change.
            campaignRetargetingListSelector.paging.startIndex = startIndex;

            // A new client is created per call, using the named endpoint configuration with its
            // address replaced by endpointUrl.
            var client = new CampaignRetargetingListServiceInterfaceClient("CampaignRetargetingListService", endpointUrl);

            CampaignRetargetingListPage page = null;
            CampaignEditor.LanlaDor.CampaignRetargetingListService.Error[] errors = null;

            // The tracing behavior is added before InnerChannel is first touched. Endpoint
            // behaviors are applied when the channel factory opens and cannot be changed
            // afterwards.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                // The scope makes OperationContext.Current refer to this client's channel, so the
                // property set next applies to the call made inside the scope. The earlier context
                // is restored when the scope is disposed.
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Stores the value GetHttpRequestMessageProperty builds from a fixed string
                    // argument as the HTTP request property of the outgoing message.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\CampaignRetargetingListServiceTask.cs");
                    client.get(soapHeader, campaignRetargetingListSelector, out page, out errors);
                }

                // TotalResultCount is copied whenever a page arrives, even if values is null, so
                // an empty page can still report a count.
                if (page != null)
                {
                    resultObject.TotalResultCount = page.totalNumEntries;
                    if (page.values != null)
                    {
                        resultObject.ResultOutput = page.values;
                    }
                }

                // Errors are checked after the page is copied. A response carrying both keeps its
                // values and count while ResultCode reports the error. GetError receives the whole
                // error array.
                if (errors != null && errors.Length > 0)
                {
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException e)
            {
                // Only a message security failure becomes a result code. Any other exception
                // propagates and skips the log line below.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            // Reached on both the normal path and the security-failure path.
            Logger.Log.Debug("【LYNKS   end】 GetCampaignRetargetingListService()");

            return resultObject;
        }

        /// <summary>
        /// Removes the mutate campaign retargeting list.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:Endpoint Url
        /// parameter[1]:Campaign Retargeting List Class Array
        /// </param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateCampaignRetargetingList(object[] parameter)
        {

            // Mutate results start as success and are downgraded only by returned service errors
            // or a security failure.
            LynksResultObject resultObject = new LynksResultObject()
            {
                ResultCode = ResultCode.TheOperationCompletedSuccessfully,
            };

            // The endpoint comes first and the array second, the reverse of the get methods. The
            // URL is resolved here through GetEndpointUrl rather than by the caller.
            string endpointUrl = (string)parameter[0];
            CampaignRetargetingList[] campaignRetargetingLists = (CampaignRetargetingList[])parameter[1];
            // The submitted array is kept on the result so the caller can match the outcome to
            // what was sent, even when the service returns nothing.
            resultObject.ResultBaseObject = campaignRetargetingLists;

            endpointUrl = GetEndpointUrl("CampaignRetargetingListService", endpointUrl);

            // REMOVE is the only difference from the insert and update methods below, which use
            // ADD and SET with otherwise identical steps.
            var campaignRetargetingListOperation = new CampaignRetargetingListOperation()
            {
                @operator = Operator.REMOVE,
            };
            // accountId is taken from the first element only, so all lists sent in one call are
            // expected to share an account. With a null or empty array, accountId stays unset and
            // the operand is still sent as given.
            if (campaignRetargetingLists != null && campaignRetargetingLists.Length > 0)
            {
                campaignRetargetingListOperation.accountId = campaignRetargetingLists[0].accountId;
            }
            campaignRetargetingListOperation.operand = campaignRetargetingLists;

            SoapHeader soapHeader = new SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            // A separate client instance is used per call, so nothing about the channel is shared
            // between concurrent operations in this file.
            var client = new CampaignRetargetingListServiceInterfaceClient("CampaignRetargetingListService", endpointUrl);
            CampaignRetargetingListReturnValue returnValue = null;
            CampaignEditor.LanlaDor.CampaignRetargetingListService.Error[] errors = null;

            // The behavior must be in place before InnerChannel is read inside the try block
            // below.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\CampaignRetargetingListServiceTask.cs");
                    // mutate returns the affected lists in returnValue.values and any service-side
                    // problems in errors.
                    client.mutate(soapHeader, campaignRetargetingListOperation, out returnValue, out errors);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    // Output is copied before errors are checked, so partial results survive
                    // alongside an error code.
                    resultObject.ResultOutput = returnValue.values;
                }

                if (errors != null && errors.Length > 0)
                {
                    // ResultMessage holds only the first error's code, while ResultError is built
                    // from the whole array by GetError.
                    Logger.Log.Error("Operation Error");
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                    resultObject.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException e)
            {
                // ResultCode is replaced here, but ResultBaseObject still holds the submitted
                // lists.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            Logger.Log.Debug("【LYNKS   end】 RemoveMutateCampaignRetargetingList()");

            return resultObject;
        }

        /// <summary>
        /// Inserts the mutate campaign retargeting list.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:Endpoint Url
        /// parameter[1]:Campaign Retargeting List Class Array
        /// </param>
        /// <returns></returns>
        public LynksResultObject InsertMutateCampaignRetargetingList(object[] parameter)
        {

            // Same flow as RemoveMutateCampaignRetargetingList, with the result preset to success.
            LynksResultObject resultObject = new LynksResultObject()
            {
                ResultCode = ResultCode.TheOperationCompletedSuccessfully,
            };

            // The endpoint comes first and the lists second, as in the other mutate methods.
            string endpointUrl = (string)parameter[0];
            CampaignRetargetingList[] campaignRetargetingLists = (CampaignRetargetingList[])parameter[1];
            resultObject.ResultBaseObject = campaignRetargetingLists;

            // The raw value is mapped through GetEndpointUrl for this service name before the
            // client is built.
            endpointUrl = GetEndpointUrl("CampaignRetargetingListService", endpointUrl);

            // ADD creates the given lists, and the service returns the created entries in
            // returnValue.values.
            var campaignRetargetingListOperation = new CampaignRetargetingListOperation()
            {
                @operator = Operator.ADD,
            };
            // The account for the whole batch comes from the first element. An empty or null array
            // leaves accountId unset.
            if (campaignRetargetingLists != null && campaignRetargetingLists.Length > 0)
            {
                campaignRetargetingListOperation.accountId = campaignRetargetingLists[0].accountId;
            }
            campaignRetargetingListOperation.operand = campaignRetargetingLists;

            SoapHeader soapHeader = new SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var client = new CampaignRetargetingListServiceInterfaceClient("CampaignRetargetingListService", endpointUrl);
            CampaignRetargetingListReturnValue returnValue = null;
            CampaignEditor.LanlaDor.CampaignRetargetingListService.Error[] errors = null;

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\CampaignRetargetingListServiceTask.cs");
                    // Runs inside the scope so the HTTP request property set just above is
                    // attached to this request.
                    client.mutate(soapHeader, campaignRetargetingListOperation, out returnValue, out errors);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    resultObject.ResultOutput = returnValue.values;
                }

                if (errors != null && errors.Length > 0)
                {
                    // Any non-empty error array marks the whole batch as failed in ResultCode,
                    // even if some values came back.
                    Logger.Log.Error("Operation Error");
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                    resultObject.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException e)
            {
                // On a security failure ResultOutput stays unset, so callers should test
                // ResultCode before reading output.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            Logger.Log.Debug("【LYNKS   end】 InsertMutateCampaignRetargetingList()");

            return resultObject;
        }

        /// <summary>
        /// Updates the mutate campaign retargeting list.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:Endpoint Url
        /// parameter[1]:Campaign Retargeting List Class Array
        /// </param>
        /// <returns></returns>
        public LynksResultObject UpdateMutateCampaignRetargetingList(object[] parameter)
        {

            // Update mirrors insert and remove, differing only in the SET operator.
            LynksResultObject resultObject = new LynksResultObject()
            {
                ResultCode = ResultCode.TheOperationCompletedSuccessfully,
            };

            // Positional layout matches the other mutate methods: endpoint, then lists.
            string endpointUrl = (string)parameter[0];
            CampaignRetargetingList[] campaignRetargetingLists = (CampaignRetargetingList[])parameter[1];
            resultObject.ResultBaseObject = campaignRetargetingLists;

            // GetEndpointUrl maps the service name and the passed value to the actual address.
            endpointUrl = GetEndpointUrl("CampaignRetargetingListService", endpointUrl);

            // SET replaces the fields of existing lists, which the service identifies from the
            // operand entries.
            var campaignRetargetingListOperation = new CampaignRetargetingListOperation()
            {
                @operator = Operator.SET,
            };
            // As in the other mutate methods, accountId comes from the first list only.
            if (campaignRetargetingLists != null && campaignRetargetingLists.Length > 0)
            {
                campaignRetargetingListOperation.accountId = campaignRetargetingLists[0].accountId;
            }
            campaignRetargetingListOperation.operand = campaignRetargetingLists;

            SoapHeader soapHeader = new SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var client = new CampaignRetargetingListServiceInterfaceClient("CampaignRetargetingListService", endpointUrl);
            CampaignRetargetingListReturnValue returnValue = null;
            CampaignEditor.LanlaDor.CampaignRetargetingListService.Error[] errors = null;

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\CampaignRetargetingListServiceTask.cs");
                    // The out parameters are assigned by the call. The null checks that follow
                    // cover responses with missing parts.
                    client.mutate(soapHeader, campaignRetargetingListOperation, out returnValue, out errors);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    resultObject.ResultOutput = returnValue.values;
                }

                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                    // Only the first error code is surfaced as ResultMessage.
                    resultObject.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException e)
            {
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            Logger.Log.Debug("【LYNKS   end】 UpdateMutateCampaignRetargetingList()");

            return resultObject;
        }

        #endregion

        #region AdGroupRetargetingListService

        /// <summary>
        /// Gets the ad group retargeting list service count.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupRetargetingListServiceCount(Account account, int index)
        {

            // Because this is an iterator, nothing here runs until the sequence is enumerated.
            // Only then is the endpoint resolved from account.Location and the block looked up,
            // and an index outside the block list throws at that point.
            var endpointUrl = GetEndpointUrl("AdGroupRetargetingListService", account.Location);
            var campaignBlock = account.GetCampaignBlocks()[index];

            // The request filters by the block's campaign and ad group ids and asks for at most
            // adGroupRetargetingListServiceMaxResultsPerRequest rows per page.
            var selector = new AdGroupRetargetingListSelector()
            {
                paging = new CampaignEditor.LanlaDor.AdGroupRetargetingListService.Paging()
                {
                    numberResults = adGroupRetargetingListServiceMaxResultsPerRequest,
                },
                accountId = account.Id,
                adGroupIds = campaignBlock.AdGroupIds,
                campaignIds = campaignBlock.CampaignIds
            };

            // IsFirst and CampaignBlock mark this as the block's first-page request, starting at
            // index 1. Pages after it are produced by GetAdGroupRetargetingListServiceTask.
            var lynksObject = new LynksTaskObject()
            {
                Task = GetAdGroupRetargetingListService,
                CampaignBlock = campaignBlock,
                IsFirst = true,
                Parameters = new object[]
                {
                    selector,
                    1, // Paging StartIndex
                    endpointUrl,
                },
            };

            // Exactly one task is yielded, for the single block chosen by index.
            yield return lynksObject;
        }

        /// <summary>
        /// Gets the ad group retargeting list service task.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="total">The total.</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupRetargetingListServiceTask(Account account, IDictionary<CampaignBlock, int> total)
        {

            // total maps each campaign block to a number of entries. Blocks whose count fits in
            // one page yield nothing, because their only page is the first-page task built by
            // GetAdGroupRetargetingListServiceCount.
            var endpointURL = GetEndpointUrl("AdGroupRetargetingListService", account.Location);

            foreach (var pair in total)
            {
                // The comparison is strictly greater, so a count equal to the page size needs no
                // further request.
                if (adGroupRetargetingListServiceMaxResultsPerRequest < pair.Value)
                {
                    // Start indexes step by the page size from just past the first page while they
                    // stay within the count. With a page size of 500 and a count of 1200, starts
                    // 501 and 1001 are yielded, and 1501 ends the loop. A count of 1000 yields
                    // only 501.
                    for (int totalResultRequested = adGroupRetargetingListServiceMaxResultsPerRequest + 1; totalResultRequested <= pair.Value; totalResultRequested += adGroupRetargetingListServiceMaxResultsPerRequest)
                    {
                        // A new selector per page matters because GetAdGroupRetargetingListService
                        // writes the start index into the selector it receives. With one shared
                        // selector, each task would overwrite the index the others read.
                        var selector = new AdGroupRetargetingListSelector()
                        {
                            paging = new CampaignEditor.LanlaDor.AdGroupRetargetingListService.Paging()
                            {
                                numberResults = adGroupRetargetingListServiceMaxResultsPerRequest,
                            },
                            accountId = account.Id,
                            adGroupIds = pair.Key.AdGroupIds,
                            campaignIds = pair.Key.CampaignIds
                        };

                        // Follow-up tasks set IsFirst to false and leave CampaignBlock unset,
                        // unlike the first-page task.
                        var lynksObject = new LynksTaskObject()
                        {
                            Task = GetAdGroupRetargetingListService,
                            IsFirst = false,
                            Parameters = new object[]
                            {
                                selector,
                                totalResultRequested,
                                endpointURL,
                            },
                        };
                        // Tasks are produced lazily, one per start index, in dictionary order and
                        // then in ascending index order.
                        yield return lynksObject;
                    }
                }
            }
        }


        /// <summary>
        /// Gets the ad group retargeting list service.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:LYNKS Ad Group Retargeting List Selector Class
        /// parameter[1]:Paging StartIndex
        /// parameter[2]:Endpoint Url
        /// </param>
        /// <returns>LynksResultObject</returns>
        public LynksResultObject GetAdGroupRetargetingListService(object[] parameter)
        {

            // The layout matches the campaign read: selector, start index (1 for the first page,
            // later values from GetAdGroupRetargetingListServiceTask), and an endpoint URL already
            // resolved by the task builders.
            AdGroupRetargetingListSelector adGroupRetargetingListSelector = (AdGroupRetargetingListSelector)parameter[0];
            int startIndex = (int)parameter[1];
            string endpointUrl = (string)parameter[2];

            LynksResultObject resultObject = new LynksResultObject();

            // The ad group service has its own SoapHeader, Error and Operator types, so this
            // region uses fully qualified names to avoid clashing with the campaign service types.
            CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader soapHeader = new CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            // Both task builders create the paging object, so it is non-null when tasks come from
            // them.
            adGroupRetargetingListSelector.paging.startIndex = startIndex;

            var client = new AdGroupRetargetingListServiceInterfaceClient("AdGroupRetargetingListService", endpointUrl);

            AdGroupRetargetingListPage page = null;
            CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] errors = null;

            // The behavior is registered before the channel is opened through InnerChannel below.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Same request-property step as the campaign methods, applied within this
                    // client's operation scope.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupRetargetingListServiceTask.cs");
                    client.get(soapHeader, adGroupRetargetingListSelector, out page, out errors);
                }

                if (page != null)
                {
                    // The service's totalNumEntries is copied whenever a page is returned, even if
                    // it carries no values.
                    resultObject.TotalResultCount = page.totalNumEntries;
                    if (page.values != null)
                    {
                        resultObject.ResultOutput = page.values;
                    }
                }

                // An error array marks the result as failed but leaves any page data already
                // copied.
                if (errors != null && errors.Length > 0)
                {
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException e)
            {
                // Other exception types propagate to the caller without the end log line.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            Logger.Log.Debug("【LYNKS   end】 GetAdGroupRetargetingListService()");

            return resultObject;
        }

        /// <summary>
        /// Removes the mutate ad group retargeting list.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:Endpoint Url
        /// parameter[1]:Ad Group Retargeting List Class Array
        /// </param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateAdGroupRetargetingList(object[] parameter)
        {

            // Remove for ad group lists follows the same sequence as the campaign mutate methods,
            // using this service's types.
            LynksResultObject resultObject = new LynksResultObject()
            {
                ResultCode = ResultCode.TheOperationCompletedSuccessfully,
            };

            // Endpoint first, lists second. The URL goes through GetEndpointUrl below.
            string endpointUrl = (string)parameter[0];
            AdGroupRetargetingList[] adGroupRetargetingLists = (AdGroupRetargetingList[])parameter[1];
            // The submitted array is kept on the result regardless of outcome.
            resultObject.ResultBaseObject = adGroupRetargetingLists;

            endpointUrl = GetEndpointUrl("AdGroupRetargetingListService", endpointUrl);

            // The operator comes from the ad group service's own Operator enumeration.
            var adGroupRetargetingListOperation = new AdGroupRetargetingListOperation()
            {
                @operator = CampaignEditor.LanlaDor.AdGroupRetargetingListService.Operator.REMOVE,
            };
            // The account id is taken from the first list. A null or empty array leaves it unset
            // and is still sent as the operand.
            if (adGroupRetargetingLists != null && adGroupRetargetingLists.Length > 0)
            {
                adGroupRetargetingListOperation.accountId = adGroupRetargetingLists[0].accountId;
            }
            adGroupRetargetingListOperation.operand = adGroupRetargetingLists;

            CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader soapHeader = new CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var client = new AdGroupRetargetingListServiceInterfaceClient("AdGroupRetargetingListService", endpointUrl);
            AdGroupRetargetingListReturnValue returnValue = null;
            CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] errors = null;

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupRetargetingListServiceTask.cs");
                    // Sent inside the scope so the HTTP request property applies to this call.
                    client.mutate(soapHeader, adGroupRetargetingListOperation, out returnValue, out errors);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    resultObject.ResultOutput = returnValue.values;
                }

                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    // The batch is flagged as failed if the error array is non-empty, and
                    // ResultError collects all entries.
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                    // Only the first error's code is copied to ResultMessage.
                    resultObject.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException e)
            {
                // A security failure keeps ResultBaseObject but leaves ResultOutput unset.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            Logger.Log.Debug("【LYNKS   end】 RemoveMutateAdGroupRetargetingList()");

            return resultObject;
        }

        /// <summary>
        /// Updates the mutate ad gruop retargeting list.
        /// </summary>
        /// <param name="parameter">
        /// parameter[0]:Endpoint Url
        /// parameter[1]:Ad Group Retargeting List Class Array
        /// </param>
        /// <returns></returns>
        public LynksResultObject UpdateMutateAdGroupRetargetingList(object[] parameter)
        {

            // Update differs from the ad group remove only in using SET.
            LynksResultObject resultObject = new LynksResultObject()
            {
                ResultCode = ResultCode.TheOperationCompletedSuccessfully,
            };

            // Same positional layout as the other mutate methods.
            string endpointUrl = (string)parameter[0];
            AdGroupRetargetingList[] adGroupRetargetingLists = (AdGroupRetargetingList[])parameter[1];
            resultObject.ResultBaseObject = adGroupRetargetingLists;

            endpointUrl = GetEndpointUrl("AdGroupRetargetingListService", endpointUrl);

            // SET applies the given field values to existing ad group retargeting lists.
            var adGroupRetargetingListOperation = new AdGroupRetargetingListOperation()
            {
                @operator = CampaignEditor.LanlaDor.AdGroupRetargetingListService.Operator.SET,
            };
            // The first list supplies the account for the whole operation.
            if (adGroupRetargetingLists != null && adGroupRetargetingLists.Length > 0)
            {
                adGroupRetargetingListOperation.accountId = adGroupRetargetingLists[0].accountId;
            }
            adGroupRetargetingListOperation.operand = adGroupRetargetingLists;

            CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader soapHeader = new CampaignEditor.LanlaDor.AdGroupRetargetingListService.SoapHeader()
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var client = new AdGroupRetargetingListServiceInterfaceClient("AdGroupRetargetingListService", endpointUrl);
            AdGroupRetargetingListReturnValue returnValue = null;
            CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] errors = null;

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                        GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupRetargetingListServiceTask.cs");
                    // The out values are filled by the call, and the following null checks cover a
                    // response with missing parts.
                    client.mutate(soapHeader, adGroupRetargetingListOperation, out returnValue, out errors);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    resultObject.ResultOutput = returnValue.values;
                }

                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    resultObject.ResultCode = ResultCode.OhdearnewErrorHasOccured;
                    resultObject.ResultError = GetError(errors);
                    // ResultMessage carries the first error code, and GetError handles the full
                    // array.
                    resultObject.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException e)
            {
                // Only MessageSecurityException is mapped to a result code here.
                resultObject.ResultCode = ResultCode.TheReturnedOutputWasNotUsable;
            }

            // Logged after either the normal path or the security-failure path, before returning.
            Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupRetargetingList()");

            return resultObject;
        }

        #endregion
    }
}
