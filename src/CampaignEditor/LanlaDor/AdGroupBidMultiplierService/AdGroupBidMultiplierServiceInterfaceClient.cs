namespace CampaignEditor.LanlaDor.AdGroupBidMultiplierService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AdGroupBidMultiplierServiceInterfaceClient : System.ServiceModel.ClientBase<AdGroupBidMultiplierServiceInterface>, AdGroupBidMultiplierServiceInterface {
        
        public AdGroupBidMultiplierServiceInterfaceClient() {
        }
        
        public AdGroupBidMultiplierServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupBidMultiplierServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupBidMultiplierServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupBidMultiplierServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse AdGroupBidMultiplierServiceInterface.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, AdGroupBidMultiplierSelector selector, out AdGroupBidMultiplierPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AdGroupBidMultiplierServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        mutateResponse AdGroupBidMultiplierServiceInterface.mutate(mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, AdGroupBidMultiplierOperation operations, out AdGroupBidMultiplierReturnValue rval, out Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AdGroupBidMultiplierServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
