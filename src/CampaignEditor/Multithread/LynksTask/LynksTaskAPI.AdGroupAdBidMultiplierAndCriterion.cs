/*
 * Builds and sends SOAP requests to three Lynks services: ads, ad group bid multipliers and ad
 * group criteria, as partial members of LynksTaskAPI. The mutate methods take an [endpoint,
 * operand array] pair, build one operation with an add, set or remove operator, and call the
 * service's mutate. The get side works in stages. A Count enumerator yields one first-page task
 * per campaign block. A Task enumerator then yields one task per further page, once the caller
 * supplies each block's total. Each task runs the matching Get method, which writes its start
 * index into the selector and returns a LynksResultObject. Every call puts the instance's API
 * account id, password and license into the SOAP header.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;

using CampaignEditor.Common;
using CampaignEditor.Multithread.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupAdService;

using AdGroupAdService = CampaignEditor.LanlaDor.AdGroupAdService;
using AdGroupBidMultiplierService = CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using AdGroupCriterionService = CampaignEditor.LanlaDor.AdGroupCriterionService;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region 広告

        /// <summary>
        /// Lynks API呼び出し広告削除処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 削除対象の広告]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject RemoveMutateAdGroupAd(object[] parameter)
        {
            // The result starts as Success. Only an error array from the service or a
            // MessageSecurityException changes it.
            var apiOutput = new LynksResultObject();
            apiOutput.ResultCode = ResultCode.Success;

            // The parameter array is expected as [endpoint string, AdGroupAd[]]. A different order
            // or different types makes these casts throw InvalidCastException.
            string endpoint = (string)parameter[0];
            AdGroupAd[] operand = (AdGroupAd[])parameter[1];
            // The input array is stored before the call, so the caller gets the operands back even
            // when the call fails.
            apiOutput.ResultBaseObject = operand;

            // The caller passes an endpoint value, not a full URL; GetEndpointUrl combines it with
            // the service name to give the address the client uses.
            string endpointURL = GetEndpointUrl("AdGroupAdService", endpoint);

            //******Create operation and set input parameter******
            AdGroupAdOperation adOperation = new AdGroupAdOperation();
            // REMOVE deletes the ads identified by the operands.
            adOperation.@operator = AdGroupAdService.Operator.REMOVE;

            if (operand != null && 0 < operand.Length)
            {
                // The operation carries a single accountId, and it is taken from the first element
                // only. An empty array leaves accountId unset.
                adOperation.accountId = operand[0].accountId;
            }

            for (int i = 0; i < operand.Length; i++)
            {
                // The generated proxy serializes an optional value-type field only when its
                // matching Specified flag is true. Without this flag, adId would be left out of
                // the request.
                operand[i].adIdSpecified = true; //int64
            }
            adOperation.operand = operand;

            //Output
            AdGroupAdReturnValue returnValue = null;
            AdGroupAdService.Error[] errors = null;

            #region Implement API Call(Service Call).
            // The credentials come from the instance fields, so every call made through this
            // object authenticates as the same API account.
            AdGroupAdService.SoapHeader header = new AdGroupAdService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //******Call API******
            AdGroupAdServiceInterfaceClient client = new AdGroupAdServiceInterfaceClient("AdGroupAdService", endpointURL);
            // A new client is created for each call, so the MessageTracing behavior is added
            // exactly once to this client's endpoint before the channel opens.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                // OperationContextScope makes OperationContext.Current refer to this client's
                // channel. The HTTP request property set inside the scope applies only to the
                // mutate call made inside that same scope.
                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupAdServiceTask.cs");

                    // The service returns results and errors through out parameters. Both can be
                    // non-null in one response.
                    client.mutate(header, adOperation, out returnValue, out errors);
                }

                //******Process return value******
                if (returnValue != null && returnValue.values != null)
                {
                    // When the service returns no values, ResultOutput is left at its default and
                    // is not set to an empty array.
                    apiOutput.ResultOutput = returnValue.values;
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");//APIのエラー.

                    // Any returned error turns the result into Error_API, even if some values were
                    // also returned and stored above.
                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                    // Only the first error's code goes into ResultMessage. GetError receives the
                    // full error array.
                    apiOutput.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException mse_)
            {
                // Only security failures are turned into a result code. Communication errors,
                // timeouts and other exceptions propagate to the caller.
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }
            #endregion

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 RemoveMutateAdGroupAd()");
            return apiOutput;
        }

        /// <summary>
        /// Lynks API呼び出し広告更新処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 更新対象の広告]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject UpdateMutateAdGroupAd(object[] parameter)
        {
            // Same flow as RemoveMutateAdGroupAd, except that it uses the SET operator and marks
            // more fields as specified.
            var apiOutput = new LynksResultObject();
            apiOutput.ResultCode = ResultCode.Success;

            string endpoint = (string)parameter[0];
            AdGroupAd[] operand = (AdGroupAd[])parameter[1];
            apiOutput.ResultBaseObject = operand;

            string endpointURL = GetEndpointUrl("AdGroupAdService", endpoint);

            //******Create operation and set input parameter******
            AdGroupAdOperation adOperation = new AdGroupAdOperation();
            // SET updates existing ads, so the ads are identified by adId, which is flagged below.
            adOperation.@operator = AdGroupAdService.Operator.SET;

            if (operand != null && 0 < operand.Length)
            {
                adOperation.accountId = operand[0].accountId;
            }
            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].adIdSpecified = true; //int64
                // userStatus is flagged as well, so the status value on each operand is sent and
                // applied by the update.
                operand[i].userStatusSpecified = true;
            }
            adOperation.operand = operand;

            //Output
            AdGroupAdReturnValue returnValue = null;
            AdGroupAdService.Error[] errors = null;

            #region Implement API Call(Service Call).
            AdGroupAdService.SoapHeader header = new AdGroupAdService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //******Call API******
            AdGroupAdServiceInterfaceClient client = new AdGroupAdServiceInterfaceClient("AdGroupAdService", endpointURL);
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupAdServiceTask.cs");

                    client.mutate(header, adOperation, out returnValue, out errors);
                }

                //******Process return value******
                if (returnValue != null && returnValue.values != null)
                {
                    apiOutput.ResultOutput = returnValue.values;
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");//APIのエラー.

                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                    apiOutput.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException mse_)
            {
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }
            #endregion

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupAd()");
            return apiOutput;
        }

        /// <summary>
        /// Lynks API呼び出し広告登録処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 登録対象の広告]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject InsertMutateAdGroupAd(object[] parameter)
        {
            // Same flow as the other ad mutations, using the ADD operator.
            var apiOutput = new LynksResultObject();
            apiOutput.ResultCode = ResultCode.Success;

            string endpoint = (string)parameter[0];
            AdGroupAd[] operand = (AdGroupAd[])parameter[1];
            apiOutput.ResultBaseObject = operand;

            string endpointURL = GetEndpointUrl("AdGroupAdService", endpoint);

            //******Create operation and set input parameter******
            AdGroupAdOperation adOperation = new AdGroupAdOperation();
            // ADD creates ads. Unlike remove and update, adIdSpecified is not set here, so no ad
            // id is serialized.
            adOperation.@operator = AdGroupAdService.Operator.ADD;

            if (operand != null && 0 < operand.Length)
            {
                adOperation.accountId = operand[0].accountId;
            }
            for (int i = 0; i < operand.Length; i++)
            {
                // userStatus is always sent for a new ad.
                operand[i].userStatusSpecified = true;
                if (operand[i].ad != null)
                {
                    // The ad type flag is set only when an ad body is present. This avoids a null
                    // dereference on operands that have no ad.
                    operand[i].ad.typeSpecified = true;
                }
            }
            adOperation.operand = operand;

            //Output
            AdGroupAdReturnValue returnValue = null;
            AdGroupAdService.Error[] errors = null;

            #region Implement API Call(Service Call).
            AdGroupAdService.SoapHeader header = new AdGroupAdService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //******Call API******
            AdGroupAdServiceInterfaceClient client = new AdGroupAdServiceInterfaceClient("AdGroupAdService", endpointURL);
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupAdServiceTask.cs");

                    client.mutate(header, adOperation, out returnValue, out errors);
                }

                //******Process return value******
                if (returnValue != null && returnValue.values != null)
                {
                    apiOutput.ResultOutput = returnValue.values;
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");//APIのエラー.

                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                    apiOutput.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException mse_)
            {
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }
            #endregion

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 InsertMutateAdGroupAd()");
            return apiOutput;
        }

        #endregion

        #region AdGroupBidMultiplier

        /// <summary>
        /// 広告グループ入札単価調整(値段変更%)の出力数請求(Lynks)
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="index">キャンペーンブロック番号</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupBidMultiplierServiceCount(
            Multithread.Common.DownloadSelector.Account account, int index)
        {
            // Unlike the mutate methods, the endpoint is resolved to a URL here and stored in the
            // task parameters. GetAdGroupBidMultiplierService then uses that value directly as the
            // client address.
            string endpoint = GetEndpointUrl("AdGroupBidMultiplierService", account.Location);

            var kv = account.GetCampaignBlocks();
            // Selects one campaign block by position. An index outside the block list throws when
            // the enumerator is iterated.
            var campaign = kv[index];

            //******Create selector and set input parameter******
            var selector = new AdGroupBidMultiplierSelector();

            #region Set paging.

            selector.paging = new CampaignEditor.LanlaDor.AdGroupBidMultiplierService.Paging();
            // The first page asks for the per-request maximum. Its TotalResultCount tells the
            // caller whether GetAdGroupBidMultiplierServiceTask needs to yield further pages.
            selector.paging.numberResults = adGroupBidMultiplierServiceMaxResultsPerRequest;//Paging size to specify．

            #endregion

            selector.accountId = account.Id;
            selector.adGroupIds = campaign.AdGroupIds;
            selector.campaignIds = campaign.CampaignIds;

            //******Create an object for task of asynchronous processing******
            var task = new LynksTaskObject();
            task.Task = this.GetAdGroupBidMultiplierService;

            // IsFirst marks this as the page-one request. The attached CampaignBlock matches the
            // key type of the total dictionary that GetAdGroupBidMultiplierServiceTask takes.
            task.IsFirst = true;
            task.CampaignBlock = campaign;
            // The layout is [selector, start index, endpoint URL], which is the order
            // GetAdGroupBidMultiplierService reads. The start index is 1-based.
            task.Parameters = new object[]{
                selector,//Request parameter
                1,//Start index．Number to be acquired is initial value.
                endpoint
            };
            // As an iterator, this method does nothing until it is enumerated, and it then yields
            // exactly one task.
            yield return task;
        }

        /// <summary>
        /// 広告グループ入札単価調整(値段変更%)の出力タスク情報(Lynks)
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">グループ番号と取得数計</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupBidMultiplierServiceTask(
            Multithread.Common.DownloadSelector.Account account,
            IDictionary<Common.DownloadSelector.CampaignBlock, int> total)
        {
            string endpoint = GetEndpointUrl("AdGroupBidMultiplierService", account.Location);

            //Paging size to specify．
            //10000 < number of acquisition
            int maxDownloadCSV = adGroupBidMultiplierServiceMaxResultsPerRequest;

            // Each entry pairs a campaign block with its total entry count, which page one
            // reported.
            foreach (var kv in total)
            {
                // Page one already covered the first maxDownloadCSV entries, so a block gets extra
                // tasks only when its total is larger.
                if (maxDownloadCSV < kv.Value)
                {
                    // Worked example with a page size of 10000 and a total of 25000: tasks start
                    // at 10001 and 20001. 30001 is greater than 25000, so the loop stops. With a
                    // total of exactly 10000, the if above yields nothing.
                    int totalResultRequested = adGroupBidMultiplierServiceMaxResultsPerRequest + 1;//Start index．Number to be acquired is initial value．

                    for (;
                        totalResultRequested <= kv.Value;
                        totalResultRequested += adGroupBidMultiplierServiceMaxResultsPerRequest)
                    {

                        //******Create selector and set input parameter******
                        var selector = new AdGroupBidMultiplierSelector();

                        #region Set paging.

                        // A new selector is built for each task, because
                        // GetAdGroupBidMultiplierService writes the start index into
                        // selector.paging. A selector shared by several tasks would be overwritten
                        // when they run concurrently.
                        selector.paging = new CampaignEditor.LanlaDor.AdGroupBidMultiplierService.Paging();
                        selector.paging.numberResults = maxDownloadCSV;//Paging size to specify．

                        #endregion

                        selector.accountId = account.Id;
                        selector.adGroupIds = kv.Key.AdGroupIds;
                        selector.campaignIds = kv.Key.CampaignIds;

                        //******Create an object for task of asynchronous processing******
                        var task = new LynksTaskObject();
                        task.Task = this.GetAdGroupBidMultiplierService;

                        // Later pages are marked IsFirst = false, and no CampaignBlock is attached
                        // to them.
                        task.IsFirst = false;
                        task.Parameters = new object[]{
                            selector,//Request parameter
                            totalResultRequested,//Number to be acquired. Start index．
                            endpoint
                        };

                        yield return task;
                    }

                }//end->if.
            }
        }

        /// <summary>
        /// Lynks API呼び出し広告グループ入札単価調整(値段変更%)処理を行います。
        /// </summary>
        /// <param name="parameter">引数[セレクタ, 開始インデックス, エンドポイント]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject GetAdGroupBidMultiplierService(object[] parameter)
        {
            // Reads the [selector, start index, endpoint URL] array built by the Count and Task
            // enumerators. The endpoint is already a full URL and is not passed through
            // GetEndpointUrl again.
            AdGroupBidMultiplierSelector selector = (AdGroupBidMultiplierSelector)parameter[0];//Selector
            int startIndex = (int)parameter[1];//Start index．
            string endpoint = (string)parameter[2];

            var apiOutput = new LynksResultObject();

            #region Set a header value.

            //Authentication information is set in the header.
            AdGroupBidMultiplierService.SoapHeader header = new AdGroupBidMultiplierService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            #endregion

            // Paging must already exist on the selector; both enumerators create it. This
            // assignment mutates the caller's selector object.
            selector.paging.startIndex = startIndex;

            //******Call API******
            AdGroupBidMultiplierServiceInterfaceClient client = new AdGroupBidMultiplierServiceInterfaceClient("AdGroupBidMultiplierService", endpoint);

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            #region Implement API Call(Service Call).

            //Output
            AdGroupBidMultiplierPage returnValue = null;
            AdGroupBidMultiplierService.Error[] errors = null;

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupBidMultiplierServiceTask.cs");

                    client.get(header, selector, out returnValue, out errors);
                }
                //******Process return value******
                if (returnValue != null)
                {
                    // The total entry count is recorded on every page. The caller uses the
                    // page-one value to decide how many more tasks to create.
                    apiOutput.TotalResultCount = returnValue.totalNumEntries;

                    if (returnValue.values != null)
                    {
                        apiOutput.ResultOutput = returnValue.values;
                    }
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    // Unlike the mutate methods, this path does not log the error and does not
                    // fill ResultMessage, and ResultCode is never explicitly set to Success.
                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException mse_)
            {
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }

            #endregion

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetAdGroupBidMultiplierService()");
            return apiOutput;
        }

        /// <summary>
        /// Lynks API呼び出し広告グループ入札単価調整(値段変更%)更新処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 更新対象の広告グループ入札単価調整(値段変更%)]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject UpdateMutateAdGroupBidMultiplier(object[] parameter)
        {
            // Thin wrapper that passes the SET operator to MutateAdGroupBidMultiplier.
            return MutateAdGroupBidMultiplier(
                parameter, CampaignEditor.LanlaDor.AdGroupBidMultiplierService.Operator.SET);
        }

        /// <summary>
        /// Lynks API呼び出し広告グループ入札単価調整(値段変更%)削除処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 削除対象の広告グループ入札単価調整(値段変更%)]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject RemoveMutateAdGroupBidMultiplier(object[] parameter)
        {
            // Thin wrapper that passes the REMOVE operator. The shared method below does all of
            // the work.
            return MutateAdGroupBidMultiplier(
                parameter, CampaignEditor.LanlaDor.AdGroupBidMultiplierService.Operator.REMOVE);
        }

        /// <summary>
        /// Lynks API呼び出し広告グループ入札単価調整(値段変更%)処理を行います。
        /// </summary>
        /// <param name="parameter">引数[エンドポイント, 更新対象の広告グループ入札単価調整(値段変更%)]</param>
        /// <param name="operater">演算区分</param>
        /// <returns>Lynks API戻り値出力</returns>
        private LynksResultObject MutateAdGroupBidMultiplier(
            object[] parameter, CampaignEditor.LanlaDor.AdGroupBidMultiplierService.Operator operater)
        {
            var apiOutput = new LynksResultObject();
            apiOutput.ResultCode = ResultCode.Success;

            // Expects [endpoint string, AdGroupBidMultiplier[]]. As in the ad methods, the
            // endpoint is resolved to a URL here rather than by the caller.
            string endpoint = (string)parameter[0];
            AdGroupBidMultiplier[] operand = (AdGroupBidMultiplier[])parameter[1];
            apiOutput.ResultBaseObject = operand;

            string endpointURL = GetEndpointUrl("AdGroupBidMultiplierService", endpoint);

            //******Create operation and set input parameter******
            AdGroupBidMultiplierOperation operation = new AdGroupBidMultiplierOperation();
            operation.@operator = operater;

            // When the array is null or empty, accountId and operand stay unset on the operation,
            // and the request is still sent.
            if (operand != null && 0 < operand.Length)
            {
                operation.accountId = operand[0].accountId;
                foreach (var op in operand)
                {
                    // These three id fields are flagged so that the generated proxy serializes
                    // them. Without the flags, they would be left out of the request.
                    op.accountIdSpecified = true; //int64
                    op.campaignIdSpecified = true; //int64
                    op.adGroupIdSpecified = true; //int64
                }
                operation.operand = operand;
            }

            // Same credential header as the get path, written with an object initializer.
            AdGroupBidMultiplierService.SoapHeader header = new AdGroupBidMultiplierService.SoapHeader()
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license
            };

            //******Call API******
            AdGroupBidMultiplierServiceInterfaceClient client =
                new AdGroupBidMultiplierServiceInterfaceClient("AdGroupBidMultiplierService", endpointURL);
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {

                //Output
                AdGroupBidMultiplierReturnValue returnValue = null;
                AdGroupBidMultiplierService.Error[] errors = null;

                #region Implement API Call(Service Call).

                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupBidMultiplierServiceTask.cs");

                    // The service returns results and errors through out parameters. An error
                    // array alongside values is possible.
                    client.mutate(header, operation, out returnValue, out errors);
                }

                #endregion

                //******Process return value******
                if (returnValue != null && returnValue.values != null)
                {
                    apiOutput.ResultOutput = returnValue.values;
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    CampaignEditor.Common.Logger.Log.Error("Operation Error");//APIのエラー.

                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                    // The first error's code becomes the message; the full list goes through
                    // GetError.
                    apiOutput.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException mse_)
            {
                // Only security failures are mapped to a result code; every other exception
                // propagates.
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }

            // This message is logged for both the SET and REMOVE operations, because both wrappers
            // end here.
            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroupBidMultiplier()");
            return apiOutput;
        }
        #endregion

        #region AdGroupCriterion

        /// <summary>
        /// 広告グループクライテリアの出力数請求(Lynks)
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="index">キャンペーンブロック番号</param>
        /// <param name="use">クライテリア用途</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupCriterionServiceCount(
            Multithread.Common.DownloadSelector.Account account, int index, AdGroupCriterionUse use)
        {
            // Same staging as the bid multiplier Count method, with a criterion use filter added
            // to the selector.
            string endpoint = GetEndpointUrl("AdGroupCriterionService", account.Location);

            var kv = account.GetCampaignBlocks();
            var campaign = kv[index];

            //******Create selector and set input parameter******
            var selector = new AdGroupCriterionSelector();

            #region Set paging.

            selector.paging = new CampaignEditor.LanlaDor.AdGroupCriterionService.Paging();
            selector.paging.numberResults = adGroupCriterionServiceMaxResultsPerRequest;//Paging size to specify．

            #endregion

            selector.accountId = account.Id;
            // criterionUse is a value-type field, so criterionUseSpecified must be true or the
            // filter is not serialized.
            selector.criterionUse = use;
            selector.criterionUseSpecified = true;
            selector.adGroupIds = campaign.AdGroupIds;
            // An empty criterionIds array is sent rather than null. The id filter is present in
            // the request but lists no ids.
            selector.criterionIds = new long[0];
            selector.campaignIds = campaign.CampaignIds;
            // The label filter is set explicitly, with its Specified flag, so that it is included
            // in the request.
            selector.containsLabelId = AdGroupCriterionService.ContainsLabelId.LABELS_EXCLUDE_NONE;
            selector.containsLabelIdSpecified = true;

            //******Create an object for task of asynchronous processing******
            var task = new LynksTaskObject();
            task.Task = this.GetAdGroupCriterionService;
            // Page one starts at index 1. CampaignBlock is attached so that the reported total can
            // be paired with its block.
            task.IsFirst = true;
            task.CampaignBlock = campaign;
            task.Parameters = new object[]{
                selector,//Request parameter
                1,//Start index．Number to be acquired is initial value.
                endpoint
            };
            // Yields exactly one task, and only when the enumerator is iterated.
            yield return task;
        }

        /// <summary>
        /// 広告グループクライテリアの出力タスク情報(Lynks)
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">グループ番号と取得数計</param>
        /// <param name="use">クライテリア用途</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetAdGroupCriterionServiceTask(
            Multithread.Common.DownloadSelector.Account account,
            IDictionary<Common.DownloadSelector.CampaignBlock, int> total,
            AdGroupCriterionUse use)
        {
            string endpoint = GetEndpointUrl("AdGroupCriterionService", account.Location);

            //Paging size to specify．
            //10000 < number of acquisition
            int maxDownloadCSV = adGroupCriterionServiceMaxResultsPerRequest;

            foreach (var kv in total)
            {
                // Only blocks whose total exceeds one page get extra tasks. The start-index
                // arithmetic is the same as in GetAdGroupBidMultiplierServiceTask.
                if (maxDownloadCSV < kv.Value)
                {
                    int totalResultRequested = adGroupCriterionServiceMaxResultsPerRequest + 1;//Start index．Number to be acquired is initial value．

                    for (;
                        totalResultRequested <= kv.Value;
                        totalResultRequested += adGroupCriterionServiceMaxResultsPerRequest)
                    {
                        //******Create selector and set input parameter******
                        var selector = new AdGroupCriterionSelector();

                        #region Set paging.

                        // Each task gets its own selector, because GetAdGroupCriterionService
                        // writes startIndex into paging.
                        selector.paging = new CampaignEditor.LanlaDor.AdGroupCriterionService.Paging();
                        selector.paging.numberResults = maxDownloadCSV;//Paging size to specify．

                        #endregion

                        selector.accountId = account.Id;
                        selector.criterionUse = use;
                        selector.criterionUseSpecified = true;
                        selector.adGroupIds = kv.Key.AdGroupIds;
                        // These filter values must match the Count method's selector exactly.
                        // Otherwise later pages would page through a different result set from the
                        // one that produced the total.
                        selector.criterionIds = new long[0];
                        selector.campaignIds = kv.Key.CampaignIds;
                        selector.containsLabelId = AdGroupCriterionService.ContainsLabelId.LABELS_EXCLUDE_NONE;
                        selector.containsLabelIdSpecified = true;

                        //******Create an object for task of asynchronous processing******
                        var task = new LynksTaskObject();
                        task.Task = this.GetAdGroupCriterionService;

                        task.IsFirst = false;
                        task.Parameters = new object[]{
                            selector,//Request parameter
                            totalResultRequested, //Number to be acquired. Start index．
                            endpoint
                        };

                        yield return task;
                    }

                }//end->if.
            }
        }

        /// <summary>
        /// Lynks API呼び出し広告グループクライテリア取得処理を行います。
        /// </summary>
        /// <param name="parameter">引数[セレクタ, 開始インデックス, エンドポイント]</param>
        /// <returns>Lynks API戻り値出力</returns>
        public LynksResultObject GetAdGroupCriterionService(object[] parameter)
        {
            // Reads the [selector, start index, endpoint URL] array built by the two criterion
            // enumerators.
            AdGroupCriterionSelector selector = (AdGroupCriterionSelector)parameter[0];//Selector
            int startIndex = (int)parameter[1];//Start index．
            string endpoint = (string)parameter[2];

            var apiOutput = new LynksResultObject();

            #region Set a header value.

            //Authentication information is set in the header.
            AdGroupCriterionService.SoapHeader header = new AdGroupCriterionService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            #endregion

            // The start index is written into the selector just before the call, so each task
            // requests its own page.
            selector.paging.startIndex = startIndex;

            //******Call API******
            AdGroupCriterionServiceInterfaceClient client = new AdGroupCriterionServiceInterfaceClient("AdGroupCriterionService", endpoint);

            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            #region Implement API Call(Service Call).

            //Output
            AdGroupCriterionPage returnValue = null;
            AdGroupCriterionService.Error[] errors = null;

            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    //Set UserAgent.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name]
                        = GetHttpRequestMessageProperty(
                            @"C:\git\galvorio-ss\Enhance\src\CampaignEditor\CampaignEditor\Multithread\LynksTask\AdGroupCriterionServiceTask.cs");
                    // Unlike the other calls here, this one keeps the returned SOAP response
                    // header, which is used to read the request time.
                    AdGroupCriterionService.SoapResponseHeader responseHeader = client.get(header, selector, out returnValue, out errors);

                    //実行日時取得
                    if (string.IsNullOrWhiteSpace(apiOutput.ExecuteTime)
                        && responseHeader != null)
                    {
                        // requestTime is read as whole seconds since the Unix epoch. A non-numeric
                        // value makes long.Parse throw, and only MessageSecurityException is
                        // caught.
                        var dt = long.Parse(responseHeader.requestTime);
                        var unixStart = new DateTimeOffset(1970, 1, 1, 0, 0, 0, TimeSpan.Zero);
                        // Seconds are converted to ticks and added to the epoch's ticks. For
                        // example, 86400 gives 1970-01-02 00:00:00 UTC.
                        var dt2 = new DateTimeOffset((dt * TimeSpan.TicksPerSecond) +
                            unixStart.Ticks, TimeSpan.Zero);

                        // The value is formatted in UTC as yyyyMMddHHmmss. For example, 86400
                        // gives 19700102000000.
                        apiOutput.ExecuteTime = dt2.ToString("yyyyMMddHHmmss");
                    }
                }

                //******Process return value******
                if (returnValue != null)
                {
                    // The total entry count is recorded on every page; the page-one value drives
                    // GetAdGroupCriterionServiceTask.
                    apiOutput.TotalResultCount = returnValue.totalNumEntries;

                    if (returnValue.values != null)
                    {
                        apiOutput.ResultOutput = returnValue.values;
                    }
                }

                //******Process error******
                if (errors != null && 0 < errors.Length)
                {
                    // Errors set Error_API and ResultError only. ResultMessage is left empty and
                    // nothing is logged.
                    apiOutput.ResultCode = ResultCode.Error_API;
                    apiOutput.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException mse_)
            {
                apiOutput.ResultCode = ResultCode.Error_License_Authorized;
            }

            #endregion

            CampaignEditor.Common.Logger.Log.Debug("【LYNKS   end】 GetAdGroupCriterionService()");
            return apiOutput;
        }

        #endregion
    }
}
