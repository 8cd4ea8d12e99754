namespace CampaignEditor.LanlaDor.FeedItemService
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/FeedItem")]
    public class FeedItemOperation : Operation
    {
        private long accountIdField;

        private FeedItemPlaceholderType placeholderTypeField;

        private FeedItem[] operandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public long accountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FeedItemPlaceholderType placeholderType
        {
            get
            {
                return this.placeholderTypeField;
            }
            set
            {
                this.placeholderTypeField = value;
                this.RaisePropertyChanged("placeholderType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("operand", Order = 2)]
        public FeedItem[] operand
        {
            get
            {
                return this.operandField;
            }
            set
            {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
}
