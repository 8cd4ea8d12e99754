namespace CampaignEditor.LanlaDor.AccountService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
    public class AccountOperation : Operation {
        
        private Account[] operandField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("operand", Order=0)]
        public Account[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
    public class AccountPage : Page {
        
        private AccountValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountValues[] values {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/Account", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
        public CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=0)]
        public CampaignEditor.LanlaDor.AccountService.AccountSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountService.AccountSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/Account", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
        public CampaignEditor.LanlaDor.AccountService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=0)]
        public CampaignEditor.LanlaDor.AccountService.AccountPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AccountService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.AccountService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AccountService.AccountPage rval, CampaignEditor.LanlaDor.AccountService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/Account", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
        public CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=0)]
        public CampaignEditor.LanlaDor.AccountService.AccountOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountService.AccountOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/Account", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account")]
        public CampaignEditor.LanlaDor.AccountService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=0)]
        public CampaignEditor.LanlaDor.AccountService.AccountReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Account", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AccountService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.AccountService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AccountService.AccountReturnValue rval, CampaignEditor.LanlaDor.AccountService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccountServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AccountService.AccountServiceInterface>, CampaignEditor.LanlaDor.AccountService.AccountServiceInterface {
        
        public AccountServiceInterfaceClient() {
        }
        
        public AccountServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AccountService.getResponse CampaignEditor.LanlaDor.AccountService.AccountServiceInterface.get(CampaignEditor.LanlaDor.AccountService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.AccountService.SoapResponseHeader get(CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountService.AccountSelector selector, out CampaignEditor.LanlaDor.AccountService.AccountPage rval, out CampaignEditor.LanlaDor.AccountService.Error[] error) {
            CampaignEditor.LanlaDor.AccountService.getRequest inValue = new CampaignEditor.LanlaDor.AccountService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AccountService.getResponse retVal = ((CampaignEditor.LanlaDor.AccountService.AccountServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountService.getResponse> getAsync(CampaignEditor.LanlaDor.AccountService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AccountService.mutateResponse CampaignEditor.LanlaDor.AccountService.AccountServiceInterface.mutate(CampaignEditor.LanlaDor.AccountService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.AccountService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.AccountService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountService.AccountOperation operations, out CampaignEditor.LanlaDor.AccountService.AccountReturnValue rval, out CampaignEditor.LanlaDor.AccountService.Error[] error) {
            CampaignEditor.LanlaDor.AccountService.mutateRequest inValue = new CampaignEditor.LanlaDor.AccountService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.AccountService.mutateResponse retVal = ((CampaignEditor.LanlaDor.AccountService.AccountServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AccountService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
