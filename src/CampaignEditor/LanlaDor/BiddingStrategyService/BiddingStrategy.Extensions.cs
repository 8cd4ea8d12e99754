using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.BiddingStrategyService
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3163.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class SoapHeader : INotifyPropertyChanged
    {
        private string licenseField;
        private string apiAccountIdField;
        private string apiAccountPasswordField;
        private long accountIdField;
        private bool accountIdFieldSpecified;
        private string onBehalfOfAccountIdField;
        private string onBehalfOfPasswordField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public string license
        {
            get
            {
                return this.licenseField;
            }
            set
            {
                this.licenseField = value;
                this.RaisePropertyChanged("license");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public string apiAccountId
        {
            get
            {
                return this.apiAccountIdField;
            }
            set
            {
                this.apiAccountIdField = value;
                this.RaisePropertyChanged("apiAccountId");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public string apiAccountPassword
        {
            get
            {
                return this.apiAccountPasswordField;
            }
            set
            {
                this.apiAccountPasswordField = value;
                this.RaisePropertyChanged("apiAccountPassword");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public long accountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool accountIdSpecified
        {
            get
            {
                return this.accountIdFieldSpecified;
            }
            set
            {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 4)]
        public string onBehalfOfAccountId
        {
            get
            {
                return this.onBehalfOfAccountIdField;
            }
            set
            {
                this.onBehalfOfAccountIdField = value;
                this.RaisePropertyChanged("onBehalfOfAccountId");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 5)]
        public string onBehalfOfPassword
        {
            get
            {
                return this.onBehalfOfPasswordField;
            }
            set
            {
                this.onBehalfOfPasswordField = value;
                this.RaisePropertyChanged("onBehalfOfPassword");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[System.Serializable]
	[XmlInclude(typeof(BiddingStrategyReturnValue))]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3163.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ss.yahooapis.jp/V201901")]
	public abstract class ListReturnValue : INotifyPropertyChanged
	{
		private string listReturnValueTypeField;
		private string operationTypeField;

		/// <remarks/>
		[XmlElement("ListReturnValue.Type", Order = 0)]
		public string ListReturnValueType
		{
			get
			{
				return this.listReturnValueTypeField;
			}
			set
			{
				this.listReturnValueTypeField = value;
				this.RaisePropertyChanged("ListReturnValueType");
			}
		}

		/// <remarks/>
		[XmlElement("Operation.Type", Order = 1)]
		public string OperationType
		{
			get
			{
				return operationTypeField;
			}
			set
			{
				this.operationTypeField = value;
				this.RaisePropertyChanged("OperationType");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3163.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ss.yahooapis.jp/V201901/BiddingStrategy")]
	public class BiddingStrategy : INotifyPropertyChanged
	{
		private long accountIdField;
		private bool accountIdFieldSpecified;
		private long biddingStrategyIdField;
		private bool biddingStrategyIdFieldSpecified;
		private string biddingStrategyNameField;
		private BiddingStrategyType biddingStrategyTypeField;
		private bool biddingStrategyTypeFieldSpecified;
		private BiddingScheme biddingSchemeField;

		/// <remarks/>
		[XmlElement(Order = 0)]
		public long accountId
		{
			get
			{
				return this.accountIdField;
			}
			set
			{
				this.accountIdField = value;
				this.RaisePropertyChanged("accountId");
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool accountIdSpecified
		{
			get
			{
				return this.accountIdFieldSpecified;
			}
			set
			{
				this.accountIdFieldSpecified = value;
				this.RaisePropertyChanged("accountIdSpecified");
			}
		}

		/// <remarks/>
		[XmlElement(Order = 1)]
		public long biddingStrategyId
		{
			get
			{
				return this.biddingStrategyIdField;
			}
			set
			{
				this.biddingStrategyIdField = value;
				this.RaisePropertyChanged("biddingStrategyId");
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool biddingStrategyIdSpecified
		{
			get
			{
				return this.biddingStrategyIdFieldSpecified;
			}
			set
			{
				this.biddingStrategyIdFieldSpecified = value;
				this.RaisePropertyChanged("biddingStrategyIdSpecified");
			}
		}

		/// <remarks/>
		[XmlElement(Order = 2)]
		public string biddingStrategyName
		{
			get
			{
				return this.biddingStrategyNameField;
			}
			set
			{
				this.biddingStrategyNameField = value;
				this.RaisePropertyChanged("biddingStrategyName");
			}
		}

		/// <remarks/>
		[XmlElement(Order = 3)]
		public BiddingStrategyType biddingStrategyType
		{
			get
			{
				return this.biddingStrategyTypeField;
			}
			set
			{
				this.biddingStrategyTypeField = value;
				this.RaisePropertyChanged("biddingStrategyType");
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool biddingStrategyTypeSpecified
		{
			get
			{
				return this.biddingStrategyTypeFieldSpecified;
			}
			set
			{
				this.biddingStrategyTypeFieldSpecified = value;
				this.RaisePropertyChanged("biddingStrategyTypeSpecified");
			}
		}

		/// <remarks/>
		[XmlElement(Order = 4)]
		public BiddingScheme biddingScheme
		{
			get
			{
				return this.biddingSchemeField;
			}
			set
			{
				this.biddingSchemeField = value;
				this.RaisePropertyChanged("biddingScheme");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[System.Serializable]
	[XmlInclude(typeof(TargetRoasBiddingScheme))]
	[XmlInclude(typeof(TargetSpendBiddingScheme))]
	[XmlInclude(typeof(TargetCpaBiddingScheme))]
	[XmlInclude(typeof(PageOnePromotedBiddingScheme))]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.3163.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ss.yahooapis.jp/V201901/BiddingStrategy")]
	public abstract class BiddingScheme : INotifyPropertyChanged
	{
		private BiddingStrategyType biddingStrategyTypeField;
		private bool biddingStrategyTypeFieldSpecified;

		/// <remarks/>
		[XmlElement(Order = 0)]
		public BiddingStrategyType biddingStrategyType
		{
			get
			{
				return this.biddingStrategyTypeField;
			}
			set
			{
				this.biddingStrategyTypeField = value;
				this.RaisePropertyChanged("biddingStrategyType");
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool biddingStrategyTypeSpecified
		{
			get
			{
				return this.biddingStrategyTypeFieldSpecified;
			}
			set
			{
				this.biddingStrategyTypeFieldSpecified = value;
				this.RaisePropertyChanged("biddingStrategyTypeSpecified");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
