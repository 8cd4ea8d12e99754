namespace CampaignEditor.LanlaDor.CampaignWebpageService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
    public class CampaignWebpageOperation : Operation {
        
        private long accountIdField;
        
        private CampaignWebpage[] operandField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public CampaignWebpage[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
    public class CampaignWebpagePage : Page {
        
        private CampaignWebpageValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignWebpageValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=0)]
        public CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=0)]
        public CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpagePage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpagePage rval, CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=0)]
        public CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=0)]
        public CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageReturnValue rval, CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CampaignWebpageServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface>, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface {
        
        public CampaignWebpageServiceInterfaceClient() {
        }
        
        public CampaignWebpageServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CampaignWebpageServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignWebpageServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CampaignWebpageServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignWebpageService.getResponse CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface.@get(CampaignEditor.LanlaDor.CampaignWebpageService.getRequest request) {
            return base.Channel.@get(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader @get(CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageSelector selector, out CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpagePage rval, out CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignWebpageService.getRequest inValue = new CampaignEditor.LanlaDor.CampaignWebpageService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.CampaignWebpageService.getResponse retVal = ((CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface)(this)).@get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignWebpageService.getResponse> getAsync(CampaignEditor.LanlaDor.CampaignWebpageService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.CampaignWebpageService.mutateResponse CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface.mutate(CampaignEditor.LanlaDor.CampaignWebpageService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.CampaignWebpageService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.CampaignWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageOperation operations, out CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageReturnValue rval, out CampaignEditor.LanlaDor.CampaignWebpageService.Error[] error) {
            CampaignEditor.LanlaDor.CampaignWebpageService.mutateRequest inValue = new CampaignEditor.LanlaDor.CampaignWebpageService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.CampaignWebpageService.mutateResponse retVal = ((CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.CampaignWebpageService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.CampaignWebpageService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
