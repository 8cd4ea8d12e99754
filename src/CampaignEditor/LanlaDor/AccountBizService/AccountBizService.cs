namespace CampaignEditor.LanlaDor.AccountBizService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz")]
    public class AccountBizValues : ReturnValue {
        
        private AccountBiz accountBizField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountBiz accountBiz {
            get {
                return this.accountBizField;
            }
            set {
                this.accountBizField = value;
                this.RaisePropertyChanged("accountBiz");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz")]
    public class AccountBizPage : Page {
        
        private AccountBizValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountBizValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountBiz", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz", Order=0)]
        public AccountBizSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, AccountBizSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountBiz", IsWrapped=true)]
    public class getResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz")]
        public SoapResponseHeader ResponseHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz", Order=0)]
        public AccountBizPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountBiz", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, AccountBizPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountBizServiceInterfaceClient : System.ServiceModel.ClientBase<AccountBizServiceInterface>, AccountBizServiceInterface {
        
        public AccountBizServiceInterfaceClient() {
        }
        
        public AccountBizServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountBizServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountBizServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountBizServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse AccountBizServiceInterface.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, AccountBizSelector selector, out AccountBizPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AccountBizServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
    }
}
