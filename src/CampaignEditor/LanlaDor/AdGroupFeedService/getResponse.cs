namespace CampaignEditor.LanlaDor.AdGroupFeedService {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", IsWrapped=true)]
    public class getResponse {
        [MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed")]
        public SoapResponseHeader ResponseHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", Order=0)]
        public AdGroupFeedPage rval;
        
        [MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupFeed", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, AdGroupFeedPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
}
