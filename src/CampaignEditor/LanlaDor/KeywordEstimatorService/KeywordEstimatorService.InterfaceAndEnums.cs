#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.KeywordEstimatorService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator", ConfigurationName="KeywordEstimatorService.KeywordEstimatorServiceInterface")]
    public interface KeywordEstimatorServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.KeywordEstimatorService.getResponse get(CampaignEditor.LanlaDor.KeywordEstimatorService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.KeywordEstimatorService.getResponse> getAsync(CampaignEditor.LanlaDor.KeywordEstimatorService.getRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    [System.SerializableAttribute()]
    public enum IsNegativeBool {
        
        /// <remarks/>
        TRUE,
        
        /// <remarks/>
        FALSE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    [System.SerializableAttribute()]
    public enum KeywordMatchType {
        
        /// <remarks/>
        EXACT,
        
        /// <remarks/>
        PHRASE,
        
        /// <remarks/>
        BROAD,
    }
}
#pragma warning restore 1591
