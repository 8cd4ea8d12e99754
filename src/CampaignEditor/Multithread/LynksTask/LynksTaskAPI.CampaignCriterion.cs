/*
 * Builds paged download tasks for campaign criteria, runs each page request, and sends add and
 * remove mutate requests for campaign criteria. GetCampaignCriterionServiceCount yields one
 * first-page task for one campaign block. Given a total per block, GetCampaignCriterionServiceTask
 * yields one task for each further page. Each task carries a selector, a 1-based start index and
 * the endpoint URL, which GetCampaignCriterionService unpacks before calling get. The mutate
 * methods follow the ad group pattern: they flag fields for serialization, send the whole array as
 * one operation under the first item's account and campaign, and report through LynksResultObject.
 */
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Common;
using CampaignCriterion = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterion;
using CampaignCriterionOperation = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionOperation;
using CampaignCriterionSelector = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionSelector;
using CampaignCriterionServiceInterfaceClient = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterfaceClient;
using CampaignCriterionReturnValue = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionReturnValue;
using CampaignCriterionUse = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionUse;
using CampaignBlock = CampaignEditor.Multithread.Common.DownloadSelector.CampaignBlock;
using Account = CampaignEditor.Multithread.Common.DownloadSelector.Account;
using Keyword = CampaignEditor.LanlaDor.CampaignCriterionService.Keyword;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using Operator = CampaignEditor.LanlaDor.CampaignCriterionService.Operator;
using SoapHeader = CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader;
using Paging = CampaignEditor.LanlaDor.CampaignCriterionService.Paging;
using CampaignCriterionPage = CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionPage;
using Error = CampaignEditor.LanlaDor.CampaignCriterionService.Error;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region CampaignCriterionService

        #region ダウンロード
        /// <summary>
        /// キャンペーンのキャンペーンアイテム数を取得する
        /// </summary>
        /// <param name="account"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetCampaignCriterionServiceCount(Account account, int index)
        {
            // This is an iterator body, so the endpoint lookup and block selection run only when
            // the sequence is enumerated, not when the method is called; an index outside the
            // block list throws at that point.
            string endpointURL = GetEndpointUrl("CampaignCriterionService", account.Location);
            CampaignBlock cb = account.GetCampaignBlocks()[index];

            //戻り値用キャンペーンを設定
            CampaignCriterionSelector selector = new CampaignCriterionSelector();
            // The selector asks for one page of up to campaignCriterionServiceMaxResultsPerRequest
            // items. Its startIndex is not set here; GetCampaignCriterionService sets it from the
            // second task parameter.
            selector.criterionUse = CampaignCriterionUse.NONE;
            selector.paging = new Paging();
            selector.paging.numberResults = campaignCriterionServiceMaxResultsPerRequest;//取得件数
            selector.accountId = account.Id;

            selector.campaignIds = cb.CampaignIds;

            //ページ情報を像定する
            LynksTaskObject taskObject = new LynksTaskObject();
            // Only this first-page task is marked IsFirst and given the CampaignBlock; the later
            // page tasks leave the block unset and IsFirst false.
            taskObject.Task = GetCampaignCriterionService;
            taskObject.IsFirst = true;
            taskObject.CampaignBlock = cb;
            // The parameter order must match the casts in GetCampaignCriterionService: selector,
            // then start index 1, then endpoint URL.
            taskObject.Parameters = new object[] { selector, 1, endpointURL };
            yield return taskObject;
        }


        /// <summary>
        /// キャンペーンに所属しているキャンペーンアイテムを取得する
        /// </summary>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetCampaignCriterionServiceTask(Account account, IDictionary<CampaignBlock, int> total)
        {
            // Nothing here runs until the sequence is enumerated; the endpoint is looked up once
            // and shared by every page task for the account.
            string endpointURL = GetEndpointUrl("CampaignCriterionService", account.Location);

            //引数のディクショナリを展開し、何件キーワードが登録されているかチェックし500件毎のページキーワードを検索するようにする
            foreach (KeyValuePair<CampaignBlock, int> keyValue in total)
            {
                // Blocks whose total fits in the first page yield no tasks, because the first-page
                // task already covers them; a total exactly equal to the page size also yields
                // none.
                if (campaignCriterionServiceMaxResultsPerRequest < keyValue.Value)
                {
                    // Start indexes are 1-based and advance by one page each time: with a page
                    // size of 500 and a total of 1,200 this yields 501 and 1001, covering items
                    // 501 to 1,200 after the first page of 1 to 500.
                    for (int totalResultRequested = campaignCriterionServiceMaxResultsPerRequest + 1;
                        totalResultRequested <= keyValue.Value; totalResultRequested += campaignCriterionServiceMaxResultsPerRequest)
                    {
                        //戻り値用キャンペーンを設定
                        CampaignCriterionSelector selector = new CampaignCriterionSelector();
                        selector.criterionUse = CampaignCriterionUse.NONE;
                        selector.paging = new Paging();
                        selector.paging.numberResults = campaignCriterionServiceMaxResultsPerRequest;//取得件数
                        selector.accountId = account.Id;

                        selector.campaignIds = keyValue.Key.CampaignIds;

                        //ページ情報を像定する
                        LynksTaskObject taskObject = new LynksTaskObject();
                        taskObject.Task = GetCampaignCriterionService;
                        taskObject.IsFirst = false;
                        taskObject.Parameters = new object[] { selector, totalResultRequested, endpointURL };

                        yield return taskObject;
                    }
                }
            }
        }


        /// <summary>
        /// キャンペーンアイテムを取得する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public LynksResultObject GetCampaignCriterionService(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();

            // The selector, start index and endpoint come from the task's Parameters in that
            // order, as built by the two task generators above.
            CampaignCriterionSelector selector = (CampaignCriterionSelector)parameter[0];
            int totalResultRequested = (int)parameter[1];
            string endpointURL = (string)parameter[2];

            CampaignCriterionServiceInterfaceClient proxy =
                new CampaignCriterionServiceInterfaceClient("CampaignCriterionService", endpointURL);
            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;
            // The start index is written onto the selector that was passed in, so this call
            // changes the task's own selector object.
            selector.paging.startIndex = totalResultRequested;//取得開始件数
            CampaignCriterionPage cp = null;
            CampaignEditor.LanlaDor.CampaignCriterionService.Error[] errors = null;

            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    proxy.get(soapHeader, selector, out cp, out errors);
                }

                // The total is recorded whenever a page object comes back, even when it has no
                // values, so a block with no criteria still reports a count.
                if (cp != null)//総件数を取得
                {
                    objResult.TotalResultCount = cp.totalNumEntries;
                    if (cp.values != null)
                    {
                        objResult.ResultOutput = cp.values;
                    }
                }
                // Unlike the mutate methods, a failed get is not logged and sets no ResultMessage;
                // without an error or security failure, ResultCode keeps the value a new
                // LynksResultObject starts with.
                if (errors != null && errors.Length > 0)
                {
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
                }
            }
            catch (MessageSecurityException)
            {
                objResult.ResultCode = ResultCode.MessageSecurityError;//メッセージセキュリティエラー
            }
            finally
            {
                AbstractServiceSync.CloseClient(proxy);
            }

            Logger.Log.Debug("【LYNKS   end】 GetCampaignCriterionService()");
            return objResult;
        }
        #endregion

        /// <summary>
        /// キャンペーンアイテムオブジェクトを削除する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateCampaignCriterion(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();
            objResult.ResultCode = ResultCode.Normal;

            string location = (string)parameter[0];
            // Same parameter layout as the ad group methods: location at index 0 and the criteria
            // array at index 1. The array is changed in place below and also returned through
            // ResultBaseObject.
            CampaignCriterion[] operand = (CampaignCriterion[])parameter[1];

            objResult.ResultBaseObject = operand;

            string endpointURL = GetEndpointUrl("CampaignCriterionService", location);

            CampaignCriterionOperation operation = new CampaignCriterionOperation();
            operation.@operator = Operator.REMOVE;
            operation.criterionUse = CampaignCriterionUse.NONE;

            if (operand != null && operand.Length > 0)
            {
                operation.accountId = operand[0].accountId;
                // The account id and the campaign id both come from the first item, so one call
                // works on criteria of a single campaign; with an empty array neither is set.
                operation.campaignId = operand[0].campaignId;
            }

            for (int i = 0; i < operand.Length; i++)
            {
                // Ids and type are flagged for serialization, while the campaign name is cleared
                // on the caller's objects so it is not carried with the removal; every item must
                // have a non-null criterion, or the next line throws NullReferenceException.
                operand[i].campaignIdSpecified = true;
                operand[i].campaignName = null;
                operand[i].criterion.criterionIdSpecified = true;
                operand[i].criterion.typeSpecified = true;

                if (operand[i].criterion is Keyword)//削除アイテムがキーワードである場合、キーワードの中のtextを削除する
                {
                    ((Keyword)operand[i].criterion).text = null;
                }
            }

            operation.operand = operand;

            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;

            // As with ad groups, a fresh client per call is closed in finally, and the tracing
            // behavior below is added before InnerChannel creates the channel.
            CampaignCriterionServiceInterfaceClient proxy =
                new CampaignCriterionServiceInterfaceClient("CampaignCriterionService", endpointURL);

            CampaignCriterionReturnValue rv = null;
            CampaignEditor.LanlaDor.CampaignCriterionService.Error[] errors = null;

            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    proxy.mutate(soapHeader, operation, out rv, out errors);
                }


                // Returned values pass through unchanged; errors inside individual values are not
                // inspected and do not change ResultCode.
                if (rv != null && rv.values != null)
                {
                    objResult.ResultOutput = rv.values;
                }
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
                    // ResultMessage keeps only the first operation-level error code; the full list
                    // is handed to GetError.
                    objResult.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                objResult.ResultCode = ResultCode.MessageSecurityError;//メッセージセキュリティエラー
            }
            finally
            {
                AbstractServiceSync.CloseClient(proxy);
            }

            Logger.Log.Debug("【LYNKS   end】 RemoveMutateCampaignCriterion()");
            return objResult;
        }


        /// <summary>
        /// Adds campaign criteria in a single ADD operation, using the same parameter layout as the
        /// remove method: location at index 0 and the criteria array at index 1.
        /// </summary>
        public LynksResultObject InsertMutateCampaignCriterion(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();
            objResult.ResultCode = ResultCode.Normal;

            string location = (string)parameter[0];
            CampaignCriterion[] operand = (CampaignCriterion[])parameter[1];

            objResult.ResultBaseObject = operand;

            string endpointURL = GetEndpointUrl("CampaignCriterionService", location);

            CampaignCriterionOperation operation = new CampaignCriterionOperation();
            operation.@operator = Operator.ADD;
            operation.criterionUse = CampaignCriterionUse.NONE;

            if (operand != null && operand.Length > 0)
            {
                operation.accountId = operand[0].accountId;
                // New criteria are all attached to the first item's campaign and account, so a
                // batch is expected to target one campaign.
                operation.campaignId = operand[0].campaignId;
            }

            for (int i = 0; i < operand.Length; i++)
            {
                // criterionId is not flagged here, unlike the remove path. Only keywords get their
                // type and match type flags, so other criterion kinds are sent with only
                // campaignId flagged by this loop.
                operand[i].campaignIdSpecified = true;

                if (operand[i].criterion is Keyword)
                {
                    ((Keyword)operand[i].criterion).typeSpecified = true;
                    ((Keyword)operand[i].criterion).matchTypeSpecified = true;
                }
            }
            operation.operand = operand;

            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;

            CampaignCriterionServiceInterfaceClient proxy =
                new CampaignCriterionServiceInterfaceClient("CampaignCriterionService", endpointURL);

            CampaignCriterionReturnValue rv = null;
            CampaignEditor.LanlaDor.CampaignCriterionService.Error[] errors = null;

            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The HTTP request property applies only inside this scope, so the mutate call
                    // must stay within it.
                    proxy.mutate(soapHeader, operation, out rv, out errors);
                }


                if (rv != null && rv.values != null)
                {
                    objResult.ResultOutput = rv.values;
                }
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
                    // ResultCode becomes CommonError only for operation-level errors; item-level
                    // failures remain visible only through ResultOutput.
                    objResult.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                objResult.ResultCode = ResultCode.MessageSecurityError;//メッセージセキュリティエラー
            }
            finally
            {
                AbstractServiceSync.CloseClient(proxy);
            }

            Logger.Log.Debug("【LYNKS   end】 InsertMutateCampaignCriterion()");
            return objResult;
        }
        #endregion
    }
}
