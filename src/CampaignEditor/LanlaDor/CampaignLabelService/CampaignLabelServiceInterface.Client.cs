namespace CampaignEditor.LanlaDor.CampaignLabelService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignLabel", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignLabel")]
        public CampaignEditor.LanlaDor.CampaignLabelService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignLabel", Order=0)]
        public CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignLabel", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignLabelService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.CampaignLabelService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelReturnValue rval, CampaignEditor.LanlaDor.CampaignLabelService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CampaignLabelServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelServiceInterface>, CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelServiceInterface {
        
        public CampaignLabelServiceInterfaceClient() {
        }
        
        public CampaignLabelServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CampaignLabelServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignLabelServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignLabelServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignLabelService.mutateResponse CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelServiceInterface.mutate(CampaignEditor.LanlaDor.CampaignLabelService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignLabelService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.CampaignLabelService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelOperation operations, out CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelReturnValue rval, out CampaignEditor.LanlaDor.CampaignLabelService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignLabelService.mutateRequest inValue = new CampaignEditor.LanlaDor.CampaignLabelService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.CampaignLabelService.mutateResponse retVal = ((CampaignEditor.LanlaDor.CampaignLabelService.CampaignLabelServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignLabelService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.CampaignLabelService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
