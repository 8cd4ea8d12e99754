namespace CampaignEditor.DBAccess.SqlBuilder
{
    using CampaignEditor.DBAccess.DTO;

    /// <summary>
    /// 広告アセット・スニペットを取得する SQL を生成するファクトリ クラスです。
    /// </summary>
    public sealed class StructuredSnippet : FeedItem
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public StructuredSnippet()
            : base(FeedItemType.StructuredSnippet, false)
        {
        }
    }
}
