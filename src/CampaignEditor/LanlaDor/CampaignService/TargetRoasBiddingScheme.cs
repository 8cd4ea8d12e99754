/*
 * Describes a bidding scheme with a double target and a long ceiling and floor, each optional
 * through a paired bool that XmlSerializer consults by the Specified naming rule: false leaves the
 * element out on write, and a present element sets it true on read. Those flags are XmlIgnore, so
 * they are never elements. Each setter stores its field and then calls the inherited
 * RaisePropertyChanged with the property's name.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class TargetRoasBiddingScheme : BiddingScheme
{
    /// <summary>
    /// Stored as a double while bidCeiling and bidFloor are long, so only this value can carry a
    /// fraction such as 2.5.
    /// </summary>
    private double targetRoasField;

    private bool targetRoasFieldSpecified;

    private long bidCeilingField;

    private bool bidCeilingFieldSpecified;

    private long bidFloorField;

    private bool bidFloorFieldSpecified;

    /// <summary>
    /// Element order on the wire is targetRoas, bidCeiling, bidFloor by Order 0 to 2; renumbering
    /// these changes that sequence.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public double targetRoas
    {
        get
        {
            return this.targetRoasField;
        }
        set
        {
            this.targetRoasField = value;
            this.RaisePropertyChanged("targetRoas");
        }
    }

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool targetRoasSpecified
    {
        get
        {
            return this.targetRoasFieldSpecified;
        }
        set
        {
            this.targetRoasFieldSpecified = value;
            this.RaisePropertyChanged("targetRoasSpecified");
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
            // Storing bidFloor does not mark it specified; bidFloor = 10 with bidFloorSpecified
            // still false writes no bidFloor element.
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
