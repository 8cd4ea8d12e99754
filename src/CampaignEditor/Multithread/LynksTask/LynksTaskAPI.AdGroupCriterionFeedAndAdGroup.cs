/*
 * Wraps calls to the ad group criterion, ad group feed and ad group SOAP services as task methods
 * that take an object[] of parameters and return a LynksResultObject. The mutate methods unpack an
 * endpoint and entities, flag optional fields for serialization, and send one REMOVE, SET or ADD
 * operation. That operation carries a header built from the shared apiAccountId,
 * apiAccountPassword and license fields, and the methods then map response values and errors onto
 * the result. The Count and Task iterators build paged selectors and yield LynksTaskObjects whose
 * Task delegate is GetAdGroupFeedService or GetAdGroupService. Each Parameters array holds
 * selector, start index and endpoint in the order those methods read them. The Count iterator
 * yields the first page of one campaign block, and the Task iterator yields the later pages once
 * each block's total is known.
 */
using System.Collections.Generic;
using System.ServiceModel;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.LynksTask
{
	public partial class LynksTaskAPI
	{
        #region AdGroupCriterionServiceTask
        /// <summary>
        /// Sends one REMOVE operation for every criterion in parameter[2] to the endpoint resolved
        /// from parameter[0]. The criteria are edited in place before sending, and the same array
        /// is handed back in ResultBaseObject, so the caller sees those edits.
        /// </summary>
        public Multithread.Common.LynksResultObject RemoveMutateAdGroupCriterion(object[] parameter)
        {
            // ResultCode starts as Success and is replaced only by a caught security exception or
            // a top-level service error list.
            var returnInfo = new Multithread.Common.LynksResultObject { ResultCode = LynksAPI.ResultCode.Success };

            string endpointURL = (string)parameter[0];
            LynksAPI.AdGroupCriterionService.AdGroupCriterionUse usage = (LynksAPI.AdGroupCriterionService.AdGroupCriterionUse)parameter[1];
            var adGroupCriterions = (LynksAPI.AdGroupCriterionService.AdGroupCriterion[])parameter[2];
            // This stores the caller's array reference, not a copy, so ResultBaseObject also
            // reflects the Specified flags and cleared keyword text set below.
            returnInfo.ResultBaseObject = adGroupCriterions;

            // The resolved URL, not the raw parameter, is what the client below is bound to.
            endpointURL = GetEndpointUrl("AdGroupCriterionService", endpointURL);

            LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation _operation = new LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation();

            _operation.@operator = LynksAPI.AdGroupCriterionService.Operator.REMOVE;
            // The operation-level accountId is taken from the first criterion only; with an empty
            // array it stays at its default value.
            if (!(adGroupCriterions == null || adGroupCriterions.Length == 0))
            {
                _operation.accountId = adGroupCriterions[0].accountId;
            }
            // Each Specified flag tells the XmlSerializer-based proxy to write the matching
            // value-type field; a field whose flag is false is left out of the request even when
            // it holds a value.
            for (int i = 0; i < adGroupCriterions.Length; i++)
            {
                adGroupCriterions[i].accountIdSpecified = true;
                adGroupCriterions[i].campaignIdSpecified = true;
                adGroupCriterions[i].adGroupIdSpecified = true;
                adGroupCriterions[i].criterionUseSpecified = true;
                adGroupCriterions[i].criterion.criterionIdSpecified = true;
                adGroupCriterions[i].criterion.typeSpecified = true;

                // Keyword text is cleared so the removal sends only the ids and type flagged
                // above, not the text.
                if (adGroupCriterions[i].criterion is LynksAPI.AdGroupCriterionService.Keyword keyword)
                {
                    keyword.text = null;
                }
            }

            // The whole array goes out as a single operation, so one service call covers the
            // batch.
            _operation.operand = adGroupCriterions;

            var _header = new LynksAPI.AdGroupCriterionService.SoapHeader();
            _header.apiAccountId = apiAccountId;
            _header.apiAccountPassword = apiAccountPassword;
            _header.license = license;

            // A new client is built on every call, using the "AdGroupCriterionService" endpoint
            // configuration name and the resolved URL.
            var _service = new LynksAPI.AdGroupCriterionService.AdGroupCriterionServiceInterfaceClient("AdGroupCriterionService", endpointURL);

            LynksAPI.AdGroupCriterionService.AdGroupCriterionReturnValue _returnValue = null;
            LynksAPI.AdGroupCriterionService.Error[] _returnError = null;

            // The tracing behavior is added before InnerChannel is touched, because endpoint
            // behaviors can't be changed once the channel factory has opened.
            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                // The scope makes OperationContext.Current belong to this client's channel. The
                // HTTP request property from GetHttpRequestMessageProperty therefore rides on this
                // mutate call and is discarded when the scope ends.
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupCriterionServiceTask.cs");
                    // Results come back through out parameters: per-entry values and a top-level
                    // error array, either of which may be null.
                    _service.mutate(_header, _operation, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                // Only MessageSecurityException is caught; any other exception propagates to the
                // caller. After a catch both out values stay null, so the checks below leave
                // NETWORK_LOCAL_ERROR in place.
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            // Values are passed on even when top-level errors also come back, so ResultOutput and
            // ResultError can both be set.
            if (_returnValue != null && _returnValue.values != null)
            {
                returnInfo.ResultOutput = _returnValue.values;
            }

            // This check runs last, so a service error overrides Success. GetError receives the
            // whole array, while ResultMessage gets only the first error's code.
            if (_returnError != null && _returnError.Length > 0)
            {
                CampaignEditor.Common.Logger.Log.Error("Operation Error");
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
                returnInfo.ResultMessage = _returnError[0].code;
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 RemoveMutateAdGroupCriterion()");

            return returnInfo;
        }

        /// <summary>
        /// SET counterpart of the removal. parameter[0] is the endpoint and parameter[1] is the
        /// criteria array, with no usage slot as in remove and add. It also collects the ids of
        /// criteria rejected with one specific error code.
        /// </summary>
        public Multithread.Common.LynksResultObject UpdateMutateAdGroupCriterion(object[] parameter)
        {
            var returnInfo = new Multithread.Common.LynksResultObject { ResultCode = LynksAPI.ResultCode.Success };

            string endpointURL = (string)parameter[0];
            var adGroupCriterions = (LynksAPI.AdGroupCriterionService.AdGroupCriterion[])parameter[1];
            returnInfo.ResultBaseObject = adGroupCriterions;

            endpointURL = GetEndpointUrl("AdGroupCriterionService", endpointURL);
            LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation _operation = new LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation();

            _operation.@operator = LynksAPI.AdGroupCriterionService.Operator.SET;
            if (!(adGroupCriterions == null || adGroupCriterions.Length == 0))
            {
                _operation.accountId = adGroupCriterions[0].accountId;
            }
            // These are the same flags as removal, plus userStatus for biddable criteria and
            // maxCpc when a bid object exists, so those values are written in the update.
            for (int i = 0; i < adGroupCriterions.Length; i++)
            {
                adGroupCriterions[i].accountIdSpecified = true;
                adGroupCriterions[i].campaignIdSpecified = true;
                adGroupCriterions[i].adGroupIdSpecified = true;
                adGroupCriterions[i].criterionUseSpecified = true;
                adGroupCriterions[i].criterion.criterionIdSpecified = true;
                adGroupCriterions[i].criterion.typeSpecified = true;

                if (adGroupCriterions[i].criterion is LynksAPI.AdGroupCriterionService.Keyword keyword)
                {
                    // Keyword text is cleared here too, so an update never sends it.
                    keyword.text = null;
                }

                if (adGroupCriterions[i] is LynksAPI.AdGroupCriterionService.BiddableAdGroupCriterion biddableAdGroupCriterion)
                {
                    biddableAdGroupCriterion.userStatusSpecified = true;
                    // A null bid is left untouched; only an existing bid gets its maxCpc flagged.
                    if (!(biddableAdGroupCriterion.bid is null))
                    {
                        biddableAdGroupCriterion.bid.maxCpcSpecified = true;
                    }
                }
            }

            _operation.operand = adGroupCriterions;

            var _header = new LynksAPI.AdGroupCriterionService.SoapHeader();
            _header.apiAccountId = apiAccountId;
            _header.apiAccountPassword = apiAccountPassword;
            _header.license = license;

            var _service = new LynksAPI.AdGroupCriterionService.AdGroupCriterionServiceInterfaceClient("AdGroupCriterionService", endpointURL);

            LynksAPI.AdGroupCriterionService.AdGroupCriterionReturnValue _returnValue = null;
            LynksAPI.AdGroupCriterionService.Error[] _returnError = null;

            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupCriterionServiceTask.cs");
                    _service.mutate(_header, _operation, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            if (_returnValue != null && _returnValue.values != null)
            {
                returnInfo.ResultOutput = _returnValue.values;
                // Response entry i is paired with adGroupCriterions[i], so this relies on the
                // service returning values in request order.
                for (int i = 0; i < _returnValue.values.Length; i++)
                {
                    var outputValues = _returnValue.values[i];
                    if (outputValues.error != null && outputValues.error.Length > 0)
                    {
                        foreach (var errora in outputValues.error)
                        {
                            // Every error on entry i with code "210405" adds that criterion's id
                            // to SentAgainEntityIdList. Two such errors on one entry add the same
                            // id twice.
                            if (errora.code == "210405")
                            {
                                returnInfo.SentAgainEntityIdList.Add(adGroupCriterions[i].criterion.criterionId);
                            }
                        }
                    }
                }
            }

            if (_returnError != null && _returnError.Length > 0)
            {
                // Unlike the per-entry scan above, a top-level error replaces ResultCode, and its
                // first code goes into ResultMessage.
                CampaignEditor.Common.Logger.Log.Error("Operation Error");
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
                returnInfo.ResultMessage = _returnError[0].code;
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupCriterion()");

            return returnInfo;
        }

        /// <summary>
        /// ADD operation. The parameter layout matches removal: endpoint, usage value, then the
        /// criteria array.
        /// </summary>
        public Multithread.Common.LynksResultObject InsertMutateAdGroupCriterion(object[] parameter)
        {
            var returnInfo = new Multithread.Common.LynksResultObject { ResultCode = LynksAPI.ResultCode.Success };

            string endpointURL = (string)parameter[0];
            LynksAPI.AdGroupCriterionService.AdGroupCriterionUse usage = (LynksAPI.AdGroupCriterionService.AdGroupCriterionUse)parameter[1];
            var adGroupCriterions = (LynksAPI.AdGroupCriterionService.AdGroupCriterion[])parameter[2];
            returnInfo.ResultBaseObject = adGroupCriterions;

            endpointURL = GetEndpointUrl("AdGroupCriterionService", endpointURL);

            LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation _operation = new LynksAPI.AdGroupCriterionService.AdGroupCriterionOperation();

            _operation.@operator = LynksAPI.AdGroupCriterionService.Operator.ADD;
            if (!(adGroupCriterions == null || adGroupCriterions.Length == 0))
            {
                _operation.accountId = adGroupCriterions[0].accountId;
            }

            // Unlike remove and update, criterionIdSpecified is not set and keyword text is kept.
            // The add request therefore carries no criterion id but does carry the text and,
            // through matchTypeSpecified, the match type.
            for (int i = 0; i < adGroupCriterions.Length; i++)
            {
                adGroupCriterions[i].accountIdSpecified = true;
                adGroupCriterions[i].campaignIdSpecified = true;
                adGroupCriterions[i].adGroupIdSpecified = true;
                adGroupCriterions[i].criterionUseSpecified = true;
                adGroupCriterions[i].criterion.typeSpecified = true;

                if (adGroupCriterions[i].criterion is LynksAPI.AdGroupCriterionService.Keyword keyword)
                {
                    keyword.matchTypeSpecified = true;
                }

                if (adGroupCriterions[i] is LynksAPI.AdGroupCriterionService.BiddableAdGroupCriterion biddableAdGroupCriterion)
                {
                    biddableAdGroupCriterion.userStatusSpecified = true;

                    // An empty destination URL is turned into null, so it is not sent as an empty
                    // string.
                    if (biddableAdGroupCriterion.destinationUrl == string.Empty)
                    {
                        biddableAdGroupCriterion.destinationUrl = null;
                    }

                    if (!(biddableAdGroupCriterion.bid is null))
                    {
                        // As in the update, maxCpc is flagged only when a bid object is present.
                        biddableAdGroupCriterion.bid.maxCpcSpecified = true;
                    }
                }
            }

            _operation.operand = adGroupCriterions;

            var _header = new LynksAPI.AdGroupCriterionService.SoapHeader();
            _header.apiAccountId = apiAccountId;
            _header.apiAccountPassword = apiAccountPassword;
            _header.license = license;

            var _service = new LynksAPI.AdGroupCriterionService.AdGroupCriterionServiceInterfaceClient("AdGroupCriterionService", endpointURL);

            LynksAPI.AdGroupCriterionService.AdGroupCriterionReturnValue _returnValue = null;
            LynksAPI.AdGroupCriterionService.Error[] _returnError = null;

            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupCriterionServiceTask.cs");
                    _service.mutate(_header, _operation, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            // For adds the values are passed on as returned; per-entry errors are not scanned the
            // way the update scans them.
            if (_returnValue != null && _returnValue.values != null)
            {
                returnInfo.ResultOutput = _returnValue.values;
            }

            if (_returnError != null && _returnError.Length > 0)
            {
                // A top-level error is logged, replaces Success, and its first code goes into
                // ResultMessage.
                CampaignEditor.Common.Logger.Log.Error("Operation Error");
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
                returnInfo.ResultMessage = _returnError[0].code;
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 InsertMutateAdGroupCriterion()");

            return returnInfo;
        }

        #endregion
        #region AdGroupFeedServiceTask
        /// <summary>
        /// Because this is an iterator, nothing runs, including the endpoint lookup and the block
        /// lookup, until the caller enumerates it. It yields exactly one first-page task for the
        /// campaign block at index.
        /// </summary>
        public IEnumerable<Multithread.Common.LynksTaskObject> GetAdGroupFeedServiceCount(Multithread.Common.DownloadSelector.Account account, int index)
        { string endpointURL = this.GetEndpointUrl("AdGroupFeedService", account.Location);

            // index must be a valid position in the block list; otherwise indexing throws when
            // enumeration starts, not when the method is called.
            var campaignBlock = account.GetCampaignBlocks()[index];

            var parameter = new LynksAPI.AdGroupFeedService.AdGroupFeedSelector();
            parameter.paging = new LynksAPI.AdGroupFeedService.Paging();
            // The page size here is the same step GetAdGroupFeedServiceTask uses to compute later
            // start indexes, so pages neither overlap nor leave gaps.
            parameter.paging.numberResults = adGroupFeedServiceMaxResultsPerRequest;
            parameter.accountId = account.Id;
            parameter.adGroupIds = campaignBlock.AdGroupIds;
            parameter.feedItemIds = new long[] { };
            parameter.campaignIds = campaignBlock.CampaignIds;
            parameter.placeholderTypes = SetAdGroupFeedPlaceholderType();

            // Start index 1 marks this as the first page. IsFirst and CampaignBlock are set only
            // on this task, and Parameters follows the selector, start index, endpoint order that
            // GetAdGroupFeedService reads.
            yield return new Multithread.Common.LynksTaskObject
            {
                Task = GetAdGroupFeedService,
                IsFirst = true,
                CampaignBlock = campaignBlock,
                Parameters = new object[] { parameter, 1, endpointURL }
            };
        }

        /// <summary>
        /// Yields the remaining pages for each entry in total, whose value is that block's entry
        /// count. A block whose count is at most the page size yields nothing, because its only
        /// page came from GetAdGroupFeedServiceCount.
        /// </summary>
        public IEnumerable<Multithread.Common.LynksTaskObject> GetAdGroupFeedServiceTask(Multithread.Common.DownloadSelector.Account account, IDictionary<Multithread.Common.DownloadSelector.CampaignBlock, int> total)
        {
            string endpointURL = this.GetEndpointUrl("AdGroupFeedService", account.Location);

            foreach (var item in total)
            {
                if (adGroupFeedServiceMaxResultsPerRequest < item.Value)
                {
                    // Worked example: with a page size of 500 and a total of 1200, start indexes
                    // 501 and 1001 are yielded, and 1501 > 1200 ends the loop. A total of 1000
                    // yields only 501.
                    int totalResultRequested = adGroupFeedServiceMaxResultsPerRequest + 1;

                    while (totalResultRequested <= item.Value)
                    {
                        // A fresh selector is built per page because GetAdGroupFeedService writes
                        // startIndex into the selector it receives. A shared selector would let
                        // pages overwrite each other's start index.
                        var parameter = new LynksAPI.AdGroupFeedService.AdGroupFeedSelector();
                        parameter.paging = new LynksAPI.AdGroupFeedService.Paging();
                        parameter.paging.numberResults = adGroupFeedServiceMaxResultsPerRequest;
                        parameter.accountId = account.Id;
                        parameter.adGroupIds = item.Key.AdGroupIds;
                        parameter.feedItemIds = new long[] { };
                        parameter.campaignIds = item.Key.CampaignIds;
                        parameter.placeholderTypes = SetAdGroupFeedPlaceholderType();

                        // Later-page tasks carry IsFirst false and no CampaignBlock.
                        yield return new Multithread.Common.LynksTaskObject
                        {
                            Task = GetAdGroupFeedService,
                            IsFirst = false,
                            Parameters = new object[] { parameter, totalResultRequested, endpointURL }
                        };

                        totalResultRequested += adGroupFeedServiceMaxResultsPerRequest;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one page request. parameter[0] is the selector, parameter[1] the 1-based start
        /// index, and parameter[2] an already resolved endpoint, which is used as is with no
        /// GetEndpointUrl call.
        /// </summary>
        public Multithread.Common.LynksResultObject GetAdGroupFeedService(object[] parameter)
        {
            var selector = (LynksAPI.AdGroupFeedService.AdGroupFeedSelector)parameter[0];
            int totalResultRequested = (int)parameter[1];
            string endpointURL = (string)parameter[2];

            // Unlike the mutate methods, ResultCode is not preset to Success here, so a clean call
            // leaves it at the result type's default.
            var returnInfo = new Multithread.Common.LynksResultObject();

            var _header = new LynksAPI.AdGroupFeedService.SoapHeader();
            _header.apiAccountId = this.apiAccountId;
            _header.apiAccountPassword = this.apiAccountPassword;
            _header.license = this.license;

            // The selector passed in is modified here, so the same selector object should not be
            // shared between concurrent page tasks.
            selector.paging.startIndex = totalResultRequested;

            var _service = new LynksAPI.AdGroupFeedService.AdGroupFeedServiceInterfaceClient("AdGroupFeedService", endpointURL);
            LynksAPI.AdGroupFeedService.AdGroupFeedPage _returnValue = null;
            LynksAPI.AdGroupFeedService.Error[] _returnError = null;

            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupFeedServiceTask.cs");
                    _service.get(_header, selector, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            if (_returnValue != null)
            {
                // TotalResultCount is the server's full entry count, not this page's size. It is
                // set whenever a page object comes back, even if its values are null.
                returnInfo.TotalResultCount = _returnValue.totalNumEntries;

                if (_returnValue.values != null)
                {
                    returnInfo.ResultOutput = _returnValue.values;
                }
            }

            if (_returnError != null && _returnError.Length > 0)
            {
                // Read errors set the code and ResultError only; unlike the mutate methods, no
                // error is logged and ResultMessage stays unset.
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetAdGroupFeedService()");

            return returnInfo;
        }

        /// <summary>
        /// SET operation for the single AdGroupFeedList in parameter[1], sent to the endpoint
        /// resolved from parameter[0].
        /// </summary>
        public Multithread.Common.LynksResultObject UpdateMutateAdGroupFeed(object[] parameter)
        {
            var returnInfo = new Multithread.Common.LynksResultObject { ResultCode = LynksAPI.ResultCode.Success };

            string endpointURL = (string)parameter[0];
            var adGroupFeed = (LynksAPI.AdGroupFeedService.AdGroupFeedList)parameter[1];
            returnInfo.ResultBaseObject = adGroupFeed;

            endpointURL = GetEndpointUrl("AdGroupFeedService", endpointURL);

            LynksAPI.AdGroupFeedService.AdGroupFeedOperation _operation = new LynksAPI.AdGroupFeedService.AdGroupFeedOperation();

            _operation.@operator = LynksAPI.AdGroupFeedService.Operator.SET;

            // accountId is copied only from a non-null list, but the list is placed in the operand
            // array either way.
            if (adGroupFeed != null)
            {
                _operation.accountId = adGroupFeed.accountId;
            }

            // The service takes an array of lists, so the single list is wrapped in a one-element
            // operand.
            _operation.operand = new LynksAPI.AdGroupFeedService.AdGroupFeedList[] { adGroupFeed };

            LynksAPI.AdGroupFeedService.SoapHeader _header = new LynksAPI.AdGroupFeedService.SoapHeader();
            _header.apiAccountId = this.apiAccountId;
            _header.apiAccountPassword = this.apiAccountPassword;
            _header.license = this.license;

            LynksAPI.AdGroupFeedService.AdGroupFeedServiceInterfaceClient _service = new LynksAPI.AdGroupFeedService.AdGroupFeedServiceInterfaceClient("AdGroupFeedService", endpointURL);
            LynksAPI.AdGroupFeedService.AdGroupFeedReturnValue _returnValue = null;
            LynksAPI.AdGroupFeedService.Error[] _returnError = null;

            // The tracing behavior is added before InnerChannel opens the channel, as in the other
            // calls.
            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupFeedServiceTask.cs");
                    _service.mutate(_header, _operation, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            if (_returnValue != null && _returnValue.values != null)
            {
                // ResultOutput gets the returned values even if a top-level error array is also
                // present.
                returnInfo.ResultOutput = _returnValue.values;
            }

            // A top-level error replaces Success, and its first code goes into ResultMessage.
            if (_returnError != null && _returnError.Length > 0)
            {
                CampaignEditor.Common.Logger.Log.Error("Operation Error");
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
                returnInfo.ResultMessage = _returnError[0].code;
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupFeed()");

            return returnInfo;
        }

        #endregion
        #region AdGroupServiceTask
        /// <summary>
        /// Same first-page pattern for ad groups, except the endpoint comes from an
        /// AdGroupServiceSync built from the credentials, account.Location and bizCookie rather
        /// than from GetEndpointUrl.
        /// </summary>
        public IEnumerable<Common.LynksTaskObject> GetAdGroupServiceCount(Common.DownloadSelector.Account account, int index)
        {
            string endpointURL = new LynksAPI.Services.AdGroupServiceSync(apiAccountId, apiAccountPassword, license, account.Location, bizCookie).getEndpointUrl("AdGroupService", account.Location);
            var campaignBlock = account.GetCampaignBlocks()[index];

            var parameter = new LynksAPI.AdGroupService.AdGroupSelector();
            parameter.paging = new LynksAPI.AdGroupService.Paging();
            parameter.paging.numberResults = adGroupServiceMaxResultsPerRequest;
            parameter.accountId = account.Id;
            parameter.adGroupIds = campaignBlock.AdGroupIds;
            parameter.campaignIds = campaignBlock.CampaignIds;
            // containsLabelId is set to _false with its Specified flag true, so the value is
            // written explicitly instead of being omitted from the selector.
            parameter.containsLabelId = LynksAPI.AdGroupService.ContainsLabelId._false;
            parameter.containsLabelIdSpecified = true;

            // Start index 1 and IsFirst true mark the first page; Parameters follows the order
            // GetAdGroupService reads.
            yield return new Common.LynksTaskObject
            {
                Task = GetAdGroupService,
                IsFirst = true,
                CampaignBlock = campaignBlock,
                Parameters = new object[] { parameter, 1, endpointURL }
            };
        }

        /// <summary>
        /// Later-page iterator for ad groups. The endpoint is resolved once before the loop and
        /// shared by every yielded task.
        /// </summary>
        public IEnumerable<Common.LynksTaskObject> GetAdGroupServiceTask(Common.DownloadSelector.Account account, IDictionary<Common.DownloadSelector.CampaignBlock, int> total)
        {
            var task = new LynksAPI.Services.AdGroupServiceSync(apiAccountId, apiAccountPassword, license, account.Location, bizCookie);
            string endpointURL = task.getEndpointUrl("AdGroupService", account.Location);

            foreach (var item in total)
            {
                if (adGroupServiceMaxResultsPerRequest < item.Value)
                {
                    // Same arithmetic as the feed paging: starts at page size + 1 and steps by
                    // page size while the start index is at most the block's total.
                    int totalResultRequested = adGroupServiceMaxResultsPerRequest + 1;

                    while (totalResultRequested <= item.Value)
                    {
                        // A new selector is built per page, since GetAdGroupService overwrites
                        // startIndex on the selector it is given.
                        var parameter = new LynksAPI.AdGroupService.AdGroupSelector();
                        parameter.paging = new LynksAPI.AdGroupService.Paging();
                        parameter.paging.numberResults = adGroupServiceMaxResultsPerRequest;
                        parameter.accountId = account.Id;
                        parameter.adGroupIds = item.Key.AdGroupIds;
                        parameter.campaignIds = item.Key.CampaignIds;
                        parameter.containsLabelId = LynksAPI.AdGroupService.ContainsLabelId._false;
                        parameter.containsLabelIdSpecified = true;

                        yield return new Common.LynksTaskObject
                        {
                            Task = GetAdGroupService,
                            IsFirst = false,
                            Parameters = new object[] { parameter, totalResultRequested, endpointURL }
                        };

                        totalResultRequested += adGroupServiceMaxResultsPerRequest;
                    }
                }
            }
        }

        /// <summary>
        /// Executes one ad group page request with the selector, 1-based start index and resolved
        /// endpoint, in that parameter order.
        /// </summary>
        public Common.LynksResultObject GetAdGroupService(object[] parameter)
        {
            var selector = (LynksAPI.AdGroupService.AdGroupSelector)parameter[0];
            int totalResultRequested = (int)parameter[1];
            string endpointURL = (string)parameter[2];

            var returnInfo = new Common.LynksResultObject();

            var _header = new LynksAPI.AdGroupService.SoapHeader();
            _header.apiAccountId = apiAccountId;
            _header.apiAccountPassword = apiAccountPassword;
            _header.license = license;

            // The start index is applied to the selector just before the call, so each task's page
            // position comes from its own parameter[1].
            selector.paging.startIndex = totalResultRequested;

            var _service = new LynksAPI.AdGroupService.AdGroupServiceInterfaceClient("AdGroupService", endpointURL);
            LynksAPI.AdGroupService.AdGroupPage _returnValue = null;
            LynksAPI.AdGroupService.Error[] _returnError = null;

            _service.ChannelFactory.Endpoint.Behaviors.Add(new LynksAPI.MessageTracing());
            try
            {
                using (new OperationContextScope(_service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty("C:\\git\\yce-ss\\Enhance\\src\\CampaignEditor\\CampaignEditor\\Multithread\\LynksTask\\AdGroupServiceTask.cs");
                    _service.get(_header, selector, out _returnValue, out _returnError);
                }
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                // Only a security exception is turned into NETWORK_LOCAL_ERROR; other exceptions
                // propagate.
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_LOCAL_ERROR;
            }

            if (_returnValue != null)
            {
                // The full entry count is reported whenever a page object returns, independent of
                // whether values came back.
                returnInfo.TotalResultCount = _returnValue.totalNumEntries;

                if (_returnValue.values != null)
                {
                    returnInfo.ResultOutput = _returnValue.values;
                }
            }

            if (_returnError != null && _returnError.Length > 0)
            {
                // Service errors set the code and ResultError without logging or ResultMessage,
                // matching the feed read.
                returnInfo.ResultCode = LynksAPI.ResultCode.NETWORK_SERVICE_OPERATION_ERROR;
                returnInfo.ResultError = GetError(_returnError);
            }

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetAdGroupService()");

            return returnInfo;
        }
        #endregion
    }
}
