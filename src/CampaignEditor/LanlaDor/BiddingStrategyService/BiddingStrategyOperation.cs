namespace CampaignEditor.LanlaDor.BiddingStrategyService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/BiddingStrategy")]
public class BiddingStrategyOperation : Operation {
    
    private long accountIdField;
    
    private BiddingStrategy[] operandField;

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
    public BiddingStrategy[] operand {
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
