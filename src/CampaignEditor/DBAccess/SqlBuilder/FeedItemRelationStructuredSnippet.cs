namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 組み込みリンク 拡張スニペットを取得する SQL を生成するファクトリ クラスです。
    /// </summary>
    public sealed class FeedItemRelationStructuredSnippet : FeedItemRelation
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FeedItemRelationStructuredSnippet()
            : base(FeedItemType.StructuredSnippet)
        {
        }
    }
}
