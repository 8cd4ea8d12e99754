namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// キャンペーン掲載スケジュールターゲットの SQL ビルダです。
    /// </summary>
    public sealed class CampaignTargetSchedule : CampaignTarget
    {
        /// <summary>
        /// <see cref="CampaignTargetSchedule"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CampaignTargetSchedule() : base(CampaignTargetType.Schedule) { }
    }
}
