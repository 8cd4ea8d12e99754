#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.DictionaryService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary", ConfigurationName="DictionaryService.DictionaryServiceInterface")]
    public interface DictionaryServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getDisapprovalReas" +
            "onRequest", ReplyAction="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getDisapprovalReas" +
            "onResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonResponse getDisapprovalReason(CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getDisapprovalReas" +
            "onRequest", ReplyAction="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getDisapprovalReas" +
            "onResponse")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonResponse> getDisapprovalReasonAsync(CampaignEditor.LanlaDor.DictionaryService.getDisapprovalReasonRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getGeographicLoc" +
            "ationRequest", ReplyAction="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getGeographicLoc" +
            "ationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationResponse getGeographicLocation(CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getGeographicLoc" +
            "ationRequest", ReplyAction="http://ss.yahooapis.jp/V201901/Dictionary/DictionaryServiceInterface/getGeographicLoc" +
            "ationResponse")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationResponse> getGeographicLocationAsync(CampaignEditor.LanlaDor.DictionaryService.getGeographicLocationRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary")]
    [System.SerializableAttribute()]
    public enum DictionaryLang {
        
        /// <remarks/>
        JA,
        
        /// <remarks/>
        EN,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ja_JP = JA,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        en_US = EN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Dictionary")]
    [System.SerializableAttribute()]
    public enum GeographicLocationStatus {
        
        /// <remarks/>
        ACTIVE,
        
        /// <remarks/>
        OBSOLETE,
        
        /// <remarks/>
        PHASING_OUT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        OK = ACTIVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        WARN = PHASING_OUT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        NG = OBSOLETE,
    }
}
#pragma warning restore 1591
