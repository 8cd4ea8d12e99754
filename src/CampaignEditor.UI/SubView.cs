namespace CampaignEditor.UI
{
    /// <summary>
    /// ナビゲートする<see cref="IView"/>の指標
    /// </summary>
    public enum SubView
    {
        /// <summary>
        /// [設定]、[履歴]、[エラー]
        /// </summary>
        General,
        /// <summary>
        /// [カスタムパラメーター]
        /// </summary>
        UrlCustomParameter,
        /// <summary>
        /// [UTCページ]
        /// </summary>
        UrlDayOfTheWeek
    }
}
