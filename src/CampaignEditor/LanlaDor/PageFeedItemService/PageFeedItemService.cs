namespace CampaignEditor.LanlaDor.PageFeedItemService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemUploadUrlPage : Page {
        
        private PageFeedItemUploadUrlValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public PageFeedItemUploadUrlValues[] values {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemDownloadJobReturnValue : ListReturnValue {
        
        private PageFeedItemDownloadJobValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public PageFeedItemDownloadJobValues[] values {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="addDownloadJob", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class addDownloadJobRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemDownloadJobOperation operations;
        
        public addDownloadJobRequest() {
        }
        
        public addDownloadJobRequest(SoapHeader RequestHeader, PageFeedItemDownloadJobOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addDownloadJobResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class addDownloadJobResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemDownloadJobReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public addDownloadJobResponse() {
        }
        
        public addDownloadJobResponse(SoapResponseHeader ResponseHeader, PageFeedItemDownloadJobReturnValue rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getJobStatus", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getJobStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemJobStatusSelector selector;
        
        public getJobStatusRequest() {
        }
        
        public getJobStatusRequest(SoapHeader RequestHeader, PageFeedItemJobStatusSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getJobStatusResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getJobStatusResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemJobStatusPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getJobStatusResponse() {
        }
        
        public getJobStatusResponse(SoapResponseHeader ResponseHeader, PageFeedItemJobStatusPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUploadUrl", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getUploadUrlRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemUploadUrlOperation operations;
        
        public getUploadUrlRequest() {
        }
        
        public getUploadUrlRequest(SoapHeader RequestHeader, PageFeedItemUploadUrlOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUploadUrlResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getUploadUrlResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemUploadUrlPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getUploadUrlResponse() {
        }
        
        public getUploadUrlResponse(SoapResponseHeader ResponseHeader, PageFeedItemUploadUrlPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReviewSummary", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getReviewSummaryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemReviewSummarySelector selector;
        
        public getReviewSummaryRequest() {
        }
        
        public getReviewSummaryRequest(SoapHeader RequestHeader, PageFeedItemReviewSummarySelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReviewSummaryResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getReviewSummaryResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemReviewSummaryPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getReviewSummaryResponse() {
        }
        
        public getReviewSummaryResponse(SoapResponseHeader ResponseHeader, PageFeedItemReviewSummaryPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, PageFeedItemSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/PageFeedItem", IsWrapped=true)]
    public partial class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=0)]
        public PageFeedItemPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, PageFeedItemPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PageFeedItemServiceInterfaceClient : System.ServiceModel.ClientBase<PageFeedItemServiceInterface>, PageFeedItemServiceInterface {
        
        public PageFeedItemServiceInterfaceClient() {
        }
        
        public PageFeedItemServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PageFeedItemServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PageFeedItemServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PageFeedItemServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addDownloadJobResponse PageFeedItemServiceInterface.addDownloadJob(addDownloadJobRequest request) {
            return base.Channel.addDownloadJob(request);
        }
        
        public SoapResponseHeader addDownloadJob(SoapHeader RequestHeader, PageFeedItemDownloadJobOperation operations, out PageFeedItemDownloadJobReturnValue rval, out Error[] error) {
            addDownloadJobRequest inValue = new addDownloadJobRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            addDownloadJobResponse retVal = ((PageFeedItemServiceInterface)(this)).addDownloadJob(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<addDownloadJobResponse> addDownloadJobAsync(addDownloadJobRequest request) {
            return base.Channel.addDownloadJobAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobStatusResponse PageFeedItemServiceInterface.getJobStatus(getJobStatusRequest request) {
            return base.Channel.getJobStatus(request);
        }
        
        public SoapResponseHeader getJobStatus(SoapHeader RequestHeader, PageFeedItemJobStatusSelector selector, out PageFeedItemJobStatusPage rval, out Error[] error) {
            getJobStatusRequest inValue = new getJobStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getJobStatusResponse retVal = ((PageFeedItemServiceInterface)(this)).getJobStatus(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getJobStatusResponse> getJobStatusAsync(getJobStatusRequest request) {
            return base.Channel.getJobStatusAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUploadUrlResponse PageFeedItemServiceInterface.getUploadUrl(getUploadUrlRequest request) {
            return base.Channel.getUploadUrl(request);
        }
        
        public SoapResponseHeader getUploadUrl(SoapHeader RequestHeader, PageFeedItemUploadUrlOperation operations, out PageFeedItemUploadUrlPage rval, out Error[] error) {
            getUploadUrlRequest inValue = new getUploadUrlRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            getUploadUrlResponse retVal = ((PageFeedItemServiceInterface)(this)).getUploadUrl(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getUploadUrlResponse> getUploadUrlAsync(getUploadUrlRequest request) {
            return base.Channel.getUploadUrlAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReviewSummaryResponse PageFeedItemServiceInterface.getReviewSummary(getReviewSummaryRequest request) {
            return base.Channel.getReviewSummary(request);
        }
        
        public SoapResponseHeader getReviewSummary(SoapHeader RequestHeader, PageFeedItemReviewSummarySelector selector, out PageFeedItemReviewSummaryPage rval, out Error[] error) {
            getReviewSummaryRequest inValue = new getReviewSummaryRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getReviewSummaryResponse retVal = ((PageFeedItemServiceInterface)(this)).getReviewSummary(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getReviewSummaryResponse> getReviewSummaryAsync(getReviewSummaryRequest request) {
            return base.Channel.getReviewSummaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse PageFeedItemServiceInterface.@get(getRequest request) {
            return base.Channel.@get(request);
        }
        
        public SoapResponseHeader @get(SoapHeader RequestHeader, PageFeedItemSelector selector, out PageFeedItemPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((PageFeedItemServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
    }
}
