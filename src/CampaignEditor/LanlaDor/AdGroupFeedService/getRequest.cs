namespace CampaignEditor.LanlaDor.AdGroupFeedService {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", IsWrapped=true)]
    public class getRequest {
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed")]
        public SoapHeader RequestHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", Order=0)]
        public AdGroupFeedSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, AdGroupFeedSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
}
