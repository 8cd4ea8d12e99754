/*
 * Collects the targeting ideas matching a selector by requesting them page by page from the SOAP
 * service and merging the pages. The constructor stores the credential header, endpoint, cookie
 * and a page size of 500. Each pass rewrites the selector's paging, opens a new client and closes
 * it in finally. The outcome is kept in a field that is reset on entry.
 */
using CampaignEditor.LanlaDor.TargetingIdeaService;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CampaignEditor.LanlaDor.Services
{
  public class TargetingIdeaServiceSync : AbstractServiceSync
  {
    public const string SERVICE_NAME = "TargetingIdeaService";

    private readonly SoapHeader _soapHeader;
    public const int NUMBER_RESULTS = 500;
    private ResultCode _resultCode;

    public TargetingIdeaServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
    {
      _soapHeader = new SoapHeader() { apiAccountId = apiAccountId, apiAccountPassword = apiAccountPassword, license = license };
      this.locationUrl = locationUrl;
      endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
      this.bizCookie = bizCookie;
      numberResults = NUMBER_RESULTS;
    }

    public ResultCode GetTargetingIdeaService(TargetingIdeaSelector selector, out TargetingIdeaValues[] values, out Error[] errors)
    {
      // totalCount starts at one page so the first request always runs, and each response replaces
      // it with totalNumEntries. For example, with 1200 entries, requests start at 1, 501 and
      // 1001, and the loop stops at 1501.
      var totalCount = numberResults;
      values = new TargetingIdeaValues[0];
      errors = new Error[0];
      _resultCode = ResultCode.Success;
      
      for (var i = 1; i <= totalCount; i += numberResults)
      {
        selector.paging = new Paging { startIndex = i, numberResults = numberResults };
        var client = new TargetingIdeaServiceInterfaceClient(SERVICE_NAME, endpointUrl);
        client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

        try
        {
          TargetingIdeaPage tempValues;
          Error[] tempErrors;
          using (new OperationContextScope(client.InnerChannel))
          {
            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

            client.get(_soapHeader, selector, out tempValues, out tempErrors);
          }

          if (tempValues != null)
          {
            totalCount = tempValues.totalNumEntries;

            if (tempValues.values != null)
            {
              // Union drops entries equal to ones already gathered, so only new items from a page
              // are added.
              values = values.Union(tempValues.values).ToArray();
            }
          }

          if (tempErrors != null && tempErrors.Length > 0)
          {
            // The first page that returns errors ends paging, and the values gathered so far are
            // kept.
            errors = errors.Union(tempErrors).ToArray();
            break;
          }
        }
        catch (System.ServiceModel.Security.MessageSecurityException)
        {
          // The 302 status stays set until return, while the loop goes on to later pages.
          _resultCode = ResultCode.AdminYCE_302Status;
        }
        finally
        {
          // APIクライアントオブジェクトを閉じる
          CloseClient(client);
        }
      }

      return _resultCode;
    }
  }
}
