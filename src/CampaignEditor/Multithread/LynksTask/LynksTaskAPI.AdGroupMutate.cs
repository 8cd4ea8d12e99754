/*
 * Sends remove, set and add mutate requests for ad groups to the AdGroupService SOAP endpoint,
 * with one method per operator. Each method reads a location string and an AdGroup array from its
 * object[] parameter and flags the fields that must be serialized. It then wraps the whole array
 * in one AdGroupOperation and calls mutate inside an OperationContextScope, so the HTTP request
 * property reaches that call. Results return in a LynksResultObject holding the sent operands, the
 * returned values and a result code that starts Normal and can become CommonError or
 * MessageSecurityError. The update path also collects the ids of ad groups whose per-item errors
 * carry one specific code into SentAgainEntityIdList.
 */
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using AdGroup = CampaignEditor.LanlaDor.AdGroupService.AdGroup;
using AdGroupReturnValue = CampaignEditor.LanlaDor.AdGroupService.AdGroupReturnValue;
using AdGroupServiceInterfaceClient = CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterfaceClient;
using AdGroupValues = CampaignEditor.LanlaDor.AdGroupService.AdGroupValues;
using Error = CampaignEditor.LanlaDor.AdGroupService.Error;
using SoapHeader = CampaignEditor.LanlaDor.AdGroupService.SoapHeader;
using Operator = CampaignEditor.LanlaDor.AdGroupService.Operator;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region AdGroup
        /// <summary>
        /// 広告グループアイテムを削除する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateAdGroup(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();
            objResult.ResultCode = ResultCode.Normal;

            // The parameter array must hold the location at index 0 and the ad groups at index 1;
            // a different order or type fails these casts with InvalidCastException before any
            // request is made.
            string location = (string)parameter[0];
            AdGroup[] operand = (AdGroup[])parameter[1];
            // The caller gets back the same array instance that is sent, so the Specified flags
            // set in the loop below are also visible through ResultBaseObject.
            objResult.ResultBaseObject = operand;

            // Only the endpoint URL for this location is taken from the AdGroupServiceSync
            // instance; the object itself is not kept.
            string endpointURL = new AdGroupServiceSync(
                apiAccountId,
                apiAccountPassword,
                license,
                location,
                bizCookie
                ).getEndpointUrl("AdGroupService", location);

            AdGroupOperation adGroupOperation = new AdGroupOperation();
            adGroupOperation.@operator = Operator.REMOVE;

            if (operand != null && operand.Length > 0)
            {
                // The whole batch is sent under the first item's account id, so every ad group in
                // one call is expected to share that account; with an empty array accountId is
                // left unset.
                adGroupOperation.accountId = operand[0].accountId;
            }

            // The generated proxy serializes a value-type field only when its matching Specified
            // flag is true, so these two lines make adGroupId and userStatus appear in the request
            // for every item.
            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].adGroupIdSpecified = true;
                operand[i].userStatusSpecified = true;
            }

            adGroupOperation.operand = operand;

            // Credentials travel in the SOAP header of each call; the HTTP-level property is
            // attached separately inside the scope below.
            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;

            // A new client is created for each call and closed in the finally block, whether
            // mutate succeeds, returns errors or throws.
            AdGroupServiceInterfaceClient proxy =
                new AdGroupServiceInterfaceClient("AdGroupService", endpointURL);

            AdGroupReturnValue rv = null;
            CampaignEditor.LanlaDor.AdGroupService.Error[] errors = null;

            // The tracing behavior is added before proxy.InnerChannel is read, because reading it
            // creates the channel from this factory, and after that the endpoint behaviors can no
            // longer change.
            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                // The scope makes this channel's OperationContext current, so the HTTP request
                // property stored in OutgoingMessageProperties applies to the mutate call inside
                // the same scope and is dropped when the scope ends.
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    proxy.mutate(soapHeader, adGroupOperation, out rv, out errors);
                }


                // Per-item values are passed through even when operation-level errors also came
                // back, so a caller can see both ResultOutput and a CommonError code.
                if (rv != null && rv.values != null)
                {
                    objResult.ResultOutput = rv.values;
                }
                // Only operation-level errors change the result code, and errors inside individual
                // values leave it Normal; ResultMessage holds just the first error's code, while
                // GetError receives the full array.
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
                    objResult.ResultMessage = errors[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                // Only message security failures become a result code. Any other exception leaves
                // the method after the finally block closes the client, and the end-of-method
                // debug log is then skipped.
                objResult.ResultCode = ResultCode.MessageSecurityError;//メッセージセキュリティエラー
            }
            finally
            {
                AbstractServiceSync.CloseClient(proxy);
            }

            Logger.Log.Debug("【LYNKS   end】 RemoveMutateAdGroup()");
            return objResult;
        }


        /// <summary>
        /// 広告グループアイテムを更新する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public LynksResultObject UpdateMutateAdGroup(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();
            objResult.ResultCode = ResultCode.Normal;

            string location = (string)parameter[0];
            // Same parameter layout as the remove method: location at index 0 and the ad group
            // array at index 1, which is changed in place and returned as ResultBaseObject.
            AdGroup[] operand = (AdGroup[])parameter[1];
            objResult.ResultBaseObject = operand;

            string endpointURL = new AdGroupServiceSync(
                apiAccountId,
                apiAccountPassword,
                license,
                location,
                bizCookie
                ).getEndpointUrl("AdGroupService", location);

            AdGroupOperation adGroupOperation = new AdGroupOperation();
            // SET changes existing ad groups, so adGroupId is flagged for serialization below, as
            // in the remove path.
            adGroupOperation.@operator = Operator.SET;

            if (operand != null && operand.Length > 0)
            {
                adGroupOperation.accountId = operand[0].accountId;
            }


            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].adGroupIdSpecified = true;
                operand[i].userStatusSpecified = true;

                // A bid is optional: its maxCpc flag is set only when a bid object exists, and ad
                // groups without one are sent without a bid.
                if (operand[i].bid != null)
                {
                    operand[i].bid.maxCpcSpecified = true;
                }
            }

            adGroupOperation.operand = operand;

            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;

            AdGroupServiceInterfaceClient proxy =
                new AdGroupServiceInterfaceClient("AdGroupService", endpointURL);

            AdGroupReturnValue rv = null;
            CampaignEditor.LanlaDor.AdGroupService.Error[] errors = null;

            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    proxy.mutate(soapHeader, adGroupOperation, out rv, out errors);
                }


                if (rv != null && rv.values != null)
                {
                    objResult.ResultOutput = rv.values;
                    // The index j addresses both rv.values and operand, so this relies on the
                    // service returning one value per operand in the same order; with values [ok,
                    // error 210405, ok] for ad groups A, B and C, only B's id is added.
                    for (int j = 0; j < rv.values.Length; j++)
                    {
                        AdGroupValues value = rv.values[j];
                        //再度送信が必要なエンティティを判別する
                        if (value.error != null && value.error.Length > 0)
                        {
                            foreach (var error in value.error)
                            {
                                // Each matching error adds the id again, so an item with two such
                                // errors appears twice in SentAgainEntityIdList; other codes are
                                // ignored here and stay only in ResultOutput.
                                if (error.code == "210405")
                                {
                                    objResult.SentAgainEntityIdList.Add(operand[j].adGroupId);
                                }
                            }
                        }
                    }
                }
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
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

            Logger.Log.Debug("【LYNKS   end】 UpdateMutateAdGroup()");
            return objResult;
        }


        /// <summary>
        /// 広告グループアイテムを新規追加する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public LynksResultObject InsertMutateAdGroup(object[] parameter)
        {
            LynksResultObject objResult = new LynksResultObject();
            objResult.ResultCode = ResultCode.Normal;

            string location = (string)parameter[0];
            AdGroup[] operand = (AdGroup[])parameter[1];
            objResult.ResultBaseObject = operand;

            string endpointURL = new AdGroupServiceSync(
                apiAccountId,
                apiAccountPassword,
                license,
                location,
                bizCookie
                ).getEndpointUrl("AdGroupService", location);

            AdGroupOperation adGroupOperation = new AdGroupOperation();
            // ADD creates new ad groups, and the loop below does not set adGroupIdSpecified, so
            // adGroupId is left out of the request unless a caller already set the flag.
            adGroupOperation.@operator = Operator.ADD;

            if (operand != null && operand.Length > 0)
            {
                adGroupOperation.accountId = operand[0].accountId;
            }

            for (int i = 0; i < operand.Length; i++)
            {
                operand[i].userStatusSpecified = true;

                if (operand[i].bid != null)
                {
                    operand[i].bid.maxCpcSpecified = true;
                }
            }

            adGroupOperation.operand = operand;

            SoapHeader soapHeader = new SoapHeader();
            soapHeader.apiAccountId = apiAccountId;
            soapHeader.apiAccountPassword = apiAccountPassword;
            soapHeader.license = license;

            AdGroupServiceInterfaceClient proxy =
                new AdGroupServiceInterfaceClient("AdGroupService", endpointURL);

            AdGroupReturnValue rv = null;
            CampaignEditor.LanlaDor.AdGroupService.Error[] errors = null;

            proxy.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (OperationContextScope scope = new System.ServiceModel.OperationContextScope(proxy.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    proxy.mutate(soapHeader, adGroupOperation, out rv, out errors);
                }


                if (rv != null && rv.values != null)
                {
                    // The add path does no per-item inspection; failed items can be seen only
                    // through the values in ResultOutput.
                    objResult.ResultOutput = rv.values;
                }
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    objResult.ResultCode = ResultCode.CommonError; //共通エラー
                    objResult.ResultError = GetError(errors);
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

            Logger.Log.Debug("【LYNKS   end】 InsertMutateAdGroup()");

            return objResult;
        }
        #endregion
    }
}
