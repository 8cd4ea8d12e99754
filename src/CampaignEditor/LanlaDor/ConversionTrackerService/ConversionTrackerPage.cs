namespace CampaignEditor.LanlaDor.ConversionTrackerService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public partial class ConversionTrackerPage : Page {
        
        private long totalConversionsField;
        
        private bool totalConversionsFieldSpecified;
        
        private long totalAllConversionsField;
        
        private bool totalAllConversionsFieldSpecified;
        
        private string totalConversionValueField;
        
        private string totalAllConversionValueField;
        
        private ConversionTrackerValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long totalConversions {
            get {
                return this.totalConversionsField;
            }
            set {
                this.totalConversionsField = value;
                this.RaisePropertyChanged("totalConversions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalConversionsSpecified {
            get {
                return this.totalConversionsFieldSpecified;
            }
            set {
                this.totalConversionsFieldSpecified = value;
                this.RaisePropertyChanged("totalConversionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long totalAllConversions {
            get {
                return this.totalAllConversionsField;
            }
            set {
                this.totalAllConversionsField = value;
                this.RaisePropertyChanged("totalAllConversions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAllConversionsSpecified {
            get {
                return this.totalAllConversionsFieldSpecified;
            }
            set {
                this.totalAllConversionsFieldSpecified = value;
                this.RaisePropertyChanged("totalAllConversionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string totalConversionValue {
            get {
                return this.totalConversionValueField;
            }
            set {
                this.totalConversionValueField = value;
                this.RaisePropertyChanged("totalConversionValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string totalAllConversionValue {
            get {
                return this.totalAllConversionValueField;
            }
            set {
                this.totalAllConversionValueField = value;
                this.RaisePropertyChanged("totalAllConversionValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=4)]
        public ConversionTrackerValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
}
