namespace CampaignEditor.LanlaDor.AdGroupWebpageService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
    public class AdGroupWebpageOperation : Operation {
        
        private long accountIdField;
        
        private AdGroupWebpage[] operandField;
        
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
        public AdGroupWebpage[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
    public class AdGroupWebpagePage : Page {
        
        private AdGroupWebpageValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupWebpageValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
}

namespace CampaignEditor.LanlaDor.AdGroupWebpageService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpagePage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader ResponseHeader, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpagePage rval, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader ResponseHeader, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageReturnValue rval, 
                CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdGroupWebpageServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface>, CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface {
        
        public AdGroupWebpageServiceInterfaceClient() {
        }
        
        public AdGroupWebpageServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupWebpageServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupWebpageServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupWebpageServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupWebpageService.getResponse CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface.get(CampaignEditor.LanlaDor.AdGroupWebpageService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader get(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageSelector selector, out CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpagePage rval, out CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupWebpageService.getRequest inValue = new CampaignEditor.LanlaDor.AdGroupWebpageService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AdGroupWebpageService.getResponse retVal = ((CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupWebpageService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupWebpageService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupWebpageService.mutateResponse CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupWebpageService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.AdGroupWebpageService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.AdGroupWebpageService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageOperation operations, out CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageReturnValue rval, out CampaignEditor.LanlaDor.AdGroupWebpageService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupWebpageService.mutateRequest inValue = new CampaignEditor.LanlaDor.AdGroupWebpageService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.AdGroupWebpageService.mutateResponse retVal = ((CampaignEditor.LanlaDor.AdGroupWebpageService.AdGroupWebpageServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupWebpageService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupWebpageService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
