namespace CampaignEditor.LanlaDor.TargetingIdeaService
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/TargetingIdea")]
  public class KeywordAttribute : Attribute
  {

    private ProposalKeyword valueField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public ProposalKeyword value
    {
      get
      {
        return this.valueField;
      }
      set
      {
        this.valueField = value;
        this.RaisePropertyChanged("value");
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/TargetingIdea")]
  public class TargetingIdeaPage : Page
  {

    private TargetingIdeaValues[] valuesField;

    [System.Xml.Serialization.XmlElementAttribute("values", Order = 0)]
    public TargetingIdeaValues[] values
    {
      get
      {
        return this.valuesField;
      }
      set
      {
        this.valuesField = value;
        this.RaisePropertyChanged("values");
      }
    }
  }
}
