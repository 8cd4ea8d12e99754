namespace CampaignEditor.LanlaDor.BiddingStrategyService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
    public class BiddingStrategyReturnValue : ListReturnValue {
        
        private BiddingStrategyValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public BiddingStrategyValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
    public class BiddingStrategyValues : ReturnValue {
        
        private BiddingStrategy biddingStrategyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BiddingStrategy biddingStrategy {
            get {
                return this.biddingStrategyField;
            }
            set {
                this.biddingStrategyField = value;
                this.RaisePropertyChanged("biddingStrategy");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
    public class TargetRoasBiddingScheme : BiddingScheme {
        
        private double targetRoasField;
        
        private bool targetRoasFieldSpecified;
        
        private long bidCeilingField;
        
        private bool bidCeilingFieldSpecified;
        
        private long bidFloorField;
        
        private bool bidFloorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double targetRoas {
            get {
                return this.targetRoasField;
            }
            set {
                this.targetRoasField = value;
                this.RaisePropertyChanged("targetRoas");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetRoasSpecified {
            get {
                return this.targetRoasFieldSpecified;
            }
            set {
                this.targetRoasFieldSpecified = value;
                this.RaisePropertyChanged("targetRoasSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long bidFloor {
            get {
                return this.bidFloorField;
            }
            set {
                this.bidFloorField = value;
                this.RaisePropertyChanged("bidFloor");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidFloorSpecified {
            get {
                return this.bidFloorFieldSpecified;
            }
            set {
                this.bidFloorFieldSpecified = value;
                this.RaisePropertyChanged("bidFloorSpecified");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
    public class TargetSpendBiddingScheme : BiddingScheme {
        
        private long bidCeilingField;
        
        private bool bidCeilingFieldSpecified;
        
        private long spendTargetField;
        
        private bool spendTargetFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bidCeiling {
            get {
                return this.bidCeilingField;
            }
            set {
                this.bidCeilingField = value;
                this.RaisePropertyChanged("bidCeiling");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long spendTarget {
            get {
                return this.spendTargetField;
            }
            set {
                this.spendTargetField = value;
                this.RaisePropertyChanged("spendTarget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spendTargetSpecified {
            get {
                return this.spendTargetFieldSpecified;
            }
            set {
                this.spendTargetFieldSpecified = value;
                this.RaisePropertyChanged("spendTargetSpecified");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
    public class TargetCpaBiddingScheme : BiddingScheme {
        
        private long targetCpaField;
        
        private bool targetCpaFieldSpecified;
        
        private long bidCeilingField;
        
        private bool bidCeilingFieldSpecified;
        
        private long bidFloorField;
        
        private bool bidFloorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long targetCpa {
            get {
                return this.targetCpaField;
            }
            set {
                this.targetCpaField = value;
                this.RaisePropertyChanged("targetCpa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetCpaSpecified {
            get {
                return this.targetCpaFieldSpecified;
            }
            set {
                this.targetCpaFieldSpecified = value;
                this.RaisePropertyChanged("targetCpaSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long bidFloor {
            get {
                return this.bidFloorField;
            }
            set {
                this.bidFloorField = value;
                this.RaisePropertyChanged("bidFloor");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidFloorSpecified {
            get {
                return this.bidFloorFieldSpecified;
            }
            set {
                this.bidFloorFieldSpecified = value;
                this.RaisePropertyChanged("bidFloorSpecified");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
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
}
