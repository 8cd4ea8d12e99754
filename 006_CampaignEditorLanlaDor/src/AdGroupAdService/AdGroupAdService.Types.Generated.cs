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
