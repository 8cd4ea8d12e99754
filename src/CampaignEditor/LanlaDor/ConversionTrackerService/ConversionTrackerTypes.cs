namespace CampaignEditor.LanlaDor.ConversionTrackerService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public class SoapHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string licenseField;
        
        private string apiAccountIdField;
        
        private string apiAccountPasswordField;
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private string onBehalfOfAccountIdField;
        
        private string onBehalfOfPasswordField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConversionTrackerReturnValue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract class ListReturnValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string listReturnValueTypeField;
        
        private string operationTypeField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public class ConversionTrackerReturnValue : ListReturnValue {
        
        private ConversionTrackerValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppConversion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebConversion))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public class ConversionTracker : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private long conversionTrackerIdField;
        
        private bool conversionTrackerIdFieldSpecified;
        
        private string conversionTrackerNameField;
        
        private ConversionTrackerStatus statusField;
        
        private bool statusFieldSpecified;
        
        private ConversionTrackerCategory categoryField;
        
        private bool categoryFieldSpecified;
        
        private long conversionsField;
        
        private bool conversionsFieldSpecified;
        
        private string conversionValueField;
        
        private long allConversionsField;
        
        private bool allConversionsFieldSpecified;
        
        private string allConversionValueField;
        
        private string mostRecentConversionDateField;
        
        private ConversionTrackerType conversionTrackerTypeField;
        
        private bool conversionTrackerTypeFieldSpecified;
        
        private string userRevenueValueField;
        
        private ConversionCountingType countingTypeField;
        
        private bool countingTypeFieldSpecified;
        
        private ExcludeFromBidding excludeFromBiddingField;
        
        private bool excludeFromBiddingFieldSpecified;
        
        private int measurementPeriodField;
        
        private bool measurementPeriodFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long conversionTrackerId {
            get {
                return this.conversionTrackerIdField;
            }
            set {
                this.conversionTrackerIdField = value;
                this.RaisePropertyChanged("conversionTrackerId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionTrackerIdSpecified {
            get {
                return this.conversionTrackerIdFieldSpecified;
            }
            set {
                this.conversionTrackerIdFieldSpecified = value;
                this.RaisePropertyChanged("conversionTrackerIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string conversionTrackerName {
            get {
                return this.conversionTrackerNameField;
            }
            set {
                this.conversionTrackerNameField = value;
                this.RaisePropertyChanged("conversionTrackerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConversionTrackerStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("statusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConversionTrackerCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
                this.RaisePropertyChanged("categorySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long conversions {
            get {
                return this.conversionsField;
            }
            set {
                this.conversionsField = value;
                this.RaisePropertyChanged("conversions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionsSpecified {
            get {
                return this.conversionsFieldSpecified;
            }
            set {
                this.conversionsFieldSpecified = value;
                this.RaisePropertyChanged("conversionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string conversionValue {
            get {
                return this.conversionValueField;
            }
            set {
                this.conversionValueField = value;
                this.RaisePropertyChanged("conversionValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long allConversions {
            get {
                return this.allConversionsField;
            }
            set {
                this.allConversionsField = value;
                this.RaisePropertyChanged("allConversions");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allConversionsSpecified {
            get {
                return this.allConversionsFieldSpecified;
            }
            set {
                this.allConversionsFieldSpecified = value;
                this.RaisePropertyChanged("allConversionsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string allConversionValue {
            get {
                return this.allConversionValueField;
            }
            set {
                this.allConversionValueField = value;
                this.RaisePropertyChanged("allConversionValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string mostRecentConversionDate {
            get {
                return this.mostRecentConversionDateField;
            }
            set {
                this.mostRecentConversionDateField = value;
                this.RaisePropertyChanged("mostRecentConversionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ConversionTrackerType conversionTrackerType {
            get {
                return this.conversionTrackerTypeField;
            }
            set {
                this.conversionTrackerTypeField = value;
                this.RaisePropertyChanged("conversionTrackerType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversionTrackerTypeSpecified {
            get {
                return this.conversionTrackerTypeFieldSpecified;
            }
            set {
                this.conversionTrackerTypeFieldSpecified = value;
                this.RaisePropertyChanged("conversionTrackerTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string userRevenueValue {
            get {
                return this.userRevenueValueField;
            }
            set {
                this.userRevenueValueField = value;
                this.RaisePropertyChanged("userRevenueValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ConversionCountingType countingType {
            get {
                return this.countingTypeField;
            }
            set {
                this.countingTypeField = value;
                this.RaisePropertyChanged("countingType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countingTypeSpecified {
            get {
                return this.countingTypeFieldSpecified;
            }
            set {
                this.countingTypeFieldSpecified = value;
                this.RaisePropertyChanged("countingTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ExcludeFromBidding excludeFromBidding {
            get {
                return this.excludeFromBiddingField;
            }
            set {
                this.excludeFromBiddingField = value;
                this.RaisePropertyChanged("excludeFromBidding");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excludeFromBiddingSpecified {
            get {
                return this.excludeFromBiddingFieldSpecified;
            }
            set {
                this.excludeFromBiddingFieldSpecified = value;
                this.RaisePropertyChanged("excludeFromBiddingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int measurementPeriod {
            get {
                return this.measurementPeriodField;
            }
            set {
                this.measurementPeriodField = value;
                this.RaisePropertyChanged("measurementPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool measurementPeriodSpecified {
            get {
                return this.measurementPeriodFieldSpecified;
            }
            set {
                this.measurementPeriodFieldSpecified = value;
                this.RaisePropertyChanged("measurementPeriodSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public class AppPostbackUrl : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string urlField;
        
        private AppPostbackUrlClearFlag clearFlagField;
        
        private bool clearFlagFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AppPostbackUrlClearFlag clearFlag {
            get {
                return this.clearFlagField;
            }
            set {
                this.clearFlagField = value;
                this.RaisePropertyChanged("clearFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clearFlagSpecified {
            get {
                return this.clearFlagFieldSpecified;
            }
            set {
                this.clearFlagFieldSpecified = value;
                this.RaisePropertyChanged("clearFlagSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConversionTrackerValues))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract class ReturnValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operationSucceededField;
        
        private bool operationSucceededFieldSpecified;
        
        private Error[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool operationSucceeded {
            get {
                return this.operationSucceededField;
            }
            set {
                this.operationSucceededField = value;
                this.RaisePropertyChanged("operationSucceeded");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationSucceededSpecified {
            get {
                return this.operationSucceededFieldSpecified;
            }
            set {
                this.operationSucceededFieldSpecified = value;
                this.RaisePropertyChanged("operationSucceededSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("error", Order=1)]
        public Error[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public class Error : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string messageField;
        
        private ErrorDetail[] detailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("detail", Order=2)]
        public ErrorDetail[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
                this.RaisePropertyChanged("detail");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public class ErrorDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string requestKeyField;
        
        private string[] requestValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string requestKey {
            get {
                return this.requestKeyField;
            }
            set {
                this.requestKeyField = value;
                this.RaisePropertyChanged("requestKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("requestValue", Order=1)]
        public string[] requestValue {
            get {
                return this.requestValueField;
            }
            set {
                this.requestValueField = value;
                this.RaisePropertyChanged("requestValue");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConversionTrackerOperation))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    public abstract class Operation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Operator operatorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Operator @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
                this.RaisePropertyChanged("operator");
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
