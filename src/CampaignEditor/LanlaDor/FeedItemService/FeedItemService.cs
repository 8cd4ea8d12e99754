#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.FeedItemService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem", ConfigurationName="FeedItemService.FeedItemServiceInterface")]
    public interface FeedItemServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.FeedItemService.getResponse get(CampaignEditor.LanlaDor.FeedItemService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.FeedItemService.getResponse> getAsync(CampaignEditor.LanlaDor.FeedItemService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.FeedItemService.mutateResponse mutate(CampaignEditor.LanlaDor.FeedItemService.mutateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.FeedItemService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.FeedItemService.mutateRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum ApprovalStatus {
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        APPROVED_WITH_REVIEW,
        
        /// <remarks/>
        REVIEW,
        
        /// <remarks/>
        PRE_DISAPPROVED,
        
        /// <remarks/>
        POST_DISAPPROVED,

        DISAPPROVED,

        UNDER_REVIEW,

        APPROVED_LIMITED,

        DEACTIVATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum CriterionTypeFeedItem {
        
        /// <remarks/>
        LOCATION,

        PROVINCE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum DayOfWeek {
        
        /// <remarks/>
        MONDAY,
        
        /// <remarks/>
        TUESDAY,
        
        /// <remarks/>
        WEDNESDAY,
        
        /// <remarks/>
        THURSDAY,
        
        /// <remarks/>
        FRIDAY,
        
        /// <remarks/>
        SATURDAY,
        
        /// <remarks/>
        SUNDAY,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum DevicePreference {
        
        /// <remarks/>
        SMART_PHONE,
        
        /// <remarks/>
        NONE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        MOBILE = SMART_PHONE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ALL = NONE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum FeedItemGeoRestriction {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        LOCATION_OF_PRESENCE,

        LOCATION_OF_PRESENCE_OR_AREAS_OF_INTENT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum FeedItemPlaceholderField {
        
        /// <remarks/>
        LINK_TEXT,
        
        /// <remarks/>
        LINK_URL,
        
        /// <remarks/>
        ADVANCED_URL,
        
        /// <remarks/>
        ADVANCED_MOBILE_URL,
        
        /// <remarks/>
        TRACKING_URL,
        
        /// <remarks/>
        CALL_PHONE_NUMBER,
        
        /// <remarks/>
        AD_CUSTOMIZER_INTEGER,
        
        /// <remarks/>
        AD_CUSTOMIZER_PRICE,
        
        /// <remarks/>
        AD_CUSTOMIZER_DATE,
        
        /// <remarks/>
        AD_CUSTOMIZER_STRING,
        
        /// <remarks/>
        CALLOUT_TEXT,
        
        /// <remarks/>
        ADDITIONAL_ADVANCED_URLS,
        
        /// <remarks/>
        ADDITIONAL_ADVANCED_MOBILE_URLS,
        
        /// <remarks/>
        STRUCTURED_SNIPPET_HEADER,
        
        /// <remarks/>
        STRUCTURED_SNIPPET_VALUES,

        // 002 Sync reads and writes the callout text under this name (the type its callout branch fills)
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        AD_CUSTOMIZER_LOCATION = CALLOUT_TEXT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LINE_1 = LINK_TEXT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FINAL_URL = ADVANCED_URL,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FINAL_URLS = ADDITIONAL_ADVANCED_URLS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FINAL_MOBILE_URLS = ADDITIONAL_ADVANCED_MOBILE_URLS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PHONE_NUMBER = CALL_PHONE_NUMBER,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SNIPPET_VALUES = STRUCTURED_SNIPPET_VALUES,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum FeedItemPlaceholderType {
        
        /// <remarks/>
        QUICKLINK,
        
        /// <remarks/>
        CALLEXTENSION,
        
        /// <remarks/>
        AD_CUSTOMIZER,
        
        /// <remarks/>
        CALLOUT,
        
        /// <remarks/>
        STRUCTURED_SNIPPET,

        // The four names 002 Sync keys its placeholder table by; each is the option whose fields its upload branch writes (inferred)
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LOCATION = QUICKLINK,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ANDROID_APP = CALLEXTENSION,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SITELINK_EXTENTION = STRUCTURED_SNIPPET,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Sitelink = QUICKLINK,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Call = CALLEXTENSION,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Ad_Callout = CALLOUT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Ad_Snippet = STRUCTURED_SNIPPET,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum IsRemove {
        
        /// <remarks/>
        TRUE,
        
        /// <remarks/>
        FALSE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum KeywordMatchType {
        
        /// <remarks/>
        EXACT,
        
        /// <remarks/>
        PHRASE,
        
        /// <remarks/>
        BROAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum MinuteOfHour {
        
        /// <remarks/>
        ZERO,
        
        /// <remarks/>
        FIFTEEN,
        
        /// <remarks/>
        THIRTY,
        
        /// <remarks/>
        FORTY_FIVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum Operator {
        
        /// <remarks/>
        ADD,
        
        /// <remarks/>
        SET,
        
        /// <remarks/>
        REMOVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    [System.SerializableAttribute()]
    public enum TrademarkStatus {
        
        /// <remarks/>
        NO_RESTRICTION,
        
        /// <remarks/>
        CONFLICT_WITH_TRADEMARK,
        
        /// <remarks/>
        CLAIM_IN_PROGRESS,
        
        /// <remarks/>
        DISAPPROVED_CLAIM,
        
        /// <remarks/>
        DISAPPROVED_REVIEWER,

        STATUS_NOT_SET,

        MANUAL_APPROVAL_REQUIRED,

        INVALID_TRADEMARK,

        INVALID_DUPLICATE,

        VALID,
    }
}
#pragma warning restore 1591
