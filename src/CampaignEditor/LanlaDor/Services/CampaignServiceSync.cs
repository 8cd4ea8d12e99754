/*
 * Fetches every campaign for an account from the remote SOAP service in pages and joins them into
 * one result array. The constructor fixes the credential header, the endpoint and the page size,
 * and getCampaignService reuses them on each pass of its paging loop. Each page uses a new client
 * with message tracing, sends the caller's selector with an updated start index, merges the
 * returned values and reports progress through OnSyncZenriraEvent on a single shared event-args
 * object. The loop ends when the server total is passed, when the API returns errors, or when the
 * base-class cancel flag is set.
 */
using System.ServiceModel;
using SyncZenriraEventArgs = CampaignEditor.Common.SyncLynksEventArgs;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Linq;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.Common;
using Logger = CampaignEditor.LanlaDor.Common.Logger;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// キャンペーンサービスの操作を提供する同期クラスです。
    /// </summary>
    public class CampaignServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// キャンペーンサービス名を表す文字列を定義します。
        /// </summary>
        public const string SERVICE_NAME = "CampaignService";

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private CampaignService.SoapHeader soapHeader;

        /// <summary>
        /// 1回で実行する最大の件数を定義します。
        /// </summary>
        public const int NUMBER_RESULTS = 500;

        /// <summary>
        /// 1回のスレッドで実行する件数を定義します。
        /// </summary>
        public const int NUMBER_REQUESTS = 200;


        /// <summary>
        /// アカウント情報と接続先URL及び同期対象等を設定して保持するオブジェクトを構築する。
        /// </summary>
        /// <param name="apiAccountId">アカウントID</param>
        /// <param name="apiAccountPassword">アカウントパスワード</param>
        /// <param name="license">ライセンスキー</param>
        /// <param name="locationUrl">同期対象のAPI接続先URL</param>
        /// <param name="bizCookie">同期対象の取得条件</param>
        public CampaignServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            // SOAPヘッダを設定する
            this.soapHeader = new CampaignService.SoapHeader();
            // This header holds the account credentials and is sent as is with every page request
            // this instance makes.
            this.soapHeader.apiAccountId = apiAccountId;
            this.soapHeader.apiAccountPassword = apiAccountPassword;
            this.soapHeader.license = license;

            this.locationUrl = locationUrl;
            // Resolved once from the service name and optional location URL; the per-page clients
            // are created against this stored endpoint.
            this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;
            // The page size of 500 is both the numberResults sent to the API and the loop's step
            // between start indexes.
            this.numberResults = NUMBER_RESULTS;
            this.numberRequests = NUMBER_REQUESTS;
        }

        /// <summary>
        /// キャンペーンリソースに対して、ページング指定による一括取得を行う。
        /// </summary>
        /// <param name="selector">セレクタ</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getCampaignService(
            ref CampaignService.CampaignSelector selector
            , out CampaignService.CampaignValues[] values
            , out CampaignService.Error[] errors)
        {
            // 戻り値の初期化
            Logger.Log.Debug("function Start");
            // Only cancellation or a caught MessageSecurityException changes this; errors returned
            // by the API leave it at Success.
            ResultCode functionResultCode = ResultCode.Success;

            // 実行イベントオブジェクトを作成する
            SyncZenriraEventArgs operationArgs = new SyncZenriraEventArgs(SERVICE_NAME, OperatorType.GET, selector.accountId);
            operationArgs.IsBefore = true;
            // The before-event fires ahead of the first request, so listeners get it even if the
            // run is cancelled straight away.
            OnSyncZenriraEvent(ref operationArgs);

            // ページング設定オブジェクトを作成する。
            CampaignService.Paging targetPaging = new CampaignService.Paging();
            // The caller's paging is replaced, and because the selector is a ref parameter the
            // caller ends up holding this object with the last window written into it.
            selector.paging = targetPaging;

            // 戻り値の初期化
            values = new CampaignService.CampaignValues[0];
            // Empty arrays, not null, are the starting outputs, so callers get empty results when
            // nothing is fetched.
            errors = new CampaignService.Error[0];

            // 総件数とオフセットの初期化
            int totalResult = this.numberResults;

            // 総件数までループする
            for (int index = 1; index <= totalResult; index += this.numberResults)
            {
                // キャンセル要求を受け取ったら抜ける
                if (this.SyncCancel == true)
                {
                    // キャンセルを通知する
                    functionResultCode = ResultCode.Cancel;
                    // Campaigns merged from earlier pages are still returned along with Cancel,
                    // and the completion event is still raised.
                    break;
                }

                // ページング情報を設定する
                selector.paging.startIndex = index;
                // Worked example: if the first response reports 730 entries, the second pass asks
                // for startIndex 501 with 500 results, and the third would start at 1001, which
                // exceeds 730, so the loop ends after two pages.
                selector.paging.numberResults = this.numberResults;

                // APIクライアントオブジェクトを作成する
                CampaignService.CampaignServiceInterfaceClient targetServices = new CampaignService.CampaignServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

                // APIで返却する値のオブジェクトを作成する
                CampaignService.CampaignPage values1 = null;
                // These are declared inside the loop, so each page starts with no response from
                // the one before.
                CampaignService.Error[] errors2 = null;

                // APIでメッセージのログを取得する
                targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

                // The finally block always hands this page's client to CloseClient; a
                // MessageSecurityException is turned into AdminYCE_302Status rather than rethrown,
                // and the loop then moves on to the next start index.
                try
                {
                    // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                    using (new OperationContextScope(targetServices.InnerChannel))
                    {
                        // Set inside the OperationContextScope so the HTTP request property
                        // travels with the get call made on this channel.
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                        // APIを呼ぶ
                        targetServices.get(this.soapHeader, selector, out values1, out errors2);
                    }

                    // 戻り値がNULLでないかつ、戻り値にレコードがあれば処理を行う
                    if (values1 != null)
                    {
                        // 取得した総件数を保存する
                        totalResult = values1.totalNumEntries;
                        // totalResult was just set from the server, so a total of 0 stops the loop
                        // after this pass; Union appends the page but drops items equal under the
                        // default comparer to ones already gathered.
                        if (values1.values != null)
                        {
                            //総件数が0以上の場合は戻り値オブジェクトに値を追加する。
                            values = values.Union(values1.values).ToArray<CampaignService.CampaignValues>();

                            // 最初の実行でればフラグをたてる
                            if (index == 1)
                            {
                                // Only the page at startIndex 1 sets IsFirst, and because the args
                                // object is shared, the flag stays set for the notifications that
                                // follow.
                                operationArgs.IsFirst = true;
                            }
                            // 同期結果を通知する
                            operationArgs.NumberResults = values1.values.Length;
                            // Listeners receive this page's count and the server total, for
                            // example 230 of 730 on the second page of the example above.
                            operationArgs.TotalResults = totalResult;
                            // The same args instance is raised again for each page, so its fields
                            // carry the latest page's figures.
                            OnSyncZenriraEvent(ref operationArgs);
                        }
                    }

                    // エラーオブジェクトがNULLでないか、0件以上あればループを抜けて処理を終る
                    if (errors2 != null)
                    {
                        if (0 < errors2.Length)
                        {
                            // The first non-empty error list stops paging; campaigns already
                            // merged, including this page's, are still returned, and a null or
                            // empty list lets paging continue.
                            errors = errors.Union(errors2).ToArray<CampaignService.Error>();
                            break;
                        }
                    }

                }
                catch (MessageSecurityException)
                {
                    // AdminYCE_302Statusをセットする
                    functionResultCode = ResultCode.AdminYCE_302Status;
                }
                finally
                {
                    // APIクライアントオブジェクトを閉じる
                    CloseClient(targetServices);
                }
            }

            // 実行終了を通知する
            operationArgs.IsCompleted = true;
            // Fires on every exit from the loop, whether it ran out of pages, was cancelled, or
            // broke on API errors.
            OnSyncZenriraEvent(ref operationArgs);

            Logger.Log.Debug("function " + functionResultCode.ToString());

            // Success here does not mean the API had no errors; the errors array has to be checked
            // as well.
            return functionResultCode;
        }
    }
}
