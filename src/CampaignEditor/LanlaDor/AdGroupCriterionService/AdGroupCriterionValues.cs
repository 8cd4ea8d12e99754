namespace CampaignEditor.LanlaDor.AdGroupCriterionService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public class AdGroupCriterionValues : ReturnValue {
        
        private AdGroupCriterion adGroupCriterionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupCriterion adGroupCriterion {
            get {
                return this.adGroupCriterionField;
            }
            set {
                this.adGroupCriterionField = value;
                this.RaisePropertyChanged("adGroupCriterion");
            }
        }
    }
}
