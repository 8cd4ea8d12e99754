namespace CampaignEditor.LanlaDor.CampaignService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SoapHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string licenseField;
        
        private string apiAccountIdField;
        
        private string apiAccountPasswordField;
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private string onBehalfOfAccountIdField;
        
        private string onBehalfOfPasswordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
                this.RaisePropertyChanged("license");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string apiAccountId {
            get {
                return this.apiAccountIdField;
            }
            set {
                this.apiAccountIdField = value;
                this.RaisePropertyChanged("apiAccountId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string apiAccountPassword {
            get {
                return this.apiAccountPasswordField;
            }
            set {
                this.apiAccountPasswordField = value;
                this.RaisePropertyChanged("apiAccountPassword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string onBehalfOfAccountId {
            get {
                return this.onBehalfOfAccountIdField;
            }
            set {
                this.onBehalfOfAccountIdField = value;
                this.RaisePropertyChanged("onBehalfOfAccountId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string onBehalfOfPassword {
            get {
                return this.onBehalfOfPasswordField;
            }
            set {
                this.onBehalfOfPasswordField = value;
                this.RaisePropertyChanged("onBehalfOfPassword");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampaignReturnValue))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class ListReturnValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string listReturnValueTypeField;
        
        private string operationTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListReturnValue.Type", Order=0)]
        public string ListReturnValueType {
            get {
                return this.listReturnValueTypeField;
            }
            set {
                this.listReturnValueTypeField = value;
                this.RaisePropertyChanged("ListReturnValueType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Operation.Type", Order=1)]
        public string OperationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
                this.RaisePropertyChanged("OperationType");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Campaign : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private long campaignIdField;
        
        private bool campaignIdFieldSpecified;
        
        private long campaignTrackIdField;
        
        private bool campaignTrackIdFieldSpecified;
        
        private string campaignNameField;
        
        private UserStatus userStatusField;
        
        private bool userStatusFieldSpecified;
        
        private CampaignServingStatus servingStatusField;
        
        private bool servingStatusFieldSpecified;
        
        private string startDateField;
        
        private string endDateField;
        
        private Budget budgetField;
        
        private CampaignBiddingStrategy biddingStrategyConfigurationField;
        
        private BiddingStrategyFailedReason biddingStrategyFailedReasonField;
        
        private bool biddingStrategyFailedReasonFieldSpecified;
        
        private CampaignBiddingStrategy failedBiddingStrategyConfigurationField;
        
        private ConversionOptimizerEligibility conversionOptimizerEligibilityField;
        
        private bool conversionOptimizerEligibilityFieldSpecified;
        
        private CampaignSettings[] settingsField;
        
        private CampaignType campaignTypeField;
        
        private bool campaignTypeFieldSpecified;
        
        private AppStore appStoreField;
        
        private bool appStoreFieldSpecified;
        
        private string appIdField;
        
        private string trackingUrlField;
        
        private CustomParameters customParametersField;
        
        private UrlReviewData urlReviewDataField;
        
        private Label[] labelsField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long campaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
                this.RaisePropertyChanged("campaignId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long campaignTrackId {
            get {
                return this.campaignTrackIdField;
            }
            set {
                this.campaignTrackIdField = value;
                this.RaisePropertyChanged("campaignTrackId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool campaignTrackIdSpecified {
            get {
                return this.campaignTrackIdFieldSpecified;
            }
            set {
                this.campaignTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("campaignTrackIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string campaignName {
            get {
                return this.campaignNameField;
            }
            set {
                this.campaignNameField = value;
                this.RaisePropertyChanged("campaignName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CampaignServingStatus servingStatus {
            get {
                return this.servingStatusField;
            }
            set {
                this.servingStatusField = value;
                this.RaisePropertyChanged("servingStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool servingStatusSpecified {
            get {
                return this.servingStatusFieldSpecified;
            }
            set {
                this.servingStatusFieldSpecified = value;
                this.RaisePropertyChanged("servingStatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Budget budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
                this.RaisePropertyChanged("budget");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CampaignBiddingStrategy biddingStrategyConfiguration {
            get {
                return this.biddingStrategyConfigurationField;
            }
            set {
                this.biddingStrategyConfigurationField = value;
                this.RaisePropertyChanged("biddingStrategyConfiguration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BiddingStrategyFailedReason biddingStrategyFailedReason {
            get {
                return this.biddingStrategyFailedReasonField;
            }
            set {
                this.biddingStrategyFailedReasonField = value;
                this.RaisePropertyChanged("biddingStrategyFailedReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool biddingStrategyFailedReasonSpecified {
            get {
                return this.biddingStrategyFailedReasonFieldSpecified;
            }
            set {
                this.biddingStrategyFailedReasonFieldSpecified = value;
                this.RaisePropertyChanged("biddingStrategyFailedReasonSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CampaignBiddingStrategy failedBiddingStrategyConfiguration {
            get {
                return this.failedBiddingStrategyConfigurationField;
            }
            set {
                this.failedBiddingStrategyConfigurationField = value;
                this.RaisePropertyChanged("failedBiddingStrategyConfiguration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ConversionOptimizerEligibility conversionOptimizerEligibility {
            get {
                return this.conversionOptimizerEligibilityField;
            }
            set {
                this.conversionOptimizerEligibilityField = value;
                this.RaisePropertyChanged("conversionOptimizerEligibility");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionOptimizerEligibilitySpecified {
            get {
                return this.conversionOptimizerEligibilityFieldSpecified;
            }
            set {
                this.conversionOptimizerEligibilityFieldSpecified = value;
                this.RaisePropertyChanged("conversionOptimizerEligibilitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("settings", Order=13)]
        public CampaignSettings[] settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged("settings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public CampaignType campaignType {
            get {
                return this.campaignTypeField;
            }
            set {
                this.campaignTypeField = value;
                this.RaisePropertyChanged("campaignType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool campaignTypeSpecified {
            get {
                return this.campaignTypeFieldSpecified;
            }
            set {
                this.campaignTypeFieldSpecified = value;
                this.RaisePropertyChanged("campaignTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AppStore appStore {
            get {
                return this.appStoreField;
            }
            set {
                this.appStoreField = value;
                this.RaisePropertyChanged("appStore");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public UrlReviewData urlReviewData {
            get {
                return this.urlReviewDataField;
            }
            set {
                this.urlReviewDataField = value;
                this.RaisePropertyChanged("urlReviewData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("labels", Order=20)]
        public Label[] labels {
            get {
                return this.labelsField;
            }
            set {
                this.labelsField = value;
                this.RaisePropertyChanged("labels");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Budget : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BudgetPeriod periodField;
        
        private bool periodFieldSpecified;
        
        private long amountField;
        
        private bool amountFieldSpecified;
        
        private BudgetDeliveryMethod deliveryMethodField;
        
        private bool deliveryMethodFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BudgetPeriod period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("period");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodSpecified {
            get {
                return this.periodFieldSpecified;
            }
            set {
                this.periodFieldSpecified = value;
                this.RaisePropertyChanged("periodSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
                this.RaisePropertyChanged("amountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BudgetDeliveryMethod deliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
                this.RaisePropertyChanged("deliveryMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveryMethodSpecified {
            get {
                return this.deliveryMethodFieldSpecified;
            }
            set {
                this.deliveryMethodFieldSpecified = value;
                this.RaisePropertyChanged("deliveryMethodSpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CampaignBiddingStrategy : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long biddingStrategyIdField;
        
        private bool biddingStrategyIdFieldSpecified;
        
        private string biddingStrategyNameField;
        
        private BiddingStrategyType biddingStrategyTypeField;
        
        private bool biddingStrategyTypeFieldSpecified;
        
        private BiddingStrategySource biddingStrategySourceField;
        
        private bool biddingStrategySourceFieldSpecified;
        
        private BiddingScheme biddingSchemeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long biddingStrategyId {
            get {
                return this.biddingStrategyIdField;
            }
            set {
                this.biddingStrategyIdField = value;
                this.RaisePropertyChanged("biddingStrategyId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool biddingStrategyIdSpecified {
            get {
                return this.biddingStrategyIdFieldSpecified;
            }
            set {
                this.biddingStrategyIdFieldSpecified = value;
                this.RaisePropertyChanged("biddingStrategyIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string biddingStrategyName {
            get {
                return this.biddingStrategyNameField;
            }
            set {
                this.biddingStrategyNameField = value;
                this.RaisePropertyChanged("biddingStrategyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BiddingStrategyType biddingStrategyType {
            get {
                return this.biddingStrategyTypeField;
            }
            set {
                this.biddingStrategyTypeField = value;
                this.RaisePropertyChanged("biddingStrategyType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool biddingStrategyTypeSpecified {
            get {
                return this.biddingStrategyTypeFieldSpecified;
            }
            set {
                this.biddingStrategyTypeFieldSpecified = value;
                this.RaisePropertyChanged("biddingStrategyTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BiddingStrategySource biddingStrategySource {
            get {
                return this.biddingStrategySourceField;
            }
            set {
                this.biddingStrategySourceField = value;
                this.RaisePropertyChanged("biddingStrategySource");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool biddingStrategySourceSpecified {
            get {
                return this.biddingStrategySourceFieldSpecified;
            }
            set {
                this.biddingStrategySourceFieldSpecified = value;
                this.RaisePropertyChanged("biddingStrategySourceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BiddingScheme biddingScheme {
            get {
                return this.biddingSchemeField;
            }
            set {
                this.biddingSchemeField = value;
                this.RaisePropertyChanged("biddingScheme");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaximizeConversionsBiddingScheme))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TargetRoasBiddingScheme))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TargetSpendBiddingScheme))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TargetCpaBiddingScheme))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageOnePromotedBiddingScheme))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManualCpcBiddingScheme))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class BiddingScheme : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BiddingStrategyType biddingStrategyTypeField;
        
        private bool biddingStrategyTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BiddingStrategyType biddingStrategyType {
            get {
                return this.biddingStrategyTypeField;
            }
            set {
                this.biddingStrategyTypeField = value;
                this.RaisePropertyChanged("biddingStrategyType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool biddingStrategyTypeSpecified {
            get {
                return this.biddingStrategyTypeFieldSpecified;
            }
            set {
                this.biddingStrategyTypeFieldSpecified = value;
                this.RaisePropertyChanged("biddingStrategyTypeSpecified");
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
