namespace CampaignEditor.LanlaDor.ConversionTrackerService {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ConversionTrackerServiceInterfaceClient : System.ServiceModel.ClientBase<ConversionTrackerServiceInterface>, ConversionTrackerServiceInterface {
        
        public ConversionTrackerServiceInterfaceClient() {
        }
        
        public ConversionTrackerServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConversionTrackerServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConversionTrackerServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConversionTrackerServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.ConversionTrackerService.getResponse CampaignEditor.LanlaDor.ConversionTrackerService.ConversionTrackerServiceInterface.get(CampaignEditor.LanlaDor.ConversionTrackerService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, ConversionTrackerSelector selector, out ConversionTrackerPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((ConversionTrackerServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.ConversionTrackerService.getResponse> getAsync(CampaignEditor.LanlaDor.ConversionTrackerService.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.ConversionTrackerService.mutateResponse CampaignEditor.LanlaDor.ConversionTrackerService.ConversionTrackerServiceInterface.mutate(CampaignEditor.LanlaDor.ConversionTrackerService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, ConversionTrackerOperation operations, out ConversionTrackerReturnValue rval, out Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((ConversionTrackerServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.ConversionTrackerService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.ConversionTrackerService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
