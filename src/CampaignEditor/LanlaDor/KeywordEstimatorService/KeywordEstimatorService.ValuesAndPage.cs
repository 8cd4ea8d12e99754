namespace CampaignEditor.LanlaDor.KeywordEstimatorService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    public class KeywordEstimateValues : CampaignEditor.LanlaDor.KeywordEstimatorService.ReturnValue {
        
        private CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimateResult dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimateResult data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/KeywordEstimator")]
    public class KeywordEstimatorPage : CampaignEditor.LanlaDor.KeywordEstimatorService.Page {
        
        private CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimateValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignEditor.LanlaDor.KeywordEstimatorService.KeywordEstimateValues[] values {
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
