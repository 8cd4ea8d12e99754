/*
 * Describes a bidding scheme with two optional long settings, bidCeiling and spendTarget, whose
 * paired XmlIgnore bool flags decide by XmlSerializer's Specified naming rule whether each element
 * is written, and are set true when the element is read. Setters store and then call the inherited
 * RaisePropertyChanged.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class TargetSpendBiddingScheme : BiddingScheme
{
    private long bidCeilingField;

    private bool bidCeilingFieldSpecified;

    private long spendTargetField;

    private bool spendTargetFieldSpecified;

    /// <summary>
    /// Order 0 and 1 put bidCeiling before spendTarget; unlike TargetCpaBiddingScheme and
    /// TargetRoasBiddingScheme there is no bidFloor here.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public long bidCeiling
    {
        get
        {
            return this.bidCeilingField;
        }
        set
        {
            this.bidCeilingField = value;
            this.RaisePropertyChanged("bidCeiling");
        }
    }

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bidCeilingSpecified
    {
        get
        {
            return this.bidCeilingFieldSpecified;
        }
        set
        {
            this.bidCeilingFieldSpecified = value;
            this.RaisePropertyChanged("bidCeilingSpecified");
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public long spendTarget
    {
        get
        {
            return this.spendTargetField;
        }
        set
        {
            this.spendTargetField = value;
            this.RaisePropertyChanged("spendTarget");
        }
    }

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool spendTargetSpecified
    {
        get
        {
            return this.spendTargetFieldSpecified;
        }
        set
        {
            // Clearing this flag drops spendTarget from the output while keeping its value, so
            // setting it back to true sends the same number again.
            this.spendTargetFieldSpecified = value;
            this.RaisePropertyChanged("spendTargetSpecified");
        }
    }
}
