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
    public class PageOnePromotedBiddingScheme : BiddingScheme {
        
        private TargetPositionType targetPositionTypeField;
        
        private bool targetPositionTypeFieldSpecified;
        
        private long bidCeilingField;
        
        private bool bidCeilingFieldSpecified;
        
        private double bidMultiplierField;
        
        private bool bidMultiplierFieldSpecified;
        
        private BidChangesForRaisesOnly bidChangesForRaisesOnlyField;
        
        private bool bidChangesForRaisesOnlyFieldSpecified;
        
        private RaiseBidWhenBudgetConstrained raiseBidWhenBudgetConstrainedField;
        
        private bool raiseBidWhenBudgetConstrainedFieldSpecified;
        
        private RaiseBidWhenLowQualityScore raiseBidWhenLowQualityScoreField;
        
        private bool raiseBidWhenLowQualityScoreFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TargetPositionType targetPositionType {
            get {
                return this.targetPositionTypeField;
            }
            set {
                this.targetPositionTypeField = value;
                this.RaisePropertyChanged("targetPositionType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetPositionTypeSpecified {
            get {
                return this.targetPositionTypeFieldSpecified;
            }
            set {
                this.targetPositionTypeFieldSpecified = value;
                this.RaisePropertyChanged("targetPositionTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bidCeiling {
            get {
                return this.bidCeilingField;
            }
            set {
                this.bidCeilingField = value;
                this.RaisePropertyChanged("bidCeiling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidCeilingSpecified {
            get {
                return this.bidCeilingFieldSpecified;
            }
            set {
                this.bidCeilingFieldSpecified = value;
                this.RaisePropertyChanged("bidCeilingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double bidMultiplier {
            get {
                return this.bidMultiplierField;
            }
            set {
                this.bidMultiplierField = value;
                this.RaisePropertyChanged("bidMultiplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidMultiplierSpecified {
            get {
                return this.bidMultiplierFieldSpecified;
            }
            set {
                this.bidMultiplierFieldSpecified = value;
                this.RaisePropertyChanged("bidMultiplierSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BidChangesForRaisesOnly bidChangesForRaisesOnly {
            get {
                return this.bidChangesForRaisesOnlyField;
            }
            set {
                this.bidChangesForRaisesOnlyField = value;
                this.RaisePropertyChanged("bidChangesForRaisesOnly");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidChangesForRaisesOnlySpecified {
            get {
                return this.bidChangesForRaisesOnlyFieldSpecified;
            }
            set {
                this.bidChangesForRaisesOnlyFieldSpecified = value;
                this.RaisePropertyChanged("bidChangesForRaisesOnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RaiseBidWhenBudgetConstrained raiseBidWhenBudgetConstrained {
            get {
                return this.raiseBidWhenBudgetConstrainedField;
            }
            set {
                this.raiseBidWhenBudgetConstrainedField = value;
                this.RaisePropertyChanged("raiseBidWhenBudgetConstrained");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool raiseBidWhenBudgetConstrainedSpecified {
            get {
                return this.raiseBidWhenBudgetConstrainedFieldSpecified;
            }
            set {
                this.raiseBidWhenBudgetConstrainedFieldSpecified = value;
                this.RaisePropertyChanged("raiseBidWhenBudgetConstrainedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RaiseBidWhenLowQualityScore raiseBidWhenLowQualityScore {
            get {
                return this.raiseBidWhenLowQualityScoreField;
            }
            set {
                this.raiseBidWhenLowQualityScoreField = value;
                this.RaisePropertyChanged("raiseBidWhenLowQualityScore");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool raiseBidWhenLowQualityScoreSpecified {
            get {
                return this.raiseBidWhenLowQualityScoreFieldSpecified;
            }
            set {
                this.raiseBidWhenLowQualityScoreFieldSpecified = value;
                this.RaisePropertyChanged("raiseBidWhenLowQualityScoreSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    public class ManualCpcBiddingScheme : BiddingScheme {
        
        private EnhancedCpcEnabled enhancedCpcEnabledField;
        
        private bool enhancedCpcEnabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EnhancedCpcEnabled enhancedCpcEnabled {
            get {
                return this.enhancedCpcEnabledField;
            }
            set {
                this.enhancedCpcEnabledField = value;
                this.RaisePropertyChanged("enhancedCpcEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enhancedCpcEnabledSpecified {
            get {
                return this.enhancedCpcEnabledFieldSpecified;
            }
            set {
                this.enhancedCpcEnabledFieldSpecified = value;
                this.RaisePropertyChanged("enhancedCpcEnabledSpecified");
            }
        }
    }
}
