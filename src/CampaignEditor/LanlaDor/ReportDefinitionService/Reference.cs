namespace CampaignEditor.LanlaDor.ReportDefinitionService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
    public partial class ReportDefinitionPage : Page {
        
        private ReportDefinitionValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public ReportDefinitionValues[] values {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionPage rval, CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionReturnValue rval, CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReportFields", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class getReportFieldsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportType reportType;
        
        public getReportFieldsRequest() {
        }
        
        public getReportFieldsRequest(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportType reportType) {
            this.RequestHeader = RequestHeader;
            this.reportType = reportType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReportFieldsResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/ReportDefinition", IsWrapped=true)]
    public partial class getReportFieldsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=0)]
        public CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionFieldValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error;
        
        public getReportFieldsResponse() {
        }
        
        public getReportFieldsResponse(CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionFieldValue rval, CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReportDefinitionServiceInterfaceClient : System.ServiceModel.ClientBase<ReportDefinitionServiceInterface>, ReportDefinitionServiceInterface {
        
        public ReportDefinitionServiceInterfaceClient() {
        }
        
        public ReportDefinitionServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportDefinitionServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportDefinitionServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportDefinitionServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse ReportDefinitionServiceInterface.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader get(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionSelector selector, out CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionPage rval, out CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((ReportDefinitionServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mutateResponse ReportDefinitionServiceInterface.mutate(mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionOperation operations, out CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionReturnValue rval, out CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((ReportDefinitionServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReportFieldsResponse ReportDefinitionServiceInterface.getReportFields(getReportFieldsRequest request) {
            return base.Channel.getReportFields(request);
        }
        
        public CampaignEditor.LanlaDor.ReportDefinitionService.SoapResponseHeader getReportFields(CampaignEditor.LanlaDor.ReportDefinitionService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.ReportDefinitionService.ReportType reportType, out CampaignEditor.LanlaDor.ReportDefinitionService.ReportDefinitionFieldValue rval, out CampaignEditor.LanlaDor.ReportDefinitionService.Error[] error) {
            getReportFieldsRequest inValue = new getReportFieldsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.reportType = reportType;
            getReportFieldsResponse retVal = ((ReportDefinitionServiceInterface)(this)).getReportFields(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getReportFieldsResponse> getReportFieldsAsync(getReportFieldsRequest request) {
            return base.Channel.getReportFieldsAsync(request);
        }
    }
}
