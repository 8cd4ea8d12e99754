using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.ConversionTrackerService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public partial class ConversionTrackerValues : ReturnValue {
        private ConversionTracker conversionTrackerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConversionTracker conversionTracker {
            get {
                return this.conversionTrackerField;
            }
            set {
                this.conversionTrackerField = value;
                this.RaisePropertyChanged("conversionTracker");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public partial class AppConversion : ConversionTracker {
        private string appIdField;

        private AppPlatform appPlatformField;

        private bool appPlatformFieldSpecified;

        private AppConversionType appConversionTypeField;

        private bool appConversionTypeFieldSpecified;

        private long snippetIdField;

        private bool snippetIdFieldSpecified;

        private string snippetLabelField;

        private AppPostbackUrl appPostbackUrlField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string appId {
            get {
                return this.appIdField;
            }
            set {
                this.appIdField = value;
                this.RaisePropertyChanged("appId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AppPlatform appPlatform {
            get {
                return this.appPlatformField;
            }
            set {
                this.appPlatformField = value;
                this.RaisePropertyChanged("appPlatform");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appPlatformSpecified {
            get {
                return this.appPlatformFieldSpecified;
            }
            set {
                this.appPlatformFieldSpecified = value;
                this.RaisePropertyChanged("appPlatformSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AppConversionType appConversionType {
            get {
                return this.appConversionTypeField;
            }
            set {
                this.appConversionTypeField = value;
                this.RaisePropertyChanged("appConversionType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appConversionTypeSpecified {
            get {
                return this.appConversionTypeFieldSpecified;
            }
            set {
                this.appConversionTypeFieldSpecified = value;
                this.RaisePropertyChanged("appConversionTypeSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long snippetId {
            get {
                return this.snippetIdField;
            }
            set {
                this.snippetIdField = value;
                this.RaisePropertyChanged("snippetId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snippetIdSpecified {
            get {
                return this.snippetIdFieldSpecified;
            }
            set {
                this.snippetIdFieldSpecified = value;
                this.RaisePropertyChanged("snippetIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string snippetLabel {
            get {
                return this.snippetLabelField;
            }
            set {
                this.snippetLabelField = value;
                this.RaisePropertyChanged("snippetLabel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AppPostbackUrl appPostbackUrl {
            get {
                return this.appPostbackUrlField;
            }
            set {
                this.appPostbackUrlField = value;
                this.RaisePropertyChanged("appPostbackUrl");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public partial class WebConversion : ConversionTracker {
        private string snippetField;

        private MarkupLanguage markupLanguageField;

        private bool markupLanguageFieldSpecified;

        private TrackingCodeType trackingCodeTypeField;

        private bool trackingCodeTypeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string snippet {
            get {
                return this.snippetField;
            }
            set {
                this.snippetField = value;
                this.RaisePropertyChanged("snippet");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MarkupLanguage markupLanguage {
            get {
                return this.markupLanguageField;
            }
            set {
                this.markupLanguageField = value;
                this.RaisePropertyChanged("markupLanguage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool markupLanguageSpecified {
            get {
                return this.markupLanguageFieldSpecified;
            }
            set {
                this.markupLanguageFieldSpecified = value;
                this.RaisePropertyChanged("markupLanguageSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCodeType trackingCodeType {
            get {
                return this.trackingCodeTypeField;
            }
            set {
                this.trackingCodeTypeField = value;
                this.RaisePropertyChanged("trackingCodeType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trackingCodeTypeSpecified {
            get {
                return this.trackingCodeTypeFieldSpecified;
            }
            set {
                this.trackingCodeTypeFieldSpecified = value;
                this.RaisePropertyChanged("trackingCodeTypeSpecified");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public partial class ConversionTrackerOperation : Operation {
        private long accountIdField;

        private ConversionTracker[] operandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public ConversionTracker[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
}
