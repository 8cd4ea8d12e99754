namespace CampaignEditor.LanlaDor.AdGroupRetargetingListService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
    public partial class AdGroupRetargetingListReturnValue : ListReturnValue {
        
        private AdGroupRetargetingListValues[] valuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupRetargetingListValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
    public partial class AdGroupRetargetingListValues : ReturnValue {
        
        private AdGroupRetargetingList adGroupRetargetingListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupRetargetingList adGroupRetargetingList {
            get {
                return this.adGroupRetargetingListField;
            }
            set {
                this.adGroupRetargetingListField = value;
                this.RaisePropertyChanged("adGroupRetargetingList");
            }
        }
    }
}
