namespace CampaignEditor.LanlaDor.CampaignTargetService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
    public class CampaignTargetReturnValue : ListReturnValue {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignTarget")]
    public class CampaignTargetValues : ReturnValue {
        
        private CampaignTarget campaignTargetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CampaignTarget campaignTarget {
            get {
                return this.campaignTargetField;
            }
            set {
                this.campaignTargetField = value;
                this.RaisePropertyChanged("campaignTarget");
            }
        }
    }
}
