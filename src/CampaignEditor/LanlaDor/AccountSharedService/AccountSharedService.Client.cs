namespace CampaignEditor.LanlaDor.AccountSharedService {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml;
    using System.Threading.Tasks;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public class AccountSharedPage : Page {
        
        private AccountSharedValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountSharedValues[] values {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AccountShared", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=0)]
        public AccountSharedSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, AccountSharedSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AccountShared", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=0)]
        public AccountSharedPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, AccountSharedPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AccountShared", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=0)]
        public AccountSharedOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(SoapHeader RequestHeader, AccountSharedOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AccountShared", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=0)]
        public AccountSharedReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(SoapResponseHeader ResponseHeader, AccountSharedReturnValue rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountSharedServiceInterfaceClient : System.ServiceModel.ClientBase<AccountSharedServiceInterface>, AccountSharedServiceInterface {
        
        public AccountSharedServiceInterfaceClient() {
        }
        
        public AccountSharedServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountSharedServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountSharedServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountSharedServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse AccountSharedServiceInterface.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, AccountSharedSelector selector, out AccountSharedPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AccountSharedServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mutateResponse AccountSharedServiceInterface.mutate(mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, AccountSharedOperation operations, out AccountSharedReturnValue rval, out Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AccountSharedServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
