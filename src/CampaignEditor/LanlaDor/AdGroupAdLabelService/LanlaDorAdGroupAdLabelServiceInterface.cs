namespace CampaignEditor.LanlaDor.AdGroupAdLabelService
{
    ///<summary>
    ///SOAP リクエストヘッダに格納する情報を格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class SoapHeader : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string licenseField;

        private string apiAccountIdField;

        private string apiAccountPasswordField;

        private long accountIdField;

        private bool accountIdFieldSpecified;

        private string onBehalfOfAccountIdField;

        private string onBehalfOfPasswordField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///SOAP レスポンスヘッダに格納されるデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class SoapResponseHeader : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string serviceField;

        private string timeTakenSecondsField;

        private string requestTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
                this.RaisePropertyChanged("service");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string timeTakenSeconds
        {
            get
            {
                return this.timeTakenSecondsField;
            }
            set
            {
                this.timeTakenSecondsField = value;
                this.RaisePropertyChanged("timeTakenSeconds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string requestTime
        {
            get
            {
                return this.requestTimeField;
            }
            set
            {
                this.requestTimeField = value;
                this.RaisePropertyChanged("requestTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    ///<summary>
    ///エラーの詳細情報について格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class ErrorDetail : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string requestKeyField;

        private string[] requestValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string requestKey
        {
            get
            {
                return this.requestKeyField;
            }
            set
            {
                this.requestKeyField = value;
                this.RaisePropertyChanged("requestKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("requestValue", Order = 1)]
        public string[] requestValue
        {
            get
            {
                return this.requestValueField;
            }
            set
            {
                this.requestValueField = value;
                this.RaisePropertyChanged("requestValue");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
