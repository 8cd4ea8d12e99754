namespace CampaignEditor.LanlaDor.CampaignRetargetingListService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
    public partial class CampaignRetargetingListReturnValue : ListReturnValue {
        
        private CampaignRetargetingListValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignRetargetingListValues[] values {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
    public partial class CampaignRetargetingListValues : ReturnValue {
        
        private CampaignRetargetingList campaignRetargetingListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CampaignRetargetingList campaignRetargetingList {
            get {
                return this.campaignRetargetingListField;
            }
            set {
                this.campaignRetargetingListField = value;
                this.RaisePropertyChanged("campaignRetargetingList");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
    public partial class CampaignRetargetingListOperation : Operation {
        
        private long accountIdField;
        
        private CampaignRetargetingList[] operandField;
        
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
        public CampaignRetargetingList[] operand {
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
