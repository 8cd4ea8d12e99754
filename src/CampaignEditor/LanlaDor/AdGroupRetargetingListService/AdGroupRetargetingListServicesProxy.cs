using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;


namespace CampaignEditor.LanlaDor.AdGroupRetargetingListService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListPage rval, CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", IsWrapped=true)]
    public class mutateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", IsWrapped=true)]
    public class mutateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListReturnValue rval, CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdGroupRetargetingListServiceInterfaceClient : System.ServiceModel.ClientBase<AdGroupRetargetingListServiceInterface>, AdGroupRetargetingListServiceInterface {
        
        public AdGroupRetargetingListServiceInterfaceClient() {
        }
        
        public AdGroupRetargetingListServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupRetargetingListServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupRetargetingListServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupRetargetingListServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupRetargetingListService.getResponse CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListServiceInterface.get(CampaignEditor.LanlaDor.AdGroupRetargetingListService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListSelector selector, out CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListPage rval, out CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AdGroupRetargetingListServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupRetargetingListService.mutateResponse CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupRetargetingListService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListOperation operations, out CampaignEditor.LanlaDor.AdGroupRetargetingListService.AdGroupRetargetingListReturnValue rval, out CampaignEditor.LanlaDor.AdGroupRetargetingListService.Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AdGroupRetargetingListServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
