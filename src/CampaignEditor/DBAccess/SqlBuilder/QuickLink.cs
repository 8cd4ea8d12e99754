using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// QuickLinkテーブルのコマンドを作成するクラスです。
    /// </summary>
    public sealed class QuickLink : FeedItem
    {
        /// <summary>
        /// <see cref="QuickLink"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public QuickLink()
            : base(FeedItemType.QuickLink, false)
        {
        }
    }
}
