#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AdGroupCriterionService {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class BiddableAdGroupCriterion : AdGroupCriterion {
        
        private UserStatus userStatusField;
        
        private bool userStatusFieldSpecified;
        
        private ApprovalStatus approvalStatusField;
        
        private bool approvalStatusFieldSpecified;
        
        private string[] disapprovalReasonCodesField;
        
        private string destinationUrlField;
        
        private string reviewDestinationUrlField;
        
        private Bid bidField;
        
        private string advancedUrlField;
        
        private string reviewAdvancedUrlField;
        
        private AdGroupCriterionAdditionalAdvancedUrls additionalAdvancedUrlsField;
        
        private string advancedMobileUrlField;
        
        private string reviewAdvancedMobileUrlField;
        
        private AdGroupCriterionAdditionalAdvancedMobileUrls additionalAdvancedMobileUrlsField;
        
        private string trackingUrlField;
        
        private string reviewTrackingUrlField;
        
        private CustomParameters customParametersField;
        
        private CustomParameters reviewCustomParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserStatus userStatus {
            get {
                return this.userStatusField;
            }
            set {
                this.userStatusField = value;
                this.RaisePropertyChanged("userStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userStatusSpecified {
            get {
                return this.userStatusFieldSpecified;
            }
            set {
                this.userStatusFieldSpecified = value;
                this.RaisePropertyChanged("userStatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApprovalStatus approvalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
                this.RaisePropertyChanged("approvalStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool approvalStatusSpecified {
            get {
                return this.approvalStatusFieldSpecified;
            }
            set {
                this.approvalStatusFieldSpecified = value;
                this.RaisePropertyChanged("approvalStatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disapprovalReasonCodes", Order=2)]
        public string[] disapprovalReasonCodes {
            get {
                return this.disapprovalReasonCodesField;
            }
            set {
                this.disapprovalReasonCodesField = value;
                this.RaisePropertyChanged("disapprovalReasonCodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string destinationUrl {
            get {
                return this.destinationUrlField;
            }
            set {
                this.destinationUrlField = value;
                this.RaisePropertyChanged("destinationUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string reviewDestinationUrl {
            get {
                return this.reviewDestinationUrlField;
            }
            set {
                this.reviewDestinationUrlField = value;
                this.RaisePropertyChanged("reviewDestinationUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Bid bid {
            get {
                return this.bidField;
            }
            set {
                this.bidField = value;
                this.RaisePropertyChanged("bid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string advancedUrl {
            get {
                return this.advancedUrlField;
            }
            set {
                this.advancedUrlField = value;
                this.RaisePropertyChanged("advancedUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string reviewAdvancedUrl {
            get {
                return this.reviewAdvancedUrlField;
            }
            set {
                this.reviewAdvancedUrlField = value;
                this.RaisePropertyChanged("reviewAdvancedUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AdGroupCriterionAdditionalAdvancedUrls additionalAdvancedUrls {
            get {
                return this.additionalAdvancedUrlsField;
            }
            set {
                this.additionalAdvancedUrlsField = value;
                this.RaisePropertyChanged("additionalAdvancedUrls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string advancedMobileUrl {
            get {
                return this.advancedMobileUrlField;
            }
            set {
                this.advancedMobileUrlField = value;
                this.RaisePropertyChanged("advancedMobileUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string reviewAdvancedMobileUrl {
            get {
                return this.reviewAdvancedMobileUrlField;
            }
            set {
                this.reviewAdvancedMobileUrlField = value;
                this.RaisePropertyChanged("reviewAdvancedMobileUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public AdGroupCriterionAdditionalAdvancedMobileUrls additionalAdvancedMobileUrls {
            get {
                return this.additionalAdvancedMobileUrlsField;
            }
            set {
                this.additionalAdvancedMobileUrlsField = value;
                this.RaisePropertyChanged("additionalAdvancedMobileUrls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string trackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
                this.RaisePropertyChanged("trackingUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string reviewTrackingUrl {
            get {
                return this.reviewTrackingUrlField;
            }
            set {
                this.reviewTrackingUrlField = value;
                this.RaisePropertyChanged("reviewTrackingUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public CustomParameters customParameters {
            get {
                return this.customParametersField;
            }
            set {
                this.customParametersField = value;
                this.RaisePropertyChanged("customParameters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public CustomParameters reviewCustomParameters {
            get {
                return this.reviewCustomParametersField;
            }
            set {
                this.reviewCustomParametersField = value;
                this.RaisePropertyChanged("reviewCustomParameters");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class NegativeAdGroupCriterion : AdGroupCriterion {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterionOperation : Operation {
        
        private long accountIdField;
        
        private AdGroupCriterion[] operandField;
        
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
        public AdGroupCriterion[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterionPage : Page {
        
        private AdGroupCriterionValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupCriterionValues[] values {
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

#pragma warning restore 1591
