namespace CampaignEditor.LanlaDor.AdGroupCriterionService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public class Keyword : Criterion {
        
        private string textField;
        
        private KeywordMatchType matchTypeField;
        
        private bool matchTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KeywordMatchType matchType {
            get {
                return this.matchTypeField;
            }
            set {
                this.matchTypeField = value;
                this.RaisePropertyChanged("matchType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchTypeSpecified {
            get {
                return this.matchTypeFieldSpecified;
            }
            set {
                this.matchTypeFieldSpecified = value;
                this.RaisePropertyChanged("matchTypeSpecified");
            }
        }
    }
}
