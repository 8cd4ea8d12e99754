/*
 * Sends label and webpage requests to SOAP web services over WCF and wraps each outcome in a
 * LynksResultObject. For four label-association services and for labels themselves, the mutate
 * methods unpack an object[] holding an endpoint and an operand array. They build an operation
 * whose accountId comes from the first operand, attach a SoapHeader filled from the shared
 * apiAccountId, apiAccountPassword and license fields, and call mutate inside an
 * OperationContextScope that carries the HTTP request property. Downloads are split into
 * LynksTaskObject tasks: a Count method yields one first-page task starting at index 1, and once a
 * total is known, a Task method yields the remaining pages in steps of the service's page size.
 * Errors returned by a service become OPERATION_ERROR, and a MessageSecurityException becomes
 * LICENSE_OR_ID_NOT_VALID.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using AdGroupAdLabelApi = CampaignEditor.LanlaDor.AdGroupAdLabelService;
using AdGroupCriterionLabelApi = CampaignEditor.LanlaDor.AdGroupCriterionLabelService;
using AdGroupLabelApi = CampaignEditor.LanlaDor.AdGroupLabelService;
using AdGroupWebpageApi = CampaignEditor.LanlaDor.AdGroupWebpageService;
using CampaignLabelApi = CampaignEditor.LanlaDor.CampaignLabelService;
using LabelApi = CampaignEditor.LanlaDor.LabelService;
using DownloadSelector = CampaignEditor.Multithread.Common.DownloadSelector;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region AdGroupCriterionLabelService

        /// <summary>
        /// Adds criterion labels; parameter must hold the endpoint string at index 0 and an
        /// AdGroupCriterionLabel array at index 1, the layout MutateAdGroupCriterionLabel reads.
        /// </summary>
        public LynksResultObject InsertMutateAdGroupCriterionLabel(object[] parameter)
        {
            return MutateAdGroupCriterionLabel(parameter, AdGroupCriterionLabelApi.Operator.Add);
        }

        /// <summary>
        /// Removes criterion labels, using the same two-slot parameter layout as the add path.
        /// </summary>
        public LynksResultObject RemoveMutateAdGroupCriterionLabel(object[] parameter)
        {
            return MutateAdGroupCriterionLabel(parameter, AdGroupCriterionLabelApi.Operator.Remove);
        }

        /// <summary>
        /// Shared body for add and remove. The operator is the only difference between the two
        /// calls, so request building, the service call and result mapping stay in one place.
        /// </summary>
        private LynksResultObject MutateAdGroupCriterionLabel(object[] parameter, AdGroupCriterionLabelApi.Operator @operator)
        {
            // Starts at SUCCESS so only the error and security branches below need to change it;
            // an exception of any other type leaves the method without returning a result.
            var result = new LynksResultObject { ResultCode = ResultCode.SUCCESS };

            // The casts throw InvalidCastException if a slot holds another type, and
            // IndexOutOfRangeException if parameter has fewer than two entries.
            var endpointURL = (string)parameter[0];
            var obj = (AdGroupCriterionLabelApi.AdGroupCriterionLabel[])parameter[1];
            // The input array is kept on the result next to ResultOutput, so a caller can see what
            // was sent alongside what came back.
            result.ResultBaseObject = obj;

            // The caller's endpoint string is combined with the service name by GetEndpointUrl,
            // and the address it returns is what the client connects to.
            var endpointAddress = GetEndpointUrl("AdGroupCriterionLabelService", endpointURL);

            var operation = new AdGroupCriterionLabelApi.AdGroupCriterionLabelOperation
            {
                @operator = @operator
            };
            // The account id is taken from the first element only. For a null or empty array,
            // accountId stays unset and the null or empty operand is still sent.
            if (obj?.Length > 0)
            {
                operation.accountId = obj[0].accountId;
            }
            operation.operand = obj;

            // Credentials come from instance fields shared by every call in this class, so each
            // request carries the same account, password and license.
            var soapHeader = new AdGroupCriterionLabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            // A new client is created on every call, with the endpoint configuration name and the
            // resolved address.
            var service = new AdGroupCriterionLabelApi.AdGroupCriterionLabelServiceInterfaceClient("AdGroupCriterionLabelService", endpointAddress);
            // The tracing behavior is added before InnerChannel is touched below, because endpoint
            // behaviors only apply when the client's channel is created.
            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                // The scope makes this channel's context current, so OperationContext.Current on
                // the next line refers to it and the HTTP property is sent with the mutate call
                // inside the block. Disposing the scope restores the previous context.
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.mutate(
                        soapHeader,
                        operation,
                        out AdGroupCriterionLabelApi.AdGroupCriterionLabelReturnValue returnValue,
                        out AdGroupCriterionLabelApi.Error[] errors);

                    // Values are stored whenever present, even when errors also come back, so one
                    // result can carry both ResultOutput and OPERATION_ERROR.
                    if (returnValue?.values != null)
                    {
                        result.ResultOutput = returnValue.values;
                    }

                    // Only the first error's code becomes ResultMessage; the whole array goes
                    // through GetError into ResultError.
                    if (errors?.Length > 0)
                    {
                        Logger.Log.Error($"Operation Error");
                        result.ResultCode = ResultCode.OPERATION_ERROR;
                        result.ResultError = GetError(errors);
                        result.ResultMessage = errors[0].code;
                    }
                }
            }
            catch (MessageSecurityException)
            {
                // Security failures in the SOAP exchange are reported as an invalid license or id
                // instead of propagating, and ResultOutput stays unset.
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            // Reached after success, after operation errors and after a security failure, but not
            // when some other exception propagates.
            Logger.Log.Debug("【LYNKS   end】 AdGroupCriterionLabelService");
            return result;
        }

        #endregion

        #region AdGroupAdLabelService

        /// <summary>
        /// Adds ad labels; parameter holds the endpoint string at index 0 and an AdGroupAdLabel
        /// array at index 1.
        /// </summary>
        public LynksResultObject InsertMutateAdGroupAdLabel(object[] parameter)
        {
            return MutateAdGroupAdLabel(parameter, AdGroupAdLabelApi.Operator.Add);
        }

        /// <summary>
        /// Removes ad labels with the same parameter layout as the add path.
        /// </summary>
        public LynksResultObject RemoveMutateAdGroupAdLabel(object[] parameter)
        {
            return MutateAdGroupAdLabel(parameter, AdGroupAdLabelApi.Operator.Remove);
        }

        /// <summary>
        /// Follows the same steps as the criterion-label method, using the AdGroupAdLabel proxy
        /// types and the service name "AdGroupAdLabelService" for both the address and the client
        /// configuration.
        /// </summary>
        private LynksResultObject MutateAdGroupAdLabel(object[] parameter, AdGroupAdLabelApi.Operator @operator)
        {
            var result = new LynksResultObject { ResultCode = ResultCode.SUCCESS };

            var endpointURL = (string)parameter[0];
            var obj = (AdGroupAdLabelApi.AdGroupAdLabel[])parameter[1];
            result.ResultBaseObject = obj;

            var endpointAddress = GetEndpointUrl("AdGroupAdLabelService", endpointURL);

            var operation = new AdGroupAdLabelApi.AdGroupAdLabelOperation
            {
                @operator = @operator
            };
            // With an empty or null array, no account id is set on the operation.
            if (obj?.Length > 0)
            {
                operation.accountId = obj[0].accountId;
            }
            operation.operand = obj;

            var soapHeader = new AdGroupAdLabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var service = new AdGroupAdLabelApi.AdGroupAdLabelServiceInterfaceClient("AdGroupAdLabelService", endpointAddress);
            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.mutate(
                        soapHeader,
                        operation,
                        out AdGroupAdLabelApi.AdGroupAdLabelReturnValue returnValue,
                        out AdGroupAdLabelApi.Error[] errors);

                    if (returnValue?.values != null)
                    {
                        result.ResultOutput = returnValue.values;
                    }

                    // The error log line carries no detail; the codes are only available through
                    // ResultError and ResultMessage.
                    if (errors?.Length > 0)
                    {
                        Logger.Log.Error($"Operation Error");
                        result.ResultCode = ResultCode.OPERATION_ERROR;
                        result.ResultError = GetError(errors);
                        result.ResultMessage = errors[0].code;
                    }
                }
            }
            catch (MessageSecurityException)
            {
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            Logger.Log.Debug("【LYNKS   end】 AdGroupAdLabelService");
            return result;
        }

        #endregion

        #region AdGroupLabelService

        /// <summary>
        /// Adds ad group labels; parameter holds the endpoint at index 0 and an AdGroupLabel array
        /// at index 1.
        /// </summary>
        public LynksResultObject InsertMutateAdGroupLabel(object[] parameter)
        {
            return MutateAdGroupLabel(parameter, AdGroupLabelApi.Operator.Add);
        }

        /// <summary>
        /// Removes ad group labels with the same layout.
        /// </summary>
        public LynksResultObject RemoveMutateAdGroupLabel(object[] parameter)
        {
            return MutateAdGroupLabel(parameter, AdGroupLabelApi.Operator.Remove);
        }

        /// <summary>
        /// Same request and result mapping as the other label mutations, bound to the AdGroupLabel
        /// proxy types.
        /// </summary>
        private LynksResultObject MutateAdGroupLabel(object[] parameter, AdGroupLabelApi.Operator @operator)
        {
            var result = new LynksResultObject { ResultCode = ResultCode.SUCCESS };

            var endpointURL = (string)parameter[0];
            var obj = (AdGroupLabelApi.AdGroupLabel[])parameter[1];
            result.ResultBaseObject = obj;

            var endpointAddress = GetEndpointUrl("AdGroupLabelService", endpointURL);

            var operation = new AdGroupLabelApi.AdGroupLabelOperation
            {
                @operator = @operator
            };
            if (obj?.Length > 0)
            {
                operation.accountId = obj[0].accountId;
            }
            operation.operand = obj;

            var soapHeader = new AdGroupLabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var service = new AdGroupLabelApi.AdGroupLabelServiceInterfaceClient("AdGroupLabelService", endpointAddress);
            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.mutate(
                        soapHeader,
                        operation,
                        out AdGroupLabelApi.AdGroupLabelReturnValue returnValue,
                        out AdGroupLabelApi.Error[] errors);

                    if (returnValue?.values != null)
                    {
                        result.ResultOutput = returnValue.values;
                    }

                    if (errors?.Length > 0)
                    {
                        Logger.Log.Error($"Operation Error");
                        result.ResultCode = ResultCode.OPERATION_ERROR;
                        result.ResultError = GetError(errors);
                        result.ResultMessage = errors[0].code;
                    }
                }
            }
            catch (MessageSecurityException)
            {
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            Logger.Log.Debug("【LYNKS   end】 AdGroupLabelService");
            return result;
        }

        #endregion

        #region CampaignLabelService

        /// <summary>
        /// Adds campaign labels; parameter holds the endpoint at index 0 and a CampaignLabel array
        /// at index 1.
        /// </summary>
        public LynksResultObject InsertMutateCampaignLabel(object[] parameter)
        {
            return MutateCampaignLabel(parameter, CampaignLabelApi.Operator.Add);
        }

        /// <summary>
        /// Removes campaign labels with the same layout.
        /// </summary>
        public LynksResultObject RemoveMutateCampaignLabel(object[] parameter)
        {
            return MutateCampaignLabel(parameter, CampaignLabelApi.Operator.Remove);
        }

        /// <summary>
        /// Same request and result mapping as the other label mutations, bound to the CampaignLabel
        /// proxy types and "CampaignLabelService".
        /// </summary>
        private LynksResultObject MutateCampaignLabel(object[] parameter, CampaignLabelApi.Operator @operator)
        {
            var result = new LynksResultObject { ResultCode = ResultCode.SUCCESS };

            var endpointURL = (string)parameter[0];
            var obj = (CampaignLabelApi.CampaignLabel[])parameter[1];
            result.ResultBaseObject = obj;

            var endpointAddress = GetEndpointUrl("CampaignLabelService", endpointURL);

            var operation = new CampaignLabelApi.CampaignLabelOperation
            {
                @operator = @operator
            };
            if (obj?.Length > 0)
            {
                operation.accountId = obj[0].accountId;
            }
            operation.operand = obj;

            var soapHeader = new CampaignLabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var service = new CampaignLabelApi.CampaignLabelServiceInterfaceClient("CampaignLabelService", endpointAddress);
            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.mutate(
                        soapHeader,
                        operation,
                        out CampaignLabelApi.CampaignLabelReturnValue returnValue,
                        out CampaignLabelApi.Error[] errors);

                    if (returnValue?.values != null)
                    {
                        result.ResultOutput = returnValue.values;
                    }

                    if (errors?.Length > 0)
                    {
                        Logger.Log.Error($"Operation Error");
                        result.ResultCode = ResultCode.OPERATION_ERROR;
                        result.ResultError = GetError(errors);
                        result.ResultMessage = errors[0].code;
                    }
                }
            }
            catch (MessageSecurityException)
            {
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            Logger.Log.Debug("【LYNKS   end】 CampaignLabelService");
            return result;
        }

        #endregion

        #region LabelService

        /// <summary>
        /// Yields exactly one task: the first page at start index 1, marked IsFirst. Because this
        /// is an iterator, nothing runs, including GetEndpointUrl, until the caller enumerates it.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetLabelServiceCount(DownloadSelector.Account account)
        {
            var endpointURL = GetEndpointUrl("LabelService", account.Location);

            // countLabeledEntitySpecified must be true next to the value, following the
            // XmlSerializer pattern for optional value-type fields; otherwise countLabeledEntity
            // is not written to the request.
            var selector1 = new LabelApi.LabelSelector
            {
                paging = new LabelApi.Paging
                {
                    numberResults = LabelServiceMaxResultsPerRequest
                },
                accountId = account.Id,
                countLabeledEntity = LabelApi.CountLabeledEntity.Labeledentity,
                countLabeledEntitySpecified = true
            };
            // The Parameters order matches what GetLabelService reads: selector, 1-based start
            // index, then the already resolved endpoint.
            var lynksTaskObject = new LynksTaskObject
            {
                Task = GetLabelService,
                IsFirst = true,
                Parameters = new object[]
                {
                    selector1,
                    1,
                    endpointURL
                }
            };
            yield return lynksTaskObject;
        }

        /// <summary>
        /// Yields the pages after the first one. For example, with a page size of 1000 and a total
        /// of 2500, it yields start indexes 1001 and 2001. A total of 1001 gives only 1001.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetLabelServiceTask(DownloadSelector.Account account, int total)
        {
            var endpointURL = GetEndpointUrl("LabelService", account.Location);

            // A total at or below one page yields nothing, since the count task already covers
            // that page.
            if (LabelServiceMaxResultsPerRequest < total)
            {
                // Counting starts just past the first page, so index 1 is never requested twice.
                var totalResultRequested = LabelServiceMaxResultsPerRequest + 1;
                while (totalResultRequested <= total)
                {
                    // Each task gets its own selector because GetLabelService writes startIndex
                    // into the selector's paging object; with a shared selector, every task would
                    // see the last index written.
                    var selector2 = new LabelApi.LabelSelector
                    {
                        paging = new LabelApi.Paging
                        {
                            numberResults = LabelServiceMaxResultsPerRequest
                        },
                        accountId = account.Id,
                        countLabeledEntity = LabelApi.CountLabeledEntity.Labeledentity,
                        countLabeledEntitySpecified = true
                    };

                    var lynksTaskObject = new LynksTaskObject
                    {
                        Task = GetLabelService,
                        IsFirst = false,
                        Parameters = new object[]
                        {
                            selector2,
                            totalResultRequested,
                            endpointURL
                        }
                    };
                    // The index advances before the yield, so when enumeration resumes the loop
                    // condition tests the next page's start.
                    totalResultRequested += LabelServiceMaxResultsPerRequest;
                    yield return lynksTaskObject;
                }
            }
        }

        /// <summary>
        /// Runs one page request. The endpoint at index 2 is used as is, without GetEndpointUrl,
        /// because the task generators already resolved it.
        /// </summary>
        public LynksResultObject GetLabelService(object[] parameter)
        {
            var selector = (LabelApi.LabelSelector)parameter[0];
            var startIndex = (int)parameter[1];
            var endpointURL = (string)parameter[2];

            // ResultCode is not set to SUCCESS here; only the error branches assign it, so on
            // success it keeps LynksResultObject's default value.
            var result = new LynksResultObject();

            var soapHeader = new LabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            // This writes into the selector object held by the task, which is why the generators
            // create one selector per task.
            selector.paging.startIndex = startIndex;

            var service = new LabelApi.LabelServiceInterfaceClient("LabelService", endpointURL);

            // Declared outside the scope because they are read after the using block has closed.
            LabelApi.LabelPage labelPage = null;
            LabelApi.Error[] errors = null;

            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.get(
                        soapHeader,
                        selector,
                        out labelPage,
                        out errors);
                }

                // totalNumEntries is recorded even when the page carries no values, so a
                // first-page call still reports how many entries exist in total.
                if (labelPage != null)
                {
                    result.TotalResultCount = labelPage.totalNumEntries;

                    if (labelPage.values != null)
                    {
                        result.ResultOutput = labelPage.values;
                    }
                }

                // Unlike the mutate methods, this path neither logs the error nor sets
                // ResultMessage.
                if (errors?.Length > 0)
                {
                    result.ResultCode = ResultCode.OPERATION_ERROR;
                    result.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException)
            {
                // An authentication failure leaves TotalResultCount and ResultOutput unset.
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            Logger.Log.Debug("【LYNKS   end】 GetLabelService()");
            return result;
        }

        #endregion

        #region edit label

        /// <summary>
        /// Adds labels; parameter holds the endpoint at index 0 and a Label array at index 1.
        /// </summary>
        public LynksResultObject InsertMutateLabel(object[] parameter)
        {
            return MutateLabel(parameter, LabelApi.Operator.Add);
        }

        /// <summary>
        /// Updates existing labels through the Set operator, which only this service's wrappers use
        /// here.
        /// </summary>
        public LynksResultObject UpdateMutateLabel(object[] parameter)
        {
            return MutateLabel(parameter, LabelApi.Operator.Set);
        }

        /// <summary>
        /// Removes labels with the same layout.
        /// </summary>
        public LynksResultObject RemoveMutateLabel(object[] parameter)
        {
            return MutateLabel(parameter, LabelApi.Operator.Remove);
        }

        /// <summary>
        /// Same flow as the label-association methods. Here returnValue and errors are declared
        /// before the try block and inspected after the scope closes, which works because mutate
        /// assigns them through out parameters.
        /// </summary>
        private LynksResultObject MutateLabel(object[] parameter, LabelApi.Operator @operator)
        {
            var result = new LynksResultObject
            {
                ResultCode = ResultCode.SUCCESS
            };

            var endpointURL = (string)parameter[0];
            var obj = (LabelApi.Label[])parameter[1];
            result.ResultBaseObject = obj;

            // The caller passes the raw location string, and GetEndpointUrl turns it into the
            // service address.
            var endpointAddress = GetEndpointUrl("LabelService", endpointURL);

            var operation = new LabelApi.LabelOperation
            {
                @operator = @operator
            };
            // The account id comes from the first label; with an empty or null array, no account
            // id is set.
            if (obj?.Length > 0)
            {
                operation.accountId = obj[0].accountId;
            }
            operation.operand = obj;

            var soapHeader = new LabelApi.SoapHeader
            {
                apiAccountId = apiAccountId,
                apiAccountPassword = apiAccountPassword,
                license = license
            };

            var service = new LabelApi.LabelServiceInterfaceClient("LabelService", endpointAddress);

            LabelApi.LabelReturnValue returnValue = null;
            LabelApi.Error[] errors = null;

            service.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope((IContextChannel)service.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty
                        .Name] = GetHttpRequestMessageProperty();

                    service.mutate(
                        soapHeader,
                        operation,
                        out returnValue,
                        out errors);
                }

                // This is the same null check as the ?. form used in the other mutate methods.
                if ((returnValue != null) && (returnValue.values != null))
                {
                    result.ResultOutput = returnValue.values;
                }

                // The error is mapped as in the other mutations: the first code goes into
                // ResultMessage and the full list goes into ResultError.
                if (errors?.Length > 0)
                {
                    Logger.Log.Error($"Operation Error");
                    result.ResultCode = ResultCode.OPERATION_ERROR;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                result.ResultCode = ResultCode.LICENSE_OR_ID_NOT_VALID;
            }

            // Not reached when an exception other than MessageSecurityException escapes.
            Logger.Log.Debug("【LYNKS   end】 MutateLabel()");
            return result;
        }

        #endregion

        #region AdGroupWebpageService

        /// <summary>
        /// index selects one campaign block of the account; an out-of-range index throws only when
        /// the sequence is enumerated. The single first-page task carries that block in
        /// CampaignBlock.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetAdGroupWebpageServiceCount(DownloadSelector.Account account, int index)
        {
            var endpointURL = GetEndpointUrl("AdGroupWebpageService", account.Location);
            var block = account.GetCampaignBlocks()[index];

            // The selector filters by the block's campaign ids, so each block is paged on its own.
            var selector1 = new AdGroupWebpageApi.AdGroupWebpageSelector
            {
                paging = new AdGroupWebpageApi.Paging
                {
                    numberResults = adGroupWebpageServiceMaxResultsPerRequest
                },
                accountId = account.Id,
                campaignIds = block.CampaignIds,
            };
            // The first-page task starts at index 1, and its delegate is GetAdGroupWebpageService.
            var lynksTaskObject = new LynksTaskObject
            {
                Task = GetAdGroupWebpageService,
                CampaignBlock = block,
                IsFirst = true,
                Parameters = new object[]
                {
                    selector1,
                    1,
                    endpointURL
                }
            };
            yield return lynksTaskObject;
        }

        /// <summary>
        /// total maps each campaign block to its entry count, and each block gets its own follow-up
        /// pages. For example, with a page size of 1000, a block with 2350 entries yields start
        /// indexes 1001 and 2001, while a block with 900 yields none.
        /// </summary>
        public IEnumerable<LynksTaskObject> GetAdGroupWebpageServiceTask(DownloadSelector.Account account, IDictionary<DownloadSelector.CampaignBlock, int> total)
        {
            var endpointURL = GetEndpointUrl("AdGroupWebpageService", account.Location);

            foreach (var pair in total)
            {
                // Blocks whose count fits in one page add no tasks, since their count task already
                // fetched that page.
                if (adGroupWebpageServiceMaxResultsPerRequest < pair.Value)
                {
                    var totalResultRequested = adGroupWebpageServiceMaxResultsPerRequest + 1;
                    while (totalResultRequested <= pair.Value)
                    {
                        // A fresh selector per page keeps each task's paging object separate.
                        var selector2 = new AdGroupWebpageApi.AdGroupWebpageSelector
                        {
                            paging = new AdGroupWebpageApi.Paging
                            {
                                numberResults = adGroupWebpageServiceMaxResultsPerRequest
                            },
                            accountId = account.Id,
                            campaignIds = pair.Key.CampaignIds,
                        };

                        // Follow-up tasks do not set CampaignBlock, unlike the first-page task.
                        var lynksTaskObject = new LynksTaskObject
                        {
                            Task = GetAdGroupWebpageService,
                            IsFirst = false,
                            Parameters = new object[]
                            {
                            selector2,
                            totalResultRequested,
                            endpointURL
                            }
                        };
                        // The step equals the page size, so consecutive tasks start exactly one
                        // page apart.
                        totalResultRequested += adGroupWebpageServiceMaxResultsPerRequest;
                        yield return lynksTaskObject;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Public error-code strings; the AdGroupCriterion and AdGroup constants hold the same
        /// value, so a comparison against either matches the same code.
        /// </summary>
        public const string AdGroupWebpageSentAgeinErrorCode = "210507";
        public const string AdGroupCriterionSentAgeinErrorCode = "210405";
        public const string AdGroupSentAgeinErrorCode = "210405";
        public const string CampaignSentAgeinErrorCode = "210307";

        /// <summary>
        /// These are per-service page sizes.
        /// </summary>
        private const int accountAuthServiceMaxResultsPerRequest = 200;
        private const int accountServiceMaxResultsPerRequest = 200;
        private const int adGroupAdServiceMaxResultsPerRequest = 2000;
        private const int adGroupBidMultiplierServiceMaxResultsPerRequest = 10000;
        private const int adGroupCriterionServiceMaxResultsPerRequest = 10000;
        private const int adGroupFeedServiceMaxResultsPerRequest = 500;
        private const int adGroupServiceMaxResultsPerRequest = 2000;
        private const int campaignCriterionServiceMaxResultsPerRequest = 500;
        private const int campaignFeedServiceMaxResultsPerRequest = 500;
        private const int campaignServiceMaxResultsPerRequest = 2000;
        private const int campaignTargetServiceMaxResultsPerRequest = 500;
        private const int feedItemServiceMaxResultsPerRequest = 2000;
        private const int retargetingListServiceMaxResultsPerRequest = 1000;
        private const int campaignRetargetingListServiceMaxResultsPerRequest = 1000;
        private const int adGroupRetargetingListServiceMaxResultsPerRequest = 1000;
        /// <summary>
        /// The feed folder and account shared sizes, 50 and 20, are the smallest page sizes in this
        /// list.
        /// </summary>
        private const int feedFolderServiceMaxResultsPerRequest = 50; 
        private const int biddingStrategyServiceMaxResultsPerRequest = 500;
        private const int campaignSharedSetServiceMaxResultsPerRequest = 1000;
        private const int accountSharedServiceMaxResultsPerRequest = 20; 
        private const int sharedCriterionServiceMaxResultsPerRequest = 1000; 
        private const int conversionTrackerServiceMaxResultsPerRequest = 500;
        private const int campaignWebpageServiceMaxResultsPerRequest = 1000;
        /// <summary>
        /// This is the page size the AdGroupWebpage count and follow-up tasks use both for
        /// numberResults and for the step between start indexes.
        /// </summary>
        private const int adGroupWebpageServiceMaxResultsPerRequest = 1000;
        private const int pageFeedItemServiceMaxResultsPerRequest = 1000;
        /// <summary>
        /// This is the page size the label count and follow-up tasks use; the worked example above
        /// with a total of 2500 relies on this value of 1000.
        /// </summary>
        private const int LabelServiceMaxResultsPerRequest = 1000;
    }
}
