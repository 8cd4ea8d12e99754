using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.KeywordEstimatorService {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    public class getRequest {
        
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
        public global::CampaignEditor.LanlaDor.KeywordEstimatorService.SoapHeader RequestHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", Order=0)]
        public global::CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(global::CampaignEditor.LanlaDor.KeywordEstimatorService.SoapHeader RequestHeader, global::CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    public class getResponse {
        
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
        public global::CampaignEditor.LanlaDor.KeywordEstimatorService.SoapResponseHeader ResponseHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", Order=0)]
        public global::CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorPage rval;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", Order=1)]
        [XmlElementAttribute("error")]
        public global::CampaignEditor.LanlaDor.KeywordEstimatorService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(global::CampaignEditor.LanlaDor.KeywordEstimatorService.SoapResponseHeader ResponseHeader, global::CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorPage rval, global::CampaignEditor.LanlaDor.KeywordEstimatorService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class KeywordEstimatorServiceInterfaceClient : ClientBase<KeywordEstimatorServiceInterface>, KeywordEstimatorServiceInterface {

        public KeywordEstimatorServiceInterfaceClient() {
        }
        
        public KeywordEstimatorServiceInterfaceClient(string endpointConfigurationName) 
                : 
                base(endpointConfigurationName) {
        }
        
        public KeywordEstimatorServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeywordEstimatorServiceInterfaceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeywordEstimatorServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.KeywordEstimatorService.getResponse CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorServiceInterface.get(CampaignEditor.LanlaDor.KeywordEstimatorService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.KeywordEstimatorService.SoapResponseHeader get(CampaignEditor.LanlaDor.KeywordEstimatorService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorSelector selector, out CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorPage rval, out CampaignEditor.LanlaDor.KeywordEstimatorService.Error[] error) {
            CampaignEditor.LanlaDor.KeywordEstimatorService.getRequest inValue = new CampaignEditor.LanlaDor.KeywordEstimatorService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.KeywordEstimatorService.getResponse retVal = ((CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimatorServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
    }
}
