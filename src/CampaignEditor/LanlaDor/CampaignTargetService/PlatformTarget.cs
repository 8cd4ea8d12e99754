using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class PlatformTarget : Target {
		
		private PlatformType platformTypeField;
		
		private bool platformTypeFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PlatformType platformType {
			get {
				return this.platformTypeField;
			}
			set {
				this.platformTypeField = value;
				this.RaisePropertyChanged("platformType");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool platformTypeSpecified {
			get {
				return this.platformTypeFieldSpecified;
			}
			set {
				this.platformTypeFieldSpecified = value;
				this.RaisePropertyChanged("platformTypeSpecified");
			}
		}
	}
}
