namespace CampaignEditor.LanlaDor.FeedItemService
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/FeedItem")]
    public class SimpleFeedItemAttribute : FeedItemAttribute
    {
        private string feedAttributeValueField;

        private string reviewFeedAttributeValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string feedAttributeValue
        {
            get
            {
                return this.feedAttributeValueField;
            }
            set
            {
                this.feedAttributeValueField = value;
                this.RaisePropertyChanged("feedAttributeValue");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string reviewFeedAttributeValue
        {
            get
            {
                return this.reviewFeedAttributeValueField;
            }
            set
            {
                this.reviewFeedAttributeValueField = value;
                this.RaisePropertyChanged("reviewFeedAttributeValue");
            }
        }
    }
}
