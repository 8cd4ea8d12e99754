using System.ServiceModel;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignTarget", IsWrapped=true)]
	public class getRequest {
		
		[MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
		public SoapHeader RequestHeader;
		
		[MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget", Order=0)]
		public CampaignTargetSelector selector;
		
		public getRequest() {
		}
		
		public getRequest(SoapHeader RequestHeader, CampaignTargetSelector selector) {
			this.RequestHeader = RequestHeader;
			this.selector = selector;
		}
	}
}
