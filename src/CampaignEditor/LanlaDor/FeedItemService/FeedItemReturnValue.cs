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
    public class FeedItemReturnValue : ListReturnValue {
        
        private FeedItemValues[] valuesField;
        
        [XmlElementAttribute("values", Order=0)]
        public FeedItemValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    #pragma warning restore 1591
}
