using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 電話表示オプションテーブルのコマンドを作成するクラスです。
    /// </summary>
    public sealed class CallExtension : FeedItem
    {
        /// <summary>
        /// <see cref="CallExtension"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CallExtension()
            : base(FeedItemType.CallExtension, false)
        {
        }
    }
}
