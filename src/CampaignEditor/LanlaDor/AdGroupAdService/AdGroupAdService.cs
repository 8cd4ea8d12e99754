namespace CampaignEditor.LanlaDor.AdGroupAdService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdGroupAdReturnValue : ListReturnValue {
        
        private AdGroupAdValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupAdValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdGroupAdValues : ReturnValue {

        private AdGroupAd adGroupAdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupAd adGroupAd {
            get {
                return this.adGroupAdField;
            }
            set {
                this.adGroupAdField = value;
                this.RaisePropertyChanged("adGroupAd");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DynamicSearchLinkedAd : Ad {

    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedTextAd : Ad {
        
        private string headline2Field;
        
        private string path1Field;
        
        private string path2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string headline2 {
            get {
                return this.headline2Field;
            }
            set {
                this.headline2Field = value;
                this.RaisePropertyChanged("headline2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path1 {
            get {
                return this.path1Field;
            }
            set {
                this.path1Field = value;
                this.RaisePropertyChanged("path1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path2 {
            get {
                return this.path2Field;
            }
            set {
                this.path2Field = value;
                this.RaisePropertyChanged("path2");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AppAd : Ad {
        
        private string description2Field;

        private AppStore appStoreField;
        
        private bool appStoreFieldSpecified;
        
        private string appIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description2 {
            get {
                return this.description2Field;
            }
            set {
                this.description2Field = value;
                this.RaisePropertyChanged("description2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AppStore appStore {
            get {
                return this.appStoreField;
            }
            set {
                this.appStoreField = value;
                this.RaisePropertyChanged("appStore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appStoreSpecified {
            get {
                return this.appStoreFieldSpecified;
            }
            set {
                this.appStoreFieldSpecified = value;
                this.RaisePropertyChanged("appStoreSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string appId {
            get {
                return this.appIdField;
            }
            set {
                this.appIdField = value;
                this.RaisePropertyChanged("appId");
            }
        }
    }
}
