namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 関連キーワード取得入力情報
    /// </summary>
    public class RelatedKeywordsInputDto
    {
        /// <summary>掲載順位の値が格納される</summary>
        public int? Bids { get; set; }
        /// <summary>関連性高いの値が格納される</summary>
        public bool Related { get; set; }
        /// <summary>MatchType</summary>
        public KeywordMatchTypes MatchType { get; set; }
        /// <summary>Url</summary>
        public string Url { get; set; }
        /// <summary>キーワード</summary>
        public string[] Keywords { get; set; }
        /// <summary>AccountId</summary>
        public long accountId { get; set; }
    }
}
