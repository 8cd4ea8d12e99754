using System.ServiceModel;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignTarget", IsWrapped=true)]
	public class mutateResponse {
		
		[MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
		public SoapResponseHeader ResponseHeader;
		
		[MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget", Order=0)]
		public CampaignTargetReturnValue rval;
		
		[MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget", Order=1)]
		[XmlElementAttribute("error")]
		public Error[] error;
		
		public mutateResponse() {
		}
		
		public mutateResponse(SoapResponseHeader ResponseHeader, CampaignTargetReturnValue rval, Error[] error) {
			this.ResponseHeader = ResponseHeader;
			this.rval = rval;
			this.error = error;
		}
	}
}
