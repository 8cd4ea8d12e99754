namespace CampaignEditor.LanlaDor.CampaignCriterionService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=0)]
        public CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=0)]
        public CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionPage rval, CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=0)]
        public CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=0)]
        public CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignCriterion", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionReturnValue rval, CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CampaignCriterionServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface>, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface {
        
        public CampaignCriterionServiceInterfaceClient() {
        }
        
        public CampaignCriterionServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CampaignCriterionServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignCriterionServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignCriterionServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignCriterionService.getResponse CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface.get(CampaignEditor.LanlaDor.CampaignCriterionService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader get(CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionSelector selector, out CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionPage rval, out CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignCriterionService.getRequest inValue = new CampaignEditor.LanlaDor.CampaignCriterionService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.CampaignCriterionService.getResponse retVal = ((CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignCriterionService.getResponse> getAsync(CampaignEditor.LanlaDor.CampaignCriterionService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignCriterionService.mutateResponse CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface.mutate(CampaignEditor.LanlaDor.CampaignCriterionService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignCriterionService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.CampaignCriterionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionOperation operations, out CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionReturnValue rval, out CampaignEditor.LanlaDor.CampaignCriterionService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignCriterionService.mutateRequest inValue = new CampaignEditor.LanlaDor.CampaignCriterionService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.CampaignCriterionService.mutateResponse retVal = ((CampaignEditor.LanlaDor.CampaignCriterionService.CampaignCriterionServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignCriterionService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.CampaignCriterionService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
