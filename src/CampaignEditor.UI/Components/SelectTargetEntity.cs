namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// 選択対象化するエンティティの階層
    /// </summary>
    public enum SelectTargetEntity
    {
        /// <summary>
        /// キャンペーン
        /// </summary>
        Campaign,

        /// <summary>
        /// アドグループ
        /// </summary>
        AdGroup
    }
}
