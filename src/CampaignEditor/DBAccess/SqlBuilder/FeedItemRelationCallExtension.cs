using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 電話表示オプションテーブルのコマンドを作成するクラスです。
    /// </summary>
    public sealed class FeedItemRelationCallExtension : FeedItemRelation
    {
        /// <summary>
        /// <see cref="FeedItemRelationCallExtension"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public FeedItemRelationCallExtension()
            : base(FeedItemType.CallExtension)
        {
        }
    }
}
