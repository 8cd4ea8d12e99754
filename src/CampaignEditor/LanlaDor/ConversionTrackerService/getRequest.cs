namespace CampaignEditor.LanlaDor.ConversionTrackerService {
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/ConversionTracker", IsWrapped=true)]
    public partial class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker", Order=0)]
        public ConversionTrackerSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, ConversionTrackerSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
}
