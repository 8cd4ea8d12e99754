#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.FeedFolderService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedFolder", ConfigurationName="FeedFolderService.FeedFolderServiceInterface")]
    public interface FeedFolderServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.FeedFolderService.getResponse get(CampaignEditor.LanlaDor.FeedFolderService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.FeedFolderService.getResponse> getAsync(CampaignEditor.LanlaDor.FeedFolderService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.FeedFolderService.mutateResponse mutate(CampaignEditor.LanlaDor.FeedFolderService.mutateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.FeedFolderService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.FeedFolderService.mutateRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedFolder")]
    [System.SerializableAttribute()]
    public enum FeedFolderPlaceholderField {
        
        /// <remarks/>
        AD_CUSTOMIZER_INTEGER,
        
        /// <remarks/>
        AD_CUSTOMIZER_PRICE,
        
        /// <remarks/>
        AD_CUSTOMIZER_DATE,
        
        /// <remarks/>
        AD_CUSTOMIZER_STRING,
        
        /// <remarks/>
        DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS_PAGE_URL,
        
        /// <remarks/>
        DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS_LABEL,

        NORMAL,

        PROMOTION,

        CUSTOM,

        LOCATION,

        BASE,

        PROMOTIONAL_TEXT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedFolder")]
    [System.SerializableAttribute()]
    public enum FeedFolderPlaceholderType {
        
        /// <remarks/>
        AD_CUSTOMIZER,
        
        /// <remarks/>
        DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        AdCustomizer = AD_CUSTOMIZER,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FEED_FOLDER = AD_CUSTOMIZER,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PageFeed = DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        URL_LIST = DYNAMIC_AD_FOR_SEARCH_PAGE_FEEDS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedFolder")]
    [System.SerializableAttribute()]
    public enum Operator {
        
        /// <remarks/>
        ADD,
        
        /// <remarks/>
        SET,
        
        /// <remarks/>
        REMOVE,
    }
}
#pragma warning restore 1591
