namespace CampaignEditor.LanlaDor.AdGroupFeedService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdGroupFeedServiceInterfaceClient : System.ServiceModel.ClientBase<AdGroupFeedServiceInterface>, AdGroupFeedServiceInterface {
        
        public AdGroupFeedServiceInterfaceClient() {
        }
        
        public AdGroupFeedServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupFeedServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupFeedServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupFeedServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupFeedService.getResponse AdGroupFeedService.AdGroupFeedServiceInterface.get(CampaignEditor.LanlaDor.AdGroupFeedService.getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, AdGroupFeedSelector selector, out AdGroupFeedPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AdGroupFeedServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupFeedService.mutateResponse AdGroupFeedService.AdGroupFeedServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupFeedService.mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, AdGroupFeedOperation operations, out AdGroupFeedReturnValue rval, out Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AdGroupFeedServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
