namespace CampaignEditor.DBAccess.SqlBuilder
{

    /// <summary>
    /// 広告アセット・テキスト表現拡張を取得する SQL を生成するファクトリ クラスです。
    /// </summary>
    public sealed class CalloutText : FeedItem
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CalloutText()
            : base(FeedItemType.CalloutText, false)
        {
        }
    }
}
