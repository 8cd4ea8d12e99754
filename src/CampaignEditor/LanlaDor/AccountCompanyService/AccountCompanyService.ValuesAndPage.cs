namespace CampaignEditor.LanlaDor.AccountCompanyService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public class AccountCompanyValues : ReturnValue {
        
        private AccountCompany accountCompanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountCompany accountCompany {
            get {
                return this.accountCompanyField;
            }
            set {
                this.accountCompanyField = value;
                this.RaisePropertyChanged("accountCompany");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public class AccountCompanyPage : Page {
        
        private AccountCompanyValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountCompanyValues[] values {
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
