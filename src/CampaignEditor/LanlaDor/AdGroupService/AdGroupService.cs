namespace CampaignEditor.LanlaDor.AdGroupService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupPage : Page {
        
        private AdGroupValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroup", IsWrapped=true)]
    public partial class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
        public CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupService.AdGroupSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroup", IsWrapped=true)]
    public partial class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
        public CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupService.AdGroupPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupPage rval, CampaignEditor.LanlaDor.AdGroupService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroup", IsWrapped=true)]
    public partial class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
        public CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupService.AdGroupOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroup", IsWrapped=true)]
    public partial class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
        public CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupService.AdGroupReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupReturnValue rval, CampaignEditor.LanlaDor.AdGroupService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AdGroupServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface>, CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface {
        
        public AdGroupServiceInterfaceClient() {
        }
        
        public AdGroupServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupService.getResponse CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface.get(CampaignEditor.LanlaDor.AdGroupService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader get(CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupSelector selector, out CampaignEditor.LanlaDor.AdGroupService.AdGroupPage rval, out CampaignEditor.LanlaDor.AdGroupService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupService.getRequest inValue = new CampaignEditor.LanlaDor.AdGroupService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AdGroupService.getResponse retVal = ((CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupService.mutateResponse CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.AdGroupService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.AdGroupService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupService.AdGroupOperation operations, out CampaignEditor.LanlaDor.AdGroupService.AdGroupReturnValue rval, out CampaignEditor.LanlaDor.AdGroupService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupService.mutateRequest inValue = new CampaignEditor.LanlaDor.AdGroupService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.AdGroupService.mutateResponse retVal = ((CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
