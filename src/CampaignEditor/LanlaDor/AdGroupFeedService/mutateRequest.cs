namespace CampaignEditor.LanlaDor.AdGroupFeedService {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", IsWrapped=true)]
    public class mutateRequest {
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed")]
        public SoapHeader RequestHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", Order=0)]
        public AdGroupFeedOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(SoapHeader RequestHeader, AdGroupFeedOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
}
