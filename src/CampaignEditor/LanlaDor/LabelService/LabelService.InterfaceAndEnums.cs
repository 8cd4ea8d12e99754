#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.LabelService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/Label", ConfigurationName="LabelService.LabelServiceInterface")]
    public interface LabelServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.LabelService.getResponse get(CampaignEditor.LanlaDor.LabelService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.LabelService.getResponse> getAsync(CampaignEditor.LanlaDor.LabelService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.LabelService.mutateResponse mutate(CampaignEditor.LanlaDor.LabelService.mutateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.LabelService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.LabelService.mutateRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Label")]
    [System.SerializableAttribute()]
    public enum CountLabeledEntity {
        
        /// <remarks/>
        TRUE,
        
        /// <remarks/>
        FALSE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Labeledentity = TRUE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Label")]
    [System.SerializableAttribute()]
    public enum Operator {
        
        /// <remarks/>
        ADD,
        
        /// <remarks/>
        SET,
        
        /// <remarks/>
        REMOVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Add = ADD,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Set = SET,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Remove = REMOVE,
    }
}
#pragma warning restore 1591
