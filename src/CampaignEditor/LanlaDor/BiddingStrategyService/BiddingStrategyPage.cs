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
public class BiddingStrategyPage : Page {
    
    private BiddingStrategyValues[] valuesField;

    [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
    public BiddingStrategyValues[] values {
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
