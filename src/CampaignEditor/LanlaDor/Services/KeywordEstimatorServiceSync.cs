/*
 * Sends one keyword estimate request to the SOAP service and returns the page's values and the
 * service's errors through out parameters. The constructor fills a SOAP header with the account
 * credentials and license, resolves the endpoint from the service name and location URL, and
 * stores the cookie. Each call then builds a fresh client for that endpoint, attaches the HTTP
 * request property inside an operation scope and calls get.
 */
using CampaignEditor.LanlaDor.KeywordEstimatorService;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace CampaignEditor.LanlaDor.Services
{
  public class KeywordEstimatorServiceSync : AbstractServiceSync
  {
    public const string SERVICE_NAME = "KeywordEstimatorService";

    private KeywordEstimatorService.SoapHeader soapHeader;
    public const int NUMBER_RESULTS = 500;

    public KeywordEstimatorServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
    {
      soapHeader = new KeywordEstimatorService.SoapHeader();
      soapHeader.apiAccountId = apiAccountId;
      soapHeader.apiAccountPassword = apiAccountPassword;
      soapHeader.license = license;

      this.locationUrl = locationUrl;
      endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
      this.bizCookie = bizCookie;
      numberResults = NUMBER_RESULTS;
    }

    /// <summary>
    /// Returns Success unless the channel throws MessageSecurityException, which maps to
    /// AdminYCE_302Status. In that case values and errors keep the empty arrays assigned at the
    /// start.
    /// </summary>
    public ResultCode getKeywordEstimatorService(KeywordEstimatorSelector selector, out KeywordEstimateValues[] values, out Error[] errors)
    {
      values = new KeywordEstimateValues[0];
      errors = new Error[0];

      KeywordEstimatorServiceInterfaceClient client = new KeywordEstimatorService.KeywordEstimatorServiceInterfaceClient(SERVICE_NAME, endpointUrl);
      client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

      try
      {
        KeywordEstimatorPage tempValues;
        Error[] tempErrors;
        using (new OperationContextScope(client.InnerChannel))
        {
          OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

          client.get(soapHeader, selector, out tempValues, out tempErrors);
        }

        if (tempValues != null)
        {
          values = tempValues.values;
        }

        errors = tempErrors;
      }
      catch (System.ServiceModel.Security.MessageSecurityException)
      {
        return ResultCode.AdminYCE_302Status;
      }

      return ResultCode.Success;
    }
  }
}
