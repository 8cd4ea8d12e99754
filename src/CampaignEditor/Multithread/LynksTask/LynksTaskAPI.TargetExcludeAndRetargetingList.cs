/*
 * Wraps three SOAP services (campaign targets, retargeting lists and campaign retargeting lists)
 * as task factories, task routines and one direct call. A paged fetch runs in two phases: a
 * "Count" method yields one first-page task starting at index 1, and its routine copies the
 * service's totalNumEntries into TotalResultCount. The matching "Task" method then takes such
 * totals and yields one task per remaining page, starting one past the per-request maximum. Get
 * routines read an object array ordered as selector, start index and endpoint URL, while mutate
 * routines read location and then the operand array. Every call adds MessageTracing and sends
 * credentials in a SOAP header plus an HTTP request property inside an OperationContextScope.
 */
using System.Collections.Generic;

using static CampaignEditor.Common.Logger;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using static CampaignEditor.Multithread.Common.DownloadSelector;
using CampaignTargetService = CampaignEditor.LanlaDor.CampaignTargetService;
using RetargetingListService = CampaignEditor.LanlaDor.RetargetingListService;
using CampaignRetargetingListService = CampaignEditor.LanlaDor.CampaignRetargetingListService;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region キャンペーンターゲット   CampaignTargetService

        /// <summary>
        /// キャンペーンターゲット情報を取得し、結果をこの変数へ格納を行います。
        /// </summary>
        public CampaignTargetService.CampaignTargetValues[] GetCampaignTargetExcludeServiceID(string locationURL, long accountId, long[] addCampaignId)
        {

            // Unlike the other getters in this region, this one calls the service directly and
            // returns the raw values instead of yielding a task for a runner.
            string EndpointURL = GetEndpointUrl("CampaignTargetService", locationURL);

            //Initialise input values
            CampaignTargetService.CampaignTargetSelector campaigntargetselector = new CampaignTargetService.CampaignTargetSelector();
            // startIndex is not set here but further down, after the header is built; both must be
            // in place before get is called.
            campaigntargetselector.paging = new CampaignTargetService.Paging();
            campaigntargetselector.paging.numberResults = campaignTargetServiceMaxResultsPerRequest;
            campaigntargetselector.accountId = accountId;

            // A null or empty campaign list becomes an empty array instead of null, so the
            // selector always carries a campaignIds array.
            if (addCampaignId != null && addCampaignId.Length > 0)
            {
                campaigntargetselector.campaignIds = addCampaignId;
            }
            else
            {
                campaigntargetselector.campaignIds = new long[0];
            }

            // Only site (platform) and network targets are requested, so other target types never appear in
            // the result.
            campaigntargetselector.targetTypes = new CampaignTargetService.TargetType[] { CampaignTargetService.TargetType.SITE, CampaignTargetService.TargetType.NETWORK };

            // Under the XmlSerializer "Specified" convention used by such proxies, false keeps any
            // excludedType value out of the serialized request.
            campaigntargetselector.excludedTypeSpecified = false;

            //Set headers of request
            CampaignTargetService.SoapHeader soapheader = new CampaignTargetService.SoapHeader();
            // The account ID, password and license come from fields of this partial class and are
            // reused by every call in this file.
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;
            // Paging is 1-based: the first entry is index 1, and the follow-up page tasks start at
            // the maximum plus one.
            campaigntargetselector.paging.startIndex = 1;
            //Initialise service to invoke method on
            CampaignTargetService.CampaignTargetServiceInterfaceClient campaigntargetserviceservice = new CampaignTargetService.CampaignTargetServiceInterfaceClient("CampaignTargetService", EndpointURL);

            // Add MessageInspector
            campaigntargetserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignTargetService.CampaignTargetPage campaigntargetpageResult = null;
            CampaignTargetService.Error[] errorsResult = null;

            //Invoke service
            using (new System.ServiceModel.OperationContextScope(campaigntargetserviceservice.InnerChannel))
            {
                // The scope makes OperationContext.Current refer to this client's channel, so the
                // HTTP property set here applies to the get call made inside the same scope; set
                // outside it, it would not reach this call.
                System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                campaigntargetserviceservice.get(
                    soapheader,
                    campaigntargetselector,
                    out campaigntargetpageResult,
                    out errorsResult
                );
            }

            // Only the first error code is logged, and the page, if any, is still returned; a
            // MessageSecurityException from get is not caught here, unlike in the task routines.
            if (errorsResult != null && errorsResult.Length != 0)
            {
                Log.Error("Operation Error: " + errorsResult[0].code);
            }

            Log.Debug("【LYNKS   end】 GetCampaignTargetExcludeServiceID()");
            // Returns null if the service returns no page, for example when it reports only
            // errors. Only the first 500
            // entries starting at index 1 are returned, with no further pages requested.
            return campaigntargetpageResult != null ? campaigntargetpageResult.values : null;
        }


        /// <summary>
        /// (タスク登録用)キャンペーンターゲット情報のタスクを登録を行います。
        /// キャンペーンターゲットのネットワーク、サイトの件数確認を行います。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignTargetExcludeServiceCount(Account account, int index)
        {
            // The iterator runs lazily, so the block lookup, endpoint resolution and selector
            // setup happen only when the caller enumerates the result, which then holds exactly
            // one task.
            var locationurl = account.Location;
            var campaignblock = account.GetCampaignBlocks()[index];
            var endpointurl = GetEndpointUrl("CampaignTargetService", locationurl);

            CampaignTargetService.CampaignTargetSelector campaigntargetselector = new CampaignTargetService.CampaignTargetSelector();
            campaigntargetselector.paging = new CampaignTargetService.Paging();
            campaigntargetselector.paging.numberResults = campaignTargetServiceMaxResultsPerRequest;
            campaigntargetselector.accountId = account.Id;
            // The block's campaign IDs are passed as they are, with no empty-array replacement as
            // in GetCampaignTargetExcludeServiceID.
            campaigntargetselector.campaignIds = campaignblock.CampaignIds;
            campaigntargetselector.targetTypes = new CampaignTargetService.TargetType[] { CampaignTargetService.TargetType.SITE, CampaignTargetService.TargetType.NETWORK };
            campaigntargetselector.excludedTypeSpecified = false;

            var taskObject = new LynksTaskObject();

            taskObject.Task = new LynksTaskObject.TaskRoutine(GetCampaignTargetExcludeService);
            // IsFirst true marks the first-page request; the follow-up page tasks from
            // GetCampaignTargetExcludeServiceTask set it false.
            taskObject.IsFirst = true;
            // The block is kept on the task so the count result can be tied to that block,
            // matching the block-keyed totals that GetCampaignTargetExcludeServiceTask takes.
            taskObject.CampaignBlock = campaignblock;
            // The layout is fixed by GetCampaignTargetExcludeService: selector at 0, boxed int
            // start index at 1, endpoint URL at 2.
            taskObject.Parameters = new object[3] { campaigntargetselector, 1, endpointurl };
            yield return taskObject;
        }


        /// <summary>
        /// (タスク登録用)キャンペーンターゲット情報のタスクを登録を行います。
        /// キャンペーンターゲットのネットワーク、サイトの情報を取得します。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignTargetExcludeServiceTask(Account account,
            IDictionary<CampaignBlock, int> total)
        {
            // The endpoint is resolved once and shared by every task yielded for every block.
            var endpointurl = GetEndpointUrl("CampaignTargetService", account.Location);
            foreach (var i in total)
            {
                // A block whose total fits in one page gets no tasks, because the first-page task
                // already covers entries 1 to the maximum.
                if (campaignTargetServiceMaxResultsPerRequest < i.Value)
                {
                    // Worked example: with a maximum of 500 and a block total of 1200, start
                    // indexes 501 and 1001 are yielded, and 1501 exceeds 1200 and ends the loop.
                    // With a total of exactly 1000, only 501 is yielded.
                    var totalresultrequested = campaignTargetServiceMaxResultsPerRequest + 1;
                    while (totalresultrequested <= i.Value)
                    {
                        // A new selector is built for each page because the routine writes
                        // startIndex into the selector it receives; one shared selector would
                        // carry whichever index was written last.
                        CampaignTargetService.CampaignTargetSelector campaigntargetselector = new CampaignTargetService.CampaignTargetSelector();
                        campaigntargetselector.paging = new CampaignTargetService.Paging();
                        campaigntargetselector.paging.numberResults = campaignTargetServiceMaxResultsPerRequest;
                        campaigntargetselector.accountId = account.Id;
                        campaigntargetselector.campaignIds = i.Key.CampaignIds;
                        campaigntargetselector.targetTypes = new CampaignTargetService.TargetType[] { CampaignTargetService.TargetType.SITE, CampaignTargetService.TargetType.NETWORK };
                        campaigntargetselector.excludedTypeSpecified = false;
                        var taskObject = new LynksTaskObject();

                        taskObject.Task = new LynksTaskObject.TaskRoutine(GetCampaignTargetExcludeService);
                        // These follow-up tasks get no CampaignBlock, unlike the first-page task.
                        taskObject.IsFirst = false;
                        // The start index is boxed into the array at this point, so the increment
                        // below does not change a task already built.
                        taskObject.Parameters = new object[3] { campaigntargetselector, totalresultrequested, endpointurl };
                        totalresultrequested += campaignTargetServiceMaxResultsPerRequest;
                        yield return taskObject;
                    }
                }
            }
        }

        /// <summary>
        /// (タスク実行用)キャンペーンターゲット除外情報を取得し、結果をこの変数へ格納を行います。
        /// </summary>
        public LynksResultObject GetCampaignTargetExcludeService(object[] parameter)
        {
            // The casts must match the arrays built by the Count and Task methods; a wrong type or
            // a shorter array throws InvalidCastException or IndexOutOfRangeException before any
            // call is made.
            CampaignTargetService.CampaignTargetSelector campaigntargetselector = (CampaignTargetService.CampaignTargetSelector)parameter[0];
            int index = (int)parameter[1];
            string endpointurl = (string)parameter[2];

            var resultOuput = new LynksResultObject();

            CampaignTargetService.SoapHeader soapheader = new CampaignTargetService.SoapHeader();
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;
            // This overwrites startIndex on the selector object held in the task's parameters, so
            // running the task changes that object.
            campaigntargetselector.paging.startIndex = index;
            //Initialise service to invoke method on
            CampaignTargetService.CampaignTargetServiceInterfaceClient campaigntargetserviceservice = new CampaignTargetService.CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointurl);

            //Add MessageInspector
            campaigntargetserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            CampaignTargetService.CampaignTargetPage campaigntargetpageResult = null;
            CampaignTargetService.Error[] errorsResult = null;
            // Only MessageSecurityException is caught and mapped; other communication exceptions
            // propagate to whatever runs the task, and the debug log below is then skipped.
            try
            {

                //Invoke service
                using (new System.ServiceModel.OperationContextScope(campaigntargetserviceservice.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaigntargetserviceservice.get(
                        soapheader,
                        campaigntargetselector,
                        out campaigntargetpageResult,
                        out errorsResult
                    );
                }

                // A null page leaves TotalResultCount and ResultOutput at their defaults, and
                // values is copied only when present.
                if (campaigntargetpageResult != null)
                {
                    // totalNumEntries is the full match count across all pages; it is the kind of
                    // per-block total that GetCampaignTargetExcludeServiceTask takes to plan the
                    // remaining pages.
                    resultOuput.TotalResultCount = campaigntargetpageResult.totalNumEntries;
                    if (campaigntargetpageResult.values != null)
                    {
                        resultOuput.ResultOutput = campaigntargetpageResult.values;
                    }
                }

                // Errors are checked after the page is copied, so one result can hold returned
                // values and API_OUTPUT_ERROR together.
                if (errorsResult != null && errorsResult.Length != 0)
                {
                    resultOuput.ResultCode = ResultCode.API_OUTPUT_ERROR;
                    resultOuput.ResultError = GetError(errorsResult);
                }
                //シグネチャーのエラー
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // get throws before the page is copied, so the result here carries only the
                // session error code with no output or count.
                resultOuput.ResultCode = ResultCode.LYNKS_SESSION_ERROR;
            }

            Log.Debug("【LYNKS   end】 GetCampaignTargetExcludeService()");
            return resultOuput;
        }

        /// <summary>
        /// (タスク実行用)キャンペーンターゲット除外情報を更新します。
        /// </summary>
        public LynksResultObject UpdateMutateCampaignTargetExclude(object[] parameter)
        {
            // The result is always returned. Its code is PROCESS_END unless an API error or a
            // session error replaces it below.
            LynksResultObject resultOuput = new LynksResultObject();

            resultOuput.ResultCode = ResultCode.PROCESS_END;

            string apiLocation = (string)parameter[0];

            // The operand array is sent as it is and is also kept on the result as
            // ResultBaseObject, next to whatever values the service returns.
            CampaignTargetService.CampaignTarget[] campaigntargetInput = (CampaignTargetService.CampaignTarget[])parameter[1];

            resultOuput.ResultBaseObject = campaigntargetInput;

            // APIのエンドポイントURLを取得する
            string EndpointURL = GetEndpointUrl("CampaignTargetService", apiLocation);

            //Set values to the operation we'll perform

            CampaignTargetService.CampaignTargetOperation campaigntargetoperation = new CampaignTargetService.CampaignTargetOperation();
            // SET is the fallback when the input is null or empty, and in that case accountId
            // stays unset.
            campaigntargetoperation.@operator = CampaignTargetService.Operator.SET;

            if (campaigntargetInput != null && campaigntargetInput.Length > 0)
            {
                campaigntargetoperation.accountId = campaigntargetInput[0].accountId;
                // The operator is chosen from element 0 only, and the whole array is sent with
                // that one operator.
                if (campaigntargetInput[0].target.targetType == CampaignTargetService.TargetType.NETWORK)
                {
                    // For example, a NETWORK first target with networkCoverageTypeSpecified true
                    // gives ADD, the same target with it false gives REMOVE, and a SITE first
                    // target gives SET. The cast throws InvalidCastException if a NETWORK-typed
                    // target is not a NetworkTarget instance.
                    if (((CampaignTargetService.NetworkTarget)campaigntargetInput[0].target).networkCoverageTypeSpecified)
                    {
                        campaigntargetoperation.@operator = CampaignTargetService.Operator.ADD;
                    }
                    else
                    {
                        campaigntargetoperation.@operator = CampaignTargetService.Operator.REMOVE;
                    }
                }
                else
                {
                    // Any target type other than NETWORK, such as SITE, uses SET.
                    campaigntargetoperation.@operator = CampaignTargetService.Operator.SET;
                }
            }

            campaigntargetoperation.operand = campaigntargetInput;

            //Set headers of request
            CampaignTargetService.SoapHeader soapheader = new CampaignTargetService.SoapHeader();
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;

            //Initialise service to invoke method on
            CampaignTargetService.CampaignTargetServiceInterfaceClient campaigntargetserviceservice = new CampaignTargetService.CampaignTargetServiceInterfaceClient("CampaignTargetService", EndpointURL);

            // Add MessageInspector
            campaigntargetserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //Out parameter declarations
            CampaignTargetService.CampaignTargetReturnValue campaigntargetreturnvalueResult = null;
            CampaignTargetService.Error[] errorsResult = null;
            try
            {
                //Invoke service

                using (new System.ServiceModel.OperationContextScope(campaigntargetserviceservice.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    campaigntargetserviceservice.mutate(
                        soapheader,
                        campaigntargetoperation,
                        out campaigntargetreturnvalueResult,
                        out errorsResult
                    );
                }
                // Returned values are copied only when both the return value and its array are
                // present.
                if (campaigntargetreturnvalueResult != null && campaigntargetreturnvalueResult.values != null)
                {
                    resultOuput.ResultOutput = campaigntargetreturnvalueResult.values;
                }

                // Unlike the get routines, this also logs the error and puts the first error code
                // into ResultMessage, while the whole array goes through GetError.
                if (errorsResult != null && errorsResult.Length != 0)
                {
                    Log.Error("Operation Error");
                    resultOuput.ResultCode = ResultCode.API_OUTPUT_ERROR;
                    resultOuput.ResultError = GetError(errorsResult);
                    resultOuput.ResultMessage = errorsResult[0].code;
                }
                //シグネチャーのエラー
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // A session failure replaces PROCESS_END. Any values copied before the throw are
                // absent, because mutate throws before the copy.
                resultOuput.ResultCode = ResultCode.LYNKS_SESSION_ERROR;
            }

            Log.Debug("【LYNKS   end】 UpdateMutateCampaignTargetExclude()");

            return resultOuput;
        }

        #endregion

        #region リターゲティングリスト   RetargetingListService


        /// <summary>
        /// (タスク登録用)リターゲティングリストのタスクを登録を行います。
        /// リターゲティング情報の件数確認を行います。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetRetargetingListServiceCount(Account account)
        {
            // Retargeting lists are fetched per account, not per campaign block, so this single
            // first-page task carries no CampaignBlock.
            var locationurl = account.Location;
            var endpointurl = GetEndpointUrl("RetargetingListService", locationurl);

            RetargetingListService.RetargetingListSelector retargetinglistselector = new RetargetingListService.RetargetingListSelector();
            retargetinglistselector.paging = new RetargetingListService.Paging();
            retargetinglistselector.paging.numberResults = retargetingListServiceMaxResultsPerRequest;
            retargetinglistselector.accountId = account.Id;
            // An empty ID array is sent instead of null.
            retargetinglistselector.targetListIds = new long[] { };
            var taskObject = new LynksTaskObject();
            taskObject.IsFirst = true;
            // The same three-slot layout as the other get tasks, read by
            // GetRetargetingListService.
            taskObject.Parameters = new object[] { retargetinglistselector, 1, endpointurl };
            taskObject.Task = new LynksTaskObject.TaskRoutine(GetRetargetingListService);
            yield return taskObject;

        }

        /// <summary>
        /// (タスク登録用)リターゲティングリストのタスクを登録を行います。
        /// リターゲティングリスト情報を取得します。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetRetargetingListServiceTask(Account account, int total)
        {
            var endpointurl = GetEndpointUrl("RetargetingListService", account.Location);
            // total is one account-wide count. For example, with a maximum of 200 and a total of
            // 450, tasks start at 201 and 401, and 601 ends the loop.
            if (retargetingListServiceMaxResultsPerRequest < total)
            {
                var totalresultrequested = retargetingListServiceMaxResultsPerRequest + 1;
                while (totalresultrequested <= total)
                {
                    // A new selector for each page, for the same reason as in the campaign target
                    // task method: the routine writes startIndex into it.
                    RetargetingListService.RetargetingListSelector retargetinglistselector = new RetargetingListService.RetargetingListSelector();
                    retargetinglistselector.paging = new RetargetingListService.Paging();
                    retargetinglistselector.paging.numberResults = retargetingListServiceMaxResultsPerRequest;
                    retargetinglistselector.accountId = account.Id;
                    retargetinglistselector.targetListIds = new long[] { };
                    var taskObject = new LynksTaskObject();

                    taskObject.Task = new LynksTaskObject.TaskRoutine(GetRetargetingListService);
                    taskObject.IsFirst = false;
                    taskObject.Parameters = new object[3] { retargetinglistselector, totalresultrequested, endpointurl };
                    totalresultrequested += retargetingListServiceMaxResultsPerRequest;
                    yield return taskObject;
                }
            }
        }

        /// <summary>
        /// (タスク実行用)リターゲティングリスト情報を取得し、結果をこの変数へ格納を行います。
        /// </summary>
        public LynksResultObject GetRetargetingListService(object[] parameter)
        {
            // The layout is the one built by GetRetargetingListServiceCount and
            // GetRetargetingListServiceTask; mismatched slots throw on the casts.
            RetargetingListService.RetargetingListSelector retargetinglistselector = (RetargetingListService.RetargetingListSelector)parameter[0];
            int index = (int)parameter[1];
            string endpointurl = (string)parameter[2];

            var resultOuput = new LynksResultObject();

            RetargetingListService.SoapHeader soapheader = new RetargetingListService.SoapHeader();
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;
            // This mutates the selector stored in the task's parameters.
            retargetinglistselector.paging.startIndex = index;
            //Initialise service to invoke method on
            RetargetingListService.RetargetingListServiceInterfaceClient retargetinglistserviceservice = new RetargetingListService.RetargetingListServiceInterfaceClient("RetargetingListService", endpointurl);

            //Add MessageInspector
            retargetinglistserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            RetargetingListService.RetargetingListPage retargetinglistpageResult = null;
            RetargetingListService.Error[] errorsResult = null;
            try
            {
                using (new System.ServiceModel.OperationContextScope(retargetinglistserviceservice.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    //Invoke service
                    retargetinglistserviceservice.get(
                        soapheader,
                        retargetinglistselector,
                        out retargetinglistpageResult,
                        out errorsResult
                    );
                }

                // A null page leaves the count and output at their defaults; values is copied only
                // when present.
                if (retargetinglistpageResult != null)
                {
                    resultOuput.TotalResultCount = retargetinglistpageResult.totalNumEntries;
                    if (retargetinglistpageResult.values != null)
                    {
                        resultOuput.ResultOutput = retargetinglistpageResult.values;
                    }
                }

                // Errors are checked after the copy, so values and API_OUTPUT_ERROR can appear
                // together.
                if (errorsResult != null && errorsResult.Length != 0)
                {
                    resultOuput.ResultCode = ResultCode.API_OUTPUT_ERROR;
                    resultOuput.ResultError = GetError(errorsResult);
                }

            }
            //シグネチャーのエラー
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Only this security exception is mapped to LYNKS_SESSION_ERROR; other exceptions
                // leave the method.
                resultOuput.ResultCode = ResultCode.LYNKS_SESSION_ERROR;
            }

            Log.Debug("【LYNKS   end】 GetRetargetingListService()");
            return resultOuput;
        }

        /// <summary>
        /// Sends the given retargeting lists as one SET mutate and reports the outcome in a
        /// LynksResultObject. parameter[0] is the API location and parameter[1] is the
        /// TargetingList array, which is also kept as ResultBaseObject.
        /// </summary>
        public LynksResultObject UpdateMutateRetargetingList(object[] parameter)
        {
            LynksResultObject resultOuput = new LynksResultObject();

            resultOuput.ResultCode = ResultCode.PROCESS_END;

            string apiLocation = (string)parameter[0];

            RetargetingListService.TargetingList[] retargetinglistInput = (RetargetingListService.TargetingList[])parameter[1];

            resultOuput.ResultBaseObject = retargetinglistInput;

            // APIのエンドポイントURLを取得する
            string EndpointURL = GetEndpointUrl("RetargetingListService", apiLocation);

            //Set values to the operation we'll perform

            RetargetingListService.RetargetingListOperation retargetinglistoperation = new RetargetingListService.RetargetingListOperation();
            // SET is always used here; accountId comes from the first list when there is one.
            retargetinglistoperation.@operator = RetargetingListService.Operator.SET;

            if (retargetinglistInput != null && retargetinglistInput.Length > 0)
            {
                retargetinglistoperation.accountId = retargetinglistInput[0].accountId;
            }

            // Each list is flagged targetListIdSpecified so that, under the proxy's "Specified"
            // convention, its targetListId is written into the request. The flag is set on the
            // caller's own objects.
            for (var i = 0; i < retargetinglistInput.Length; i++)
            {
                retargetinglistInput[i].targetListIdSpecified = true;
            }

            // The same array, now flagged, becomes the operand.
            retargetinglistoperation.operand = retargetinglistInput;

            //Set headers of request
            RetargetingListService.SoapHeader soapheader = new RetargetingListService.SoapHeader();
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;

            //Initialise service to invoke method on
            RetargetingListService.RetargetingListServiceInterfaceClient retargetinglistserviceservice = new RetargetingListService.RetargetingListServiceInterfaceClient("RetargetingListService", EndpointURL);

            // Add MessageInspector
            retargetinglistserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //Out parameter declarations
            RetargetingListService.RetargetingListReturnValue retargetinglistreturnvalueResult = null;
            RetargetingListService.Error[] errorsResult = null;
            try
            {

                // Invoke service
                using (new System.ServiceModel.OperationContextScope(retargetinglistserviceservice.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    retargetinglistserviceservice.mutate(
                        soapheader,
                        retargetinglistoperation,
                        out retargetinglistreturnvalueResult,
                        out errorsResult
                    );
                }

                // Returned lists are copied only when both the return value and its values array
                // exist.
                if (retargetinglistreturnvalueResult != null && retargetinglistreturnvalueResult.values != null)
                {
                    resultOuput.ResultOutput = retargetinglistreturnvalueResult.values;
                }

                // The first error code goes to ResultMessage, and the full array goes to GetError.
                if (errorsResult != null && errorsResult.Length != 0)
                {
                    Log.Error("Operation Error");
                    resultOuput.ResultCode = ResultCode.API_OUTPUT_ERROR;
                    resultOuput.ResultError = GetError(errorsResult);
                    resultOuput.ResultMessage = errorsResult[0].code;
                }
                //シグネチャーのエラー
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // A session failure overrides PROCESS_END; no output is set.
                resultOuput.ResultCode = ResultCode.LYNKS_SESSION_ERROR;
            }

            Log.Debug("【LYNKS   end】 UpdateMutateRetargetingList()");

            return resultOuput;
        }
        /// <summary>
        /// Creates retargeting lists with one ADD mutate, using the same parameter layout and
        /// result handling as UpdateMutateRetargetingList. Here targetListIdSpecified is left as
        /// the caller supplied it.
        /// </summary>
        public LynksResultObject InsertMutateRetargetingList(object[] parameter)
        {
            LynksResultObject resultOuput = new LynksResultObject();

            resultOuput.ResultCode = ResultCode.PROCESS_END;

            string apiLocation = (string)parameter[0];

            RetargetingListService.TargetingList[] retargetinglistInput = (RetargetingListService.TargetingList[])parameter[1];

            resultOuput.ResultBaseObject = retargetinglistInput;

            // APIのエンドポイントURLを取得する
            string EndpointURL = GetEndpointUrl("RetargetingListService", apiLocation);

            //Set values to the operation we'll perform

            RetargetingListService.RetargetingListOperation retargetinglistoperation = new RetargetingListService.RetargetingListOperation();
            // ADD is always used, whatever the input holds.
            retargetinglistoperation.@operator = RetargetingListService.Operator.ADD;

            // With a null or empty input, accountId stays unset and the operand is sent as given.
            if (retargetinglistInput != null && retargetinglistInput.Length > 0)
            {
                retargetinglistoperation.accountId = retargetinglistInput[0].accountId;
            }

            retargetinglistoperation.operand = retargetinglistInput;
            //Set headers of request
            RetargetingListService.SoapHeader soapheader = new RetargetingListService.SoapHeader();
            soapheader.apiAccountId = apiAccountId;
            soapheader.apiAccountPassword = apiAccountPassword;
            soapheader.license = license;

            //Initialise service to invoke method on
            RetargetingListService.RetargetingListServiceInterfaceClient retargetinglistserviceservice = new RetargetingListService.RetargetingListServiceInterfaceClient("RetargetingListService", EndpointURL);

            // Add MessageInspector
            retargetinglistserviceservice.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            //Out parameter declarations
            RetargetingListService.RetargetingListReturnValue retargetinglistreturnvalueResult = null;
            RetargetingListService.Error[] errorsResult = null;
            try
            {
                using (new System.ServiceModel.OperationContextScope(retargetinglistserviceservice.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    retargetinglistserviceservice.mutate(
                        soapheader,
                        retargetinglistoperation,
                        out retargetinglistreturnvalueResult,
                        out errorsResult
                    );
                }

                if (retargetinglistreturnvalueResult != null && retargetinglistreturnvalueResult.values != null)
                {
                    resultOuput.ResultOutput = retargetinglistreturnvalueResult.values;
                }

                // As in the update routine, errors mark the result API_OUTPUT_ERROR and the first
                // code goes to ResultMessage.
                if (errorsResult != null && errorsResult.Length != 0)
                {
                    Log.Error("Operation Error");
                    resultOuput.ResultCode = ResultCode.API_OUTPUT_ERROR;
                    resultOuput.ResultError = GetError(errorsResult);
                    resultOuput.ResultMessage = errorsResult[0].code;
                }
                //シグネチャーのエラー
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                // Only the security exception is mapped; other failures propagate to the caller.
                resultOuput.ResultCode = ResultCode.LYNKS_SESSION_ERROR;
            }

            Log.Debug("【LYNKS   end】 InsertMutateRetargetingList()");

            return resultOuput;
        }

        #endregion

        #region リターゲティング表示   CampaignRetargetingListService


        /// <summary>
        /// (タスク登録用)リターゲティングリストのタスクを登録を行います。
        /// リターゲティング情報の件数確認を行います。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignRetargetingListServiceCount(Account account, int index)
        {
            // The indexed campaign block is looked up lazily when the sequence is enumerated, and
            // exactly one first-page task is yielded for it.
            var locationurl = account.Location;
            var campaignblock = account.GetCampaignBlocks()[index];
            var endpointurl = GetEndpointUrl("CampaignRetargetingListService", locationurl);

            CampaignRetargetingListService.CampaignRetargetingListSelector campaignretargetinglistselector = new CampaignRetargetingListService.CampaignRetargetingListSelector();
            campaignretargetinglistselector.paging = new CampaignRetargetingListService.Paging();
            campaignretargetinglistselector.paging.numberResults = campaignRetargetingListServiceMaxResultsPerRequest;
            campaignretargetinglistselector.accountId = account.Id;
            // Unlike the campaign target selector, no target types or excludedType flag are set
            // here; only account, campaigns and paging narrow the request.
            campaignretargetinglistselector.campaignIds = campaignblock.CampaignIds;
            var taskObject = new LynksTaskObject();
            taskObject.Task = new LynksTaskObject.TaskRoutine(GetCampaignRetargetingListService);
            // The block is stored so the count result can be matched with the block-keyed totals
            // passed to GetCampaignRetargetingListServiceTask.
            taskObject.CampaignBlock = campaignblock;
            taskObject.IsFirst = true;
            // The layout is read by GetCampaignRetargetingListService: selector, 1-based start
            // index, endpoint URL.
            taskObject.Parameters = new object[3] { campaignretargetinglistselector, 1, endpointurl };
            yield return taskObject;
        }

        /// <summary>
        /// (タスク登録用)リターゲティングリストのタスクを登録を行います。
        /// リターゲティングリスト情報を取得します。
        /// </summary>
        public IEnumerable<LynksTaskObject> GetCampaignRetargetingListServiceTask(Account account, IDictionary<CampaignBlock, int> total)
        {
            // The endpoint is resolved once for all blocks and pages.
            var endpointurl = GetEndpointUrl("CampaignRetargetingListService", account.Location);
            foreach (var i in total)
            {
                // For example, with a maximum of 100 and a block total of 250, tasks start at 101
                // and 201, and 301 ends the loop; a total of 100 or less yields none.
                if (campaignRetargetingListServiceMaxResultsPerRequest < i.Value)
                {
                    var totalresultrequested = campaignRetargetingListServiceMaxResultsPerRequest + 1;
                    while (totalresultrequested <= i.Value)
                    {
                        // Each page gets its own selector, carrying that block's campaign IDs,
                        // because the routine writes the start index into it.
                        CampaignRetargetingListService.CampaignRetargetingListSelector campaignretargetinglistselector = new CampaignRetargetingListService.CampaignRetargetingListSelector();
                        campaignretargetinglistselector.paging = new CampaignRetargetingListService.Paging();
                        campaignretargetinglistselector.paging.numberResults = campaignRetargetingListServiceMaxResultsPerRequest;
                        campaignretargetinglistselector.accountId = account.Id;
                        campaignretargetinglistselector.campaignIds = i.Key.CampaignIds;
                        var taskObject = new LynksTaskObject();
                        taskObject.Task = new LynksTaskObject.TaskRoutine(GetCampaignRetargetingListService);
                        // Follow-up tasks are marked not-first and carry no CampaignBlock.
                        taskObject.IsFirst = false;
                        taskObject.Parameters = new object[3] { campaignretargetinglistselector, totalresultrequested, endpointurl };
                        totalresultrequested += campaignRetargetingListServiceMaxResultsPerRequest;
                        yield return taskObject;

                    }
                }

            }
        }
        #endregion
    }
}
