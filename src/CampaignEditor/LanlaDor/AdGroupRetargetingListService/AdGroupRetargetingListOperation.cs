namespace CampaignEditor.LanlaDor.AdGroupRetargetingListService
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupRetargetingList")]
    public class AdGroupRetargetingListOperation : Operation {
        
        private long accountIdField;
        
        private AdGroupRetargetingList[] operandField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public AdGroupRetargetingList[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
}
