namespace CampaignEditor.LanlaDor.AdGroupAdService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class SoapHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdReturnValue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract partial class ListReturnValue : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class AdGroupAd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long accountIdField;
        
        private bool accountIdFieldSpecified;
        
        private long campaignIdField;
        
        private long campaignTrackIdField;
        
        private bool campaignTrackIdFieldSpecified;
        
        private string campaignNameField;
        
        private long adGroupIdField;
        
        private long adGroupTrackIdField;
        
        private bool adGroupTrackIdFieldSpecified;
        
        private string adGroupNameField;
        
        private long adIdField;
        
        private bool adIdFieldSpecified;
        
        private long adTrackIdField;
        
        private bool adTrackIdFieldSpecified;
        
        private string adNameField;
        
        private UserStatus userStatusField;
        
        private bool userStatusFieldSpecified;
        
        private TrademarkStatus trademarkStatusField;
        
        private bool trademarkStatusFieldSpecified;
        
        private string[] invalidedTrademarksField;
        
        private ApprovalStatus approvalStatusField;
        
        private bool approvalStatusFieldSpecified;
        
        private string[] disapprovalReasonCodesField;
        
        private Ad adField;
        
        private long feedFolderIdField;
        
        private bool feedFolderIdFieldSpecified;
        
        private Label[] labelsField;
        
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
        public long campaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
                this.RaisePropertyChanged("campaignId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long adGroupId {
            get {
                return this.adGroupIdField;
            }
            set {
                this.adGroupIdField = value;
                this.RaisePropertyChanged("adGroupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long adGroupTrackId {
            get {
                return this.adGroupTrackIdField;
            }
            set {
                this.adGroupTrackIdField = value;
                this.RaisePropertyChanged("adGroupTrackId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adGroupTrackIdSpecified {
            get {
                return this.adGroupTrackIdFieldSpecified;
            }
            set {
                this.adGroupTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("adGroupTrackIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string adGroupName {
            get {
                return this.adGroupNameField;
            }
            set {
                this.adGroupNameField = value;
                this.RaisePropertyChanged("adGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long adId {
            get {
                return this.adIdField;
            }
            set {
                this.adIdField = value;
                this.RaisePropertyChanged("adId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adIdSpecified {
            get {
                return this.adIdFieldSpecified;
            }
            set {
                this.adIdFieldSpecified = value;
                this.RaisePropertyChanged("adIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long adTrackId {
            get {
                return this.adTrackIdField;
            }
            set {
                this.adTrackIdField = value;
                this.RaisePropertyChanged("adTrackId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adTrackIdSpecified {
            get {
                return this.adTrackIdFieldSpecified;
            }
            set {
                this.adTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("adTrackIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string adName {
            get {
                return this.adNameField;
            }
            set {
                this.adNameField = value;
                this.RaisePropertyChanged("adName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public UserStatus userStatus {
            get {
                return this.userStatusField;
            }
            set {
                this.userStatusField = value;
                this.RaisePropertyChanged("userStatus");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("invalidedTrademarks", Order=12)]
        public string[] invalidedTrademarks {
            get {
                return this.invalidedTrademarksField;
            }
            set {
                this.invalidedTrademarksField = value;
                this.RaisePropertyChanged("invalidedTrademarks");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("disapprovalReasonCodes", Order=14)]
        public string[] disapprovalReasonCodes {
            get {
                return this.disapprovalReasonCodesField;
            }
            set {
                this.disapprovalReasonCodesField = value;
                this.RaisePropertyChanged("disapprovalReasonCodes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ad ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
                this.RaisePropertyChanged("ad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("labels", Order=17)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicSearchLinkedAd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedTextAd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppAd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextAd2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class Ad : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AdType typeField;
        
        private bool typeFieldSpecified;
        
        private string advancedUrlField;
        
        private AdGroupAdAdditionalAdvancedUrls[] additionalAdvancedUrlsField;
        
        private string advancedMobileUrlField;
        
        private AdGroupAdAdditionalAdvancedMobileUrls[] additionalAdvancedMobileUrlsField;
        
        private string trackingUrlField;
        
        private CustomParameters customParametersField;
        
        private string urlField;
        
        private string displayUrlField;
        
        private string headlineField;
        
        private string descriptionField;
        
        private DevicePreference devicePreferenceField;
        
        private bool devicePreferenceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("typeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string advancedUrl {
            get {
                return this.advancedUrlField;
            }
            set {
                this.advancedUrlField = value;
                this.RaisePropertyChanged("advancedUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalAdvancedUrls", Order=2)]
        public AdGroupAdAdditionalAdvancedUrls[] additionalAdvancedUrls {
            get {
                return this.additionalAdvancedUrlsField;
            }
            set {
                this.additionalAdvancedUrlsField = value;
                this.RaisePropertyChanged("additionalAdvancedUrls");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string advancedMobileUrl {
            get {
                return this.advancedMobileUrlField;
            }
            set {
                this.advancedMobileUrlField = value;
                this.RaisePropertyChanged("advancedMobileUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalAdvancedMobileUrls", Order=4)]
        public AdGroupAdAdditionalAdvancedMobileUrls[] additionalAdvancedMobileUrls {
            get {
                return this.additionalAdvancedMobileUrlsField;
            }
            set {
                this.additionalAdvancedMobileUrlsField = value;
                this.RaisePropertyChanged("additionalAdvancedMobileUrls");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string trackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
                this.RaisePropertyChanged("trackingUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CustomParameters customParameters {
            get {
                return this.customParametersField;
            }
            set {
                this.customParametersField = value;
                this.RaisePropertyChanged("customParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string displayUrl {
            get {
                return this.displayUrlField;
            }
            set {
                this.displayUrlField = value;
                this.RaisePropertyChanged("displayUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string headline {
            get {
                return this.headlineField;
            }
            set {
                this.headlineField = value;
                this.RaisePropertyChanged("headline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class AdGroupAdAdditionalAdvancedUrls : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string advancedUrlField;
        
        private string[] disapprovalReasonCodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string advancedUrl {
            get {
                return this.advancedUrlField;
            }
            set {
                this.advancedUrlField = value;
                this.RaisePropertyChanged("advancedUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disapprovalReasonCodes", Order=1)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class AdGroupAdAdditionalAdvancedMobileUrls : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string advancedMobileUrlField;
        
        private string[] disapprovalReasonCodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string advancedMobileUrl {
            get {
                return this.advancedMobileUrlField;
            }
            set {
                this.advancedMobileUrlField = value;
                this.RaisePropertyChanged("advancedMobileUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disapprovalReasonCodes", Order=1)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class CustomParameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IsRemove isRemoveField;
        
        private bool isRemoveFieldSpecified;
        
        private CustomParameter[] parametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IsRemove isRemove {
            get {
                return this.isRemoveField;
            }
            set {
                this.isRemoveField = value;
                this.RaisePropertyChanged("isRemove");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRemoveSpecified {
            get {
                return this.isRemoveFieldSpecified;
            }
            set {
                this.isRemoveFieldSpecified = value;
                this.RaisePropertyChanged("isRemoveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parameters", Order=1)]
        public CustomParameter[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
                this.RaisePropertyChanged("parameters");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class CustomParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
