using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class CampaignTargetOperation : Operation {
		
		private long accountIdField;
		
		private CampaignTarget[] operandField;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public long accountId {
			get {
				return this.accountIdField;
			}
			set {
				this.accountIdField = value;
				this.RaisePropertyChanged("accountId");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
		public CampaignTarget[] operand {
			get {
				return this.operandField;
			}
			set {
				this.operandField = value;
				this.RaisePropertyChanged("operand");
			}
		}
	}
}
