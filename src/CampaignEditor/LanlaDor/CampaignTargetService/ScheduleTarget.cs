using System;

namespace CampaignEditor.LanlaDor.CampaignTargetService
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
	public class ScheduleTarget : Target {
		
		private DayOfWeek dayOfWeekField;
		
		private bool dayOfWeekFieldSpecified;
		
		private int startHourField;
		
		private bool startHourFieldSpecified;
		
		private MinuteOfHour startMinuteField;
		
		private bool startMinuteFieldSpecified;
		
		private int endHourField;
		
		private bool endHourFieldSpecified;
		
		private MinuteOfHour endMinuteField;
		
		private bool endMinuteFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public DayOfWeek dayOfWeek {
			get {
				return this.dayOfWeekField;
			}
			set {
				this.dayOfWeekField = value;
				this.RaisePropertyChanged("dayOfWeek");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dayOfWeekSpecified {
			get {
				return this.dayOfWeekFieldSpecified;
			}
			set {
				this.dayOfWeekFieldSpecified = value;
				this.RaisePropertyChanged("dayOfWeekSpecified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public int startHour {
			get {
				return this.startHourField;
			}
			set {
				this.startHourField = value;
				this.RaisePropertyChanged("startHour");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool startHourSpecified {
			get {
				return this.startHourFieldSpecified;
			}
			set {
				this.startHourFieldSpecified = value;
				this.RaisePropertyChanged("startHourSpecified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public MinuteOfHour startMinute {
			get {
				return this.startMinuteField;
			}
			set {
				this.startMinuteField = value;
				this.RaisePropertyChanged("startMinute");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool startMinuteSpecified {
			get {
				return this.startMinuteFieldSpecified;
			}
			set {
				this.startMinuteFieldSpecified = value;
				this.RaisePropertyChanged("startMinuteSpecified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public int endHour {
			get {
				return this.endHourField;
			}
			set {
				this.endHourField = value;
				this.RaisePropertyChanged("endHour");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool endHourSpecified {
			get {
				return this.endHourFieldSpecified;
			}
			set {
				this.endHourFieldSpecified = value;
				this.RaisePropertyChanged("endHourSpecified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public MinuteOfHour endMinute {
			get {
				return this.endMinuteField;
			}
			set {
				this.endMinuteField = value;
				this.RaisePropertyChanged("endMinute");
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool endMinuteSpecified {
			get {
				return this.endMinuteFieldSpecified;
			}
			set {
				this.endMinuteFieldSpecified = value;
				this.RaisePropertyChanged("endMinuteSpecified");
			}
		}
	}
}
