/*
 * Reads dictionary data from the remote SOAP service in single, unpaged requests: one overload
 * returns disapproval reasons and the other geographic locations, picked by the selector type
 * passed in. The constructor fixes the credential header and endpoint for the instance. Each call
 * builds its own client with message tracing, attaches the HTTP request property inside an
 * operation context scope, and copies the server's arrays into the out parameters only when they
 * are present. A MessageSecurityException becomes AdminYCE_302Status, while no progress events are
 * raised and the cancel flag is not checked.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.DictionaryService;
using CampaignEditor.LanlaDor.Common;
using Logger = CampaignEditor.LanlaDor.Common.Logger;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// 辞書サービスの操作を提供する同期クラスです。
    /// </summary>
    public class DictionaryServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// 辞書サービス名を表す文字列を定義します。
        /// </summary>
        public const string SERVICE_NAME = "DictionaryService";

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private DictionaryService.SoapHeader soapHeader;

        /// <summary>
        /// アカウント情報と接続先URL及び同期対象等を設定して保持するオブジェクトを構築する。
        /// </summary>
        /// <param name="apiAccountId">アカウントID</param>
        /// <param name="apiAccountPassword">アカウントパスワード</param>
        /// <param name="license">ライセンスキー</param>
        /// <param name="locationUrl">同期対象のAPI接続先URL</param>
        /// <param name="bizCookie">同期対象の取得条件</param>
        public DictionaryServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            // SOAPヘッダを設定する
            this.soapHeader = new DictionaryService.SoapHeader();
            // The header carrying these credentials is sent unchanged with both dictionary
            // requests this instance makes.
            this.soapHeader.apiAccountId = apiAccountId;
            this.soapHeader.apiAccountPassword = apiAccountPassword;
            this.soapHeader.license = license;

            this.locationUrl = locationUrl;
            // The endpoint comes from the base-class helper using the service name and the
            // optional location URL; no paging size is set because these calls fetch everything at
            // once.
            this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;
        }


        /// <summary>
        /// 拒否理由コードリソースに対して、一括取得を行う。
        /// </summary>
        /// <param name="selector">セレクタ</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getDictionaryService(
            ref DictionaryService.DisapprovalReasonSelector selector
            , out DictionaryService.DisapprovalReasonValues[] values
            , out DictionaryService.Error[] errors)
        {
            // 戻り値の初期化
            Logger.Log.Debug("function Start");
            // Changes only when a MessageSecurityException is caught; errors reported by the API
            // leave it at Success.
            ResultCode functionResultCode = ResultCode.Success;

            // 戻り値の初期化
            values = new DictionaryService.DisapprovalReasonValues[0];
            // Empty arrays are the defaults, so when the response or its values are null the
            // caller still gets an empty array rather than null.
            errors = new DictionaryService.Error[0];

            // APIクライアントオブジェクトを作成する
            DictionaryServiceInterfaceClient targetServices = new DictionaryServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

            // APIで返却する値のオブジェクトを作成する
            DictionaryService.DisapprovalReasonPage result = null;
            DictionaryService.Error[] errors2 = null;

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Only MessageSecurityException is caught here; any other exception from the call
            // propagates to the caller.
            try
            {
                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // The HTTP request property is set inside the scope so it applies to the
                    // getDisapprovalReason call on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.getDisapprovalReason(this.soapHeader, selector, out result, out errors2);
                }

                // 戻り値がNULLでないかつ、戻り値にレコードがあれば処理を行う
                if (result != null)
                {
                    if (result.values != null)
                    {
                        // The server's array is handed back directly rather than copied, and it
                        // holds every record since no paging is applied.
                        values = result.values;
                    }
                }

                // エラーオブジェクトがNULLでないか、0件以上あればエラーを設定する
                if (errors2 != null)
                {
                    if (0 < errors2.Length)
                    {
                        // Errors replace the empty default only when there is at least one, so an
                        // empty array on return means the API reported none.
                        errors = errors2;
                    }
                }

            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                functionResultCode = ResultCode.AdminYCE_302Status;
            }

            Logger.Log.Debug("function " + functionResultCode.ToString());

            // Callers need to check both this code and the errors array, because API errors still
            // return Success.
            return functionResultCode;
        }

        /// <summary>
        /// 地域コードリソースに対して、一括取得を行う。
        /// </summary>
        /// <param name="selector">セレクタ</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getDictionaryService(
            ref DictionaryService.GeographicLocationSelector selector
            , out DictionaryService.GeographicLocationValues[] values
            , out DictionaryService.Error[] errors)
        {
            // 戻り値の初期化
            Logger.Log.Debug("function Start");
            // Same flow as the disapproval-reason overload, but for geographic locations through
            // getGeographicLocation.
            ResultCode functionResultCode = ResultCode.Success;

            // 戻り値の初期化
            values = new DictionaryService.GeographicLocationValues[0];
            // Both outputs start empty so a null response or a caught security exception leaves
            // them empty, not null.
            errors = new DictionaryService.Error[0];

            // APIクライアントオブジェクトを作成する
            DictionaryServiceInterfaceClient targetServices = new DictionaryServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

            // APIで返却する値のオブジェクトを作成する
            DictionaryService.GeographicLocationPage result = null;
            DictionaryService.Error[] errors2 = null;

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            try
            {
                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // Attached within the scope so the HTTP request property goes with this
                    // channel's getGeographicLocation call.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.getGeographicLocation(this.soapHeader, selector, out result, out errors2);
                }

                // 戻り値がNULLでないかつ、戻り値にレコードがあれば処理を行う
                if (result != null)
                {
                    if (result.values != null)
                    {
                        // The whole location list comes back in this one response and is returned
                        // as the same array the client produced.
                        values = result.values;
                    }
                }

                // エラーオブジェクトがNULLでないか、0件以上あればエラーを設定する
                if (errors2 != null)
                {
                    if (0 < errors2.Length)
                    {
                        // A null or empty error list leaves the empty default in place, so errors
                        // is never null.
                        errors = errors2;
                    }
                }

            }
            catch (MessageSecurityException)
            {
                // AdminYCE_302Statusをセットする
                functionResultCode = ResultCode.AdminYCE_302Status;
            }

            Logger.Log.Debug("function " + functionResultCode.ToString());

            // Success only means no security exception occurred; API errors are reported through
            // the errors array.
            return functionResultCode;
        }
    }
}
