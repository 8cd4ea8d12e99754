namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーン地域ターゲットの SQL ビルダです。
    /// </summary>
    public sealed class CampaignTargetLocation : CampaignTarget
    {
        /// <summary>
        /// <see cref="CampaignTargetLocation"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CampaignTargetLocation() : base(CampaignTargetType.Location) { }
    }
}
