using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.AdGroupCriterionLabelService
{
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class AdGroupCriterionLabelServiceInterfaceClient : ClientBase<AdGroupCriterionLabelServiceInterface>, AdGroupCriterionLabelServiceInterface
    {
        public AdGroupCriterionLabelServiceInterfaceClient()
        {
        }

        public AdGroupCriterionLabelServiceInterfaceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public AdGroupCriterionLabelServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdGroupCriterionLabelServiceInterfaceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdGroupCriterionLabelServiceInterfaceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        mutateResponse AdGroupCriterionLabelServiceInterface.mutate(mutateRequest request)
        {
            return Channel.mutate(request);
        }

        public SoapResponseHeader mutate(SoapHeader RequestHeader, AdGroupCriterionLabelOperation operations, out AdGroupCriterionLabelReturnValue rval, out Error[] error)
        {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AdGroupCriterionLabelServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }

        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request)
        {
            return Channel.mutateAsync(request);
        }
    }
}
