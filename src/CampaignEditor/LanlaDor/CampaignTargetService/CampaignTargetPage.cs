using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class CampaignTargetPage : Page {
		
		private CampaignTargetValues[] valuesField;
		
		[System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
		public CampaignTargetValues[] values {
			get {
				return this.valuesField;
			}
			set {
				this.valuesField = value;
				this.RaisePropertyChanged("values");
			}
		}
	}
}
