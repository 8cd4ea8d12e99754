/*
 * Declares no members beyond BiddingScheme, so serializing it writes only the inherited content
 * under its own XML type name.
 */
namespace CampaignEditor.LanlaDor.CampaignService;

[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/Campaign")]
public class MaximizeConversionsBiddingScheme : BiddingScheme {
}
