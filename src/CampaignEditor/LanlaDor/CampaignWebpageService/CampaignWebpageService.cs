namespace CampaignEditor.LanlaDor.CampaignWebpageService {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
    public partial class CampaignWebpageReturnValue : ListReturnValue {
        
        private CampaignWebpageValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignWebpageValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignWebpage")]
    public partial class CampaignWebpageValues : ReturnValue {
        
        private CampaignWebpage campaignWebpageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CampaignWebpage campaignWebpage {
            get {
                return this.campaignWebpageField;
            }
            set {
                this.campaignWebpageField = value;
                this.RaisePropertyChanged("campaignWebpage");
            }
        }
    }
}
