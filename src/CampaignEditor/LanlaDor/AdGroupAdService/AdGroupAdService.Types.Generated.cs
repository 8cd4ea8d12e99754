#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AdGroupAdService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum AppStore {

        IOS,

        ANDROID,

        APPLE_APP_STORE,

        GOOGLE_APP_STORE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        AppleAppStore = APPLE_APP_STORE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        GooglePlay = GOOGLE_APP_STORE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum UserStatus {

        ACTIVE,

        PAUSED,

        ENABLED,

        NORMAL,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        enabled = ENABLED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        paused = PAUSED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum TrademarkStatus {

        NO_RESTRICTION,

        CONFLICT_WITH_TRADEMARK,

        CLAIM_IN_PROGRESS,

        DISAPPROVED_CLAIM,

        DISAPPROVED_REVIEWER,

        RESTRICTED,

        disabled,

        paused,

        unknown,

        removed,

        underReview,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum ApprovalStatus {

        APPROVED,

        REVIEW,

        APPROVED_WITH_REVIEW,

        PRE_DISAPPROVED,

        POST_DISAPPROVED,

        ADDED,

        DISAPPROVED,

        NONE,

        APPROVED_LIMITED,

        EXEMPT,

        UNDER_REVIEW,

        disabled,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        approved = APPROVED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        approvedLimited = APPROVED_LIMITED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        disapproved = DISAPPROVED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        underReview = UNDER_REVIEW,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum AdType {

        APP_AD,

        TEXT_AD2,

        EXTENDED_TEXT_AD,

        DAS,

        RESPONSIVE_SEARCH_AD,

        RESPONSIVE_DISPLAY_AD,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TextAd = TEXT_AD2,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        AppAd = APP_AD,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ExtendedTextAd = EXTENDED_TEXT_AD,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DynamicSearchLinkedAd = DAS,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum DevicePreference {

        SMART_PHONE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        moble = SMART_PHONE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum IsRemove {

        TRUE,

        FALSE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum ContainsLabelId {

        LABELS_EXCLUDE_NONE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class CarrierName : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum TargetBlockOption {

        WITH_BLOCK,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum DatePeriod {

        SPECIFIED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum TargetActiveOption {

        ACTIVE_AND,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum MarkupLanguageType {

        HTML,

        CHTML,

        XHTML,

        WML,

        ALL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public enum TargetPlSettingOption {

        PL_SETTING_AND,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class TargetRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private long[] campaignIdsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long[] campaignIds {
            get {
                return this.campaignIdsField;
            }
            set {
                this.campaignIdsField = value;
                this.RaisePropertyChanged("campaignIds");
            }
        }

        private long[] webpageIdsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long[] webpageIds {
            get {
                return this.webpageIdsField;
            }
            set {
                this.webpageIdsField = value;
                this.RaisePropertyChanged("webpageIds");
            }
        }

        private long[] keywordIdsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long[] keywordIds {
            get {
                return this.keywordIdsField;
            }
            set {
                this.keywordIdsField = value;
                this.RaisePropertyChanged("keywordIds");
            }
        }

        private long[] campaignBlockIdsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long[] campaignBlockIds {
            get {
                return this.campaignBlockIdsField;
            }
            set {
                this.campaignBlockIdsField = value;
                this.RaisePropertyChanged("campaignBlockIds");
            }
        }

        private long[] adGroupAdIdsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long[] adGroupAdIds {
            get {
                return this.adGroupAdIdsField;
            }
            set {
                this.adGroupAdIdsField = value;
                this.RaisePropertyChanged("adGroupAdIds");
            }
        }

        private TargetBlockOption blockOptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TargetBlockOption blockOption {
            get {
                return this.blockOptionField;
            }
            set {
                this.blockOptionField = value;
                this.RaisePropertyChanged("blockOption");
            }
        }

        private bool blockOptionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockOptionSpecified {
            get {
                return this.blockOptionFieldSpecified;
            }
            set {
                this.blockOptionFieldSpecified = value;
                this.RaisePropertyChanged("blockOptionSpecified");
            }
        }

        private TargetActiveOption activeOptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TargetActiveOption activeOption {
            get {
                return this.activeOptionField;
            }
            set {
                this.activeOptionField = value;
                this.RaisePropertyChanged("activeOption");
            }
        }

        private bool activeOptionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeOptionSpecified {
            get {
                return this.activeOptionFieldSpecified;
            }
            set {
                this.activeOptionFieldSpecified = value;
                this.RaisePropertyChanged("activeOptionSpecified");
            }
        }

        private TargetPlSettingOption plSettingOptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TargetPlSettingOption plSettingOption {
            get {
                return this.plSettingOptionField;
            }
            set {
                this.plSettingOptionField = value;
                this.RaisePropertyChanged("plSettingOption");
            }
        }

        private bool plSettingOptionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool plSettingOptionSpecified {
            get {
                return this.plSettingOptionFieldSpecified;
            }
            set {
                this.plSettingOptionFieldSpecified = value;
                this.RaisePropertyChanged("plSettingOptionSpecified");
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
    public partial class DateRange : object, System.ComponentModel.INotifyPropertyChanged {

        private DatePeriod periodField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatePeriod period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("period");
            }
        }

        private bool periodFieldSpecified;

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

        private string specificDayField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string specificDay {
            get {
                return this.specificDayField;
            }
            set {
                this.specificDayField = value;
                this.RaisePropertyChanged("specificDay");
            }
        }

        private string startDayField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string startDay {
            get {
                return this.startDayField;
            }
            set {
                this.startDayField = value;
                this.RaisePropertyChanged("startDay");
            }
        }

        private string endDayField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string endDay {
            get {
                return this.endDayField;
            }
            set {
                this.endDayField = value;
                this.RaisePropertyChanged("endDay");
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

    /// <summary>
    /// The rest of AdGroupAdSelector (LanlaDorAdGroupAdServiceInterface.cs): the report period and the target request
    /// the download task sets.
    /// </summary>
    public partial class AdGroupAdSelector {

        private bool applyTimezoneField;

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool applyTimezone {
            get {
                return this.applyTimezoneField;
            }
            set {
                this.applyTimezoneField = value;
                this.RaisePropertyChanged("applyTimezone");
            }
        }

        private TargetRequest targetRequestField;

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TargetRequest targetRequest {
            get {
                return this.targetRequestField;
            }
            set {
                this.targetRequestField = value;
                this.RaisePropertyChanged("targetRequest");
            }
        }

        private DateRange dateRangeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public DateRange dateRange {
            get {
                return this.dateRangeField;
            }
            set {
                this.dateRangeField = value;
                this.RaisePropertyChanged("dateRange");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAd", ConfigurationName="AdGroupAdService.AdGroupAdServiceInterface")]
    public interface AdGroupAdServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupAdService.getResponse get(CampaignEditor.LanlaDor.AdGroupAdService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupAdService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupAdService.mutateResponse mutate(CampaignEditor.LanlaDor.AdGroupAdService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupAdService.mutateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AdGroupAdServiceInterfaceChannel : CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
