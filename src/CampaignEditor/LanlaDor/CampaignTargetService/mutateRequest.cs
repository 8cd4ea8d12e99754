using System.ServiceModel;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignTarget", IsWrapped=true)]
	public class mutateRequest {
		
		[MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
		public SoapHeader RequestHeader;
		
		[MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget", Order=0)]
		public CampaignTargetOperation operations;
		
		public mutateRequest() {
		}
		
		public mutateRequest(SoapHeader RequestHeader, CampaignTargetOperation operations) {
			this.RequestHeader = RequestHeader;
			this.operations = operations;
		}
	}
}
