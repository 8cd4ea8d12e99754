namespace CampaignEditor.LanlaDor.CampaignService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/Campaign", IsWrapped=true)]
    public partial class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
        public CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=0)]
        public CampaignEditor.LanlaDor.CampaignService.CampaignSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignService.CampaignSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/Campaign", IsWrapped=true)]
    public partial class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
        public CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=0)]
        public CampaignEditor.LanlaDor.CampaignService.CampaignPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignService.CampaignPage rval, CampaignEditor.LanlaDor.CampaignService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/Campaign", IsWrapped=true)]
    public partial class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
        public CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=0)]
        public CampaignEditor.LanlaDor.CampaignService.CampaignOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignService.CampaignOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/Campaign", IsWrapped=true)]
    public partial class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
        public CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=0)]
        public CampaignEditor.LanlaDor.CampaignService.CampaignReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignService.CampaignReturnValue rval, CampaignEditor.LanlaDor.CampaignService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CampaignServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface>, CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface {
        
        public CampaignServiceInterfaceClient() {
        }
        
        public CampaignServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CampaignServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignService.getResponse CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface.get(CampaignEditor.LanlaDor.CampaignService.getRequest request) {
            return base.Channel.get(request);
        }

        public CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader get(CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignService.CampaignSelector selector, out CampaignEditor.LanlaDor.CampaignService.CampaignPage rval, out CampaignEditor.LanlaDor.CampaignService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignService.getRequest inValue = new CampaignEditor.LanlaDor.CampaignService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.CampaignService.getResponse retVal = ((CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignService.getResponse> getAsync(CampaignEditor.LanlaDor.CampaignService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignService.mutateResponse CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface.mutate(CampaignEditor.LanlaDor.CampaignService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.CampaignService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignService.CampaignOperation operations, out CampaignEditor.LanlaDor.CampaignService.CampaignReturnValue rval, out CampaignEditor.LanlaDor.CampaignService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignService.mutateRequest inValue = new CampaignEditor.LanlaDor.CampaignService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.CampaignService.mutateResponse retVal = ((CampaignEditor.LanlaDor.CampaignService.CampaignServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.CampaignService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
