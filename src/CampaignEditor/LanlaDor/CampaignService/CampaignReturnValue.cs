/*
 * Holds the campaign entries of a list response for XML serialization on top of ListReturnValue;
 * XmlElement on an array makes each item a repeated values element with no wrapping element.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class CampaignReturnValue : ListReturnValue
{
    private CampaignValues[] valuesField;

    [global::System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
    public CampaignValues[] values
    {
        get
        {
            return this.valuesField;
        }
        set
        {
            this.valuesField = value;
            // Raised after assignment, so handlers see the new array.
            this.RaisePropertyChanged("values");
        }
    }
}
