using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// QuickLink テーブルのコマンドを作成するクラスです。
    /// </summary>
    public sealed class FeedItemRelationQuickLink : FeedItemRelation
    {
        /// <summary>
        /// <see cref="FeedItemRelationQuickLink"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public FeedItemRelationQuickLink()
            : base(FeedItemType.QuickLink)
        {
        }
    }
}
