/*
 * Wraps SOAP calls to two remote services, one for campaign shared sets and one for campaign
 * targets, so a task runner can invoke them with untyped parameter arrays. Each call method casts
 * its object[] parameters, builds a SoapHeader from this instance's account id, password and
 * license, opens a client with a MessageTracing behavior, attaches the HTTP request property
 * inside an OperationContextScope, and folds the returned page or values, any error array and any
 * MessageSecurityException into one LynksResultObject. Target reads are split into paged
 * LynksTaskObject units by two iterator methods whose units point back at
 * GetCampaignTargetService. Target mutations rewrite comma-joined target ids before sending, and
 * the dual update sends a REMOVE and then an ADD on the same client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using SharedSetService = CampaignEditor.LanlaDor.CampaignSharedSetService;
using TargetService = CampaignEditor.LanlaDor.CampaignTargetService;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region CampaignSharedSetService

        /// <summary>
        /// Expects parameter[0] as the selector, [1] as a boxed int start index and [2] as the
        /// endpoint URL, the same layout the target task units use for GetCampaignTargetService; a
        /// value of another type makes the cast throw InvalidCastException before any call.
        /// </summary>
        public LynksResultObject GetCampaignSharedSetService(object[] parameter)
        {
            //パラメータ設定
            CampaignSharedSetSelector selector = (CampaignSharedSetSelector)parameter[0];
            // The start index is written into the caller's selector object itself, so that object
            // carries the last index it was used with.
            int startIndex = (int)parameter[1];
            // The endpoint is handed to the client as given; the mutate methods instead pass
            // theirs through GetEndpointUrl first.
            string endpointUrl = (string)parameter[2];

            // ResultCode is not set to Succeeded here, unlike the mutate methods; it is only
            // assigned below when errors come back or authentication fails.
            var result = new LynksResultObject();

            //API Licence情報などの設定
            //接続の認証情報
            var header = new SharedSetService.SoapHeader()
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license,
            };

            //データ取得件数開始位置を設定
            selector.paging.startIndex = startIndex;

            //呼び出し先APIの指定
            var client = new CampaignSharedSetServiceInterfaceClient("CampaignSharedSetService", endpointUrl);

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Only MessageSecurityException is caught, so any other communication or timeout
            // exception leaves this method and reaches the caller.
            try
            {
                CampaignSharedSetPage page;
                SharedSetService.Error[] errors;

                // The HTTP request property has to be set while this scope is active, because
                // OperationContext.Current belongs to the scope and its outgoing properties apply
                // only to calls made on client.InnerChannel inside it.
                using (new OperationContextScope(client.InnerChannel))
                {
                    //http連携するための書式設定
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    //APIを呼び出して、キャンペーン共有セットを取得
                    client.get(header, selector, out page, out errors);
                }

                //------キャンペーンの共有セットを取得
                if (page != null)
                {
                    //キャンペーンのデータ件数の設定
                    result.TotalResultCount = page.totalNumEntries;

                    //キャンペーン共有セット情報を取得
                    if (page.values != null)
                    {
                        //表示用出力先設定
                        result.ResultOutput = page.values;
                    }
                }

                //Lynksues API側でエラーが発生した場合
                if (errors != null && errors.Length > 0)
                {
                    //処理結果： 失敗
                    result.ResultCode = ResultCode.Failed;
                    // Data and errors are not exclusive: if the service returns a page together
                    // with errors, TotalResultCount and ResultOutput keep the page data and
                    // ResultCode still becomes Failed.
                    result.ResultError = GetError(errors);
                }

            }
            //認証エラーが発生したとき
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // This log line runs after success, service errors and authentication failure alike,
            // since the catch block does not return.
            Logger.Log.Debug("【LYNKS   end】 GetCampaignSharedSetService()");

            return result;
        }

        /// <summary>
        /// Parameter layout is [0] endpoint URL and [1] a CampaignSharedSet array, the reverse
        /// order of the get methods, which take the endpoint last.
        /// </summary>
        public LynksResultObject InsertMutateCampaignSharedSet(object[] parameter)
        {
            return MutateCampaignSharedSet(parameter, SharedSetService.Operator.ADD);
        }

        /// <summary>
        /// Same parameter layout as the ADD wrapper; only the operator sent to the service differs.
        /// </summary>
        public LynksResultObject RemoveMutateCampaignSharedSet(object[] parameter)
        {
            return MutateCampaignSharedSet(parameter, SharedSetService.Operator.REMOVE);
        }

        /// <summary>
        /// Starts from Succeeded and downgrades to Failed on returned errors or to AuthError on a
        /// MessageSecurityException, so the caller reads success from ResultCode rather than from
        /// ResultOutput.
        /// </summary>
        private LynksResultObject MutateCampaignSharedSet(object[] parameter, SharedSetService.Operator operater)
        {
            //LYNKSから返ってくる結果
            var result = new LynksResultObject() { ResultCode = ResultCode.Succeeded };
            //PCRから渡されるパラメータのセット
            string endpointUrl = (string)parameter[0];
            // A null array is not rejected: it passes through to the operation as a null operand.
            CampaignSharedSet[] operand = (CampaignSharedSet[])parameter[1];

            // ResultBaseObject keeps the array that was sent, so the caller can pair the outcome
            // with its input even when the call fails.
            result.ResultBaseObject = operand;

            //呼び出し先APIの指定
            endpointUrl = GetEndpointUrl("CampaignSharedSetService", endpointUrl);
            //配列保管
            CampaignSharedSetOperation campaignSharedSetOperation = new CampaignSharedSetOperation()
            {
                //オペレーション タイプ
                @operator = operater,
            };

            // The account id is taken from the first element only, so every operand in one call is
            // sent under that single account; with a null or empty array no account id is set.
            if ((operand != null) && (operand.Length > 0))
            {
                //アカウントIDを配列にセット
                campaignSharedSetOperation.accountId = operand[0].accountId;
            }

            campaignSharedSetOperation.operand = operand;

            //API Licence情報などの設定
            //接続の認証情報
            var header = new SharedSetService.SoapHeader()
            {
                apiAccountId = this.apiAccountId,
                apiAccountPassword = this.apiAccountPassword,
                license = this.license,
            };

            //呼び出し先APIの指定
            var client = new CampaignSharedSetServiceInterfaceClient("CampaignSharedSetService", endpointUrl);
            // The tracing behavior must be added before the first call opens the channel, because
            // endpoint behaviors take effect when the channel factory opens.
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                CampaignSharedSetReturnValue values;
                SharedSetService.Error[] errors;

                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // The SOAP header object and the operation travel as explicit arguments, while
                    // the HTTP property set just above rides on the current operation context.
                    client.mutate(header, campaignSharedSetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        // ResultOutput stays unset when the service returns no values object or an
                        // empty values field.
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    // ResultMessage holds only the first error's code, while ResultError receives
                    // the full array through GetError.
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }
            // No end-of-call debug line is logged here, unlike the other service methods.
            return result;
        }

        #endregion

        #region CampaignTargetService

        /// <summary>
        /// キャンペーン単位、または広告グループ単位のターゲット数を取得
        /// </summary>
        /// <param name="account">アカウント情報</param>
        public IEnumerable<Common.LynksTaskObject> GetCampaignTargetServiceCount(Common.DownloadSelector.Account account, int index)
        {
            //呼び出し先のURL
            string endpointURL = GetEndpointUrl("CampaignTargetService", account.Location);

            //対象のキャンペーン
            Common.DownloadSelector.CampaignBlock target = account.GetCampaignBlocks()[index];

            //------データ取得条件設定
            //単位
            var unit = new CampaignTargetSelector
            {
                paging = new TargetService.Paging
                {
                    //データ取得件数の最大数
                    numberResults = campaignTargetServiceMaxResultsPerRequest,
                },
                //アカウントID
                accountId = account.Id,
                //キャンペーンIDを配列にセット
                campaignIds = target.CampaignIds,
                targetTypes = new[] {
                    //キャンペーン、広告グループ
                    TargetType.CAMPAIGN,TargetType.ADGROUP
                },
                excludedTypeSpecified = false
            };

            //スレッド単位の設定
            var unitTask = new Common.LynksTaskObject();
            // The task delegate points at GetCampaignTargetService, so the Parameters array below
            // must keep that method's order: selector, boxed int start index, endpoint URL.
            unitTask.Task = this.GetCampaignTargetService;
            // IsFirst marks this as the request that starts at index 1;
            // GetCampaignTargetServiceTask only emits later pages and sets IsFirst false.
            unitTask.IsFirst = true;
            unitTask.CampaignBlock = target;
            //API起動
            unitTask.Parameters = new object[] { unit, 1, endpointURL };
            // Being an iterator, this body, including GetEndpointUrl and the
            // GetCampaignBlocks()[index] lookup, runs only when the sequence is enumerated, and it
            // yields exactly one unit per call.
            yield return unitTask;
        }

        /// <summary>
        /// キャンペーン単位、または広告グループ単位のターゲットを取得します
        /// </summary>
        /// <param name="account">アカウント情報</param>
        /// <param name="total">ターゲット数</param>
        public IEnumerable<Common.LynksTaskObject> GetCampaignTargetServiceTask(Common.DownloadSelector.Account account, IDictionary<Common.DownloadSelector.CampaignBlock, int> total)
        {
            //呼び出し先のURL
            string endpointURL = GetEndpointUrl("CampaignTargetService", account.Location);

            // Each dictionary entry pairs a campaign block with its target count, and pages are
            // built per block so one block's ids never share a request with another's.
            foreach (var pair in total)
            {
                // The comparison is strict: a block whose count is at or below the page size is
                // fully covered by the first request from the count task and gets no units here.
                if (campaignTargetServiceMaxResultsPerRequest < pair.Value)
                {
                    // With a page size of 500 and a count of 1200, units start at 501 and 1001;
                    // the next start, 1501, exceeds 1200 and ends the loop, so index 1 through 500
                    // is left to the IsFirst request.
                    var totalResultRequested = campaignTargetServiceMaxResultsPerRequest + 1;
                    // Start indexes are 1-based and inclusive, so a count of exactly 1001 with
                    // page size 500 still gets a unit starting at 1001.
                    while (totalResultRequested <= pair.Value)
                    {
                        //------データ取得条件設定
                        //単位
                        var unit = new CampaignTargetSelector
                        {
                            paging = new TargetService.Paging
                            {
                                //データ取得件数の最大数
                                numberResults = campaignTargetServiceMaxResultsPerRequest,
                            },
                            //アカウントID
                            accountId = account.Id,
                            //キャンペーンIDを配列にセット
                            campaignIds = pair.Key.CampaignIds,
                            targetTypes = new[] {
                            //キャンペーン、広告グループ
                            TargetType.CAMPAIGN,TargetType.ADGROUP
                        },
                            excludedTypeSpecified = false
                        };

                        //スレッド単位の設定
                        var unitTask = new Common.LynksTaskObject();
                        unitTask.Task = this.GetCampaignTargetService;
                        // Each unit gets a new selector and a new Parameters array, so the paging
                        // start written later by GetCampaignTargetService does not leak between
                        // units.
                        unitTask.IsFirst = false;
                        //API起動
                        unitTask.Parameters = new object[] { unit, totalResultRequested, endpointURL };
                        // Advancing before the yield is safe because the current start index was
                        // already boxed into this unit's Parameters array.
                        totalResultRequested += campaignTargetServiceMaxResultsPerRequest;
                        // Units are produced lazily, one per page, so a consumer can start sending
                        // requests before the whole sequence is built.
                        yield return unitTask;
                    }
                }
            }
        }

        /// <summary>
        /// キャンペーンターゲットを取得します
        /// </summary>
        public LynksResultObject GetCampaignTargetService(object[] parameter)
        {
            //パラメータ設定
            CampaignTargetSelector selector = (CampaignTargetSelector)parameter[0];
            // A boxed int is required here; the task units supply 1 for the first page and max+1,
            // 2·max+1 and so on for later pages.
            int startIndex = (int)parameter[1];
            // Used directly as the client address; the iterator methods have already passed it
            // through GetEndpointUrl.
            string endpointUrl = (string)parameter[2];

            // As in the shared-set read, ResultCode is only assigned on failure or authentication
            // error.
            var result = new LynksResultObject();

            //API Licence情報などの設定
            //接続の認証情報
            var header = new TargetService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //データ取得件数開始位置を設定
            selector.paging.startIndex = startIndex;

            //呼び出し先APIの指定
            var client = new CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointUrl);
            // Initialized to null so the checks after the try see null if the call produces no
            // page.
            CampaignTargetPage page = null;
            TargetService.Error[] errors = null;

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            // Only MessageSecurityException is handled; other exceptions from the call propagate
            // to the task runner.
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // The start index written into selector.paging above decides which slice of
                    // targets this call returns.
                    client.get(header, selector, out page, out errors);
                }

                // TotalResultCount comes from totalNumEntries, which reports the full count rather
                // than the size of this page.
                if (page != null)
                {
                    //キャンペーンのデータ件数の設定
                    result.TotalResultCount = page.totalNumEntries;

                    if (page.values != null)
                    {
                        //表示用出力先設定
                        result.ResultOutput = page.values;
                    }
                }

                //Lynksues API側でエラーが発生した場合
                if (errors != null && errors.Length > 0)
                {
                    //処理結果： 失敗
                    result.ResultCode = ResultCode.Failed;
                    // A page returned alongside errors stays in the result next to the Failed
                    // code.
                    result.ResultError = GetError(errors);
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Logged after success, service errors and authentication failure alike.
            Logger.Log.Debug("【LYNKS   end】 GetCampaignTargetService()");

            return result;
        }

        /// <summary>
        /// キャンペーンターゲット削除
        /// </summary>
        public LynksResultObject RemoveMutateCampaignTarget(object[] parameter)
        {
            //LYNKSから返ってくる結果
            var result = new LynksResultObject();
            // Parameter layout is [0] endpoint URL and [1] a CampaignTarget array.
            result.ResultCode = ResultCode.Succeeded;
            //PCRから渡されるパラメータのセット
            var endpointUrl = (string)parameter[0];
            // The cast accepts null, which then skips the id rewriting and is sent as a null
            // operand.
            var operand = (CampaignTarget[])parameter[1];

            // The same array object is rewritten in place below, so ResultBaseObject ends up
            // holding the stripped ids as well.
            result.ResultBaseObject = operand;

            //呼び出し先APIの指定
            endpointUrl = GetEndpointUrl("CampaignTargetService", endpointUrl);

            //データ作成
            CampaignTargetOperation campaignTargetOperation = new CampaignTargetOperation();
            // REMOVE deletes the listed targets under the account taken from the first operand.
            campaignTargetOperation.@operator = TargetService.Operator.REMOVE;
            // All operands share the first element's account id; an empty array gets no account id
            // and no rewriting.
            if ((operand != null) && (operand.Length > 0))
            {//アカウントIDを配列にセット
                campaignTargetOperation.accountId = operand[0].accountId;

                //----広告文切替機能用に「広告文+広告ID」を返却しているため、「広告文」のみに置き換える必要がある
                foreach (var item in operand)
                {
                    // Splitting "A,B" gives two parts and the id sent becomes "B"; a null target
                    // or targetId throws here before any request is sent.
                    var split = item.target.targetId.Split(',');
                    // Only exactly two parts are rewritten; an id with no comma, or with two or
                    // more commas, is sent unchanged.
                    if (split.Length == 2)
                    {
                        // This overwrites the caller's CampaignTarget objects, so the caller sees
                        // the shortened id after the call returns.
                        item.target.targetId = split[1];
                    }
                }
            }
            // The operand is attached after the rewrite, so the request carries the stripped ids.
            campaignTargetOperation.operand = operand;

            //API Licence情報などの設定
            //接続の認証情報
            var header = new TargetService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //呼び出し先APIの指定
            var client = new CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointUrl);

            //値の初期化
            CampaignTargetReturnValue values = null;
            TargetService.Error[] errors = null;

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // Uses the same header, scope and HTTP property pattern as the read methods;
                    // the operation object carries the operator, account id and operands.
                    client.mutate(header, campaignTargetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    // Only the first error's code becomes ResultMessage; the full list goes to
                    // ResultError.
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Logged whatever the outcome, including an authentication error.
            Logger.Log.Debug("【LYNKS   end】 RemoveMutateCampaignTarget()");
            return result;
        }

        /// <summary>
        /// キャンペーンターゲットの掛け率変更
        /// </summary>
        public LynksResultObject UpdateMutateCampaignTargetMultiplier(object[] parameter)
        {
            //LYNKSから返ってくる結果
            var result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeeded;
            //PCRから渡されるパラメータのセット
            string endpointUrl = (string)parameter[0];
            CampaignTarget[] operand = (CampaignTarget[])parameter[1];

            result.ResultBaseObject = operand;

            //呼び出し先APIの指定
            endpointUrl = GetEndpointUrl("CampaignTargetService", endpointUrl);

            //データ作成
            CampaignTargetOperation campaignTargetOperation = new CampaignTargetOperation();
            // SET changes existing targets in place, here used for their multiplier, rather than
            // deleting and re-adding them.
            campaignTargetOperation.@operator = TargetService.Operator.SET;
            if ((operand != null) && (operand.Length > 0))
            {
                //アカウントIDを配列にセット
                campaignTargetOperation.accountId = operand[0].accountId;

                //----広告文切替機能用に「広告文+広告ID」を返却しているため、「広告文」のみに置き換える必要がある
                foreach (var item in operand)
                {
                    // Same rewrite as the remove path: "A,B" is sent as "B", and other shapes are
                    // sent unchanged.
                    var split = item.target.targetId.Split(',');
                    if (split.Length == 2)
                    {
                        // Modifies the caller's objects, which are also referenced by
                        // ResultBaseObject.
                        item.target.targetId = split[1];
                    }
                }
            }
            campaignTargetOperation.operand = operand;

            //API Licence情報などの設定
            //接続の認証情報
            TargetService.SoapHeader header = new TargetService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //呼び出し先APIの指定
            var client = new CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointUrl);

            //値の初期化
            CampaignTargetReturnValue values = null;
            TargetService.Error[] errors = null;

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // The request is a single SET operation covering every operand in the array.
                    client.mutate(header, campaignTargetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Logged whether the SET succeeded, failed or hit an authentication error.
            Logger.Log.Debug("【LYNKS   end】 UpdateMutateCampaignTargetMultiplier()");
            return result;
        }

        /// <summary>
        /// キャンペーンターゲットのデュアル変更
        /// </summary>
        public LynksResultObject UpdateMutateCampaignTargetDual(object[] parameter)
        {
            //LYNKSから返ってくる結果
            var result = new LynksResultObject();
            result.ResultCode = ResultCode.Succeeded;
            //PCRから渡されるパラメータのセット
            string endpointUrl = (string)parameter[0];
            // Each operand's targetId may hold "new,old"; the two parts are split apart below so
            // they can be sent in two separate calls.
            CampaignTarget[] operand = (CampaignTarget[])parameter[1];

            result.ResultBaseObject = operand;

            //選択されたアウトアドオージーン配列保管用
            var oldIdGenes = new string[operand.Length];

            // Both id arrays are indexed in step with operand, so position i always refers to the
            // same target in both passes.
            var newIdGenes = new string[operand.Length];

            //選択された編集データ一時保管のために配列取る
            for (var i = 0; i < operand.Length; i++)
            {
                // For "X,Y" the new id is X and the old id is Y; the first part is the one added
                // back later, the second the one removed first.
                var targetIdArray = operand[i].target.targetId.Split(',');
                if (targetIdArray.Length == 2)
                {
                    //新しい+デュアルのアウトゴージーンvalue
                    newIdGenes[i] = targetIdArray[0];
                    //新しい+デュアルのアウトアドオージーンvalue
                    oldIdGenes[i] = targetIdArray[1];
                }
                else
                {
                    // With no comma, the single value is used as both the old id and the new id,
                    // so the later ADD step restores that same target.
                    oldIdGenes[i] = targetIdArray[0];
                    newIdGenes[i] = targetIdArray[0];
                }
            }

            //呼び出し先APIの指定
            endpointUrl = GetEndpointUrl("CampaignTargetService", endpointUrl);
            //データ作成
            CampaignTargetOperation campaignTargetOperation = new CampaignTargetOperation();
            // The first pass removes the targets under their old ids before the second pass adds
            // the new ones.
            campaignTargetOperation.@operator = TargetService.Operator.REMOVE;
            //----広告文切替機能用に「広告文+広告ID」を返却しているため、「広告文」のみに置き換える必要がある
            if ((operand != null) && (operand.Length > 0))
            {
                //アカウントIDを配列にセット
                campaignTargetOperation.accountId = operand[0].accountId;

                for (var i = 0; i < operand.Length; i++)
                {
                    // Overwrites the caller's target ids with the old ids for the REMOVE request.
                    operand[i].target.targetId = oldIdGenes[i];
                }
            }
            // The same operation object is reused for the ADD pass, with only its operator and
            // operand ids changed.
            campaignTargetOperation.operand = operand;

            //API Licence情報などの設定
            //接続の認証情報
            TargetService.SoapHeader header = new TargetService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //呼び出し先APIの指定
            var client = new CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointUrl);

            //値の初期化
            CampaignTargetReturnValue values = null;
            TargetService.Error[] errors = null;

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            // A MessageSecurityException here sets AuthError, which the check after this block
            // turns into an early return.
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // After this call, values and errors hold the REMOVE outcome until the ADD
                    // call overwrites them.
                    client.mutate(header, campaignTargetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    //処理結果：失敗
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Any REMOVE failure, either returned errors or an authentication error, returns
            // before the ADD is sent, so ResultOutput at that point holds the REMOVE values.
            if (result.ResultCode != ResultCode.Succeeded)
            {
                return result;
            }
            // The client is reused for the second call; its channel and the tracing behavior are
            // already set up from the first.
            campaignTargetOperation.@operator = TargetService.Operator.ADD;
            if ((operand != null) && (operand.Length > 0))
            {
                //アウトゴージーンvalueに戻るとカウント
                for (var i = 0; i < operand.Length; i++)
                {
                    // Writes the new ids back into the same objects, so after a successful run
                    // ResultBaseObject shows the new ids.
                    operand[i].target.targetId = newIdGenes[i];
                }
            }
            campaignTargetOperation.operand = operand;

            // A fresh OperationContextScope is opened because the first one was disposed and the
            // HTTP property must be attached again.
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // values and errors are overwritten by the ADD outcome, so the REMOVE response
                    // is no longer held anywhere.
                    client.mutate(header, campaignTargetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        // On success the result reports the ADD response, replacing the REMOVE
                        // values set earlier.
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Logged only when the method reaches the ADD pass; the early return above skips it.
            Logger.Log.Debug("【LYNKS   end】 UpdateMutateCampaignTargetDual()");
            return result;
        }

        /// <summary>
        /// キャンペーンターゲット追加
        /// </summary>
        public LynksResultObject InsertMutateCampaignTarget(object[] parameter)
        {
            //LYNKSから返ってくる結果
            var result = new LynksResultObject();
            // Parameter layout is [0] endpoint URL and [1] a CampaignTarget array.
            result.ResultCode = ResultCode.Succeeded;
            //PCRから渡されるパラメータのセット
            string endpointUrl = (string)parameter[0];
            CampaignTarget[] operand = (CampaignTarget[])parameter[1];

            // Holds the array exactly as given, since this path does not rewrite target ids.
            result.ResultBaseObject = operand;

            //呼び出し先APIの指定
            endpointUrl = GetEndpointUrl("CampaignTargetService", endpointUrl);

            //データ作成
            CampaignTargetOperation campaignTargetOperation = new CampaignTargetOperation()
            {
                @operator = TargetService.Operator.ADD
            };

            // Unlike the remove and multiplier paths, comma-joined ids are sent unchanged here;
            // only the account id is taken from the first operand.
            if ((operand != null) && (operand.Length > 0))
            {
                //アカウントIDを配列にセット
                campaignTargetOperation.accountId = operand[0].accountId;
            }
            campaignTargetOperation.operand = operand;

            //API Licence情報などの設定
            //接続の認証情報
            TargetService.SoapHeader header = new TargetService.SoapHeader();
            header.apiAccountId = this.apiAccountId;
            header.apiAccountPassword = this.apiAccountPassword;
            header.license = this.license;

            //呼び出し先APIの指定
            var client = new CampaignTargetServiceInterfaceClient("CampaignTargetService", endpointUrl);

            //値の初期化
            CampaignTargetReturnValue values = null;
            TargetService.Error[] errors = null;

            //追跡機能の追加
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (new OperationContextScope(client.InnerChannel))
                {
                    // Create HTTP request - need to add a soap HEADER
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

                    // A single ADD operation carries every operand in the array.
                    client.mutate(header, campaignTargetOperation, out values, out errors);
                }

                //戻り値を設定する
                if (values != null)
                {
                    if (values.values != null)
                    {
                        result.ResultOutput = values.values;
                    }
                }

                //エラー内容が戻ってきた場合
                if (errors != null && errors.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.Failed;
                    result.ResultError = GetError(errors);
                    // The first error's code is stored separately for quick display, next to the
                    // full list in ResultError.
                    result.ResultMessage = errors[0].code;
                }

            }
            //認証エラーが発生したとき
            catch (MessageSecurityException)
            {
                //処理結果
                result.ResultCode = ResultCode.AuthError;
            }

            // Logged whatever the outcome, including an authentication error.
            Logger.Log.Debug("【LYNKS   end】 InsertMutateCampaignTarget()");

            // Returns Succeeded only when the call returned no errors and raised no
            // MessageSecurityException.
            return result;

        }

        #endregion
    }
}
