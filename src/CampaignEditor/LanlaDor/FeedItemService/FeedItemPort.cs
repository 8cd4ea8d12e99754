using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace CampaignEditor.LanlaDor.FeedItemService {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeedItemReturnValue))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public class FeedItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private long feedFolderIdField;
        
        private bool feedFolderIdFieldSpecified;
        
        private long feedItemIdField;
        
        private bool feedItemIdFieldSpecified;
        
        private long feedItemTrackIdField;
        
        private bool feedItemTrackIdFieldSpecified;
        
        private ApprovalStatus approvalStatusField;
        
        private bool approvalStatusFieldSpecified;
        
        private string[] disapprovalReasonCodesField;
        
        private TrademarkStatus trademarkStatusField;
        
        private bool trademarkStatusFieldSpecified;
        
        private string[] invalidedTrademarksField;
        
        private FeedItemAttribute[] feedItemAttributeField;
        
        private FeedItemPlaceholderType placeholderTypeField;
        
        private bool placeholderTypeFieldSpecified;

        private DevicePreference devicePreferenceField;
        
        private bool devicePreferenceFieldSpecified;
        
        private string startDateField;
        
        private string endDateField;
        
        private FeedItemSchedule[] schedulingField;
        
        private TargetingCampaign targetingCampaignField;
        
        private TargetingAdGroup targetingAdGroupField;
        
        private TargetingKeyword targetingKeywordField;
        
        private CustomParameters customParametersField;
        
        private CustomParameters reviewCustomParametersField;
        
        private Location geoTargetingField;
        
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
        public long feedFolderId {
            get {
                return this.feedFolderIdField;
            }
            set {
                this.feedFolderIdField = value;
                this.RaisePropertyChanged("feedFolderId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedFolderIdSpecified {
            get {
                return this.feedFolderIdFieldSpecified;
            }
            set {
                this.feedFolderIdFieldSpecified = value;
                this.RaisePropertyChanged("feedFolderIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long feedItemId {
            get {
                return this.feedItemIdField;
            }
            set {
                this.feedItemIdField = value;
                this.RaisePropertyChanged("feedItemId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedItemIdSpecified {
            get {
                return this.feedItemIdFieldSpecified;
            }
            set {
                this.feedItemIdFieldSpecified = value;
                this.RaisePropertyChanged("feedItemIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long feedItemTrackId {
            get {
                return this.feedItemTrackIdField;
            }
            set {
                this.feedItemTrackIdField = value;
                this.RaisePropertyChanged("feedItemTrackId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedItemTrackIdSpecified {
            get {
                return this.feedItemTrackIdFieldSpecified;
            }
            set {
                this.feedItemTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("feedItemTrackIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ApprovalStatus approvalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
                this.RaisePropertyChanged("approvalStatus");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("disapprovalReasonCodes", Order=5)]
        public string[] disapprovalReasonCodes {
            get {
                return this.disapprovalReasonCodesField;
            }
            set {
                this.disapprovalReasonCodesField = value;
                this.RaisePropertyChanged("disapprovalReasonCodes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrademarkStatus trademarkStatus {
            get {
                return this.trademarkStatusField;
            }
            set {
                this.trademarkStatusField = value;
                this.RaisePropertyChanged("trademarkStatus");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trademarkStatusSpecified {
            get {
                return this.trademarkStatusFieldSpecified;
            }
            set {
                this.trademarkStatusFieldSpecified = value;
                this.RaisePropertyChanged("trademarkStatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("invalidedTrademarks", Order=7)]
        public string[] invalidedTrademarks {
            get {
                return this.invalidedTrademarksField;
            }
            set {
                this.invalidedTrademarksField = value;
                this.RaisePropertyChanged("invalidedTrademarks");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("feedItemAttribute", Order=8)]
        public FeedItemAttribute[] feedItemAttribute {
            get {
                return this.feedItemAttributeField;
            }
            set {
                this.feedItemAttributeField = value;
                this.RaisePropertyChanged("feedItemAttribute");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FeedItemPlaceholderType placeholderType {
            get {
                return this.placeholderTypeField;
            }
            set {
                this.placeholderTypeField = value;
                this.RaisePropertyChanged("placeholderType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool placeholderTypeSpecified {
            get {
                return this.placeholderTypeFieldSpecified;
            }
            set {
                this.placeholderTypeFieldSpecified = value;
                this.RaisePropertyChanged("placeholderTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DevicePreference devicePreference {
            get {
                return this.devicePreferenceField;
            }
            set {
                this.devicePreferenceField = value;
                this.RaisePropertyChanged("devicePreference");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool devicePreferenceSpecified {
            get {
                return this.devicePreferenceFieldSpecified;
            }
            set {
                this.devicePreferenceFieldSpecified = value;
                this.RaisePropertyChanged("devicePreferenceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("schedules", IsNullable=false)]
        public FeedItemSchedule[] scheduling {
            get {
                return this.schedulingField;
            }
            set {
                this.schedulingField = value;
                this.RaisePropertyChanged("scheduling");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public TargetingCampaign targetingCampaign {
            get {
                return this.targetingCampaignField;
            }
            set {
                this.targetingCampaignField = value;
                this.RaisePropertyChanged("targetingCampaign");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public TargetingAdGroup targetingAdGroup {
            get {
                return this.targetingAdGroupField;
            }
            set {
                this.targetingAdGroupField = value;
                this.RaisePropertyChanged("targetingAdGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public TargetingKeyword targetingKeyword {
            get {
                return this.targetingKeywordField;
            }
            set {
                this.targetingKeywordField = value;
                this.RaisePropertyChanged("targetingKeyword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CustomParameters customParameters {
            get {
                return this.customParametersField;
            }
            set {
                this.customParametersField = value;
                this.RaisePropertyChanged("customParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public CustomParameters reviewCustomParameters {
            get {
                return this.reviewCustomParametersField;
            }
            set {
                this.reviewCustomParametersField = value;
                this.RaisePropertyChanged("reviewCustomParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Location geoTargeting {
            get {
                return this.geoTargetingField;
            }
            set {
                this.geoTargetingField = value;
                this.RaisePropertyChanged("geoTargeting");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultipleFeedItemAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleFeedItemAttribute))]
    public abstract class FeedItemAttribute : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FeedItemPlaceholderField placeholderFieldField;
        
        private bool placeholderFieldFieldSpecified;
        
        private long feedAttributeIdField;
        
        private bool feedAttributeIdFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FeedItemPlaceholderField placeholderField {
            get {
                return this.placeholderFieldField;
            }
            set {
                this.placeholderFieldField = value;
                this.RaisePropertyChanged("placeholderField");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool placeholderFieldSpecified {
            get {
                return this.placeholderFieldFieldSpecified;
            }
            set {
                this.placeholderFieldFieldSpecified = value;
                this.RaisePropertyChanged("placeholderFieldSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long feedAttributeId {
            get {
                return this.feedAttributeIdField;
            }
            set {
                this.feedAttributeIdField = value;
                this.RaisePropertyChanged("feedAttributeId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedAttributeIdSpecified {
            get {
                return this.feedAttributeIdFieldSpecified;
            }
            set {
                this.feedAttributeIdFieldSpecified = value;
                this.RaisePropertyChanged("feedAttributeIdSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public class FeedAttributeValue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string feedAttributeValueField;
        
        private string reviewFeedAttributeValueField;
        
        private string[] disapprovalReasonCodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string feedAttributeValue {
            get {
                return this.feedAttributeValueField;
            }
            set {
                this.feedAttributeValueField = value;
                this.RaisePropertyChanged("feedAttributeValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reviewFeedAttributeValue {
            get {
                return this.reviewFeedAttributeValueField;
            }
            set {
                this.reviewFeedAttributeValueField = value;
                this.RaisePropertyChanged("reviewFeedAttributeValue");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
