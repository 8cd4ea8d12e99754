namespace CampaignEditor.LanlaDor.DictionaryService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getGeographicLocationResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/Dictionary", IsWrapped=true)]
    public class getGeographicLocationResponse {
        
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary")]
        public SoapResponseHeader ResponseHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary", Order=0)]
        public global::CampaignEditor.LanlaDor.DictionaryService.GeographicLocationPage rval;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary", Order=1)]
        [XmlElementAttribute("error")]
        public global::CampaignEditor.LanlaDor.DictionaryService.Error[] error;
        
        public getGeographicLocationResponse() {
        }
        
        public getGeographicLocationResponse(SoapResponseHeader ResponseHeader, global::CampaignEditor.LanlaDor.DictionaryService.GeographicLocationPage rval, global::CampaignEditor.LanlaDor.DictionaryService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DictionaryServiceInterfaceClient : ClientBase<global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface>, global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface {
        
        public DictionaryServiceInterfaceClient() {
        }
        
        public DictionaryServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DictionaryServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DictionaryServiceInterfaceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DictionaryServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonResponse global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface.getDisapprovalReason(global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest request) {
            return base.Channel.getDisapprovalReason(request);
        }
        
        public SoapResponseHeader getDisapprovalReason(SoapHeader RequestHeader, global::CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonSelector selector, out global::CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonPage rval, out global::CampaignEditor.LanlaDor.DictionaryService.Error[] error) {
            global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest inValue = new global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonResponse retVal = ((global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface)(this)).getDisapprovalReason(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonResponse> getDisapprovalReasonAsync(global::CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest request) {
            return base.Channel.getDisapprovalReasonAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationResponse global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface.getGeographicLocation(global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest request) {
            return base.Channel.getGeographicLocation(request);
        }
        
        public SoapResponseHeader getGeographicLocation(SoapHeader RequestHeader, global::CampaignEditor.LanlaDor.DictionaryService.GeographicLocationSelector selector, out global::CampaignEditor.LanlaDor.DictionaryService.GeographicLocationPage rval, out global::CampaignEditor.LanlaDor.DictionaryService.Error[] error) {
            global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest inValue = new global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationResponse retVal = ((global::CampaignEditor.LanlaDor.DictionaryService.DictionaryServiceInterface)(this)).getGeographicLocation(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationResponse> getGeographicLocationAsync(global::CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest request) {
            return base.Channel.getGeographicLocationAsync(request);
        }
    }
}
