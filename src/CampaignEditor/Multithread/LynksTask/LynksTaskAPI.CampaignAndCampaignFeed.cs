/*
 * Wraps the SOAP get and mutate calls of the campaign, campaign feed and campaign shared set
 * services, and builds the paged download tasks for campaigns and shared sets. Builder methods
 * lazily yield LynksTaskObject items whose Task delegate is one of the call methods here, with a
 * Parameters array that the call method unpacks by position: selector, start index, endpoint URL.
 * A count builder yields the page starting at 1, and a task builder, given the total that page
 * reported, yields the pages after it. Each call method builds a fresh client from the shared
 * credential fields, makes one call, and folds output, errors and timeouts into one
 * LynksResultObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.Multithread.Common;

using Services = CampaignEditor.LanlaDor.Services;
using CampaignService = CampaignEditor.LanlaDor.CampaignService;
using CampaignFeedService = CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignSharedSetService = CampaignEditor.LanlaDor.CampaignSharedSetService;

using CampaignServiceInterfaceClient = CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterfaceClient;
using CampaignSelector = CampaignEditor.LanlaDor.CampaignService.CampaignSelector;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        /// <summary>
        /// Expects parameter as [CampaignFeedSelector, start index, endpoint URL]. On a clean reply
        /// ResultCode is not assigned, so it stays at LynksResultObject's default. TotalResultCount
        /// carries the service's totalNumEntries, which the task builders use to plan further
        /// pages.
        /// </summary>
        public LynksResultObject GetCampaignFeedService(object[] parameter)
        {
            var request = (CampaignFeedSelector)parameter[0];
            var startIndex = (int)parameter[1];
            var endpointUrl = (string)parameter[2];
            var lynksResultObject = new LynksResultObject();

            var datatypeSoap = new CampaignFeedService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };
            // Writes into the caller's selector, so a selector shared between tasks would see each
            // other's start index; the builders give every task its own selector.
            request.paging.startIndex = startIndex;

            var campaignFeedServiceInterfaceClient = new CampaignFeedServiceInterfaceClient("CampaignFeedService", endpointUrl);
            // A new client and tracing behavior are created on every call, so no channel state
            // carries over between tasks.
            campaignFeedServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignFeedPage resultOutputObject = null;
            CampaignFeedService.Error[] resultErrorObject = null;

            try
            {
                // The scope makes OperationContext.Current refer to this client's channel, so the
                // HTTP request property set inside it applies only to the call made within the
                // same scope.
                using (new OperationContextScope(campaignFeedServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // Call API
                    campaignFeedServiceInterfaceClient.get(datatypeSoap, request, out resultOutputObject, out resultErrorObject);
                }

                // Output and errors are checked separately, so a reply carrying both values and
                // errors records both on the result.
                if (resultOutputObject != null)
                {
                    lynksResultObject.TotalResultCount = resultOutputObject.totalNumEntries;
                    if (resultOutputObject.values != null)
                    {
                        lynksResultObject.ResultOutput = resultOutputObject.values;
                    }
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Only MessageSecurityException is mapped, to ApiTimedOut; any other exception
                // leaves this method and reaches the task's caller.
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 GetCampaignFeedService()");
            return lynksResultObject;
        }

        /// <summary>
        /// Expects parameter as [location, CampaignFeedList] and sends it with the ADD operator as
        /// a one-element operand array. ResultBaseObject keeps the input so the caller can match
        /// the result to what was sent.
        /// </summary>
        public LynksResultObject UpdateMutateCampaignFeed(object[] parameter)
        {
            var lynksResultObject = new LynksResultObject { ResultCode = ResultCode.Success };
            var location = (string)parameter[0];
            var operand = (CampaignFeedList)parameter[1];
            lynksResultObject.ResultBaseObject = operand;

            var endpointUrl = GetEndpointUrl("CampaignFeedService", location);

            var operation = new CampaignFeedOperation { @operator = CampaignFeedService.Operator.ADD };
            var campaignFeedLists = new CampaignFeedList[] { operand };

            // With a null operand, accountId stays unset while the operand array still holds one
            // null entry.
            if (operand != null)
            {
                operation.accountId = operand.accountId;
            }
            operation.operand = campaignFeedLists;

            var datatypeSoap = new CampaignFeedService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var campaignFeedServiceInterfaceClient = new CampaignFeedServiceInterfaceClient("CampaignFeedService", endpointUrl);
            campaignFeedServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignFeedReturnValue resultOutputObject = null;
            CampaignFeedService.Error[] resultErrorObject = null;

            try
            {
                using (new OperationContextScope(campaignFeedServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaignFeedServiceInterfaceClient.mutate(datatypeSoap, operation, out resultOutputObject, out resultErrorObject);
                }

                if (resultOutputObject != null && resultOutputObject.values != null)
                {
                    lynksResultObject.ResultOutput = resultOutputObject.values;
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    Logger.Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                    // ResultMessage holds only the first error's code; GetError receives the whole
                    // array for ResultError.
                    lynksResultObject.ResultMessage = resultErrorObject[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 UpdateMutateCampaignFeed()");
            return lynksResultObject;
        }




        #region CAMPAIGN
        /// <summary>
        /// Yields a single task for the first page, starting at index 1, whose reply supplies the
        /// total count passed to GetCampaignServiceTask. Runs only when enumerated.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignServiceCount(Common.DownloadSelector.Account account)
        {
            // The endpoint is resolved through a CampaignServiceSync built from the stored
            // credentials and bizCookie, not through GetEndpointUrl.
            var endpointUrl = new Services.CampaignServiceSync(apiAccountId, apiAccountPassword, license, account.Location, bizCookie).
                getEndpointUrl("CampaignService", account.Location);

            var selector = new CampaignSelector
            {
                accountId = account.Id,
                paging = new CampaignService.Paging { startIndex = 1, numberResults = campaignServiceMaxResultsPerRequest }
            };
            // An account with no listed campaigns sends no id list, so the page covers the whole
            // account.
            if (0 < account.Campaigns.Count)
            {
                selector.campaignIds = account.Campaigns.Select(cam => cam.Id).ToArray();
            }
            // The generated SOAP types follow the XmlSerializer Specified convention:
            // containsLabelId is serialized only because containsLabelIdSpecified is true.
            selector.containsLabelId = CampaignService.ContainsLabelId.EXCLUDED;
            selector.containsLabelIdSpecified = true;

            var lynksObject = new LynksTaskObject()
            {
                Task = GetCampaignService,
                IsFirst = true,
                Parameters = new object[] { selector, 1, endpointUrl }
            };
            yield return lynksObject;
        }

        /// <summary>
        /// Yields one task per page after the first. With a page size of 500 and a total of 1200,
        /// start indexes 501 and 1001 are yielded; 1501 exceeds 1200 and ends the loop.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignServiceTask(Common.DownloadSelector.Account account, int total)
        {
            var endpointURL = GetEndpointUrl("CampaignService", account.Location);
            // A total at or below one page size yields nothing, since the count task's page
            // already covered it.
            if (campaignServiceMaxResultsPerRequest < total)
            {
                var totalResultRequested = campaignServiceMaxResultsPerRequest + 1;
                while (totalResultRequested <= total)
                {
                    var selector = new CampaignSelector { accountId = account.Id, paging = new CampaignService.Paging() };
                    selector.paging.numberResults = campaignServiceMaxResultsPerRequest;
                    // Like the count task, these pages ask for every listed campaign, so the
                    // id list matches the one the total was counted against. When the account
                    // listed none, the list holds only the campaigns page one registered, and,
                    // as in the count task, no ids are sent.
                    if (account.Campaigns.Any(cam => !cam.IsRegistered))
                    {
                        selector.campaignIds = account.Campaigns.Select(cam => cam.Id).ToArray();
                    }
                    selector.containsLabelId = CampaignService.ContainsLabelId.EXCLUDED;
                    selector.containsLabelIdSpecified = true;

                    // Like the count task, these follow-up tasks are marked IsFirst true.
                    var lynksObject = new LynksTaskObject()
                    {
                        Task = GetCampaignService,
                        IsFirst = true,
                        Parameters = new object[] { selector, totalResultRequested, endpointURL }
                    };
                    // The start index was boxed into Parameters before this increment, so the
                    // yielded task keeps its own value.
                    totalResultRequested += campaignServiceMaxResultsPerRequest;
                    yield return lynksObject;
                }
            }
        }

        /// <summary>
        /// Same flow as GetCampaignFeedService but against CampaignService: expects
        /// [CampaignSelector, start index, endpoint URL] and reports totalNumEntries as
        /// TotalResultCount.
        /// </summary>
        public LynksResultObject GetCampaignService(object[] parameter)
        {
            var request = (CampaignSelector)parameter[0];
            var startIndex = (int)parameter[1];
            var endpointUrl = (string)parameter[2];
            var lynksResultObject = new LynksResultObject();

            var datatypeSoap = new CampaignService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };
            request.paging.startIndex = startIndex;

            var campaignServiceInterfaceClient = new CampaignServiceInterfaceClient("CampaignService", endpointUrl);
            campaignServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignService.CampaignPage resultOutputObject = null;
            CampaignService.Error[] resultErrorObject = null;

            try
            {
                using (new OperationContextScope(campaignServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // Call API
                    campaignServiceInterfaceClient.get(datatypeSoap, request, out resultOutputObject, out resultErrorObject);
                }

                if (resultOutputObject != null)
                {
                    lynksResultObject.TotalResultCount = resultOutputObject.totalNumEntries;
                    if (resultOutputObject.values != null)
                    {
                        lynksResultObject.ResultOutput = resultOutputObject.values;
                    }
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 GetCampaignService()");
            return lynksResultObject;
        }

        /// <summary>
        /// Expects [location, Campaign array] and sends the whole array as one REMOVE operation.
        /// </summary>
        public LynksResultObject RemoveMutateCampaign(object[] parameter)
        {
            var lynksResultObject = new LynksResultObject { ResultCode = ResultCode.Success };
            var location = (string)parameter[0];
            var operand = (CampaignService.Campaign[])parameter[1];
            lynksResultObject.ResultBaseObject = operand;

            var endpointUrl = new Services.CampaignServiceSync(apiAccountId, apiAccountPassword, license, location, bizCookie).
                getEndpointUrl("CampaignService", location);

            var operation = new CampaignService.CampaignOperation { @operator = CampaignService.Operator.REMOVE };
            // Only the first campaign's accountId is put on the operation, so every campaign in
            // the array is sent under that account.
            if (operand != null && 0 < operand.Length)
            {
                operation.accountId = operand[0].accountId;
            }
            // Setting the Specified flags makes campaignId and userStatus appear in the serialized
            // request; without them those value fields are left out.
            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].campaignIdSpecified = true;
                operand[i].userStatusSpecified = true;
            }
            operation.operand = operand;

            var datatypeSoap = new CampaignService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var campaignServiceInterfaceClient = new CampaignServiceInterfaceClient("CampaignService", endpointUrl);
            campaignServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignService.CampaignReturnValue resultOutputObject = null;
            CampaignService.Error[] resultErrorObject = null;

            try
            {
                using (new OperationContextScope(campaignServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaignServiceInterfaceClient.mutate(datatypeSoap, operation, out resultOutputObject, out resultErrorObject);
                }

                if (resultOutputObject != null && resultOutputObject.values != null)
                {
                    lynksResultObject.ResultOutput = resultOutputObject.values;
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    Logger.Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                    lynksResultObject.ResultMessage = resultErrorObject[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 RemoveMutateCampaign()");
            return lynksResultObject;
        }

        /// <summary>
        /// Expects [location, Campaign array] and sends it as one SET operation. Campaign ids whose
        /// per-value errors carry CampaignSentAgeinErrorCode are collected in
        /// SentAgainEntityIdList.
        /// </summary>
        public LynksResultObject UpdateMutateCampaign(object[] parameter)
        {
            var lynksResultObject = new LynksResultObject { ResultCode = ResultCode.Success };
            var location = (string)parameter[0];
            var operand = (CampaignService.Campaign[])parameter[1];
            lynksResultObject.ResultBaseObject = operand;

            var endpointUrl = new Services.CampaignServiceSync(apiAccountId, apiAccountPassword, license, location, bizCookie).
                getEndpointUrl("CampaignService", location);

            var operation = new CampaignService.CampaignOperation { @operator = CampaignService.Operator.SET };
            if (operand != null && 0 < operand.Length)
            {
                operation.accountId = operand[0].accountId;
            }
            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].campaignIdSpecified = true;
                operand[i].userStatusSpecified = true;
                // Each campaign must carry a non-null budget, since its Specified flags are set
                // without a check.
                operand[i].budget.amountSpecified = true;
                operand[i].budget.deliveryMethodSpecified = true;
                operand[i].budget.periodSpecified = true;
            }
            operation.operand = operand;

            var datatypeSoap = new CampaignService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var campaignServiceInterfaceClient = new CampaignServiceInterfaceClient("CampaignService", endpointUrl);
            campaignServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignService.CampaignReturnValue resultOutputObject = null;
            CampaignService.Error[] resultErrorObject = null;

            try
            {
                using (new OperationContextScope(campaignServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaignServiceInterfaceClient.mutate(datatypeSoap, operation, out resultOutputObject, out resultErrorObject);
                }

                if (resultOutputObject != null && resultOutputObject.values != null)
                {
                    lynksResultObject.ResultOutput = resultOutputObject.values;
                    // Values are matched to operand campaigns by position i, so value i is read as
                    // the result for operand[i].
                    for (int i = 0; i < resultOutputObject.values.Length; i++)
                    {
                        var campaignValue = resultOutputObject.values[i];
                        if (campaignValue.error != null && 0< campaignValue.error.Length)
                        {
                            foreach (var error in campaignValue.error)
                            {
                                // A campaign is added once per matching error, so more than one
                                // matching error adds its id more than once.
                                if (error.code == CampaignSentAgeinErrorCode)
                                {
                                    lynksResultObject.SentAgainEntityIdList.Add(operand[i].campaignId);
                                }
                            }
                        }
                    }
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    Logger.Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                    lynksResultObject.ResultMessage = resultErrorObject[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 UpdateMutateCampaign()");
            return lynksResultObject;
        }

        /// <summary>
        /// Expects [location, Campaign array] and sends it as one ADD operation.
        /// campaignIdSpecified is left unset here, so no campaign id is serialized, while
        /// userStatus and the budget fields are, and each campaign needs a non-null budget.
        /// </summary>
        public LynksResultObject InsertMutateCampaign(object[] parameter)
        {
            var lynksResultObject = new LynksResultObject { ResultCode = ResultCode.Success };
            var location = (string)parameter[0];
            var operand = (CampaignService.Campaign[])parameter[1];
            lynksResultObject.ResultBaseObject = operand;

            var endpointUrl = new Services.CampaignServiceSync(apiAccountId, apiAccountPassword, license, location, bizCookie).
                getEndpointUrl("CampaignService", location);

            var operation = new CampaignService.CampaignOperation { @operator = CampaignService.Operator.ADD };
            if (operand != null && 0 < operand.Length)
            {
                operation.accountId = operand[0].accountId;
            }
            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].userStatusSpecified = true;
                operand[i].budget.amountSpecified = true;
                operand[i].budget.deliveryMethodSpecified = true;
                operand[i].budget.periodSpecified = true;
            }
            operation.operand = operand;

            var datatypeSoap = new CampaignService.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var campaignServiceInterfaceClient = new CampaignServiceInterfaceClient("CampaignService", endpointUrl);
            campaignServiceInterfaceClient.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignService.CampaignReturnValue resultOutputObject = null;
            CampaignService.Error[] resultErrorObject = null;

            try
            {
                using (new OperationContextScope(campaignServiceInterfaceClient.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaignServiceInterfaceClient.mutate(datatypeSoap, operation, out resultOutputObject, out resultErrorObject);
                }

                if (resultOutputObject != null && resultOutputObject.values != null)
                {
                    lynksResultObject.ResultOutput = resultOutputObject.values;
                }

                if (resultErrorObject != null && resultErrorObject.Length != 0)
                {
                    Logger.Log.Error("Operation Error");
                    lynksResultObject.ResultCode = ResultCode.OperatorError;
                    lynksResultObject.ResultError = GetError(resultErrorObject);
                    lynksResultObject.ResultMessage = resultErrorObject[0].code;
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                lynksResultObject.ResultCode = ResultCode.ApiTimedOut;
            }

            Logger.Log.Debug("【LYNKS   end】 InsertMutateCampaign()");
            return lynksResultObject;
        }
        #endregion CAMPAIGN

        #region SHAREDSET
        /// <summary>
        /// Yields the first-page task for one campaign block of the account, chosen by index, which
        /// must lie within GetCampaignBlocks.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignSharedSetServiceCount(Common.DownloadSelector.Account account, int index)
        {
            Common.DownloadSelector.CampaignBlock campaignBlock = account.GetCampaignBlocks()[index];
            var endpointUrl = GetEndpointUrl("CampaignSharedSetService", account.Location);

            // The selector sets only the page size; the start index travels as the second
            // parameter, 1 here. The empty sharedListIds array means no shared list ids are sent.
            var selector = new CampaignSharedSetSelector
            {
                paging = new CampaignSharedSetService.Paging { numberResults = campaignSharedSetServiceMaxResultsPerRequest },
                accountId = account.Id,
                campaignIds = campaignBlock.CampaignIds,
                sharedListIds = new long[0],
            };

            // The block travels with this first-page task, so its result can be tied to the block
            // it counted.
            var lynksObject = new LynksTaskObject()
            {
                IsFirst = true,
                Parameters = new object[] { selector, 1, endpointUrl },
                Task = GetCampaignSharedSetService,
                CampaignBlock = campaignBlock
            };
            yield return lynksObject;
        }

        /// <summary>
        /// total maps each campaign block to its reported count. Only blocks larger than one page
        /// yield tasks: with a page size of 100 and a count of 250, start indexes 101 and 201 are
        /// yielded for that block.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignSharedSetServiceTask(Common.DownloadSelector.Account account, IDictionary<Common.DownloadSelector.CampaignBlock, int> total)
        {
            string endpointUrl = GetEndpointUrl("CampaignSharedSetService", account.Location);

            foreach (var pair in total)
            {
                if (campaignSharedSetServiceMaxResultsPerRequest < pair.Value)
                {
                    int totalResultRequested = campaignSharedSetServiceMaxResultsPerRequest + 1;
                    while (totalResultRequested <= pair.Value)
                    {
                        var selector = new CampaignSharedSetSelector
                        {
                            paging = new CampaignSharedSetService.Paging { numberResults = campaignSharedSetServiceMaxResultsPerRequest },
                            accountId = account.Id,
                            sharedListIds = new long[0],
                            campaignIds = pair.Key.CampaignIds
                        };

                        // Unlike the count task, these are marked IsFirst false and carry no
                        // CampaignBlock, so the block is known only through the campaign ids in
                        // the selector.
                        var lynksObject = new LynksTaskObject()
                        {
                            Task = GetCampaignSharedSetService,
                            IsFirst = false,
                            Parameters = new object[] { selector, totalResultRequested, endpointUrl },
                        };
                        totalResultRequested += campaignSharedSetServiceMaxResultsPerRequest;
                        yield return lynksObject;
                    }
                }
            }
        }
        #endregion SHAREDSET
    }
}
