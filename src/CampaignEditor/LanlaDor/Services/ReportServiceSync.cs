/*
 * Reads report definitions from, and sends report operations to, the remote SOAP report service.
 * The constructor fixes the credential header and endpoint; getReportService and
 * mutateReportService each build a client with message tracing, attach the HTTP request property
 * inside an operation context scope, make one call and copy the returned values and errors out. A
 * MessageSecurityException returns AdminYCE_302Status at once, and any other call that completes
 * returns Success, so errors must be checked separately. There is no paging loop, progress event
 * or cancel check here.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CampaignEditor.LanlaDor.ReportService;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// レポートサービスの操作を提供する同期クラスです。
    /// </summary>
    public class ReportServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// レポートサービス名を表す文字列を定義します。
        /// </summary>
        public const string SERVICE_NAME = "ReportService";

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private ReportService.SoapHeader soapHeader;

        /// <summary>
        /// アカウント情報と接続先URL及び同期対象等を設定して保持するオブジェクトを構築する。
        /// </summary>
        /// <param name="apiAccountId">アカウントID</param>
        /// <param name="apiAccountPassword">アカウントパスワード</param>
        /// <param name="license">ライセンスキー</param>
        /// <param name="locationUrl">同期対象のAPI接続先URL</param>
        /// <param name="bizCookie">同期対象の取得条件</param>
        public ReportServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            // SOAPヘッダを設定する
            this.soapHeader = new ReportService.SoapHeader();
            // These credentials go into the header that both methods send unchanged with every
            // request.
            this.soapHeader.apiAccountId = apiAccountId;
            this.soapHeader.apiAccountPassword = apiAccountPassword;
            this.soapHeader.license = license;

            this.locationUrl = locationUrl;
            // The endpoint is resolved once from the service name and the optional location URL.
            this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;
        }

        /// <summary>
        /// レポートリソースに対して、一括取得を行う。
        /// </summary>
        /// <param name="selector">セレクタ</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getReportService(
            ReportService.ReportSelector selector
            , out ReportService.ReportValues[] values
            , out ReportService.Error[] errors)
        {
            // 戻り値の初期化
            values = new ReportService.ReportValues[0];
            // Empty defaults are what the caller receives when a security exception is caught,
            // because the catch returns before any assignment.
            errors = new ReportService.Error[0];

            // APIクライアントオブジェクトを作成する
            ReportServiceInterfaceClient targetServices = new ReportServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

            // APIで返却する値のオブジェクトを作成する
            ReportService.ReportPage values1 = null;
            // Declared before the try so they stay null if the call throws before setting them.
            ReportService.Error[] errors2 = null;

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Only MessageSecurityException is turned into a result code; other exceptions reach
            // the caller.
            try
            {
                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // Set inside the scope so the HTTP request property accompanies the get call
                    // on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.get(this.soapHeader, selector, out values1, out errors2);
                }

                // 戻り値がNULLでなければ処理を行う
                if (values1 != null)
                {
                    // values takes the page's array directly, so it can be null if the page has no
                    // values; a null page leaves the empty default.
                    values = values1.values;
                }

                // エラーを設定する
                errors = errors2;
            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // Success is returned even when the API reported errors, and errors itself may be null
            // after the assignment above.
            return ResultCode.Success;
        }

        /// <summary>
        /// レポートリソースに対して、一括追加を行う。
        /// </summary>
        /// <param name="operation">操作</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode mutateReportService(
            ReportService.ReportOperation operation
            , out ReportService.ReportValues[] values
            , out ReportService.Error[] errors)
        {
            // 戻り値の初期化
            values = new ReportService.ReportValues[0];
            // Both outputs start empty, which is what the caller sees if the security exception is
            // caught.
            errors = new ReportService.Error[0];

            // APIクライアントオブジェクトを作成する
            ReportServiceInterfaceClient targetServices = new ReportServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

            // APIで返却する値のオブジェクトを作成する
            ReportService.ReportReturnValue values1 = null;
            // The mutate call fills these; they stay null if it throws.
            ReportService.Error[] errors2 = null;

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Same handling as getReportService: a MessageSecurityException returns
            // AdminYCE_302Status straight away, while other exceptions propagate.
            try
            {
                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // The HTTP request property is attached within the scope so it goes out with
                    // the mutate call.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.mutate(this.soapHeader, operation, out values1, out errors2);
                }

                // 戻り値がNULLでなければ処理を行う
                if (values1 != null)
                {
                    // The values of the return value are passed back as they are and may be null;
                    // a null return value leaves the empty default.
                    values = values1.values;
                }

                // エラーを設定する
                errors = errors2;
            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                return ResultCode.AdminYCE_302Status;
            }

            // Success only rules out a security exception; whether the operation was accepted has
            // to be read from errors, which may be null.
            return ResultCode.Success;
        }

    }
}
