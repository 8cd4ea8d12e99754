namespace CampaignEditor.SponsoredSearch.Edit {
    /// <summary>
    /// その他のステータスを参照するための定数
    /// </summary>
    public enum StatusSource
    {
        /// <summary>
        /// キャンペーンステータス
        /// </summary>
        Campaign,

        /// <summary>
        /// 広告グループステータス
        /// </summary>
        AdGroup
    }
}
