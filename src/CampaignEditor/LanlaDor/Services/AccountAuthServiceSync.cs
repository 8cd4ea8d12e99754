/*
 * Fetches every account authentication entry for a business ID from the SOAP service in one
 * synchronous call by requesting successive pages. The constructor builds the credential header
 * and endpoint once, and each page request reuses them with a fresh client. The loop stops when
 * the reported total is reached, on cancellation, on a message security failure, or when the
 * service returns errors.
 */
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CampaignEditor.LanlaDor.AccountAuthService;
using CampaignEditor.LanlaDor.Common;

namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// アカウント認証情報サービスの操作を提供する同期クラスです。
    /// </summary>
    public class AccountAuthServiceSync : AbstractServiceSync
    {
        /// <summary>
        /// アカウント認証情報サービス名を表す文字列を定義します。
        /// </summary>
        public const string SERVICE_NAME = "AccountAuthService";

        /// <summary>
        /// 1回で実行する最大の件数を定義します。
        /// </summary>
        public const int NUMBER_RESULTS = 200;

        /// <summary>
        /// SOAPヘッダを定義します。
        /// </summary>
        private AccountAuthService.SoapHeader soapHeader;

        /// <summary>
        /// The header and the endpoint (derived from the service name and locationUrl) are set once
        /// here and reused by every page request.
        /// </summary>
        public AccountAuthServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
        {
            this.soapHeader = new AccountAuthService.SoapHeader();
            this.soapHeader.apiAccountId = apiAccountId;
            this.soapHeader.apiAccountPassword = apiAccountPassword;
            this.soapHeader.license = license;

            this.locationUrl = locationUrl;
            this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
            this.bizCookie = bizCookie;
            this.numberResults = NUMBER_RESULTS;
        }

        /// <summary>
        /// ビジネスIDのアカウント認証情報を、ページングしながら全件取得する。
        /// </summary>
        /// <param name="accountIds">アカウントIDリスト（空なら全アカウント）</param>
        /// <param name="bizId">ビジネスID</param>
        /// <param name="values">取得結果</param>
        /// <param name="errors">エラー</param>
        /// <returns>実行結果</returns>
        public ResultCode getAccountAuthService(long[] accountIds, string bizId, out AccountAuthValues[] values, out AccountAuthService.Error[] errors)
        {
            ResultCode functionResultCode = ResultCode.Success;
            // Both out arrays start empty, so callers never receive null, even when the loop
            // breaks early.
            values = new AccountAuthValues[0];
            errors = new AccountAuthService.Error[0];

            var selector = new AccountAuthSelector();
            selector.bizId = bizId;
            // A null or empty list leaves accountIds unset on the selector, so no account filter
            // is sent.
            if (accountIds != null && accountIds.Length != 0)
            {
                selector.accountIds = accountIds;
            }
            selector.paging = new AccountAuthService.Paging();

            // Seeding the total with the page size forces at least one request. For example, with
            // a total of 450 the start indexes are 1, 201 and 401, and 601 ends the loop.
            int totalResult = this.numberResults;
            for (int index = 1; index <= totalResult; index += this.numberResults)
            {
                // Cancellation is checked before each page, and entries already gathered are still
                // returned.
                if (this.SyncCancel)
                {
                    functionResultCode = ResultCode.Cancel;
                    break;
                }
                selector.paging.startIndex = index;
                selector.paging.numberResults = this.numberResults;

                var client = new AccountAuthServiceInterfaceClient(SERVICE_NAME, this.endpointUrl);
                client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
                AccountAuthPage page = null;
                AccountAuthService.Error[] pageErrors = null;
                try
                {
                    using (new OperationContextScope(client.InnerChannel))
                    {
                        // The property is attached inside the scope so it applies to this call's
                        // outgoing message.
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = this.GetHttpRequestMessageProperty();
                        client.get(this.soapHeader, selector, out page, out pageErrors);
                    }
                }
                catch (MessageSecurityException)
                {
                    // Only security faults are mapped to a result code. Other exceptions propagate
                    // after the finally block closes the client.
                    functionResultCode = ResultCode.AdminYCE_302Status;
                    break;
                }
                finally
                {
                    // APIクライアントオブジェクトを閉じる
                    CloseClient(client);
                }

                if (page != null)
                {
                    // The total is refreshed from every page, so the loop bound follows the
                    // service's latest count.
                    totalResult = page.totalNumEntries;
                    if (page.values != null)
                    {
                        values = values.Concat(page.values).ToArray();
                    }
                }
                if (pageErrors != null && pageErrors.Length > 0)
                {
                    // Errors replace the array and end the loop, while earlier values are kept and
                    // the result code stays Success.
                    errors = pageErrors;
                    break;
                }
            }
            return functionResultCode;
        }
    }
}
