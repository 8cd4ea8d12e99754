namespace CampaignEditor.LanlaDor.FeedItemService
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/FeedItem")]
    public class FeedItemPage : Page
    {
        private FeedItemValues[] valuesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("values", Order = 0)]
        public FeedItemValues[] values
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
