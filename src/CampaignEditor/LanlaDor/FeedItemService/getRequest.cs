namespace CampaignEditor.LanlaDor.FeedItemService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "get", WrapperNamespace = "http://ss.yahooapis.jp/V201901/FeedItem", IsWrapped = true)]
    public class getRequest
    {
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://ss.yahooapis.jp/V201901/FeedItem")]
        public SoapHeader RequestHeader;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/FeedItem", Order = 0)]
        public FeedItemSelector selector;

        /// <remarks/>
        public getRequest()
        {
        }

        /// <remarks/>
        public getRequest(SoapHeader RequestHeader, 
                    FeedItemSelector selector)
        {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
}
