/*
 * Wraps one LynksParameter and offers the pieces of it that service calls need. It builds a
 * service endpoint address from the WCF client endpoints in the application configuration. It
 * creates an HTTP request property that carries a request id tied to the calling source file. It
 * turns dynamically parsed error arrays into typed Error lists.
 */
namespace CampaignEditor.Multithread.LynksTask
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Channels;
    using CampaignEditor.LanlaDor;
    using CampaignEditor.LanlaDor.Common;

    public partial class LynksTaskAPI
    {
        public LynksParameter Param { get; private set; }
        /// <summary>
        /// These shortcuts read through Param on every access, so they reflect the parameter object
        /// as it is at that moment rather than a copy taken by the constructor.
        /// </summary>
        internal string bizId => this.Param.BizId;
        internal string apiAccountId => this.Param.Info.ApiAccountId;
        internal string apiAccountPassword => this.Param.Info.ApiPassword;
        internal string license => this.Param.Info.Licence;
        internal string bizCookie => this.Param.BizCookie;
        internal string LocationUrl => this.Param.Info.LocationUrl;

        public LynksTaskAPI(LynksParameter param)
        {
            this.Param = param;
        }

        /// <summary>
        /// The first configured endpoint that matches wins. For LocationService, a fixed host name
        /// in its address is swapped for locationUrl. For any other service, the placeholder host
        /// is swapped instead. If no endpoint matches, the result stays an empty string.
        /// </summary>
        public string GetEndpointUrl(string serviceName, string locationUrl)
        {
            var section = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            string endpoint = string.Empty;

            foreach (ChannelEndpointElement element in section.Endpoints)
            {
                if (element.Name.Equals("LocationService") && serviceName.Equals("LocationService"))
                {
                    endpoint = element.Address.ToString().Replace("ss.yahooapis.jp", locationUrl);
                    break;
                }
                else if (element.Name.Equals(serviceName))
                {
                    endpoint = element.Address.ToString().Replace("use_address_returned_by_location_service", locationUrl);
                    break;
                }
            }

            endpoint = endpoint.Replace("/services/", "/adminServices/");

            return endpoint;
        }

        public HttpRequestMessageProperty GetHttpRequestMessageProperty(
            [CallerFilePath] string filePath = "")
        {
            // CallerFilePath is filled in by the compiler with the caller's source path, so the
            // request id is saved per calling file.
            var requestId = RequestIdHelper.GetAndSaveRequestId(filePath);
            return LynksAPIManager.Default.GetHttpRequestMessageProperty(requestId);
        }

        private static List<Error> GetError(dynamic[] errors)
        {
            List<Error> list = new List<Error>();

            foreach (var dEr in errors)
            {
                Error err = new Error();
                // Each field is copied only when present, so a missing code, message or detail
                // leaves the new Error's own values in place.
                if (dEr.code != null)
                {
                    err.code = dEr.code;
                }
                if (dEr.message != null)
                {
                    err.message = dEr.message;
                }
                if (dEr.detail != null)
                {
                    foreach (var der_detail in dEr.detail)
                    {
                        Error.ErrorDetail det = new Error.ErrorDetail();
                        if (der_detail.requestKey != null)
                        {
                            det.requestKey = der_detail.requestKey;
                        }
                        if (der_detail.requestValue != null)
                        {
                            det.requestValue = der_detail.requestValue;
                        }

                        err.detail.Add(det);
                    }
                }

                list.Add(err);
            }

            return list;
        }
    }
}
