#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AccountAuthService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth")]
    public class AccountAuthValues : ReturnValue {
        
        private AccountAuth accountAuthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountAuth accountAuth {
            get {
                return this.accountAuthField;
            }
            set {
                this.accountAuthField = value;
                this.RaisePropertyChanged("accountAuth");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth")]
    public class AccountAuthPage : Page {
        
        private AccountAuthValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountAuthValues[] values {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountAuth", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth")]
        public CampaignEditor.LanlaDor.AccountAuthService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth", Order=0)]
        public CampaignEditor.LanlaDor.AccountAuthService.AccountAuthSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.AccountAuthService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountAuthService.AccountAuthSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountAuth", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth")]
        public CampaignEditor.LanlaDor.AccountAuthService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth", Order=0)]
        public CampaignEditor.LanlaDor.AccountAuthService.AccountAuthPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountAuth", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AccountAuthService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.AccountAuthService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AccountAuthService.AccountAuthPage rval, CampaignEditor.LanlaDor.AccountAuthService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountAuthServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AccountAuthService.AccountAuthServiceInterface>, CampaignEditor.LanlaDor.AccountAuthService.AccountAuthServiceInterface {
        
        public AccountAuthServiceInterfaceClient() {
        }
        
        public AccountAuthServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountAuthServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountAuthServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountAuthServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AccountAuthService.getResponse CampaignEditor.LanlaDor.AccountAuthService.AccountAuthServiceInterface.get(CampaignEditor.LanlaDor.AccountAuthService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.AccountAuthService.SoapResponseHeader get(CampaignEditor.LanlaDor.AccountAuthService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountAuthService.AccountAuthSelector selector, out CampaignEditor.LanlaDor.AccountAuthService.AccountAuthPage rval, out CampaignEditor.LanlaDor.AccountAuthService.Error[] error) {
            CampaignEditor.LanlaDor.AccountAuthService.getRequest inValue = new CampaignEditor.LanlaDor.AccountAuthService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AccountAuthService.getResponse retVal = ((CampaignEditor.LanlaDor.AccountAuthService.AccountAuthServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountAuthService.getResponse> getAsync(CampaignEditor.LanlaDor.AccountAuthService.getRequest request) {
            return base.Channel.getAsync(request);
        }
    }
}
