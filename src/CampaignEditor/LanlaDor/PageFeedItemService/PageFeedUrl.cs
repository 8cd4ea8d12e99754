#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.PageFeedItemService {
    /// <summary>
    /// A page URL condition of PageFeedItemSelector: the URL and how it is matched
    /// (PageFeedUrlMatchType). The page URL selector (PageUrlSelectorDto) holds a list of them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedUrl {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string url { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PageFeedUrlMatchType matchType { get; set; }
    }
}
#pragma warning restore 1591
