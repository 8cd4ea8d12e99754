using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.FeedItemService {
    #pragma warning disable 1591

    [GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public class FeedItemValues : ReturnValue {
        
        private FeedItem feedItemField;
        
        [XmlElementAttribute(Order=0)]
        public FeedItem feedItem {
            get {
                return this.feedItemField;
            }
            set {
                this.feedItemField = value;
                this.RaisePropertyChanged("feedItem");
            }
        }
    }
    #pragma warning restore 1591
}
