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
    public class MultipleFeedItemAttribute : FeedItemAttribute {
        
        private FeedAttributeValue[] feedAttributeValuesField;
        
        private IsRemove isRemoveField;
        
        private bool isRemoveFieldSpecified;
        
        [XmlElementAttribute("feedAttributeValues", Order=0)]
        public FeedAttributeValue[] feedAttributeValues {
            get {
                return this.feedAttributeValuesField;
            }
            set {
                this.feedAttributeValuesField = value;
                this.RaisePropertyChanged("feedAttributeValues");
            }
        }

        [XmlElementAttribute(Order=1)]
        public IsRemove isRemove {
            get {
                return this.isRemoveField;
            }
            set {
                this.isRemoveField = value;
                this.RaisePropertyChanged("isRemove");
            }
        }

        [XmlIgnoreAttribute()]
        public bool isRemoveSpecified {
            get {
                return this.isRemoveFieldSpecified;
            }
            set {
                this.isRemoveFieldSpecified = value;
                this.RaisePropertyChanged("isRemoveSpecified");
            }
        }
    }
    #pragma warning restore 1591
}
