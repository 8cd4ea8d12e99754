using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class CampaignTargetServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignTargetServiceInterface>, CampaignTargetServiceInterface {
		
		public CampaignTargetServiceInterfaceClient() {
		}
		
		public CampaignTargetServiceInterfaceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public CampaignTargetServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public CampaignTargetServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public CampaignTargetServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		getResponse CampaignTargetServiceInterface.get(getRequest request) {
			return base.Channel.get(request);
		}
		
		public SoapResponseHeader get(SoapHeader RequestHeader, CampaignTargetSelector selector, out CampaignTargetPage rval, out Error[] error) {
			getRequest inValue = new getRequest();
			inValue.RequestHeader = RequestHeader;
			inValue.selector = selector;
			getResponse retVal = ((CampaignTargetServiceInterface)(this)).get(inValue);
			rval = retVal.rval;
			error = retVal.error;
			return retVal.ResponseHeader;
		}
		
		public Task<getResponse> getAsync(getRequest request) {
			return base.Channel.getAsync(request);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		mutateResponse CampaignTargetServiceInterface.mutate(mutateRequest request) {
			return base.Channel.mutate(request);
		}
		
		public SoapResponseHeader mutate(SoapHeader RequestHeader, CampaignTargetOperation operations, out CampaignTargetReturnValue rval, out Error[] error) {
			mutateRequest inValue = new mutateRequest();
			inValue.RequestHeader = RequestHeader;
			inValue.operations = operations;
			mutateResponse retVal = ((CampaignTargetServiceInterface)(this)).mutate(inValue);
			rval = retVal.rval;
			error = retVal.error;
			return retVal.ResponseHeader;
		}
		
		public Task<mutateResponse> mutateAsync(mutateRequest request) {
			return base.Channel.mutateAsync(request);
		}
	}
}
