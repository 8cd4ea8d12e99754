/*
 * Wraps one Campaign as a single result entry extending ReturnValue; CampaignReturnValue holds an
 * array of these, so each campaign element sits inside its own values element.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class CampaignValues : ReturnValue
{
    private Campaign campaignField;

    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Campaign campaign
    {
        get
        {
            return this.campaignField;
        }
        set
        {
            this.campaignField = value;
            // Raised only after the field is stored, so a handler reads the new Campaign.
            this.RaisePropertyChanged("campaign");
        }
    }
}
