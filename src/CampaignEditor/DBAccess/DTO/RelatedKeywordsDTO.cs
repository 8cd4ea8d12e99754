namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 関連キーワード情報
    /// </summary>
    public class RelatedKeywordsDTO
    {
        /// <summary>キーワード使用状態が格納される</summary>
        public RelatedKeywordUse KeywordUse { get; set; }
        /// <summary>キーワードが格納される</summary>
        public string Keyword { get; set; }
        /// <summary>
        /// MatchType
        /// </summary>
        public KeywordMatchTypes MatchType { get; set; }
        /// <summary>マッチタイプ表示値が格納される</summary>
        public string MatchTypeDisp { get; set; }
        /// <summary>最低CPCの値が格納される</summary>
        public double minCpc { get; set; }
        /// <summary>最高CPCの値が格納される</summary>
        public double maxCpc { get; set; }
        /// <summary>最低掲載順位の値が格納される</summary>
        public double minRank { get; set; }
        /// <summary>最高掲載順位の値が格納される</summary>
        public double maxRank { get; set; }
        /// <summary>最低クリック率おける値が格納される</summary>
        public double minCtr { get; set; }
        /// <summary>最高クリック率おける値が格納される</summary>
        public double maxCtr { get; set; }
        /// <summary>最低インプレッション数の値が格納される</summary>
        public double minImps { get; set; }
        /// <summary>最高インプレッション数の値が格納される</summary>
        public double maxImps { get; set; }
        /// <summary>最低クリック数を受け取る</summary>
        public double minCls { get; set; }
        /// <summary>最高クリック数を受け取る</summary>
        public double maxCls { get; set; }
        /// <summary>最低トータルコストの値が格納される</summary>
        public double minCost { get; set; }
        /// <summary>最高トータルコストの値が格納される</summary>
        public double maxCost { get; set; }
        /// <summary>処理成功/失敗どちらかを判定するフラグの値が格納される</summary>
        public bool IsError { get; set; }
        /// <summary>キャンペーン名</summary>
        public string CampaignName { get; set; }
        /// <summary>広告グループ名</summary>
        public string AdGroupName { get; set; }
        /// <summary>共有リスト名</summary>
        public string SharedListName { get; set; }
    }
}
