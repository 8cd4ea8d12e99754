/*
 * Retrieves the location target settings for one account from the remote SOAP service in a single
 * call. The constructor fixes the credential header and endpoint, and getLocationService builds a
 * client with message tracing, sends the header and account ID inside an operation context scope,
 * and passes back the returned value and any errors. A MessageSecurityException is reported as
 * AdminYCE_302Status instead of being thrown.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.LocationService;
using CampaignEditor.LanlaDor.Common;
using Logger = CampaignEditor.LanlaDor.Common.Logger;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// 地域ターゲットサービスの操作を提供する同期クラスです。
    /// </summary>
    public class LocationServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// 地域ターゲットサービス名を表す文字列を定義します。
        /// </summary>
        public const string SERVICE_NAME = "LocationService";

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private LocationService.SoapHeader soapHeader;

        /// <summary>
        /// アカウント情報と接続先URL及び同期対象等を設定して保持するオブジェクトを構築する。
        /// </summary>
        /// <param name="apiAccountId">アカウントID</param>
        /// <param name="apiAccountPassword">アカウントパスワード</param>
        /// <param name="license">ライセンスキー</param>
        /// <param name="locationUrl">同期対象のAPI接続先URL</param>
        /// <param name="bizCookie">同期対象の取得条件</param>
        public LocationServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            // SOAPヘッダを設定する
            this.soapHeader = new LocationService.SoapHeader();
            // These credentials are stored in the header sent with every request made through this
            // instance.
            this.soapHeader.apiAccountId = apiAccountId;
            this.soapHeader.apiAccountPassword = apiAccountPassword;
            this.soapHeader.license = license;

            this.locationUrl = locationUrl;
            // The endpoint is derived once from the service name and the optional location URL and
            // reused by each call.
            this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;
        }

        /// <summary>
        /// 地域ターゲットリソースに対して、一括取得を行う。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="value">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getLocationService(
            ref long accountId
            , out LocationService.LocationReturnValue value
            , out LocationService.Error[] errors)
        {
            // 戻り値の初期化
            Logger.Log.Debug("function Start");
            // Set to AdminYCE_302Status only when a MessageSecurityException is caught; API errors
            // keep it at Success.
            ResultCode functionResultCode = ResultCode.Success;

            // 戻り値の初期化
            value = new LocationService.LocationReturnValue();
            // value starts as a new empty LocationReturnValue, so callers never receive null even
            // if the API returns nothing.
            errors = new LocationService.Error[0];

            // APIクライアントオブジェクトを作成する
            LocationServiceInterfaceClient targetServices = new LocationServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);

            // APIで返却する値のオブジェクトを作成する
            LocationService.LocationReturnValue result = null;
            LocationService.Error[] errors2 = null;

            // APIでメッセージのログを取得する
            targetServices.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

            // Other exceptions besides MessageSecurityException are not caught and reach the
            // caller.
            try
            {
                // コンテキストスコープ内でメッセージヘッダー情報とレスポンスを受信する
                using (new OperationContextScope(targetServices.InnerChannel))
                {
                    // The HTTP request property added inside the scope goes out with the get call
                    // on this channel.
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                    // APIを呼ぶ
                    targetServices.get(this.soapHeader, accountId, out result, out errors2);
                }

                // 戻り値がNULLでなければ処理を行う
                if (result != null)
                {
                    // The server's object replaces the empty default only when one was returned.
                    value = result;
                }

                // エラーオブジェクトがNULLでないか、0件以上あればエラーを設定する
                if (errors2 != null)
                {
                    if (0 < errors2.Length)
                    {
                        // Only a non-empty list replaces the default, so errors is an empty array,
                        // not null, when nothing was reported.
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

            // Callers must also inspect errors, since API-level failures still return Success.
            return functionResultCode;
        }
    }
}
