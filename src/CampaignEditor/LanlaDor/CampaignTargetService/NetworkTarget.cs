using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class NetworkTarget : Target {
		
		private NetworkCoverageType networkCoverageTypeField;
		
		private bool networkCoverageTypeFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public NetworkCoverageType networkCoverageType {
			get {
				return this.networkCoverageTypeField;
			}
			set {
				this.networkCoverageTypeField = value;
				this.RaisePropertyChanged("networkCoverageType");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool networkCoverageTypeSpecified {
			get {
				return this.networkCoverageTypeFieldSpecified;
			}
			set {
				this.networkCoverageTypeFieldSpecified = value;
				this.RaisePropertyChanged("networkCoverageTypeSpecified");
			}
		}
	}
}
