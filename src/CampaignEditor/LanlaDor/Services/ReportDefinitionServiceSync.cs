/*
 * Wraps three report definition SOAP operations as synchronous calls: fetching definitions,
 * changing them, and listing a report type's fields. Each call reports a ResultCode and passes its
 * data out through out parameters. The constructor builds the credential header and resolves the
 * endpoint once. Each call creates its own client for that endpoint, adds MessageTracing, and
 * attaches the HTTP request property inside an OperationContextScope, and it maps
 * MessageSecurityException to AdminYCE_302Status. Out values start as empty arrays or a new
 * object, and only non-null responses replace them, so callers never receive null.
 */
using CampaignEditor.LanlaDor.ReportDefinitionService;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace CampaignEditor.LanlaDor.Services
{
  public class ReportDefinitionServiceSync : AbstractServiceSync
  {
    public const string SERVICE_NAME = "ReportDefinitionService";

    private ReportDefinitionService.SoapHeader soapHeader;

    public ReportDefinitionServiceSync(string apiAccountId, string apiAccountPassword, string license, string locationUrl = "", string bizCookie = "")
    {
      soapHeader = new ReportDefinitionService.SoapHeader();
      soapHeader.apiAccountId = apiAccountId;
      soapHeader.apiAccountPassword = apiAccountPassword;
      soapHeader.license = license;

      this.locationUrl = locationUrl;
      this.endpointUrl = getEndpointUrl(SERVICE_NAME, locationUrl);
      this.bizCookie = bizCookie;
    }

    /// <summary>
    /// A page with no values array, or an empty error array, leaves the preset empty arrays in
    /// place.
    /// </summary>
    public ResultCode getReportDefinitionService(ReportDefinitionSelector selector, out ReportDefinitionValues[] values, out Error[] errors)
    {
      values = new ReportDefinitionValues[0];
      errors = new Error[0];

      ReportDefinitionServiceInterfaceClient client = new ReportDefinitionServiceInterfaceClient(SERVICE_NAME, endpointUrl);
      ReportDefinitionPage tempValues = null;
      Error[] tempErrors = null;
      client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

      try
      {
        // Properties set on OperationContext.Current apply only to calls made on this channel
        // while the scope is open, so the get call has to stay inside the using block.
        using (new OperationContextScope(client.InnerChannel))
        {
          OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

          client.get(soapHeader, selector, out tempValues, out tempErrors);
        }

        if (tempValues != null && tempValues.values != null)
        {
          values = tempValues.values;
        }

        if (tempErrors != null && tempErrors.Length > 0)
        {
          errors = tempErrors;
        }
      }
      catch (System.ServiceModel.Security.MessageSecurityException)
      {
        return ResultCode.AdminYCE_302Status;
      }

      return ResultCode.Success;
    }

    /// <summary>
    /// Unlike the get call, this copies any non-null error array, even an empty one. The values
    /// come from the values array of the mutate return value.
    /// </summary>
    public ResultCode mutateReportDefinitionService(ReportDefinitionOperation operation, out ReportDefinitionValues[] values, out Error[] errors)
    {
      values = new ReportDefinitionValues[0];
      errors = new Error[0];

      ReportDefinitionServiceInterfaceClient client = new ReportDefinitionServiceInterfaceClient(SERVICE_NAME, endpointUrl);
      ReportDefinitionReturnValue tempValues = null;
      Error[] tempErrors = null;
      client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

      try
      {
        using (new OperationContextScope(client.InnerChannel))
        {
          OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

          client.mutate(soapHeader, operation, out tempValues, out tempErrors);
        }

        if (tempValues != null && tempValues.values != null)
        {
          values = tempValues.values;
        }

        if (tempErrors != null)
        {
          errors = tempErrors;
        }
      }
      catch (System.ServiceModel.Security.MessageSecurityException)
      {
        return ResultCode.AdminYCE_302Status;
      }

      return ResultCode.Success;
    }

    /// <summary>
    /// Returns the service's field description object as is when one comes back, otherwise a newly
    /// constructed ReportDefinitionFieldValue. Errors are copied only when at least one was
    /// returned.
    /// </summary>
    public ResultCode getReportFields(ReportType selector, out ReportDefinitionFieldValue values, out Error[] errors)
    {
      values = new ReportDefinitionFieldValue();
      errors = new Error[0];

      ReportDefinitionServiceInterfaceClient client = new ReportDefinitionServiceInterfaceClient(SERVICE_NAME, endpointUrl);
      ReportDefinitionFieldValue tempValues = null;
      Error[] tempErrors = null;
      client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());

      try
      {
        using (new OperationContextScope(client.InnerChannel))
        {
          OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = GetHttpRequestMessageProperty();

          client.getReportFields(soapHeader, selector, out tempValues, out tempErrors);
        }

        if (tempValues != null)
        {
          values = tempValues;
        }

        if (tempErrors != null && tempErrors.Length > 0)
        {
          errors = tempErrors;
        }
      }
      catch (System.ServiceModel.Security.MessageSecurityException)
      {
        return ResultCode.AdminYCE_302Status;
      }

      return ResultCode.Success;
    }
  }
}
