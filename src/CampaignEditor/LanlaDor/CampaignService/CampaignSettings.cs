using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.CampaignService{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    public class TargetingSetting : CampaignSettings {
        
        private TargetAll targetAllField;
        
        private bool targetAllFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TargetAll targetAll {
            get {
                return this.targetAllField;
            }
            set {
                this.targetAllField = value;
                this.RaisePropertyChanged("targetAll");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetAllSpecified {
            get {
                return this.targetAllFieldSpecified;
            }
            set {
                this.targetAllFieldSpecified = value;
                this.RaisePropertyChanged("targetAllSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    public class DynamicAdsForSearchSetting : CampaignSettings {
        
        private long[] feedFolderIdsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("feedFolderIds", Order=0)]
        public long[] feedFolderIds {
            get {
                return this.feedFolderIdsField;
            }
            set {
                this.feedFolderIdsField = value;
                this.RaisePropertyChanged("feedFolderIds");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    public class GeoTargetTypeSetting : CampaignSettings {
        
        private GeoTargetType positiveGeoTargetTypeField;
        
        private bool positiveGeoTargetTypeFieldSpecified;
        
        private GeoTargetType negativeGeoTargetTypeField;
        
        private bool negativeGeoTargetTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeoTargetType positiveGeoTargetType {
            get {
                return this.positiveGeoTargetTypeField;
            }
            set {
                this.positiveGeoTargetTypeField = value;
                this.RaisePropertyChanged("positiveGeoTargetType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool positiveGeoTargetTypeSpecified {
            get {
                return this.positiveGeoTargetTypeFieldSpecified;
            }
            set {
                this.positiveGeoTargetTypeFieldSpecified = value;
                this.RaisePropertyChanged("positiveGeoTargetTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GeoTargetType negativeGeoTargetType {
            get {
                return this.negativeGeoTargetTypeField;
            }
            set {
                this.negativeGeoTargetTypeField = value;
                this.RaisePropertyChanged("negativeGeoTargetType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool negativeGeoTargetTypeSpecified {
            get {
                return this.negativeGeoTargetTypeFieldSpecified;
            }
            set {
                this.negativeGeoTargetTypeFieldSpecified = value;
                this.RaisePropertyChanged("negativeGeoTargetTypeSpecified");
            }
        }
    }
}
