/*
 * Builds and runs SOAP requests against remote services for ad group retargeting lists, feed
 * folders, bidding strategies and shared criteria. Reads are paged: a Count method yields one task
 * that fetches the page starting at index 1, and a Task method yields one task per later page up
 * to a given total. Each task carries a delegate plus an object[] of selector, start index and
 * endpoint URL, and the delegate fills a LynksResultObject with the entries and the server's
 * total. Writes go through public Insert, Update or Remove wrappers that pass an operator into a
 * shared mutate routine. Every call signs its header with the instance's apiAccountId,
 * apiAccountPassword and license, adds MessageTracing to the endpoint, and sets an HTTP request
 * property inside an OperationContextScope. API errors become ClientException, and a
 * MessageSecurityException becomes the OutOfMemoryException code.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using FeedFolderService = CampaignEditor.LanlaDor.FeedFolderService;
using SharedCriterionService = CampaignEditor.LanlaDor.SharedCriterionService;
using AdGroupRetargetingListService = CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using BiddingStrategyService = CampaignEditor.LanlaDor.BiddingStrategyService;

namespace CampaignEditor.Multithread.LynksTask
{
    /// <summary>
    /// Lynks接続クラス(スレッド用)
    /// </summary>
    public partial class LynksTaskAPI
    {
        #region 広告グループリターゲティングリスト

        /// <summary>
        /// Adds retargeting list entries in one mutate call. parameter[0] is the account location
        /// that picks the endpoint, and parameter[1] is the operand array. The result starts as
        /// Success and only moves to another code on an API error or a security exception. The
        /// submitted operand is stored as ResultBaseObject, so the result holds both what was sent
        /// and what came back.
        /// </summary>
        public LynksResultObject InsertMutateAdGroupRetargetingList(object[] parameter)
        {
            var lynksResultObj = new LynksResultObject { ResultCode = ResultCode.Success };

            var accountLocation = (string)parameter[0];
            var operand = (AdGroupRetargetingListService.AdGroupRetargetingList[])parameter[1];
            lynksResultObj.ResultBaseObject = operand;

            //LYNKS取得
            string endpointUrl = GetEndpointUrl("AdGroupRetargetingListService", accountLocation);

            //設定
            var operation = new AdGroupRetargetingListService.AdGroupRetargetingListOperation
            {
                @operator = AdGroupRetargetingListService.Operator.ADD,
            };

            // The account id comes from the first element only, so every operand is assumed to
            // belong to one account. With a null or empty array accountId stays unset, but the
            // request is still sent.
            if (operand != null && operand.Length > 0)
            {
                operation.accountId = operand[0].accountId;
            }
            operation.operand = operand;

            AdGroupRetargetingListService.SoapHeader soapHeader = new AdGroupRetargetingListService.SoapHeader();
            soapHeader.apiAccountId = this.apiAccountId;
            soapHeader.apiAccountPassword = this.apiAccountPassword;
            soapHeader.license = this.license;

            //接続情報
            AdGroupRetargetingListService.AdGroupRetargetingListServiceInterfaceClient client =
                new AdGroupRetargetingListService.AdGroupRetargetingListServiceInterfaceClient("AdGroupRetargetingListService", endpointUrl);

            AdGroupRetargetingListService.AdGroupRetargetingListReturnValue returnValue = null;
            AdGroupRetargetingListService.Error[] apiError = null;

            //リクエストロギング
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                // The scope makes this client's channel the current OperationContext. The HTTP
                // request property set on OperationContext.Current then travels with the mutate
                // call made inside the scope, and is dropped once the scope is disposed.
                using (System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The service answers through two out parameters, and both can be filled in
                    // one reply. Partial output and errors are therefore handled independently
                    // below.
                    client.mutate(soapHeader, operation, out returnValue, out apiError);
                }

                // ResultOutput is only overwritten when the server returned values, so a reply
                // without values leaves it at whatever LynksResultObject defaults to.
                if (returnValue != null && returnValue.values != null)
                {
                    lynksResultObj.ResultOutput = returnValue.values;
                }

                // Any error entry switches the code to ClientException. GetError converts the full
                // error list, and ResultMessage gets only the first error's code. Output values
                // set above are kept even when errors are present.
                if (apiError != null && apiError.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    lynksResultObj.ResultCode = ResultCode.ClientException;
                    lynksResultObj.ResultError = GetError(apiError);
                    lynksResultObj.ResultMessage = apiError[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                // Only MessageSecurityException is caught here. Any other exception, for example a
                // communication failure, propagates to the caller, and the debug log below is then
                // skipped.
                lynksResultObj.ResultCode = ResultCode.OutOfMemoryException; //リトライする
            }

            Logger.Log.Debug($"【LYNKS   end】 {nameof(InsertMutateAdGroupRetargetingList)}()");
            return lynksResultObj;
        }

        #endregion

        #region フィードフォルダー

        #region 取得

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="placeholderType">プレースホルダタイプ</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetFeedFolderServiceCount(DownloadSelector.Account account,
                                                                      FeedFolderService.FeedFolderPlaceholderType[] placeholderType)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("FeedFolderService", account.Location);

            // Builds the selector for the first page. Its page size is
            // feedFolderServiceMaxResultsPerRequest, its feedFolderIds list is empty, and the
            // caller's placeholder types are passed through unchanged. startIndex is not set here;
            // GetFeedFolderService writes it at execution time.
            FeedFolderService.FeedFolderSelector sender = new FeedFolderService.FeedFolderSelector();
            sender.paging = new FeedFolderService.Paging();
            sender.paging.numberResults = feedFolderServiceMaxResultsPerRequest;
            sender.accountId = account.Id;
            sender.feedFolderIds = new long[0];
            sender.placeholderTypes = placeholderType;

            // The Parameters order (selector, start index, endpoint URL) must match the casts in
            // GetFeedFolderService, or the task will throw InvalidCastException. A start index of
            // 1 marks this as the first page, and IsFirst flags it the same way.
            var feedFolderServiceTaskObj = new LynksTaskObject
            {
                IsFirst = true,
                Parameters = new object[]
                {
                    sender,
                    1,
                    endpointUrl
                },
                Task = GetFeedFolderService
            };

            // Because this is an iterator, GetEndpointUrl and the selector construction do not run
            // when the method is called. They run when the sequence is first enumerated.
            yield return feedFolderServiceTaskObj;
        }

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="placeholderType">プレースホルダタイプ</param>
        /// <param name="total">繰り返し回数</param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetFeedFolderServiceTask(DownloadSelector.Account account,
                                                                     FeedFolderService.FeedFolderPlaceholderType[] placeholderType,
                                                                     int total)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("FeedFolderService", account.Location);

            // Produces the start indices of every page after the first. For example, with a page
            // size of 500 and a total of 1200, the first index is 501 and the next is 1001; 1501
            // exceeds 1200, so the loop stops. With a total of 500 or less, nothing is yielded,
            // because the Count task's page already covers every entry.
            int totalResultRequested = feedFolderServiceMaxResultsPerRequest;
            if (total > feedFolderServiceMaxResultsPerRequest)
            {
                totalResultRequested += 1;
                while (totalResultRequested <= total)
                {
                    // Each task gets its own selector because GetFeedFolderService writes
                    // startIndex into sender.paging. If tasks shared one selector, tasks running
                    // on different threads would overwrite each other's start index.
                    FeedFolderService.FeedFolderSelector sender = new FeedFolderService.FeedFolderSelector();
                    sender.paging = new FeedFolderService.Paging();
                    sender.paging.numberResults = feedFolderServiceMaxResultsPerRequest;
                    sender.accountId = account.Id;
                    sender.feedFolderIds = new long[0];
                    sender.placeholderTypes = placeholderType;

                    var feedFolderServiceTaskObj = new LynksTaskObject
                    {
                        Task = GetFeedFolderService,
                        IsFirst = false,
                        Parameters = new object[]
                        {
                            sender,
                            totalResultRequested,
                            endpointUrl
                        }
                    };

                    // The next start index is advanced before the yield. The iterator suspends at
                    // the yield, and when it resumes, the while condition is tested against the
                    // new value.
                    totalResultRequested += feedFolderServiceMaxResultsPerRequest;

                    yield return feedFolderServiceTaskObj;
                }
            }
        }

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="parameter">0:Selector・1:総数・2:エンドポイントURL</param>
        /// <returns></returns>
        public LynksResultObject GetFeedFolderService(object[] parameter)
        {
            // The positions follow the arrays built by GetFeedFolderServiceCount and
            // GetFeedFolderServiceTask: 0 is the selector, 1 is the 1-based start index and 2 is
            // the endpoint URL. The URL is already resolved, so unlike the mutate methods no
            // location lookup happens here.
            var sender = (FeedFolderService.FeedFolderSelector)parameter[0];
            var totalResultRequested = (int)parameter[1];
            var endpointUrl = (string)parameter[2];

            // Unlike the mutate methods, ResultCode is not preset to Success. It stays at its
            // default value unless an error or a security exception changes it.
            var lynksResultObj = new LynksResultObject();
            FeedFolderService.SoapHeader soapHeader = new FeedFolderService.SoapHeader();
            soapHeader.apiAccountId = this.apiAccountId;
            soapHeader.apiAccountPassword = this.apiAccountPassword;
            soapHeader.license = this.license;

            // Sets the start index at execution time, completing the selector that the generators
            // left without one.
            sender.paging.startIndex = totalResultRequested;

            //接続情報
            FeedFolderService.FeedFolderServiceInterfaceClient client =
                new FeedFolderService.FeedFolderServiceInterfaceClient("FeedFolderService", endpointUrl);

            FeedFolderService.FeedFolderPage PageReturnValue_rtn = null;
            FeedFolderService.Error[] apiError_rtn = null;

            //リクエストロギング
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    client.get(soapHeader, sender, out PageReturnValue_rtn, out apiError_rtn);
                }

                if (PageReturnValue_rtn != null)
                {
                    // totalNumEntries is recorded whenever a page comes back, even if it holds no
                    // values. The first-page result therefore still reports how many entries exist
                    // in total.
                    lynksResultObj.TotalResultCount = PageReturnValue_rtn.totalNumEntries;
                    if (PageReturnValue_rtn.values != null)
                    {
                        lynksResultObj.ResultOutput = PageReturnValue_rtn.values;
                    }
                }

                // For reads, errors set ClientException and ResultError, but not ResultMessage,
                // and nothing is logged at error level.
                if (apiError_rtn != null && apiError_rtn.Length > 0)
                {
                    lynksResultObj.ResultCode = ResultCode.ClientException;
                    lynksResultObj.ResultError = GetError(apiError_rtn);
                }
            }
            catch (MessageSecurityException)
            {
                lynksResultObj.ResultCode = ResultCode.OutOfMemoryException; //リトライする
            }

            Logger.Log.Debug($"【LYNKS   end】 {nameof(GetFeedFolderService)}()");
            return lynksResultObj;
        }

        #endregion

        #region 更新

        #region Mutateオペレータの共通処理
        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="parameter">0:ENDポイントURL 1:オペレーションフィード 2:操作</param>
        /// <returns></returns>
        public LynksResultObject InsertMutateFeedFolder(object[] parameter)
        {
            // Passes everything through to MutateFeedFolder with ADD. As the code reads it,
            // parameter[0] is the account location used to look up the endpoint, and parameter[1]
            // is the FeedFolder array.
            return MutateFeedFolder(parameter, FeedFolderService.Operator.ADD);
        }

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="parameter">0:ENDポイントURL 1:オペレーションフィード 2:操作</param>
        /// <returns></returns>
        public LynksResultObject UpdateMutateFeedFolder(object[] parameter)
        {
            // Same path with SET, which also marks each operand's feed folder id as specified.
            return MutateFeedFolder(parameter, FeedFolderService.Operator.SET);
        }

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        /// <param name="parameter">0:ENDポイントURL 1:オペレーションフィード 2:操作</param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateFeedFolder(object[] parameter)
        {
            // Same path with REMOVE, which also marks each operand's feed folder id as specified.
            return MutateFeedFolder(parameter, FeedFolderService.Operator.REMOVE);
        }

        /// <summary>
        /// Shared body of the three feed folder wrappers. It resolves the endpoint from the
        /// location in parameter[0], builds a single operation with the given operator over the
        /// parameter[1] array, sends it, and maps the reply the same way
        /// InsertMutateAdGroupRetargetingList does.
        /// </summary>
        private LynksResultObject MutateFeedFolder(object[] parameter, FeedFolderService.Operator @operator)
        {
            var result = new LynksResultObject {ResultCode = ResultCode.Success};

            var accountLocation = (string)parameter[0];
            var operand = (FeedFolderService.FeedFolder[])parameter[1];
            result.ResultBaseObject = operand;

            //LYNKS取得
            var endpointUrl = GetEndpointUrl("FeedFolderService", accountLocation);

            //設定
            var operation = new FeedFolderService.FeedFolderOperation();
            operation.@operator = @operator;

            if (operand != null && operand.Length > 0)
            {
                operation.accountId = operand[0].accountId;
            }

            // Under the XmlSerializer Specified pattern, feedFolderId is only written to the
            // request when feedFolderIdSpecified is true. SET and REMOVE set the flag on every
            // element so that the id identifying the folder is sent. ADD leaves it unset, so no id
            // is sent.
            if (@operator != FeedFolderService.Operator.ADD)
            {
                for (var i = 0; i < operand.Length; i++)
                {
                    operand[i].feedFolderIdSpecified = true;
                }
            }
            operation.operand = operand;
            
            // The credentials come from the same instance fields that every other call in this
            // class uses.
            var soapHeader = new FeedFolderService.SoapHeader {apiAccountId = apiAccountId, apiAccountPassword = apiAccountPassword, license = license};

            //接続情報
            var client = new FeedFolderService.FeedFolderServiceInterfaceClient("FeedFolderService", endpointUrl);

            FeedFolderService.FeedFolderReturnValue returnValue = null;
            FeedFolderService.Error[] apiError = null;

            //リクエストロギング
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    client.mutate(soapHeader, operation, out returnValue, out apiError);
                }

                if (returnValue != null && returnValue.values != null)
                {
                    result.ResultOutput = returnValue.values;
                }

                if (apiError != null && apiError.Length > 0)
                {
                    Logger.Log.Error("Operation Error");
                    result.ResultCode = ResultCode.ClientException;
                    result.ResultError = GetError(apiError);
                    result.ResultMessage = apiError[0].code;
                }
            }
            catch (MessageSecurityException)
            {
                result.ResultCode = ResultCode.OutOfMemoryException; //リトライする
            }

			// As in the other methods, this debug line is reached only on the returning paths, not
			// when an uncaught exception escapes.
			Logger.Log.Debug($"【LYNKS   end】 {nameof(MutateFeedFolder)}()");
			return result;
        }
        #endregion

        #endregion

        #endregion

        #region 入札戦略

        #region 取得

        /// <summary>
        /// 入札戦略サービス
        /// </summary>
        /// <param name="account">アカウント</param>
        public IEnumerable<LynksTaskObject> GetBiddingStrategyServiceCount(DownloadSelector.Account account)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("BiddingStrategyService", account.Location);

            // First-page selector for bidding strategies. The page size is
            // biddingStrategyServiceMaxResultsPerRequest and the biddingStrategyIds list is empty.
            // startIndex is filled in by GetBiddingStrategyService.
            BiddingStrategyService.BiddingStrategySelector sender = new BiddingStrategyService.BiddingStrategySelector();
            sender.paging = new BiddingStrategyService.Paging();
            sender.paging.numberResults = biddingStrategyServiceMaxResultsPerRequest;
            sender.accountId = account.Id;
            sender.biddingStrategyIds = new long[0];

            // The selector, start index 1 and endpoint must stay in this order, because
            // GetBiddingStrategyService casts them by position.
            var biddingStrategyServiceTaskObj = new LynksTaskObject
            {
                IsFirst = true,
                Parameters = new object[]
                {
                    sender,
                    1,
                    endpointUrl
                },
                Task = GetBiddingStrategyService
            };

            yield return biddingStrategyServiceTaskObj;
        }

        /// <summary>
        /// 入札戦略サービス
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">繰り返し回数</param>
        public IEnumerable<LynksTaskObject> GetBiddingStrategyServiceTask(DownloadSelector.Account account,
                                                                          int total)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("BiddingStrategyService", account.Location);

            // Same paging walk as the feed folder generator. For example, with a page size of 100
            // and a total of 250, it yields start indices 101 and 201 and then stops, because 301
            // is greater than 250. A total of 100 or less yields no tasks.
            int totalResultRequested = biddingStrategyServiceMaxResultsPerRequest;
            if (total > biddingStrategyServiceMaxResultsPerRequest)
            {
                totalResultRequested += 1;
                while (totalResultRequested <= total)
                {
                    // A fresh selector per task, because executing the task writes startIndex into
                    // its paging object.
                    BiddingStrategyService.BiddingStrategySelector sender = new BiddingStrategyService.BiddingStrategySelector();
                    sender.paging = new BiddingStrategyService.Paging();
                    sender.paging.numberResults = biddingStrategyServiceMaxResultsPerRequest;
                    sender.accountId = account.Id;
                    sender.biddingStrategyIds = new long[0];

                    var biddingStrategyServiceTaskObj = new LynksTaskObject
                    {
                        Task = GetBiddingStrategyService,
                        IsFirst = false,
                        Parameters = new object[]
                        {
                            sender,
                            totalResultRequested,
                            endpointUrl
                        }
                    };

                    totalResultRequested += biddingStrategyServiceMaxResultsPerRequest;

                    yield return biddingStrategyServiceTaskObj;
                }
            }
        }

        /// <summary>
        /// 入札戦略サービス
        /// </summary>
        /// <param name="parameter">0:Selector 1:総数 2:エンドポイントURL</param>
        /// <returns></returns>
        public LynksResultObject GetBiddingStrategyService(object[] parameter)
        {
            // parameter[0] is the selector, [1] is the start index and [2] is the endpoint URL, in
            // the order the two bidding strategy generators build them.
            var sender = (BiddingStrategyService.BiddingStrategySelector)parameter[0];
            var totalResultRequested = (int)parameter[1];
            var endpointUrl = (string)parameter[2];

            var lynksResultObj = new LynksResultObject();
            BiddingStrategyService.SoapHeader soapHeader = new BiddingStrategyService.SoapHeader();
            soapHeader.apiAccountId = this.apiAccountId;
            soapHeader.apiAccountPassword = this.apiAccountPassword;
            soapHeader.license = this.license;

            // The start index is copied onto the selector only now, just before the request.
            sender.paging.startIndex = totalResultRequested;

            //接続情報
            BiddingStrategyService.BiddingStrategyServiceInterfaceClient client =
                new BiddingStrategyService.BiddingStrategyServiceInterfaceClient("BiddingStrategyService", endpointUrl);

            BiddingStrategyService.BiddingStrategyPage PageReturnValue_rtn = null;
            BiddingStrategyService.Error[] apiError_rtn = null;

            //リクエストロギング
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    client.get(soapHeader, sender, out PageReturnValue_rtn, out apiError_rtn);
                }

                // The total count is stored even when the page carries no values.
                if (PageReturnValue_rtn != null)
                {
                    lynksResultObj.TotalResultCount = PageReturnValue_rtn.totalNumEntries;
                    if (PageReturnValue_rtn.values != null)
                    {
                        lynksResultObj.ResultOutput = PageReturnValue_rtn.values;
                    }
                }

                // Errors set ClientException and the converted error list, and ResultMessage is
                // left unset.
                if (apiError_rtn != null && apiError_rtn.Length > 0)
                {
                    lynksResultObj.ResultCode = ResultCode.ClientException;
                    lynksResultObj.ResultError = GetError(apiError_rtn);
                }
            }
            catch (MessageSecurityException)
            {
                lynksResultObj.ResultCode = ResultCode.OutOfMemoryException; //リトライする
            }

            Logger.Log.Debug($"【LYNKS   end】 {nameof(GetBiddingStrategyService)}()");
            return lynksResultObj;
        }

        #endregion

        #endregion

        #region 共有リスト

        #region 取得

        /// <summary>
        /// 共有ネガキーワードリスト
        /// </summary>
        /// <param name="account">アカウント</param>
        public IEnumerable<LynksTaskObject> GetSharedCriterionServiceCount(DownloadSelector.Account account)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("SharedCriterionService", account.Location);

            // First-page selector for shared criteria. It uses
            // sharedCriterionServiceMaxResultsPerRequest as the page size and an empty
            // sharedListIds array.
            SharedCriterionService.SharedCriterionSelector sender =
                new SharedCriterionService.SharedCriterionSelector
                {
                    paging = new SharedCriterionService.Paging
                    {
                        numberResults = sharedCriterionServiceMaxResultsPerRequest
                    },
                    accountId = account.Id,
                    sharedListIds = new long[0]
                };

            // The array layout must match the positional casts in GetSharedCriterionService.
            var sharedCriterionServiceTaskObj = new LynksTaskObject
            {
                IsFirst = true,
                Parameters = new object[]
                {
                    sender,
                    1,
                    endpointUrl
                },
                Task = GetSharedCriterionService
            };

            yield return sharedCriterionServiceTaskObj;
        }

        /// <summary>
        /// 共有ネガキーワードリスト
        /// </summary>
        /// <param name="account">アカウント</param>
        /// <param name="total">繰り返し回数</param>
        public IEnumerable<LynksTaskObject> GetSharedCriterionServiceTask(DownloadSelector.Account account,
                                                                          int total)
        {
            //LYNKS取得
            string endpointUrl = GetEndpointUrl("SharedCriterionService", account.Location);

            // Same paging walk as the other generators. For example, with a page size of 200 and a
            // total of 450, it yields tasks starting at 201 and 401, and 601 ends the loop.
            var totalResultRequested = sharedCriterionServiceMaxResultsPerRequest;
            if (total > sharedCriterionServiceMaxResultsPerRequest)
            {
                totalResultRequested += 1;
                while (totalResultRequested <= total)
                {
                    // A new selector is built per page, because GetSharedCriterionService assigns
                    // startIndex on the object it receives.
                    SharedCriterionService.SharedCriterionSelector sender =
                        new SharedCriterionService.SharedCriterionSelector
                        {
                            paging = new SharedCriterionService.Paging
                            {
                                numberResults = sharedCriterionServiceMaxResultsPerRequest
                            },
                            accountId = account.Id,
                            sharedListIds = new long[0]
                        };

                    var sharedCriterionServiceTaskObj = new LynksTaskObject
                    {
                        Task = GetSharedCriterionService,
                        IsFirst = false,
                        Parameters = new object[]
                        {
                            sender,
                            totalResultRequested,
                            endpointUrl
                        }
                    };

                    totalResultRequested += sharedCriterionServiceMaxResultsPerRequest;

                    yield return sharedCriterionServiceTaskObj;
                }
            }
        }

        /// <summary>
        /// 共有ネガキーワードリスト
        /// </summary>
        /// <param name="parameter">0:Selector・1:総数・2:エンドポイントURL</param>
        /// <returns></returns>
        public LynksResultObject GetSharedCriterionService(object[] parameter)
        {
            // parameter[0] is the selector, [1] is the start index and [2] is the endpoint URL.
            var sender = (SharedCriterionService.SharedCriterionSelector)parameter[0];
            var totalResultRequested = (int)parameter[1];
            var endpointUrl = (string)parameter[2];

            var lynksResultObj = new LynksResultObject();
            var soapHeader =
                new SharedCriterionService.SoapHeader
                {
                    apiAccountId = this.apiAccountId,
                    apiAccountPassword = this.apiAccountPassword,
                    license = this.license
                };

            // Completes the selector with the start index just before the request.
            sender.paging.startIndex = totalResultRequested;

            //接続情報
            SharedCriterionService.SharedCriterionServiceInterfaceClient client =
                new SharedCriterionService.SharedCriterionServiceInterfaceClient("SharedCriterionService", endpointUrl);

            //リクエストロギング
            client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
            try
            {
                using (System.ServiceModel.OperationContextScope scope = new System.ServiceModel.OperationContextScope(client.InnerChannel))
                {
                    System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();
                    // The out variables are declared inline, and the reply is read inside the
                    // using block. The mapping to the result is the same as in the other get
                    // methods.
                    client.get(soapHeader, sender, out SharedCriterionService.SharedCriterionPage PageReturnValue, out SharedCriterionService.Error[] apiError);

                    // totalNumEntries is kept even when values is null.
                    if (PageReturnValue != null)
                    {
                        lynksResultObj.TotalResultCount = PageReturnValue.totalNumEntries;
                        if (PageReturnValue.values != null)
                        {
                            lynksResultObj.ResultOutput = PageReturnValue.values;
                        }
                    }

                    if (apiError != null && apiError.Length > 0)
                    {
                        lynksResultObj.ResultCode = ResultCode.ClientException;
                        lynksResultObj.ResultError = GetError(apiError);
                    }
                }
            }
            catch (MessageSecurityException)
            {
                lynksResultObj.ResultCode = ResultCode.OutOfMemoryException; //リトライする
            }

            Logger.Log.Debug($"【LYNKS   end】 {nameof(GetSharedCriterionService)}()");
            return lynksResultObj;
        }
        #endregion

        #region 更新

        /// <summary>
        /// 共有ネガキーワードリスト
        /// </summary>
        /// <param name="parameter">0:ENDポイントURL 1:オペレーションフィード 2:操作</param>
        /// <returns></returns>
        public LynksResultObject InsertMutateSharedCriterion(object[] parameter)
        {
            // Passes the location in parameter[0] and the SharedCriterion array in parameter[1] to
            // MutateSharedCriterion with ADD, so sharedListIdSpecified is left untouched.
            return this.MutateSharedCriterion(parameter, SharedCriterionService.Operator.ADD);
        }

        /// <summary>
        /// 共有ネガキーワードリスト
        /// </summary>
        /// <param name="parameter">0:ENDポイントURL 1:オペレーションフィード 2:操作</param>
        /// <returns></returns>
        public LynksResultObject RemoveMutateSharedCriterion(object[] parameter)
        {
            // REMOVE takes the non-ADD path, so each element gets sharedListIdSpecified set and
            // its shared list id is serialized.
            return this.MutateSharedCriterion(parameter, SharedCriterionService.Operator.REMOVE);
        }

		/// <summary>
		/// Shared body of the shared criterion wrappers. A null operand array is tolerated:
		/// accountId and operand are simply left unset on the operation, and the request is still
		/// sent.
		/// </summary>
		private LynksResultObject MutateSharedCriterion(object[] parameter, SharedCriterionService.Operator operater)
		{
			var lynksResultObj = new LynksResultObject { ResultCode = ResultCode.Success };

			var accountLocation = (string)parameter[0];
			var operand = (SharedCriterionService.SharedCriterion[])parameter[1];
			lynksResultObj.ResultBaseObject = operand;

			// LYNKS取得
			var endpointUrl = GetEndpointUrl("SharedCriterionService", accountLocation);

			// 設定
			var operation = new SharedCriterionService.SharedCriterionOperation
			{
                @operator = operater,
			};

			// As elsewhere, the account id comes from the first operand only.
			if (operand != null && operand.Length > 0)
			{
				operation.accountId = operand[0].accountId;
			}
			if (operand != null)
			{
				// For any operator other than ADD, sharedListIdSpecified is set on each element so
				// that the serializer writes sharedListId into the request.
				if (operater != SharedCriterionService.Operator.ADD)
				{
					foreach (var element in operand) element.sharedListIdSpecified = true;
				}

				operation.operand = operand;
			}

			var soapHeader = new SharedCriterionService.SoapHeader {apiAccountId = apiAccountId, apiAccountPassword = apiAccountPassword, license = license};

			// 接続情報
			var client = new SharedCriterionService.SharedCriterionServiceInterfaceClient("SharedCriterionService", endpointUrl);

			// リクエストロギング
			client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
			try
			{
				using (var scope = new OperationContextScope(client.InnerChannel))
				{
					System.ServiceModel.OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = 
                        GetHttpRequestMessageProperty();

					client.mutate(soapHeader, operation,
                        out SharedCriterionService.SharedCriterionReturnValue returnValue, out SharedCriterionService.Error[] apiError);

					if (returnValue != null && returnValue.values != null)
					{
						lynksResultObj.ResultOutput = returnValue.values;
					}

					// Any error entry switches the code to ClientException, and the first error's
					// code becomes ResultMessage, just as in the other mutate methods.
					if (apiError != null && apiError.Length != 0)
					{
                        Logger.Log.Error("Operation Error");
						lynksResultObj.ResultCode = ResultCode.ClientException;
						lynksResultObj.ResultError = GetError(apiError);
						lynksResultObj.ResultMessage = apiError[0].code;
					}
				}
			}
			catch (MessageSecurityException)
			{
				// A MessageSecurityException still yields a returned result, with the retry code,
				// instead of an exception.
				lynksResultObj.ResultCode = ResultCode.OutOfMemoryException; //リトライする
			}

			return lynksResultObj;
		}
        #endregion

        #endregion

        #region クラス

        /// <summary>
        /// エラー情報 -
        /// Error information
        /// </summary>
        public class Error
        {
            /// <summary>
            /// One key and its values within an error's detail list. requestKey starts as an empty
            /// string, and requestValue stays null until something assigns it.
            /// </summary>
            public class ErrorDetail
            {
                public string requestKey { get; set; }
                public string[] requestValue { get; set; }
                public ErrorDetail()
                {
                    requestKey = string.Empty;
                }
            }

            public string code { get; set; }
            public string message { get; set; }
            public List<ErrorDetail> detail { get; set; }

            /// <summary>
            /// The constructor sets code and message to empty strings and detail to an empty list.
            /// A freshly created Error therefore has no null members, except requestValue inside
            /// any ErrorDetail.
            /// </summary>
            public Error()
            {
                code = string.Empty;
                message = string.Empty;
                detail = new List<ErrorDetail>();
            }
        }
        #endregion
    }
}
