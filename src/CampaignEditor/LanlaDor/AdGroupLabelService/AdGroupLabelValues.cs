using System.Xml.Serialization;
namespace CampaignEditor.LanlaDor.AdGroupLabelService
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupLabel")]
    public class AdGroupLabelValues: ReturnValue {
        
        private AdGroupLabel adGroupLabelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupLabel adGroupLabel {
            get {
                return this.adGroupLabelField;
            }
            set {
                this.adGroupLabelField = value;
                this.RaisePropertyChanged("adGroupLabel");
            }
        }
    }
}
