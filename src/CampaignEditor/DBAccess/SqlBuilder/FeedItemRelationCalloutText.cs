using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// コールアウトテキストテーブルのコマンドを作成するクラスです。
    /// </summary>
    public sealed class FeedItemRelationCalloutText : FeedItemRelation
    {
        /// <summary>
        /// <see cref="FeedItemRelationCalloutText"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public FeedItemRelationCalloutText()
            : base(FeedItemType.CalloutText)
        {
        }
    }
}
