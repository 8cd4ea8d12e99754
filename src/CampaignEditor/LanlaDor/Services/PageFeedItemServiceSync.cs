/*
 * Wraps four operations of the page feed item SOAP service: requesting upload URLs, creating a
 * download job, reading job status, and fetching page feed items. Each method follows the same
 * steps: set default outputs, build a client with message tracing for this call, attach the HTTP
 * request property within an operation context scope, call the API with the header built in the
 * constructor, then copy the response into the out parameters. A MessageSecurityException returns
 * AdminYCE_302Status at once; any other completed call returns Success, even when the API reported
 * errors. Nothing here raises progress events, logs, or checks the cancel flag.
 */
using CampaignEditor.LanlaDor.PageFeedItemService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// ページ別フィードアイテムサービスを操作するクラスです。
    /// </summary>
    public class PageFeedItemServiceSync : AbstractServiceSync
    {

        //
        // メンバ変数の定義
        //

        /// <summary>
        /// ページ別フィードアイテムサービス名を表す文字列を定義します。
        /// </summary>
        public const string ServiceName = "PageFeedItemService";

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private readonly PageFeedItemService.SoapHeader _soapHeader;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="apiAccountId">API アカウントID</param>
        /// <param name="apiAccountPassword">API アカウントパスワード</param>
        /// <param name="license">ライセンスキー</param>
        /// <param name="locationUrl">API接続先URL</param>
        /// <param name="bizCookie">biscookie名</param>
        public PageFeedItemServiceSync(string apiAccountId, string apiAccountPassword, string license,
            string locationUrl = "", string bizCookie = "")
        {
            // SOAPヘッダ
            _soapHeader = new PageFeedItemService.SoapHeader();
            // The header is readonly and filled once here, so every call on this instance sends
            // the same credentials.
            _soapHeader.apiAccountId = apiAccountId;
            _soapHeader.apiAccountPassword = apiAccountPassword;
            _soapHeader.license = license;

            this.locationUrl = locationUrl;
            // The endpoint is worked out once from the service name and the optional location URL
            // and used by all four methods.
            endpointUrl = getEndpointUrl(ServiceName, locationUrl);
            this.bizCookie = bizCookie;
        }

        /// <summary>
        /// アップロード用のURLを取得します。
        /// </summary>
        /// <param name="operations">ページ別フィードアイテムアップロードURL</param>
        /// <param name="values">アップロードURL</param>
        /// <param name="errors">APIエラー</param>
        /// <returns></returns>
        public ResultCode GetUploadUrl(PageFeedItemUploadUrlOperation operations,
            out PageFeedItemUploadUrlValues[] values, out Error[] errors)
        {
            // These defaults are what the caller gets if the security exception is caught, since
            // the catch returns before any assignment.
            values = new PageFeedItemUploadUrlValues[] { };
            errors = new Error[] { };

            // APIクライアントオブジェクトを作成する
            PageFeedItemServiceInterfaceClient targetServices =
                new PageFeedItemServiceInterfaceClient(ServiceName, endpointUrl);

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Only MessageSecurityException is handled; other exceptions from the client propagate
            // to the caller.
            try
            {
                // APIで返却する値のオブジェクトを作成する
                PageFeedItemUploadUrlPage page = null;
                // Declared inside the try so each call starts with no response.
                Error[] apiErrors = null;

                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // Set within the scope so the HTTP request property goes with the getUploadUrl
                    // call on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.getUploadUrl(
                        _soapHeader,
                        operations,
                        out page,
                        out apiErrors);
                }

                if (page != null)
                {
                    // values takes page.values directly and can be null if the page has none; when
                    // the page itself is null the empty default stays.
                    values = page.values;
                }

                // errors takes the API's array whatever it is, so it may be null when the response
                // carries no error list.
                errors = apiErrors;
            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // Success means only that no security exception occurred; the caller has to check
            // errors for API-level failures.
            return ResultCode.Success;
        }

        /// <summary>
        /// ジョブIDを取得します。
        /// </summary>
        /// <param name="operation">ページ別フィードアイテムジョブ作成操作</param>
        /// <param name="value">ジョブID</param>
        /// <param name="errors">APIエラー</param>
        /// <returns></returns>
        public ResultCode AddDownloadJob(PageFeedItemDownloadJobOperation operation,
            out PageFeedItemDownloadJobReturnValue value, out Error[] errors)
        {
            // A new, empty return value is the default so callers get an object even when the API
            // returns none or the call fails with a security exception.
            value = new PageFeedItemDownloadJobReturnValue();
            errors = new Error[] { };

            // APIクライアントオブジェクトを作成する
            PageFeedItemServiceInterfaceClient targetServices =
                new PageFeedItemServiceInterfaceClient(ServiceName, endpointUrl);

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Same pattern as GetUploadUrl: the client is made for this call alone and only a
            // MessageSecurityException is turned into a result code.
            try
            {
                // APIで返却する値のオブジェクトを作成する
                PageFeedItemDownloadJobReturnValue downloadJobReturnValue = null;
                Error[] apiErrors = null;

                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // The HTTP request property is attached inside the scope so it applies to the
                    // addDownloadJob call on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.addDownloadJob(
                        _soapHeader,
                        operation,
                        out downloadJobReturnValue,
                        out apiErrors);
                }

                if (downloadJobReturnValue != null)
                {
                    // The server's return value replaces the default only when present.
                    value = downloadJobReturnValue;
                }

                // Assigned unconditionally, so errors can be null after a successful call if the
                // API sent no error list.
                errors = apiErrors;
            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // Returned whether or not the API reported errors, so errors must be checked to know
            // if the job was created.
            return ResultCode.Success;
        }

        /// <summary>
        /// ページ別フィードアイテムのジョブステータスを取得します。
        /// </summary>
        /// <param name="selector">取得条件</param>
        /// <param name="values">ジョブステータス</param>
        /// <param name="errors">APIエラー</param>
        /// <returns></returns>
        public ResultCode GetJobStatus(PageFeedItemJobStatusSelector selector,
            out PageFeedItemJobStatusPage values, out Error[] errors)
        {
            // An empty status page is the default so the caller never gets null here, even after a
            // security exception.
            values = new PageFeedItemJobStatusPage();
            errors = new Error[] { };

            // APIクライアントオブジェクトを作成する
            PageFeedItemServiceInterfaceClient targetServices =
                new PageFeedItemServiceInterfaceClient(ServiceName, endpointUrl);

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Only MessageSecurityException is caught, and it returns immediately with the
            // defaults set above.
            try
            {
                // APIで返却する値のオブジェクトを作成する
                PageFeedItemJobStatusPage statusPage = null;
                Error[] apiErrors = null;

                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // Placed in the scope so the HTTP request property goes out with the
                    // getJobStatus call.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.getJobStatus(
                        _soapHeader,
                        selector,
                        out statusPage,
                        out apiErrors);
                }

                if (statusPage != null)
                {
                    // The whole status page is returned, not just its values, so the caller reads
                    // the fields it needs from it.
                    values = statusPage;
                }

                // Replaces the empty default with whatever the API sent, which may be null.
                errors = apiErrors;

            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // API errors do not change this result; they are visible only through errors.
            return ResultCode.Success;
        }

        /// <summary>
        /// ページ別フィードアイテムリソースに対して、一括取得を行う。
        /// </summary>
        /// <param name="selector">セレクタ</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode GetPageFeedItemService(
            PageFeedItemSelector selector
            , out PageFeedItemPage values
            , out PageFeedItemService.Error[] errors)
        {
            // The defaults are an empty page and an empty error array, kept whenever the API
            // returns nothing or a security exception is caught.
            values = new PageFeedItemPage();
            errors = new PageFeedItemService.Error[0];

            // APIクライアントオブジェクトを作成する
            PageFeedItemServiceInterfaceClient targetServices = new PageFeedItemServiceInterfaceClient(ServiceName, this.endpointUrl);

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Paging is whatever the caller set on the selector; this method makes exactly one
            // request and does not loop over pages.
            try
            {
                // APIで返却する値のオブジェクトを作成する
                PageFeedItemPage values1 = null;
                PageFeedItemService.Error[] errors2 = null;

                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // The HTTP request property set in this scope is sent with the get call on
                    // this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.get(this._soapHeader, selector, out values1, out errors2);
                }

                // 戻り値がNULLでなければ処理を行う
                if (values1 != null)
                {
                    // The full page object is returned, so any total count it carries reaches the
                    // caller along with its values.
                    values = values1;
                }

                // エラーを設定する
                errors = errors2;
            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // Success means only that no security exception occurred; callers should check errors,
            // which may also be null.
            return ResultCode.Success;
        }
    }
}
