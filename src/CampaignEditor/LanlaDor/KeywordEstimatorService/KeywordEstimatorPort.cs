using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace CampaignEditor.LanlaDor.KeywordEstimatorService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    public class adGroupEstimateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long adGroupIdField;
        
        private bool adGroupIdFieldSpecified;
        
        private keywordEstimateRequest[] keywordEstimateRequestsField;
        
        private long maxCpcField;
        
        private bool maxCpcFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long adGroupId {
            get {
                return this.adGroupIdField;
            }
            set {
                this.adGroupIdField = value;
                this.RaisePropertyChanged("adGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adGroupIdSpecified {
            get {
                return this.adGroupIdFieldSpecified;
            }
            set {
                this.adGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("adGroupIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("keywordEstimateRequests", Order=1)]
        public keywordEstimateRequest[] keywordEstimateRequests {
            get {
                return this.keywordEstimateRequestsField;
            }
            set {
                this.keywordEstimateRequestsField = value;
                this.RaisePropertyChanged("keywordEstimateRequests");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long maxCpc {
            get {
                return this.maxCpcField;
            }
            set {
                this.maxCpcField = value;
                this.RaisePropertyChanged("maxCpc");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCpcSpecified {
            get {
                return this.maxCpcFieldSpecified;
            }
            set {
                this.maxCpcFieldSpecified = value;
                this.RaisePropertyChanged("maxCpcSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    public class CampaignEstimateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long campaignIdField;
        
        private bool campaignIdFieldSpecified;
        
        private adGroupEstimateRequest[] adGroupEstimateRequestsField;
        
        private string[] provincesField;
        
        private long dailyBudgetField;
        
        private bool dailyBudgetFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long campaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
                this.RaisePropertyChanged("campaignId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool campaignIdSpecified {
            get {
                return this.campaignIdFieldSpecified;
            }
            set {
                this.campaignIdFieldSpecified = value;
                this.RaisePropertyChanged("campaignIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adGroupEstimateRequests", Order=1)]
        public adGroupEstimateRequest[] adGroupEstimateRequests {
            get {
                return this.adGroupEstimateRequestsField;
            }
            set {
                this.adGroupEstimateRequestsField = value;
                this.RaisePropertyChanged("adGroupEstimateRequests");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("provinces", Order=2)]
        public string[] provinces {
            get {
                return this.provincesField;
            }
            set {
                this.provincesField = value;
                this.RaisePropertyChanged("provinces");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long dailyBudget {
            get {
                return this.dailyBudgetField;
            }
            set {
                this.dailyBudgetField = value;
                this.RaisePropertyChanged("dailyBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dailyBudgetSpecified {
            get {
                return this.dailyBudgetFieldSpecified;
            }
            set {
                this.dailyBudgetFieldSpecified = value;
                this.RaisePropertyChanged("dailyBudgetSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    public class KeywordEstimatorSelector : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long accountIdField;
        
        private CampaignEstimateRequest campaignEstimateRequestField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CampaignEstimateRequest campaignEstimateRequest {
            get {
                return this.campaignEstimateRequestField;
            }
            set {
                this.campaignEstimateRequestField = value;
                this.RaisePropertyChanged("campaignEstimateRequest");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
