/*
 * Holds a bidding scheme with three optional long values, each paired with a bool that
 * XmlSerializer reads by its Specified naming rule: the value is written only while the flag is
 * true, and a present element sets the flag on read. The flags are XmlIgnore, so they never appear
 * as elements. Each setter stores its field, then calls the inherited RaisePropertyChanged with
 * its property name.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class TargetCpaBiddingScheme : BiddingScheme
{
    /// <summary>
    /// Defaults to 0; while targetCpaFieldSpecified is false that 0 is never sent, which is how
    /// zero and absent stay distinct.
    /// </summary>
    private long targetCpaField;

    private bool targetCpaFieldSpecified;

    private long bidCeilingField;

    private bool bidCeilingFieldSpecified;

    private long bidFloorField;

    private bool bidFloorFieldSpecified;

    /// <summary>
    /// Order 0, 1 and 2 fix the element sequence as targetCpa, bidCeiling, bidFloor when written,
    /// and reading expects the same sequence.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public long targetCpa
    {
        get
        {
            return this.targetCpaField;
        }
        set
        {
            // This setter leaves targetCpaSpecified untouched, so targetCpa = 500 with that flag
            // still false serializes no targetCpa element.
            this.targetCpaField = value;
            this.RaisePropertyChanged("targetCpa");
        }
    }

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool targetCpaSpecified
    {
        get
        {
            return this.targetCpaFieldSpecified;
        }
        set
        {
            this.targetCpaFieldSpecified = value;
            this.RaisePropertyChanged("targetCpaSpecified");
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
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

    [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public long bidFloor
    {
        get
        {
            return this.bidFloorField;
        }
        set
        {
            this.bidFloorField = value;
            this.RaisePropertyChanged("bidFloor");
        }
    }

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bidFloorSpecified
    {
        get
        {
            return this.bidFloorFieldSpecified;
        }
        set
        {
            this.bidFloorFieldSpecified = value;
            this.RaisePropertyChanged("bidFloorSpecified");
        }
    }
}
