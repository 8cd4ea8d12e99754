using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class LocationTarget : Target {
		
		private string provinceNameJAField;
		
		private string provinceNameENField;
		
		private string cityNameJAField;
		
		private string cityNameENField;
		
		private ExcludedType excludedTypeField;
		
		private bool excludedTypeFieldSpecified;
		
		private TargetingStatus targetingStatusField;
		
		private bool targetingStatusFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string provinceNameJA {
			get {
				return this.provinceNameJAField;
			}
			set {
				this.provinceNameJAField = value;
				this.RaisePropertyChanged("provinceNameJA");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string provinceNameEN {
			get {
				return this.provinceNameENField;
			}
			set {
				this.provinceNameENField = value;
				this.RaisePropertyChanged("provinceNameEN");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string cityNameJA {
			get {
				return this.cityNameJAField;
			}
			set {
				this.cityNameJAField = value;
				this.RaisePropertyChanged("cityNameJA");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string cityNameEN {
			get {
				return this.cityNameENField;
			}
			set {
				this.cityNameENField = value;
				this.RaisePropertyChanged("cityNameEN");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ExcludedType excludedType {
			get {
				return this.excludedTypeField;
			}
			set {
				this.excludedTypeField = value;
				this.RaisePropertyChanged("excludedType");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool excludedTypeSpecified {
			get {
				return this.excludedTypeFieldSpecified;
			}
			set {
				this.excludedTypeFieldSpecified = value;
				this.RaisePropertyChanged("excludedTypeSpecified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public TargetingStatus targetingStatus {
			get {
				return this.targetingStatusField;
			}
			set {
				this.targetingStatusField = value;
				this.RaisePropertyChanged("targetingStatus");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool targetingStatusSpecified {
			get {
				return this.targetingStatusFieldSpecified;
			}
			set {
				this.targetingStatusFieldSpecified = value;
				this.RaisePropertyChanged("targetingStatusSpecified");
			}
		}
	}
}
