#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.LocationService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/Location", ConfigurationName="LocationService.LocationServiceInterface")]
    public interface LocationServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        CampaignEditor.LanlaDor.LocationService.getResponse get(CampaignEditor.LanlaDor.LocationService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.LocationService.getResponse> getAsync(CampaignEditor.LanlaDor.LocationService.getRequest request);
    }
}
#pragma warning restore 1591
