namespace CampaignEditor.LanlaDor.AdGroupWebpageService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupWebpage")]
public class AdGroupWebpageReturnValue : ListReturnValue {
    
    private AdGroupWebpageValues[] valuesField;

    [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
    public AdGroupWebpageValues[] values {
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
