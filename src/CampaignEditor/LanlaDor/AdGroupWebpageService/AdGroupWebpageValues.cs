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
public class AdGroupWebpageValues : ReturnValue {
    
    private AdGroupWebpage adGroupWebpageField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public AdGroupWebpage adGroupWebpage {
        get {
            return this.adGroupWebpageField;
        }
        set {
            this.adGroupWebpageField = value;
            this.RaisePropertyChanged("adGroupWebpage");
        }
    }
}
}
